/*
 * Nine message classes convert between a composite CMsg container and a typed object, each holding
 * five or six child message objects under fixed numeric keys. Each constructor writes the class's
 * own message number and name into inherited fields. Load compares the incoming message's number
 * with that one through CheckMsgNum, then builds a fresh child for every key and passes it the
 * value from GetMsgVal. ToMsg goes the other way and writes only the non-null children, and
 * ToString dumps every child through DumpBegin, DumpTag and DumpEnd. A child's key must match in
 * Load and ToMsg, or a round trip loses or misplaces that child.
 */
namespace talvelio {
	/// <summary>
	/// Msg Structure [ IrSwapFlterCombiGsHwTree (4054) ]
	/// </summary>
	public class M_IrSwapFlterCombiGsHwTree : CMsgBase {
		/// <summary>
		/// M_IrEffSensTreeParam [ IrEffSensTreeParam (4600) ] 
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam ;
		/// <summary>
		/// M_IrFloaterCombi [ IrFloaterCombi (4650) ] 
		/// </summary>
		public M_IrFloaterCombi mIrFloaterCombi ;
		/// <summary>
		/// M_IrHwTreeParam [ IrHwTreeParam (4661) ] 
		/// </summary>
		public M_IrHwTreeParam mIrHwTreeParam ;
		/// <summary>
		/// M_IrNotionalInfo [ IrNotionalInfo (4675) ] 
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo ;
		/// <summary>
		/// M_IrTriggerSwitching [ IrTriggerSwitching (4697) ] 
		/// </summary>
		public M_IrTriggerSwitching mIrTriggerSwitching ;
		/// <summary>
		/// M_IrVanillaB [ IrVanillaB (4700) ] 
		/// </summary>
		public M_IrVanillaB mIrVanillaB ;

		/// <summary>
		/// The number set here is used three ways: CheckMsgNum compares it with an incoming message
		/// in Load, ToMsg passes it to the new CMsg, and DumpBegin prints it beside the name.
		/// Changing it changes both which messages this class accepts and what it emits.
		/// </summary>
		public M_IrSwapFlterCombiGsHwTree () {
			m_iMsgNum = 4054 ;
			m_sMsgName = "M_IrSwapFlterCombiGsHwTree" ;
		}

		//	Load
		public override void Load ( CMsg p_pMsg ) {
			// A null message returns before anything is touched, so all six child fields keep
			// whatever they held before, including null on a freshly constructed object.
			if ( p_pMsg == null ) { return ; }

			// What happens on a mismatch is decided inside CheckMsgNum; the child loads below run
			// only once that call has returned.
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			// Every child is replaced with a new instance before loading, so Load never merges
			// into earlier children. After a Load with a non-null message, all six fields are
			// non-null whichever keys the message actually carried.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam ();
			mIrEffSensTreeParam.Load( p_pMsg.GetMsgVal( 4600 ) );
			mIrFloaterCombi = new M_IrFloaterCombi ();
			mIrFloaterCombi.Load( p_pMsg.GetMsgVal( 4650 ) );
			mIrHwTreeParam = new M_IrHwTreeParam ();
			mIrHwTreeParam.Load( p_pMsg.GetMsgVal( 4661 ) );
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load( p_pMsg.GetMsgVal( 4675 ) );
			mIrTriggerSwitching = new M_IrTriggerSwitching ();
			mIrTriggerSwitching.Load( p_pMsg.GetMsgVal( 4697 ) );
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load( p_pMsg.GetMsgVal( 4700 ) );

			return;
		}

		//	ToMsg
		public override CMsg ToMsg () {
			// The message is built from scratch on each call, and a child is written only when its
			// field is non-null. A freshly constructed object yields a message with number 4054
			// and no child keys, while one that went through a non-null Load writes all six keys.
			CMsg lcSelf = new CMsg ( m_iMsgNum );

			if ( mIrEffSensTreeParam != null ) {
				lcSelf.SetValue( 4600, mIrEffSensTreeParam.ToMsg() );
			}
			if ( mIrFloaterCombi != null ) {
				lcSelf.SetValue( 4650, mIrFloaterCombi.ToMsg() );
			}
			if ( mIrHwTreeParam != null ) {
				lcSelf.SetValue( 4661, mIrHwTreeParam.ToMsg() );
			}
			if ( mIrNotionalInfo != null ) {
				lcSelf.SetValue( 4675, mIrNotionalInfo.ToMsg() );
			}
			if ( mIrTriggerSwitching != null ) {
				lcSelf.SetValue( 4697, mIrTriggerSwitching.ToMsg() );
			}
			if ( mIrVanillaB != null ) {
				lcSelf.SetValue( 4700, mIrVanillaB.ToMsg() );
			}

			return lcSelf ;
		}

		//	ToString
		public override string ToString () {
			// The tag strings are typed by hand and must be renamed along with the fields.
			// Children are dumped in the same key order used by Load and ToMsg, and null ones are
			// passed to DumpTag unchanged.
			System.Text.StringBuilder lcSb = DumpBegin ( m_iMsgNum, m_sMsgName );

			DumpTag( lcSb, "mIrEffSensTreeParam", mIrEffSensTreeParam );
			DumpTag( lcSb, "mIrFloaterCombi", mIrFloaterCombi );
			DumpTag( lcSb, "mIrHwTreeParam", mIrHwTreeParam );
			DumpTag( lcSb, "mIrNotionalInfo", mIrNotionalInfo );
			DumpTag( lcSb, "mIrTriggerSwitching", mIrTriggerSwitching );
			DumpTag( lcSb, "mIrVanillaB", mIrVanillaB );

			DumpEnd( lcSb );

			return lcSb.ToString();
		}

	}


