/*
 * Defines ten message classes, each a fixed bundle of sub-messages stored under integer tags
 * inside a CMsg, with a number set in the constructor that identifies the message kind. Load
 * checks that number against the incoming message, then replaces every field with a new
 * sub-message built from the value under its tag. ToMsg reverses this, writing each non-null field
 * back under the same tag. ToString passes the fields, in declaration order, to DumpTag between
 * DumpBegin and DumpEnd. A tag maps to the same sub-message type in every class here, and every
 * class carries the notional block under 4675.
 */
using System;
using System.Text;

// package msg definition
namespace talvelio{
	/// <summary>
	/// Holds five sub-messages under tags 4600, 4623, 4675, 4700 and 4704. It is the only class
	/// here that carries the 4704 volatility block, which it pairs with the BDT parameters under
	/// 4623.
	/// </summary>
	public class M_IrSwapVolFlterBdt : CMsgBase{
		// swaption - bdt lattice

        public M_IrEffSensTreeParam mIrEffSensTreeParam; /// <summary> 4600:Effective Sensitivity with Tree Method </summary>
        /// <summary>
        /// Across this file the tree sensitivity block 4600 always sits beside a tree parameter
        /// block, either this BDT one under 4623 or the HW tree one under 4661; the MC block 4599
        /// always sits beside 4658 instead.
        /// </summary>
        public M_IrBdtParam mIrBdtParam; /// <summary> 4623:Tree Parameter for BDT Model</summary>
        public M_IrNotionalInfo mIrNotionalInfo; /// <summary> 4675:Notional</summary>
        public M_IrVanillaB mIrVanillaB; /// <summary> 4700:Vanilla Sawap B</summary>
        public M_IrVolatility mIrVolatility; /// <summary> 4704:Vol Structure</summary>
		
        /// <summary>
        /// Fields stay null until Load runs or a caller assigns them, so ToMsg on a fresh instance
        /// yields a message numbered 3959 with no sub-values.
        /// </summary>
        public M_IrSwapVolFlterBdt(){ 
			m_iMsgNum = 3959; 
			m_sMsgName = "M_IrSwapVolFlterBdt";
        }

        /// <summary>
        /// A null message returns at once and leaves whatever the fields already held. Otherwise
        /// the number is checked and each of the five fields is replaced by a new instance loaded
        /// from its tag, so values from an earlier Load never carry over.
        /// </summary>
        public override void Load(CMsg p_pMsg){
			if( p_pMsg == null) return;
            // Compares this class's number 3959 with the number the incoming message reports for
            // itself, before any field is replaced.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each field gets a new object before its Load, so once this method returns every
            // field is non-null and a later ToMsg writes all five tags. What a sub-message holds
            // when its tag is absent is decided by that type's Load.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrBdtParam = new M_IrBdtParam();
            mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
            mIrVolatility = new M_IrVolatility();
            mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
		}
        /// <summary>
        /// Builds a new CMsg numbered 3959 and sets each non-null field under the tag Load reads it
        /// from. Example: with mIrVolatility set to null the result carries 4600, 4623, 4675 and
        /// 4700 but no 4704. A later Load of that message still creates a mIrVolatility from
        /// GetMsgVal(4704).
        /// </summary>
        public override CMsg ToMsg(){
			CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null) pMsg.SetValue(4600,mIrEffSensTreeParam.ToMsg());
            if (mIrBdtParam != null) pMsg.SetValue(4623,mIrBdtParam.ToMsg());
            if (mIrNotionalInfo != null) pMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
            if (mIrVanillaB != null) pMsg.SetValue(4700,mIrVanillaB.ToMsg());
            if (mIrVolatility != null) pMsg.SetValue(4704,mIrVolatility.ToMsg());
            return pMsg;
		}

