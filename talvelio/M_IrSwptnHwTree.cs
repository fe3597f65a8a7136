/*
 * Maps message 4380 to and from four nested messages under tags 4600, 4661, 4675 and 4991, each
 * child reading and writing its own content. Load recreates all four, ToMsg writes the non-null
 * ones in that order, and ToString dumps them.
 */
using System.Text;

//==============================================
// M_IrSwptnHwTree
//============================

namespace talvelio
{
    public class M_IrSwptnHwTree:CMsgBase
    {
        public M_IrSwptnHwTree()
        {
            m_iMsgNum = 4380;
            m_sMsgName = "M_IrSwptnHwTree";
        }

        public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrSwptn mIrSwptn;

		public override void Load(CMsg p_pMsg)
        {
           if(p_pMsg == null)   return;

            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

               // Every child is replaced on each non-null load, even when its tag is missing, and
               // GetMsgVal's result is passed directly to the child's Load. Afterwards all four
               // children are non-null, so ToMsg writes all four tags.
               this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
               this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

               this.mIrHwTreeParam = new M_IrHwTreeParam();
               this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

               this.mIrNotionalInfo = new M_IrNotionalInfo();
               // The same tag and type carry the notional member in M_IrCapFloorBarrHwMc, so a
               // change to M_IrNotionalInfo affects both messages.
               this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

               this.mIrSwptn = new M_IrSwptn();
               this.mIrSwptn.Load(p_pMsg.GetMsgVal(4991));


        }

        public override CMsg ToMsg()
            {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if(mIrEffSensTreeParam != null)
               {
               pMsg.SetValue(4600, this.mIrEffSensTreeParam.ToMsg());
            
            }            if(mIrHwTreeParam != null)
               {
               pMsg.SetValue(4661, this.mIrHwTreeParam.ToMsg());
            
            }            if(mIrNotionalInfo != null)
               {
               pMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            
            }            if(mIrSwptn != null)
               {
               pMsg.SetValue(4991, this.mIrSwptn.ToMsg());
            
            }            return pMsg;
         }

         public override string ToString()
            {
           StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag(pSb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
		CMsgBase.DumpTag(pSb, "mIrHwTreeParam", mIrHwTreeParam);
		CMsgBase.DumpTag(pSb, "mIrNotionalInfo", mIrNotionalInfo);
		CMsgBase.DumpTag(pSb, "mIrSwptn", mIrSwptn);
		CMsgBase.DumpEnd(pSb);
           return pSb.ToString();
       }
    }

}