	/// <summary>
	/// Msg Structure [ IrSwapDualRAccrGsHwMc (4033) ]
	/// </summary>
	public class M_IrSwapDualRAccrGsHwMc : CMsgBase {
		/// <summary>
		/// M_IrEffSensMcParam [ IrEffSensMcParam (4599) ] 
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam ;
		/// <summary>
		/// M_IrDualAccrFixed [ IrDualAccrFixed (4635) ] 
		/// </summary>
		public M_IrDualAccrFixed mIrDualAccrFixed ;
		/// <summary>
		/// M_IrHwMcParam [ IrHwMcParam (4658) ] 
		/// </summary>
		public M_IrHwMcParam mIrHwMcParam ;
		/// <summary>
		/// M_IrNotionalInfo [ IrNotionalInfo (4675) ] 
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo ;
		/// <summary>
		/// M_IrTriggerSwitching [ IrTriggerSwitching (4697) ] 
		/// </summary>
		public M_IrTriggerSwitching mIrTriggerSwitching ;
		/// <summary>
		/// M_IrVanillaB [ IrVanillaB (4700) ] 
		/// </summary>
		public M_IrVanillaB mIrVanillaB ;

		/// <summary>
		/// This class and M_IrSwapDualRAccrTrHwMc (4031) differ only in their fifth child: 4697
		/// here, 4693 there. The number set here is therefore the only thing CheckMsgNum can use to
		/// tell their messages apart.
		/// </summary>
		public M_IrSwapDualRAccrGsHwMc () {
			m_iMsgNum = 4033;
			m_sMsgName = "M_IrSwapDualRAccrGsHwMc";
		}

		//	Load
		public override void Load ( CMsg p_pMsg ) {
			// Null input leaves the fields as they were, so a caller that needs them cleared must
			// set them to null itself.
			if ( p_pMsg == null ) { return ; }

			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			// Keys 4599 and 4658 are read by the classes whose child types carry Mc in their
			// names, while the tree classes read 4600 and 4661. Copying a block between the two
			// families needs both the key and the field type changed.
			mIrEffSensMcParam = new M_IrEffSensMcParam ();
			mIrEffSensMcParam.Load( p_pMsg.GetMsgVal( 4599 ) );
			mIrDualAccrFixed = new M_IrDualAccrFixed ();
			mIrDualAccrFixed.Load( p_pMsg.GetMsgVal( 4635 ) );
			mIrHwMcParam = new M_IrHwMcParam ();
			mIrHwMcParam.Load( p_pMsg.GetMsgVal( 4658 ) );
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load( p_pMsg.GetMsgVal( 4675 ) );
			mIrTriggerSwitching = new M_IrTriggerSwitching ();
			mIrTriggerSwitching.Load( p_pMsg.GetMsgVal( 4697 ) );
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load( p_pMsg.GetMsgVal( 4700 ) );

			return;
		}

		//	ToMsg
		public override CMsg ToMsg () {
			CMsg lcSelf = new CMsg ( m_iMsgNum );

			// Each guarded SetValue keeps a null child out of the message entirely instead of
			// writing a null value under its key.
			if ( mIrEffSensMcParam != null ) {
				lcSelf.SetValue( 4599, mIrEffSensMcParam.ToMsg() );
			}
			if ( mIrDualAccrFixed != null ) {
				lcSelf.SetValue( 4635, mIrDualAccrFixed.ToMsg() );
			}
			if ( mIrHwMcParam != null ) {
				lcSelf.SetValue( 4658, mIrHwMcParam.ToMsg() );
			}
			if ( mIrNotionalInfo != null ) {
				lcSelf.SetValue( 4675, mIrNotionalInfo.ToMsg() );
			}
			if ( mIrTriggerSwitching != null ) {
				lcSelf.SetValue( 4697, mIrTriggerSwitching.ToMsg() );
			}
			if ( mIrVanillaB != null ) {
				lcSelf.SetValue( 4700, mIrVanillaB.ToMsg() );
			}

			return lcSelf ;
		}

		//	ToString
		public override string ToString () {
			// DumpBegin supplies the builder that each DumpTag appends to, and DumpEnd runs before
			// the builder is turned into the returned string.
			System.Text.StringBuilder lcSb = DumpBegin ( m_iMsgNum, m_sMsgName );

			DumpTag( lcSb, "mIrEffSensMcParam", mIrEffSensMcParam );
			DumpTag( lcSb, "mIrDualAccrFixed", mIrDualAccrFixed );
			DumpTag( lcSb, "mIrHwMcParam", mIrHwMcParam );
			DumpTag( lcSb, "mIrNotionalInfo", mIrNotionalInfo );
			DumpTag( lcSb, "mIrTriggerSwitching", mIrTriggerSwitching );
			DumpTag( lcSb, "mIrVanillaB", mIrVanillaB );

			DumpEnd( lcSb );

			return lcSb.ToString();
		}

	}


