/*
 * Maps ten interest-rate product messages between the generic CMsg container and typed objects.
 * Each class derives from CMsgBase, fixes its message number and name in its constructor, and
 * holds one field per component message. Load checks the incoming message's own number with
 * CheckMsgNum, then builds every component afresh and fills it from the value stored under a fixed
 * integer key. ToMsg writes the components back under the same keys, skipping null ones, and
 * ToString passes each field to DumpTag between DumpBegin and DumpEnd. A component type uses the
 * same key in every class (M_IrNotionalInfo is always 4675, M_IrVanillaB always 4700), so the keys
 * must stay in step across classes and between Load and ToMsg.
 */
using System;
using System.Text;
using talvelio;

// [C#] Dual Conditional Floating Interest Rate Swap with Tree based on Hull&White Model Pricing
namespace talvelio
{
	/// <summary>
	/// Holds six components: the tree-side sensitivity and model parameters under 4600 and 4661,
	/// the cancelable component under 4624, the dual conditional floater under 4641, plus notional
	/// and vanilla-B.
	/// </summary>
	public class M_IrSwapDualCondFlterCpHwTree : CMsgBase
	{
		/// <summary>
		/// These fields are public and are replaced wholesale by Load, so a reference a caller took
		/// earlier no longer reflects this object after the next Load.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;	// IMP_EFF_SENS_CONF
		public M_IrCancelable mIrCancelable;	// CMP_CANCELABLE
		public M_IrDualCondFloater mIrDualCondFloater;	// CMP_DUAL_COND_FLOATER
		public M_IrHwTreeParam mIrHwTreeParam;	// IMP_HW_TREE
		public M_IrNotionalInfo mIrNotionalInfo;	// CMP_NOTIONAL
		public M_IrVanillaB mIrVanillaB;	// COMMON_VANILLA_B

		/// <summary>
		/// The number set here is what Load passes to CheckMsgNum and what ToMsg stamps on the
		/// outgoing CMsg, so changing it changes both sides at once.
		/// </summary>
		public M_IrSwapDualCondFlterCpHwTree()
		{
			m_iMsgNum = 3952;
			m_sMsgName = "M_IrSwapDualCondFlterCpHwTree";
		}
		public override void Load (CMsg p_pMsg)
		{
			// A null message is ignored, and every field keeps its previous value; on a fresh
			// object that means all fields stay null and ToMsg afterwards writes no components.
			if(null == p_pMsg)
				return;
			// This runs before any field is replaced, so if it throws, the object still holds its
			// old components.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each component is created new before its Load is called. Once this method returns,
			// every field refers to a new object and none is null.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrDualCondFloater = new M_IrDualCondFloater();
			mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		/// <summary>
		/// Builds a fresh CMsg with this class's number and stores each component's own ToMsg
		/// result under the key Load reads it from. For example, an object with all six fields set
		/// yields keys 4600, 4624, 4641, 4661, 4675 and 4700.
		/// </summary>
		public override CMsg ToMsg ()
		{
			CMsg pMsg = new CMsg(m_iMsgNum) ;

			// The null checks let a caller leave a component out by setting its field to null;
			// that key is then never set on the outgoing message.
			if(null != mIrEffSensTreeParam)
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if(null != mIrCancelable)
				pMsg.SetValue(4624, mIrCancelable.ToMsg());
			if(null != mIrDualCondFloater)
				pMsg.SetValue(4641, mIrDualCondFloater.ToMsg());
			if(null != mIrHwTreeParam)
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if(null != mIrNotionalInfo)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(null != mIrVanillaB)
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());

			return pMsg ;
		}

		/// <summary>
		/// DumpTag is called for every field, null ones included, in the same order as the key
		/// order used by Load and ToMsg.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = DumpBegin (m_iMsgNum,  m_sMsgName) ;

			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrCancelable", mIrCancelable);
			DumpTag(sb, "mIrDualCondFloater", mIrDualCondFloater);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);

			DumpEnd (sb);

			return sb.ToString() ;
		}
	}
}

