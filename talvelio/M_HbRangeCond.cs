/*
 * Converts message number 4226 to and from a CMsg: a condition number under tag 183, a code string
 * under tag 638 and one nested range block under tag 988.
 */
using System;
using System.Text;

namespace talvelio {
	public class M_HbRangeCond : CMsgBase
	{
		public int? iCondNo = default(int?);
		public String sUnderCd;
		public M_Range mRangeCond;

		public M_HbRangeCond(){
			m_iMsgNum = 4226;
			m_sMsgName = "M_HbRangeCond";
		}

		public override void Load(CMsg p_pMsg){
			if(p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			iCondNo = p_pMsg.GetIntVal(183);
			sUnderCd = p_pMsg.GetStrVal(638);
			// The range is rebuilt on every load, and ToMsg omits tag 988 only when it is null,
			// which happens on an instance never loaded or explicitly set to null.
			mRangeCond = new M_Range();
			mRangeCond.Load(p_pMsg.GetMsgVal(988));
		}

		public override CMsg ToMsg() {
			CMsg v_msg = new CMsg(m_iMsgNum);

			v_msg.SetValue(183, iCondNo);
			v_msg.SetValue(638, sUnderCd);
			if(mRangeCond != null){
				v_msg.SetValue(988, mRangeCond.ToMsg());
			}

			return v_msg;
		}

		public override String ToString(){
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(sb, "iCondNo", iCondNo);
			DumpTag(sb, "sUnderCd", sUnderCd);
			DumpTag(sb, "mRangeCond", mRangeCond);

			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
