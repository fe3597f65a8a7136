/*
 * Converts pricing inputs and results between typed fields and the generic CMsg container, one
 * class per message. Each constructor fixes the message number and name. Load copies tagged values
 * out of a CMsg, ToMsg builds a new CMsg from the fields, and ToString writes a readable dump
 * through the CMsgBase helpers. Nested messages and arrays go through the same three methods on
 * their child classes, so one call on a root object reads or writes its whole tree. In every
 * class, Load and ToMsg use the same set of tag keys, so ToMsg writes every field that Load reads.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using talvelio;

namespace talvelio
{
    // MC를 사용하여 Float위주로 평가하는 신용연계상품의 Loss와 Exposure 계산용 메시지
    public class M_CrAvgFltClnHwMcGcMc : CMsgBase
    {
        // 메시지내부 변수의 타입

        // MC 파라미터 정보
        public M_McParam mMcParam;
        // MC를 사용하여 평가하는 IR관련 정보
        public M_IrHwMcParam mIrHwMcParam;

        // 신용위험액평가에 필요한 영향액 산정시 필요한 상품관련 정보
        public M_CreditNotionalInfo mCreditNotionalInfo;

        // 신용위험액평가에 필요한 영향액 산정시 필요한 시나리오별 모델링 변수
        public M_CreditModelParam mCreditModelParam;

        // Aggrgation Float 신용리스크 평가를 위한 정보
        public M_CrNoteAvgFltGcInfo mCreditNoteAvgFltInfo;

        // 시나리오별 파라메타 정보
        public M_CreditMarketParam mCreditMarketParam;

        /// <summary>
        /// Sets the number and name that the base helpers work with. ToMsg stamps m_iMsgNum on the
        /// outgoing CMsg, Load hands it to CheckMsgNum, and ToString passes both values to
        /// DumpBegin. Changing either value changes which message this class expects and emits.
        /// </summary>
        public M_CrAvgFltClnHwMcGcMc()
        {
            m_iMsgNum = 4489;
            m_sMsgName = "M_CrAvgFltClnHwMcGcMc";
        }

        /// <summary>
        /// A null argument returns before anything changes, so the fields keep their earlier
        /// values. Otherwise each of the six nested fields gets a newly constructed object, loaded
        /// from GetMsgVal under its tag. After a completed Load on a non-null message, none of the
        /// six is null, whatever the incoming message holds. References taken from the previous
        /// objects no longer point at this instance's fields.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) return;
            // Runs before any field is touched. It compares the number set in the constructor with
            // the number p_pMsg reports for itself through GetSelfNum.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mMcParam = new M_McParam();
            mMcParam.Load(p_pMsg.GetMsgVal(4529));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mCreditNotionalInfo = new M_CreditNotionalInfo();
            mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));
            mCreditModelParam = new M_CreditModelParam();
            mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));
            mCreditNoteAvgFltInfo = new M_CrNoteAvgFltGcInfo();
            mCreditNoteAvgFltInfo.Load(p_pMsg.GetMsgVal(5107));
            mCreditMarketParam = new M_CreditMarketParam();
            mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
        }
        /// <summary>
        /// Builds a fresh CMsg with this class's number and attaches each nested message, converted
        /// by its own ToMsg, under the tag Load reads it from. A null field is skipped rather than
        /// written. An instance that was constructed but never loaded therefore yields a CMsg that
        /// carries only its number.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if(this.mMcParam != null) pMsg.SetValue(4529, this.mMcParam.ToMsg());
            if(this.mIrHwMcParam != null) pMsg.SetValue(4658, this.mIrHwMcParam.ToMsg());
            if(this.mCreditNotionalInfo != null) pMsg.SetValue(5095, this.mCreditNotionalInfo.ToMsg());
            if(this.mCreditModelParam != null) pMsg.SetValue(5098, this.mCreditModelParam.ToMsg());
            if(this.mCreditNoteAvgFltInfo != null) pMsg.SetValue(5107, this.mCreditNoteAvgFltInfo.ToMsg());
            if(this.mCreditMarketParam != null) pMsg.SetValue(5115, this.mCreditMarketParam.ToMsg());
            return pMsg;
        }
        /// <summary>
        /// The dump is framed by DumpBegin and DumpEnd, with one DumpTag entry per field in
        /// declaration order. Nested fields are handed to DumpTag even when they are null.
        /// </summary>
        public override string ToString()
        {
            StringBuilder oBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(oBuf, "mMcParam", this.mMcParam);
            DumpTag(oBuf, "mIrHwMcParam", this.mIrHwMcParam);
            DumpTag(oBuf, "mCreditNotionalInfo", this.mCreditNotionalInfo);
            DumpTag(oBuf, "mCreditModelParam", this.mCreditModelParam);
            DumpTag(oBuf, "mCreditNoteAvgFltInfo", this.mCreditNoteAvgFltInfo);
            DumpTag(oBuf, "mCreditMarketParam", this.mCreditMarketParam);
            DumpEnd(oBuf);
            return oBuf.ToString();
        }
    }

    // Effective Sensitivity 결과
    public class M_FiEffSensB : CMsgBase
    {
        // 메시지내부 변수의 타입
        // Delta, 원화금액 
        public double? dDelta = null;
        // Gamma, 원화금액
        public double? dGamma = null;
        // Theta, 원화금액
        public double? dTheta = null;
        // Duration, Year
        public double? dDuration = null;
        // Convexity
        public double? dConvexity = null;

        /// <summary>
        /// Only sets the number and name. The five result fields start as null until Load assigns
        /// them.
        /// </summary>
        public M_FiEffSensB()
        {
            m_iMsgNum = 4448;
            m_sMsgName = "M_FiEffSensB";
        }

        /// <summary>
        /// Every non-null Load reassigns all five fields from GetDblVal with no per-field check.
        /// Whatever GetDblVal yields for a tag replaces the previous value, unlike the array fields
        /// in other classes here, which keep their contents when their tag is absent.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            dDelta = p_pMsg.GetDblVal(612);
            dGamma = p_pMsg.GetDblVal(613);
            // Tag 615 is also the key that M_IrCapFloorEffSens uses for its dTheta, so the same
            // tag can appear in messages of different classes.
            dTheta = p_pMsg.GetDblVal(615);
            dDuration = p_pMsg.GetDblVal(1492);
            dConvexity = p_pMsg.GetDblVal(1493);
        }
        /// <summary>
        /// All five values are written unconditionally, nulls included. In these classes, only
        /// nested messages and arrays are guarded by null checks before SetValue.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(612, this.dDelta);
            pMsg.SetValue(613, this.dGamma);
            pMsg.SetValue(615, this.dTheta);
            pMsg.SetValue(1492, this.dDuration);
            pMsg.SetValue(1493, this.dConvexity);
            return pMsg;
        }
        /// <summary>
        /// Plain field dump in the same order as Load and ToMsg.
        /// </summary>
        public override string ToString()
        {
            StringBuilder oBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(oBuf, "dDelta", this.dDelta);
            DumpTag(oBuf, "dGamma", this.dGamma);
            DumpTag(oBuf, "dTheta", this.dTheta);
            DumpTag(oBuf, "dDuration", this.dDuration);
            DumpTag(oBuf, "dConvexity", this.dConvexity);
            DumpEnd(oBuf);
            return oBuf.ToString();
        }
    }

    // Swaption Struct 타입 평가용 (Black)
    public class M_IrSwptnStratBlk : CMsgBase
    {
        // 메시지내부 변수의 타입
        // Different Curve간 Sensitivity Calculation Switch Option
        public Boolean? bDiffSensYN = null;
        // Notional Info.정보
        public M_IrNotionalInfo mIrNotionalInfo;
        // Black Swaption파라미터
        public M_IrBlkSwptnParam mIrBlkSwptnParam;
        // Effective Sensitivity Bump파라미터.
        public M_IrEffSensBlkParam mIrEffSensBlkParam;
        // Swaption Struct 자료구조
        public M_IrSwptnStrat mIrSwptnStrat;

        /// <summary>
        /// Sets the number and name. The switch and the four nested fields stay null until Load
        /// runs.
        /// </summary>
        public M_IrSwptnStratBlk()
        {
            m_iMsgNum = 4381;
            m_sMsgName = "M_IrSwptnStratBlk";
        }

        /// <summary>
        /// Reads the nullable switch bDiffSensYN with GetBoolVal, then rebuilds the four nested
        /// messages. The switch is reassigned directly, while each nested field is replaced by a
        /// newly loaded object on every non-null Load.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            bDiffSensYN = p_pMsg.GetBoolVal(4595);
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrBlkSwptnParam = new M_IrBlkSwptnParam();
            mIrBlkSwptnParam.Load(p_pMsg.GetMsgVal(4958));
            mIrEffSensBlkParam = new M_IrEffSensBlkParam();
            mIrEffSensBlkParam.Load(p_pMsg.GetMsgVal(4959));
            mIrSwptnStrat = new M_IrSwptnStrat();
            mIrSwptnStrat.Load(p_pMsg.GetMsgVal(4992));
        }
        /// <summary>
        /// The switch is written even when null. Each of the four nested messages is written only
        /// when its field is set.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(4595, this.bDiffSensYN);
            if(this.mIrNotionalInfo != null) pMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            if(this.mIrBlkSwptnParam != null) pMsg.SetValue(4958, this.mIrBlkSwptnParam.ToMsg());
            if(this.mIrEffSensBlkParam != null) pMsg.SetValue(4959, this.mIrEffSensBlkParam.ToMsg());
            if(this.mIrSwptnStrat != null) pMsg.SetValue(4992, this.mIrSwptnStrat.ToMsg());
            return pMsg;
        }
        /// <summary>
        /// Fields are dumped in declaration order, which matches the tag order used by Load and
        /// ToMsg.
        /// </summary>
        public override string ToString()
        {
            StringBuilder oBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(oBuf, "bDiffSensYN", this.bDiffSensYN);
            DumpTag(oBuf, "mIrNotionalInfo", this.mIrNotionalInfo);
            DumpTag(oBuf, "mIrBlkSwptnParam", this.mIrBlkSwptnParam);
            DumpTag(oBuf, "mIrEffSensBlkParam", this.mIrEffSensBlkParam);
            DumpTag(oBuf, "mIrSwptnStrat", this.mIrSwptnStrat);
            DumpEnd(oBuf);
            return oBuf.ToString();
        }
    }

    // Single Swaption Msg
    public class M_IrSwptn : CMsgBase
    {
        // 메시지내부 변수의 타입
        // Buy/Sell Position 타입
        public String sBuySell = null;
        // Day Count 및 Convention
        public String sDayCntConv = null;
        // Strike 금리 
        public Double? dStrikeRate = null;
        // Swap 포지션 타입(Payer/Receiver)
        public String sSwnSwapPosType = null;
        // Interest Rate Vanilla
        public M_IrVanilla mIrVanilla = null;
        // Swaption Exercise 여부
        public Boolean? bExerYN = null;
        // Swaption 옵션 종료일
        public String nOptionEndDate = null;
        // Swaption 옵션 시작일
        public String nOptionStartDate = null;
        // IR Fixed Leg Schedule
        public ObservableCollection<M_IrCpnSchedule> maIrFixedSchedule = null;

        /// <summary>
        /// Sets the number and name. All fields, including the schedule collection, start as null.
        /// </summary>
        public M_IrSwptn()
        {
            m_iMsgNum = 4356;
            m_sMsgName = "M_IrSwptn";
        }

        /// <summary>
        /// Reads the four scalar terms, the nested vanilla message, the exercise flag and the two
        /// option dates, then the fixed-leg schedule array. The dates come from GetDateVal and are
        /// stored as strings, and nothing here parses or compares them. A start date later than the
        /// end date passes through unchanged. mIrVanilla is recreated on every non-null Load, even
        /// though the field starts as null.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // A single local holds the array fetched from the message. In this class it serves
            // only the schedule tag.
            ObservableCollection<CMsg> aoMsg;
            sBuySell = p_pMsg.GetStrVal(147);
            sDayCntConv = p_pMsg.GetStrVal(200);
            dStrikeRate = p_pMsg.GetDblVal(462);
            sSwnSwapPosType = p_pMsg.GetStrVal(2449);
            mIrVanilla = new M_IrVanilla();
            mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
            bExerYN = p_pMsg.GetBoolVal(4947);
            nOptionEndDate = p_pMsg.GetDateVal(4948);
            nOptionStartDate = p_pMsg.GetDateVal(4949);
            // If the tag yields null, the whole block is skipped. maIrFixedSchedule is then
            // neither cleared nor replaced and keeps the rows from any earlier Load on this
            // instance.
            aoMsg = p_pMsg.GetMsgArr(4974);
            if(aoMsg != null)
            {
                // The collection is created only when the array tag is present.
                if(maIrFixedSchedule == null) maIrFixedSchedule = new ObservableCollection<M_IrCpnSchedule>();
                // Clearing before adding makes a reload replace the rows instead of appending to
                // them. For example, a Load of 3 rows followed by a Load of 2 leaves 2 rows, not
                // 5.
                maIrFixedSchedule.Clear();
                // Rows are added in the order GetMsgArr returns them, each loaded into its own new
                // M_IrCpnSchedule. Elements of the incoming array are not shared with the
                // collection.
                foreach(CMsg oMsg in aoMsg)
                {
                    M_IrCpnSchedule mMsgCls = new M_IrCpnSchedule();
                    mMsgCls.Load(oMsg);
                    maIrFixedSchedule.Add(mMsgCls);
                }
            }
        }
        /// <summary>
        /// Writes the scalars and dates unconditionally and the vanilla message only when set. The
        /// schedule goes out as one SetValue call per row under the tag Load reads the array from,
        /// in collection order.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(147, this.sBuySell);
            pMsg.SetValue(200, this.sDayCntConv);
            pMsg.SetValue(462, this.dStrikeRate);
            pMsg.SetValue(2449, this.sSwnSwapPosType);
            if(this.mIrVanilla != null) pMsg.SetValue(4698, this.mIrVanilla.ToMsg());
            pMsg.SetValue(4947, this.bExerYN);
            pMsg.SetValue(4948, this.nOptionEndDate);
            pMsg.SetValue(4949, this.nOptionStartDate);
            // A null collection writes nothing for the schedule tag. An empty collection also
            // writes nothing, because the loop body never runs.
            if(this.maIrFixedSchedule!=null)
            {
                foreach(M_IrCpnSchedule mMsgCls in this.maIrFixedSchedule)
                {
                    pMsg.SetValue(4974, mMsgCls.ToMsg());
                }
            }
            return pMsg;
        }
        /// <summary>
        /// Scalar and nested fields go through DumpTag. The schedule is printed by hand as a
        /// bracketed block with a "row[i] " prefix before each element, and is left out entirely
        /// when the collection is null. With two rows the block is the header maIrFixedSchedule:[,
        /// then row[0] and row[1] each followed by that row's dump, then the closing bracket.
        /// </summary>
        public override string ToString()
        {
            StringBuilder oBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(oBuf, "sBuySell", this.sBuySell);
            DumpTag(oBuf, "sDayCntConv", this.sDayCntConv);
            DumpTag(oBuf, "dStrikeRate", this.dStrikeRate);
            DumpTag(oBuf, "sSwnSwapPosType", this.sSwnSwapPosType);
            DumpTag(oBuf, "mIrVanilla", this.mIrVanilla);
            DumpTag(oBuf, "bExerYN", this.bExerYN);
            DumpTag(oBuf, "nOptionEndDate", this.nOptionEndDate);
            DumpTag(oBuf, "nOptionStartDate", this.nOptionStartDate);
            if(this.maIrFixedSchedule!=null)
            {
                oBuf.Append("maIrFixedSchedule:[\n");
                for(int i=0;i<this.maIrFixedSchedule.Count;i++)
                {
                    // The child's ToString output follows the prefix directly. No separator is
                    // added here, so any break between rows comes from the child's own dump.
                    oBuf.Append(string.Format("row[{0}] ", i)+this.maIrFixedSchedule[i].ToString());
                }
                oBuf.Append("]\n");
            }
            DumpEnd(oBuf);
            return oBuf.ToString();
        }
    }

    // Cap/Floor Effective Sensitivity 결과 자료구조
    public class M_IrCapFloorEffSens : CMsgBase
    {
        // 메시지내부 변수의 타입
        // delta Result
        public ObservableCollection<M_DeltaOut> maDeltaOut = null;
        // Theta Result
        public Double? dTheta = null;
        // Vega Result
        public ObservableCollection<M_VegaOut> maVegaOut = null;
        // Cash Flow별 Effective Sensitivity Array
        public ObservableCollection<M_IrCapFloorCFEffSens> maIrCapFloorCFEffSens = null;
        // FX Vega Result
        public M_FxVegaOut mFxVegaOut = null;
        // Calculation되는 Price의 타입
        public String sPriceType = null;

        /// <summary>
        /// Sets the number and name. The three result arrays and the nested FX vega message start
        /// as null.
        /// </summary>
        public M_IrCapFloorEffSens()
        {
            m_iMsgNum = 4353;
            m_sMsgName = "M_IrCapFloorEffSens";
        }

        /// <summary>
        /// Reads theta and the price type, then the delta array, the FX vega message, the vega
        /// array and the per-cash-flow array, in ascending tag order. Each array has its own
        /// presence check, so an absent tag leaves only that collection as it was. mFxVegaOut, by
        /// contrast, is replaced by a new object on every non-null Load.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aoMsg;
            dTheta = p_pMsg.GetDblVal(615);
            sPriceType = p_pMsg.GetStrVal(778);
            // Same create-clear-fill pattern as in the other classes. The collection is created on
            // first use and reused on later loads, and rows are rebuilt from the incoming array.
            aoMsg = p_pMsg.GetMsgArr(4594);
            if(aoMsg != null)
            {
                if(maDeltaOut == null) maDeltaOut = new ObservableCollection<M_DeltaOut>();
                maDeltaOut.Clear();
                foreach(CMsg oMsg in aoMsg)
                {
                    M_DeltaOut mMsgCls = new M_DeltaOut();
                    mMsgCls.Load(oMsg);
                    maDeltaOut.Add(mMsgCls);
                }
            }
            // Sits between the delta and vega arrays so that the read order follows the tag order
            // ToMsg also uses.
            mFxVegaOut = new M_FxVegaOut();
            mFxVegaOut.Load(p_pMsg.GetMsgVal(4613));
            // aoMsg is reassigned before each array block. Each null check therefore tests only
            // the array just fetched for that tag, never a leftover from the previous block.
            aoMsg = p_pMsg.GetMsgArr(4719);
            if(aoMsg != null)
            {
                if(maVegaOut == null) maVegaOut = new ObservableCollection<M_VegaOut>();
                maVegaOut.Clear();
                foreach(CMsg oMsg in aoMsg)
                {
                    M_VegaOut mMsgCls = new M_VegaOut();
                    mMsgCls.Load(oMsg);
                    maVegaOut.Add(mMsgCls);
                }
            }
            aoMsg = p_pMsg.GetMsgArr(4984);
            if(aoMsg != null)
            {
                if(maIrCapFloorCFEffSens == null) maIrCapFloorCFEffSens = new ObservableCollection<M_IrCapFloorCFEffSens>();
                maIrCapFloorCFEffSens.Clear();
                foreach(CMsg oMsg in aoMsg)
                {
                    M_IrCapFloorCFEffSens mMsgCls = new M_IrCapFloorCFEffSens();
                    mMsgCls.Load(oMsg);
                    maIrCapFloorCFEffSens.Add(mMsgCls);
                }
            }
        }
        /// <summary>
        /// Emits the two scalars, the delta rows, the FX vega message, the vega rows and the
        /// per-cash-flow rows, in the same tag order as Load. Each array adds one SetValue per
        /// element under its own tag, and a null or empty array adds none.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(615, this.dTheta);
            pMsg.SetValue(778, this.sPriceType);
            if(this.maDeltaOut!=null)
            {
                foreach(M_DeltaOut mMsgCls in this.maDeltaOut)
                {
                    pMsg.SetValue(4594, mMsgCls.ToMsg());
                }
            }
            if(this.mFxVegaOut != null) pMsg.SetValue(4613, this.mFxVegaOut.ToMsg());
            if(this.maVegaOut!=null)
            {
                foreach(M_VegaOut mMsgCls in this.maVegaOut)
                {
                    pMsg.SetValue(4719, mMsgCls.ToMsg());
                }
            }
            if(this.maIrCapFloorCFEffSens!=null)
            {
                foreach(M_IrCapFloorCFEffSens mMsgCls in this.maIrCapFloorCFEffSens)
                {
                    pMsg.SetValue(4984, mMsgCls.ToMsg());
                }
            }
            return pMsg;
        }
        /// <summary>
        /// Prints the scalars first, then the delta block, the FX vega entry, the vega block and
        /// the per-cash-flow block, not the declaration order. A null array prints nothing, while
        /// an empty array prints its name and an empty pair of brackets.
        /// </summary>
        public override string ToString()
        {
            StringBuilder oBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(oBuf, "dTheta", this.dTheta);
            DumpTag(oBuf, "sPriceType", this.sPriceType);
            if(this.maDeltaOut!=null)
            {
                oBuf.Append("maDeltaOut:[\n");
                for(int i=0;i<this.maDeltaOut.Count;i++)
                {
                    oBuf.Append(string.Format("row[{0}] ", i)+this.maDeltaOut[i].ToString());
                }
                oBuf.Append("]\n");
            }
            DumpTag(oBuf, "mFxVegaOut", this.mFxVegaOut);
            if(this.maVegaOut!=null)
            {
                oBuf.Append("maVegaOut:[\n");
                for(int i=0;i<this.maVegaOut.Count;i++)
                {
                    oBuf.Append(string.Format("row[{0}] ", i)+this.maVegaOut[i].ToString());
                }
                oBuf.Append("]\n");
            }
            if(this.maIrCapFloorCFEffSens!=null)
            {
                oBuf.Append("maIrCapFloorCFEffSens:[\n");
                for(int i=0;i<this.maIrCapFloorCFEffSens.Count;i++)
                {
                    oBuf.Append(string.Format("row[{0}] ", i)+this.maIrCapFloorCFEffSens[i].ToString());
                }
                oBuf.Append("]\n");
            }
            DumpEnd(oBuf);
            return oBuf.ToString();
        }
    }

    // Schedule Generation에 필요한 Msg
    public class M_StarPrdicSched : CMsgBase
    {
        // 메시지내부 변수의 타입
        // 종료일
        public String nEndDate = null;
        // 시작일
        public String nStartDate = null;
        // Calc Date
        public String nCalcDate = null;
        // Redemption Period Array
        public ObservableCollection<M_Period> maRdmPeriod = null;
        // Fixed Period Array
        public ObservableCollection<M_Period> maFixPeriod = null;

        /// <summary>
        /// Sets the number and name. The dates and both period arrays start as null.
        /// </summary>
        public M_StarPrdicSched()
        {
            m_iMsgNum = 4301;
            m_sMsgName = "M_StarPrdicSched";
        }

        /// <summary>
        /// Reads the end, start and calculation dates as strings through GetDateVal, then two
        /// arrays. Both arrays hold M_Period, and only their tags tell them apart. Each has its own
        /// create-clear-fill block, and each is left untouched when its tag is absent.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aoMsg;
            nEndDate = p_pMsg.GetDateVal(205);
            nStartDate = p_pMsg.GetDateVal(451);
            nCalcDate = p_pMsg.GetDateVal(558);
            aoMsg = p_pMsg.GetMsgArr(4443);
            if(aoMsg != null)
            {
                if(maRdmPeriod == null) maRdmPeriod = new ObservableCollection<M_Period>();
                maRdmPeriod.Clear();
                foreach(CMsg oMsg in aoMsg)
                {
                    M_Period mMsgCls = new M_Period();
                    mMsgCls.Load(oMsg);
                    maRdmPeriod.Add(mMsgCls);
                }
            }
            // The second array is loaded into its own collection even though the element type
            // matches the first. Loading both into one list would lose which tag each period came
            // from, and ToMsg could not write them back under separate tags.
            aoMsg = p_pMsg.GetMsgArr(4923);
            if(aoMsg != null)
            {
                if(maFixPeriod == null) maFixPeriod = new ObservableCollection<M_Period>();
                maFixPeriod.Clear();
                foreach(CMsg oMsg in aoMsg)
                {
                    M_Period mMsgCls = new M_Period();
                    mMsgCls.Load(oMsg);
                    maFixPeriod.Add(mMsgCls);
                }
            }
        }
        /// <summary>
        /// Writes the three dates unconditionally. Each period is then written under its own
        /// array's tag, one SetValue per element in collection order, redemption periods before
        /// fixed periods.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(205, this.nEndDate);
            pMsg.SetValue(451, this.nStartDate);
            pMsg.SetValue(558, this.nCalcDate);
            if(this.maRdmPeriod!=null)
            {
                foreach(M_Period mMsgCls in this.maRdmPeriod)
                {
                    pMsg.SetValue(4443, mMsgCls.ToMsg());
                }
            }
            if(this.maFixPeriod!=null)
            {
                foreach(M_Period mMsgCls in this.maFixPeriod)
                {
                    pMsg.SetValue(4923, mMsgCls.ToMsg());
                }
            }
            return pMsg;
        }
        /// <summary>
        /// The dates go through DumpTag, and each non-null period array is printed as its own
        /// bracketed block with "row[i] " prefixes.
        /// </summary>
        public override string ToString()
        {
            StringBuilder oBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(oBuf, "nEndDate", this.nEndDate);
            DumpTag(oBuf, "nStartDate", this.nStartDate);
            DumpTag(oBuf, "nCalcDate", this.nCalcDate);
            if(this.maRdmPeriod!=null)
            {
                oBuf.Append("maRdmPeriod:[\n");
                for(int i=0;i<this.maRdmPeriod.Count;i++)
                {
                    oBuf.Append(string.Format("row[{0}] ", i)+this.maRdmPeriod[i].ToString());
                }
                oBuf.Append("]\n");
            }
            if(this.maFixPeriod!=null)
            {
                oBuf.Append("maFixPeriod:[\n");
                for(int i=0;i<this.maFixPeriod.Count;i++)
                {
                    oBuf.Append(string.Format("row[{0}] ", i)+this.maFixPeriod[i].ToString());
                }
                oBuf.Append("]\n");
            }
            DumpEnd(oBuf);
            return oBuf.ToString();
        }
    }

    // Dual Index Multi Range Accrual Cancelable Swap 평가용 메시지
    public class M_HbSwapDualMultiRngAccrCancel : CMsgBase
    {
        // 메시지내부 변수의 타입
        // 기초자산간 상관관계정보
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr = null;
        // 기초자산 정보
        public ObservableCollection<M_HbAssetData> maHbAssetData = null;
        // Quanto
        public M_HbQuanto mHbQuanto = null;
        // 상품 Notional 정보
        public M_HbNotionalInfo mHbNotionalInfo = null;
        // 효율성 Sensitivity용 Bump parameter
        public M_HbEffSensParam mHbEffSensParam = null;
        // Cancelable 정보
        public M_HbCancelable mHbCancelable = null;
        // Hull-White MC 파라미터
        public M_HbHwMcParam mHbHwMcParam = null;
        // IR Note Side 정보
        public M_HbIrNoteSide mHbIrNoteSide = null;
        // Dual Index Multi Range Accrual 정보
        public M_HbDualIdxMultiRngAccr mHbDualIdxMultiRngAccr = null;

        /// <summary>
        /// Sets the number and name. The two arrays and seven nested messages start as null.
        /// </summary>
        public M_HbSwapDualMultiRngAccrCancel()
        {
            m_iMsgNum = 4292;
            m_sMsgName = "M_HbSwapDualMultiRngAccrCancel";
        }

        /// <summary>
        /// Loads the correlation and asset arrays and seven nested messages in ascending tag order,
        /// so mHbNotionalInfo is read between the two arrays even though it is declared after them.
        /// The arrays change only when their tags are present. All seven nested messages, including
        /// the quanto and cancelable parts, are recreated on every non-null Load.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aoMsg;
            aoMsg = p_pMsg.GetMsgArr(2369);
            if(aoMsg != null)
            {
                if(maZalravikUnderCorr == null) maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                maZalravikUnderCorr.Clear();
                foreach(CMsg oMsg in aoMsg)
                {
                    M_ZalravikUnderCorr mMsgCls = new M_ZalravikUnderCorr();
                    mMsgCls.Load(oMsg);
                    maZalravikUnderCorr.Add(mMsgCls);
                }
            }
            // Recreated whether or not its tag is present, unlike the arrays around it.
            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
            aoMsg = p_pMsg.GetMsgArr(4898);
            if(aoMsg != null)
            {
                if(maHbAssetData == null) maHbAssetData = new ObservableCollection<M_HbAssetData>();
                maHbAssetData.Clear();
                foreach(CMsg oMsg in aoMsg)
                {
                    M_HbAssetData mMsgCls = new M_HbAssetData();
                    mMsgCls.Load(oMsg);
                    maHbAssetData.Add(mMsgCls);
                }
            }
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbCancelable = new M_HbCancelable();
            mHbCancelable.Load(p_pMsg.GetMsgVal(4902));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            mHbIrNoteSide = new M_HbIrNoteSide();
            mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
            mHbDualIdxMultiRngAccr = new M_HbDualIdxMultiRngAccr();
            mHbDualIdxMultiRngAccr.Load(p_pMsg.GetMsgVal(4909));
        }
        /// <summary>
        /// Mirrors Load's tag order. The correlation rows come first, then the notional message,
        /// the asset rows and the remaining nested messages. Each nested message is skipped when
        /// null, and each array writes one SetValue per element.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if(this.maZalravikUnderCorr!=null)
            {
                foreach(M_ZalravikUnderCorr mMsgCls in this.maZalravikUnderCorr)
                {
                    pMsg.SetValue(2369, mMsgCls.ToMsg());
                }
            }
            if(this.mHbNotionalInfo != null) pMsg.SetValue(4897, this.mHbNotionalInfo.ToMsg());
            if(this.maHbAssetData!=null)
            {
                foreach(M_HbAssetData mMsgCls in this.maHbAssetData)
                {
                    pMsg.SetValue(4898, mMsgCls.ToMsg());
                }
            }
            if(this.mHbQuanto != null) pMsg.SetValue(4899, this.mHbQuanto.ToMsg());
            if(this.mHbEffSensParam != null) pMsg.SetValue(4901, this.mHbEffSensParam.ToMsg());
            if(this.mHbCancelable != null) pMsg.SetValue(4902, this.mHbCancelable.ToMsg());
            if(this.mHbHwMcParam != null) pMsg.SetValue(4903, this.mHbHwMcParam.ToMsg());
            if(this.mHbIrNoteSide != null) pMsg.SetValue(4904, this.mHbIrNoteSide.ToMsg());
            if(this.mHbDualIdxMultiRngAccr != null) pMsg.SetValue(4909, this.mHbDualIdxMultiRngAccr.ToMsg());
            return pMsg;
        }
        /// <summary>
        /// Dumps in the same order as ToMsg, so mHbNotionalInfo appears between the two array
        /// blocks. Null arrays are omitted, while nested fields always get a DumpTag entry.
        /// </summary>
        public override string ToString()
        {
            StringBuilder oBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            if(this.maZalravikUnderCorr!=null)
            {
                oBuf.Append("maZalravikUnderCorr:[\n");
                for(int i=0;i<this.maZalravikUnderCorr.Count;i++)
                {
                    oBuf.Append(string.Format("row[{0}] ", i)+this.maZalravikUnderCorr[i].ToString());
                }
                oBuf.Append("]\n");
            }
            DumpTag(oBuf, "mHbNotionalInfo", this.mHbNotionalInfo);
            if(this.maHbAssetData!=null)
            {
                oBuf.Append("maHbAssetData:[\n");
                for(int i=0;i<this.maHbAssetData.Count;i++)
                {
                    oBuf.Append(string.Format("row[{0}] ", i)+this.maHbAssetData[i].ToString());
                }
                oBuf.Append("]\n");
            }
            DumpTag(oBuf, "mHbQuanto", this.mHbQuanto);
            DumpTag(oBuf, "mHbEffSensParam", this.mHbEffSensParam);
            DumpTag(oBuf, "mHbCancelable", this.mHbCancelable);
            DumpTag(oBuf, "mHbHwMcParam", this.mHbHwMcParam);
            DumpTag(oBuf, "mHbIrNoteSide", this.mHbIrNoteSide);
            DumpTag(oBuf, "mHbDualIdxMultiRngAccr", this.mHbDualIdxMultiRngAccr);
            DumpEnd(oBuf);
            return oBuf.ToString();
        }
    }

    // Conditional Fixed/Floater Swap 평가용 메시지
    public class M_HbSwapCondFixedFlter : CMsgBase
    {
        // 메시지내부 변수의 타입
        // 기초자산간 상관관계정보
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr = null;
        // 상품 Notional 정보
        public M_HbNotionalInfo mHbNotionalInfo = null;
        // 기초자산 정보
        public ObservableCollection<M_HbAssetData> maHbAssetData = null;
        // Quanto
        public M_HbQuanto mHbQuanto = null;
        // Effective Sensitivity용 Bump parameter
        public M_HbEffSensParam mHbEffSensParam = null;
        // Hull-White MC 파라미터
        public M_HbHwMcParam mHbHwMcParam = null;
        // IR Note Side 정보
        public M_HbIrNoteSide mHbIrNoteSide = null;
        // Conditional Fixed/Floater 정보
        public M_HbCondFixedFlter mHbCondFixedFlter = null;

        /// <summary>
        /// Sets the number and name. The two arrays and six nested messages start as null.
        /// </summary>
        public M_HbSwapCondFixedFlter()
        {
            m_iMsgNum = 4285;
            m_sMsgName = "M_HbSwapCondFixedFlter";
        }

        /// <summary>
        /// Shares its tag keys for the correlation, notional, asset, quanto, bump, Hull-White and
        /// note-side parts with M_HbSwapDualMultiRngAccrCancel. It reads no cancelable part. Six
        /// nested messages are recreated on every non-null Load, and the read order is ascending by
        /// tag.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aoMsg;
            // The correlation and asset arrays follow the same rule as in the dual range accrual
            // swap: created only when present.
            aoMsg = p_pMsg.GetMsgArr(2369);
            if(aoMsg != null)
            {
                if(maZalravikUnderCorr == null) maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                maZalravikUnderCorr.Clear();
                foreach(CMsg oMsg in aoMsg)
                {
                    M_ZalravikUnderCorr mMsgCls = new M_ZalravikUnderCorr();
                    mMsgCls.Load(oMsg);
                    maZalravikUnderCorr.Add(mMsgCls);
                }
            }
            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
            aoMsg = p_pMsg.GetMsgArr(4898);
            if(aoMsg != null)
            {
                if(maHbAssetData == null) maHbAssetData = new ObservableCollection<M_HbAssetData>();
                maHbAssetData.Clear();
                foreach(CMsg oMsg in aoMsg)
                {
                    M_HbAssetData mMsgCls = new M_HbAssetData();
                    mMsgCls.Load(oMsg);
                    maHbAssetData.Add(mMsgCls);
                }
            }
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            mHbIrNoteSide = new M_HbIrNoteSide();
            mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
            // Read under tag 4906, where the dual range accrual swap reads tag 4909. Apart from
            // the cancelable part, this is the only place the two classes' message layouts differ.
            mHbCondFixedFlter = new M_HbCondFixedFlter();
            mHbCondFixedFlter.Load(p_pMsg.GetMsgVal(4906));
        }
        /// <summary>
        /// Writes the same tags as Load, in the same order. Arrays contribute one SetValue per
        /// element, and each nested message is written only when set.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if(this.maZalravikUnderCorr!=null)
            {
                foreach(M_ZalravikUnderCorr mMsgCls in this.maZalravikUnderCorr)
                {
                    pMsg.SetValue(2369, mMsgCls.ToMsg());
                }
            }
            if(this.mHbNotionalInfo != null) pMsg.SetValue(4897, this.mHbNotionalInfo.ToMsg());
            if(this.maHbAssetData!=null)
            {
                foreach(M_HbAssetData mMsgCls in this.maHbAssetData)
                {
                    pMsg.SetValue(4898, mMsgCls.ToMsg());
                }
            }
            if(this.mHbQuanto != null) pMsg.SetValue(4899, this.mHbQuanto.ToMsg());
            if(this.mHbEffSensParam != null) pMsg.SetValue(4901, this.mHbEffSensParam.ToMsg());
            if(this.mHbHwMcParam != null) pMsg.SetValue(4903, this.mHbHwMcParam.ToMsg());
            if(this.mHbIrNoteSide != null) pMsg.SetValue(4904, this.mHbIrNoteSide.ToMsg());
            if(this.mHbCondFixedFlter != null) pMsg.SetValue(4906, this.mHbCondFixedFlter.ToMsg());
            return pMsg;
        }
        /// <summary>
        /// Same dump layout as the dual range accrual swap, without a cancelable entry and with
        /// mHbCondFixedFlter last.
        /// </summary>
        public override string ToString()
        {
            StringBuilder oBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            if(this.maZalravikUnderCorr!=null)
            {
                oBuf.Append("maZalravikUnderCorr:[\n");
                for(int i=0;i<this.maZalravikUnderCorr.Count;i++)
                {
                    oBuf.Append(string.Format("row[{0}] ", i)+this.maZalravikUnderCorr[i].ToString());
                }
                oBuf.Append("]\n");
            }
            DumpTag(oBuf, "mHbNotionalInfo", this.mHbNotionalInfo);
            if(this.maHbAssetData!=null)
            {
                oBuf.Append("maHbAssetData:[\n");
                for(int i=0;i<this.maHbAssetData.Count;i++)
                {
                    oBuf.Append(string.Format("row[{0}] ", i)+this.maHbAssetData[i].ToString());
                }
                oBuf.Append("]\n");
            }
            DumpTag(oBuf, "mHbQuanto", this.mHbQuanto);
            DumpTag(oBuf, "mHbEffSensParam", this.mHbEffSensParam);
            DumpTag(oBuf, "mHbHwMcParam", this.mHbHwMcParam);
            DumpTag(oBuf, "mHbIrNoteSide", this.mHbIrNoteSide);
            DumpTag(oBuf, "mHbCondFixedFlter", this.mHbCondFixedFlter);
            DumpEnd(oBuf);
            return oBuf.ToString();
        }
    }
}
