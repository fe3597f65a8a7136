/*
 * Converts a family of messages between typed objects and the generic CMsg container. Each class
 * extends CMsgBase, sets its own message number and name in the constructor, and holds four or
 * five sub-message fields, each bound to a fixed integer key. Load checks the incoming number and
 * rebuilds every field from the child stored under its key. ToMsg walks the same fields and keys
 * in ascending key order to build a new CMsg, and ToString dumps the fields by label. A key
 * carries the same sub-message type in every class, for example 4675 for M_IrNotionalInfo, so Load
 * and ToMsg of a class must list identical keys.
 */
namespace talvelio
{
	/// <summary>
	/// Groups five sub-messages under message number 3893. It is the only class here carrying
	/// M_IrFixed (key 4645) and M_IrVanilla (key 4698), beside M_IrEffSensTreeParam at 4600 and
	/// M_IrBdtParam at 4623.
	/// </summary>
	public class M_IrSwapVanillaBdt : CMsgBase
	{
		/// <summary>
		/// Any public field may be null. ToMsg skips null fields, so a field left unset is simply
		/// absent from the output message rather than written empty.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrBdtParam mIrBdtParam;
		public M_IrFixed mIrFixed;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanilla mIrVanilla;

		/// <summary>
		/// Both values are inherited fields. Load compares m_iMsgNum with the incoming message's
		/// own number, ToMsg passes it to the new CMsg, and ToString prints it together with
		/// m_sMsgName.
		/// </summary>
		public M_IrSwapVanillaBdt()
		{
			m_iMsgNum = 3893;
			m_sMsgName = "M_IrSwapVanillaBdt";
		}

		/// <summary>
		/// A null message returns at once and leaves every field as it was, so earlier values
		/// survive. Otherwise each field is replaced by a new object whatever GetMsgVal returns for
		/// its key. All five fields are therefore non-null after Load, and a following ToMsg writes
		/// all five keys even if some were missing from the input.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}

			// The expected number is passed first and the received one second. What a mismatch
			// does is decided inside CheckMsgNum, and the blocks below run only if that call
			// returns.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			{
				mIrEffSensTreeParam = new M_IrEffSensTreeParam();
				// GetMsgVal(4600) reads the child stored under that key. SetValue in ToMsg uses
				// the same key, so the two must always change together.
				mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			}