// [C#] Conditional Floating Interest Rate Swap with MC based on Hull&White Model Pricing
namespace talvelio
{
	/// <summary>
	/// This is the Monte Carlo counterpart of the tree classes. The sensitivity configuration sits
	/// under 4599 instead of 4600 and the model parameters under 4658 instead of 4661, while
	/// notional (4675) and vanilla-B (4700) keep the keys the tree classes use.
	/// </summary>
	public class M_IrSwapCondFlterGrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;	// IMP_EFF_SENS_CONF
		public M_IrCondFloater mIrCondFloater;	// CMP_COND_FLOATER
		public M_IrHwMcParam mIrHwMcParam;	// IMP_HW_MC
		public M_IrNotionalInfo mIrNotionalInfo;	// CMP_NOTIONAL
		public M_IrTriggerRedemption mIrTriggerRedemption;	// CMP_TRIGGER_REDEMPTION
		public M_IrVanillaB mIrVanillaB;	// COMMON_VANILLA_B

		/// <summary>
		/// Message number 3945 identifies this class both to CheckMsgNum on input and in the CMsg
		/// built by ToMsg.
		/// </summary>
		public M_IrSwapCondFlterGrHwMc()
		{
			m_iMsgNum = 3945;
			m_sMsgName = "M_IrSwapCondFlterGrHwMc";
		}
		public override void Load (CMsg p_pMsg)
		{
			// A null input returns early and leaves all six fields as they were.
			if(null == p_pMsg)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// The sensitivity and model types here differ from those in the tree classes, so
			// copying a tree class's Load means changing both the type and the key on each line.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrCondFloater = new M_IrCondFloater();
			mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTriggerRedemption = new M_IrTriggerRedemption();
			// Key 4696 holds the trigger-redemption component here and in M_IrNoteLowFlterGrHwTree
			// alike, so one layout serves both pricing methods.
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		/// <summary>
		/// ToMsg mirrors Load key for key: 4599, 4626, 4658, 4675, 4696, 4700. If a key changes in
		/// one method but not the other, Load followed by ToMsg loses that component.
		/// </summary>
		public override CMsg ToMsg ()
		{
			CMsg pMsg = new CMsg(m_iMsgNum) ;

			if(null != mIrEffSensMcParam)
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if(null != mIrCondFloater)
				pMsg.SetValue(4626, mIrCondFloater.ToMsg());
			if(null != mIrHwMcParam)
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if(null != mIrNotionalInfo)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(null != mIrTriggerRedemption)
				pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
			if(null != mIrVanillaB)
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());

			return pMsg ;
		}

		/// <summary>
		/// The text dump lists the fields in ascending key order, matching Load and ToMsg.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = DumpBegin (m_iMsgNum,  m_sMsgName) ;

			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrCondFloater", mIrCondFloater);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);

			DumpEnd (sb);

			return sb.ToString() ;
		}
	}
}

// [C#] High Floating Interest Rate Swap with Tree based on Hull&White Model Pricing
namespace talvelio
{
	/// <summary>
	/// Carries five components, with no cancelable or floater part. The highest component under
	/// 4655 is also used, under the same key, by the Monte Carlo note at the end.
	/// </summary>
	public class M_IrSwapHighFlterHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;	// IMP_EFF_SENS_CONF
		public M_IrHighest mIrHighest;	// CMP_HIGHEST
		public M_IrHwTreeParam mIrHwTreeParam;	// IMP_HW_TREE
		public M_IrNotionalInfo mIrNotionalInfo;	// CMP_NOTIONAL
		public M_IrVanillaB mIrVanillaB;	// COMMON_VANILLA_B

		/// <summary>
		/// Message number 3924 is used for both the incoming check and the outgoing CMsg.
		/// </summary>
		public M_IrSwapHighFlterHwTree()
		{
			m_iMsgNum = 3924;
			m_sMsgName = "M_IrSwapHighFlterHwTree";
		}
		public override void Load (CMsg p_pMsg)
		{
			if(null == p_pMsg)
				return;
			// The number check happens before any component is rebuilt, so on failure the earlier
			// state survives.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrHighest = new M_IrHighest();
			// Key 4655 is reused by M_IrNoteHighFlterHwMc, so M_IrHighest must load the same
			// layout whether a tree or a Monte Carlo product carries it.
			mIrHighest.Load(p_pMsg.GetMsgVal(4655));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		/// <summary>
		/// With only five null checks, an instance that was never loaded produces a CMsg that
		/// carries only the number 3924 and no components.
		/// </summary>
		public override CMsg ToMsg ()
		{
			CMsg pMsg = new CMsg(m_iMsgNum) ;

			if(null != mIrEffSensTreeParam)
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if(null != mIrHighest)
				pMsg.SetValue(4655, mIrHighest.ToMsg());
			if(null != mIrHwTreeParam)
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if(null != mIrNotionalInfo)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(null != mIrVanillaB)
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());

			return pMsg ;
		}

