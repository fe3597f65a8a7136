/*
 * Describes a zero-coupon bond valued with Black-Derman-Toy parameters as five blocks, each nested
 * as a sub-message of the message numbered 4161. The blocks are a zero-coupon structure, issue
 * information, redemption conditions, BDT parameters and effective sensitivity parameters. Load,
 * ToMsg and ToString handle them in the same order and under the same tags.
 */
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Zero 쿠폰형 + Black-Derman-Toy 방식
	/// </summary>
	public class M_FiZeroCpBdt : CMsgBase
	{
		/// <summary> Zero 쿠폰형 수익구조 </summary>
		public M_FiZero mFiZero = null;

		/// <summary> 고정 : 이자율, 발행정보 </summary>
		public M_FiInstInfo mFiInstInfo = null;

		/// <summary> 상환조건 </summary>
		public M_FiEmbOpt mFiEmbOpt = null;

		/// <summary> BDT 전용 파라미터 </summary>
		public M_FiBdtParam mFiBdtParam = null;

		/// <summary> 이펙티브 Sensitivity 파라미터 </summary>
		public M_FiEffSensTreeParam mFiEffSensTreeParam = null;

		public M_FiZeroCpBdt()
		{
			m_iMsgNum = 4161;
			m_sMsgName = "M_FiZeroCpBdt";
		}

		/// <summary>
		/// Only sub-messages are read, with no scalar flag as in M_FiFixedCrv. Each block is
		/// freshly built and loaded, so none is null after a non-null Load.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mFiZero = new M_FiZero();
			mFiZero.Load(p_pMsg.GetMsgVal(4814));

			mFiInstInfo = new M_FiInstInfo();
			mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));

			mFiEmbOpt = new M_FiEmbOpt();
			mFiEmbOpt.Load(p_pMsg.GetMsgVal(4828));

			mFiBdtParam = new M_FiBdtParam();
			mFiBdtParam.Load(p_pMsg.GetMsgVal(4843));

			mFiEffSensTreeParam = new M_FiEffSensTreeParam();
			mFiEffSensTreeParam.Load(p_pMsg.GetMsgVal(4846));
		}

		/// <summary>
		/// Null blocks are skipped, so an object that was never loaded converts to a message with
		/// no nested parts. Tags 4823 and 4846 carry the same block types here as in M_FiFixedCrv.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg    pMsg = new CMsg(m_iMsgNum);

			if (mFiZero != null) { pMsg.SetValue(4814, mFiZero.ToMsg()); }
			if (mFiInstInfo != null) { pMsg.SetValue(4823, mFiInstInfo.ToMsg()); }
			if (mFiEmbOpt != null) { pMsg.SetValue(4828, mFiEmbOpt.ToMsg()); }
			if (mFiBdtParam != null) { pMsg.SetValue(4843, mFiBdtParam.ToMsg()); }
			if (mFiEffSensTreeParam != null) { pMsg.SetValue(4846, mFiEffSensTreeParam.ToMsg()); }

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder 	strBuild = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			CMsgBase.DumpTag(strBuild, "mFiZero", mFiZero);
			CMsgBase.DumpTag(strBuild, "mFiInstInfo", mFiInstInfo);
			CMsgBase.DumpTag(strBuild, "mFiEmbOpt", mFiEmbOpt);
			CMsgBase.DumpTag(strBuild, "mFiBdtParam", mFiBdtParam);
			CMsgBase.DumpTag(strBuild, "mFiEffSensTreeParam", mFiEffSensTreeParam);

			CMsgBase.DumpEnd(strBuild);

			return strBuild.ToString();
		}
	} // End of class M_FiZeroCpBdt
} // End of talvelio
