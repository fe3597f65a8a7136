/*
 * Carries message 4197 as three sub-messages. Load reads them from tags 4834, 4836 and 5079, ToMsg
 * writes them back under the same tags, and ToString dumps them in that order.
 */
using System.Xml.Serialization;
using System.Text;

namespace talvelio
{
/// <summary>
/// FI_YieldOutput
/// </summary>
    public class M_FiYieldOut : CMsgBase {
		public M_FiPrice mFiPrice = null; // FI_Price
		public M_FiDiffSens mFiDiffSens = null; // FI_DiffSens
		public M_FiEffSensB mFiEffSensB = null; // FI_EffSensB
		public M_FiYieldOut() {
			m_iMsgNum = 4197;
			m_sMsgName = "M_FiYieldOut";
		}

		/// <summary>
		/// A null message leaves all three fields unchanged. A non-null one replaces each field
		/// with a new instance, even when that field's tag is missing.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mFiPrice = new M_FiPrice();
			mFiPrice.Load(p_pMsg.GetMsgVal(4834));
			mFiDiffSens = new M_FiDiffSens();
			mFiDiffSens.Load(p_pMsg.GetMsgVal(4836));
			mFiEffSensB = new M_FiEffSensB();
			mFiEffSensB.Load(p_pMsg.GetMsgVal(5079));
		}

		/// <summary>
		/// Only non-null fields are written, so an object that was never loaded yields a message
		/// carrying just its number 4197.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			if (mFiPrice != null) {
				msg.SetValue(4834, mFiPrice.ToMsg());
			}
			if (mFiDiffSens != null) {
				msg.SetValue(4836, mFiDiffSens.ToMsg());
			}
			if (mFiEffSensB != null) {
				msg.SetValue(5079, mFiEffSensB.ToMsg());
			}
			return msg;
		}

		public override string ToString() {
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mFiPrice", mFiPrice);
			DumpTag(sb, "mFiDiffSens", mFiDiffSens);
			DumpTag(sb, "mFiEffSensB", mFiEffSensB);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