	/// <summary>
	/// Msg Structure [ IrSwapDualRAccrTrHwMc (4031) ]
	/// </summary>
	public class M_IrSwapDualRAccrTrHwMc : CMsgBase {
		/// <summary>
		/// M_IrEffSensMcParam [ IrEffSensMcParam (4599) ] 
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam ;
		/// <summary>
		/// M_IrDualAccrFixed [ IrDualAccrFixed (4635) ] 
		/// </summary>
		public M_IrDualAccrFixed mIrDualAccrFixed ;
		/// <summary>
		/// M_IrHwMcParam [ IrHwMcParam (4658) ] 
		/// </summary>
		public M_IrHwMcParam mIrHwMcParam ;
		/// <summary>
		/// M_IrNotionalInfo [ IrNotionalInfo (4675) ] 
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo ;
		/// <summary>
		/// M_IrTargetRedemption [ IrTargetRedemption (4693) ] 
		/// </summary>
		public M_IrTargetRedemption mIrTargetRedemption ;
		/// <summary>
		/// M_IrVanillaB [ IrVanillaB (4700) ] 
		/// </summary>
		public M_IrVanillaB mIrVanillaB ;

		/// <summary>
		/// Apart from its number, its name and the 4693 child, this class has the same layout as
		/// M_IrSwapDualRAccrGsHwMc. A message from one therefore gives CheckMsgNum differing
		/// numbers in the other, even though five of the six keys coincide.
		/// </summary>
		public M_IrSwapDualRAccrTrHwMc () {
			m_iMsgNum = 4031;
			m_sMsgName = "M_IrSwapDualRAccrTrHwMc";
		}

		//	Load
		public override void Load ( CMsg p_pMsg ) {
			if ( p_pMsg == null ) { return ; }

			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			mIrEffSensMcParam = new M_IrEffSensMcParam ();
			mIrEffSensMcParam.Load( p_pMsg.GetMsgVal( 4599 ) );
			mIrDualAccrFixed = new M_IrDualAccrFixed ();
			mIrDualAccrFixed.Load( p_pMsg.GetMsgVal( 4635 ) );
			mIrHwMcParam = new M_IrHwMcParam ();
			mIrHwMcParam.Load( p_pMsg.GetMsgVal( 4658 ) );
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load( p_pMsg.GetMsgVal( 4675 ) );
			// This fifth slot reads key 4693, where the 4033 class reads 4697, so the field type
			// and the key must change together.
			mIrTargetRedemption = new M_IrTargetRedemption ();
			mIrTargetRedemption.Load( p_pMsg.GetMsgVal( 4693 ) );
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load( p_pMsg.GetMsgVal( 4700 ) );

			return;
		}

		//	ToMsg
		public override CMsg ToMsg () {
			// Fields left null, for example after constructing without Load, are simply absent
			// from the result. A later Load of that result then still creates a default child for
			// each absent key.
			CMsg lcSelf = new CMsg ( m_iMsgNum );

			if ( mIrEffSensMcParam != null ) {
				lcSelf.SetValue( 4599, mIrEffSensMcParam.ToMsg() );
			}
			if ( mIrDualAccrFixed != null ) {
				lcSelf.SetValue( 4635, mIrDualAccrFixed.ToMsg() );
			}
			if ( mIrHwMcParam != null ) {
				lcSelf.SetValue( 4658, mIrHwMcParam.ToMsg() );
			}
			if ( mIrNotionalInfo != null ) {
				lcSelf.SetValue( 4675, mIrNotionalInfo.ToMsg() );
			}
			// This guard and the matching GetMsgVal call in Load use the same key 4693, which
			// keeps the target-redemption child in place across a ToMsg and Load round trip.
			if ( mIrTargetRedemption != null ) {
				lcSelf.SetValue( 4693, mIrTargetRedemption.ToMsg() );
			}
			if ( mIrVanillaB != null ) {
				lcSelf.SetValue( 4700, mIrVanillaB.ToMsg() );
			}

			return lcSelf ;
		}

		//	ToString
		public override string ToString () {
			// The six DumpTag calls follow the declaration order of the fields, so a new field
			// needs a tag here as well as entries in Load and ToMsg.
			System.Text.StringBuilder lcSb = DumpBegin ( m_iMsgNum, m_sMsgName );

			DumpTag( lcSb, "mIrEffSensMcParam", mIrEffSensMcParam );
			DumpTag( lcSb, "mIrDualAccrFixed", mIrDualAccrFixed );
			DumpTag( lcSb, "mIrHwMcParam", mIrHwMcParam );
			DumpTag( lcSb, "mIrNotionalInfo", mIrNotionalInfo );
			DumpTag( lcSb, "mIrTargetRedemption", mIrTargetRedemption );
			DumpTag( lcSb, "mIrVanillaB", mIrVanillaB );

			DumpEnd( lcSb );

			return lcSb.ToString();
		}

	}


	/// <summary>
	/// Msg Structure [ IrSwapDualRAccrFsHwTree (4027) ]
	/// </summary>
	public class M_IrSwapDualRAccrFsHwTree : CMsgBase {
		/// <summary>
		/// M_IrEffSensTreeParam [ IrEffSensTreeParam (4600) ] 
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam ;
		/// <summary>
		/// M_IrDualAccrFixed [ IrDualAccrFixed (4635) ] 
		/// </summary>
		public M_IrDualAccrFixed mIrDualAccrFixed ;
		/// <summary>
		/// M_IrFlipSwitching [ IrFlipSwitching (4648) ] 
		/// </summary>
		public M_IrFlipSwitching mIrFlipSwitching ;
		/// <summary>
		/// M_IrHwTreeParam [ IrHwTreeParam (4661) ] 
		/// </summary>
		public M_IrHwTreeParam mIrHwTreeParam ;
		/// <summary>
		/// M_IrNotionalInfo [ IrNotionalInfo (4675) ] 
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo ;
		/// <summary>
		/// M_IrVanillaB [ IrVanillaB (4700) ] 
		/// </summary>
		public M_IrVanillaB mIrVanillaB ;

