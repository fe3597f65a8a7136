/*
 * Maps message 4249 to an integer, a string and one nested M_Range, using tags 516, 638 and 988 in
 * both directions.
 */
using System.Xml.Serialization;
using System.Text;

namespace talvelio
{
/// <summary>
/// HB_UnderlyingRangeCond
/// </summary>
    public class M_HbUnderRngCond : CMsgBase {
		public int? iRangeNo = null; // range_number
		public string sUnderCd = null; // und_code
		public M_Range mRangeCond = null; // Range_Cond
		public M_HbUnderRngCond() {
			m_iMsgNum = 4249;
			m_sMsgName = "M_HbUnderRngCond";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// The two scalars take whatever GetIntVal and GetStrVal return. mRangeCond is always a
			// new M_Range after a non-null load, even without tag 988.
			iRangeNo = p_pMsg.GetIntVal(516);
			sUnderCd = p_pMsg.GetStrVal(638);
			mRangeCond = new M_Range();
			mRangeCond.Load(p_pMsg.GetMsgVal(988));
		}

		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			// The scalars are written even when null, but the nested range is written only when
			// mRangeCond is non-null.
			msg.SetValue(516, iRangeNo);
			msg.SetValue(638, sUnderCd);
			if (mRangeCond != null) {
				msg.SetValue(988, mRangeCond.ToMsg());
			}
			return msg;
		}

		public override string ToString() {
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "iRangeNo", iRangeNo);
			DumpTag(sb, "sUnderCd", sUnderCd);
			DumpTag(sb, "mRangeCond", mRangeCond);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
