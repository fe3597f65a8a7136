/*
 * Maps message 4484 to five nested parts and back: an interest rate part, notional, credit model
 * and credit market parts, and an averaged floating note part. Load checks the number and builds
 * each part from its tag. ToMsg writes back only the non-null parts under the same tags, and
 * ToString dumps them in load order.
 */
using talvelio;
using System.Text;

namespace talvelio
{
	/// Credit model avg FLT CLN for greeks calc M_CrAvgFltClnGc
	public class M_CrAvgFltClnGc:CMsgBase
	{
		public M_IrParam mIrParam;
		public M_CreditNotionalInfo mCreditNotionalInfo;
		public M_CreditModelParam mCreditModelParam;
		/// <summary>
		/// The field name differs from its type name. The dump label follows the field, and tag
		/// 5107 is used for it in both directions.
		/// </summary>
		public M_CrNoteAvgFltGcInfo mCreditNoteAvgFltInfo;
		public M_CreditMarketParam mCreditMarketParam;
		public M_CrAvgFltClnGc()
			: base()
		{
			m_iMsgNum = 4484;
			m_sMsgName = "M_CrAvgFltClnGc" ;
		}
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			// Every part is rebuilt on each Load, so values from an earlier call are dropped even
			// for tags this message lacks.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrParam = new M_IrParam();
			mIrParam.Load(p_pMsg.GetMsgVal(4644));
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
			CMsg cmsg = new CMsg(m_iMsgNum);
			// Null parts are skipped, so a freshly constructed object that was never loaded
			// produces a message with none of the five tags.
			if (this.mIrParam != null)
			{
				cmsg.SetValue(4644,this.mIrParam.ToMsg());
			}
			if (this.mCreditNotionalInfo != null)
			{
				cmsg.SetValue(5095, this.mCreditNotionalInfo.ToMsg());
			}
			if (this.mCreditModelParam != null)
			{
				cmsg.SetValue(5098, this.mCreditModelParam.ToMsg());
			}
			if (this.mCreditNoteAvgFltInfo != null)
			{
				cmsg.SetValue(5107, this.mCreditNoteAvgFltInfo.ToMsg());
			}
			if (this.mCreditMarketParam != null)
			{
				cmsg.SetValue(5115, this.mCreditMarketParam.ToMsg());
			}
			return cmsg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrParam" , mIrParam);
			DumpTag(sb, "mCreditNotionalInfo" , mCreditNotionalInfo);
			DumpTag(sb, "mCreditModelParam" , mCreditModelParam);
			DumpTag(sb, "mCreditNoteAvgFltInfo" , mCreditNoteAvgFltInfo);
			DumpTag(sb, "mCreditMarketParam" , mCreditMarketParam);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}// namespace talvelio
