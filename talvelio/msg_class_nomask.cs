/*
 * Maps fixed groups of tagged values between a generic CMsg and typed public fields, one class per
 * message kind, all built on CMsgBase. Each constructor sets a message number and name. Load
 * checks the incoming number with CheckMsgNum and copies each tag into its field. ToMsg builds a
 * new CMsg under the same number and writes every field back under the same tag. ToString prints
 * the fields between DumpBegin and DumpEnd, and composite classes nest other message classes under
 * single tags or keep rows of them in an ObservableCollection, so loading, writing and dumping
 * recurse down the tree.
 */
using System.Text;
using System.Net.Sockets;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    /// Flat message of five nullable ints and two nullable bools, one tag each; the fields start
    /// null and can carry null through to ToMsg.
    /// </summary>
    public class M_HbRngCondAccrMon : CMsgBase
    {
        public int? iRangeNo = null; // index of designated range
        public int? iAccrDPst = null; // past accrual date
        public int? iAccrDTotal = null; // total accrual date
        public int? iAccrDCndIn = null; // number of date inside barriers
        public bool? bCondFixingYN = null; // 관찰일포함여부(현재관찰일)
        public bool? bCondIn = null; // 장벽내관측(현재관측일)
        public int? iAccrNo = null;
        
        public M_HbRngCondAccrMon()
        { 
            // The number set here is used three ways: Load checks it against the incoming message,
            // ToMsg stamps it on the new CMsg, and ToString prints it through DumpBegin, so
            // changing it changes all three together.
            m_iMsgNum = 4426; 
            m_sMsgName = "M_HbRngCondAccrMon";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before any field is touched, so the values from an earlier
            // Load stay in place.
            if (p_pMsg == null) { return; }

            // The check runs before any field is read; what happens on a mismatch is decided
            // inside CheckMsgNum.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every field is overwritten on each call with whatever the getter returns for its
            // tag, so Load replaces all seven values rather than merging with earlier ones.
            iRangeNo     = p_pMsg.GetIntVal(516);
            iAccrDPst    = p_pMsg.GetIntVal(808);
            iAccrDTotal  = p_pMsg.GetIntVal(809);
            iAccrDCndIn  = p_pMsg.GetIntVal(810);
            bCondFixingYN = p_pMsg.GetBoolVal(2394);
            bCondIn       = p_pMsg.GetBoolVal(2395);
            iAccrNo       = p_pMsg.GetIntVal(4863);
        }

        public override CMsg ToMsg()
        {
            // The result is a new CMsg, not the one Load read from; the tags written below are the
            // same seven that Load reads, so Load followed by ToMsg carries the same values.
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Scalar fields go to SetValue even when null, with no check like the one used for
            // nested messages elsewhere in these classes.
            pMsg.SetValue(516, iRangeNo);
            pMsg.SetValue(808, iAccrDPst);
            pMsg.SetValue(809, iAccrDTotal);
            pMsg.SetValue(810, iAccrDCndIn);
            pMsg.SetValue(2394, bCondFixingYN);
            pMsg.SetValue(2395, bCondIn);
            pMsg.SetValue(4863, iAccrNo);

            return pMsg;
        }

        public override string ToString()
        {
            // Fields are printed in the same order as in Load and ToMsg, and DumpEnd must run
            // before the builder is turned into the returned text.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "iRangeNo", iRangeNo);
            DumpTag(sb, "iAccrDPst", iAccrDPst);
            DumpTag(sb, "iAccrDTotal", iAccrDTotal);
            DumpTag(sb, "iAccrDCndIn", iAccrDCndIn);
            DumpTag(sb, "bCondFixingYN", bCondFixingYN);
            DumpTag(sb, "bCondIn", bCondIn);
            DumpTag(sb, "iAccrNo", iAccrNo);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Composite message holding a list of M_CpnPff rows under tag 5028 and one nested M_StdPff
    /// under tag 5037.
    /// </summary>
    public class M_StarCpnStdPff : CMsgBase
    {
        public ObservableCollection<M_CpnPff> maCpnPff;
        public M_StdPff mStdPff;

        public M_StarCpnStdPff()
        {
            m_iMsgNum = 4407;
            m_sMsgName = "M_StarCpnStdPff";
        }

        /// <summary>
        /// A missing tag 5028 leaves the collection as it was, which may be null.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> ma_pMsg = null;

            // GetMsgArr returns the row messages for tag 5028; a null result skips the whole
            // block.
            ma_pMsg = p_pMsg.GetMsgArr(5028);
            if (ma_pMsg != null)
            {
                // An existing collection is reused and only cleared, so anything holding it or
                // listening to its CollectionChanged events keeps the same instance and sees a
                // reset, then one add per row.
                if (maCpnPff == null)
                {
                    maCpnPff = new ObservableCollection<M_CpnPff>();
                }
                maCpnPff.Clear();

                // Each row becomes a new M_CpnPff loaded from its own message and is appended in
                // the order GetMsgArr returns, so with two row messages index 0 holds the first
                // and index 1 the second.
                foreach (CMsg pMsg in ma_pMsg)
                {
                    M_CpnPff obj = new M_CpnPff();
                    obj.Load(pMsg);

                    maCpnPff.Add(obj);
                }
            }

            // Unlike the collection, mStdPff is replaced by a new object on every Load even when
            // tag 5037 is absent, so after Load this field is not null.
            mStdPff = new M_StdPff();
            mStdPff.Load(p_pMsg.GetMsgVal(5037));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Each row is written by its own SetValue call under the same tag 5028, in collection
            // order; a null or empty collection writes no rows.
            if (maCpnPff != null) { foreach (M_CpnPff m in maCpnPff) { pMsg.SetValue(5028, m.ToMsg()); } }
            // This null check only matters for objects filled in code, since Load always assigns
            // mStdPff.
            if (mStdPff != null) { pMsg.SetValue(5037, mStdPff.ToMsg()); }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            // Rows are printed inline instead of through DumpTag: a null collection prints
            // nothing, an empty one prints only the brackets, and two rows print row[0] and
            // row[1], each followed by that row's own ToString.
            if (maCpnPff != null) { sb.Append("maCpnPff:[\n"); for (int i = 0; i < maCpnPff.Count; i++) { sb.Append(string.Format("row[{0}] ", i) + maCpnPff[i].ToString()); } sb.Append("]\n"); }
            DumpTag(sb, "mStdPff", mStdPff);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Flat message of four nullable doubles and one string, each on its own tag.
    /// </summary>
    public class M_StopLoss : CMsgBase
    {
        public double? dGearing = null; // 참여율
        public double? dStrike = null;
        public string sHitOrExpiry = null;
        public double? dCap = null; // 캡레벨
        public double? dFloor = null; // 플로어레벨

        public M_StopLoss()
        {
            m_iMsgNum = 4405;
            m_sMsgName = "M_StopLoss";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            dGearing = p_pMsg.GetDblVal(275);
            dStrike = p_pMsg.GetDblVal(928);
            // The string from tag 935 is stored as received; no allowed values are checked here.
            sHitOrExpiry = p_pMsg.GetStrVal(935);
            dCap = p_pMsg.GetDblVal(962);
            dFloor = p_pMsg.GetDblVal(963);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // All five fields are written unconditionally, nulls included, under the tags Load
            // reads.
            pMsg.SetValue(275, dGearing);
            pMsg.SetValue(928, dStrike);
            pMsg.SetValue(935, sHitOrExpiry);
            pMsg.SetValue(962, dCap);
            pMsg.SetValue(963, dFloor);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "dGearing", dGearing);
            DumpTag(sb, "dStrike", dStrike);
            DumpTag(sb, "sHitOrExpiry", sHitOrExpiry);
            DumpTag(sb, "dCap", dCap);
            DumpTag(sb, "dFloor", dFloor);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Row type used by M_StarCpnStdPff's list, made of one day-count string plus two nested coupon
    /// sub-messages.
    /// </summary>
    public class M_CpnPff : CMsgBase
    {
        public string sDayCntConv = null;
        public M_FixedCpn mFixedCpnB;
        public M_FloatCpn mFloatCpn;

        public M_CpnPff()
        {
            m_iMsgNum = 4398;
            m_sMsgName = "M_CpnPff";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            sDayCntConv = p_pMsg.GetStrVal(200);

            // Both nested coupon objects are rebuilt on each Load, from tags 5029 and 5030,
            // whether or not those tags are present, and the old objects are dropped.
            mFixedCpnB = new M_FixedCpn();
            mFixedCpnB.Load(p_pMsg.GetMsgVal(5029));

            mFloatCpn = new M_FloatCpn();
            mFloatCpn.Load(p_pMsg.GetMsgVal(5030));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(200, sDayCntConv);
            // Nested coupons are written only when non-null; after a Load they always are, so null
            // here means the object was built in code without them.
            if (mFixedCpnB != null) { pMsg.SetValue(5029, mFixedCpnB.ToMsg()); }
            if (mFloatCpn != null) { pMsg.SetValue(5030, mFloatCpn.ToMsg()); }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "sDayCntConv", sDayCntConv);
            DumpTag(sb, "mFixedCpnB", mFixedCpnB);
            DumpTag(sb, "mFloatCpn", mFloatCpn);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Composite message with a list of M_AccumData rows under tag 900 and two nested sub-messages
    /// under tags 4345 and 5026, loaded and written the same way as M_StarCpnStdPff.
    /// </summary>
    public class M_MonDataCpn : CMsgBase
    {
        public ObservableCollection<M_AccumData> maAccumData;
        public M_StpLssBarrHit mStpLssBarrHit; // 누적장벽히트정보 (만기없는 표준옵션)
        public M_CpnFixing mCpnFixing; // 현재 쿠폰금리 및 관측값(자동관찰현재)

        public M_MonDataCpn()
        {
            m_iMsgNum = 4395;
            m_sMsgName = "M_MonDataCpn";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> ma_pMsg = null;

            // A null result from GetMsgArr(900) leaves maAccumData untouched, so it keeps an
            // earlier load's rows or stays null.
            ma_pMsg = p_pMsg.GetMsgArr(900);
            if (ma_pMsg != null)
            {
                if (maAccumData == null)
                {
                    // The collection is created once and then reused, so listeners on it keep
                    // working across repeated loads.
                    maAccumData = new ObservableCollection<M_AccumData>();
                }
                maAccumData.Clear();

                foreach (CMsg pMsg in ma_pMsg)
                {
                    M_AccumData obj = new M_AccumData();
                    obj.Load(pMsg);

                    maAccumData.Add(obj);
                }
            }

            // Both nested objects are replaced on every Load, so after it neither field is null
            // and nothing from the previous objects remains.
            mStpLssBarrHit = new M_StpLssBarrHit();
            mStpLssBarrHit.Load(p_pMsg.GetMsgVal(4345));

            mCpnFixing = new M_CpnFixing();
            mCpnFixing.Load(p_pMsg.GetMsgVal(5026));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Rows go out first, one SetValue per row under tag 900 in collection order, then the
            // two nested messages if they are present.
            if (maAccumData != null) { foreach (M_AccumData m in maAccumData) { pMsg.SetValue(900, m.ToMsg()); } }
            if (mStpLssBarrHit != null) { pMsg.SetValue(4345, mStpLssBarrHit.ToMsg()); }
            if (mCpnFixing != null) { pMsg.SetValue(5026, mCpnFixing.ToMsg()); }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            // A null list prints nothing, while an empty list prints maAccumData with empty
            // brackets, which tells the two cases apart in a dump.
            if (maAccumData != null) { sb.Append("maAccumData:[\n"); for (int i = 0; i < maAccumData.Count; i++) { sb.Append(string.Format("row[{0}] ", i) + maAccumData[i].ToString()); } sb.Append("]\n"); }
            DumpTag(sb, "mStpLssBarrHit", mStpLssBarrHit);
            DumpTag(sb, "mCpnFixing", mCpnFixing);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Composite message with no scalar fields of its own, holding three nested sub-messages under
    /// tags 4985, 4987 and 4988.
    /// </summary>
    public class M_IrCapFloorBlkOut : CMsgBase
    {
        public M_IrCapFloorPrice mIrCapFloorPrice;
        public M_IrCapFloorDiffSens mIrCapFloorDiffSens;
        public M_IrCapFloorEffSens mIrCapFloorEffSens;

        public M_IrCapFloorBlkOut()
        {
            m_iMsgNum = 4384;
            m_sMsgName = "M_IrCapFloorBlkOut";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each nested object is replaced on every Load; an existing one is never updated in
            // place.
            mIrCapFloorPrice = new M_IrCapFloorPrice();
            mIrCapFloorPrice.Load(p_pMsg.GetMsgVal(4985));

            mIrCapFloorDiffSens = new M_IrCapFloorDiffSens();
            mIrCapFloorDiffSens.Load(p_pMsg.GetMsgVal(4987));

            mIrCapFloorEffSens = new M_IrCapFloorEffSens();
            mIrCapFloorEffSens.Load(p_pMsg.GetMsgVal(4988));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Only non-null nested objects are written; after a Load all three are present.
            if (mIrCapFloorPrice != null) { pMsg.SetValue(4985, mIrCapFloorPrice.ToMsg()); }
            if (mIrCapFloorDiffSens != null) { pMsg.SetValue(4987, mIrCapFloorDiffSens.ToMsg()); }
            if (mIrCapFloorEffSens != null) { pMsg.SetValue(4988, mIrCapFloorEffSens.ToMsg()); }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrCapFloorPrice", mIrCapFloorPrice);
            DumpTag(sb, "mIrCapFloorDiffSens", mIrCapFloorDiffSens);
            DumpTag(sb, "mIrCapFloorEffSens", mIrCapFloorEffSens);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Composite message of five nested sub-messages and no scalars: Load creates all five, and
    /// ToMsg writes each non-null one under its own tag.
    /// </summary>
    public class M_IrCapFloorStratFlHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrCapFlexible mIrCapFlexible;
        public M_IrCapFloorStrat mIrCapFloorStrat;

        public M_IrCapFloorStratFlHwMc()
        {
            m_iMsgNum = 4377;
            m_sMsgName = "M_IrCapFloorStratFlHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // The five loads are independent; each one reads only its own tag from the incoming
            // message.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrCapFlexible = new M_IrCapFlexible();
            mIrCapFlexible.Load(p_pMsg.GetMsgVal(4960));

            mIrCapFloorStrat = new M_IrCapFloorStrat();
            mIrCapFloorStrat.Load(p_pMsg.GetMsgVal(4979));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Tags written here must stay the same as in Load, or a written message will not
            // reload into the same fields.
            if (mIrEffSensMcParam != null) { pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg()); }
            if (mIrHwMcParam != null) { pMsg.SetValue(4658, mIrHwMcParam.ToMsg()); }
            if (mIrNotionalInfo != null) { pMsg.SetValue(4675, mIrNotionalInfo.ToMsg()); }
            if (mIrCapFlexible != null) { pMsg.SetValue(4960, mIrCapFlexible.ToMsg()); }
            if (mIrCapFloorStrat != null) { pMsg.SetValue(4979, mIrCapFloorStrat.ToMsg()); }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrCapFlexible", mIrCapFlexible);
            DumpTag(sb, "mIrCapFloorStrat", mIrCapFloorStrat);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Flat message for one cash-flow row: ten nullable doubles, one nullable int and three date
    /// strings.
    /// </summary>
    public class M_IrFraCF : CMsgBase
    {
        public double? dFixedAmt = null; // 고정레그쿠폰
        public double? dFixedRate = null; // 고정레그금리
        public double? dFwdRate = null; // FRA. CMS 선도금리
        public double? dNotionAmt = null; // 명목원금
        public int? iPeriodNo = null; // 기간번호(1부터)
        public double? dInterestRate = null; //이자율
        public double? dCashFlow = null; // 현금흐름
        public double? dDisFactor = null; // 할인계수 ( 0 ~ t 시점까지의 공시이자율로 계산된 할인계수
        public double? dDisRate = null; // 할인금리
        public double? dPv = null; // 현금흐름 현재가치 (원 단위)
        /// <summary>
        /// Despite the n prefix these three fields are strings; Load fills them with GetDateVal and
        /// ToMsg passes the same strings back to SetValue, so this class does no date parsing.
        /// </summary>
        public string nFormerDate = null; // 계산기간 시작일 (이전정산일)
        public string nAfterDate = null; // 계산기간 종료일 (차기정산일) 
        public string nCashflowDate = null; // 현금흐름일
        public double? dFloatAmt = null; // 변동쿠폰

        public M_IrFraCF()
        {
            m_iMsgNum = 4346;
            m_sMsgName = "M_IrFraCF";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            dFixedAmt = p_pMsg.GetDblVal(234);
            dFixedRate = p_pMsg.GetDblVal(239);
            dFwdRate = p_pMsg.GetDblVal(261);
            dNotionAmt = p_pMsg.GetDblVal(343);
            // Tag 383 is also the tag M_IrCapFloorAsianMon reads into its iPeriodNo, so both
            // classes take the period number from the same tag.
            iPeriodNo = p_pMsg.GetIntVal(383);
            dInterestRate = p_pMsg.GetDblVal(842);
            dCashFlow = p_pMsg.GetDblVal(845);
            dDisFactor = p_pMsg.GetDblVal(846);
            dDisRate = p_pMsg.GetDblVal(847);
            dPv = p_pMsg.GetDblVal(850);
            // The date getter is used only on tags 868, 869 and 1091; the other eleven fields use
            // the int or double getters.
            nFormerDate = p_pMsg.GetDateVal(868);
            nAfterDate = p_pMsg.GetDateVal(869);
            nCashflowDate = p_pMsg.GetDateVal(1091);
            dFloatAmt = p_pMsg.GetDblVal(1563);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Every field, the date strings included, is written unconditionally, and null values
            // go to SetValue unchanged.
            pMsg.SetValue(234, dFixedAmt);
            pMsg.SetValue(239, dFixedRate);
            pMsg.SetValue(261, dFwdRate);
            pMsg.SetValue(343, dNotionAmt);
            pMsg.SetValue(383, iPeriodNo);
            pMsg.SetValue(842, dInterestRate);
            pMsg.SetValue(845, dCashFlow);
            pMsg.SetValue(846, dDisFactor);
            pMsg.SetValue(847, dDisRate);
            pMsg.SetValue(850, dPv);
            pMsg.SetValue(868, nFormerDate);
            pMsg.SetValue(869, nAfterDate);
            pMsg.SetValue(1091, nCashflowDate);
            pMsg.SetValue(1563, dFloatAmt);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "dFixedAmt", dFixedAmt);
            DumpTag(sb, "dFixedRate", dFixedRate);
            DumpTag(sb, "dFwdRate", dFwdRate);
            DumpTag(sb, "dNotionAmt", dNotionAmt);
            DumpTag(sb, "iPeriodNo", iPeriodNo);
            DumpTag(sb, "dInterestRate", dInterestRate);
            DumpTag(sb, "dCashFlow", dCashFlow);
            DumpTag(sb, "dDisFactor", dDisFactor);
            DumpTag(sb, "dDisRate", dDisRate);
            DumpTag(sb, "dPv", dPv);
            DumpTag(sb, "nFormerDate", nFormerDate);
            DumpTag(sb, "nAfterDate", nAfterDate);
            DumpTag(sb, "nCashflowDate", nCashflowDate);
            DumpTag(sb, "dFloatAmt", dFloatAmt);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Flat message for one period's fixing state: a period index, a coupon rate, two fixing flags
    /// and a fixed index value.
    /// </summary>
    public class M_IrCapFloorAsianMon : CMsgBase
    {
        public int? iPeriodNo = null; // index of designated period
        public double? dCouponRate = null; // 기간에 대한 쿠폰금리
        public bool? bCouponFixingYN = null; // 쿠폰 금리 고정여부
        public bool? bIdxFixingYN = null; // 기초자산 관측값 고정여부
        public double? dFixedRIdx = null; // 이미 관측된 쿠폰금리 기초자산값

        public M_IrCapFloorAsianMon()
        {
            m_iMsgNum = 4329;
            m_sMsgName = "M_IrCapFloorAsianMon";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            iPeriodNo = p_pMsg.GetIntVal(383);
            dCouponRate = p_pMsg.GetDblVal(4344);
            // The two flags are nullable bools, so besides true and false they can hold null, and
            // ToMsg passes that null back out unchanged.
            bCouponFixingYN = p_pMsg.GetBoolVal(4593);
            bIdxFixingYN = p_pMsg.GetBoolVal(4857);
            dFixedRIdx = p_pMsg.GetDblVal(4952);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(383, iPeriodNo);
            pMsg.SetValue(4344, dCouponRate);
            pMsg.SetValue(4593, bCouponFixingYN);
            pMsg.SetValue(4857, bIdxFixingYN);
            pMsg.SetValue(4952, dFixedRIdx);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "iPeriodNo", iPeriodNo);
            DumpTag(sb, "dCouponRate", dCouponRate);
            DumpTag(sb, "bCouponFixingYN", bCouponFixingYN);
            DumpTag(sb, "bIdxFixingYN", bIdxFixingYN);
            DumpTag(sb, "dFixedRIdx", dFixedRIdx);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Holds thirteen nested option sub-messages, one field per nested type, each under its own
    /// tag.
    /// </summary>
    public class M_OptU : CMsgBase
    {
        public M_OptStd mOptStd;
        public M_OptAmr mOptAmr;
        public M_OptDblBarr mOptDblBarr;
        public M_OptBarr mOptBarr;
        public M_OptLadder mOptLadder;
        public M_OptLadderBarr mOptLadderBarr;
        public M_OptRatchet mOptRatchet;
        public M_OptRatchetBarr mOptRatchetBarr;
        public M_OptBin mOptBin;
        public M_OptBinBarr mOptBinBarr;
        public M_OptTouch mOptTouch;
        public M_OptDblTouch mOptDblTouch;
        public M_OptDblBinBarr mOptDblBinBarr;

        public M_OptU()
        {
            m_iMsgNum = 4315;
            m_sMsgName = "M_OptU";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every field is replaced by a new object before loading, so after Load none of the
            // thirteen is null even if the message carried only one of their tags, and null cannot
            // be used to tell which one was sent.
            mOptStd = new M_OptStd();
            mOptStd.Load(p_pMsg.GetMsgVal(4479));

            mOptAmr = new M_OptAmr();
            mOptAmr.Load(p_pMsg.GetMsgVal(4485));

            mOptDblBarr = new M_OptDblBarr();
            mOptDblBarr.Load(p_pMsg.GetMsgVal(4486));

            mOptBarr = new M_OptBarr();
            mOptBarr.Load(p_pMsg.GetMsgVal(4487));

            mOptLadder = new M_OptLadder();
            mOptLadder.Load(p_pMsg.GetMsgVal(4491));

            mOptLadderBarr = new M_OptLadderBarr();
            mOptLadderBarr.Load(p_pMsg.GetMsgVal(4492));

            mOptRatchet = new M_OptRatchet();
            mOptRatchet.Load(p_pMsg.GetMsgVal(4493));

            mOptRatchetBarr = new M_OptRatchetBarr();
            mOptRatchetBarr.Load(p_pMsg.GetMsgVal(4494));

            mOptBin = new M_OptBin();
            mOptBin.Load(p_pMsg.GetMsgVal(4495));

            mOptBinBarr = new M_OptBinBarr();
            mOptBinBarr.Load(p_pMsg.GetMsgVal(4496));

            mOptTouch = new M_OptTouch();
            mOptTouch.Load(p_pMsg.GetMsgVal(4497));
            mOptDblTouch = new M_OptDblTouch();
            mOptDblTouch.Load(p_pMsg.GetMsgVal(4498));

            mOptDblBinBarr = new M_OptDblBinBarr();
            mOptDblBinBarr.Load(p_pMsg.GetMsgVal(4567));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Every non-null nested object is passed to SetValue, so a loaded M_OptU writes all
            // thirteen tags back out even when it was loaded from a message holding fewer.
            if (mOptStd != null) { pMsg.SetValue(4479, mOptStd.ToMsg()); }
            if (mOptAmr != null) { pMsg.SetValue(4485, mOptAmr.ToMsg()); }
            if (mOptDblBarr != null) { pMsg.SetValue(4486, mOptDblBarr.ToMsg()); }
            if (mOptBarr != null) { pMsg.SetValue(4487, mOptBarr.ToMsg()); }
            if (mOptLadder != null) { pMsg.SetValue(4491, mOptLadder.ToMsg()); }
            if (mOptLadderBarr != null) { pMsg.SetValue(4492, mOptLadderBarr.ToMsg()); }
            if (mOptRatchet != null) { pMsg.SetValue(4493, mOptRatchet.ToMsg()); }
            if (mOptRatchetBarr != null) { pMsg.SetValue(4494, mOptRatchetBarr.ToMsg()); }
            if (mOptBin != null) { pMsg.SetValue(4495, mOptBin.ToMsg()); }
            if (mOptBinBarr != null) { pMsg.SetValue(4496, mOptBinBarr.ToMsg()); }
            if (mOptTouch != null) { pMsg.SetValue(4497, mOptTouch.ToMsg()); }
            if (mOptDblTouch != null) { pMsg.SetValue(4498, mOptDblTouch.ToMsg()); }
            if (mOptDblBinBarr != null) { pMsg.SetValue(4567, mOptDblBinBarr.ToMsg()); }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            // All thirteen nested objects are printed in tag order, from 4479 through 4567,
            // matching Load and ToMsg.
            DumpTag(sb, "mOptStd", mOptStd);
            DumpTag(sb, "mOptAmr", mOptAmr);
            DumpTag(sb, "mOptDblBarr", mOptDblBarr);
            DumpTag(sb, "mOptBarr", mOptBarr);
            DumpTag(sb, "mOptLadder", mOptLadder);
            DumpTag(sb, "mOptLadderBarr", mOptLadderBarr);
            DumpTag(sb, "mOptRatchet", mOptRatchet);
            DumpTag(sb, "mOptRatchetBarr", mOptRatchetBarr);
            DumpTag(sb, "mOptBin", mOptBin);
            DumpTag(sb, "mOptBinBarr", mOptBinBarr);
            DumpTag(sb, "mOptTouch", mOptTouch);
            DumpTag(sb, "mOptDblTouch", mOptDblTouch);
            DumpTag(sb, "mOptDblBinBarr", mOptDblBinBarr);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Thin composite holding a single nested M_StarBarrHitInfo under tag 893.
    /// </summary>
    public class M_UnderMonPrdic : CMsgBase
    {
        public M_StarBarrHitInfo mStarBarrHitInfo;

        public M_UnderMonPrdic()
        {
            m_iMsgNum = 4299;
            m_sMsgName = "M_UnderMonPrdic";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // As in the other composite classes, the nested object is rebuilt on every Load, so
            // the field is non-null afterwards.
            mStarBarrHitInfo = new M_StarBarrHitInfo();
            mStarBarrHitInfo.Load(p_pMsg.GetMsgVal(893));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // The check only skips the tag for objects built in code without the nested message.
            if (mStarBarrHitInfo != null) { pMsg.SetValue(893, mStarBarrHitInfo.ToMsg()); }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mStarBarrHitInfo", mStarBarrHitInfo);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