		/// <summary>
		/// Five DumpTag calls here, one per field, so the dump has no slot for cancelable or
		/// floater data.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = DumpBegin (m_iMsgNum,  m_sMsgName) ;

			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrHighest", mIrHighest);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);

			DumpEnd (sb);

			return sb.ToString() ;
		}
	}
}

// [C#] Average Floating Interest Rate Swap with Flip Switching with Tree based on Hull&White Model Pricing
namespace talvelio
{
	/// <summary>
	/// Combines the averaging component (4617) with flip switching (4648) on top of the shared
	/// tree, notional and vanilla-B entries.
	/// </summary>
	public class M_IrSwapAvgFlterFsHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;	// IMP_EFF_SENS_CONF
		public M_IrAvg mIrAvg;	// CMP_AVG
		public M_IrFlipSwitching mIrFlipSwitching;	// CMP_FLIP_SWITCHING
		public M_IrHwTreeParam mIrHwTreeParam;	// IMP_HW_TREE
		public M_IrNotionalInfo mIrNotionalInfo;	// CMP_NOTIONAL
		public M_IrVanillaB mIrVanillaB;	// COMMON_VANILLA_B

		/// <summary>
		/// Message number 3916 is checked in Load and stamped in ToMsg.
		/// </summary>
		public M_IrSwapAvgFlterFsHwTree()
		{
			m_iMsgNum = 3916;
			m_sMsgName = "M_IrSwapAvgFlterFsHwTree";
		}
		public override void Load (CMsg p_pMsg)
		{
			// A null input leaves the fields untouched rather than clearing them.
			if(null == p_pMsg)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrAvg = new M_IrAvg();
			mIrAvg.Load(p_pMsg.GetMsgVal(4617));
			mIrFlipSwitching = new M_IrFlipSwitching();
			// Flip switching uses key 4648 here and in M_IrNoteSglRAccrFlterFsHwMc, so both
			// classes depend on the same M_IrFlipSwitching layout.
			mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		/// <summary>
		/// Output keys in order: 4600, 4617, 4648, 4661, 4675, 4700, each written only when its
		/// field is non-null.
		/// </summary>
		public override CMsg ToMsg ()
		{
			CMsg pMsg = new CMsg(m_iMsgNum) ;

			if(null != mIrEffSensTreeParam)
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if(null != mIrAvg)
				pMsg.SetValue(4617, mIrAvg.ToMsg());
			if(null != mIrFlipSwitching)
				pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
			if(null != mIrHwTreeParam)
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if(null != mIrNotionalInfo)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(null != mIrVanillaB)
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());

			return pMsg ;
		}

		/// <summary>
		/// The dump shows all six fields, including nulls, between DumpBegin and DumpEnd.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = DumpBegin (m_iMsgNum,  m_sMsgName) ;

			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrAvg", mIrAvg);
			DumpTag(sb, "mIrFlipSwitching", mIrFlipSwitching);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);

			DumpEnd (sb);

			return sb.ToString() ;
		}
	}
}

// [C#] Floating Interest Rate Swap with Tree based on Hull&White Model Pricing
namespace talvelio
{
	/// <summary>
	/// A cancelable tree swap with a plain floater under 4649. It shares the cancelable key 4624
	/// with the dual conditional swap and with M_IrNoteCondFlterCpHwMc.
	/// </summary>
	public class M_IrSwapFlterCpHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;	// IMP_EFF_SENS_CONF
		public M_IrCancelable mIrCancelable;	// CMP_CANCELABLE
		public M_IrFloater mIrFloater;	// CMP_FLOATER
		public M_IrHwTreeParam mIrHwTreeParam;	// IMP_HW_TREE
		public M_IrNotionalInfo mIrNotionalInfo;	// CMP_NOTIONAL
		public M_IrVanillaB mIrVanillaB;	// COMMON_VANILLA_B

