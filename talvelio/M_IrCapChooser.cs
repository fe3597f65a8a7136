/*
 * Maps message 4327 to two nullable integers read from tags 815 and 4956. ToMsg writes them back
 * under the same tags, and ToString prints them.
 */
using System;
using System.Text;

//==============================================
// M_IrCapChooser
//============================

namespace talvelio
{
    public class M_IrCapChooser:CMsgBase
    {
        public M_IrCapChooser()
        {
            m_iMsgNum = 4327;
            m_sMsgName = "M_IrCapChooser";
        }

        /// <summary>
        /// Both fields start null, so an object never loaded, or loaded only from a null message,
        /// passes null to SetValue in ToMsg.
        /// </summary>
        public Nullable<Int32> iCapFloorExerCnt = null;
		public Nullable<Int32> iCapFloorExerAccCnt = null;

		public override void Load(CMsg p_pMsg)
        {
           if(p_pMsg == null)   return;

            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
           // These are overwritten on every non-null load with whatever GetIntVal returns for each
           // tag.
           iCapFloorExerCnt = p_pMsg.GetIntVal(815);
           iCapFloorExerAccCnt = p_pMsg.GetIntVal(4956);


        }

        public override CMsg ToMsg()
            {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(815, iCapFloorExerCnt);
		pMsg.SetValue(4956, iCapFloorExerAccCnt);
		return pMsg;
         }

         public override string ToString()
            {
           StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag(pSb, "iCapFloorExerCnt", iCapFloorExerCnt);
		CMsgBase.DumpTag(pSb, "iCapFloorExerAccCnt", iCapFloorExerAccCnt);
		CMsgBase.DumpEnd(pSb);
           return pSb.ToString();
       }
    }

}
