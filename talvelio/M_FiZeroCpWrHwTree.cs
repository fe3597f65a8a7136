/*
 * Describes a zero-coupon warrant bond for Hull-White tree pricing and maps it to and from the
 * message numbered 4209. Seven nested blocks hold the structure, issue information, warrant terms,
 * redemption conditions, tree parameters, stock Black parameters and sensitivity parameters. Each
 * method handles the blocks in one fixed order with ascending tags, and there are no scalar
 * fields.
 */
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Zero 쿠폰형 워런트 + Hull and White TREE 방법
	/// </summary>
	public class M_FiZeroCpWrHwTree : CMsgBase
	{
		/// <summary> Zero 쿠폰형 수익구조 </summary>
		public M_FiZero mFiZero = null;

		/// <summary> 고정 : 이자율, 발행정보 </summary>
		public M_FiInstInfo mFiInstInfo = null;

		/// <summary> 워런트 옵션 관련 파라미터들 </summary>
		public M_FiWarrantOpt mFiWarrantOpt = null;

		/// <summary> 상환조건 </summary>
		public M_FiEmbOpt mFiEmbOpt = null;

		/// <summary> Hull&White 트리 파라미터 </summary>
		public M_FiHwTreeParam mFiHwTreeParam = null;

		/// <summary> 주식 Black 파라미터 </summary>
		public M_FiStockBlkParam mFiStockBlkParam = null;

		/// <summary> 이펙티브 Sensitivity 파라미터 </summary>
		public M_FiEffSensTreeParamB mFiEffSensTreeParamB = null;

		public M_FiZeroCpWrHwTree()
		{
			m_iMsgNum = 4209;
			m_sMsgName = "M_FiZeroCpWrHwTree";
		}

		/// <summary>
		/// Every block is replaced by a new object before its sub-message is loaded. The
		/// sensitivity block here is the B type under tag 4845, while M_FiZeroCpBdt uses the plain
		/// type under 4846, so the two layouts are not interchangeable.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mFiZero = new M_FiZero();
			mFiZero.Load(p_pMsg.GetMsgVal(4814));

			mFiInstInfo = new M_FiInstInfo();
			mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));

			mFiWarrantOpt = new M_FiWarrantOpt();
			mFiWarrantOpt.Load(p_pMsg.GetMsgVal(4827));

			mFiEmbOpt = new M_FiEmbOpt();
			mFiEmbOpt.Load(p_pMsg.GetMsgVal(4828));

			mFiHwTreeParam = new M_FiHwTreeParam();
			mFiHwTreeParam.Load(p_pMsg.GetMsgVal(4842));

			mFiStockBlkParam = new M_FiStockBlkParam();
			mFiStockBlkParam.Load(p_pMsg.GetMsgVal(4844));

			mFiEffSensTreeParamB = new M_FiEffSensTreeParamB();
			mFiEffSensTreeParamB.Load(p_pMsg.GetMsgVal(4845));
		}

		/// <summary>
		/// Each block is written only when not null; for example, an object with only mFiZero and
		/// mFiHwTreeParam set yields sub-messages under 4814 and 4842 and nothing else.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg    pMsg = new CMsg(m_iMsgNum);

			if (mFiZero != null) { pMsg.SetValue(4814, mFiZero.ToMsg()); }
			if (mFiInstInfo != null) { pMsg.SetValue(4823, mFiInstInfo.ToMsg()); }
			if (mFiWarrantOpt != null) { pMsg.SetValue(4827, mFiWarrantOpt.ToMsg()); }
			if (mFiEmbOpt != null) { pMsg.SetValue(4828, mFiEmbOpt.ToMsg()); }
			if (mFiHwTreeParam != null) { pMsg.SetValue(4842, mFiHwTreeParam.ToMsg()); }
			if (mFiStockBlkParam != null) { pMsg.SetValue(4844, mFiStockBlkParam.ToMsg()); }
			if (mFiEffSensTreeParamB != null) { pMsg.SetValue(4845, mFiEffSensTreeParamB.ToMsg()); }

			return pMsg;
		}

		/// <summary>
		/// Each block is dumped by DumpTag under its field name, in the same order as in ToMsg.
		/// </summary>
		public override String ToString()
		{
			StringBuilder 	strBuild = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			CMsgBase.DumpTag(strBuild, "mFiZero", mFiZero);
			CMsgBase.DumpTag(strBuild, "mFiInstInfo", mFiInstInfo);
			CMsgBase.DumpTag(strBuild, "mFiWarrantOpt", mFiWarrantOpt);
			CMsgBase.DumpTag(strBuild, "mFiEmbOpt", mFiEmbOpt);
			CMsgBase.DumpTag(strBuild, "mFiHwTreeParam", mFiHwTreeParam);
			CMsgBase.DumpTag(strBuild, "mFiStockBlkParam", mFiStockBlkParam);
			CMsgBase.DumpTag(strBuild, "mFiEffSensTreeParamB", mFiEffSensTreeParamB);

			CMsgBase.DumpEnd(strBuild);

			return strBuild.ToString();
		}
	} // End of class M_FiZeroCpWrHwTree
} // End of talvelio