			{
				mIrBdtParam = new M_IrBdtParam();
				mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));
			}

			{
				mIrFixed = new M_IrFixed();
				mIrFixed.Load(p_pMsg.GetMsgVal(4645));
			}

			{
				mIrNotionalInfo = new M_IrNotionalInfo();
				mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			}

			{
				mIrVanilla = new M_IrVanilla();
				mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
			}
		}
		/// <summary>
		/// Builds a fresh CMsg tagged with this class's number and adds one entry per non-null
		/// field, each made by the child's own ToMsg, so nesting is encoded recursively. Example:
		/// if only mIrFixed and mIrVanilla are set, the result holds keys 4645 and 4698 and nothing
		/// else. On a new instance with no field set, it holds only the message number.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pCMsg = new CMsg(m_iMsgNum);

			// These null checks let a partly filled object be serialised. Without one, an unset
			// field would throw a NullReferenceException on its ToMsg call.
			if(mIrEffSensTreeParam != null)
			{
				pCMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}

			if(mIrBdtParam != null)
			{
				pCMsg.SetValue(4623, mIrBdtParam.ToMsg());
			}

			if(mIrFixed != null)
			{
				pCMsg.SetValue(4645, mIrFixed.ToMsg());
			}

			if(mIrNotionalInfo != null)
			{
				pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if(mIrVanilla != null)
			{
				pCMsg.SetValue(4698, mIrVanilla.ToMsg());
			}

			return pCMsg;
		}
		/// <summary>
		/// All text goes through one StringBuilder: DumpBegin opens it with number and name, each
		/// DumpTag appends one labelled field, and DumpEnd closes it before the string is returned.
		/// Labels are literal strings, so renaming a field leaves the dump unchanged unless the
		/// label is edited too.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

			// The cast to object makes each call use the object-typed DumpTag whatever the
			// sub-message type. A null field is passed on as it is, and its handling is left to
			// DumpTag.
			DumpTag(pSb, "mIrEffSensTreeParam", (object)mIrEffSensTreeParam);
			DumpTag(pSb, "mIrBdtParam", (object)mIrBdtParam);
			DumpTag(pSb, "mIrFixed", (object)mIrFixed);
			DumpTag(pSb, "mIrNotionalInfo", (object)mIrNotionalInfo);
			DumpTag(pSb, "mIrVanilla", (object)mIrVanilla);

			DumpEnd(pSb);

			return pSb.ToString();
		}
	}
	/// <summary>
	/// Message 3888 pairs M_IrEffSensMcParam and M_IrHwMcParam (keys 4599 and 4658) with
	/// M_IrRatchetCombi under 4678 and M_IrTriggerSwitching under 4697.
	/// </summary>
	public class M_IrNoteRatCombiGsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrRatchetCombi mIrRatchetCombi;
		public M_IrTriggerSwitching mIrTriggerSwitching;

		public M_IrNoteRatCombiGsHwMc()
		{
			m_iMsgNum = 3888;
			m_sMsgName = "M_IrNoteRatCombiGsHwMc";
		}

		/// <summary>
		/// Same sequence as the other Load methods: a null message is ignored, then the number is
		/// checked and each of the five fields is rebuilt from its key.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			{
				mIrEffSensMcParam = new M_IrEffSensMcParam();
				mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			}

			{
				mIrHwMcParam = new M_IrHwMcParam();
				mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			}

			{
				mIrNotionalInfo = new M_IrNotionalInfo();
				mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			}

			{
				mIrRatchetCombi = new M_IrRatchetCombi();
				mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));
			}

			{
				mIrTriggerSwitching = new M_IrTriggerSwitching();
				mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
			}
		}
		/// <summary>
		/// Keys written here must match those read in Load: 4599, 4658, 4675, 4678 and 4697, in
		/// that ascending order.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pCMsg = new CMsg(m_iMsgNum);

			if(mIrEffSensMcParam != null)
			{
				pCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}

			if(mIrHwMcParam != null)
			{
				pCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}

			if(mIrNotionalInfo != null)
			{
				pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if(mIrRatchetCombi != null)
			{
				pCMsg.SetValue(4678, mIrRatchetCombi.ToMsg());
			}

			if(mIrTriggerSwitching != null)
			{
				pCMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
			}

			return pCMsg;
		}
		/// <summary>
		/// Labels are written in declaration order, so the dump lists fields in the same order as
		/// the keys in Load and ToMsg.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(pSb, "mIrEffSensMcParam", (object)mIrEffSensMcParam);
			DumpTag(pSb, "mIrHwMcParam", (object)mIrHwMcParam);
			DumpTag(pSb, "mIrNotionalInfo", (object)mIrNotionalInfo);
			DumpTag(pSb, "mIrRatchetCombi", (object)mIrRatchetCombi);
			DumpTag(pSb, "mIrTriggerSwitching", (object)mIrTriggerSwitching);

			DumpEnd(pSb);

			return pSb.ToString();
		}
	}
	/// <summary>
	/// Message 3886 shares four of its five keys with message 3888 above. Only the last differs:
	/// M_IrTargetRedemption sits under 4693 where the other class has M_IrTriggerSwitching under
	/// 4697.
	/// </summary>
	public class M_IrNoteRatCombiTrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrRatchetCombi mIrRatchetCombi;
		public M_IrTargetRedemption mIrTargetRedemption;

		public M_IrNoteRatCombiTrHwMc()
		{
			m_iMsgNum = 3886;
			m_sMsgName = "M_IrNoteRatCombiTrHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			{
				mIrEffSensMcParam = new M_IrEffSensMcParam();
				mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			}

			{
				mIrHwMcParam = new M_IrHwMcParam();
				mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			}

			{
				mIrNotionalInfo = new M_IrNotionalInfo();
				mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			}

			{
				mIrRatchetCombi = new M_IrRatchetCombi();
				mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));
			}

			{
				// Key 4693 also carries M_IrTargetRedemption in M_IrNoteDualRAccrAvgFlterTrHwMc,
				// so both classes decode that entry through the same type.
				mIrTargetRedemption = new M_IrTargetRedemption();
				mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
			}
		}
		/// <summary>
		/// After a Load every field is non-null, so this writes exactly the five keys 4599, 4658,
		/// 4675, 4678 and 4693. A field set to null afterwards drops its key from the result.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pCMsg = new CMsg(m_iMsgNum);

			if(mIrEffSensMcParam != null)
			{
				pCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}

			if(mIrHwMcParam != null)
			{
				pCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}

			if(mIrNotionalInfo != null)
			{
				pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if(mIrRatchetCombi != null)
			{
				pCMsg.SetValue(4678, mIrRatchetCombi.ToMsg());
			}

			if(mIrTargetRedemption != null)
			{
				pCMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
			}

			return pCMsg;
		}
		public override string ToString()
		{
			System.Text.StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(pSb, "mIrEffSensMcParam", (object)mIrEffSensMcParam);
			DumpTag(pSb, "mIrHwMcParam", (object)mIrHwMcParam);
			DumpTag(pSb, "mIrNotionalInfo", (object)mIrNotionalInfo);
			DumpTag(pSb, "mIrRatchetCombi", (object)mIrRatchetCombi);
			DumpTag(pSb, "mIrTargetRedemption", (object)mIrTargetRedemption);

			DumpEnd(pSb);

			return pSb.ToString();
		}
	}
	/// <summary>
	/// Message 3870 combines M_IrDualAccrAvg (key 4632) and M_IrTargetRedemption (4693) with the
	/// 4599, 4658 and 4675 entries seen in the classes above.
	/// </summary>
	public class M_IrNoteDualRAccrAvgFlterTrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrDualAccrAvg mIrDualAccrAvg;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTargetRedemption mIrTargetRedemption;

		public M_IrNoteDualRAccrAvgFlterTrHwMc()
		{
			m_iMsgNum = 3870;
			m_sMsgName = "M_IrNoteDualRAccrAvgFlterTrHwMc";
		}

		/// <summary>
		/// The second block reads key 4632, which lies between 4599 and 4658, so the fields stay in
		/// ascending key order here as in every class of this file.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			{
				mIrEffSensMcParam = new M_IrEffSensMcParam();
				mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			}

			{
				mIrDualAccrAvg = new M_IrDualAccrAvg();
				mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632));
			}

			{
				mIrHwMcParam = new M_IrHwMcParam();
				mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			}

			{
				mIrNotionalInfo = new M_IrNotionalInfo();
				mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			}

			{
				mIrTargetRedemption = new M_IrTargetRedemption();
				mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
			}
		}
		public override CMsg ToMsg()
		{
			CMsg pCMsg = new CMsg(m_iMsgNum);

			if(mIrEffSensMcParam != null)
			{
				pCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}

			if(mIrDualAccrAvg != null)
			{
				pCMsg.SetValue(4632, mIrDualAccrAvg.ToMsg());
			}

			if(mIrHwMcParam != null)
			{
				pCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}

			if(mIrNotionalInfo != null)
			{
				pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if(mIrTargetRedemption != null)
			{
				pCMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
			}

			return pCMsg;
		}
		public override string ToString()
		{
			System.Text.StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(pSb, "mIrEffSensMcParam", (object)mIrEffSensMcParam);
			DumpTag(pSb, "mIrDualAccrAvg", (object)mIrDualAccrAvg);
			DumpTag(pSb, "mIrHwMcParam", (object)mIrHwMcParam);
			DumpTag(pSb, "mIrNotionalInfo", (object)mIrNotionalInfo);
			DumpTag(pSb, "mIrTargetRedemption", (object)mIrTargetRedemption);

			DumpEnd(pSb);

			return pSb.ToString();
		}
	}
	/// <summary>
	/// Message 3861 is the only class here with M_IrDualAccrFloater (4638). It also carries
	/// M_IrCancelable under 4624, the same key M_IrNoteSglRAccrCpBdt uses for that type.
	/// </summary>
	public class M_IrNoteDualRAccrFlterCpHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrCancelable mIrCancelable;
		public M_IrDualAccrFloater mIrDualAccrFloater;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;

		public M_IrNoteDualRAccrFlterCpHwMc()
		{
			m_iMsgNum = 3861;
			m_sMsgName = "M_IrNoteDualRAccrFlterCpHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			{
				mIrEffSensMcParam = new M_IrEffSensMcParam();
				mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			}

			{
				mIrCancelable = new M_IrCancelable();
				mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			}

			{
				mIrDualAccrFloater = new M_IrDualAccrFloater();
				mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));
			}

			{
				mIrHwMcParam = new M_IrHwMcParam();
				mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			}

			{
				mIrNotionalInfo = new M_IrNotionalInfo();
				mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			}
		}
		/// <summary>
		/// If Load ran first, all five keys 4599, 4624, 4638, 4658 and 4675 are written. Any field
		/// cleared to null afterwards is left out.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pCMsg = new CMsg(m_iMsgNum);

			if(mIrEffSensMcParam != null)
			{
				pCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}

			if(mIrCancelable != null)
			{
				pCMsg.SetValue(4624, mIrCancelable.ToMsg());
			}

			if(mIrDualAccrFloater != null)
			{
				pCMsg.SetValue(4638, mIrDualAccrFloater.ToMsg());
			}

			if(mIrHwMcParam != null)
			{
				pCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}

			if(mIrNotionalInfo != null)
			{
				pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			return pCMsg;
		}
		public override string ToString()
		{
			System.Text.StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(pSb, "mIrEffSensMcParam", (object)mIrEffSensMcParam);
			DumpTag(pSb, "mIrCancelable", (object)mIrCancelable);
			DumpTag(pSb, "mIrDualAccrFloater", (object)mIrDualAccrFloater);
			DumpTag(pSb, "mIrHwMcParam", (object)mIrHwMcParam);
			DumpTag(pSb, "mIrNotionalInfo", (object)mIrNotionalInfo);

			DumpEnd(pSb);

			return pSb.ToString();
		}
	}
	/// <summary>
	/// Message 3852 uses M_IrDualAccrFixed at 4635 and M_IrTriggerRedemption at 4696. Key 4696 is
	/// shared with M_IrNoteDualCondFlterGrHwMc for the same type.
	/// </summary>
	public class M_IrNoteDualRAccrGrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrDualAccrFixed mIrDualAccrFixed;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerRedemption mIrTriggerRedemption;

		public M_IrNoteDualRAccrGrHwMc()
		{
			m_iMsgNum = 3852;
			m_sMsgName = "M_IrNoteDualRAccrGrHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			{
				mIrEffSensMcParam = new M_IrEffSensMcParam();
				mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			}

			{
				mIrDualAccrFixed = new M_IrDualAccrFixed();
				mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
			}

			{
				mIrHwMcParam = new M_IrHwMcParam();
				mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			}

			{
				mIrNotionalInfo = new M_IrNotionalInfo();
				mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			}

			{
				mIrTriggerRedemption = new M_IrTriggerRedemption();
				mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
			}
		}
		/// <summary>
		/// Writes keys 4599, 4635, 4658, 4675 and 4696, mirroring the five reads in Load one for
		/// one.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pCMsg = new CMsg(m_iMsgNum);

			if(mIrEffSensMcParam != null)
			{
				pCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}

			if(mIrDualAccrFixed != null)
			{
				pCMsg.SetValue(4635, mIrDualAccrFixed.ToMsg());
			}

			if(mIrHwMcParam != null)
			{
				pCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}

			if(mIrNotionalInfo != null)
			{
				pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if(mIrTriggerRedemption != null)
			{
				pCMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
			}

			return pCMsg;
		}
		public override string ToString()
		{
			System.Text.StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(pSb, "mIrEffSensMcParam", (object)mIrEffSensMcParam);
			DumpTag(pSb, "mIrDualAccrFixed", (object)mIrDualAccrFixed);
			DumpTag(pSb, "mIrHwMcParam", (object)mIrHwMcParam);
			DumpTag(pSb, "mIrNotionalInfo", (object)mIrNotionalInfo);
			DumpTag(pSb, "mIrTriggerRedemption", (object)mIrTriggerRedemption);

			DumpEnd(pSb);

			return pSb.ToString();
		}
	}
	/// <summary>
	/// Message 3815 uses M_IrEffSensTreeParam at 4600 and M_IrBdtParam at 4623, as
	/// M_IrSwapVanillaBdt does, and adds M_IrCancelable at 4624 and M_IrSingleAccrFixed at 4685.
	/// </summary>
	public class M_IrNoteSglRAccrCpBdt : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrBdtParam mIrBdtParam;
		public M_IrCancelable mIrCancelable;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrSingleAccrFixed mIrSingleAccrFixed;

		public M_IrNoteSglRAccrCpBdt()
		{
			m_iMsgNum = 3815;
			m_sMsgName = "M_IrNoteSglRAccrCpBdt";
		}

		/// <summary>
		/// Keys 4623 and 4624 are adjacent but carry different types. Swapping them in Load or
		/// ToMsg would hand each child the other's data.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			{
				mIrEffSensTreeParam = new M_IrEffSensTreeParam();
				mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			}

			{
				mIrBdtParam = new M_IrBdtParam();
				mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));
			}

			{
				mIrCancelable = new M_IrCancelable();
				mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			}

			{
				mIrNotionalInfo = new M_IrNotionalInfo();
				mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			}

			{
				mIrSingleAccrFixed = new M_IrSingleAccrFixed();
				mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
			}
		}
		/// <summary>
		/// M_IrSingleAccrFixed is written last because 4685 is this class's highest key. A field's
		/// place in the output follows its key.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pCMsg = new CMsg(m_iMsgNum);

			if(mIrEffSensTreeParam != null)
			{
				pCMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}

			if(mIrBdtParam != null)
			{
				pCMsg.SetValue(4623, mIrBdtParam.ToMsg());
			}

			if(mIrCancelable != null)
			{
				pCMsg.SetValue(4624, mIrCancelable.ToMsg());
			}

			if(mIrNotionalInfo != null)
			{
				pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if(mIrSingleAccrFixed != null)
			{
				pCMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
			}

			return pCMsg;
		}
		public override string ToString()
		{
			System.Text.StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(pSb, "mIrEffSensTreeParam", (object)mIrEffSensTreeParam);
			DumpTag(pSb, "mIrBdtParam", (object)mIrBdtParam);
			DumpTag(pSb, "mIrCancelable", (object)mIrCancelable);
			DumpTag(pSb, "mIrNotionalInfo", (object)mIrNotionalInfo);
			DumpTag(pSb, "mIrSingleAccrFixed", (object)mIrSingleAccrFixed);

			DumpEnd(pSb);

			return pSb.ToString();
		}
	}
	/// <summary>
	/// Message 3790 has the four fields of M_IrNoteVolFlterHwMc (3780) plus one more,
	/// M_IrFlipSwitching under 4648.
	/// </summary>
	public class M_IrNoteVolFlterFsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrFlipSwitching mIrFlipSwitching;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVolatility mIrVolatility;

		public M_IrNoteVolFlterFsHwMc()
		{
			m_iMsgNum = 3790;
			m_sMsgName = "M_IrNoteVolFlterFsHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			{
				mIrEffSensMcParam = new M_IrEffSensMcParam();
				mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			}

			{
				mIrFlipSwitching = new M_IrFlipSwitching();
				mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			}

			{
				mIrHwMcParam = new M_IrHwMcParam();
				mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			}

			{
				mIrNotionalInfo = new M_IrNotionalInfo();
				mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			}

			{
				mIrVolatility = new M_IrVolatility();
				mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
			}
		}
		/// <summary>
		/// Key 4648 is placed between 4599 and 4658 here, matching the read order in Load.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pCMsg = new CMsg(m_iMsgNum);

			if(mIrEffSensMcParam != null)
			{
				pCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}

			if(mIrFlipSwitching != null)
			{
				pCMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
			}

			if(mIrHwMcParam != null)
			{
				pCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}

			if(mIrNotionalInfo != null)
			{
				pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if(mIrVolatility != null)
			{
				pCMsg.SetValue(4704, mIrVolatility.ToMsg());
			}

			return pCMsg;
		}
		public override string ToString()
		{
			System.Text.StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(pSb, "mIrEffSensMcParam", (object)mIrEffSensMcParam);
			DumpTag(pSb, "mIrFlipSwitching", (object)mIrFlipSwitching);
			DumpTag(pSb, "mIrHwMcParam", (object)mIrHwMcParam);
			DumpTag(pSb, "mIrNotionalInfo", (object)mIrNotionalInfo);
			DumpTag(pSb, "mIrVolatility", (object)mIrVolatility);

			DumpEnd(pSb);

			return pSb.ToString();
		}
	}
	/// <summary>
	/// Message 3780 has four fields instead of five, so its ToMsg writes at most four keys: 4599,
	/// 4658, 4675 and 4704.
	/// </summary>
	public class M_IrNoteVolFlterHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVolatility mIrVolatility;

		public M_IrNoteVolFlterHwMc()
		{
			m_iMsgNum = 3780;
			m_sMsgName = "M_IrNoteVolFlterHwMc";
		}

		/// <summary>
		/// There are only four blocks, so any other key in the incoming message is not read by this
		/// class.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			{
				mIrEffSensMcParam = new M_IrEffSensMcParam();
				mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			}

			{
				mIrHwMcParam = new M_IrHwMcParam();
				mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			}

			{
				mIrNotionalInfo = new M_IrNotionalInfo();
				mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			}

			{
				mIrVolatility = new M_IrVolatility();
				mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
			}
		}
		public override CMsg ToMsg()
		{
			CMsg pCMsg = new CMsg(m_iMsgNum);

			if(mIrEffSensMcParam != null)
			{
				pCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}

			if(mIrHwMcParam != null)
			{
				pCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}

			if(mIrNotionalInfo != null)
			{
				pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if(mIrVolatility != null)
			{
				pCMsg.SetValue(4704, mIrVolatility.ToMsg());
			}

			return pCMsg;
		}
		public override string ToString()
		{
			System.Text.StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(pSb, "mIrEffSensMcParam", (object)mIrEffSensMcParam);
			DumpTag(pSb, "mIrHwMcParam", (object)mIrHwMcParam);
			DumpTag(pSb, "mIrNotionalInfo", (object)mIrNotionalInfo);
			DumpTag(pSb, "mIrVolatility", (object)mIrVolatility);

			DumpEnd(pSb);

			return pSb.ToString();
		}
	}

   /// <summary>
   /// Message 3777 pairs M_IrDualCondFloater (4641) with M_IrTriggerRedemption (4696), on top of
   /// the 4599, 4658 and 4675 entries.
   /// </summary>
   public class M_IrNoteDualCondFlterGrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrDualCondFloater mIrDualCondFloater;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerRedemption mIrTriggerRedemption;

		public M_IrNoteDualCondFlterGrHwMc()
		{
			m_iMsgNum = 3777;
			m_sMsgName = "M_IrNoteDualCondFlterGrHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			{
				mIrEffSensMcParam = new M_IrEffSensMcParam();
				mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			}

			{
				mIrDualCondFloater = new M_IrDualCondFloater();
				mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));
			}

			{
				mIrHwMcParam = new M_IrHwMcParam();
				mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			}

			{
				mIrNotionalInfo = new M_IrNotionalInfo();
				mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			}

			{
				mIrTriggerRedemption = new M_IrTriggerRedemption();
				mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
			}
		}
		/// <summary>
		/// A fresh instance that was never loaded produces a CMsg holding only number 3777, because
		/// every field starts null.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pCMsg = new CMsg(m_iMsgNum);

			if(mIrEffSensMcParam != null)
			{
				pCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}

			if(mIrDualCondFloater != null)
			{
				pCMsg.SetValue(4641, mIrDualCondFloater.ToMsg());
			}

			if(mIrHwMcParam != null)
			{
				pCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}

			if(mIrNotionalInfo != null)
			{
				pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if(mIrTriggerRedemption != null)
			{
				pCMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
			}

			return pCMsg;
		}
		public override string ToString()
		{
			System.Text.StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(pSb, "mIrEffSensMcParam", (object)mIrEffSensMcParam);
			DumpTag(pSb, "mIrDualCondFloater", (object)mIrDualCondFloater);
			DumpTag(pSb, "mIrHwMcParam", (object)mIrHwMcParam);
			DumpTag(pSb, "mIrNotionalInfo", (object)mIrNotionalInfo);
			DumpTag(pSb, "mIrTriggerRedemption", (object)mIrTriggerRedemption);

			DumpEnd(pSb);

			return pSb.ToString();
		}
	}
	/// <summary>
	/// Message 3764 is the only class here using M_IrHwTreeParam (4661). It pairs that type with
	/// M_IrEffSensTreeParam at 4600 rather than the 4599 and 4658 pair used by the classes carrying
	/// M_IrHwMcParam. It shares M_IrFlipSwitching at 4648 with message 3790.
	/// </summary>
	public class M_IrNoteCondFlterFsHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrCondFloater mIrCondFloater;
		public M_IrFlipSwitching mIrFlipSwitching;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;

		public M_IrNoteCondFlterFsHwTree()
		{
			m_iMsgNum = 3764;
			m_sMsgName = "M_IrNoteCondFlterFsHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			{
				mIrEffSensTreeParam = new M_IrEffSensTreeParam();
				mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			}

			{
				mIrCondFloater = new M_IrCondFloater();
				mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
			}

			{
				mIrFlipSwitching = new M_IrFlipSwitching();
				mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			}

			{
				mIrHwTreeParam = new M_IrHwTreeParam();
				mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			}

			{
				mIrNotionalInfo = new M_IrNotionalInfo();
				mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			}
		}
		/// <summary>
		/// M_IrNotionalInfo comes last here because 4675 is this class's highest key, while in
		/// other classes it sits in the middle. Its position follows the key, not the field.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pCMsg = new CMsg(m_iMsgNum);

			if(mIrEffSensTreeParam != null)
			{
				pCMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}

			if(mIrCondFloater != null)
			{
				pCMsg.SetValue(4626, mIrCondFloater.ToMsg());
			}

			if(mIrFlipSwitching != null)
			{
				pCMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
			}

			if(mIrHwTreeParam != null)
			{
				pCMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}

			if(mIrNotionalInfo != null)
			{
				pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			return pCMsg;
		}
		/// <summary>
		/// Labels follow field declaration order, which matches the key order used in Load and
		/// ToMsg of this class.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(pSb, "mIrEffSensTreeParam", (object)mIrEffSensTreeParam);
			DumpTag(pSb, "mIrCondFloater", (object)mIrCondFloater);
			DumpTag(pSb, "mIrFlipSwitching", (object)mIrFlipSwitching);
			DumpTag(pSb, "mIrHwTreeParam", (object)mIrHwTreeParam);
			DumpTag(pSb, "mIrNotionalInfo", (object)mIrNotionalInfo);

			DumpEnd(pSb);

			return pSb.ToString();
		}
	}
}