		/// <summary>
		/// Message number 3902 is checked in Load and stamped in ToMsg.
		/// </summary>
		public M_IrSwapFlterCpHwTree()
		{
			m_iMsgNum = 3902;
			m_sMsgName = "M_IrSwapFlterCpHwTree";
		}
		public override void Load (CMsg p_pMsg)
		{
			if(null == p_pMsg)
				return;
			// Each component is rebuilt only after this check, so a rejected message leaves prior
			// values in place.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrFloater = new M_IrFloater();
			// Key 4649 is used for M_IrFloater in this class only.
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		/// <summary>
		/// Writes 4600, 4624, 4649, 4661, 4675 and 4700 for the non-null fields, the same keys that
		/// Load reads.
		/// </summary>
		public override CMsg ToMsg ()
		{
			CMsg pMsg = new CMsg(m_iMsgNum) ;

			if(null != mIrEffSensTreeParam)
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if(null != mIrCancelable)
				pMsg.SetValue(4624, mIrCancelable.ToMsg());
			if(null != mIrFloater)
				pMsg.SetValue(4649, mIrFloater.ToMsg());
			if(null != mIrHwTreeParam)
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if(null != mIrNotionalInfo)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(null != mIrVanillaB)
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());

			return pMsg ;
		}

		/// <summary>
		/// Dump order matches the key order of Load and ToMsg.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = DumpBegin (m_iMsgNum,  m_sMsgName) ;

			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrCancelable", mIrCancelable);
			DumpTag(sb, "mIrFloater", mIrFloater);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);

			DumpEnd (sb);

			return sb.ToString() ;
		}
	}
}

// [C#] Range Accrual Interest Rate Note with Dual Floater with Target Redemption Pricing
namespace talvelio
{
	/// <summary>
	/// A note rather than a swap: it has no vanilla-B component, so key 4700 is neither read nor
	/// written. Target redemption sits under 4693.
	/// </summary>
	public class M_IrNoteDualRAccrFlterTrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;	// IMP_EFF_SENS_CONF
		public M_IrDualAccrFloater mIrDualAccrFloater;	// CMP_DUAL_ACCR_FLOATER
		public M_IrHwMcParam mIrHwMcParam;	// IMP_HW_MC
		public M_IrNotionalInfo mIrNotionalInfo;	// CMP_NOTIONAL
		public M_IrTargetRedemption mIrTargetRedemption;	// CMP_TARGET_REDEMPTION

		/// <summary>
		/// Message number 3863 is checked in Load and stamped in ToMsg.
		/// </summary>
		public M_IrNoteDualRAccrFlterTrHwMc()
		{
			m_iMsgNum = 3863;
			m_sMsgName = "M_IrNoteDualRAccrFlterTrHwMc";
		}
		public override void Load (CMsg p_pMsg)
		{
			if(null == p_pMsg)
				return;
			// The check precedes every rebuild, so a mismatch leaves the old components as they
			// were.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrDualAccrFloater = new M_IrDualAccrFloater();
			// The dual accrual floater uses key 4638, distinct from the dual conditional floater's
			// 4641 in M_IrSwapDualCondFlterCpHwTree.
			mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTargetRedemption = new M_IrTargetRedemption();
			mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
		}

		/// <summary>
		/// Produces at most five entries, 4599, 4638, 4658, 4675 and 4693, one per non-null field.
		/// </summary>
		public override CMsg ToMsg ()
		{
			CMsg pMsg = new CMsg(m_iMsgNum) ;

			if(null != mIrEffSensMcParam)
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if(null != mIrDualAccrFloater)
				pMsg.SetValue(4638, mIrDualAccrFloater.ToMsg());
			if(null != mIrHwMcParam)
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if(null != mIrNotionalInfo)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(null != mIrTargetRedemption)
				pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());

			return pMsg ;
		}

		/// <summary>
		/// Five DumpTag calls, one per field, in key order.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = DumpBegin (m_iMsgNum,  m_sMsgName) ;

			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrDualAccrFloater", mIrDualAccrFloater);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrTargetRedemption", mIrTargetRedemption);

			DumpEnd (sb);

			return sb.ToString() ;
		}
	}
}

// [C#] Range Accrual Interest Rate Note with Single Floater with Flip Switching with MC based on Hull&White Model Pricing
namespace talvelio
{
	/// <summary>
	/// A Monte Carlo note with a single accrual floater under 4688 and flip switching under 4648.
	/// It has no vanilla-B entry.
	/// </summary>
	public class M_IrNoteSglRAccrFlterFsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;	// IMP_EFF_SENS_CONF
		public M_IrFlipSwitching mIrFlipSwitching;	// CMP_FLIP_SWITCHING
		public M_IrHwMcParam mIrHwMcParam;	// IMP_HW_MC
		public M_IrNotionalInfo mIrNotionalInfo;	// CMP_NOTIONAL
		public M_IrSingleAccrFloater mIrSingleAccrFloater;	// CMP_SINGLE_ACCR_FLOATER

