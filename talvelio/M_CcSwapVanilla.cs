/*
 * Maps a currency swap to and from the tagged message numbered 4076. The swap is built from a
 * fixed leg, a floating leg, two notional blocks, common swap parameters and effective sensitivity
 * parameters, plus one flag. Load rebuilds each nested part from a sub-message, ToMsg nests the
 * parts back under the same tags, and ToString dumps them in that order.
 */
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 통화스왑 기본형 (고정리그 + 변동리그)
	/// </summary>
	public class M_CcSwapVanilla : CMsgBase
	{
		/// <summary>
		/// Read from and written to tag 4595, the same tag M_FiFixedCrv uses for its field of this
		/// name.
		/// </summary>
		public System.Nullable<bool> bDiffSensYN = default(System.Nullable<bool>);

		/// <summary> 고정리그 </summary>
		public M_IrFixed mIrFixed = null;

		/// <summary> 통화스왑 원금 정보 </summary>
		public M_CcNotionalInfo mCcNotionalInfo = null;

		/// <summary> 통화스왑 원금 정보 2 </summary>
		public M_CcNotionalInfo mCcNotionalInfo2 = null;

		/// <summary> 변동리그 </summary>
		public M_IrVanilla mIrVanilla = null;

		/// <summary> 스왑공통 파라메타 </summary>
		public M_CcParam mCcParam = null;

		/// <summary> 이펙티브 Sensitivity 파라미터 </summary>
		public M_CcEffSensTreeParam mCcEffSensTreeParam = null;

		public M_CcSwapVanilla()
		{
			m_iMsgNum = 4076;
			m_sMsgName = "M_CcSwapVanilla";
		}

		/// <summary>
		/// Every nested field is replaced by a new object even when the message carries no
		/// sub-message for its tag, so after a non-null Load none of the six references is null.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			bDiffSensYN = p_pMsg.GetBoolVal(4595);

			mIrFixed = new M_IrFixed();
			mIrFixed.Load(p_pMsg.GetMsgVal(4645));

			mCcNotionalInfo = new M_CcNotionalInfo();
			mCcNotionalInfo.Load(p_pMsg.GetMsgVal(4676));

			mCcNotionalInfo2 = new M_CcNotionalInfo();
			mCcNotionalInfo2.Load(p_pMsg.GetMsgVal(4677));

			mIrVanilla = new M_IrVanilla();
			mIrVanilla.Load(p_pMsg.GetMsgVal(4698));

			mCcParam = new M_CcParam();
			mCcParam.Load(p_pMsg.GetMsgVal(4723));

			mCcEffSensTreeParam = new M_CcEffSensTreeParam();
			mCcEffSensTreeParam.Load(p_pMsg.GetMsgVal(4727));
		}

		/// <summary>
		/// Nested parts are written only when not null, while the flag is always passed on. For
		/// example, a new object with only mIrFixed assigned gives a message holding tags 4595 and
		/// 4645 and nothing else.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg    pMsg = new CMsg(m_iMsgNum);

			pMsg.SetValue(4595, bDiffSensYN);
			if (mIrFixed != null) { pMsg.SetValue(4645, mIrFixed.ToMsg()); }
			if (mCcNotionalInfo != null) { pMsg.SetValue(4676, mCcNotionalInfo.ToMsg()); }
			if (mCcNotionalInfo2 != null) { pMsg.SetValue(4677, mCcNotionalInfo2.ToMsg()); }
			if (mIrVanilla != null) { pMsg.SetValue(4698, mIrVanilla.ToMsg()); }
			if (mCcParam != null) { pMsg.SetValue(4723, mCcParam.ToMsg()); }
			if (mCcEffSensTreeParam != null) { pMsg.SetValue(4727, mCcEffSensTreeParam.ToMsg()); }

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder 	strBuild = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			CMsgBase.DumpTag(strBuild, "bDiffSensYN", bDiffSensYN);
			CMsgBase.DumpTag(strBuild, "mIrFixed", mIrFixed);
			CMsgBase.DumpTag(strBuild, "mCcNotionalInfo", mCcNotionalInfo);
			CMsgBase.DumpTag(strBuild, "mCcNotionalInfo2", mCcNotionalInfo2);
			CMsgBase.DumpTag(strBuild, "mIrVanilla", mIrVanilla);
			CMsgBase.DumpTag(strBuild, "mCcParam", mCcParam);
			CMsgBase.DumpTag(strBuild, "mCcEffSensTreeParam", mCcEffSensTreeParam);

			CMsgBase.DumpEnd(strBuild);

			return strBuild.ToString();
		}
	} // End of class M_CcSwapVanilla
} // End of talvelio
