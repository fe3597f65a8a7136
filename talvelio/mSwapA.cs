/*
 * Defines four more message classes, numbered 4018, 3996, 3940 and 3890, that translate between a
 * CMsg and typed child messages. Load verifies the number, then builds every child anew from the
 * nested value under its fixed tag. ToMsg writes the non-null children back under those tags, and
 * ToString dumps them in declaration order. The first three are tree-parameter classes, each
 * carrying M_IrVanillaB at 4700 beside two further children. M_IrSwapVanilla differs: it also
 * holds a nullable flag at tag 4595, which is written without a null check.
 */
using System.Text;

using System.IO.Compression;


namespace talvelio
{
    /// <summary>
    /// Message 4018. Beyond the shared tree, notional and 4700 children, it carries M_IrCancelable
    /// at 4624 and M_IrSingleAccrAvg at 4682.
    /// </summary>
    public class M_IrSwapSglRAccrAvgFlterCpHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrCancelable mIrCancelable;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrAvg mIrSingleAccrAvg;
        public M_IrVanillaB mIrVanillaB;

        public M_IrSwapSglRAccrAvgFlterCpHwTree()
            : base()
        {
            m_iMsgNum = 4018;
            m_sMsgName = "M_IrSwapSglRAccrAvgFlterCpHwTree";
        }
        public override void Load(CMsg p_pMsg)
        {
            // Returning on null keeps any values already held in the six fields.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every field is replaced with a fresh child before loading, so a reused object never
            // mixes old and new child state.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrSingleAccrAvg = new M_IrSingleAccrAvg();
            mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Null fields are skipped. Tags must mirror those in Load so that a message read and
            // rewritten keeps its six values at 4600, 4624, 4661, 4675, 4682 and 4700.
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                pMsg.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrAvg != null)
            {
                pMsg.SetValue(4682, mIrSingleAccrAvg.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrSingleAccrAvg", mIrSingleAccrAvg);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
    /// <summary>
    /// Message 3996. It has the same layout as 4018, but its feature children are M_IrFlipSwitching
    /// at 4648 and M_IrSingleAccrFixed at 4685.
    /// </summary>
    public class M_IrSwapSglRAccrFsHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrFlipSwitching mIrFlipSwitching;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrFixed mIrSingleAccrFixed;
        public M_IrVanillaB mIrVanillaB;

        public M_IrSwapSglRAccrFsHwTree()
            : base()
        {
            m_iMsgNum = 3996;
            m_sMsgName = "M_IrSwapSglRAccrFsHwTree";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            // The number check runs before any field is reassigned.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrFlipSwitching = new M_IrFlipSwitching();
            mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            // Tag 4685 belongs to M_IrSingleAccrFixed, while 4682 in class 4018 belongs to
            // M_IrSingleAccrAvg; mixing them up would load the wrong child type.
            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Worked case: with all six fields set, the result holds values at 4600, 4648, 4661,
            // 4675, 4685 and 4700 under number 3996.
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrFlipSwitching != null)
            {
                pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrFixed != null)
            {
                pMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrFlipSwitching", mIrFlipSwitching);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
	/// <summary>
	/// Message 3940. It carries M_IrCancelable at 4624 and M_IrCondFloater at 4626 next to the
	/// shared tree, notional and M_IrVanillaB children.
	/// </summary>
	public class M_IrSwapCondFlterCpHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrCancelable mIrCancelable;
        public M_IrCondFloater mIrCondFloater;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVanillaB mIrVanillaB;

        public M_IrSwapCondFlterCpHwTree()
            : base()
        {
            m_iMsgNum = 3940;
            m_sMsgName = "M_IrSwapCondFlterCpHwTree";
        }
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all six fields as they were.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            mIrCondFloater = new M_IrCondFloater();
            mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Only non-null children are written, each under the tag Load reads it from.
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                pMsg.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrCondFloater != null)
            {
                pMsg.SetValue(4626, mIrCondFloater.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrCondFloater", mIrCondFloater);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
	/// <summary>
	/// Message 3890. It uses M_IrEffSensTreeParam at 4600 but, unlike the other tree classes, has
	/// no M_IrHwTreeParam. Instead it holds M_IrParam at 4644, M_IrFixed at 4645 and M_IrVanilla at
	/// 4698, plus the scalar flag bDiffSensYN.
	/// </summary>
	public class M_IrSwapVanilla : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrParam mIrParam;
        public M_IrFixed mIrFixed;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVanilla mIrVanilla;
        /// <summary>
        /// Starts as null and is overwritten on every non-null Load with whatever GetBoolVal
        /// returns for tag 4595.
        /// </summary>
        public bool? bDiffSensYN = null;


        public M_IrSwapVanilla()
            : base()
        {
            m_iMsgNum = 3890;
            m_sMsgName = "M_IrSwapVanilla";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            // This is read with GetBoolVal rather than GetMsgVal because it is a scalar flag, not
            // a nested message, so no child object is built for it.
            bDiffSensYN = p_pMsg.GetBoolVal(4595);

            // From here on, every child is rebuilt from its own tag, as in the other classes.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrParam = new M_IrParam();
            mIrParam.Load(p_pMsg.GetMsgVal(4644));

            mIrFixed = new M_IrFixed();
            mIrFixed.Load(p_pMsg.GetMsgVal(4645));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrVanilla = new M_IrVanilla();
            mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Unlike the children below, the flag is written without a null check, so SetValue is
            // called for tag 4595 on every ToMsg, even when the flag is null.
            pMsg.SetValue(4595, bDiffSensYN);
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrParam != null)
            {
                pMsg.SetValue(4644, mIrParam.ToMsg());
            }
            if (mIrFixed != null)
            {
                pMsg.SetValue(4645, mIrFixed.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrVanilla != null)
            {
                pMsg.SetValue(4698, mIrVanilla.ToMsg());
            }

            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            // The flag is dumped first, matching its position in Load and ToMsg.
            DumpTag(sb, "bDiffSensYN", bDiffSensYN);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrParam", mIrParam);
            DumpTag(sb, "mIrFixed", mIrFixed);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanilla", mIrVanilla);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
