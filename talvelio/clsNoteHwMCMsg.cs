/*
 * Converts interest-rate note structures between typed objects and the generic CMsg key/value
 * container, in both directions, and dumps them as text. Each class sets its message number and
 * name in its constructor. Load checks that number against the incoming message and fills fields
 * from numeric keys. ToMsg builds a fresh CMsg stamped with the same number and writes the same
 * keys back. The note classes are composites of sub-messages such as M_IrNotionalInfo, each stored
 * under its own key. M_IrTargetRedemption and M_IrCondFloater are leaf-level classes holding
 * nullable scalars and collections, and M_IrTargetRedemption is itself a sub-message of
 * M_IrNoteSglRAccrTrHwMc. The constructor must run before Load or ToMsg, because both depend on
 * m_iMsgNum.
 */
using System;
using System.Collections.ObjectModel; //ObservableCollection
using System.Text;

namespace talvelio
{
    [
    #pragma warning disable 1591
    Serializable()
    #pragma warning restore 1591
    ] public class  M_IrNoteDualRAccrFsHwMc : CMsgBase
    { 
        /// <summary>
        /// The sub-message fields stay null until Load runs or a caller assigns them. Each Load
        /// call replaces all of them with new instances rather than updating the old ones.
        /// </summary>
        public M_IrEffSensMcParam mIrEffSensMcParam;//HwAgent Effective Sensitivity MC params
        public M_IrDualAccrFixed mIrDualAccrFixed;//Dual Accrual Fixed
        public M_IrFlipSwitching mIrFlipSwitching;//HwAgent Flip Switching
        public M_IrHwMcParam mIrHwMcParam;//HwAgent MC Params (HW MC에서 사용하는 시뮬레이션 Parameter)
        public M_IrNotionalInfo mIrNotionalInfo;//Notional Info (거래량 summary)

        public M_IrNoteDualRAccrFsHwMc()
        {
            // Load passes this number to CheckMsgNum and ToMsg stamps it on the outgoing CMsg.
            // Changing it alters both the accepted and the produced message identity.
            m_iMsgNum = 3854;
            m_sMsgName = "M_IrNoteDualRAccrFsHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            // On a null input Load returns at once with every field untouched, so children from an
            // earlier Load or from a caller survive.
            if (p_pMsg == null) return;

            // The number check runs before any field is replaced. A message of a different type is
            // therefore examined before it can overwrite this object's state.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Each child is created anew even when its key lookup yields nothing, and whatever
            // GetMsgVal returns is handed straight to the child's Load. After this method the
            // field is therefore non-null.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrDualAccrFixed = new M_IrDualAccrFixed();
            mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));