        /// <summary>
        /// Null fields are handed to DumpTag unchanged, so how a missing sub-message appears in the
        /// text depends on DumpTag.
        /// </summary>
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrBdtParam", mIrBdtParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);
            DumpTag(sb, "mIrVolatility", mIrVolatility);
            DumpEnd(sb);
            return sb.ToString();
        }
    };

    /// <summary>
    /// Six sub-messages, tied with M_IrSwapHighFlterCpHwTree for the most in this file. It is the
    /// only class carrying the 4641 block, and it combines it with the 4693 target-redemption
    /// block, which M_IrNoteSglRAccrFlterTrHwMc also uses.
    /// </summary>
    public class M_IrSwapDualCondFlterTrHwMc : CMsgBase{
		// Swap Flt Trigger Cond - HW Monte Carlo

        public M_IrEffSensMcParam mIrEffSensMcParam; /// <summary> 4599:Effective Sensitivity with MC Method </summary>
        public M_IrDualCondFloater mIrDualCondFloater; /// <summary> 4641:DualCond Floater</summary>
        /// <summary>
        /// Every class here that holds the MC sensitivity block 4599 also holds this HW Monte Carlo
        /// block 4658.
        /// </summary>
        public M_IrHwMcParam mIrHwMcParam; /// <summary> 4658:HW Monte Carlo Parameter</summary>
        public M_IrNotionalInfo mIrNotionalInfo; /// <summary> 4675:Notional</summary>
        public M_IrTargetRedemption mIrTargetRedemption; /// <summary> 4693:Target Redemption</summary>
        public M_IrVanillaB mIrVanillaB; /// <summary> 4700:Vanilla Sawap B</summary>
		
        /// <summary>
        /// Number 3956 is what CheckMsgNum is given as the expected value on Load and what heads
        /// every message ToMsg builds.
        /// </summary>
        public M_IrSwapDualCondFlterTrHwMc(){ 
			m_iMsgNum = 3956; 
			m_sMsgName = "M_IrSwapDualCondFlterTrHwMc";
        }

        /// <summary>
        /// After the number check, rebuilds all six fields from tags 4599, 4641, 4658, 4675, 4693
        /// and 4700, in ascending tag order like every Load here.
        /// </summary>
        public override void Load(CMsg p_pMsg){
			// A null input is not treated as an error: the object keeps its current field values,
			// which for a new instance means all six stay null.
			if( p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrDualCondFloater = new M_IrDualCondFloater();
            mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTargetRedemption = new M_IrTargetRedemption();
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
        /// <summary>
        /// Example: after a Load with a non-null message every field is non-null, so the result
        /// carries all six tags. Clearing mIrTargetRedemption first gives a message of five tags
        /// with 4693 absent.
        /// </summary>
        public override CMsg ToMsg(){
			CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null) pMsg.SetValue(4599,mIrEffSensMcParam.ToMsg());
            if (mIrDualCondFloater != null) pMsg.SetValue(4641,mIrDualCondFloater.ToMsg());
            if (mIrHwMcParam != null) pMsg.SetValue(4658,mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null) pMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
            if (mIrTargetRedemption != null) pMsg.SetValue(4693,mIrTargetRedemption.ToMsg());
            if (mIrVanillaB != null) pMsg.SetValue(4700,mIrVanillaB.ToMsg());
            return pMsg;
		}

        /// <summary>
        /// The dump order follows the field declarations, which is also the order Load and ToMsg
        /// use.
        /// </summary>
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrDualCondFloater", mIrDualCondFloater);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTargetRedemption", mIrTargetRedemption);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);
            DumpEnd(sb);
            return sb.ToString();
        }
    };

    /// <summary>
    /// Combines the 4624 cancelable features and the 4655 block, which no other class here uses,
    /// with HW tree parameters under 4661 and the tree sensitivity block 4600.
    /// </summary>
    public class M_IrSwapHighFlterCpHwTree : CMsgBase{
		// Ratchet Floater

        public M_IrEffSensTreeParam mIrEffSensTreeParam; /// <summary> 4600:Effective Sensitivity with Tree Method </summary>
        public M_IrCancelable mIrCancelable; /// <summary> 4624:Callable note features</summary>
        public M_IrHighest mIrHighest; /// <summary> 4655:Highest Floater</summary>
        public M_IrHwTreeParam mIrHwTreeParam; /// <summary> 4661:Tree Parameter For HW Model</summary>
        public M_IrNotionalInfo mIrNotionalInfo; /// <summary> 4675:Notional</summary>
        public M_IrVanillaB mIrVanillaB; /// <summary> 4700:Vanilla Sawap B</summary>
		
        /// <summary>
        /// Fixes the number 3926 used both for the incoming check and for outgoing messages.
        /// </summary>
        public M_IrSwapHighFlterCpHwTree(){ 
			m_iMsgNum = 3926; 
			m_sMsgName = "M_IrSwapHighFlterCpHwTree";
        }

        /// <summary>
        /// Reads tags 4600, 4624, 4655, 4661, 4675 and 4700 into fresh objects. Any field a caller
        /// assigned beforehand is discarded, because each field is replaced rather than updated.
        /// </summary>
        public override void Load(CMsg p_pMsg){
			if( p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrHighest = new M_IrHighest();
            mIrHighest.Load(p_pMsg.GetMsgVal(4655));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
        /// <summary>
        /// Mirrors Load tag for tag, so a field read from 4661 is written back under 4661. When a
        /// field is added, keep Load, ToMsg and ToString in step, or the value will not survive a
        /// Load-then-ToMsg round trip.
        /// </summary>
        public override CMsg ToMsg(){
			CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null) pMsg.SetValue(4600,mIrEffSensTreeParam.ToMsg());
            if (mIrCancelable != null) pMsg.SetValue(4624,mIrCancelable.ToMsg());
            if (mIrHighest != null) pMsg.SetValue(4655,mIrHighest.ToMsg());
            if (mIrHwTreeParam != null) pMsg.SetValue(4661,mIrHwTreeParam.ToMsg());
            if (mIrNotionalInfo != null) pMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
            if (mIrVanillaB != null) pMsg.SetValue(4700,mIrVanillaB.ToMsg());
            return pMsg;
		}

        /// <summary>
        /// The names passed to DumpTag are literal strings, so renaming a field without editing
        /// them leaves the dump showing the old name.
        /// </summary>
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrHighest", mIrHighest);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);
            DumpEnd(sb);
            return sb.ToString();
        }
    };

    /// <summary>
    /// Uses the same BDT and tree-sensitivity pair as M_IrSwapVolFlterBdt, but carries the 4649
    /// floater block, used by no other class here, in place of the 4704 volatility block.
    /// </summary>
    public class M_IrSwapFlterBdt : CMsgBase{
		// Floater - Lattice

        public M_IrEffSensTreeParam mIrEffSensTreeParam; /// <summary> 4600:Effective Sensitivity with Tree Method </summary>
        public M_IrBdtParam mIrBdtParam; /// <summary> 4623:Tree Parameter for BDT Model</summary>
        public M_IrFloater mIrFloater; /// <summary> 4649:Floater</summary>
        public M_IrNotionalInfo mIrNotionalInfo; /// <summary> 4675:Notional</summary>
        public M_IrVanillaB mIrVanillaB; /// <summary> 4700:Vanilla Sawap B</summary>
		
        /// <summary>
        /// Number 3900 differs from every other class here, which lets CheckMsgNum tell this layout
        /// apart from M_IrSwapVolFlterBdt despite their four shared tags.
        /// </summary>
        public M_IrSwapFlterBdt(){ 
			m_iMsgNum = 3900; 
			m_sMsgName = "M_IrSwapFlterBdt";
        }

        /// <summary>
        /// A null message leaves the fields untouched. Otherwise five fresh sub-messages are loaded
        /// from tags 4600, 4623, 4649, 4675 and 4700.
        /// </summary>
        public override void Load(CMsg p_pMsg){
			if( p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrBdtParam = new M_IrBdtParam();
            mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));
            mIrFloater = new M_IrFloater();
            mIrFloater.Load(p_pMsg.GetMsgVal(4649));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
        /// <summary>
        /// Only non-null fields are written. A caller can therefore drop a tag from the outgoing
        /// message by setting the matching field to null after Load.
        /// </summary>
        public override CMsg ToMsg(){
			CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null) pMsg.SetValue(4600,mIrEffSensTreeParam.ToMsg());
            if (mIrBdtParam != null) pMsg.SetValue(4623,mIrBdtParam.ToMsg());
            if (mIrFloater != null) pMsg.SetValue(4649,mIrFloater.ToMsg());
            if (mIrNotionalInfo != null) pMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
            if (mIrVanillaB != null) pMsg.SetValue(4700,mIrVanillaB.ToMsg());
            return pMsg;
		}

        /// <summary>
        /// Produces one dump entry per field, five in all, labelled with the field names.
        /// </summary>
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrBdtParam", mIrBdtParam);
            DumpTag(sb, "mIrFloater", mIrFloater);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);
            DumpEnd(sb);
            return sb.ToString();
        }
    };

    /// <summary>
    /// The only class here holding both the 4624 cancelable block and the 4650 block.
    /// M_IrNoteFlterCombiHwMc carries the same layout without 4624.
    /// </summary>
    public class M_IrNoteFlterCombiCpHwMc : CMsgBase{
		// Floater - Combi

        public M_IrEffSensMcParam mIrEffSensMcParam; /// <summary> 4599:Effective Sensitivity with MC Method </summary>
        public M_IrCancelable mIrCancelable; /// <summary> 4624:Callable note features</summary>
        public M_IrFloaterCombi mIrFloaterCombi; /// <summary> 4650:Floater macro</summary>
        public M_IrHwMcParam mIrHwMcParam; /// <summary> 4658:HW Monte Carlo Parameter</summary>
        public M_IrNotionalInfo mIrNotionalInfo; /// <summary> 4675:Notional</summary>
		
        /// <summary>
        /// Number 3877 separates this layout from M_IrNoteFlterCombiHwMc, which has number 3872.
        /// </summary>
        public M_IrNoteFlterCombiCpHwMc(){ 
			m_iMsgNum = 3877; 
			m_sMsgName = "M_IrNoteFlterCombiCpHwMc";
        }

        /// <summary>
        /// Loads tags 4599, 4624, 4650, 4658 and 4675 into new instances after the number check.
        /// </summary>
        public override void Load(CMsg p_pMsg){
			if( p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrFloaterCombi = new M_IrFloaterCombi();
            mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}
        /// <summary>
        /// Example: with mIrCancelable null the result holds 4599, 4650, 4658 and 4675, the same
        /// tag set that M_IrNoteFlterCombiHwMc writes. Its number stays 3877, which differs from
        /// the 3872 that class checks on Load.
        /// </summary>
        public override CMsg ToMsg(){
			CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null) pMsg.SetValue(4599,mIrEffSensMcParam.ToMsg());
            if (mIrCancelable != null) pMsg.SetValue(4624,mIrCancelable.ToMsg());
            if (mIrFloaterCombi != null) pMsg.SetValue(4650,mIrFloaterCombi.ToMsg());
            if (mIrHwMcParam != null) pMsg.SetValue(4658,mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null) pMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
            return pMsg;
		}

        /// <summary>
        /// Five DumpTag calls, one per field, between DumpBegin and DumpEnd.
        /// </summary>
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrFloaterCombi", mIrFloaterCombi);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(sb);
            return sb.ToString();
        }
    };

    /// <summary>
    /// With four fields this is the smallest bundle in the file: the MC pair 4599 and 4658, the
    /// 4650 block and the notional.
    /// </summary>
    public class M_IrNoteFlterCombiHwMc : CMsgBase{
		// Floater Combi - Monte Carlo

        public M_IrEffSensMcParam mIrEffSensMcParam; /// <summary> 4599:Effective Sensitivity with MC Method </summary>
        public M_IrFloaterCombi mIrFloaterCombi; /// <summary> 4650:Floater macro</summary>
        public M_IrHwMcParam mIrHwMcParam; /// <summary> 4658:HW Monte Carlo Parameter</summary>
        public M_IrNotionalInfo mIrNotionalInfo; /// <summary> 4675:Notional</summary>
		
        /// <summary>
        /// Number 3872 is checked on Load and written by ToMsg.
        /// </summary>
        public M_IrNoteFlterCombiHwMc(){ 
			m_iMsgNum = 3872; 
			m_sMsgName = "M_IrNoteFlterCombiHwMc";
        }

        /// <summary>
        /// Each of the four fields is rebuilt from its tag only when p_pMsg is non-null. A null
        /// argument keeps the previous values.
        /// </summary>
        public override void Load(CMsg p_pMsg){
			if( p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrFloaterCombi = new M_IrFloaterCombi();
            mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}
        /// <summary>
        /// Writes up to four tags, skipping any field that is null at the time of the call.
        /// </summary>
        public override CMsg ToMsg(){
			CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null) pMsg.SetValue(4599,mIrEffSensMcParam.ToMsg());
            if (mIrFloaterCombi != null) pMsg.SetValue(4650,mIrFloaterCombi.ToMsg());
            if (mIrHwMcParam != null) pMsg.SetValue(4658,mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null) pMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
            return pMsg;
		}

        /// <summary>
        /// Dump entries follow the same field order as Load and ToMsg.
        /// </summary>
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrFloaterCombi", mIrFloaterCombi);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(sb);
            return sb.ToString();
        }
    };

    /// <summary>
    /// A tree-based layout: the 4624 cancelable block and the 4638 dual accrual floater, priced
    /// with HW tree parameters under 4661 and the tree sensitivity block 4600.
    /// </summary>
    public class M_IrNoteDualRAccrFlterCpHwTree : CMsgBase{
		// Dual Range Accrual - HW Tree

        public M_IrEffSensTreeParam mIrEffSensTreeParam; /// <summary> 4600:Effective Sensitivity with Tree Method </summary>
        public M_IrCancelable mIrCancelable; /// <summary> 4624:Callable note features</summary>
        public M_IrDualAccrFloater mIrDualAccrFloater; /// <summary> 4638:Dual Ranged Accrual Floater</summary>
        public M_IrHwTreeParam mIrHwTreeParam; /// <summary> 4661:Tree Parameter For HW Model</summary>
        public M_IrNotionalInfo mIrNotionalInfo; /// <summary> 4675:Notional</summary>
		
        /// <summary>
        /// Number 3859 identifies this layout to CheckMsgNum and heads the output of ToMsg.
        /// </summary>
        public M_IrNoteDualRAccrFlterCpHwTree(){ 
			m_iMsgNum = 3859; 
			m_sMsgName = "M_IrNoteDualRAccrFlterCpHwTree";
        }

        /// <summary>
        /// Replaces all five fields from tags 4600, 4624, 4638, 4661 and 4675 after the number
        /// check. A null message returns without changing anything.
        /// </summary>
        public override void Load(CMsg p_pMsg){
			if( p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrDualAccrFloater = new M_IrDualAccrFloater();
            mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}
        /// <summary>
        /// Writes back each non-null field under the tag Load used, so a loaded instance produces
        /// all five tags.
        /// </summary>
        public override CMsg ToMsg(){
			CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null) pMsg.SetValue(4600,mIrEffSensTreeParam.ToMsg());
            if (mIrCancelable != null) pMsg.SetValue(4624,mIrCancelable.ToMsg());
            if (mIrDualAccrFloater != null) pMsg.SetValue(4638,mIrDualAccrFloater.ToMsg());
            if (mIrHwTreeParam != null) pMsg.SetValue(4661,mIrHwTreeParam.ToMsg());
            if (mIrNotionalInfo != null) pMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
            return pMsg;
		}

        /// <summary>
        /// Dumps the five fields by name, null ones included.
        /// </summary>
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrDualAccrFloater", mIrDualAccrFloater);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(sb);
            return sb.ToString();
        }
    };

    /// <summary>
    /// Same shape as M_IrNoteDualRAccrFlterCpHwTree, with the tree pair 4600 and 4661 swapped for
    /// the MC pair 4599 and 4658, and with M_IrDualAccrFixed under 4635 in place of the 4638
    /// floater.
    /// </summary>
    public class M_IrNoteDualRAccrCpHwMc : CMsgBase{
		// Dual Range Accrual - MC

        public M_IrEffSensMcParam mIrEffSensMcParam; /// <summary> 4599:Effective Sensitivity with MC Method </summary>
        public M_IrCancelable mIrCancelable; /// <summary> 4624:Callable note features</summary>
        public M_IrDualAccrFixed mIrDualAccrFixed; /// <summary> 4635:Dual Ranged Accrual Variable Payment</summary>
        public M_IrHwMcParam mIrHwMcParam; /// <summary> 4658:HW Monte Carlo Parameter</summary>
        public M_IrNotionalInfo mIrNotionalInfo; /// <summary> 4675:Notional</summary>
		
        /// <summary>
        /// Number 3851 is the value expected from the incoming message on Load.
        /// </summary>
        public M_IrNoteDualRAccrCpHwMc(){ 
			m_iMsgNum = 3851; 
			m_sMsgName = "M_IrNoteDualRAccrCpHwMc";
        }

        /// <summary>
        /// Rebuilds fields from tags 4599, 4624, 4635, 4658 and 4675. The cancelable block 4624 has
        /// the same type here as in the tree-based classes.
        /// </summary>
        public override void Load(CMsg p_pMsg){
			if( p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrDualAccrFixed = new M_IrDualAccrFixed();
            mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}
        /// <summary>
        /// Output mirrors the Load tag list. A field left null by the caller is simply absent from
        /// the message.
        /// </summary>
        public override CMsg ToMsg(){
			CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null) pMsg.SetValue(4599,mIrEffSensMcParam.ToMsg());
            if (mIrCancelable != null) pMsg.SetValue(4624,mIrCancelable.ToMsg());
            if (mIrDualAccrFixed != null) pMsg.SetValue(4635,mIrDualAccrFixed.ToMsg());
            if (mIrHwMcParam != null) pMsg.SetValue(4658,mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null) pMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
            return pMsg;
		}

        /// <summary>
        /// One DumpTag call per field, in declaration order.
        /// </summary>
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrDualAccrFixed", mIrDualAccrFixed);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(sb);
            return sb.ToString();
        }
    };

    /// <summary>
    /// Carries the 4697 trigger-switching block, used by no other class here, next to the 4688
    /// single accrual floater and the MC pair 4599 and 4658.
    /// </summary>
    public class M_IrNoteSglRAccrFlterGsHwMc : CMsgBase{
		// Snowball note

        public M_IrEffSensMcParam mIrEffSensMcParam; /// <summary> 4599:Effective Sensitivity with MC Method </summary>
        public M_IrHwMcParam mIrHwMcParam; /// <summary> 4658:HW Monte Carlo Parameter</summary>
        public M_IrNotionalInfo mIrNotionalInfo; /// <summary> 4675:Notional</summary>
        public M_IrSingleAccrFloater mIrSingleAccrFloater; /// <summary> 4688:Single Ranged Accrual Floater</summary>
        public M_IrTriggerSwitching mIrTriggerSwitching; /// <summary> 4697:Trigger Switching</summary>
		
        /// <summary>
        /// Number 3836 differs from the 3834 of M_IrNoteSglRAccrFlterTrHwMc, whose layout shares
        /// four of these five tags.
        /// </summary>
        public M_IrNoteSglRAccrFlterGsHwMc(){ 
			m_iMsgNum = 3836; 
			m_sMsgName = "M_IrNoteSglRAccrFlterGsHwMc";
        }

        /// <summary>
        /// After the number check, loads tags 4599, 4658, 4675, 4688 and 4697 into new instances.
        /// </summary>
        public override void Load(CMsg p_pMsg){
			if( p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrFloater = new M_IrSingleAccrFloater();
            mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
            mIrTriggerSwitching = new M_IrTriggerSwitching();
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
		}
        /// <summary>
        /// Example: after Load all five tags are written. With mIrTriggerSwitching cleared, the
        /// output has the same tag set as M_IrNoteSglRAccrFlterTrHwMc with mIrTargetRedemption
        /// cleared, but still under number 3836.
        /// </summary>
        public override CMsg ToMsg(){
			CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null) pMsg.SetValue(4599,mIrEffSensMcParam.ToMsg());
            if (mIrHwMcParam != null) pMsg.SetValue(4658,mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null) pMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
            if (mIrSingleAccrFloater != null) pMsg.SetValue(4688,mIrSingleAccrFloater.ToMsg());
            if (mIrTriggerSwitching != null) pMsg.SetValue(4697,mIrTriggerSwitching.ToMsg());
            return pMsg;
		}

        /// <summary>
        /// Dumps the five fields with their literal names.
        /// </summary>
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrSingleAccrFloater", mIrSingleAccrFloater);
            DumpTag(sb, "mIrTriggerSwitching", mIrTriggerSwitching);
            DumpEnd(sb);
            return sb.ToString();
        }
    };

    /// <summary>
    /// Differs from M_IrNoteSglRAccrFlterGsHwMc only in holding the 4693 target-redemption block
    /// instead of the 4697 trigger-switching block.
    /// </summary>
    public class M_IrNoteSglRAccrFlterTrHwMc : CMsgBase{
		// SnowBall with Target Redemption

        public M_IrEffSensMcParam mIrEffSensMcParam; /// <summary> 4599:Effective Sensitivity with MC Method </summary>
        public M_IrHwMcParam mIrHwMcParam; /// <summary> 4658:HW Monte Carlo Parameter</summary>
        public M_IrNotionalInfo mIrNotionalInfo; /// <summary> 4675:Notional</summary>
        public M_IrSingleAccrFloater mIrSingleAccrFloater; /// <summary> 4688:Single Ranged Accrual Floater</summary>
        public M_IrTargetRedemption mIrTargetRedemption; /// <summary> 4693:Target Redemption</summary>
		
        /// <summary>
        /// Number 3834 is set here and used by both the incoming check and the outgoing message.
        /// </summary>
        public M_IrNoteSglRAccrFlterTrHwMc(){ 
			m_iMsgNum = 3834; 
			m_sMsgName = "M_IrNoteSglRAccrFlterTrHwMc";
        }

        /// <summary>
        /// Rebuilds fields from tags 4599, 4658, 4675, 4688 and 4693. A null message leaves the
        /// current values in place.
        /// </summary>
        public override void Load(CMsg p_pMsg){
			if( p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrFloater = new M_IrSingleAccrFloater();
            mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
            mIrTargetRedemption = new M_IrTargetRedemption();
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
		}
        /// <summary>
        /// Writes each non-null field back under its tag. Because Load always creates all five, a
        /// Load followed by ToMsg reproduces the full tag list.
        /// </summary>
        public override CMsg ToMsg(){
			CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null) pMsg.SetValue(4599,mIrEffSensMcParam.ToMsg());
            if (mIrHwMcParam != null) pMsg.SetValue(4658,mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null) pMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
            if (mIrSingleAccrFloater != null) pMsg.SetValue(4688,mIrSingleAccrFloater.ToMsg());
            if (mIrTargetRedemption != null) pMsg.SetValue(4693,mIrTargetRedemption.ToMsg());
            return pMsg;
		}

        /// <summary>
        /// Dump entries follow field declaration order and end with the 4693 block.
        /// </summary>
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrSingleAccrFloater", mIrSingleAccrFloater);
            DumpTag(sb, "mIrTargetRedemption", mIrTargetRedemption);
            DumpEnd(sb);
            return sb.ToString();
        }
    };

}
