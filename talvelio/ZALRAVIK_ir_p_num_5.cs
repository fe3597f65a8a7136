/*
 * Ten message classes derive from CMsgBase, and each converts a tagged CMsg into a set of typed
 * child objects and back again. Load checks the incoming message number, then builds every child
 * from scratch and has it read the sub-message stored under its tag. ToMsg does the reverse: it
 * writes each non-null child's own ToMsg under the same tag into a new CMsg stamped with the
 * class's number. ToString dumps the children through DumpBegin, DumpTag and DumpEnd. Within this
 * file each child type always uses the same tag (for example, M_IrNotionalInfo always uses 4675),
 * and all three methods visit children in ascending tag order. The Tree classes pair
 * M_IrEffSensTreeParam at 4600 with M_IrHwTreeParam at 4661, and the Mc classes pair
 * M_IrEffSensMcParam at 4599 with M_IrHwMcParam at 4658.
 */
using System.Text;

namespace talvelio
{
	//*************************************************
	public class M_IrSwapAvgVolFlterFsHwTree: CMsgBase
	{
		/// <summary>
		/// These public fields stay null until Load runs or a caller sets them. ToMsg leaves out
		/// any field that is null, so a partly filled instance serializes only the children it
		/// actually holds.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrAvgVolatility mIrAvgVolatility;
		public M_IrFlipSwitching mIrFlipSwitching;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;

