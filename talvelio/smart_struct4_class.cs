/*
 * Four message classes map fields to and from CMsg tags. Two of them share a layout of two
 * M_CcNotionalInfo members, two M_IrVanilla members and a pair of parameter members. The other two
 * share a layout of six nested members that includes tags 4675 and 4700. In each class, Load
 * replaces every member with a new instance loaded from its tag's sub-message. ToMsg writes every
 * non-null member back under the same tag in a new CMsg carrying the class number, and ToString
 * prints the members in that same order.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Number 4070. It holds two members of each of two types, so only the tag tells each pair
    /// apart: 4676 and 4677 for M_CcNotionalInfo, 4698 and 4699 for M_IrVanilla.
    /// </summary>
    public class M_CcSwapBasisHwMc : CMsgBase
    {
    	public M_CcNotionalInfo mCcNotionalInfo;
    	public M_CcNotionalInfo mCcNotionalInfo2;
    	public M_IrVanilla mIrVanilla;
    	public M_IrVanilla mIrVanilla2;
    	public M_CcHwMcParam mCcHwMcParam;
    	public M_CcEffSensMcParam mCcEffSensMcParam;
        public M_CcSwapBasisHwMc()
        {
            m_iMsgNum = 4070;
            m_sMsgName = "M_CcSwapBasisHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());   // !!!아주 중요함!!!

            // Both members have the same type, so swapping 4676 and 4677 here but not in ToMsg
            // would exchange the two members on every round trip without any error.
            mCcNotionalInfo = new M_CcNotionalInfo();
            mCcNotionalInfo.Load(p_pMsg.GetMsgVal(4676));
            mCcNotionalInfo2 = new M_CcNotionalInfo();
            mCcNotionalInfo2.Load(p_pMsg.GetMsgVal(4677));
            mIrVanilla = new M_IrVanilla();
            mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
            mIrVanilla2 = new M_IrVanilla();
            mIrVanilla2.Load(p_pMsg.GetMsgVal(4699));
            mCcHwMcParam = new M_CcHwMcParam();
            // This class uses tags 4726 and 4728 for its parameter members. The class below uses
            // 4725 and 4727 for its own parameter types and leaves the other four tags unchanged.
            mCcHwMcParam.Load(p_pMsg.GetMsgVal(4726));
            mCcEffSensMcParam = new M_CcEffSensMcParam();
            mCcEffSensMcParam.Load(p_pMsg.GetMsgVal(4728));
        }

        public override CMsg ToMsg()
        {
            // A round trip through Load and then ToMsg writes all six tags, since Load leaves no
            // member null.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mCcNotionalInfo != null)
                pMsg.SetValue(4676, mCcNotionalInfo.ToMsg());
            if (mCcNotionalInfo2 != null)
                pMsg.SetValue(4677, mCcNotionalInfo2.ToMsg());
            if (mIrVanilla != null)
                pMsg.SetValue(4698, mIrVanilla.ToMsg());
            if (mIrVanilla2 != null)
                pMsg.SetValue(4699, mIrVanilla2.ToMsg());
            if (mCcHwMcParam != null)
                pMsg.SetValue(4726, mCcHwMcParam.ToMsg());
            if (mCcEffSensMcParam != null)
                pMsg.SetValue(4728, mCcEffSensMcParam.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
        	StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        	DumpTag(sb, "mCcNotionalInfo", mCcNotionalInfo);
        	DumpTag(sb, "mCcNotionalInfo2", mCcNotionalInfo2);
        	DumpTag(sb, "mIrVanilla", mIrVanilla);
        	DumpTag(sb, "mIrVanilla2", mIrVanilla2);
        	DumpTag(sb, "mCcHwMcParam", mCcHwMcParam);
        	DumpTag(sb, "mCcEffSensMcParam", mCcEffSensMcParam);
        	DumpEnd(sb);
        	return sb.ToString();        	
        }
    }

    /// <summary>
    /// Number 4069. It has the same first four members and tags as the 4070 class and differs only
    /// in the last two members' types and tags.
    /// </summary>
    public class M_CcSwapBasisHwTree : CMsgBase
    {
    	public M_CcNotionalInfo mCcNotionalInfo;
    	public M_CcNotionalInfo mCcNotionalInfo2;
    	public M_IrVanilla mIrVanilla;
    	public M_IrVanilla mIrVanilla2;
    	public M_CcHwTreeParam mCcHwTreeParam;
    	public M_CcEffSensTreeParam mCcEffSensTreeParam;
        public M_CcSwapBasisHwTree()
        {
            m_iMsgNum = 4069;
            m_sMsgName = "M_CcSwapBasisHwTree";
        }

        public override void Load(CMsg p_pMsg)
        {
            // Returns before the number check, leaving all six members as they were.
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());   // !!!아주 중요함!!!

            mCcNotionalInfo = new M_CcNotionalInfo();
            mCcNotionalInfo.Load(p_pMsg.GetMsgVal(4676));
            mCcNotionalInfo2 = new M_CcNotionalInfo();
            mCcNotionalInfo2.Load(p_pMsg.GetMsgVal(4677));
            mIrVanilla = new M_IrVanilla();
            mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
            mIrVanilla2 = new M_IrVanilla();
            mIrVanilla2.Load(p_pMsg.GetMsgVal(4699));
            mCcHwTreeParam = new M_CcHwTreeParam();
            // Tags 4725 and 4727 are read into M_CcHwTreeParam and M_CcEffSensTreeParam. A message
            // laid out for the 4070 class would carry 4726 and 4728 instead, and this Load never
            // reads those tags.
            mCcHwTreeParam.Load(p_pMsg.GetMsgVal(4725));
            mCcEffSensTreeParam = new M_CcEffSensTreeParam();
            mCcEffSensTreeParam.Load(p_pMsg.GetMsgVal(4727));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mCcNotionalInfo != null)
                pMsg.SetValue(4676, mCcNotionalInfo.ToMsg());
            if (mCcNotionalInfo2 != null)
                pMsg.SetValue(4677, mCcNotionalInfo2.ToMsg());
            if (mIrVanilla != null)
                pMsg.SetValue(4698, mIrVanilla.ToMsg());
            if (mIrVanilla2 != null)
                pMsg.SetValue(4699, mIrVanilla2.ToMsg());
            // These two tags are the only place where this ToMsg differs from the 4070 class's
            // ToMsg.
            if (mCcHwTreeParam != null)
                pMsg.SetValue(4725, mCcHwTreeParam.ToMsg());
            if (mCcEffSensTreeParam != null)
                pMsg.SetValue(4727, mCcEffSensTreeParam.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
        	StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        	DumpTag(sb, "mCcNotionalInfo", mCcNotionalInfo);
        	DumpTag(sb, "mCcNotionalInfo2", mCcNotionalInfo2);
        	DumpTag(sb, "mIrVanilla", mIrVanilla);
        	DumpTag(sb, "mIrVanilla2", mIrVanilla2);
        	DumpTag(sb, "mCcHwTreeParam", mCcHwTreeParam);
        	DumpTag(sb, "mCcEffSensTreeParam", mCcEffSensTreeParam);
        	DumpEnd(sb);
        	return sb.ToString();        	
        }
    }

    /// <summary>
    /// Number 4052. It holds six members of six different types, loaded from tags 4600, 4650, 4661,
    /// 4675, 4696 and 4700 in that ascending order.
    /// </summary>
    public class M_IrSwapFlterCombiGrHwTree : CMsgBase
    {
    	public M_IrEffSensTreeParam mIrEffSensTreeParam;
    	public M_IrFloaterCombi mIrFloaterCombi;
    	public M_IrHwTreeParam mIrHwTreeParam;
    	public M_IrNotionalInfo mIrNotionalInfo;
    	public M_IrTriggerRedemption mIrTriggerRedemption;
    	public M_IrVanillaB mIrVanillaB;
        /// <summary>
        /// The constructor fixes the number 4052 and the name. ToMsg uses the number for the new
        /// message, and ToString passes both to DumpBegin.
        /// </summary>
        public M_IrSwapFlterCombiGrHwTree()
        {
            m_iMsgNum = 4052;
            m_sMsgName = "M_IrSwapFlterCombiGrHwTree";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            // CheckMsgNum receives 4052 and the incoming number before any of the six sub-messages
            // is read.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());   // !!!아주 중요함!!!

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrFloaterCombi = new M_IrFloaterCombi();
            mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }

        public override CMsg ToMsg()
        {
            // Members are written in ascending tag order, the same order in which Load reads them.
            // A null member leaves its tag out of the message.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null)
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrFloaterCombi != null)
                pMsg.SetValue(4650, mIrFloaterCombi.ToMsg());
            if (mIrHwTreeParam != null)
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            if (mIrNotionalInfo != null)
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrTriggerRedemption != null)
                pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            if (mIrVanillaB != null)
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
        	StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        	DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
        	DumpTag(sb, "mIrFloaterCombi", mIrFloaterCombi);
        	DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
        	DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
        	DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
        	DumpTag(sb, "mIrVanillaB", mIrVanillaB);
        	DumpEnd(sb);
        	return sb.ToString();        	
        }
    }

    /// <summary>
    /// Number 4022. It shares tags 4675 (M_IrNotionalInfo) and 4700 (M_IrVanillaB) with the 4052
    /// class, while its other four members come from tags 4599, 4658, 4682 and 4693.
    /// </summary>
    public class M_IrSwapSglRAccrAvgFlterTrHwMc : CMsgBase
    {
    	public M_IrEffSensMcParam mIrEffSensMcParam;
    	public M_IrHwMcParam mIrHwMcParam;
    	public M_IrNotionalInfo mIrNotionalInfo;
    	public M_IrSingleAccrAvg mIrSingleAccrAvg;
    	public M_IrTargetRedemption mIrTargetRedemption;
    	public M_IrVanillaB mIrVanillaB;
        public M_IrSwapSglRAccrAvgFlterTrHwMc()
        {
            m_iMsgNum = 4022;
            m_sMsgName = "M_IrSwapSglRAccrAvgFlterTrHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message is ignored and nothing is reset, so a caller that reuses an instance
            // sees the values from the last non-null Load.
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());   // !!!아주 중요함!!!

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrAvg = new M_IrSingleAccrAvg();
            mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));
            // Every non-null Load rebuilds all six members, so objects a caller took from these
            // fields before the call are no longer attached to this instance.
            mIrTargetRedemption = new M_IrTargetRedemption();
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }

        public override CMsg ToMsg()
        {
            // Only null checks guard the writes, so a member that Load built for an absent tag is
            // still written back.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null)
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrHwMcParam != null)
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrSingleAccrAvg != null)
                pMsg.SetValue(4682, mIrSingleAccrAvg.ToMsg());
            if (mIrTargetRedemption != null)
                pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
            if (mIrVanillaB != null)
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
        	// Prints the members in the same order as Load and ToMsg, so the dump lists them by
        	// ascending tag.
        	StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        	DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
        	DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
        	DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
        	DumpTag(sb, "mIrSingleAccrAvg", mIrSingleAccrAvg);
        	DumpTag(sb, "mIrTargetRedemption", mIrTargetRedemption);
        	DumpTag(sb, "mIrVanillaB", mIrVanillaB);
        	DumpEnd(sb);
        	return sb.ToString();        	
        }
    }
}
