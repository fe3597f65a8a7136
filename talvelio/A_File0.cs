using System;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    /// Message type for a dual-barrier performance payoff. The five scalar payoff terms are shared
    /// with M_ZalravikDispSubPayoff and M_RngAccPerfPff. Two barrier conditions are stored as nested
    /// M_BarrCond messages.
    /// </summary>
    public class M_StarDualBarrPerf : CMsgBase
    {
        public M_StarDualBarrPerf()
        {
            // This number is written into every message built by ToMsg, and Load compares it with
            // the incoming message. Changing it here without changing the other side breaks the
            // round trip.
            m_iMsgNum = 3431;
            m_sMsgName = "M_StarDualBarrPerf";
        }

        /// <summary>
        /// Copies every field from p_pMsg. A null message returns early and leaves every field
        /// exactly as it was, so a null load does not reset this object.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            // The number check runs before any field is read, so a message of another type is
            // checked before its values are copied in.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // A null Nullable<double> field stands for a value that was not set. It is passed as
            // is to SetValue in ToMsg.
            this.dBonus = p_pMsg.GetDblVal(YPYKdata.dBonus);
            this.dGearing = p_pMsg.GetDblVal(YPYKdata.dGearing);
            this.dFixed = p_pMsg.GetDblVal(YPYKdata.dFixed);
            this.dCap = p_pMsg.GetDblVal(YPYKdata.dCap);
            this.dFloor = p_pMsg.GetDblVal(YPYKdata.dFloor);
            // The nested object is always created, even when GetMsgVal finds nothing. Its own Load
            // then returns early and leaves it at its defaults. After Load, mBarrCond is never
            // null, so ToMsg always writes a sub-message for it, even if the source had none.
            this.mBarrCond = new M_BarrCond();
            this.mBarrCond.Load(p_pMsg.GetMsgVal(YPYKdata.mBarrCond));
            // The same rule applies to the second barrier. It is created and loaded from its own
            // key, independent of mBarrCond.
            this.mBarrCond2 = new M_BarrCond();
            this.mBarrCond2.Load(p_pMsg.GetMsgVal(YPYKdata.mBarrCond2));
        }

        /// <summary>
        /// Builds a new message tagged with m_iMsgNum. Scalar fields are written even when null,
        /// but nested objects are written only when not null.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(YPYKdata.dBonus, this.dBonus);
            pMsg.SetValue(YPYKdata.dGearing, this.dGearing);
            pMsg.SetValue(YPYKdata.dFixed, this.dFixed);
            pMsg.SetValue(YPYKdata.dCap, this.dCap);
            pMsg.SetValue(YPYKdata.dFloor, this.dFloor);
            // A null nested object writes nothing under its key. This can only happen if Load was
            // never called or the field was cleared by hand.
            if (this.mBarrCond != null)
            {
                pMsg.SetValue(YPYKdata.mBarrCond, this.mBarrCond.ToMsg());
            }
            if (this.mBarrCond2 != null)
            {
                pMsg.SetValue(YPYKdata.mBarrCond2, this.mBarrCond2.ToMsg());
            }

            return pMsg;
        }

        public override string ToString()
        {
            // DumpBegin and DumpEnd frame the fields in the log text. Every DumpTag call must sit
            // between them.
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "dBonus", this.dBonus); // 146:Bonus(FNOB//EQ, FNOBAPD//EQ) %||EN Bonus || Double
            DumpTag(p_Builder, "dGearing", this.dGearing); // 275:Portion(FNOB//APD, FNOBAPD//APD, IAF//APD) %||EN Portion || Double
            DumpTag(p_Builder, "dFixed", this.dFixed); // 961:Fixed Portion(Promark//Rng) %||EN Fixed Portion || Double
            DumpTag(p_Builder, "dCap", this.dCap); // 962:Cap(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Cap || Double
            DumpTag(p_Builder, "dFloor", this.dFloor); // 963:Floor(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Floor || Double
            DumpTag(p_Builder, "mBarrCond", this.mBarrCond); // 4460:Barrier Condition(Star//Dual//EQ) %||EN Barrier Condition || M_BarrCond
            DumpTag(p_Builder, "mBarrCond2", this.mBarrCond2); // 4476:KO Barrier Condition(Star//Dual//EQ) %||EN KO Barrier Condition || M_BarrCond

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public M_BarrCond mBarrCond; // 4460:Barrier Condition(Star//Dual//EQ) %||EN Barrier Condition || M_BarrCond
        public M_BarrCond mBarrCond2; // 4476:KO Barrier Condition(Star//Dual//EQ) %||EN KO Barrier Condition || M_BarrCond
        public Nullable<double> dBonus = null; // 146:Bonus(FNOB//EQ, FNOBAPD//EQ) %||EN Bonus || Double
        public Nullable<double> dGearing = null; // 275:Portion(FNOB//APD, FNOBAPD//APD, IAF//APD) %||EN Portion || Double
        public Nullable<double> dFixed = null; // 961:Fixed Portion(Promark//Rng) %||EN Fixed Portion || Double
        public Nullable<double> dCap = null; // 962:Cap(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Cap || Double
        public Nullable<double> dFloor = null; // 963:Floor(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Floor || Double
    }
    /// <summary>
    /// Message type for a range condition: a comparison operator plus lower and upper bounds. It is
    /// used as a nested value and as collection rows by other message types in this file.
    /// </summary>
    public class M_Range : CMsgBase
    {
        public M_Range()
        {
            m_iMsgNum = 2186;
            m_sMsgName = "M_Range";
        }

        /// <summary>
        /// A null message leaves sCmpOp, dLower and dUpper unchanged.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // sCmpOp is copied as an unparsed string. No check here ties it to dLower or dUpper,
            // and neither does any rule on their order.
            this.sCmpOp = p_pMsg.GetStrVal(YPYKdata.sCmpOp);
            this.dLower = p_pMsg.GetDblVal(YPYKdata.dLower);
            this.dUpper = p_pMsg.GetDblVal(YPYKdata.dUpper);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(YPYKdata.sCmpOp, this.sCmpOp);
            pMsg.SetValue(YPYKdata.dLower, this.dLower);
            pMsg.SetValue(YPYKdata.dUpper, this.dUpper);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "sCmpOp", this.sCmpOp); // 176:Comparison Operator(Range) %||EN Comparison Operator || String
            DumpTag(p_Builder, "dLower", this.dLower); // 944:Lower(Range) %||EN Lower || Double
            DumpTag(p_Builder, "dUpper", this.dUpper); // 945:Upper(Range) %||EN Upper || Double

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public string sCmpOp = null; // 176:Comparison Operator(Range) %||EN Comparison Operator || String
        public Nullable<double> dLower = null; // 944:Lower(Range) %||EN Lower || Double
        public Nullable<double> dUpper = null; // 945:Upper(Range) %||EN Upper || Double
    }
    /// <summary>
    /// Message type that carries the same three fields as M_Range plus a strike, under its own
    /// message number.
    /// </summary>
    public class M_RatchetStrike : CMsgBase
    {
        public M_RatchetStrike()
        {
            m_iMsgNum = 2171;
            m_sMsgName = "M_RatchetStrike";
        }

        /// <summary>
        /// A null message leaves all four fields unchanged.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            this.sCmpOp = p_pMsg.GetStrVal(YPYKdata.sCmpOp);
            this.dStrike = p_pMsg.GetDblVal(YPYKdata.dStrike);
            this.dLower = p_pMsg.GetDblVal(YPYKdata.dLower);
            this.dUpper = p_pMsg.GetDblVal(YPYKdata.dUpper);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(YPYKdata.sCmpOp, this.sCmpOp);
            pMsg.SetValue(YPYKdata.dStrike, this.dStrike);
            pMsg.SetValue(YPYKdata.dLower, this.dLower);
            pMsg.SetValue(YPYKdata.dUpper, this.dUpper);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "sCmpOp", this.sCmpOp); // 176:Comparison Operator(Range) %||EN Comparison Operator || String
            DumpTag(p_Builder, "dStrike", this.dStrike); // 928:Strike(Cond) %||EN Strike || Double
            DumpTag(p_Builder, "dLower", this.dLower); // 944:Lower(Range) %||EN Lower || Double
            DumpTag(p_Builder, "dUpper", this.dUpper); // 945:Upper(Range) %||EN Upper || Double

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public string sCmpOp = null; // 176:Comparison Operator(Range) %||EN Comparison Operator || String
        public Nullable<double> dStrike = null; // 928:Strike(Cond) %||EN Strike || Double
        public Nullable<double> dLower = null; // 944:Lower(Range) %||EN Lower || Double
        public Nullable<double> dUpper = null; // 945:Upper(Range) %||EN Upper || Double
    }
    /// <summary>
    /// Message type for a sub-payoff. It holds the five shared payoff terms, one nested M_Range and
    /// a display payoff type string.
    /// </summary>
    public class M_ZalravikDispSubPayoff : CMsgBase
    {
        public M_ZalravikDispSubPayoff()
        {
            m_iMsgNum = 1886;
            m_sMsgName = "M_ZalravikDispSubPayoff";
        }

        /// <summary>
        /// A null message leaves all fields unchanged, including mRangeCond.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            this.dBonus = p_pMsg.GetDblVal(YPYKdata.dBonus);
            this.dGearing = p_pMsg.GetDblVal(YPYKdata.dGearing);
            this.dFixed = p_pMsg.GetDblVal(YPYKdata.dFixed);
            this.dCap = p_pMsg.GetDblVal(YPYKdata.dCap);
            this.dFloor = p_pMsg.GetDblVal(YPYKdata.dFloor);
            // mRangeCond is always replaced by a new M_Range, so a previously held range is
            // dropped even when the message carries no range key.
            this.mRangeCond = new M_Range();
            this.mRangeCond.Load(p_pMsg.GetMsgVal(YPYKdata.mRangeCond));
            this.sDispPayoffType = p_pMsg.GetStrVal(YPYKdata.sDispPayoffType);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(YPYKdata.dBonus, this.dBonus);
            pMsg.SetValue(YPYKdata.dGearing, this.dGearing);
            pMsg.SetValue(YPYKdata.dFixed, this.dFixed);
            pMsg.SetValue(YPYKdata.dCap, this.dCap);
            pMsg.SetValue(YPYKdata.dFloor, this.dFloor);
            // Once Load has run this check always passes, because Load always assigns mRangeCond.
            if (this.mRangeCond != null)
            {
                pMsg.SetValue(YPYKdata.mRangeCond, this.mRangeCond.ToMsg());
            }
            pMsg.SetValue(YPYKdata.sDispPayoffType, this.sDispPayoffType);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "dBonus", this.dBonus); // 146:Bonus(FNOB//EQ, FNOBAPD//EQ) %||EN Bonus || Double
            DumpTag(p_Builder, "dGearing", this.dGearing); // 275:Portion(FNOB//APD, FNOBAPD//APD, IAF//APD) %||EN Portion || Double
            DumpTag(p_Builder, "dFixed", this.dFixed); // 961:Fixed Portion(Promark//Rng) %||EN Fixed Portion || Double
            DumpTag(p_Builder, "dCap", this.dCap); // 962:Cap(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Cap || Double
            DumpTag(p_Builder, "dFloor", this.dFloor); // 963:Floor(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Floor || Double
            DumpTag(p_Builder, "mRangeCond", this.mRangeCond); // 988:Range Condition(KIKI-TF) %||EN Range Condition || M_Range
            DumpTag(p_Builder, "sDispPayoffType", this.sDispPayoffType); // 2573:Display PayoffType(Wizard) %||EN Display PayoffType || String

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public M_Range mRangeCond; // 988:Range Condition(Classic Range, KIKI-TF, Ratchet Memo, Range) %||EN Range Condition || M_Range
        public string sDispPayoffType = null; // 2573:Display PayoffType(Wizard) %||EN Display PayoffType || String
        public Nullable<double> dBonus = null; // 146:Bonus(FNOB//EQ, FNOBAPD//EQ) %||EN Bonus || Double
        public Nullable<double> dGearing = null; // 275:Portion(FNOB//APD, FNOBAPD//APD, IAF//APD) %||EN Portion || Double
        public Nullable<double> dFixed = null; // 961:Fixed Portion(Promark//Rng) %||EN Fixed Portion || Double
        public Nullable<double> dCap = null; // 962:Cap(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Cap || Double
        public Nullable<double> dFloor = null; // 963:Floor(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Floor || Double
    }
    /// <summary>
    /// Message type for one hybrid quanto correlation entry. It holds a currency pair, a rate curve
    /// id, a symbol code, a correlation coefficient, a rate maturity type and a hybrid symbol type.
    /// All are flat values with no nested messages.
    /// </summary>
    public class M_ZalravikHybridQuantoCorr : CMsgBase
    {
        public M_ZalravikHybridQuantoCorr()
        {
            m_iMsgNum = 1847;
            m_sMsgName = "M_ZalravikHybridQuantoCorr";
        }

        /// <summary>
        /// A null message leaves all six fields unchanged.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            this.sCcyPair = p_pMsg.GetStrVal(YPYKdata.sCcyPair);
            // iRateCrvId is a Nullable<int>, so a missing id stays null rather than becoming zero.
            this.iRateCrvId = p_pMsg.GetIntVal(YPYKdata.iRateCrvId);
            this.sUnderCd = p_pMsg.GetStrVal(YPYKdata.sUnderCd);
            // dCorrCoeff is copied without any range check. Any double the message holds is kept.
            this.dCorrCoeff = p_pMsg.GetDblVal(YPYKdata.dCorrCoeff);
            this.sRateMatur = p_pMsg.GetStrVal(YPYKdata.sRateMatur);
            this.sHybridSymbolType = p_pMsg.GetStrVal(YPYKdata.sHybridSymbolType);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(YPYKdata.sCcyPair, this.sCcyPair);
            pMsg.SetValue(YPYKdata.iRateCrvId, this.iRateCrvId);
            pMsg.SetValue(YPYKdata.sUnderCd, this.sUnderCd);
            pMsg.SetValue(YPYKdata.dCorrCoeff, this.dCorrCoeff);
            pMsg.SetValue(YPYKdata.sRateMatur, this.sRateMatur);
            pMsg.SetValue(YPYKdata.sHybridSymbolType, this.sHybridSymbolType);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "sCcyPair", this.sCcyPair); // 171:CurrencyPair(Risk Class//Hybrid Quanto Corr) %||EN CurrencyPair || String
            DumpTag(p_Builder, "iRateCrvId", this.iRateCrvId); // 599:Rate Curve Id(Risk Class//Hybrid Quanto Corr) %||EN Rate Curve Id || Int
            DumpTag(p_Builder, "sUnderCd", this.sUnderCd); // 638:SymbolCode(FDISP//SYMBOL, Risk Class//Hybrid Quanto Corr) %||EN SymbolCode || String
            DumpTag(p_Builder, "dCorrCoeff", this.dCorrCoeff); // 642:Correlation Coefficient(FDISP//CORRELATION, Risk Class//Hybrid Quanto Corr) %||EN Correlation Coefficient || Double
            DumpTag(p_Builder, "sRateMatur", this.sRateMatur); // 801:RateMaturityType(Risk Class//Hybrid Quanto Corr) %||EN RateMaturityType || String
            DumpTag(p_Builder, "sHybridSymbolType", this.sHybridSymbolType); // 2398:Hybrid SymbolType(Risk Class//Hybrid Quanto Corr) %||EN Hybrid SymbolType || String

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public string sCcyPair = null; // 171:CurrencyPair(Risk Class//Hybrid Quanto Corr) %||EN CurrencyPair || String
        public Nullable<int> iRateCrvId = null; // 599:Rate Curve Id(Risk Class//Hybrid Quanto Corr) %||EN Rate Curve Id || Int
        public string sUnderCd = null; // 638:SymbolCode(FDISP//SYMBOL, Risk Class//Hybrid Quanto Corr) %||EN SymbolCode || String
        public Nullable<double> dCorrCoeff = null; // 642:Correlation Coefficient(FDISP//CORRELATION, Risk Class//Hybrid Quanto Corr) %||EN Correlation Coefficient || Double
        public string sRateMatur = null; // 801:RateMaturityType(Risk Class//Hybrid Quanto Corr) %||EN RateMaturityType || String
        public string sHybridSymbolType = null; // 2398:Hybrid SymbolType(Risk Class//Hybrid Quanto Corr) %||EN Hybrid SymbolType || String
    }
    /// <summary>
    /// Message type that groups five nested hybrid note blocks and has no scalar fields of its own.
    /// </summary>
    public class M_HbNoteIrPerformanceBlk : CMsgBase
    {
        public M_HbNoteIrPerformanceBlk()
        {
            m_iMsgNum = 4850;
            m_sMsgName = "M_HbNoteIrPerformanceBlk";
        }

        /// <summary>
        /// A null message leaves all five nested blocks unchanged.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each block is created new and loaded from its own key, in the same order as the
            // fields are written in ToMsg. After a non-null Load, all five are non-null.
            this.mHbNotionalInfo = new M_HbNotionalInfo();
            this.mHbNotionalInfo.Load(p_pMsg.GetMsgVal(YPYKdata.mHbNotionalInfo));
            this.mHbQuanto = new M_HbQuanto();
            this.mHbQuanto.Load(p_pMsg.GetMsgVal(YPYKdata.mHbQuanto));
            this.mHbEffSensParam = new M_HbEffSensParam();
            this.mHbEffSensParam.Load(p_pMsg.GetMsgVal(YPYKdata.mHbEffSensParam));
            this.mHbIrPerformance = new M_HbIrPerformance();
            this.mHbIrPerformance.Load(p_pMsg.GetMsgVal(YPYKdata.mHbIrPerformance));
            this.mHbBlkParam = new M_HbBlkParam();
            this.mHbBlkParam.Load(p_pMsg.GetMsgVal(YPYKdata.mHbBlkParam));
        }

        /// <summary>
        /// Each block is written only when it is not null, so a hand-built object with some blocks
        /// unset produces a message without those keys.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (this.mHbNotionalInfo != null)
            {
                pMsg.SetValue(YPYKdata.mHbNotionalInfo, this.mHbNotionalInfo.ToMsg());
            }
            if (this.mHbQuanto != null)
            {
                pMsg.SetValue(YPYKdata.mHbQuanto, this.mHbQuanto.ToMsg());
            }
            if (this.mHbEffSensParam != null)
            {
                pMsg.SetValue(YPYKdata.mHbEffSensParam, this.mHbEffSensParam.ToMsg());
            }
            if (this.mHbIrPerformance != null)
            {
                pMsg.SetValue(YPYKdata.mHbIrPerformance, this.mHbIrPerformance.ToMsg());
            }
            if (this.mHbBlkParam != null)
            {
                pMsg.SetValue(YPYKdata.mHbBlkParam, this.mHbBlkParam.ToMsg());
            }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "mHbNotionalInfo", this.mHbNotionalInfo); // 4897:Hybrid Notional Info(HYBRID) %||EN Hybrid Notional Info || M_HbNotionalInfo
            DumpTag(p_Builder, "mHbQuanto", this.mHbQuanto); // 4899:Hybrid Notional Info(HYBRID) %||EN Hybrid Notional Info || M_HbQuanto
            DumpTag(p_Builder, "mHbEffSensParam", this.mHbEffSensParam); // 4901:Hybrid Notional Info(HYBRID) %||EN Hybrid Notional Info || M_HbEffSensParam
            DumpTag(p_Builder, "mHbIrPerformance", this.mHbIrPerformance); // 5510:Hybrid IR Performance(HYBRID) %||EN Hybrid IR Performance || M_HbIrPerformance
            DumpTag(p_Builder, "mHbBlkParam", this.mHbBlkParam); // 5784:Hybrid Block Param(HYBRID) %||EN Hybrid Block Param || M_HbBlkParam

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public M_HbNotionalInfo mHbNotionalInfo; // 4897:Hybrid Notional Info(HYBRID) %||EN Hybrid Notional Info || M_HbNotionalInfo
        public M_HbQuanto mHbQuanto; // 4899:Hybrid Notional Info(HYBRID) %||EN Hybrid Notional Info || M_HbQuanto
        public M_HbEffSensParam mHbEffSensParam; // 4901:Hybrid Notional Info(HYBRID) %||EN Hybrid Notional Info || M_HbEffSensParam
        public M_HbIrPerformance mHbIrPerformance; // 5510:Hybrid IR Performance(HYBRID) %||EN Hybrid IR Performance || M_HbIrPerformance
        public M_HbBlkParam mHbBlkParam; // 5784:Hybrid Block Param(HYBRID) %||EN Hybrid Block Param || M_HbBlkParam
    }
    /// <summary>
    /// Message type for a single-index range accrual condition. It holds a nested range, a flag and
    /// a nested accrual index.
    /// </summary>
    public class M_HbSglIdxRngAccrCond : CMsgBase
    {
        public M_HbSglIdxRngAccrCond()
        {
            m_iMsgNum = 4668;
            m_sMsgName = "M_HbSglIdxRngAccrCond";
        }

        /// <summary>
        /// A null message leaves mRangeCond, bRangeCondYN and mAccrIdx unchanged.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            this.mRangeCond = new M_Range();
            this.mRangeCond.Load(p_pMsg.GetMsgVal(YPYKdata.mRangeCond));
            // bRangeCondYN is a Nullable<bool>, so a missing flag stays null rather than false.
            this.bRangeCondYN = p_pMsg.GetBoolVal(YPYKdata.bRangeCondYN);
            this.mAccrIdx = new M_AccrIdx();
            this.mAccrIdx.Load(p_pMsg.GetMsgVal(YPYKdata.mAccrIdx));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (this.mRangeCond != null)
            {
                pMsg.SetValue(YPYKdata.mRangeCond, this.mRangeCond.ToMsg());
            }
            // The flag is written even when null, unlike the two nested objects around it, which
            // are skipped when null.
            pMsg.SetValue(YPYKdata.bRangeCondYN, this.bRangeCondYN);
            if (this.mAccrIdx != null)
            {
                pMsg.SetValue(YPYKdata.mAccrIdx, this.mAccrIdx.ToMsg());
            }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "mRangeCond", this.mRangeCond); // 988:Range Condition(SUSRA//RNGACCR//IDX1, SYRA//RNGACCR//IDX1) %||EN Range Condition || M_Range
            DumpTag(p_Builder, "bRangeCondYN", this.bRangeCondYN); // 4861:Range Cond(SUSRA//RNGACCR//IDX1, SYRA//RNGACCR//IDX1) %||EN Range Cond || Bool
            DumpTag(p_Builder, "mAccrIdx", this.mAccrIdx); // 4873:Accrual Index(SUSRA//RNGACCR, SYRA//RNGACCR) %||EN Accrual Index || M_AccrIdx

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public M_Range mRangeCond; // 988:Range Condition(SUSRA//RNGACCR//IDX1, SYRA//RNGACCR//IDX1) %||EN Range Condition || M_Range
        public M_AccrIdx mAccrIdx; // 4873:Accrual Index(SUSRA//RNGACCR, SYRA//RNGACCR) %||EN Accrual Index || M_AccrIdx
        public Nullable<bool> bRangeCondYN = null; // 4861:Range Cond(SUSRA//RNGACCR//IDX1, SYRA//RNGACCR//IDX1) %||EN Range Cond || Bool
    }
    /// <summary>
    /// Message type for a credit-linked note of the dual accrual kind. It holds six nested blocks:
    /// cancelable IR terms, IR model parameters, credit notional, credit model and market
    /// parameters, and its own info block.
    /// </summary>
    public class M_ClnDualAcc : CMsgBase
    {
        public M_ClnDualAcc()
        {
            m_iMsgNum = 4616;
            m_sMsgName = "M_ClnDualAcc";
        }

        /// <summary>
        /// A null message leaves all six nested blocks unchanged.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every block is created new and loaded from its own key. A missing key still yields a
            // default object, so ToMsg later writes all six keys.
            this.mIrCancelable = new M_IrCancelable();
            this.mIrCancelable.Load(p_pMsg.GetMsgVal(YPYKdata.mIrCancelable));
            this.mIrHwMcParam = new M_IrHwMcParam();
            this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(YPYKdata.mIrHwMcParam));
            this.mCreditNotionalInfo = new M_CreditNotionalInfo();
            this.mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(YPYKdata.mCreditNotionalInfo));
            this.mCreditModelParam = new M_CreditModelParam();
            this.mCreditModelParam.Load(p_pMsg.GetMsgVal(YPYKdata.mCreditModelParam));
            this.mCreditMarketParam = new M_CreditMarketParam();
            this.mCreditMarketParam.Load(p_pMsg.GetMsgVal(YPYKdata.mCreditMarketParam));
            this.mClnDualAccInfo = new M_ClnDualAccInfo();
            this.mClnDualAccInfo.Load(p_pMsg.GetMsgVal(YPYKdata.mClnDualAccInfo));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (this.mIrCancelable != null)
            {
                pMsg.SetValue(YPYKdata.mIrCancelable, this.mIrCancelable.ToMsg());
            }
            if (this.mIrHwMcParam != null)
            {
                pMsg.SetValue(YPYKdata.mIrHwMcParam, this.mIrHwMcParam.ToMsg());
            }
            if (this.mCreditNotionalInfo != null)
            {
                pMsg.SetValue(YPYKdata.mCreditNotionalInfo, this.mCreditNotionalInfo.ToMsg());
            }
            if (this.mCreditModelParam != null)
            {
                pMsg.SetValue(YPYKdata.mCreditModelParam, this.mCreditModelParam.ToMsg());
            }
            if (this.mCreditMarketParam != null)
            {
                pMsg.SetValue(YPYKdata.mCreditMarketParam, this.mCreditMarketParam.ToMsg());
            }
            if (this.mClnDualAccInfo != null)
            {
                pMsg.SetValue(YPYKdata.mClnDualAccInfo, this.mClnDualAccInfo.ToMsg());
            }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "mIrCancelable", this.mIrCancelable); // 4624:IrCancelable(CLNDUALAI//ABRA, CLNDUALAI//ARPA, CLNDUALAI//FIAF, CLNDUALAI//PRM, CLNDUALAI//ROSS, CLNDUALAI//SPD, CLNDUALAI//SPRM) %||EN IrCancelable || M_IrCancelable
            DumpTag(p_Builder, "mIrHwMcParam", this.mIrHwMcParam); // 4658:IR Model Parameter(HW MC) %||EN IR Model Parameter || M_IrHwMcParam
            DumpTag(p_Builder, "mCreditNotionalInfo", this.mCreditNotionalInfo); // 5095:Credit Notional Info(CLNDUALAI) %||EN Credit Notional Info || M_CreditNotionalInfo
            DumpTag(p_Builder, "mCreditModelParam", this.mCreditModelParam); // 5098:Credit Model Parameter(CLNDUALAI) %||EN Credit Model Parameter || M_CreditModelParam
            DumpTag(p_Builder, "mCreditMarketParam", this.mCreditMarketParam); // 5115:Credit Market Parameter(CLNDUALAI) %||EN Credit Market Parameter || M_CreditMarketParam
            DumpTag(p_Builder, "mClnDualAccInfo", this.mClnDualAccInfo); // 5289:CLN Dual Accu Info(CLNDUALAI) %||EN CLN Dual Accu Info || M_ClnDualAccInfo

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public M_IrCancelable mIrCancelable; // 4624:IrCancelable(CLNDUALAI//ABRA, CLNDUALAI//ARPA, CLNDUALAI//FIAF, CLNDUALAI//PRM, CLNDUALAI//ROSS, CLNDUALAI//SPD, CLNDUALAI//SPRM) %||EN IrCancelable || M_IrCancelable
        public M_IrHwMcParam mIrHwMcParam; // 4658:IR Model Parameter(HW MC) %||EN IR Model Parameter || M_IrHwMcParam
        public M_CreditNotionalInfo mCreditNotionalInfo; // 5095:Credit Notional Info(CLNDUALAI) %||EN Credit Notional Info || M_CreditNotionalInfo
        public M_CreditModelParam mCreditModelParam; // 5098:Credit Model Parameter(CLNDUALAI) %||EN Credit Model Parameter || M_CreditModelParam
        public M_CreditMarketParam mCreditMarketParam; // 5115:Credit Market Parameter(CLNDUALAI) %||EN Credit Market Parameter || M_CreditMarketParam
        public M_ClnDualAccInfo mClnDualAccInfo; // 5289:CLN Dual Accu Info(CLNDUALAI) %||EN CLN Dual Accu Info || M_ClnDualAccInfo
    }
    /// <summary>
    /// Message type with the same first five nested blocks as M_ClnDualAcc. The last block is
    /// M_ClnFlterInfo instead of M_ClnDualAccInfo, and the message number is different.
    /// </summary>
    public class M_ClnFlter : CMsgBase
    {
        public M_ClnFlter()
        {
            m_iMsgNum = 4613;
            m_sMsgName = "M_ClnFlter";
        }

        /// <summary>
        /// A null message leaves all six nested blocks unchanged.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            this.mIrCancelable = new M_IrCancelable();
            this.mIrCancelable.Load(p_pMsg.GetMsgVal(YPYKdata.mIrCancelable));
            this.mIrHwMcParam = new M_IrHwMcParam();
            this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(YPYKdata.mIrHwMcParam));
            this.mCreditNotionalInfo = new M_CreditNotionalInfo();
            this.mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(YPYKdata.mCreditNotionalInfo));
            this.mCreditModelParam = new M_CreditModelParam();
            this.mCreditModelParam.Load(p_pMsg.GetMsgVal(YPYKdata.mCreditModelParam));
            this.mCreditMarketParam = new M_CreditMarketParam();
            this.mCreditMarketParam.Load(p_pMsg.GetMsgVal(YPYKdata.mCreditMarketParam));
            // Only this block differs from M_ClnDualAcc.Load. The other five keys and types are
            // the same.
            this.mClnFlterInfo = new M_ClnFlterInfo();
            this.mClnFlterInfo.Load(p_pMsg.GetMsgVal(YPYKdata.mClnFlterInfo));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (this.mIrCancelable != null)
            {
                pMsg.SetValue(YPYKdata.mIrCancelable, this.mIrCancelable.ToMsg());
            }
            if (this.mIrHwMcParam != null)
            {
                pMsg.SetValue(YPYKdata.mIrHwMcParam, this.mIrHwMcParam.ToMsg());
            }
            if (this.mCreditNotionalInfo != null)
            {
                pMsg.SetValue(YPYKdata.mCreditNotionalInfo, this.mCreditNotionalInfo.ToMsg());
            }
            if (this.mCreditModelParam != null)
            {
                pMsg.SetValue(YPYKdata.mCreditModelParam, this.mCreditModelParam.ToMsg());
            }
            if (this.mCreditMarketParam != null)
            {
                pMsg.SetValue(YPYKdata.mCreditMarketParam, this.mCreditMarketParam.ToMsg());
            }
            if (this.mClnFlterInfo != null)
            {
                pMsg.SetValue(YPYKdata.mClnFlterInfo, this.mClnFlterInfo.ToMsg());
            }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "mIrCancelable", this.mIrCancelable); // 4624:IrCancelable(CLNDUALAI//ABRA, CLNDUALAI//ARPA, CLNDUALAI//FIAF, CLNDUALAI//PRM, CLNDUALAI//ROSS, CLNDUALAI//SPD, CLNDUALAI//SPRM) %||EN IrCancelable || M_IrCancelable
            DumpTag(p_Builder, "mIrHwMcParam", this.mIrHwMcParam); // 4658:IR Model Parameter(HW MC) %||EN IR Model Parameter || M_IrHwMcParam
            DumpTag(p_Builder, "mCreditNotionalInfo", this.mCreditNotionalInfo); // 5095:Credit Notional Info(CLNDUALAI) %||EN Credit Notional Info || M_CreditNotionalInfo
            DumpTag(p_Builder, "mCreditModelParam", this.mCreditModelParam); // 5098:Credit Model Parameter(CLNDUALAI) %||EN Credit Model Parameter || M_CreditModelParam
            DumpTag(p_Builder, "mCreditMarketParam", this.mCreditMarketParam); // 5115:Credit Market Parameter(CLNDUALAI) %||EN Credit Market Parameter || M_CreditMarketParam
            DumpTag(p_Builder, "mClnFlterInfo", this.mClnFlterInfo); // 5286:CLN Flter Info(CLNDUALAI) %||EN CLN Flter Info || M_ClnFlterInfo

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public M_IrCancelable mIrCancelable; // 4624:IrCancelable(CLNDUALAI//ABRA, CLNDUALAI//ARPA, CLNDUALAI//FIAF, CLNDUALAI//PRM, CLNDUALAI//ROSS, CLNDUALAI//SPD, CLNDUALAI//SPRM) %||EN IrCancelable || M_IrCancelable
        public M_IrHwMcParam mIrHwMcParam; // 4658:IR Model Parameter(HW MC) %||EN IR Model Parameter || M_IrHwMcParam
        public M_CreditNotionalInfo mCreditNotionalInfo; // 5095:Credit Notional Info(CLNDUALAI) %||EN Credit Notional Info || M_CreditNotionalInfo
        public M_CreditModelParam mCreditModelParam; // 5098:Credit Model Parameter(CLNDUALAI) %||EN Credit Model Parameter || M_CreditModelParam
        public M_CreditMarketParam mCreditMarketParam; // 5115:Credit Market Parameter(CLNDUALAI) %||EN Credit Market Parameter || M_CreditMarketParam
        public M_ClnFlterInfo mClnFlterInfo; // 5286:CLN Flter Info(CLNDUALAI) %||EN CLN Flter Info || M_ClnFlterInfo
    }
    /// <summary>
    /// Result message for a credit deal. It holds five scalar results and a list of per-term
    /// outputs.
    /// </summary>
    public class M_CreditTotalB : CMsgBase
    {
        public M_CreditTotalB()
        {
            m_iMsgNum = 4610;
            m_sMsgName = "M_CreditTotalB";
        }

        /// <summary>
        /// A null message leaves all fields and the term list unchanged.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> maCMsg_5283 = null;
            {
                this.dFairPrice = p_pMsg.GetDblVal(YPYKdata.dFairPrice);
                this.sPayRcvSect = p_pMsg.GetStrVal(YPYKdata.sPayRcvSect);
                this.dAccrInterest = p_pMsg.GetDblVal(YPYKdata.dAccrInterest);
                this.dIrr = p_pMsg.GetDblVal(YPYKdata.dIrr);
                this.dParSwapRate = p_pMsg.GetDblVal(YPYKdata.dParSwapRate);
                // GetMsgArr yields the rows for maCreditTermOut. When it returns null, the
                // existing list is kept as it was, whether null or not.
                maCMsg_5283 = p_pMsg.GetMsgArr(YPYKdata.maCreditTermOut);
                if (maCMsg_5283 != null)
                {
                    // The list is created only if it does not exist yet.
                    if (this.maCreditTermOut == null)
                    {
                        this.maCreditTermOut = new ObservableCollection<M_CreditTermOut>();
                    }
                    this.maCreditTermOut.Clear();

                    // Rows are added in the order GetMsgArr returns them. Each row is a fresh
                    // M_CreditTermOut, and a row that fails the number check in its own Load still
                    // goes through that same check.
                    foreach (CMsg pCMsg_5283 in maCMsg_5283)
                    {
                        M_CreditTermOut mCreditTermOut = new M_CreditTermOut();
                        mCreditTermOut.Load(pCMsg_5283);

                        this.maCreditTermOut.Add(mCreditTermOut);
                    }
                }
            }
        }

        /// <summary>
        /// Scalars are written first, then one SetValue call per term row under the same key, in
        /// list order. A null list writes no rows, and neither does an empty one.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            {
                pMsg.SetValue(YPYKdata.dFairPrice, this.dFairPrice);
                pMsg.SetValue(YPYKdata.sPayRcvSect, this.sPayRcvSect);
                pMsg.SetValue(YPYKdata.dAccrInterest, this.dAccrInterest);
                pMsg.SetValue(YPYKdata.dIrr, this.dIrr);
                pMsg.SetValue(YPYKdata.dParSwapRate, this.dParSwapRate);
                if (this.maCreditTermOut != null)
                {
                    foreach (M_CreditTermOut pObj in this.maCreditTermOut)
                    {
                        pMsg.SetValue(YPYKdata.maCreditTermOut, pObj.ToMsg());
                    }
                }
            }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "dFairPrice", this.dFairPrice); // 605:Fair Price(FI) %||EN Fair Price || Double
            DumpTag(p_Builder, "sPayRcvSect", this.sPayRcvSect); // 772:PayRecv(ALL) %||EN PayRecv || String
            DumpTag(p_Builder, "dAccrInterest", this.dAccrInterest); // 827:AccruedInterest(EQCPN//INTER, EQCPN//INTRA) %||EN AccruedInterest || Double;General(CDS) %||EN AccruedInterest || Double
            DumpTag(p_Builder, "dIrr", this.dIrr); // 829:IRR(ALL) %||EN IRR || Double
            DumpTag(p_Builder, "dParSwapRate", this.dParSwapRate); // 1392:ParSwapRate(CDS) %||EN ParSwapRate || Double
            // A null list prints nothing at all. An empty list prints the header and the closing
            // bracket with no rows between them.
            if (this.maCreditTermOut != null)
            {
                p_Builder.Append("maCreditTermOut:[\n");
                for (int iIndex = 0; iIndex < this.maCreditTermOut.Count; iIndex++)
                {
                    // Each row is prefixed with its index. For example, the first row prints as
                    // "row[0] " followed by that row's own dump text. There is no separator
                    // besides what the row's ToString ends with.
                    p_Builder.Append(string.Format("row[{0}] ", iIndex) + this.maCreditTermOut[iIndex].ToString());
                }

                p_Builder.Append("]\n");
            }

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public ObservableCollection<M_CreditTermOut> maCreditTermOut; // 5283:Credit Term Output(CLNDUALAI, CLNFLTIA, SYRA) %||EN Credit Term Output || M_CreditTermOut
        public string sPayRcvSect = null; // 772:PayRecv(ALL) %||EN PayRecv || String
        public Nullable<double> dFairPrice = null; // 605:Fair Price(FI) %||EN Fair Price || Double
        public Nullable<double> dAccrInterest = null; // 827:AccruedInterest(EQCPN//INTER, EQCPN//INTRA) %||EN AccruedInterest || Double;General(CDS) %||EN AccruedInterest || Double
        public Nullable<double> dIrr = null; // 829:IRR(ALL) %||EN IRR || Double
        public Nullable<double> dParSwapRate = null; // 1392:ParSwapRate(CDS) %||EN ParSwapRate || Double
    }
    /// <summary>
    /// Payoff message for a range accrual performance. It holds the five shared payoff terms, a
    /// condition number, a list of ranges, a single accrual performance range and a flag.
    /// </summary>
    public class M_RngAccPerfPff : CMsgBase
    {
        public M_RngAccPerfPff()
        {
            m_iMsgNum = 4561;
            m_sMsgName = "M_RngAccPerfPff";
        }

        /// <summary>
        /// A null message leaves all fields and the range list unchanged.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> maCMsg_5034 = null;
            {
                this.dBonus = p_pMsg.GetDblVal(YPYKdata.dBonus);
                // iCondNo is copied as is. Nothing here checks it against the number of rows in
                // maUnderRangeB.
                this.iCondNo = p_pMsg.GetIntVal(YPYKdata.iCondNo);
                this.dGearing = p_pMsg.GetDblVal(YPYKdata.dGearing);
                this.dFixed = p_pMsg.GetDblVal(YPYKdata.dFixed);
                this.dCap = p_pMsg.GetDblVal(YPYKdata.dCap);
                this.dFloor = p_pMsg.GetDblVal(YPYKdata.dFloor);
                // When the message has no rows, the existing maUnderRangeB is kept as it was.
                maCMsg_5034 = p_pMsg.GetMsgArr(YPYKdata.maUnderRangeB);
                if (maCMsg_5034 != null)
                {
                    if (this.maUnderRangeB == null)
                    {
                        this.maUnderRangeB = new ObservableCollection<M_Range>();
                    }
                    this.maUnderRangeB.Clear();

                    foreach (CMsg pCMsg_5034 in maCMsg_5034)
                    {
                        M_Range mRange = new M_Range();
                        mRange.Load(pCMsg_5034);

                        this.maUnderRangeB.Add(mRange);
                    }
                }
                // mAccPerfRng is always replaced by a new M_Range.
                this.mAccPerfRng = new M_Range();
                this.mAccPerfRng.Load(p_pMsg.GetMsgVal(YPYKdata.mAccPerfRng));
                this.bAccFacYN = p_pMsg.GetBoolVal(YPYKdata.bAccFacYN);
            }
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            {
                pMsg.SetValue(YPYKdata.dBonus, this.dBonus);
                pMsg.SetValue(YPYKdata.iCondNo, this.iCondNo);
                pMsg.SetValue(YPYKdata.dGearing, this.dGearing);
                pMsg.SetValue(YPYKdata.dFixed, this.dFixed);
                pMsg.SetValue(YPYKdata.dCap, this.dCap);
                pMsg.SetValue(YPYKdata.dFloor, this.dFloor);
                // Range rows are written one per SetValue call under the same key, in list order,
                // before the single mAccPerfRng and the flag.
                if (this.maUnderRangeB != null)
                {
                    foreach (M_Range pObj in this.maUnderRangeB)
                    {
                        pMsg.SetValue(YPYKdata.maUnderRangeB, pObj.ToMsg());
                    }
                }
                if (this.mAccPerfRng != null)
                {
                    pMsg.SetValue(YPYKdata.mAccPerfRng, this.mAccPerfRng.ToMsg());
                }
                pMsg.SetValue(YPYKdata.bAccFacYN, this.bAccFacYN);
            }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "dBonus", this.dBonus); // 146:Bonus(FNOB//EQ, FNOBAPD//EQ) %||EN Bonus || Double
            DumpTag(p_Builder, "iCondNo", this.iCondNo); // 183:Cond No(RTLAMNSNL, RTLAMNSLFX) %||EN Cond No || Int
            DumpTag(p_Builder, "dGearing", this.dGearing); // 275:Portion(FNOB//APD, FNOBAPD//APD, IAF//APD) %||EN Portion || Double
            DumpTag(p_Builder, "dFixed", this.dFixed); // 961:Fixed Portion(Promark//Rng) %||EN Fixed Portion || Double
            DumpTag(p_Builder, "dCap", this.dCap); // 962:Cap(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Cap || Double
            DumpTag(p_Builder, "dFloor", this.dFloor); // 963:Floor(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Floor || Double
            // A null list prints nothing, while an empty list prints an empty bracket pair. Each
            // row prints as "row[i] " plus its own dump.
            if (this.maUnderRangeB != null)
            {
                p_Builder.Append("maUnderRangeB:[\n");
                for (int iIndex = 0; iIndex < this.maUnderRangeB.Count; iIndex++)
                {
                    p_Builder.Append(string.Format("row[{0}] ", iIndex) + this.maUnderRangeB[iIndex].ToString());
                }

                p_Builder.Append("]\n");
            }
            DumpTag(p_Builder, "mAccPerfRng", this.mAccPerfRng); // 5201:Accrual Performance Range(REOA) %||EN Accrual Performance Range || M_Range
            DumpTag(p_Builder, "bAccFacYN", this.bAccFacYN); // 5237:Accrual Index(SST//REOA//RPAY//IDX2) %||EN Accrual Index || Bool

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public ObservableCollection<M_Range> maUnderRangeB; // 5034:Range Condition(REOA, SST//REOA//RPAY//IDX2) %||EN Range Condition || M_Range
        public M_Range mAccPerfRng; // 5201:Accrual Performance Range(REOA) %||EN Accrual Performance Range || M_Range
        public Nullable<double> dBonus = null; // 146:Bonus(FNOB//EQ, FNOBAPD//EQ) %||EN Bonus || Double
        public Nullable<int> iCondNo = null; // 183:Cond No(RTLAMNSNL, RTLAMNSLFX) %||EN Cond No || Int
        public Nullable<double> dGearing = null; // 275:Portion(FNOB//APD, FNOBAPD//APD, IAF//APD) %||EN Portion || Double
        public Nullable<double> dFixed = null; // 961:Fixed Portion(Promark//Rng) %||EN Fixed Portion || Double
        public Nullable<double> dCap = null; // 962:Cap(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Cap || Double
        public Nullable<double> dFloor = null; // 963:Floor(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Floor || Double
        public Nullable<bool> bAccFacYN = null; // 5237:Accrual Index(SST//REOA//RPAY//IDX2) %||EN Accrual Index || Bool
    }
    /// <summary>
    /// Message type for a strategy performance. It holds a cap and three lists of weights.
    /// </summary>
    public class M_StratPerf : CMsgBase
    {
        public M_StratPerf()
        {
            m_iMsgNum = 4520;
            m_sMsgName = "M_StratPerf";
        }

        /// <summary>
        /// A null message leaves dCap and all three weight lists unchanged.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            this.dCap = p_pMsg.GetDblVal(YPYKdata.dCap);
            // The weight lists are assigned straight from GetDblArr, so they replace any previous
            // list rather than append to it.
            this.daWeightA = p_pMsg.GetDblArr(YPYKdata.daWeightA);
            this.daWeightB = p_pMsg.GetDblArr(YPYKdata.daWeightB);
            this.daWeightD = p_pMsg.GetDblArr(YPYKdata.daWeightD);
        }

        /// <summary>
        /// Each weight list is written one element at a time under its own key, in list order. A
        /// null list writes nothing for that key.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(YPYKdata.dCap, this.dCap);
            if (this.daWeightA != null)
            {
                foreach (double dData in this.daWeightA)
                {
                    // The plain double is converted to double? so that the same nullable SetValue
                    // overload as for scalar fields is used. The value itself is never null here.
                    double? v_dData = dData;
                    pMsg.SetValue(YPYKdata.daWeightA, v_dData);
                }
            }
            if (this.daWeightB != null)
            {
                foreach (double dData in this.daWeightB)
                {
                    double? v_dData = dData;
                    pMsg.SetValue(YPYKdata.daWeightB, v_dData);
                }
            }
            if (this.daWeightD != null)
            {
                foreach (double dData in this.daWeightD)
                {
                    double? v_dData = dData;
                    pMsg.SetValue(YPYKdata.daWeightD, v_dData);
                }
            }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder p_Builder = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(p_Builder, "dCap", this.dCap); // 962:Cap(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Cap || Double
            DumpTag(p_Builder, "daWeightA", this.daWeightA); // 5140:W.Straddle, W.BusinessDay(StratPerf) %||EN W.Straddle, W.BusinessDay || Double[]
            DumpTag(p_Builder, "daWeightB", this.daWeightB); // 5141:W.Straddle, W.BusinessDay(StratPerf) %||EN W.Straddle, W.BusinessDay || Double[]
            DumpTag(p_Builder, "daWeightD", this.daWeightD); // 5142:W.Straddle, W.BusinessDay(StratPerf) %||EN W.Straddle, W.BusinessDay || Double[]

            DumpEnd(p_Builder);

            return p_Builder.ToString();
        }

        public Nullable<double> dCap = null; // 962:Cap(FNOB//SPD, FNOBUSPD//SPD, IAF//SPD, WRAP1B//SPD, Promark//Rng, SnowRng//SPD) %||EN Cap || Double
        public ObservableCollection<Double> daWeightA; // 5140:W.Straddle, W.BusinessDay(StratPerf) %||EN W.Straddle, W.BusinessDay || Double[]
        public ObservableCollection<Double> daWeightB; // 5141:W.Straddle, W.BusinessDay(StratPerf) %||EN W.Straddle, W.BusinessDay || Double[]
        public ObservableCollection<Double> daWeightD; // 5142:W.Straddle, W.BusinessDay(StratPerf) %||EN W.Straddle, W.BusinessDay || Double[]
    }
}
