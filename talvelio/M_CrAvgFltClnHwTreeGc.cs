/*
 * Bundles five nested messages into message number 4486 and converts between this object form and
 * a CMsg. Load rebuilds each nested part from its tag, ToMsg writes each non-null part back under
 * the same tag, and ToString dumps them in the same order, so the tag numbers in the three methods
 * must stay matched. The part under tag 5107 is the M_CrNoteAvgFltGcInfo message, whose own values
 * its Load fills.
 */
using System.Windows;
using System.Text;

namespace talvelio
{
    public class M_CrAvgFltClnHwTreeGc : CMsgBase
    {
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_CreditNotionalInfo mCreditNotionalInfo;
        public M_CreditModelParam mCreditModelParam;
        public M_CrNoteAvgFltGcInfo mCreditNoteAvgFltInfo;
        public M_CreditMarketParam mCreditMarketParam;
        /// <summary>
        /// The number set here is what Load passes to CheckMsgNum and what ToMsg stamps on the new
        /// CMsg, so it has to stay 4486 to match the sender.
        /// </summary>
        public M_CrAvgFltClnHwTreeGc()
        {
            m_iMsgNum = 4486;
            m_sMsgName = "M_CrAvgFltClnHwTreeGc";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before CheckMsgNum, leaving all five fields as they were.
            if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Each part gets a new instance before its Load, so after a non-null message every
			// field is non-null; if GetMsgVal(5107) yields null, the M_CrNoteAvgFltGcInfo Load
			// returns at once and that part keeps every value null.
			mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mCreditNotionalInfo = new M_CreditNotionalInfo();
            mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));
            mCreditModelParam = new M_CreditModelParam();
            mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));
            mCreditNoteAvgFltInfo = new M_CrNoteAvgFltGcInfo();
            mCreditNoteAvgFltInfo.Load(p_pMsg.GetMsgVal(5107));
            mCreditMarketParam = new M_CreditMarketParam();
            mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg;
            pMsg = new CMsg(m_iMsgNum);
            // Null parts are skipped, so no tag is written for them; a part set to null after Load
            // drops out of the message.
            if(this.mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, this.mIrHwTreeParam.ToMsg());
            }
            if(this.mCreditNotionalInfo != null)
            {
                pMsg.SetValue(5095, this.mCreditNotionalInfo.ToMsg());
            }
            if(this.mCreditModelParam != null)
            {
                pMsg.SetValue(5098, this.mCreditModelParam.ToMsg());
            }
            if(this.mCreditNoteAvgFltInfo != null)
            {
                pMsg.SetValue(5107, this.mCreditNoteAvgFltInfo.ToMsg());
            }
            if(this.mCreditMarketParam != null)
            {
                pMsg.SetValue(5115, this.mCreditMarketParam.ToMsg());
            }
            return pMsg;
        }

		public override string ToString()
		{
			StringBuilder s;
			s = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(s, "mIrHwTreeParam", this.mIrHwTreeParam);
			DumpTag(s, "mCreditNotionalInfo", this.mCreditNotionalInfo);
			DumpTag(s, "mCreditModelParam", this.mCreditModelParam);
			DumpTag(s, "mCreditNoteAvgFltInfo", this.mCreditNoteAvgFltInfo);
			DumpTag(s, "mCreditMarketParam", this.mCreditMarketParam);
			DumpEnd(s);
			return s.ToString();
		}
    }
}