		/// <summary>
		/// Number 4027 feeds CheckMsgNum, the CMsg created in ToMsg and the dump header, so it must
		/// stay unique among these classes for the check to separate their messages.
		/// </summary>
		public M_IrSwapDualRAccrFsHwTree () {
			m_iMsgNum = 4027 ;
			m_sMsgName = "M_IrSwapDualRAccrFsHwTree" ;
		}

		//	Load
		public override void Load ( CMsg p_pMsg ) {
			// On null the method returns at once and CheckMsgNum is not called, so a null message
			// is never reported as a mismatch.
			if ( p_pMsg == null ) { return ; }

			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			mIrEffSensTreeParam = new M_IrEffSensTreeParam ();
			mIrEffSensTreeParam.Load( p_pMsg.GetMsgVal( 4600 ) );
			mIrDualAccrFixed = new M_IrDualAccrFixed ();
			mIrDualAccrFixed.Load( p_pMsg.GetMsgVal( 4635 ) );
			// Key 4648 and the M_IrFlipSwitching type also appear in M_IrSwapAvgVolFlterFsHwMc;
			// the two classes share only this child and keys 4675 and 4700.
			mIrFlipSwitching = new M_IrFlipSwitching ();
			mIrFlipSwitching.Load( p_pMsg.GetMsgVal( 4648 ) );
			mIrHwTreeParam = new M_IrHwTreeParam ();
			mIrHwTreeParam.Load( p_pMsg.GetMsgVal( 4661 ) );
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load( p_pMsg.GetMsgVal( 4675 ) );
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load( p_pMsg.GetMsgVal( 4700 ) );

			return;
		}

		//	ToMsg
		public override CMsg ToMsg () {
			// The children are written in ascending key order, 4600 through 4700, matching the
			// order of reads in Load.
			CMsg lcSelf = new CMsg ( m_iMsgNum );

			if ( mIrEffSensTreeParam != null ) {
				lcSelf.SetValue( 4600, mIrEffSensTreeParam.ToMsg() );
			}
			if ( mIrDualAccrFixed != null ) {
				lcSelf.SetValue( 4635, mIrDualAccrFixed.ToMsg() );
			}
			if ( mIrFlipSwitching != null ) {
				lcSelf.SetValue( 4648, mIrFlipSwitching.ToMsg() );
			}
			if ( mIrHwTreeParam != null ) {
				lcSelf.SetValue( 4661, mIrHwTreeParam.ToMsg() );
			}
			if ( mIrNotionalInfo != null ) {
				lcSelf.SetValue( 4675, mIrNotionalInfo.ToMsg() );
			}
			if ( mIrVanillaB != null ) {
				lcSelf.SetValue( 4700, mIrVanillaB.ToMsg() );
			}

			return lcSelf ;
		}

		//	ToString
		public override string ToString () {
			// Tags are labelled with field names, not keys, so the dump does not show which
			// numeric key each child travels under.
			System.Text.StringBuilder lcSb = DumpBegin ( m_iMsgNum, m_sMsgName );

			DumpTag( lcSb, "mIrEffSensTreeParam", mIrEffSensTreeParam );
			DumpTag( lcSb, "mIrDualAccrFixed", mIrDualAccrFixed );
			DumpTag( lcSb, "mIrFlipSwitching", mIrFlipSwitching );
			DumpTag( lcSb, "mIrHwTreeParam", mIrHwTreeParam );
			DumpTag( lcSb, "mIrNotionalInfo", mIrNotionalInfo );
			DumpTag( lcSb, "mIrVanillaB", mIrVanillaB );

			DumpEnd( lcSb );

			return lcSb.ToString();
		}

	}


	/// <summary>
	/// Msg Structure [ IrSwapSglRAccrAvgFlterGrHwTree (4019) ]
	/// </summary>
	public class M_IrSwapSglRAccrAvgFlterGrHwTree : CMsgBase {
		/// <summary>
		/// M_IrEffSensTreeParam [ IrEffSensTreeParam (4600) ] 
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam ;
		/// <summary>
		/// M_IrHwTreeParam [ IrHwTreeParam (4661) ] 
		/// </summary>
		public M_IrHwTreeParam mIrHwTreeParam ;
		/// <summary>
		/// M_IrNotionalInfo [ IrNotionalInfo (4675) ] 
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo ;
		/// <summary>
		/// M_IrSingleAccrAvg [ IrSingleAccrAvg (4682) ] 
		/// </summary>
		public M_IrSingleAccrAvg mIrSingleAccrAvg ;
		/// <summary>
		/// M_IrTriggerRedemption [ IrTriggerRedemption (4696) ] 
		/// </summary>
		public M_IrTriggerRedemption mIrTriggerRedemption ;
		/// <summary>
		/// M_IrVanillaB [ IrVanillaB (4700) ] 
		/// </summary>
		public M_IrVanillaB mIrVanillaB ;

