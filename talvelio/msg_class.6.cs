/*
 * Converts between a generic tagged message, CMsg, and typed classes for credit-linked note, rate
 * option, equity swap and hybrid note parameters, each derived from CMsgBase and identified by its
 * own message number. Load copies scalar tags into nullable fields, builds a fresh sub-object for
 * each nested tag and rebuilds collections from repeated-message arrays. ToMsg walks the same tags
 * back into a new CMsg, and ToString writes a readable dump through the CMsgBase helpers. Nested
 * members are themselves CMsgBase messages, so loading and writing recurse down the tree, with the
 * parent deciding only which tag each child sits under. A caller constructs an object, then either
 * fills it through Load or sets fields directly before calling ToMsg.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using talvelio;

namespace talvelio
{
    /// <summary>
    /// Groups six nested messages under number 4479. Compared with the fixed-coupon sibling below,
    /// it adds the block under 4644 and takes its coupon structure from 5103 rather than 5102.
    /// </summary>
    public class M_CrFltClnGcMc : CMsgBase { // 4479
        //----------------------------------------------------------------------
        //  - 세일즈도구 공통 파라미터
        //----------------------------------------------------------------------
        // 신용 공통 파라미터
        public M_McParam mMcParam; // 4529
        // 지표금리 파라미터
        public M_IrParam mIrParam; // 4644
        //----------------------------------------------------------------------
        //  - 신용 건별 파라미터
        //----------------------------------------------------------------------
        // 신용 원금구조 파라미터
        public M_CreditNotionalInfo mCreditNotionalInfo; // 5095
        // 신용 모델 파라미터
        public M_CreditModelParam mCreditModelParam; // 5098
        // 신용 플로팅 이표구조 파라미터
        public M_CrNoteFltGcInfo mCreditNoteFltInfo; // 5103
        // 신용 시장정보
        public M_CreditMarketParam mCreditMarketParam; // 5115
        /// <summary>
        /// Load checks incoming messages against the number set here, and ToMsg stamps it on every
        /// output message, so it must match the number other code uses for this message type.
        /// </summary>
        public M_CrFltClnGcMc() {
            m_iMsgNum = 4479;
            m_sMsgName = "M_CrFltClnGcMc";
        }
        /// <summary>
        /// A null message returns at once and keeps every field as it was. Otherwise each nested
        /// field is replaced by a new instance, so after a non-null Load none of the six members is
        /// null, even when the incoming message lacks that tag.
        /// </summary>
        public override void Load (CMsg p_pMsg) {
            if (p_pMsg == null) {
                return;
            }
            // Runs before any field is touched, so whatever CheckMsgNum does with a mismatched
            // number happens while this object still holds its previous contents.
            CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
            // The sub-object is created before its tag is looked up. What it ends up holding when
            // GetMsgVal finds nothing depends on that type's own Load.
            mMcParam = new M_McParam ();
            mMcParam.Load (p_pMsg.GetMsgVal (4529)); // 신용 공통 파라미터
            mIrParam = new M_IrParam ();
            mIrParam.Load (p_pMsg.GetMsgVal (4644)); // 지표금리 파라미터
            mCreditNotionalInfo = new M_CreditNotionalInfo ();
            mCreditNotionalInfo.Load (p_pMsg.GetMsgVal (5095)); // 신용 원금구조 파라미터
            mCreditModelParam = new M_CreditModelParam ();
            mCreditModelParam.Load (p_pMsg.GetMsgVal (5098)); // 신용 모델 파라미터
            mCreditNoteFltInfo = new M_CrNoteFltGcInfo ();
            mCreditNoteFltInfo.Load (p_pMsg.GetMsgVal (5103)); // 신용 플로팅 이표구조 파라미터
            mCreditMarketParam = new M_CreditMarketParam ();
            mCreditMarketParam.Load (p_pMsg.GetMsgVal (5115)); // 신용 시장정보
        }
        /// <summary>
        /// Builds a new message on each call. A nested member left null, which can happen when
        /// fields are set directly instead of through Load, is not written, so its tag is missing
        /// from the output rather than present and empty.
        /// </summary>
        public override CMsg ToMsg () {
            CMsg mMsgOut = new CMsg (m_iMsgNum);
            if (mMcParam != null) {
                mMsgOut.SetValue (4529, mMcParam.ToMsg ()); // 신용 공통 파라미터
            }
            if (mIrParam != null) {
                mMsgOut.SetValue (4644, mIrParam.ToMsg ()); // 지표금리 파라미터
            }
            if (mCreditNotionalInfo != null) {
                mMsgOut.SetValue (5095, mCreditNotionalInfo.ToMsg ()); // 신용 원금구조 파라미터
            }
            if (mCreditModelParam != null) {
                mMsgOut.SetValue (5098, mCreditModelParam.ToMsg ()); // 신용 모델 파라미터
            }
            if (mCreditNoteFltInfo != null) {
                mMsgOut.SetValue (5103, mCreditNoteFltInfo.ToMsg ()); // 신용 플로팅 이표구조 파라미터
            }
            if (mCreditMarketParam != null) {
                mMsgOut.SetValue (5115, mCreditMarketParam.ToMsg ()); // 신용 시장정보
            }
            return mMsgOut;
        }
        /// <summary>
        /// The dump follows field declaration order. DumpTag is handed the nested object itself, so
        /// how a member, including a null one, appears is up to the CMsgBase formatting.
        /// </summary>
        public override String ToString () {
            StringBuilder mOut = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag (mOut, "mMcParam", mMcParam);
            CMsgBase.DumpTag (mOut, "mIrParam", mIrParam);
            CMsgBase.DumpTag (mOut, "mCreditNotionalInfo", mCreditNotionalInfo);
            CMsgBase.DumpTag (mOut, "mCreditModelParam", mCreditModelParam);
            CMsgBase.DumpTag (mOut, "mCreditNoteFltInfo", mCreditNoteFltInfo);
            CMsgBase.DumpTag (mOut, "mCreditMarketParam", mCreditMarketParam);
            CMsgBase.DumpEnd (mOut);
            return mOut.ToString ();
        }
    };

    /// <summary>
    /// Same shape as the floating credit message above, under 4473. It drops the 4644 block and
    /// holds its coupon data as a fixed structure under 5102.
    /// </summary>
    public class M_CrClnFixGcMc : CMsgBase { // 4473
        //----------------------------------------------------------------------
        //  - 세일즈도구 공통 파라미터
        //----------------------------------------------------------------------
        // 신용 공통 파라미터
        public M_McParam mMcParam; // 4529
        //----------------------------------------------------------------------
        //  - 신용 건별 파라미터
        //----------------------------------------------------------------------
        // 신용 원금구조 파라미터
        public M_CreditNotionalInfo mCreditNotionalInfo; // 5095
        // 신용 모델 파라미터
        public M_CreditModelParam mCreditModelParam; // 5098
        // 고정 이표구조 파라미터
        public M_CrNoteFixInfo mCreditNoteFixInfo; // 5102
        // 신용 시장정보
        public M_CreditMarketParam mCreditMarketParam; // 5115
        public M_CrClnFixGcMc() {
            m_iMsgNum = 4473;
            m_sMsgName = "M_CrClnFixGcMc";
        }
        /// <summary>
        /// Follows the same pattern as the floating class: null input leaves fields unchanged, and
        /// each of the five nested members is replaced by a freshly created instance before its own
        /// Load runs.
        /// </summary>
        public override void Load (CMsg p_pMsg) {
            if (p_pMsg == null) {
                return;
            }
            CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
            mMcParam = new M_McParam ();
            mMcParam.Load (p_pMsg.GetMsgVal (4529)); // 신용 공통 파라미터
            mCreditNotionalInfo = new M_CreditNotionalInfo ();
            mCreditNotionalInfo.Load (p_pMsg.GetMsgVal (5095)); // 신용 원금구조 파라미터
            mCreditModelParam = new M_CreditModelParam ();
            mCreditModelParam.Load (p_pMsg.GetMsgVal (5098)); // 신용 모델 파라미터
            mCreditNoteFixInfo = new M_CrNoteFixInfo ();
            mCreditNoteFixInfo.Load (p_pMsg.GetMsgVal (5102)); // 고정 이표구조 파라미터
            mCreditMarketParam = new M_CreditMarketParam ();
            mCreditMarketParam.Load (p_pMsg.GetMsgVal (5115)); // 신용 시장정보
        }
        /// <summary>
        /// Tags are written in ascending order 4529, 5095, 5098, 5102, 5115, mirroring Load, and
        /// null members are skipped.
        /// </summary>
        public override CMsg ToMsg () {
            CMsg mMsgOut = new CMsg (m_iMsgNum);
            if (mMcParam != null) {
                mMsgOut.SetValue (4529, mMcParam.ToMsg ()); // 신용 공통 파라미터
            }
            if (mCreditNotionalInfo != null) {
                mMsgOut.SetValue (5095, mCreditNotionalInfo.ToMsg ()); // 신용 원금구조 파라미터
            }
            if (mCreditModelParam != null) {
                mMsgOut.SetValue (5098, mCreditModelParam.ToMsg ()); // 신용 모델 파라미터
            }
            if (mCreditNoteFixInfo != null) {
                mMsgOut.SetValue (5102, mCreditNoteFixInfo.ToMsg ()); // 고정 이표구조 파라미터
            }
            if (mCreditMarketParam != null) {
                mMsgOut.SetValue (5115, mCreditMarketParam.ToMsg ()); // 신용 시장정보
            }
            return mMsgOut;
        }
        public override String ToString () {
            StringBuilder mOut = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag (mOut, "mMcParam", mMcParam);
            CMsgBase.DumpTag (mOut, "mCreditNotionalInfo", mCreditNotionalInfo);
            CMsgBase.DumpTag (mOut, "mCreditModelParam", mCreditModelParam);
            CMsgBase.DumpTag (mOut, "mCreditNoteFixInfo", mCreditNoteFixInfo);
            CMsgBase.DumpTag (mOut, "mCreditMarketParam", mCreditMarketParam);
            CMsgBase.DumpEnd (mOut);
            return mOut.ToString ();
        }
    };

    /// <summary>
    /// Holds three plain values and no nested messages. Load uses one getter per tag, and ToMsg
    /// makes one SetValue call per tag.
    /// </summary>
    public class M_CreditCorr : CMsgBase { // 4466
        public Nullable<int> iRateCrvId = null; // 599
        public Nullable<double> dCorrCoeff = null; // 642
        public Nullable<int> iFactorNum = null; // 2899
        public M_CreditCorr() {
            m_iMsgNum = 4466;
            m_sMsgName = "M_CreditCorr";
        }
        /// <summary>
        /// Scalars are assigned straight from the getters with no null test. A tag missing from the
        /// message therefore overwrites any earlier value with whatever GetIntVal or GetDblVal
        /// return for an absent tag.
        /// </summary>
        public override void Load (CMsg p_pMsg) {
            if (p_pMsg == null) {
                return;
            }
            CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
            iRateCrvId = p_pMsg.GetIntVal (599);
            dCorrCoeff = p_pMsg.GetDblVal (642);
            iFactorNum = p_pMsg.GetIntVal (2899);
        }
        public override CMsg ToMsg () {
            CMsg mMsgOut = new CMsg (m_iMsgNum);
            // Every scalar is written even when it is null; how a null Nullable is stored is left
            // to CMsg.SetValue.
            mMsgOut.SetValue (599, iRateCrvId);
            mMsgOut.SetValue (642, dCorrCoeff);
            mMsgOut.SetValue (2899, iFactorNum);
            return mMsgOut;
        }
        public override String ToString () {
            StringBuilder mOut = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag (mOut, "iRateCrvId", iRateCrvId);
            CMsgBase.DumpTag (mOut, "dCorrCoeff", dCorrCoeff);
            CMsgBase.DumpTag (mOut, "iFactorNum", iFactorNum);
            CMsgBase.DumpEnd (mOut);
            return mOut.ToString ();
        }
    };

    /// <summary>
    /// Carries five monitoring scalars plus two repeated sub-messages. Load reads the scalars
    /// before the arrays, even though the arrays are declared first, and the dump also lists the
    /// scalars first.
    /// </summary>
    public class M_HbStarBarrMon : CMsgBase { // 4431
        public ObservableCollection<M_HbStarRngCondMon> maHbStarRngCondMon; // 5056
        public ObservableCollection<M_HbStarBarrHitInfo> maHbStarBarrHitInfo; // 5057
        public Nullable<int> iMonDPst = null; // 805
        public Nullable<int> iMonDTotal = null; // 806
        public Nullable<double> dFixingValue = null; // 856
        public Nullable<bool> bFixingYN = null; // 874
        public Nullable<double> dMonValue = null; // 1617
        public M_HbStarBarrMon() {
            m_iMsgNum = 4431;
            m_sMsgName = "M_HbStarBarrMon";
        }
        public override void Load (CMsg p_pMsg) {
            if (p_pMsg == null) {
                return;
            }
            CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
            // Reused for both arrays. The second GetMsgArr call replaces the reference, so nothing
            // from the first array carries into the second.
            ObservableCollection<CMsg> maMsgIn = null;
            iMonDPst = p_pMsg.GetIntVal (805);
            iMonDTotal = p_pMsg.GetIntVal (806);
            dFixingValue = p_pMsg.GetDblVal (856);
            bFixingYN = p_pMsg.GetBoolVal (874);
            dMonValue = p_pMsg.GetDblVal (1617);
            maMsgIn = p_pMsg.GetMsgArr (5056);
            // An absent array leaves the existing collection as it was.
            if(maMsgIn != null) {
                if (maHbStarRngCondMon == null) {
                    maHbStarRngCondMon = new ObservableCollection<M_HbStarRngCondMon> ();
                }
                // The existing collection instance is kept and emptied rather than replaced, so
                // anything bound to it sees a reset notification followed by one add per row. A
                // present but empty array therefore leaves an empty collection, while an absent
                // array leaves the old rows in place.
                maHbStarRngCondMon.Clear();
                M_HbStarRngCondMon mThis;
                // Rows are loaded in array order, so index i in the collection matches element i
                // of the incoming array. For a three-element array the collection ends with
                // exactly three new objects.
                foreach (CMsg msg in maMsgIn) {
                    mThis = new M_HbStarRngCondMon ();
                    mThis.Load (msg);
                    maHbStarRngCondMon.Add (mThis);
                }
            }
            // The same rebuild rule applies to this array independently. A message holding 5056
            // but not 5057 refreshes the range conditions and leaves the hit-info rows untouched.
            maMsgIn = p_pMsg.GetMsgArr (5057);
            if(maMsgIn != null) {
                if (maHbStarBarrHitInfo == null) {
                    maHbStarBarrHitInfo = new ObservableCollection<M_HbStarBarrHitInfo> ();
                }
                maHbStarBarrHitInfo.Clear();
                M_HbStarBarrHitInfo mThis;
                foreach (CMsg msg in maMsgIn) {
                    mThis = new M_HbStarBarrHitInfo ();
                    mThis.Load (msg);
                    maHbStarBarrHitInfo.Add (mThis);
                }
            }
        }
        /// <summary>
        /// Scalars are written first. Then each collection element is passed to SetValue under the
        /// shared array tag, one call per row in collection order, and a null or empty collection
        /// adds nothing under that tag.
        /// </summary>
        public override CMsg ToMsg () {
            CMsg mMsgOut = new CMsg (m_iMsgNum);
            mMsgOut.SetValue (805, iMonDPst);
            mMsgOut.SetValue (806, iMonDTotal);
            mMsgOut.SetValue (856, dFixingValue);
            mMsgOut.SetValue (874, bFixingYN);
            mMsgOut.SetValue (1617, dMonValue);
            if (maHbStarRngCondMon != null) {
                foreach (M_HbStarRngCondMon msg in maHbStarRngCondMon) {
                    mMsgOut.SetValue (5056, msg.ToMsg ());
                }
            }
            if (maHbStarBarrHitInfo != null) {
                foreach (M_HbStarBarrHitInfo msg in maHbStarBarrHitInfo) {
                    mMsgOut.SetValue (5057, msg.ToMsg ());
                }
            }
            return mMsgOut;
        }
        public override String ToString () {
            StringBuilder mOut = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag (mOut, "iMonDPst", iMonDPst);
            CMsgBase.DumpTag (mOut, "iMonDTotal", iMonDTotal);
            CMsgBase.DumpTag (mOut, "dFixingValue", dFixingValue);
            CMsgBase.DumpTag (mOut, "bFixingYN", bFixingYN);
            CMsgBase.DumpTag (mOut, "dMonValue", dMonValue);
            // A null collection is left out of the dump entirely, while an empty one still prints
            // its name with an empty bracket pair, so the two states can be told apart. Each row
            // is prefixed with its zero-based index, such as "row[0] ", followed by that row's own
            // dump.
            if (maHbStarRngCondMon != null) {
                mOut.Append ("maHbStarRngCondMon:[\n");
                for (int i=0; i<maHbStarRngCondMon.Count; i++) {
                    mOut.Append (String.Format ("row[{0}] ", i) + maHbStarRngCondMon [i].ToString ());
                }
                mOut.Append ("]\n");
            }
            if (maHbStarBarrHitInfo != null) {
                mOut.Append ("maHbStarBarrHitInfo:[\n");
                for (int i=0; i<maHbStarBarrHitInfo.Count; i++) {
                    mOut.Append (String.Format ("row[{0}] ", i) + maHbStarBarrHitInfo [i].ToString ());
                }
                mOut.Append ("]\n");
            }
            CMsgBase.DumpEnd (mOut);
            return mOut.ToString ();
        }
    };

    /// <summary>
    /// Holds two strike rates, an option window given by start and end dates, a nested block under
    /// 4698 and a schedule array under 4974, alongside several type strings.
    /// </summary>
    public class M_IrSwptnStrat : CMsgBase { // 4357
        public string sBuySell; // 147 BuySell
        public string sDayCntConv; // 200
        public string sSwnSwapPosType; // 2449
        public M_IrVanilla mIrVanilla; // 4698
        /// <summary>
        /// Despite the n prefix, these date fields are strings filled by GetDateVal and written
        /// back unchanged, so their format is whatever CMsg uses for date tags.
        /// </summary>
        public string nOptionEndDate; // 4948
        public string nOptionStartDate; // 4949
        public string sIrSwptnStratType; // 4951 IrSwptnStratType
        public ObservableCollection<M_IrCpnSchedule> maIrFixedSchedule; // 4974
        public Nullable<double> dStrikeRate = null; // 462
        public Nullable<bool> bExerYN = null; // 4947
        public Nullable<double> dStrikeRate2 = null; // 4950
        public M_IrSwptnStrat() {
            m_iMsgNum = 4357;
            m_sMsgName = "M_IrSwptnStrat";
        }
        /// <summary>
        /// Scalars and the nested block are read in ascending tag order rather than declaration
        /// order. The schedule array comes last and keeps the old collection when tag 4974 is
        /// absent.
        /// </summary>
        public override void Load (CMsg p_pMsg) {
            if (p_pMsg == null) {
                return;
            }
            CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
            ObservableCollection<CMsg> maMsgIn = null;
            sBuySell = p_pMsg.GetStrVal (147); // BuySell
            sDayCntConv = p_pMsg.GetStrVal (200);
            dStrikeRate = p_pMsg.GetDblVal (462);
            sSwnSwapPosType = p_pMsg.GetStrVal (2449);
            // Replaced on every non-null Load, so a previously loaded block is discarded even when
            // the new message has no 4698.
            mIrVanilla = new M_IrVanilla ();
            mIrVanilla.Load (p_pMsg.GetMsgVal (4698));
            bExerYN = p_pMsg.GetBoolVal (4947);
            nOptionEndDate = p_pMsg.GetDateVal (4948);
            nOptionStartDate = p_pMsg.GetDateVal (4949);
            dStrikeRate2 = p_pMsg.GetDblVal (4950);
            sIrSwptnStratType = p_pMsg.GetStrVal (4951); // IrSwptnStratType
            maMsgIn = p_pMsg.GetMsgArr (4974);
            if(maMsgIn != null) {
                if (maIrFixedSchedule == null) {
                    maIrFixedSchedule = new ObservableCollection<M_IrCpnSchedule> ();
                }
                maIrFixedSchedule.Clear();
                M_IrCpnSchedule mThis;
                foreach (CMsg msg in maMsgIn) {
                    mThis = new M_IrCpnSchedule ();
                    mThis.Load (msg);
                    maIrFixedSchedule.Add (mThis);
                }
            }
        }
        /// <summary>
        /// Output tag order matches Load. mIrVanilla is skipped only when null, while the scalar
        /// and date fields are written regardless.
        /// </summary>
        public override CMsg ToMsg () {
            CMsg mMsgOut = new CMsg (m_iMsgNum);
            mMsgOut.SetValue (147, sBuySell); // BuySell
            mMsgOut.SetValue (200, sDayCntConv);
            mMsgOut.SetValue (462, dStrikeRate);
            mMsgOut.SetValue (2449, sSwnSwapPosType);
            if (mIrVanilla != null) {
                mMsgOut.SetValue (4698, mIrVanilla.ToMsg ());
            }
            mMsgOut.SetValue (4947, bExerYN);
            mMsgOut.SetValue (4948, nOptionEndDate);
            mMsgOut.SetValue (4949, nOptionStartDate);
            mMsgOut.SetValue (4950, dStrikeRate2);
            mMsgOut.SetValue (4951, sIrSwptnStratType); // IrSwptnStratType
            // Each schedule row becomes a separate value under 4974, in collection order.
            if (maIrFixedSchedule != null) {
                foreach (M_IrCpnSchedule msg in maIrFixedSchedule) {
                    mMsgOut.SetValue (4974, msg.ToMsg ());
                }
            }
            return mMsgOut;
        }
        public override String ToString () {
            StringBuilder mOut = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag (mOut, "sBuySell", sBuySell);
            CMsgBase.DumpTag (mOut, "sDayCntConv", sDayCntConv);
            CMsgBase.DumpTag (mOut, "dStrikeRate", dStrikeRate);
            CMsgBase.DumpTag (mOut, "sSwnSwapPosType", sSwnSwapPosType);
            CMsgBase.DumpTag (mOut, "mIrVanilla", mIrVanilla);
            CMsgBase.DumpTag (mOut, "bExerYN", bExerYN);
            CMsgBase.DumpTag (mOut, "nOptionEndDate", nOptionEndDate);
            CMsgBase.DumpTag (mOut, "nOptionStartDate", nOptionStartDate);
            CMsgBase.DumpTag (mOut, "dStrikeRate2", dStrikeRate2);
            CMsgBase.DumpTag (mOut, "sIrSwptnStratType", sIrSwptnStratType);
            // Same null-versus-empty rule as the other collection dumps: a null schedule prints
            // nothing, while an empty one prints its name and brackets with no rows.
            if (maIrFixedSchedule != null) {
                mOut.Append ("maIrFixedSchedule:[\n");
                for (int i=0; i<maIrFixedSchedule.Count; i++) {
                    mOut.Append (String.Format ("row[{0}] ", i) + maIrFixedSchedule [i].ToString ());
                }
                mOut.Append ("]\n");
            }
            CMsgBase.DumpEnd (mOut);
            return mOut.ToString ();
        }
    };

    /// <summary>
    /// Flat message of type strings, two strikes, a fixed rate, the bCliqYN flag with
    /// dGearingforCliq, and one nested block under 4603. It has no arrays, so a non-null Load
    /// assigns every field.
    /// </summary>
    public class M_IrCapFloorDigitalCpn : CMsgBase { // 4337
        public string sCapFloorDigitalType; // 159 CapFloorDigitalType
        public string sCapFloorRangeType; // 163 CapFloorRangeType
        public string sCapFloorRightSect; // 164 CapFloorRightSect
        public string sDayCntConv; // 200
        public M_ZalravikRateIndexB mZalravikRateIndexB; // 4603
        public string sCapFloorDigitalRangeType; // 4953 CapFloorDigitalRangeType
        public Nullable<bool> bCliqYN = null; // 175
        public Nullable<double> dFixedRate = null; // 239
        public Nullable<double> dStrikeRate = null; // 462
        public Nullable<double> dGearingforCliq = null; // 867
        public Nullable<double> dStrikeRate2 = null; // 4950
        public M_IrCapFloorDigitalCpn() {
            m_iMsgNum = 4337;
            m_sMsgName = "M_IrCapFloorDigitalCpn";
        }
        public override void Load (CMsg p_pMsg) {
            if (p_pMsg == null) {
                return;
            }
            CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
            sCapFloorDigitalType = p_pMsg.GetStrVal (159); // CapFloorDigitalType
            sCapFloorRangeType = p_pMsg.GetStrVal (163); // CapFloorRangeType
            sCapFloorRightSect = p_pMsg.GetStrVal (164); // CapFloorRightSect
            bCliqYN = p_pMsg.GetBoolVal (175);
            sDayCntConv = p_pMsg.GetStrVal (200);
            dFixedRate = p_pMsg.GetDblVal (239);
            dStrikeRate = p_pMsg.GetDblVal (462);
            dGearingforCliq = p_pMsg.GetDblVal (867);
            // Placed between tags 867 and 4950, which keeps the reads in ascending tag order. Each
            // assignment is independent, so its position does not change the loaded state.
            mZalravikRateIndexB = new M_ZalravikRateIndexB ();
            mZalravikRateIndexB.Load (p_pMsg.GetMsgVal (4603));
            dStrikeRate2 = p_pMsg.GetDblVal (4950);
            sCapFloorDigitalRangeType = p_pMsg.GetStrVal (4953); // CapFloorDigitalRangeType
        }
        /// <summary>
        /// Apart from the block under 4603, every field is written unconditionally, in the same
        /// ascending tag order used by Load.
        /// </summary>
        public override CMsg ToMsg () {
            CMsg mMsgOut = new CMsg (m_iMsgNum);
            mMsgOut.SetValue (159, sCapFloorDigitalType); // CapFloorDigitalType
            mMsgOut.SetValue (163, sCapFloorRangeType); // CapFloorRangeType
            mMsgOut.SetValue (164, sCapFloorRightSect); // CapFloorRightSect
            mMsgOut.SetValue (175, bCliqYN);
            mMsgOut.SetValue (200, sDayCntConv);
            mMsgOut.SetValue (239, dFixedRate);
            mMsgOut.SetValue (462, dStrikeRate);
            mMsgOut.SetValue (867, dGearingforCliq);
            // This is the only conditional write: a null block leaves tag 4603 out, whereas every
            // scalar, null or not, is still passed to SetValue.
            if (mZalravikRateIndexB != null) {
                mMsgOut.SetValue (4603, mZalravikRateIndexB.ToMsg ());
            }
            mMsgOut.SetValue (4950, dStrikeRate2);
            mMsgOut.SetValue (4953, sCapFloorDigitalRangeType); // CapFloorDigitalRangeType
            return mMsgOut;
        }
        /// <summary>
        /// Dump order matches ToMsg and Load, so a dump can be compared field by field against the
        /// tag list.
        /// </summary>
        public override String ToString () {
            StringBuilder mOut = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag (mOut, "sCapFloorDigitalType", sCapFloorDigitalType);
            CMsgBase.DumpTag (mOut, "sCapFloorRangeType", sCapFloorRangeType);
            CMsgBase.DumpTag (mOut, "sCapFloorRightSect", sCapFloorRightSect);
            CMsgBase.DumpTag (mOut, "bCliqYN", bCliqYN);
            CMsgBase.DumpTag (mOut, "sDayCntConv", sDayCntConv);
            CMsgBase.DumpTag (mOut, "dFixedRate", dFixedRate);
            CMsgBase.DumpTag (mOut, "dStrikeRate", dStrikeRate);
            CMsgBase.DumpTag (mOut, "dGearingforCliq", dGearingforCliq);
            CMsgBase.DumpTag (mOut, "mZalravikRateIndexB", mZalravikRateIndexB);
            CMsgBase.DumpTag (mOut, "dStrikeRate2", dStrikeRate2);
            CMsgBase.DumpTag (mOut, "sCapFloorDigitalRangeType", sCapFloorDigitalRangeType);
            CMsgBase.DumpEnd (mOut);
            return mOut.ToString ();
        }
    };

    /// <summary>
    /// Wraps two nested blocks, under 4772 and 4942, with no scalars of its own.
    /// </summary>
    public class M_EqSwapStarPrdic : CMsgBase { // 4320
        //----------------------------------------------------------------------
        //  - 스왑스타 예측기 공통 파라미터
        //----------------------------------------------------------------------
        // 이자율 노트 공통 파라미터
        public M_IrNoteVanilla mIrNoteVanilla; // 4772
        // 스타 예측기 공통 파라미터
        public M_StarPrdic mStarPrdic; // 4942
        public M_EqSwapStarPrdic() {
            m_iMsgNum = 4320;
            m_sMsgName = "M_EqSwapStarPrdic";
        }
        /// <summary>
        /// Both members are rebuilt on every non-null Load; a null message leaves them as they
        /// were.
        /// </summary>
        public override void Load (CMsg p_pMsg) {
            if (p_pMsg == null) {
                return;
            }
            CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
            mIrNoteVanilla = new M_IrNoteVanilla ();
            mIrNoteVanilla.Load (p_pMsg.GetMsgVal (4772)); // 이자율 노트 공통 파라미터
            mStarPrdic = new M_StarPrdic ();
            mStarPrdic.Load (p_pMsg.GetMsgVal (4942)); // 스타 예측기 공통 파라미터
        }
        /// <summary>
        /// Writes only the tags whose member is non-null. For a freshly constructed object with
        /// nothing set, the result carries its number 4320 and no value tags.
        /// </summary>
        public override CMsg ToMsg () {
            CMsg mMsgOut = new CMsg (m_iMsgNum);
            if (mIrNoteVanilla != null) {
                mMsgOut.SetValue (4772, mIrNoteVanilla.ToMsg ()); // 이자율 노트 공통 파라미터
            }
            if (mStarPrdic != null) {
                mMsgOut.SetValue (4942, mStarPrdic.ToMsg ()); // 스타 예측기 공통 파라미터
            }
            return mMsgOut;
        }
        /// <summary>
        /// Two DumpTag calls in declaration order, framed by DumpBegin and DumpEnd.
        /// </summary>
        public override String ToString () {
            StringBuilder mOut = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag (mOut, "mIrNoteVanilla", mIrNoteVanilla);
            CMsgBase.DumpTag (mOut, "mStarPrdic", mStarPrdic);
            CMsgBase.DumpEnd (mOut);
            return mOut.ToString ();
        }
    };

    /// <summary>
    /// Shares its first six members with the conditional floating hybrid note below and differs
    /// only in the final coupon structure, 4909 here against 4907 there. An edit to the shared part
    /// must be made in both classes to keep them alike.
    /// </summary>
    public class M_HbNoteDualMultiRngAccr : CMsgBase { // 4270
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr; // 2369
        //----------------------------------------------------------------------
        // 하이브리드 공통
        //----------------------------------------------------------------------
        // 원금구조
        public M_HbNotionalInfo mHbNotionalInfo; // 4897
        // 하이브리드 기초자산 대상정보
        public ObservableCollection<M_HbAssetData> maHbAssetData; // 4898
        // 하이브리드 Quanto 대상정보
        public M_HbQuanto mHbQuanto; // 4899
        // 민감도 계산 기본값
        public M_HbEffSensParam mHbEffSensParam; // 4901
        // HW 모형 LV파라미터&수치계산 파라미터
        public M_HbHwMcParam mHbHwMcParam; // 4903
        //----------------------------------------------------------------------
        // 하이브리드 노트 개별정보
        //----------------------------------------------------------------------
        // 수익률레인지누적 이표구조
        public M_HbDualIdxMultiRngAccr mHbDualIdxMultiRngAccr; // 4909
        public M_HbNoteDualMultiRngAccr() {
            m_iMsgNum = 4270;
            m_sMsgName = "M_HbNoteDualMultiRngAccr";
        }
        /// <summary>
        /// Two rules apply here. The arrays under 2369 and 4898 are rebuilt only when present and
        /// otherwise keep their previous rows, while the four single nested members are always
        /// replaced by new instances.
        /// </summary>
        public override void Load (CMsg p_pMsg) {
            if (p_pMsg == null) {
                return;
            }
            CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
            ObservableCollection<CMsg> maMsgIn = null;
            // Every tag is fetched independently from the same message, so the order of these
            // reads has no effect on the loaded result.
            maMsgIn = p_pMsg.GetMsgArr (2369);
            if(maMsgIn != null) {
                if (maZalravikUnderCorr == null) {
                    maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr> ();
                }
                maZalravikUnderCorr.Clear();
                M_ZalravikUnderCorr mThis;
                foreach (CMsg msg in maMsgIn) {
                    mThis = new M_ZalravikUnderCorr ();
                    mThis.Load (msg);
                    maZalravikUnderCorr.Add (mThis);
                }
            }
            // Created between the two arrays, following tag order 2369, 4897, 4898.
            mHbNotionalInfo = new M_HbNotionalInfo ();
            mHbNotionalInfo.Load (p_pMsg.GetMsgVal (4897)); // 원금구조
            maMsgIn = p_pMsg.GetMsgArr (4898);
            if(maMsgIn != null) {
                if (maHbAssetData == null) {
                    maHbAssetData = new ObservableCollection<M_HbAssetData> ();
                }
                maHbAssetData.Clear();
                M_HbAssetData mThis;
                foreach (CMsg msg in maMsgIn) {
                    mThis = new M_HbAssetData ();
                    mThis.Load (msg);
                    maHbAssetData.Add (mThis);
                }
            }
            mHbQuanto = new M_HbQuanto ();
            mHbQuanto.Load (p_pMsg.GetMsgVal (4899)); // 하이브리드 Quanto 대상정보
            mHbEffSensParam = new M_HbEffSensParam ();
            mHbEffSensParam.Load (p_pMsg.GetMsgVal (4901)); // 민감도 계산 기본값
            mHbHwMcParam = new M_HbHwMcParam ();
            mHbHwMcParam.Load (p_pMsg.GetMsgVal (4903)); // HW 모형 LV파라미터&수치계산 파라미터
            mHbDualIdxMultiRngAccr = new M_HbDualIdxMultiRngAccr ();
            mHbDualIdxMultiRngAccr.Load (p_pMsg.GetMsgVal (4909)); // 수익률레인지누적 이표구조
        }
        /// <summary>
        /// Writes in the same tag order as Load. Each correlation and asset row becomes its own
        /// value under its array tag, and null members or collections are skipped.
        /// </summary>
        public override CMsg ToMsg () {
            CMsg mMsgOut = new CMsg (m_iMsgNum);
            if (maZalravikUnderCorr != null) {
                foreach (M_ZalravikUnderCorr msg in maZalravikUnderCorr) {
                    mMsgOut.SetValue (2369, msg.ToMsg ());
                }
            }
            if (mHbNotionalInfo != null) {
                mMsgOut.SetValue (4897, mHbNotionalInfo.ToMsg ()); // 원금구조
            }
            if (maHbAssetData != null) {
                foreach (M_HbAssetData msg in maHbAssetData) {
                    mMsgOut.SetValue (4898, msg.ToMsg ());
                }
            }
            if (mHbQuanto != null) {
                mMsgOut.SetValue (4899, mHbQuanto.ToMsg ()); // 하이브리드 Quanto 대상정보
            }
            if (mHbEffSensParam != null) {
                mMsgOut.SetValue (4901, mHbEffSensParam.ToMsg ()); // 민감도 계산 기본값
            }
            if (mHbHwMcParam != null) {
                mMsgOut.SetValue (4903, mHbHwMcParam.ToMsg ()); // HW 모형 LV파라미터&수치계산 파라미터
            }
            if (mHbDualIdxMultiRngAccr != null) {
                mMsgOut.SetValue (4909, mHbDualIdxMultiRngAccr.ToMsg ()); // 수익률레인지누적 이표구조
            }
            return mMsgOut;
        }
        /// <summary>
        /// Arrays are dumped inline with indexed rows while single members go through DumpTag, so
        /// the output mixes both styles in declaration order.
        /// </summary>
        public override String ToString () {
            StringBuilder mOut = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
            if (maZalravikUnderCorr != null) {
                mOut.Append ("maZalravikUnderCorr:[\n");
                for (int i=0; i<maZalravikUnderCorr.Count; i++) {
                    mOut.Append (String.Format ("row[{0}] ", i) + maZalravikUnderCorr [i].ToString ());
                }
                mOut.Append ("]\n");
            }
            CMsgBase.DumpTag (mOut, "mHbNotionalInfo", mHbNotionalInfo);
            if (maHbAssetData != null) {
                mOut.Append ("maHbAssetData:[\n");
                for (int i=0; i<maHbAssetData.Count; i++) {
                    mOut.Append (String.Format ("row[{0}] ", i) + maHbAssetData [i].ToString ());
                }
                mOut.Append ("]\n");
            }
            CMsgBase.DumpTag (mOut, "mHbQuanto", mHbQuanto);
            CMsgBase.DumpTag (mOut, "mHbEffSensParam", mHbEffSensParam);
            CMsgBase.DumpTag (mOut, "mHbHwMcParam", mHbHwMcParam);
            CMsgBase.DumpTag (mOut, "mHbDualIdxMultiRngAccr", mHbDualIdxMultiRngAccr);
            CMsgBase.DumpEnd (mOut);
            return mOut.ToString ();
        }
    };

    /// <summary>
    /// Structurally identical to the class above, but holds its coupon structure under 4907 instead
    /// of 4909.
    /// </summary>
    public class M_HbNoteCondFloatFlter : CMsgBase { // 4266
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr; // 2369
        //----------------------------------------------------------------------
        // 하이브리드 공통
        //----------------------------------------------------------------------
        // 원금구조
        public M_HbNotionalInfo mHbNotionalInfo; // 4897
        // 하이브리드 기초자산 대상정보
        public ObservableCollection<M_HbAssetData> maHbAssetData; // 4898
        // 하이브리드 Quanto 대상정보
        public M_HbQuanto mHbQuanto; // 4899
        // 민감도 계산 기본값
        public M_HbEffSensParam mHbEffSensParam; // 4901
        // HW 모형 LV파라미터&수치계산 파라미터
        public M_HbHwMcParam mHbHwMcParam; // 4903
        //----------------------------------------------------------------------
        // 하이브리드 노트 개별정보
        //----------------------------------------------------------------------
        // 조건부플로팅 이표구조
        public M_HbCondFloatFlter mHbCondFloatFlter; // 4907
        public M_HbNoteCondFloatFlter() {
            m_iMsgNum = 4266;
            m_sMsgName = "M_HbNoteCondFloatFlter";
        }
        /// <summary>
        /// Load rules match the class above line for line: present arrays are cleared and refilled,
        /// absent ones are kept, and nested members are always recreated.
        /// </summary>
        public override void Load (CMsg p_pMsg) {
            if (p_pMsg == null) {
                return;
            }
            CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
            ObservableCollection<CMsg> maMsgIn = null;
            maMsgIn = p_pMsg.GetMsgArr (2369);
            if(maMsgIn != null) {
                if (maZalravikUnderCorr == null) {
                    maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr> ();
                }
                maZalravikUnderCorr.Clear();
                M_ZalravikUnderCorr mThis;
                foreach (CMsg msg in maMsgIn) {
                    mThis = new M_ZalravikUnderCorr ();
                    mThis.Load (msg);
                    maZalravikUnderCorr.Add (mThis);
                }
            }
            mHbNotionalInfo = new M_HbNotionalInfo ();
            mHbNotionalInfo.Load (p_pMsg.GetMsgVal (4897)); // 원금구조
            maMsgIn = p_pMsg.GetMsgArr (4898);
            if(maMsgIn != null) {
                if (maHbAssetData == null) {
                    maHbAssetData = new ObservableCollection<M_HbAssetData> ();
                }
                maHbAssetData.Clear();
                M_HbAssetData mThis;
                foreach (CMsg msg in maMsgIn) {
                    mThis = new M_HbAssetData ();
                    mThis.Load (msg);
                    maHbAssetData.Add (mThis);
                }
            }
            mHbQuanto = new M_HbQuanto ();
            mHbQuanto.Load (p_pMsg.GetMsgVal (4899)); // 하이브리드 Quanto 대상정보
            mHbEffSensParam = new M_HbEffSensParam ();
            mHbEffSensParam.Load (p_pMsg.GetMsgVal (4901)); // 민감도 계산 기본값
            mHbHwMcParam = new M_HbHwMcParam ();
            mHbHwMcParam.Load (p_pMsg.GetMsgVal (4903)); // HW 모형 LV파라미터&수치계산 파라미터
            // This is the only member specific to this class; everything loaded before it is the
            // common hybrid set.
            mHbCondFloatFlter = new M_HbCondFloatFlter ();
            mHbCondFloatFlter.Load (p_pMsg.GetMsgVal (4907)); // 조건부플로팅 이표구조
        }
        /// <summary>
        /// After a non-null Load the four single nested members are never null, so they are always
        /// written. The null checks matter only for objects filled directly or never loaded.
        /// </summary>
        public override CMsg ToMsg () {
            CMsg mMsgOut = new CMsg (m_iMsgNum);
            if (maZalravikUnderCorr != null) {
                foreach (M_ZalravikUnderCorr msg in maZalravikUnderCorr) {
                    mMsgOut.SetValue (2369, msg.ToMsg ());
                }
            }
            if (mHbNotionalInfo != null) {
                mMsgOut.SetValue (4897, mHbNotionalInfo.ToMsg ()); // 원금구조
            }
            if (maHbAssetData != null) {
                foreach (M_HbAssetData msg in maHbAssetData) {
                    mMsgOut.SetValue (4898, msg.ToMsg ());
                }
            }
            if (mHbQuanto != null) {
                mMsgOut.SetValue (4899, mHbQuanto.ToMsg ()); // 하이브리드 Quanto 대상정보
            }
            if (mHbEffSensParam != null) {
                mMsgOut.SetValue (4901, mHbEffSensParam.ToMsg ()); // 민감도 계산 기본값
            }
            if (mHbHwMcParam != null) {
                mMsgOut.SetValue (4903, mHbHwMcParam.ToMsg ()); // HW 모형 LV파라미터&수치계산 파라미터
            }
            if (mHbCondFloatFlter != null) {
                mMsgOut.SetValue (4907, mHbCondFloatFlter.ToMsg ()); // 조건부플로팅 이표구조
            }
            return mMsgOut;
        }
        /// <summary>
        /// Same dump layout as the class above: a null array is omitted, and an empty one prints
        /// its name with an empty bracket pair.
        /// </summary>
        public override String ToString () {
            StringBuilder mOut = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
            if (maZalravikUnderCorr != null) {
                mOut.Append ("maZalravikUnderCorr:[\n");
                for (int i=0; i<maZalravikUnderCorr.Count; i++) {
                    mOut.Append (String.Format ("row[{0}] ", i) + maZalravikUnderCorr [i].ToString ());
                }
                mOut.Append ("]\n");
            }
            CMsgBase.DumpTag (mOut, "mHbNotionalInfo", mHbNotionalInfo);
            if (maHbAssetData != null) {
                mOut.Append ("maHbAssetData:[\n");
                for (int i=0; i<maHbAssetData.Count; i++) {
                    mOut.Append (String.Format ("row[{0}] ", i) + maHbAssetData [i].ToString ());
                }
                mOut.Append ("]\n");
            }
            CMsgBase.DumpTag (mOut, "mHbQuanto", mHbQuanto);
            CMsgBase.DumpTag (mOut, "mHbEffSensParam", mHbEffSensParam);
            CMsgBase.DumpTag (mOut, "mHbHwMcParam", mHbHwMcParam);
            CMsgBase.DumpTag (mOut, "mHbCondFloatFlter", mHbCondFloatFlter);
            CMsgBase.DumpEnd (mOut);
            return mOut.ToString ();
        }
    };
}
