/*
 * Holds four message classes, numbered 3887, 3783, 3767 and 3746, each converting between a CMsg
 * and a set of typed sub-message fields. All four follow one pattern. The constructor sets the
 * number. Load checks it and rebuilds each field from the nested message under that field's tag.
 * ToMsg writes the non-null fields back under the same tags into a new CMsg, and ToString dumps
 * them through the base-class helpers. A given child type keeps one tag in every class here, for
 * example M_IrNotionalInfo at 4675, so tags must stay in step when one is changed. Classes ending
 * in HwMc carry their parameter children at 4599 and 4658; those ending in HwTree carry them at
 * 4600 and 4661.
 */
using System.Text;

using System.IO.Compression;


namespace talvelio
{
    /// <summary>
    /// Message 3887. Its distinctive children are M_IrFlipSwitching at tag 4648 and
    /// M_IrRatchetCombi at tag 4678, alongside the Mc parameter children and M_IrNotionalInfo.
    /// </summary>
    public class M_IrNoteRatCombiFsHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrFlipSwitching mIrFlipSwitching;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrRatchetCombi mIrRatchetCombi;

        public M_IrNoteRatCombiFsHwMc()
            : base()
        {
            m_iMsgNum = 3887;
            m_sMsgName = "M_IrNoteRatCombiFsHwMc";
        }
        public override void Load(CMsg p_pMsg)
        {
            // On a null message Load returns at once and keeps the current fields, so callers
            // cannot tell from Load alone whether anything was read.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each child is built new and loaded from its own tag, so no state from a previous
            // Load is carried into the new children.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrFlipSwitching = new M_IrFlipSwitching();
            mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrRatchetCombi = new M_IrRatchetCombi();
            mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Worked case: with only mIrHwMcParam and mIrNotionalInfo set, the result carries
            // number 3887 and exactly two values, at 4658 and 4675.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrFlipSwitching != null)
            {
                pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrRatchetCombi != null)
            {
                pMsg.SetValue(4678, mIrRatchetCombi.ToMsg());
            }

            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrFlipSwitching", mIrFlipSwitching);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrRatchetCombi", mIrRatchetCombi);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
    /// <summary>
    /// Message 3783, a tree-based class. Its sensitivity and model parameters use the tree children
    /// at 4600 and 4661, and it adds M_IrCancelable at 4624 and M_IrVolatility at 4704.
    /// </summary>
    public class M_IrNoteVolFlterCpHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrCancelable mIrCancelable;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVolatility mIrVolatility;

        public M_IrNoteVolFlterCpHwTree()
            : base()
        {
            m_iMsgNum = 3783;
            m_sMsgName = "M_IrNoteVolFlterCpHwTree";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            // This compares the constructor's number, 3783, with the incoming message's own number
            // before any field is touched.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Tree classes read their sensitivity settings from tag 4600, not the 4599 that the Mc
            // classes use for M_IrEffSensMcParam.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrVolatility = new M_IrVolatility();
            mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Each child is written only if its field is non-null, under the same tag Load reads
            // it from, so Load followed by ToMsg reproduces the five tagged values.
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
            if (mIrVolatility != null)
            {
                pMsg.SetValue(4704, mIrVolatility.ToMsg());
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
            DumpTag(sb, "mIrVolatility", mIrVolatility);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
	/// <summary>
	/// Message 3767, Mc-based, pairing M_IrCondFloater at 4626 with M_IrTriggerRedemption at 4696,
	/// plus the Mc parameter and notional children.
	/// </summary>
	public class M_IrNoteCondFlterGrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCondFloater mIrCondFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerRedemption mIrTriggerRedemption;

        public M_IrNoteCondFlterGrHwMc()
            : base()
        {
            m_iMsgNum = 3767;
            m_sMsgName = "M_IrNoteCondFlterGrHwMc";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            // M_IrCondFloater uses tag 4626 here and in the swap class 3940, so both classes must
            // change together if the tag moves.
            mIrCondFloater = new M_IrCondFloater();
            mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Fields left null are not written, so a partly filled object produces a message with
            // only the tags that have values.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrCondFloater != null)
            {
                pMsg.SetValue(4626, mIrCondFloater.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrTriggerRedemption != null)
            {
                pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }

            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrCondFloater", mIrCondFloater);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
	/// <summary>
	/// Message 3746, the smallest class here with four children. M_IrHighest at 4655 is its only
	/// child beyond the tree parameters and the notional.
	/// </summary>
	public class M_IrNoteHighFlterHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrHighest mIrHighest;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;

        public M_IrNoteHighFlterHwTree()
            : base()
        {
            m_iMsgNum = 3746;
            m_sMsgName = "M_IrNoteHighFlterHwTree";
        }
        public override void Load(CMsg p_pMsg)
        {
            // A null argument leaves all four fields untouched.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrHighest = new M_IrHighest();
            mIrHighest.Load(p_pMsg.GetMsgVal(4655));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // If Load was never called, all four fields are still null, and ToMsg returns a CMsg
            // carrying only number 3746.
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrHighest != null)
            {
                pMsg.SetValue(4655, mIrHighest.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            // The dump names match the field names, so output can be matched to fields directly,
            // in declaration order.
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrHighest", mIrHighest);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