		/// <summary>
		/// This class is the only one here whose children include M_IrSingleAccrAvg.
		/// </summary>
		public M_IrSwapSglRAccrAvgFlterGrHwTree () {
			m_iMsgNum = 4019 ;
			m_sMsgName = "M_IrSwapSglRAccrAvgFlterGrHwTree" ;
		}

		//	Load
		public override void Load ( CMsg p_pMsg ) {
			// A null message skips both the number check and every child load, so all six fields
			// keep their earlier values.
			if ( p_pMsg == null ) { return ; }

			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			mIrEffSensTreeParam = new M_IrEffSensTreeParam ();
			mIrEffSensTreeParam.Load( p_pMsg.GetMsgVal( 4600 ) );
			mIrHwTreeParam = new M_IrHwTreeParam ();
			mIrHwTreeParam.Load( p_pMsg.GetMsgVal( 4661 ) );
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load( p_pMsg.GetMsgVal( 4675 ) );
			// Key 4682 is read into a brand-new M_IrSingleAccrAvg, so any earlier child object
			// held in this field is dropped, not updated.
			mIrSingleAccrAvg = new M_IrSingleAccrAvg ();
			mIrSingleAccrAvg.Load( p_pMsg.GetMsgVal( 4682 ) );
			// Key 4696 is the trigger-redemption child that this class shares with
			// M_IrSwapCondFlterGrHwTree.
			mIrTriggerRedemption = new M_IrTriggerRedemption ();
			mIrTriggerRedemption.Load( p_pMsg.GetMsgVal( 4696 ) );
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load( p_pMsg.GetMsgVal( 4700 ) );

			return;
		}

		//	ToMsg
		public override CMsg ToMsg () {
			// After a non-null Load, every field is set, so this produces all six keys; only
			// fields a caller has set to null since then are left out.
			CMsg lcSelf = new CMsg ( m_iMsgNum );

			if ( mIrEffSensTreeParam != null ) {
				lcSelf.SetValue( 4600, mIrEffSensTreeParam.ToMsg() );
			}
			if ( mIrHwTreeParam != null ) {
				lcSelf.SetValue( 4661, mIrHwTreeParam.ToMsg() );
			}
			if ( mIrNotionalInfo != null ) {
				lcSelf.SetValue( 4675, mIrNotionalInfo.ToMsg() );
			}
			if ( mIrSingleAccrAvg != null ) {
				lcSelf.SetValue( 4682, mIrSingleAccrAvg.ToMsg() );
			}
			if ( mIrTriggerRedemption != null ) {
				lcSelf.SetValue( 4696, mIrTriggerRedemption.ToMsg() );
			}
			if ( mIrVanillaB != null ) {
				lcSelf.SetValue( 4700, mIrVanillaB.ToMsg() );
			}

			return lcSelf ;
		}

		//	ToString
		public override string ToString () {
			// A field that is null at dump time is still passed to DumpTag by name, so the dump
			// lists all six tags whatever state the object is in.
			System.Text.StringBuilder lcSb = DumpBegin ( m_iMsgNum, m_sMsgName );

			DumpTag( lcSb, "mIrEffSensTreeParam", mIrEffSensTreeParam );
			DumpTag( lcSb, "mIrHwTreeParam", mIrHwTreeParam );
			DumpTag( lcSb, "mIrNotionalInfo", mIrNotionalInfo );
			DumpTag( lcSb, "mIrSingleAccrAvg", mIrSingleAccrAvg );
			DumpTag( lcSb, "mIrTriggerRedemption", mIrTriggerRedemption );
			DumpTag( lcSb, "mIrVanillaB", mIrVanillaB );

			DumpEnd( lcSb );

			return lcSb.ToString();
		}

	}


	/// <summary>
	/// Msg Structure [ IrSwapAvgVolFlterFsHwMc (3980) ]
	/// </summary>
	public class M_IrSwapAvgVolFlterFsHwMc : CMsgBase {
		/// <summary>
		/// M_IrEffSensMcParam [ IrEffSensMcParam (4599) ] 
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam ;
		/// <summary>
		/// M_IrAvgVolatility [ IrAvgVolatility (4620) ] 
		/// </summary>
		public M_IrAvgVolatility mIrAvgVolatility ;
		/// <summary>
		/// M_IrFlipSwitching [ IrFlipSwitching (4648) ] 
		/// </summary>
		public M_IrFlipSwitching mIrFlipSwitching ;
		/// <summary>
		/// M_IrHwMcParam [ IrHwMcParam (4658) ] 
		/// </summary>
		public M_IrHwMcParam mIrHwMcParam ;
		/// <summary>
		/// M_IrNotionalInfo [ IrNotionalInfo (4675) ] 
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo ;
		/// <summary>
		/// M_IrVanillaB [ IrVanillaB (4700) ] 
		/// </summary>
		public M_IrVanillaB mIrVanillaB ;

		/// <summary>
		/// Number 3980 identifies this layout to CheckMsgNum and to the CMsg created in ToMsg.
		/// </summary>
		public M_IrSwapAvgVolFlterFsHwMc () {
			m_iMsgNum = 3980 ;
			m_sMsgName = "M_IrSwapAvgVolFlterFsHwMc" ;
		}

