/*
 * Assembles a curve-priced fixed-rate bond from five nested blocks and one flag, and maps it to
 * and from the tagged message numbered 4156. Load rebuilds each block from its sub-message, ToMsg
 * nests the non-null ones back, and ToString dumps them under their field names.
 */
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 커브 방식 고정금리 채권
	/// </summary>
	public class M_FiFixedCrv : CMsgBase
	{
		/// <summary> 고정금리 수익구조 </summary>
		public M_FiFixed mFiFixed = null;

		/// <summary> 고정 : 이자율, 발행정보 </summary>
		public M_FiInstInfo mFiInstInfo = null;

		/// <summary> 파라미터 집합 </summary>
		public M_FiParam mFiParam = null;

		/// <summary> 이펙티브 Sensitivity 파라미터 </summary>
		public M_FiEffSensTreeParam mFiEffSensTreeParam = null;

		/// <summary> 기일별 잔존금액 </summary>
		public M_FiAmortInfo mFiAmortInfo = null;
		/// <summary>
		/// Declared after the blocks, but read, written and dumped first; its tag 4595 is the
		/// lowest here, and ToMsg always writes it while writing the blocks only when set.
		/// </summary>
		public System.Nullable<bool> bDiffSensYN = default(System.Nullable<bool>);

		public M_FiFixedCrv()
		{
			m_iMsgNum = 4156;
			m_sMsgName = "M_FiFixedCrv";
		}

		/// <summary>
		/// Every block is replaced by a new object on a non-null Load, so none of the five is null
		/// afterwards; the block tags run from 4816 to 4856 in ascending order.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			bDiffSensYN = p_pMsg.GetBoolVal(4595);
			mFiFixed = new M_FiFixed();
			mFiFixed.Load(p_pMsg.GetMsgVal(4816));

			mFiInstInfo = new M_FiInstInfo();
			mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));

			mFiParam = new M_FiParam();
			mFiParam.Load(p_pMsg.GetMsgVal(4841));

			mFiEffSensTreeParam = new M_FiEffSensTreeParam();
			mFiEffSensTreeParam.Load(p_pMsg.GetMsgVal(4846));

			mFiAmortInfo = new M_FiAmortInfo();
			mFiAmortInfo.Load(p_pMsg.GetMsgVal(4856));
		}

		/// <summary>
		/// The tags here must match Load one for one, or a block written by one side would not be
		/// read back by the other.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg    pMsg = new CMsg(m_iMsgNum);

			pMsg.SetValue(4595, bDiffSensYN);
			if (mFiFixed != null) { pMsg.SetValue(4816, mFiFixed.ToMsg()); }
			if (mFiInstInfo != null) { pMsg.SetValue(4823, mFiInstInfo.ToMsg()); }
			if (mFiParam != null) { pMsg.SetValue(4841, mFiParam.ToMsg()); }
			if (mFiEffSensTreeParam != null) { pMsg.SetValue(4846, mFiEffSensTreeParam.ToMsg()); }
			if (mFiAmortInfo != null) { pMsg.SetValue(4856, mFiAmortInfo.ToMsg()); }

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder 	strBuild = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			CMsgBase.DumpTag(strBuild, "bDiffSensYN", bDiffSensYN);
			CMsgBase.DumpTag(strBuild, "mFiFixed", mFiFixed);
			CMsgBase.DumpTag(strBuild, "mFiInstInfo", mFiInstInfo);
			CMsgBase.DumpTag(strBuild, "mFiParam", mFiParam);
			CMsgBase.DumpTag(strBuild, "mFiEffSensTreeParam", mFiEffSensTreeParam);
			CMsgBase.DumpTag(strBuild, "mFiAmortInfo", mFiAmortInfo);

			CMsgBase.DumpEnd(strBuild);

			return strBuild.ToString();
		}
	} // End of class M_FiFixedCrv
} // End of talvelio
