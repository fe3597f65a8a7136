/*
 * Maps message 4367 to and from four nested messages (tags 4599, 4658, 4675 and 4977), handing
 * each to the child's own Load and ToMsg. Load creates every child afresh, ToMsg writes whichever
 * children are non-null in the same order, and ToString dumps all four.
 */
using System.Text;

//==============================================
// M_IrCapFloorBarrHwMc
//============================

namespace talvelio
{
    public class M_IrCapFloorBarrHwMc:CMsgBase
    {
        public M_IrCapFloorBarrHwMc()
        {
            m_iMsgNum = 4367;
            m_sMsgName = "M_IrCapFloorBarrHwMc";
        }

        public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrCapFloorBarr mIrCapFloorBarr;

		public override void Load(CMsg p_pMsg)
        {
           if(p_pMsg == null)   return;

            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

               // Each child is created before its tag is read, and GetMsgVal's result goes
               // straight to the child's Load. After a non-null load all four children are
               // non-null, so ToMsg emits all four tags even when the source lacked some.
               this.mIrEffSensMcParam = new M_IrEffSensMcParam();
               this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

               this.mIrHwMcParam = new M_IrHwMcParam();
               this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

               this.mIrNotionalInfo = new M_IrNotionalInfo();
               this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

               this.mIrCapFloorBarr = new M_IrCapFloorBarr();
               this.mIrCapFloorBarr.Load(p_pMsg.GetMsgVal(4977));


        }

        public override CMsg ToMsg()
            {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // A child is left out of the message only when it is null. That happens before the
            // first non-null Load, or when a field has been set to null by hand.
            if(mIrEffSensMcParam != null)
               {
               pMsg.SetValue(4599, this.mIrEffSensMcParam.ToMsg());
            
            }            if(mIrHwMcParam != null)
               {
               pMsg.SetValue(4658, this.mIrHwMcParam.ToMsg());
            
            }            if(mIrNotionalInfo != null)
               {
               pMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            
            }            if(mIrCapFloorBarr != null)
               {
               pMsg.SetValue(4977, this.mIrCapFloorBarr.ToMsg());
            
            }            return pMsg;
         }

         public override string ToString()
            {
           StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag(pSb, "mIrEffSensMcParam", mIrEffSensMcParam);
		CMsgBase.DumpTag(pSb, "mIrHwMcParam", mIrHwMcParam);
		CMsgBase.DumpTag(pSb, "mIrNotionalInfo", mIrNotionalInfo);
		CMsgBase.DumpTag(pSb, "mIrCapFloorBarr", mIrCapFloorBarr);
		CMsgBase.DumpEnd(pSb);
           return pSb.ToString();
       }
    }

}
