/*
 * Pairs one interest rate part with a list of credit curve rows under message 4467. Load rebuilds
 * the rate part every time but rebuilds the list only when tag 5112 is present. ToMsg emits the
 * rate part when it is not null, and each row under tag 5112. ToString dumps both and numbers the
 * rows.
 */
using talvelio;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	/// CREDIT CURVE PARAM , considered as M_CreditCurveParam
	public class M_CreditCurveParam:CMsgBase
	{
		public M_IrParam mIrParam;
		public ObservableCollection<M_CreditCrvParam> maCreditCrvParam;
		public M_CreditCurveParam()
			: base()
		{
			m_iMsgNum = 4467;
			m_sMsgName = "M_CreditCurveParam" ;
		}
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> msg = null;
			mIrParam = new M_IrParam();
			mIrParam.Load(p_pMsg.GetMsgVal(4644));
			// If the array is absent the old list stays, so loading two messages in turn can pair
			// a new rate part with the earlier curve rows.
			msg = p_pMsg.GetMsgArr(5112);
			if (msg != null)
			{
				if (maCreditCrvParam == null)
				{
					maCreditCrvParam = new ObservableCollection<M_CreditCrvParam>();
				}
				maCreditCrvParam.Clear();
				foreach (var _msg in msg)
				{
					M_CreditCrvParam obj = new M_CreditCrvParam();
					obj.Load(_msg);
					maCreditCrvParam.Add(obj);
				}
			}
		}
		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			if (this.mIrParam != null)
			{
				cmsg.SetValue(4644,this.mIrParam.ToMsg());
			}
			if (maCreditCrvParam != null)
			{
				foreach (M_CreditCrvParam msg in maCreditCrvParam)
				{
					cmsg.SetValue(5112, msg.ToMsg());
				}
			}
			return cmsg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrParam" , mIrParam);
			// The printed row index is the position in the collection, starting at zero.
			if (maCreditCrvParam != null) {
				sb.Append("maCreditCrvParam:[" + "\n");
				for(int i = 0; i < maCreditCrvParam.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ", i) + maCreditCrvParam[i].ToString());
				}
				sb.Append("]" + "\n");
			}
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}// namespace talvelio
