/*
 * Maps fixed credit linked note message 4614 to six nested message parts and back. Load checks the
 * message number, then builds each part from its own tag. ToMsg writes back only the parts that
 * are not null, under the same tags. ToString dumps them in that order. Load and ToMsg share the
 * tag values, so a tag changed in one must be changed in the other.
 */
using talvelio;
using System.Text;

namespace talvelio
{
	/// Fixed Credit Linked Note M_ClnFixed
	public class M_ClnFixed:CMsgBase
	{
		public M_IrCancelable mIrCancelable;
		public M_IrHwMcParam mIrHwMcParam;
		public M_CreditNotionalInfo mCreditNotionalInfo;
		public M_CreditModelParam mCreditModelParam;
		public M_CreditMarketParam mCreditMarketParam;
		public M_ClnFixedInfo mClnFixedInfo;
		public M_ClnFixed()
			: base()
		{
			// The number set here is what Load compares against the incoming message and what
			// ToMsg stamps on the outgoing one.
			m_iMsgNum = 4614;
			m_sMsgName = "M_ClnFixed" ;
		}
		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves every field as it was, so parts from an earlier Load survive.
			if(p_pMsg == null)
			{
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Each part is replaced by a new object before loading, even when its tag is absent.
			// What the object then holds depends on that type's own Load.
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mCreditNotionalInfo = new M_CreditNotionalInfo();
			mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));
			mCreditModelParam = new M_CreditModelParam();
			mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));
			mCreditMarketParam = new M_CreditMarketParam();
			mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
			mClnFixedInfo = new M_ClnFixedInfo();
			mClnFixedInfo.Load(p_pMsg.GetMsgVal(5287));
		}
		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			// A null part is skipped, so its tag is left out of the output rather than sent empty.
			if (this.mIrCancelable != null)
			{
				cmsg.SetValue(4624, this.mIrCancelable.ToMsg());
			}
			if (this.mIrHwMcParam != null)
			{
				cmsg.SetValue(4658, this.mIrHwMcParam.ToMsg());
			}
			if (this.mCreditNotionalInfo != null)
			{
				cmsg.SetValue(5095, this.mCreditNotionalInfo.ToMsg());
			}
			if (this.mCreditModelParam != null)
			{
				cmsg.SetValue(5098, this.mCreditModelParam.ToMsg());
			}
			if (this.mCreditMarketParam != null)
			{
				cmsg.SetValue(5115, this.mCreditMarketParam.ToMsg());
			}
			if (this.mClnFixedInfo != null)
			{
				cmsg.SetValue(5287, this.mClnFixedInfo.ToMsg());
			}
			return cmsg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrCancelable" , mIrCancelable);
			DumpTag(sb, "mIrHwMcParam" , mIrHwMcParam);
			DumpTag(sb, "mCreditNotionalInfo" , mCreditNotionalInfo);
			DumpTag(sb, "mCreditModelParam" , mCreditModelParam);
			DumpTag(sb, "mCreditMarketParam" , mCreditMarketParam);
			DumpTag(sb, "mClnFixedInfo" , mClnFixedInfo);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}// namespace talvelio