		//	Load
		public override void Load ( CMsg p_pMsg ) {
			// Returning here leaves any previous children in place, so reusing one object for
			// several messages only resets it when the next message is non-null.
			if ( p_pMsg == null ) { return ; }

			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			mIrEffSensMcParam = new M_IrEffSensMcParam ();
			mIrEffSensMcParam.Load( p_pMsg.GetMsgVal( 4599 ) );
			// Key 4620 holding M_IrAvgVolatility appears only in this class, sitting between the
			// Mc parameter key 4599 and the flip-switching key 4648.
			mIrAvgVolatility = new M_IrAvgVolatility ();
			mIrAvgVolatility.Load( p_pMsg.GetMsgVal( 4620 ) );
			mIrFlipSwitching = new M_IrFlipSwitching ();
			mIrFlipSwitching.Load( p_pMsg.GetMsgVal( 4648 ) );
			mIrHwMcParam = new M_IrHwMcParam ();
			mIrHwMcParam.Load( p_pMsg.GetMsgVal( 4658 ) );
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load( p_pMsg.GetMsgVal( 4675 ) );
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load( p_pMsg.GetMsgVal( 4700 ) );

			return;
		}

		//	ToMsg
		public override CMsg ToMsg () {
			// A child is serialised by its own ToMsg and nested under its key, so the result is a
			// tree of CMsg values rooted at message 3980.
			CMsg lcSelf = new CMsg ( m_iMsgNum );

			if ( mIrEffSensMcParam != null ) {
				lcSelf.SetValue( 4599, mIrEffSensMcParam.ToMsg() );
			}
			if ( mIrAvgVolatility != null ) {
				lcSelf.SetValue( 4620, mIrAvgVolatility.ToMsg() );
			}
			if ( mIrFlipSwitching != null ) {
				lcSelf.SetValue( 4648, mIrFlipSwitching.ToMsg() );
			}
			if ( mIrHwMcParam != null ) {
				lcSelf.SetValue( 4658, mIrHwMcParam.ToMsg() );
			}
			if ( mIrNotionalInfo != null ) {
				lcSelf.SetValue( 4675, mIrNotionalInfo.ToMsg() );
			}
			if ( mIrVanillaB != null ) {
				lcSelf.SetValue( 4700, mIrVanillaB.ToMsg() );
			}

			return lcSelf ;
		}

		//	ToString
		public override string ToString () {
			// The dump order matches the declaration order, so comparing two dumps line by line
			// lines up the same children.
			System.Text.StringBuilder lcSb = DumpBegin ( m_iMsgNum, m_sMsgName );

			DumpTag( lcSb, "mIrEffSensMcParam", mIrEffSensMcParam );
			DumpTag( lcSb, "mIrAvgVolatility", mIrAvgVolatility );
			DumpTag( lcSb, "mIrFlipSwitching", mIrFlipSwitching );
			DumpTag( lcSb, "mIrHwMcParam", mIrHwMcParam );
			DumpTag( lcSb, "mIrNotionalInfo", mIrNotionalInfo );
			DumpTag( lcSb, "mIrVanillaB", mIrVanillaB );

			DumpEnd( lcSb );

			return lcSb.ToString();
		}

	}


	/// <summary>
	/// Msg Structure [ IrSwapCondFlterGrHwTree (3941) ]
	/// </summary>
	public class M_IrSwapCondFlterGrHwTree : CMsgBase {
		/// <summary>
		/// M_IrEffSensTreeParam [ IrEffSensTreeParam (4600) ] 
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam ;
		/// <summary>
		/// M_IrCondFloater [ IrCondFloater (4626) ] 
		/// </summary>
		public M_IrCondFloater mIrCondFloater ;
		/// <summary>
		/// M_IrHwTreeParam [ IrHwTreeParam (4661) ] 
		/// </summary>
		public M_IrHwTreeParam mIrHwTreeParam ;
		/// <summary>
		/// M_IrNotionalInfo [ IrNotionalInfo (4675) ] 
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo ;
		/// <summary>
		/// M_IrTriggerRedemption [ IrTriggerRedemption (4696) ] 
		/// </summary>
		public M_IrTriggerRedemption mIrTriggerRedemption ;
		/// <summary>
		/// M_IrVanillaB [ IrVanillaB (4700) ] 
		/// </summary>
		public M_IrVanillaB mIrVanillaB ;

		/// <summary>
		/// Number 3941 is what CheckMsgNum compares against, and it becomes the number of every
		/// message this class emits.
		/// </summary>
		public M_IrSwapCondFlterGrHwTree () {
			m_iMsgNum = 3941 ;
			m_sMsgName = "M_IrSwapCondFlterGrHwTree" ;
		}

		//	Load
		public override void Load ( CMsg p_pMsg ) {
			// Null input returns before the number check, so only non-null messages are compared
			// with 3941.
			if ( p_pMsg == null ) { return ; }

			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			mIrEffSensTreeParam = new M_IrEffSensTreeParam ();
			mIrEffSensTreeParam.Load( p_pMsg.GetMsgVal( 4600 ) );
			// Key 4626 holding M_IrCondFloater occurs only in this class; the other five keys are
			// the same ones used by M_IrSwapSglRAccrAvgFlterGrHwTree.
			mIrCondFloater = new M_IrCondFloater ();
			mIrCondFloater.Load( p_pMsg.GetMsgVal( 4626 ) );
			mIrHwTreeParam = new M_IrHwTreeParam ();
			mIrHwTreeParam.Load( p_pMsg.GetMsgVal( 4661 ) );
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load( p_pMsg.GetMsgVal( 4675 ) );
			mIrTriggerRedemption = new M_IrTriggerRedemption ();
			mIrTriggerRedemption.Load( p_pMsg.GetMsgVal( 4696 ) );
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load( p_pMsg.GetMsgVal( 4700 ) );

			return;
		}