		/// <summary>
		/// Message number 3835 is checked in Load and stamped in ToMsg.
		/// </summary>
		public M_IrNoteSglRAccrFlterFsHwMc()
		{
			m_iMsgNum = 3835;
			m_sMsgName = "M_IrNoteSglRAccrFlterFsHwMc";
		}
		public override void Load (CMsg p_pMsg)
		{
			// A null input returns early with every field unchanged.
			if(null == p_pMsg)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrFlipSwitching = new M_IrFlipSwitching();
			mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrSingleAccrFloater = new M_IrSingleAccrFloater();
			// Key 4688 is used for M_IrSingleAccrFloater in this class only.
			mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
		}

		/// <summary>
		/// Writes 4599, 4648, 4658, 4675 and 4688 for the non-null fields, matching Load.
		/// </summary>
		public override CMsg ToMsg ()
		{
			CMsg pMsg = new CMsg(m_iMsgNum) ;

			if(null != mIrEffSensMcParam)
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if(null != mIrFlipSwitching)
				pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
			if(null != mIrHwMcParam)
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if(null != mIrNotionalInfo)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(null != mIrSingleAccrFloater)
				pMsg.SetValue(4688, mIrSingleAccrFloater.ToMsg());

			return pMsg ;
		}

		/// <summary>
		/// The dump follows key order, with flip switching before the model parameters.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = DumpBegin (m_iMsgNum,  m_sMsgName) ;

			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrFlipSwitching", mIrFlipSwitching);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrSingleAccrFloater", mIrSingleAccrFloater);

			DumpEnd (sb);

			return sb.ToString() ;
		}
	}
}

// [C#] Conditional Floating Interest Rate Note with MC based on Hull&White Model Pricing
namespace talvelio
{
	/// <summary>
	/// A cancelable Monte Carlo note: the conditional floater keeps key 4626, as in
	/// M_IrSwapCondFlterGrHwMc, and cancelable keeps 4624, as in the tree swaps.
	/// </summary>
	public class M_IrNoteCondFlterCpHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;	// IMP_EFF_SENS_CONF
		public M_IrCancelable mIrCancelable;	// CMP_CANCELABLE
		public M_IrCondFloater mIrCondFloater;	// CMP_COND_FLOATER
		public M_IrHwMcParam mIrHwMcParam;	// IMP_HW_MC
		public M_IrNotionalInfo mIrNotionalInfo;	// CMP_NOTIONAL

		/// <summary>
		/// Message number 3766 is checked in Load and stamped in ToMsg.
		/// </summary>
		public M_IrNoteCondFlterCpHwMc()
		{
			m_iMsgNum = 3766;
			m_sMsgName = "M_IrNoteCondFlterCpHwMc";
		}
		public override void Load (CMsg p_pMsg)
		{
			if(null == p_pMsg)
				return;
			// Called before any component is rebuilt, so a failed check keeps the earlier state.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrCancelable = new M_IrCancelable();
			// The same M_IrCancelable type and key serve tree and Monte Carlo products here.
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrCondFloater = new M_IrCondFloater();
			mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}

		/// <summary>
		/// At most five entries: 4599, 4624, 4626, 4658, 4675.
		/// </summary>
		public override CMsg ToMsg ()
		{
			CMsg pMsg = new CMsg(m_iMsgNum) ;

			if(null != mIrEffSensMcParam)
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if(null != mIrCancelable)
				pMsg.SetValue(4624, mIrCancelable.ToMsg());
			if(null != mIrCondFloater)
				pMsg.SetValue(4626, mIrCondFloater.ToMsg());
			if(null != mIrHwMcParam)
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if(null != mIrNotionalInfo)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

			return pMsg ;
		}

		/// <summary>
		/// Every field, null or not, is passed to DumpTag in key order.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = DumpBegin (m_iMsgNum,  m_sMsgName) ;

			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrCancelable", mIrCancelable);
			DumpTag(sb, "mIrCondFloater", mIrCondFloater);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);

			DumpEnd (sb);

			return sb.ToString() ;
		}
	}
}