            mIrFlipSwitching = new M_IrFlipSwitching();
            mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

        }

        public override CMsg ToMsg()
        {
            // ToMsg returns a new CMsg on every call and skips null children. A never-loaded
            // object yields a message carrying only its number, while after Load all five keys are
            // written. The keys here must match those read in Load; for example, 4599 is used in
            // both places.
            CMsg l_oCMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null)
                l_oCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrDualAccrFixed != null)
                l_oCMsg.SetValue(4635, mIrDualAccrFixed.ToMsg());
            if (mIrFlipSwitching != null)
                l_oCMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
            if (mIrHwMcParam != null)
                l_oCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                l_oCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            return l_oCMsg;
        }

        public override string ToString()
        {
            // DumpBegin opens the text with the number and name, each DumpTag adds one labeled
            // child, and DumpEnd closes it. The labels are plain strings, so renaming a field does
            // not update them.
            StringBuilder l_sbResult = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(l_sbResult, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(l_sbResult, "mIrDualAccrFixed", mIrDualAccrFixed);
            DumpTag(l_sbResult, "mIrFlipSwitching", mIrFlipSwitching);
            DumpTag(l_sbResult, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(l_sbResult, "mIrNotionalInfo", mIrNotionalInfo);

            DumpEnd(l_sbResult);
            return l_sbResult.ToString(); ;
        }
    }

    /// <summary>
    /// Composite like the one above. It shares keys 4599, 4658 and 4675 with the other HW MC notes
    /// and adds the single-accrual block under 4685 and the trigger-switching block under 4697.
    /// </summary>
    [
    #pragma warning disable 1591
    Serializable()
    #pragma warning restore 1591
    ] public class M_IrNoteSglRAccrGsHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;//HwAgent Effective Sensitivity MC params
        public M_IrHwMcParam mIrHwMcParam;//HwAgent MC Params (HW MC에서 사용하는 시뮬레이션 Parameter)
        public M_IrNotionalInfo mIrNotionalInfo;//Notional Info (거래량 summary)
        public M_IrSingleAccrFixed mIrSingleAccrFixed;//Single Accrual Fixed
        public M_IrTriggerSwitching mIrTriggerSwitching;//Trigger Switching

        public M_IrNoteSglRAccrGsHwMc()
        {
            m_iMsgNum = 3824;
            m_sMsgName = "M_IrNoteSglRAccrGsHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all five fields as they were.
            if (p_pMsg == null) return;

            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // As in the other composites, every child is rebuilt here whatever GetMsgVal returns,
            // so none of these fields is null once Load has passed this point.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));

            mIrTriggerSwitching = new M_IrTriggerSwitching();
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));


        }

        public override CMsg ToMsg()
        {
            CMsg l_oCMsg = new CMsg(m_iMsgNum);

            // Writes follow the same ascending key order as Load. Only children that are non-null
            // at call time are emitted.
            if (mIrEffSensMcParam != null)
                l_oCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrHwMcParam != null)
                l_oCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                l_oCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrSingleAccrFixed != null)
                l_oCMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
            if (mIrTriggerSwitching != null)
                l_oCMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());

            return l_oCMsg;
        }

        public override string ToString()
        {
            // The dump order matches the field order, not any order defined by the message.
            StringBuilder l_sbResult = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(l_sbResult, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(l_sbResult, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(l_sbResult, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(l_sbResult, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            DumpTag(l_sbResult, "mIrTriggerSwitching", mIrTriggerSwitching);

            DumpEnd(l_sbResult);
            return l_sbResult.ToString(); ;
        }
    }

    /// <summary>
    /// Composite whose distinguishing part is M_IrTargetRedemption under key 4693, next to the
    /// shared sensitivity, HW MC parameter, notional and single-accrual blocks.
    /// </summary>
    [
    #pragma warning disable 1591
    Serializable()
    #pragma warning restore 1591
    ] public class M_IrNoteSglRAccrTrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;//HwAgent Effective Sensitivity MC params
        public M_IrHwMcParam mIrHwMcParam;//HwAgent MC Params (HW MC에서 사용하는 시뮬레이션 Parameter)
        public M_IrNotionalInfo mIrNotionalInfo;//Notional Info (거래량 summary)
        public M_IrSingleAccrFixed mIrSingleAccrFixed;//Single Accrual Fixed
        public M_IrTargetRedemption mIrTargetRedemption;//Target Redemption Structure

        public M_IrNoteSglRAccrTrHwMc()
        {
            m_iMsgNum = 3822;
            m_sMsgName = "M_IrNoteSglRAccrTrHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            // The number check comes before the first child is replaced.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));

            // M_IrTargetRedemption.Load returns early on null. If key 4693 yields nothing, this
            // field still holds an object whose nine fields are all null.
            mIrTargetRedemption = new M_IrTargetRedemption();
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));



        }

        public override CMsg ToMsg()
        {
            CMsg l_oCMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null)
                l_oCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrHwMcParam != null)
                l_oCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                l_oCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrSingleAccrFixed != null)
                l_oCMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
            // Because Load always creates mIrTargetRedemption, a loaded object writes key 4693
            // here even if the source lacked it. The sub-message's ToMsg then writes all of its
            // scalar keys, null ones included.
            if (mIrTargetRedemption != null)
                l_oCMsg.SetValue(4693, mIrTargetRedemption.ToMsg());

            return l_oCMsg;
        }

        public override string ToString()
        {
            // Dump order mirrors the Load and ToMsg order for this class.
            StringBuilder l_sbResult = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(l_sbResult, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(l_sbResult, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(l_sbResult, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(l_sbResult, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            DumpTag(l_sbResult, "mIrTargetRedemption", mIrTargetRedemption);

            DumpEnd(l_sbResult);
            return l_sbResult.ToString(); ;
        }
    }

    /// <summary>
    /// Composite that adds an average-volatility block under 4620 and a target-switching block
    /// under 4694 to the shared HW MC blocks.
    /// </summary>
    [
    #pragma warning disable 1591
    Serializable()
    #pragma warning restore 1591
    ] public class M_IrNoteAvgVolFlterTsHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;//HwAgent Effective Sensitivity MC params
        public M_IrAvgVolatility mIrAvgVolatility;//변동성 Average
        public M_IrHwMcParam mIrHwMcParam;//HwAgent MC Params (HW MC에서 사용하는 시뮬레이션 Parameter)
        public M_IrNotionalInfo mIrNotionalInfo;//Notional Info (거래량 summary)
        public M_IrTargetSwitching mIrTargetSwitching;//Target Switching

        public M_IrNoteAvgVolFlterTsHwMc()
        {
            m_iMsgNum = 3804;
            m_sMsgName = "M_IrNoteAvgVolFlterTsHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            // The number is checked first; the children below are then rebuilt one by one in
            // ascending key order.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrAvgVolatility = new M_IrAvgVolatility();
            mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrTargetSwitching = new M_IrTargetSwitching();
            mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));

        }

        public override CMsg ToMsg()
        {
            // Each child is emitted only when non-null. The same key pairs as in Load keep a
            // ToMsg-then-Load round trip aligned.
            CMsg l_oCMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null)
                l_oCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrAvgVolatility != null)
                l_oCMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
            if (mIrHwMcParam != null)
                l_oCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                l_oCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrTargetSwitching != null)
                l_oCMsg.SetValue(4694, mIrTargetSwitching.ToMsg());

            return l_oCMsg;
        }

        public override string ToString()
        {
            // One DumpTag per field, in declaration order.
            StringBuilder l_sbResult = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(l_sbResult, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(l_sbResult, "mIrAvgVolatility", mIrAvgVolatility);
            DumpTag(l_sbResult, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(l_sbResult, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(l_sbResult, "mIrTargetSwitching", mIrTargetSwitching);

            DumpEnd(l_sbResult);
            return l_sbResult.ToString(); ;
        }
    }

    /// <summary>
    /// Composite adding an average block under 4617 and a cancelable block under 4624 to the shared
    /// HW MC blocks.
    /// </summary>
    [
    #pragma warning disable 1591
    Serializable()
    #pragma warning restore 1591
    ] public class M_IrNoteAvgFlterCpHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;//HwAgent Effective Sensitivity MC params
        public M_IrAvg mIrAvg;//Average
        public M_IrCancelable mIrCancelable;//Cancelable
        public M_IrHwMcParam mIrHwMcParam;//HwAgent MC Params (HW MC에서 사용하는 시뮬레이션 Parameter)

        public M_IrNotionalInfo mIrNotionalInfo;//Notional Info (거래량 summary)

        public M_IrNoteAvgFlterCpHwMc()
        {
            m_iMsgNum = 3740;
            m_sMsgName = "M_IrNoteAvgFlterCpHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            // The message number is checked before any of the five children is replaced.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrAvg = new M_IrAvg();
            mIrAvg.Load(p_pMsg.GetMsgVal(4617));

            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

        }

        public override CMsg ToMsg()
        {
            // A child left null by a caller is simply absent from the produced message, and
            // nothing marks it as missing.
            CMsg l_oCMsg = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
                l_oCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrAvg != null)
                l_oCMsg.SetValue(4617, mIrAvg.ToMsg());
            if (mIrCancelable != null)
                l_oCMsg.SetValue(4624, mIrCancelable.ToMsg());
            if (mIrHwMcParam != null)
                l_oCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                l_oCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

            return l_oCMsg;
        }

        public override string ToString()
        {
            // Text dump of the five children; a null child is passed to DumpTag as is.
            StringBuilder l_sbResult = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(l_sbResult, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(l_sbResult, "mIrAvg", mIrAvg);
            DumpTag(l_sbResult, "mIrCancelable", mIrCancelable);
            DumpTag(l_sbResult, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(l_sbResult, "mIrNotionalInfo", mIrNotionalInfo);

            DumpEnd(l_sbResult);
            return l_sbResult.ToString(); ;
        }
    }

    /// <summary>
    /// Composite pairing a floater block under 4649 with a trigger-redemption block under 4696,
    /// plus the shared HW MC blocks.
    /// </summary>
    [
    #pragma warning disable 1591
    Serializable()
    #pragma warning restore 1591
    ] public class M_IrNoteFlterGrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;//HwAgent Effective Sensitivity MC params
        public M_IrFloater mIrFloater;//Floater
        public M_IrHwMcParam mIrHwMcParam;//HwAgent MC Params (HW MC에서 사용하는 시뮬레이션 Parameter)
        public M_IrNotionalInfo mIrNotionalInfo;//Notional Info (거래량 summary)
        public M_IrTriggerRedemption mIrTriggerRedemption;//Trigger Redemption Structure

        public M_IrNoteFlterGrHwMc()
        {
            m_iMsgNum = 3729;
            m_sMsgName = "M_IrNoteFlterGrHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            // The number is checked first, then each child is replaced with a fresh instance.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrFloater = new M_IrFloater();
            mIrFloater.Load(p_pMsg.GetMsgVal(4649));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

        }

        public override CMsg ToMsg()
        {
            // Key 4649 is also used for the floater in M_IrNoteFlterBdt, so both classes produce
            // that block under the same key.
            CMsg l_oCMsg = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
                l_oCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrFloater != null)
                l_oCMsg.SetValue(4649, mIrFloater.ToMsg());
            if (mIrHwMcParam != null)
                l_oCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                l_oCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrTriggerRedemption != null)
                l_oCMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());

            return l_oCMsg;
        }

        public override string ToString()
        {
            // Dump of all five children in field order.
            StringBuilder l_sbResult = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(l_sbResult, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(l_sbResult, "mIrFloater", mIrFloater);
            DumpTag(l_sbResult, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(l_sbResult, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(l_sbResult, "mIrTriggerRedemption", mIrTriggerRedemption);

            DumpEnd(l_sbResult);
            return l_sbResult.ToString(); ;
        }
    }

    /// <summary>
    /// Tree-based variant with four parts. It uses the tree sensitivity block under 4600 and the
    /// BDT parameter block under 4623 in place of keys 4599 and 4658 of the HW MC notes.
    /// </summary>
    [
    #pragma warning disable 1591
    Serializable()
    #pragma warning restore 1591
    ] public class M_IrNoteFlterBdt : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;//HwAgent Effective Sensitivity Tree params
        public M_IrBdtParam mIrBdtParam;//HwAgent BDT BDT Tree Params
        public M_IrFloater mIrFloater;//Floater
        public M_IrNotionalInfo mIrNotionalInfo;//Notional Info (거래량 summary)

        public M_IrNoteFlterBdt()
        {
            m_iMsgNum = 3722;
            m_sMsgName = "M_IrNoteFlterBdt";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            // After the number check, the tree-sensitivity and BDT blocks are read before the
            // floater and notional blocks.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrBdtParam = new M_IrBdtParam();
            mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));


            mIrFloater = new M_IrFloater();
            mIrFloater.Load(p_pMsg.GetMsgVal(4649));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

        }

        public override CMsg ToMsg()
        {
            CMsg l_oCMsg = new CMsg(m_iMsgNum);
            // Only the four keys read by Load are written, and null children are skipped.
            if (mIrEffSensTreeParam != null)
                l_oCMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrBdtParam != null)
                l_oCMsg.SetValue(4623, mIrBdtParam.ToMsg());
            if (mIrFloater != null)
                l_oCMsg.SetValue(4649, mIrFloater.ToMsg());
            if (mIrNotionalInfo != null)
                l_oCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

            return l_oCMsg;
        }

        public override string ToString()
        {
            // Four DumpTag calls, one per child.
            StringBuilder l_sbResult = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(l_sbResult, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(l_sbResult, "mIrBdtParam", mIrBdtParam);
            DumpTag(l_sbResult, "mIrFloater", mIrFloater);
            DumpTag(l_sbResult, "mIrNotionalInfo", mIrNotionalInfo);

            DumpEnd(l_sbResult);
            return l_sbResult.ToString(); ;
        }
    }

    /// <summary>
    /// Tree-based variant like the one above, with a vanilla block under 4698 instead of a floater.
    /// </summary>
    [
    #pragma warning disable 1591
    Serializable()
    #pragma warning restore 1591
    ] public class M_IrNoteVanillaBdt : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;//HwAgent Effective Sensitivity Tree params
        public M_IrBdtParam mIrBdtParam;//HwAgent BDT BDT Tree Params
        public M_IrNotionalInfo mIrNotionalInfo;//Notional Info (거래량 summary)
        public M_IrVanilla mIrVanilla;//Vanilla
        public M_IrNoteVanillaBdt()
        {
            m_iMsgNum = 3719;
            m_sMsgName = "M_IrNoteVanillaBdt";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            // The number is checked, then all four children are rebuilt from their keys.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrBdtParam = new M_IrBdtParam();
            mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrVanilla = new M_IrVanilla();
            mIrVanilla.Load(p_pMsg.GetMsgVal(4698));

        }

        public override CMsg ToMsg()
        {
            // Writes mirror Load key for key. Any child left null by a caller is omitted.
            CMsg l_oCMsg = new CMsg(m_iMsgNum);

            if (mIrEffSensTreeParam != null)
                l_oCMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrBdtParam != null)
                l_oCMsg.SetValue(4623, mIrBdtParam.ToMsg());
            if (mIrNotionalInfo != null)
                l_oCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrVanilla != null)
                l_oCMsg.SetValue(4698, mIrVanilla.ToMsg());

            return l_oCMsg;
        }

        public override string ToString()
        {
            // Dump of the four children in field order.
            StringBuilder l_sbResult = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(l_sbResult, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(l_sbResult, "mIrBdtParam", mIrBdtParam);
            DumpTag(l_sbResult, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(l_sbResult, "mIrVanilla", mIrVanilla);

            DumpEnd(l_sbResult);
            return l_sbResult.ToString(); ;
        }
    }

    /// <summary>
    /// Leaf message holding nine values read and written directly as scalars, strings and one
    /// integer collection, with no nested sub-messages.
    /// </summary>
    [
    #pragma warning disable 1591
    Serializable()
    #pragma warning restore 1591
    ] public class M_IrTargetRedemption : CMsgBase
    {
        /// <summary>
        /// The scalar fields are nullable, and ToMsg writes each of them unconditionally. A null
        /// here is still passed to SetValue under its key.
        /// </summary>
        public Nullable<int> iAppEndPeriodNo;//Appr End Period No
        public Nullable<int> iAppStartPeriodNo;//Appr Start Period No
        public Nullable<double> dRate;//Rate
        public string sTgtOccPayoffType;//TargetOccPayoffType
        public Nullable<double> dAccumAmt;//Accumulate Amount
        public Nullable<int> iEventObservedPeriodNo;//Event Observed Period Number
        public Nullable<bool> bEventOccuredYN;//Event Occured Y/N (Target 조건이 만족된 경우 Y)
        public string sAppPeriodType;//Application Period Type
        /// <summary>
        /// Load replaces this collection with whatever GetIntArr returns. Handlers attached to a
        /// previous instance do not see the new values.
        /// </summary>
        public ObservableCollection<int> iaAppPeriodNo;//Application Period No

        public M_IrTargetRedemption()
        {
            m_iMsgNum = 3682;
            m_sMsgName = "M_IrTargetRedemption";
        }
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before any field is touched, so a composite that hands in a
            // missing part ends up with this object's fields still null.
            if (p_pMsg == null) return;

            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Unlike the composites, every field here is overwritten straight from its key, so
            // nothing from an earlier Load is kept.
            iAppEndPeriodNo = p_pMsg.GetIntVal(117);
            iAppStartPeriodNo = p_pMsg.GetIntVal(118);
            dRate = p_pMsg.GetDblVal(396);
            sTgtOccPayoffType = p_pMsg.GetStrVal(784);
            dAccumAmt = p_pMsg.GetDblVal(4573);
            iEventObservedPeriodNo = p_pMsg.GetIntVal(5077);
            bEventOccuredYN = p_pMsg.GetBoolVal(5078);
            sAppPeriodType = p_pMsg.GetStrVal(5145);
            // The array is taken as a whole, without copying element by element.
            iaAppPeriodNo = p_pMsg.GetIntArr(5146);
        }
        public override CMsg ToMsg()
        {
            // Every scalar and string is written whether or not it holds a value. Only the
            // collection is guarded against null.
            CMsg l_oCMsg = new CMsg(m_iMsgNum);

            l_oCMsg.SetValue(117, iAppEndPeriodNo);
            l_oCMsg.SetValue(118, iAppStartPeriodNo);
            l_oCMsg.SetValue(396, dRate);
            l_oCMsg.SetValue(784, sTgtOccPayoffType);
            l_oCMsg.SetValue(4573, dAccumAmt);
            l_oCMsg.SetValue(5077, iEventObservedPeriodNo);
            l_oCMsg.SetValue(5078, bEventOccuredYN);
            l_oCMsg.SetValue(5145, sAppPeriodType);
            // The collection is written as one SetValue call per element under key 5146, in
            // collection order. For example, [3, 5] produces two calls, first 3 and then 5. An
            // empty or null collection writes nothing under that key.
            if (iaAppPeriodNo != null)
            {
                foreach (var val in iaAppPeriodNo)
                {
                    // Converting to int? makes the call use the same nullable-int SetValue
                    // overload as the scalar int fields.
                    int? p = val;
                    l_oCMsg.SetValue(5146, p);
                }
            }
            return l_oCMsg;
        }
        public override string ToString()
        {
            // DumpTag receives the collection itself, so any per-element formatting is left to
            // DumpTag.
            StringBuilder l_sbResult = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(l_sbResult, "iAppEndPeriodNo", iAppEndPeriodNo);
            DumpTag(l_sbResult, "iAppStartPeriodNo", iAppStartPeriodNo);
            DumpTag(l_sbResult, "dRate", dRate);
            DumpTag(l_sbResult, "sTgtOccPayoffType", sTgtOccPayoffType);
            DumpTag(l_sbResult, "dAccumAmt", dAccumAmt);
            DumpTag(l_sbResult, "iEventObservedPeriodNo", iEventObservedPeriodNo);
            DumpTag(l_sbResult, "bEventOccuredYN", bEventOccuredYN);
            DumpTag(l_sbResult, "sAppPeriodType", sAppPeriodType);
            DumpTag(l_sbResult, "iaAppPeriodNo", iaAppPeriodNo);

            DumpEnd(l_sbResult);
            return l_sbResult.ToString(); ;
        }
    }

    /// <summary>
    /// Leaf message combining four scalars, one nested coupon sub-message under 4627, two arrays of
    /// sub-messages under 4628 and 4631, and a trailing string under 4709.
    /// </summary>
    [
    #pragma warning disable 1591
    Serializable()
    #pragma warning restore 1591
    ] public class M_IrCondFloater : CMsgBase
    {
        public string sDayCntConv;//Day Count Convection
        public Nullable<double> dFixedRate;//Fixed Rate
        public string sPayRcvSect;//Pay RcvSection
        public Nullable<int> iFixedPeriodNo;//(Range가 아닐 시) Fixed Period No
        public M_IrCondFloaterCpn mIrCondFloaterCpn;//IrCondFlater Cpn
        public ObservableCollection<M_IrCondFloaterMon> maIrCondFloaterMon;//IrCondFloater Mon
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;//Coupon Schedule
        public string sPayTmPtC;//Pay Timing Pattern Characteristics

        public M_IrCondFloater()
        {
            m_iMsgNum = 3666;
            m_sMsgName = "M_IrCondFloater";
        }

        public override void Load(CMsg p_pMsg)
        {
            // These locals are declared before the null check and reused for each element created
            // in the loops below.
            M_IrCpnSchedule l_mIrCpnSchedule = null;
            M_IrCondFloaterMon l_mIrCondFloaterMon = null;
            ObservableCollection<CMsg> l_aMsg = null;

            if (p_pMsg == null) return;

            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Scalars are overwritten unconditionally from their keys, before the sub-message and
            // the arrays are handled.
            sDayCntConv = p_pMsg.GetStrVal(200);
            dFixedRate = p_pMsg.GetDblVal(239);
            sPayRcvSect = p_pMsg.GetStrVal(772);
            iFixedPeriodNo = p_pMsg.GetIntVal(4607);

            // The coupon child is always recreated, whatever GetMsgVal returns for 4627.
            mIrCondFloaterCpn = new M_IrCondFloaterCpn();
            mIrCondFloaterCpn.Load(p_pMsg.GetMsgVal(4627));

            //--MonArray
            l_aMsg = p_pMsg.GetMsgArr(4628);
            // When key 4628 yields no array, the existing collection is left exactly as it was,
            // including contents from an earlier Load.
            if (l_aMsg != null)
            {
                // The collection is created only when it is still null.
                if (maIrCondFloaterMon == null)
                {
                    maIrCondFloaterMon = new ObservableCollection<M_IrCondFloaterMon>();
                }
                // Clearing before refilling stops a second Load from appending to old rows.
                // Reusing the same instance lets bound observers follow the change through a Reset
                // notification and then one Add per row.
                maIrCondFloaterMon.Clear();
                // Rows keep the incoming order, and each is a new object filled by its own Load.
                foreach (CMsg l_msg in l_aMsg)
                {
                    l_mIrCondFloaterMon = new M_IrCondFloaterMon();
                    l_mIrCondFloaterMon.Load(l_msg);
                    maIrCondFloaterMon.Add(l_mIrCondFloaterMon);
                }
            }

            // The coupon schedule follows the same rules: it is kept when absent, created if still
            // null, then cleared and refilled in order.
            l_aMsg = p_pMsg.GetMsgArr(4631);
            if (l_aMsg != null)
            {
                if (maIrCpnSchedule == null)
                {
                    maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                }
                maIrCpnSchedule.Clear();
                foreach (CMsg l_msg in l_aMsg)
                {
                    l_mIrCpnSchedule = new M_IrCpnSchedule();
                    l_mIrCpnSchedule.Load(l_msg);
                    maIrCpnSchedule.Add(l_mIrCpnSchedule);
                }
            }
            // The trailing string is read after the arrays, and its key does not depend on them.
            sPayTmPtC = p_pMsg.GetStrVal(4709);

        }
        public override CMsg ToMsg()
        {
            // Scalars are written unconditionally, including null values.
            CMsg l_oCMsg = new CMsg(m_iMsgNum);
            l_oCMsg.SetValue(200, sDayCntConv);
            l_oCMsg.SetValue(239, dFixedRate);
            l_oCMsg.SetValue(772, sPayRcvSect);
            l_oCMsg.SetValue(4607, iFixedPeriodNo);

            // The coupon child is emitted only when non-null; after Load it always is.
            if (mIrCondFloaterCpn != null)
                l_oCMsg.SetValue(4627, mIrCondFloaterCpn.ToMsg());

            //--MonArry
            if (maIrCondFloaterMon != null)
            {
                // Each row is written with its own SetValue call under key 4628, in collection
                // order, matching the key Load reads with GetMsgArr. An empty collection writes
                // nothing.
                foreach (M_IrCondFloaterMon l_mIrCondFloaterMon in maIrCondFloaterMon)
                {
                    l_oCMsg.SetValue(4628, l_mIrCondFloaterMon.ToMsg());
                }
            }

            if (maIrCpnSchedule != null)
            {
                // Schedule rows go out one call per row under 4631, in order.
                foreach (M_IrCpnSchedule l_mIrCpnSchedule in maIrCpnSchedule)
                {
                    l_oCMsg.SetValue(4631, l_mIrCpnSchedule.ToMsg());
                }
            }
            // Written last, after both arrays, mirroring Load.
            l_oCMsg.SetValue(4709, sPayTmPtC);
            return l_oCMsg;
        }
        public override string ToString()
        {
            // Scalars and the coupon child go through DumpTag, while the two arrays are formatted
            // by hand below.
            StringBuilder l_sbResult = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(l_sbResult, "sDayCntConv", sDayCntConv);
            DumpTag(l_sbResult, "dFixedRate", dFixedRate);
            DumpTag(l_sbResult, "sPayRcvSect", sPayRcvSect);
            DumpTag(l_sbResult, "iFixedPeriodNo", iFixedPeriodNo);
            DumpTag(l_sbResult, "mIrCondFloaterCpn", mIrCondFloaterCpn);
            // A null collection prints nothing at all, and an empty one prints just the opening
            // and closing brackets. With two rows the output is "maIrCondFloaterMon:[\n", then
            // "row[0] " followed by the first row's text, then "row[1] " followed by the second
            // row's text, then "]\n". Any line breaks between rows come only from the row's own
            // ToString.
            if (maIrCondFloaterMon != null)
            {
                l_sbResult.Append("maIrCondFloaterMon:[\n");
                for (int i = 0; i < maIrCondFloaterMon.Count; i++)
                    l_sbResult.Append(string.Format("row[{0}] ", i) + maIrCondFloaterMon[i]);

                l_sbResult.Append("]\n");
            }
            // Same layout for the schedule rows, each prefixed with its zero-based index.
            if (maIrCpnSchedule != null)
            {
                l_sbResult.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < maIrCpnSchedule.Count; i++)
                    l_sbResult.Append(string.Format("row[{0}] ", i) + maIrCpnSchedule[i]);

                l_sbResult.Append("]\n");
            }
            // The trailing string is dumped after the arrays, and DumpEnd then closes the block.
            DumpTag(l_sbResult, "sPayTmPtC", sPayTmPtC);

            DumpEnd(l_sbResult);
            return l_sbResult.ToString();
        }
    }
  }