		//	ToMsg
		public override CMsg ToMsg () {
			// Fields are checked one by one, so a partly filled object emits a message holding
			// only the keys of its non-null children.
			CMsg lcSelf = new CMsg ( m_iMsgNum );

			if ( mIrEffSensTreeParam != null ) {
				lcSelf.SetValue( 4600, mIrEffSensTreeParam.ToMsg() );
			}
			if ( mIrCondFloater != null ) {
				lcSelf.SetValue( 4626, mIrCondFloater.ToMsg() );
			}
			if ( mIrHwTreeParam != null ) {
				lcSelf.SetValue( 4661, mIrHwTreeParam.ToMsg() );
			}
			if ( mIrNotionalInfo != null ) {
				lcSelf.SetValue( 4675, mIrNotionalInfo.ToMsg() );
			}
			if ( mIrTriggerRedemption != null ) {
				lcSelf.SetValue( 4696, mIrTriggerRedemption.ToMsg() );
			}
			if ( mIrVanillaB != null ) {
				lcSelf.SetValue( 4700, mIrVanillaB.ToMsg() );
			}

			return lcSelf ;
		}

		//	ToString
		public override string ToString () {
			// The builder from DumpBegin is reused by every DumpTag call and finished by DumpEnd
			// before ToString is taken.
			System.Text.StringBuilder lcSb = DumpBegin ( m_iMsgNum, m_sMsgName );

			DumpTag( lcSb, "mIrEffSensTreeParam", mIrEffSensTreeParam );
			DumpTag( lcSb, "mIrCondFloater", mIrCondFloater );
			DumpTag( lcSb, "mIrHwTreeParam", mIrHwTreeParam );
			DumpTag( lcSb, "mIrNotionalInfo", mIrNotionalInfo );
			DumpTag( lcSb, "mIrTriggerRedemption", mIrTriggerRedemption );
			DumpTag( lcSb, "mIrVanillaB", mIrVanillaB );

			DumpEnd( lcSb );

			return lcSb.ToString();
		}

	}


	/// <summary>
	/// Msg Structure [ IrSwapLowFlterCpHwTree (3933) ]
	/// </summary>
	public class M_IrSwapLowFlterCpHwTree : CMsgBase {
		/// <summary>
		/// M_IrEffSensTreeParam [ IrEffSensTreeParam (4600) ] 
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam ;
		/// <summary>
		/// M_IrCancelable [ IrCancelable (4624) ] 
		/// </summary>
		public M_IrCancelable mIrCancelable ;
		/// <summary>
		/// M_IrHwTreeParam [ IrHwTreeParam (4661) ] 
		/// </summary>
		public M_IrHwTreeParam mIrHwTreeParam ;
		/// <summary>
		/// M_IrLowest [ IrLowest (4662) ] 
		/// </summary>
		public M_IrLowest mIrLowest ;
		/// <summary>
		/// M_IrNotionalInfo [ IrNotionalInfo (4675) ] 
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo ;
		/// <summary>
		/// M_IrVanillaB [ IrVanillaB (4700) ] 
		/// </summary>
		public M_IrVanillaB mIrVanillaB ;

		/// <summary>
		/// Number 3933 is written into the inherited fields that Load, ToMsg and ToString all read,
		/// so it needs changing in this one place only.
		/// </summary>
		public M_IrSwapLowFlterCpHwTree () {
			m_iMsgNum = 3933 ;
			m_sMsgName = "M_IrSwapLowFlterCpHwTree" ;
		}

		//	Load
		public override void Load ( CMsg p_pMsg ) {
			// With a null message nothing is checked or replaced, and the method simply returns.
			if ( p_pMsg == null ) { return ; }

			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			mIrEffSensTreeParam = new M_IrEffSensTreeParam ();
			mIrEffSensTreeParam.Load( p_pMsg.GetMsgVal( 4600 ) );
			mIrCancelable = new M_IrCancelable ();
			mIrCancelable.Load( p_pMsg.GetMsgVal( 4624 ) );
			mIrHwTreeParam = new M_IrHwTreeParam ();
			mIrHwTreeParam.Load( p_pMsg.GetMsgVal( 4661 ) );
			// Key 4662 holding M_IrLowest comes right after the Hw tree parameter key 4661 and
			// appears only in this class.
			mIrLowest = new M_IrLowest ();
			mIrLowest.Load( p_pMsg.GetMsgVal( 4662 ) );
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load( p_pMsg.GetMsgVal( 4675 ) );
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load( p_pMsg.GetMsgVal( 4700 ) );

			return;
		}

		//	ToMsg
		public override CMsg ToMsg () {
			// For any field that is non-null, the call to its own ToMsg runs only inside its
			// guard, so a null field is never dereferenced here.
			CMsg lcSelf = new CMsg ( m_iMsgNum );

			if ( mIrEffSensTreeParam != null ) {
				lcSelf.SetValue( 4600, mIrEffSensTreeParam.ToMsg() );
			}
			if ( mIrCancelable != null ) {
				lcSelf.SetValue( 4624, mIrCancelable.ToMsg() );
			}
			if ( mIrHwTreeParam != null ) {
				lcSelf.SetValue( 4661, mIrHwTreeParam.ToMsg() );
			}
			if ( mIrLowest != null ) {
				lcSelf.SetValue( 4662, mIrLowest.ToMsg() );
			}
			if ( mIrNotionalInfo != null ) {
				lcSelf.SetValue( 4675, mIrNotionalInfo.ToMsg() );
			}
			if ( mIrVanillaB != null ) {
				lcSelf.SetValue( 4700, mIrVanillaB.ToMsg() );
			}

			return lcSelf ;
		}