		/// <summary>
		/// Load compares incoming messages against the number set here, and ToMsg stamps the same
		/// number on its output, so changing it changes the class's identity in both directions.
		/// </summary>
		public M_IrSwapAvgVolFlterFsHwTree()
		{
			m_iMsgNum = 3975;
			m_sMsgName = "M_IrSwapAvgVolFlterFsHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves every field as it was, so on a fresh instance all children
			// stay null. The return also comes before CheckMsgNum, so a null input is never
			// number-checked.
			if (p_pMsg == null) return;
			// The check runs before any child is replaced, so whatever it does on a mismatch
			// happens while the previous children are still in place.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Each child is created new even when its tag is absent, and whatever GetMsgVal yields
			// is passed straight to the child's Load. After a non-null Load every field is
			// non-null, so a following ToMsg writes all six tags.
			this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			this.mIrAvgVolatility = new M_IrAvgVolatility();
			this.mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
			this.mIrFlipSwitching = new M_IrFlipSwitching();
			this.mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			this.mIrHwTreeParam = new M_IrHwTreeParam();
			this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			this.mIrVanillaB = new M_IrVanillaB();
			this.mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg()
		{
			// The new message carries m_iMsgNum, so passing the result to Load on a fresh instance
			// of this class gets past the number check with matching numbers.
			CMsg oMsg = new CMsg(m_iMsgNum);
			// Each tag written here must equal the tag Load reads for the same child, as 4600
			// does. A mismatched pair would make a round trip drop or misplace that child.
			if (this.mIrEffSensTreeParam != null)
			{
				oMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (this.mIrAvgVolatility != null)
			{
				oMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
			}
			if (this.mIrFlipSwitching != null)
			{
				oMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
			}
			if (this.mIrHwTreeParam != null)
			{
				oMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			if (this.mIrNotionalInfo != null)
			{
				oMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (this.mIrVanillaB != null)
			{
				oMsg.SetValue(4700, mIrVanillaB.ToMsg());
			}
			return oMsg;
		}

		public override string ToString()
		{
			// Children are dumped in field order under their field names, and DumpEnd closes what
			// DumpBegin opened.
			StringBuilder oSb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(oSb, "mIrEffSensTreeParam", mIrEffSensTreeParam); 
			DumpTag(oSb, "mIrAvgVolatility", mIrAvgVolatility); 
			DumpTag(oSb, "mIrFlipSwitching", mIrFlipSwitching); 
			DumpTag(oSb, "mIrHwTreeParam", mIrHwTreeParam); 
			DumpTag(oSb, "mIrNotionalInfo", mIrNotionalInfo); 
			DumpTag(oSb, "mIrVanillaB", mIrVanillaB); 
			DumpEnd(oSb);
			return oSb.ToString();
		}
	}

	//*************************************************
	public class M_IrSwapVolFlterGrHwTree: CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerRedemption mIrTriggerRedemption;
		public M_IrVanillaB mIrVanillaB;
		/// <summary>
		/// Compared with M_IrSwapAvgVolFlterFsHwTree, this set drops M_IrAvgVolatility and
		/// M_IrFlipSwitching. In their place it uses M_IrTriggerRedemption at 4696 and
		/// M_IrVolatility at 4704, while the tree parameters, notional and M_IrVanillaB keep their
		/// tags.
		/// </summary>
		public M_IrVolatility mIrVolatility;

		public M_IrSwapVolFlterGrHwTree()
		{
			m_iMsgNum = 3962;
			m_sMsgName = "M_IrSwapVolFlterGrHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			// With a null input no child is rebuilt, and nothing is checked against 3962.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// All six children are replaced on every Load. Objects kept from an earlier Load are
			// therefore no longer the ones this instance serializes.
			this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			this.mIrHwTreeParam = new M_IrHwTreeParam();
			this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			this.mIrTriggerRedemption = new M_IrTriggerRedemption();
			this.mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
			this.mIrVanillaB = new M_IrVanillaB();
			this.mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
			this.mIrVolatility = new M_IrVolatility();
			// M_IrVolatility has the highest tag, 4704, and is read last, which keeps the
			// ascending order that ToMsg and ToString also follow.
			this.mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
		}

		public override CMsg ToMsg()
		{
			// Only non-null children become entries. An instance that was never loaded therefore
			// yields a message numbered 3962 with no child entries.
			CMsg oMsg = new CMsg(m_iMsgNum);
			if (this.mIrEffSensTreeParam != null)
			{
				oMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (this.mIrHwTreeParam != null)
			{
				oMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			if (this.mIrNotionalInfo != null)
			{
				oMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (this.mIrTriggerRedemption != null)
			{
				oMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
			}
			if (this.mIrVanillaB != null)
			{
				oMsg.SetValue(4700, mIrVanillaB.ToMsg());
			}
			if (this.mIrVolatility != null)
			{
				oMsg.SetValue(4704, mIrVolatility.ToMsg());
			}
			return oMsg;
		}

		public override string ToString()
		{
			// The names passed to DumpTag match the field names, so the dump can be compared
			// directly with the fields.
			StringBuilder oSb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(oSb, "mIrEffSensTreeParam", mIrEffSensTreeParam); 
			DumpTag(oSb, "mIrHwTreeParam", mIrHwTreeParam); 
			DumpTag(oSb, "mIrNotionalInfo", mIrNotionalInfo); 
			DumpTag(oSb, "mIrTriggerRedemption", mIrTriggerRedemption); 
			DumpTag(oSb, "mIrVanillaB", mIrVanillaB); 
			DumpTag(oSb, "mIrVolatility", mIrVolatility); 
			DumpEnd(oSb);
			return oSb.ToString();
		}
	}

	//*************************************************
	public class M_IrSwapCondFlterHwMc: CMsgBase
	{
		/// <summary>
		/// This is the first Mc class here: M_IrEffSensMcParam at 4599 and M_IrHwMcParam at 4658
		/// take the place of the tree pair at 4600 and 4661.
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrCondFloater mIrCondFloater;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;

		public M_IrSwapCondFlterHwMc()
		{
			m_iMsgNum = 3939;
			m_sMsgName = "M_IrSwapCondFlterHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;
			// The message must carry 3939 for this class; a message built by another class in this
			// file carries a different number.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			this.mIrEffSensMcParam = new M_IrEffSensMcParam();
			this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			this.mIrCondFloater = new M_IrCondFloater();
			// M_IrCondFloater is read from 4626, a tag that no other class in this file uses.
			this.mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
			this.mIrHwMcParam = new M_IrHwMcParam();
			this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			this.mIrVanillaB = new M_IrVanillaB();
			this.mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		/// <summary>
		/// With every field set by a prior Load, the output has five entries, at 4599, 4626, 4658,
		/// 4675 and 4700.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg oMsg = new CMsg(m_iMsgNum);
			if (this.mIrEffSensMcParam != null)
			{
				oMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (this.mIrCondFloater != null)
			{
				oMsg.SetValue(4626, mIrCondFloater.ToMsg());
			}
			if (this.mIrHwMcParam != null)
			{
				oMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (this.mIrNotionalInfo != null)
			{
				oMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (this.mIrVanillaB != null)
			{
				oMsg.SetValue(4700, mIrVanillaB.ToMsg());
			}
			return oMsg;
		}

		public override string ToString()
		{
			// Dump order follows the ascending tag order used in Load and ToMsg.
			StringBuilder oSb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(oSb, "mIrEffSensMcParam", mIrEffSensMcParam); 
			DumpTag(oSb, "mIrCondFloater", mIrCondFloater); 
			DumpTag(oSb, "mIrHwMcParam", mIrHwMcParam); 
			DumpTag(oSb, "mIrNotionalInfo", mIrNotionalInfo); 
			DumpTag(oSb, "mIrVanillaB", mIrVanillaB); 
			DumpEnd(oSb);
			return oSb.ToString();
		}
	}

	//*************************************************
	public class M_IrSwapAvgFlterTsHwMc: CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		/// <summary>
		/// M_IrAvg at 4617 and M_IrTargetSwitching at 4694 set this class apart from
		/// M_IrSwapCondFlterHwMc. The other four children use the same tags in both classes.
		/// </summary>
		public M_IrAvg mIrAvg;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTargetSwitching mIrTargetSwitching;
		public M_IrVanillaB mIrVanillaB;

		public M_IrSwapAvgFlterTsHwMc()
		{
			m_iMsgNum = 3923;
			m_sMsgName = "M_IrSwapAvgFlterTsHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;
			// The check against 3923 comes before the six children are rebuilt.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			this.mIrEffSensMcParam = new M_IrEffSensMcParam();
			this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			this.mIrAvg = new M_IrAvg();
			this.mIrAvg.Load(p_pMsg.GetMsgVal(4617));
			this.mIrHwMcParam = new M_IrHwMcParam();
			this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			this.mIrTargetSwitching = new M_IrTargetSwitching();
			// M_IrNoteSglRAccrTsHwMc reads M_IrTargetSwitching from the same tag, 4694, so a
			// change to that tag affects both classes.
			this.mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
			this.mIrVanillaB = new M_IrVanillaB();
			this.mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		/// <summary>
		/// Six optional entries are written. For example, if only mIrAvg were set, the output would
		/// hold just the 4617 entry.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg oMsg = new CMsg(m_iMsgNum);
			if (this.mIrEffSensMcParam != null)
			{
				oMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (this.mIrAvg != null)
			{
				oMsg.SetValue(4617, mIrAvg.ToMsg());
			}
			if (this.mIrHwMcParam != null)
			{
				oMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (this.mIrNotionalInfo != null)
			{
				oMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (this.mIrTargetSwitching != null)
			{
				oMsg.SetValue(4694, mIrTargetSwitching.ToMsg());
			}
			if (this.mIrVanillaB != null)
			{
				oMsg.SetValue(4700, mIrVanillaB.ToMsg());
			}
			return oMsg;
		}

		public override string ToString()
		{
			// The dump shows null children too, since DumpTag receives each field whether or not
			// it is set.
			StringBuilder oSb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(oSb, "mIrEffSensMcParam", mIrEffSensMcParam); 
			DumpTag(oSb, "mIrAvg", mIrAvg); 
			DumpTag(oSb, "mIrHwMcParam", mIrHwMcParam); 
			DumpTag(oSb, "mIrNotionalInfo", mIrNotionalInfo); 
			DumpTag(oSb, "mIrTargetSwitching", mIrTargetSwitching); 
			DumpTag(oSb, "mIrVanillaB", mIrVanillaB); 
			DumpEnd(oSb);
			return oSb.ToString();
		}
	}

	//*************************************************
	public class M_IrNoteDualRAccrFlterGrHwMc: CMsgBase
	{
		/// <summary>
		/// This class has no M_IrVanillaB. Its set is the MC parameters, M_IrDualAccrFloater at
		/// 4638, the notional and M_IrTriggerRedemption at 4696.
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrDualAccrFloater mIrDualAccrFloater;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerRedemption mIrTriggerRedemption;

		public M_IrNoteDualRAccrFlterGrHwMc()
		{
			m_iMsgNum = 3862;
			m_sMsgName = "M_IrNoteDualRAccrFlterGrHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message keeps the current children, which also stops a null from reaching the
			// number check.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			this.mIrEffSensMcParam = new M_IrEffSensMcParam();
			this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			this.mIrDualAccrFloater = new M_IrDualAccrFloater();
			// M_IrDualAccrFloater sits at 4638, between the MC effective-sensitivity tag 4599 and
			// the MC model tag 4658, which matches the order of the field declarations.
			this.mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));
			this.mIrHwMcParam = new M_IrHwMcParam();
			this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			this.mIrTriggerRedemption = new M_IrTriggerRedemption();
			this.mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
		}

		/// <summary>
		/// When every child is present, the entries go out at 4599, 4638, 4658, 4675 and 4696.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg oMsg = new CMsg(m_iMsgNum);
			if (this.mIrEffSensMcParam != null)
			{
				oMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (this.mIrDualAccrFloater != null)
			{
				oMsg.SetValue(4638, mIrDualAccrFloater.ToMsg());
			}
			if (this.mIrHwMcParam != null)
			{
				oMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (this.mIrNotionalInfo != null)
			{
				oMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (this.mIrTriggerRedemption != null)
			{
				oMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
			}
			return oMsg;
		}

		public override string ToString()
		{
			// DumpBegin receives 3862 and the class name, so the dump identifies the message type
			// before listing children.
			StringBuilder oSb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(oSb, "mIrEffSensMcParam", mIrEffSensMcParam); 
			DumpTag(oSb, "mIrDualAccrFloater", mIrDualAccrFloater); 
			DumpTag(oSb, "mIrHwMcParam", mIrHwMcParam); 
			DumpTag(oSb, "mIrNotionalInfo", mIrNotionalInfo); 
			DumpTag(oSb, "mIrTriggerRedemption", mIrTriggerRedemption); 
			DumpEnd(oSb);
			return oSb.ToString();
		}
	}

	//*************************************************
	public class M_IrNoteSglRAccrAvgFlterCpHwMc: CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		/// <summary>
		/// M_IrCancelable at 4624 and M_IrSingleAccrAvg at 4682 distinguish this class from the
		/// other Mc classes.
		/// </summary>
		public M_IrCancelable mIrCancelable;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrSingleAccrAvg mIrSingleAccrAvg;

		public M_IrNoteSglRAccrAvgFlterCpHwMc()
		{
			m_iMsgNum = 3842;
			m_sMsgName = "M_IrNoteSglRAccrAvgFlterCpHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;
			// The number must be 3842 before the five children are replaced.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			this.mIrEffSensMcParam = new M_IrEffSensMcParam();
			this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			this.mIrCancelable = new M_IrCancelable();
			this.mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			this.mIrHwMcParam = new M_IrHwMcParam();
			this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			this.mIrSingleAccrAvg = new M_IrSingleAccrAvg();
			// M_IrSingleAccrAvg is read last because its tag, 4682, is the highest in this class.
			this.mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));
		}

		/// <summary>
		/// Tags written here match those read in Load one for one, so a message from a loaded
		/// instance reloads into the same set of children.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg oMsg = new CMsg(m_iMsgNum);
			if (this.mIrEffSensMcParam != null)
			{
				oMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (this.mIrCancelable != null)
			{
				oMsg.SetValue(4624, mIrCancelable.ToMsg());
			}
			if (this.mIrHwMcParam != null)
			{
				oMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (this.mIrNotionalInfo != null)
			{
				oMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (this.mIrSingleAccrAvg != null)
			{
				oMsg.SetValue(4682, mIrSingleAccrAvg.ToMsg());
			}
			return oMsg;
		}

		public override string ToString()
		{
			// The dump follows field order, including mIrCancelable between the
			// effective-sensitivity and model parameters.
			StringBuilder oSb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(oSb, "mIrEffSensMcParam", mIrEffSensMcParam); 
			DumpTag(oSb, "mIrCancelable", mIrCancelable); 
			DumpTag(oSb, "mIrHwMcParam", mIrHwMcParam); 
			DumpTag(oSb, "mIrNotionalInfo", mIrNotionalInfo); 
			DumpTag(oSb, "mIrSingleAccrAvg", mIrSingleAccrAvg); 
			DumpEnd(oSb);
			return oSb.ToString();
		}
	}

	//*************************************************
	public class M_IrNoteSglRAccrTsHwMc: CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		/// <summary>
		/// M_IrSingleAccrFixed at 4685 and M_IrTargetSwitching at 4694 are the children specific to
		/// this class. It has no M_IrVanillaB.
		/// </summary>
		public M_IrSingleAccrFixed mIrSingleAccrFixed;
		public M_IrTargetSwitching mIrTargetSwitching;

		public M_IrNoteSglRAccrTsHwMc()
		{
			m_iMsgNum = 3825;
			m_sMsgName = "M_IrNoteSglRAccrTsHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null input leaves earlier children untouched and returns before 3825 is checked.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			this.mIrEffSensMcParam = new M_IrEffSensMcParam();
			this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			this.mIrHwMcParam = new M_IrHwMcParam();
			this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			this.mIrSingleAccrFixed = new M_IrSingleAccrFixed();
			// The tag 4685 is read only by this class in this file. Keep it matched with the
			// SetValue call in ToMsg.
			this.mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
			this.mIrTargetSwitching = new M_IrTargetSwitching();
			this.mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
		}

		/// <summary>
		/// A fully loaded instance writes entries at 4599, 4658, 4675, 4685 and 4694.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg oMsg = new CMsg(m_iMsgNum);
			if (this.mIrEffSensMcParam != null)
			{
				oMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (this.mIrHwMcParam != null)
			{
				oMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (this.mIrNotionalInfo != null)
			{
				oMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (this.mIrSingleAccrFixed != null)
			{
				oMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
			}
			if (this.mIrTargetSwitching != null)
			{
				oMsg.SetValue(4694, mIrTargetSwitching.ToMsg());
			}
			return oMsg;
		}

		public override string ToString()
		{
			// The order of names here matches the field declarations.
			StringBuilder oSb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(oSb, "mIrEffSensMcParam", mIrEffSensMcParam); 
			DumpTag(oSb, "mIrHwMcParam", mIrHwMcParam); 
			DumpTag(oSb, "mIrNotionalInfo", mIrNotionalInfo); 
			DumpTag(oSb, "mIrSingleAccrFixed", mIrSingleAccrFixed); 
			DumpTag(oSb, "mIrTargetSwitching", mIrTargetSwitching); 
			DumpEnd(oSb);
			return oSb.ToString();
		}
	}

	//*************************************************
	public class M_IrNoteMultiRAccrGrHwTree: CMsgBase
	{
		/// <summary>
		/// This is a tree class with M_IrMultiAccrFixed at 4665 and M_IrTriggerRedemption at 4696.
		/// Like the other notes, it carries no M_IrVanillaB.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrMultiAccrFixed mIrMultiAccrFixed;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerRedemption mIrTriggerRedemption;

		public M_IrNoteMultiRAccrGrHwTree()
		{
			m_iMsgNum = 3808;
			m_sMsgName = "M_IrNoteMultiRAccrGrHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			// With a null message the fields keep their values, null on a fresh instance.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			this.mIrHwTreeParam = new M_IrHwTreeParam();
			this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			this.mIrMultiAccrFixed = new M_IrMultiAccrFixed();
			// M_IrMultiAccrFixed at 4665 sits between the tree model tag 4661 and the notional tag
			// 4675, keeping the ascending read order.
			this.mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));
			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			this.mIrTriggerRedemption = new M_IrTriggerRedemption();
			this.mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
		}

		public override CMsg ToMsg()
		{
			// Entries go out at 4600, 4661, 4665, 4675 and 4696 when all children are set.
			CMsg oMsg = new CMsg(m_iMsgNum);
			if (this.mIrEffSensTreeParam != null)
			{
				oMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (this.mIrHwTreeParam != null)
			{
				oMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			if (this.mIrMultiAccrFixed != null)
			{
				oMsg.SetValue(4665, mIrMultiAccrFixed.ToMsg());
			}
			if (this.mIrNotionalInfo != null)
			{
				oMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (this.mIrTriggerRedemption != null)
			{
				oMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
			}
			return oMsg;
		}

		public override string ToString()
		{
			// The tree parameter names come first, just as their tags come first in Load.
			StringBuilder oSb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(oSb, "mIrEffSensTreeParam", mIrEffSensTreeParam); 
			DumpTag(oSb, "mIrHwTreeParam", mIrHwTreeParam); 
			DumpTag(oSb, "mIrMultiAccrFixed", mIrMultiAccrFixed); 
			DumpTag(oSb, "mIrNotionalInfo", mIrNotionalInfo); 
			DumpTag(oSb, "mIrTriggerRedemption", mIrTriggerRedemption); 
			DumpEnd(oSb);
			return oSb.ToString();
		}
	}

	//*************************************************
	public class M_IrNoteAvgVolFlterCpHwMc: CMsgBase
	{
		/// <summary>
		/// This class has the same children and tags as M_IrNoteAvgVolFlterHwMc, plus
		/// M_IrCancelable at 4624.
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrAvgVolatility mIrAvgVolatility;
		public M_IrCancelable mIrCancelable;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;

		public M_IrNoteAvgVolFlterCpHwMc()
		{
			m_iMsgNum = 3799;
			m_sMsgName = "M_IrNoteAvgVolFlterCpHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null input changes nothing and skips the check against 3799.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			this.mIrEffSensMcParam = new M_IrEffSensMcParam();
			this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			this.mIrAvgVolatility = new M_IrAvgVolatility();
			// M_IrAvgVolatility uses 4620 here, the same tag it has in
			// M_IrSwapAvgVolFlterFsHwTree.
			this.mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
			this.mIrCancelable = new M_IrCancelable();
			this.mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			this.mIrHwMcParam = new M_IrHwMcParam();
			this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}

		/// <summary>
		/// Five optional entries are written. An instance whose mIrCancelable was cleared to null
		/// produces the same tags as M_IrNoteAvgVolFlterHwMc, but under number 3799.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg oMsg = new CMsg(m_iMsgNum);
			if (this.mIrEffSensMcParam != null)
			{
				oMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (this.mIrAvgVolatility != null)
			{
				oMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
			}
			if (this.mIrCancelable != null)
			{
				oMsg.SetValue(4624, mIrCancelable.ToMsg());
			}
			if (this.mIrHwMcParam != null)
			{
				oMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (this.mIrNotionalInfo != null)
			{
				oMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			return oMsg;
		}

		public override string ToString()
		{
			// The dump lists mIrCancelable after mIrAvgVolatility, following tag order 4620 then
			// 4624.
			StringBuilder oSb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(oSb, "mIrEffSensMcParam", mIrEffSensMcParam); 
			DumpTag(oSb, "mIrAvgVolatility", mIrAvgVolatility); 
			DumpTag(oSb, "mIrCancelable", mIrCancelable); 
			DumpTag(oSb, "mIrHwMcParam", mIrHwMcParam); 
			DumpTag(oSb, "mIrNotionalInfo", mIrNotionalInfo); 
			DumpEnd(oSb);
			return oSb.ToString();
		}
	}

	//*************************************************
	public class M_IrNoteAvgVolFlterHwMc: CMsgBase
	{
		/// <summary>
		/// This is the smallest set in this file, with four children: the MC parameters,
		/// M_IrAvgVolatility at 4620 and the notional.
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrAvgVolatility mIrAvgVolatility;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;

		public M_IrNoteAvgVolFlterHwMc()
		{
			m_iMsgNum = 3794;
			m_sMsgName = "M_IrNoteAvgVolFlterHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message returns early, so fields keep whatever they held before.
			if (p_pMsg == null) return;
			// Only a message numbered 3794 belongs to this class, and the check comes before any
			// field is replaced.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			this.mIrEffSensMcParam = new M_IrEffSensMcParam();
			this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			this.mIrAvgVolatility = new M_IrAvgVolatility();
			this.mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
			this.mIrHwMcParam = new M_IrHwMcParam();
			this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}

		public override CMsg ToMsg()
		{
			// A fully loaded instance writes four entries, at 4599, 4620, 4658 and 4675.
			CMsg oMsg = new CMsg(m_iMsgNum);
			if (this.mIrEffSensMcParam != null)
			{
				oMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (this.mIrAvgVolatility != null)
			{
				oMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
			}
			if (this.mIrHwMcParam != null)
			{
				oMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (this.mIrNotionalInfo != null)
			{
				oMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			return oMsg;
		}

		public override string ToString()
		{
			// DumpEnd must follow the last DumpTag to close the dump that DumpBegin started.
			StringBuilder oSb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(oSb, "mIrEffSensMcParam", mIrEffSensMcParam); 
			DumpTag(oSb, "mIrAvgVolatility", mIrAvgVolatility); 
			DumpTag(oSb, "mIrHwMcParam", mIrHwMcParam); 
			DumpTag(oSb, "mIrNotionalInfo", mIrNotionalInfo); 
			DumpEnd(oSb);
			return oSb.ToString();
		}
	}

}