// [C#] Low Floating Rate Interest Rate Note with Tree based on Hull&White Model Pricing
namespace talvelio
{
	/// <summary>
	/// A tree note that pairs the lowest component (4662) with trigger redemption (4696) and has no
	/// vanilla-B entry.
	/// </summary>
	public class M_IrNoteLowFlterGrHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;	// IMP_EFF_SENS_CONF
		public M_IrHwTreeParam mIrHwTreeParam;	// IMP_HW_TREE
		public M_IrLowest mIrLowest;	// CMP_LOWEST
		public M_IrNotionalInfo mIrNotionalInfo;	// CMP_NOTIONAL
		public M_IrTriggerRedemption mIrTriggerRedemption;	// CMP_TRIGGER_REDEMPTION

		/// <summary>
		/// Message number 3756 is checked in Load and stamped in ToMsg.
		/// </summary>
		public M_IrNoteLowFlterGrHwTree()
		{
			m_iMsgNum = 3756;
			m_sMsgName = "M_IrNoteLowFlterGrHwTree";
		}
		public override void Load (CMsg p_pMsg)
		{
			if(null == p_pMsg)
				return;
			// The check precedes the rebuild, so on failure the previous components remain.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrLowest = new M_IrLowest();
			// Key 4662 sits right after the tree model key 4661 and is used for M_IrLowest in this
			// class only.
			mIrLowest.Load(p_pMsg.GetMsgVal(4662));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
		}

		/// <summary>
		/// Writes 4600, 4661, 4662, 4675 and 4696 for the non-null fields, matching Load.
		/// </summary>
		public override CMsg ToMsg ()
		{
			CMsg pMsg = new CMsg(m_iMsgNum) ;

			if(null != mIrEffSensTreeParam)
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if(null != mIrHwTreeParam)
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if(null != mIrLowest)
				pMsg.SetValue(4662, mIrLowest.ToMsg());
			if(null != mIrNotionalInfo)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(null != mIrTriggerRedemption)
				pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());

			return pMsg ;
		}

		/// <summary>
		/// The dump lists the five fields in the same key order.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = DumpBegin (m_iMsgNum,  m_sMsgName) ;

			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrLowest", mIrLowest);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);

			DumpEnd (sb);

			return sb.ToString() ;
		}
	}
}

// [C#] High Floating Rate Interest Rate Note with MC based on Hull&White Model Pricing
namespace talvelio
{
	/// <summary>
	/// The smallest class here: four components, with highest (4655) on the Monte Carlo side and no
	/// redemption, cancelable or vanilla-B part.
	/// </summary>
	public class M_IrNoteHighFlterHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;	// IMP_EFF_SENS_CONF
		public M_IrHighest mIrHighest;	// CMP_HIGHEST
		public M_IrHwMcParam mIrHwMcParam;	// IMP_HW_MC
		public M_IrNotionalInfo mIrNotionalInfo;	// CMP_NOTIONAL

		/// <summary>
		/// Message number 3747 is checked in Load and stamped in ToMsg.
		/// </summary>
		public M_IrNoteHighFlterHwMc()
		{
			m_iMsgNum = 3747;
			m_sMsgName = "M_IrNoteHighFlterHwMc";
		}
		public override void Load (CMsg p_pMsg)
		{
			// A null input leaves all four fields as they were.
			if(null == p_pMsg)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHighest = new M_IrHighest();
			mIrHighest.Load(p_pMsg.GetMsgVal(4655));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}

		/// <summary>
		/// At most four entries: 4599, 4655, 4658, 4675. A fresh, unloaded instance yields only the
		/// message number.
		/// </summary>
		public override CMsg ToMsg ()
		{
			CMsg pMsg = new CMsg(m_iMsgNum) ;

			if(null != mIrEffSensMcParam)
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if(null != mIrHighest)
				pMsg.SetValue(4655, mIrHighest.ToMsg());
			if(null != mIrHwMcParam)
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if(null != mIrNotionalInfo)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

			return pMsg ;
		}

		/// <summary>
		/// Four DumpTag calls, one per field, in key order.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = DumpBegin (m_iMsgNum,  m_sMsgName) ;

			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrHighest", mIrHighest);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);

			DumpEnd (sb);

			return sb.ToString() ;
		}
	}
}