		//	ToString
		public override string ToString () {
			// Six tags are dumped, including mIrCancelable, which this class shares with
			// M_IrNoteFlterCombiCpHwTree.
			System.Text.StringBuilder lcSb = DumpBegin ( m_iMsgNum, m_sMsgName );

			DumpTag( lcSb, "mIrEffSensTreeParam", mIrEffSensTreeParam );
			DumpTag( lcSb, "mIrCancelable", mIrCancelable );
			DumpTag( lcSb, "mIrHwTreeParam", mIrHwTreeParam );
			DumpTag( lcSb, "mIrLowest", mIrLowest );
			DumpTag( lcSb, "mIrNotionalInfo", mIrNotionalInfo );
			DumpTag( lcSb, "mIrVanillaB", mIrVanillaB );

			DumpEnd( lcSb );

			return lcSb.ToString();
		}

	}


	/// <summary>
	/// Msg Structure [ IrNoteFlterCombiCpHwTree (3873) ]
	/// </summary>
	public class M_IrNoteFlterCombiCpHwTree : CMsgBase {
		/// <summary>
		/// M_IrEffSensTreeParam [ IrEffSensTreeParam (4600) ] 
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam ;
		/// <summary>
		/// M_IrCancelable [ IrCancelable (4624) ] 
		/// </summary>
		public M_IrCancelable mIrCancelable ;
		/// <summary>
		/// M_IrFloaterCombi [ IrFloaterCombi (4650) ] 
		/// </summary>
		public M_IrFloaterCombi mIrFloaterCombi ;
		/// <summary>
		/// M_IrHwTreeParam [ IrHwTreeParam (4661) ] 
		/// </summary>
		public M_IrHwTreeParam mIrHwTreeParam ;
		/// <summary>
		/// M_IrNotionalInfo [ IrNotionalInfo (4675) ] 
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo ;

		/// <summary>
		/// Unlike the other eight classes, this one has five children and no key 4700, so its
		/// messages carry no M_IrVanillaB value.
		/// </summary>
		public M_IrNoteFlterCombiCpHwTree () {
			m_iMsgNum = 3873 ;
			m_sMsgName = "M_IrNoteFlterCombiCpHwTree" ;
		}

		//	Load
		public override void Load ( CMsg p_pMsg ) {
			// A null message leaves the five fields as they were and skips the CheckMsgNum call.
			if ( p_pMsg == null ) { return ; }

			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			// The keys read here, 4600, 4624, 4650, 4661 and 4675, are all shared with other
			// classes in this namespace; only the combination and the number 3873 are specific to
			// this one.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam ();
			mIrEffSensTreeParam.Load( p_pMsg.GetMsgVal( 4600 ) );
			mIrCancelable = new M_IrCancelable ();
			mIrCancelable.Load( p_pMsg.GetMsgVal( 4624 ) );
			mIrFloaterCombi = new M_IrFloaterCombi ();
			mIrFloaterCombi.Load( p_pMsg.GetMsgVal( 4650 ) );
			mIrHwTreeParam = new M_IrHwTreeParam ();
			mIrHwTreeParam.Load( p_pMsg.GetMsgVal( 4661 ) );
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load( p_pMsg.GetMsgVal( 4675 ) );

			return;
		}

		//	ToMsg
		public override CMsg ToMsg () {
			// At most five keys are written. A key 4700 in a message loaded earlier is not read by
			// Load, so it does not survive a round trip through this class.
			CMsg lcSelf = new CMsg ( m_iMsgNum );

			if ( mIrEffSensTreeParam != null ) {
				lcSelf.SetValue( 4600, mIrEffSensTreeParam.ToMsg() );
			}
			if ( mIrCancelable != null ) {
				lcSelf.SetValue( 4624, mIrCancelable.ToMsg() );
			}
			if ( mIrFloaterCombi != null ) {
				lcSelf.SetValue( 4650, mIrFloaterCombi.ToMsg() );
			}
			if ( mIrHwTreeParam != null ) {
				lcSelf.SetValue( 4661, mIrHwTreeParam.ToMsg() );
			}
			if ( mIrNotionalInfo != null ) {
				lcSelf.SetValue( 4675, mIrNotionalInfo.ToMsg() );
			}

			return lcSelf ;
		}

		//	ToString
		public override string ToString () {
			// The dump ends after five tags, matching the five fields Load fills and ToMsg writes.
			System.Text.StringBuilder lcSb = DumpBegin ( m_iMsgNum, m_sMsgName );

			DumpTag( lcSb, "mIrEffSensTreeParam", mIrEffSensTreeParam );
			DumpTag( lcSb, "mIrCancelable", mIrCancelable );
			DumpTag( lcSb, "mIrFloaterCombi", mIrFloaterCombi );
			DumpTag( lcSb, "mIrHwTreeParam", mIrHwTreeParam );
			DumpTag( lcSb, "mIrNotionalInfo", mIrNotionalInfo );

			DumpEnd( lcSb );

			return lcSb.ToString();
		}

	}


}
