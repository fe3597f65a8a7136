/*
 * Typed wrappers map generic CMsg records, addressed by integer field numbers, to and from public
 * fields, with one class per message number. Each constructor stamps m_iMsgNum and m_sMsgName.
 * Load passes that number to CheckMsgNum, ToMsg uses it to build the outgoing CMsg, and ToString
 * passes it to DumpBegin. Load pulls scalars with GetStrVal, GetDblVal, GetIntVal or GetBoolVal,
 * rebuilds each sub-message as a fresh child object, and refills each list row by row through that
 * row type's own Load, so a tree of messages loads top-down. ToMsg walks the same tree back out,
 * and ToString prints it through the DumpBegin, DumpTag and DumpEnd helpers of CMsgBase.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
    /// <summary>
    /// Typed form of message 3484: two string settings, three row lists and one range payoff
    /// sub-message.
    /// </summary>
    public class M_StarAutoRangeCpnCancelPayoff : CMsgBase {
        public string sStarUnderType;	/* 行使参照対象資産 */
        public string sStarCpnType;	/* 行使クーポン */
        /// <summary>
        /// Load clears and refills this same collection instead of replacing it, so a handler
        /// attached to its CollectionChanged event stays attached across reloads.
        /// </summary>
        public ObservableCollection<M_ZalravikStarCancel> maZalravikStarCancelPayoff;	/* FDK行使・中途解約 */
        public ObservableCollection<M_ChancePayoff> maChancePayoff;	/* Chancesペイオフ情報 */
        /// <summary>
        /// Replaced by a new M_RngPff on every non-null Load, even when the message carries no
        /// range payoff.
        /// </summary>
        public M_RngPff mRngPff;	/* レンジペイオフ情報 */
        public ObservableCollection<M_StarCpnPayoffU> maStarCpnPayoffU;	/* 行使クーポンペイオフ原資産別情報 */
        /// <summary>
        /// Load checks incoming messages against the number fixed here, and ToMsg stamps it on
        /// outgoing ones. The name is only handed to DumpBegin for the dump header.
        /// </summary>
        public M_StarAutoRangeCpnCancelPayoff() { m_iMsgNum = 3484; m_sMsgName = "M_StarAutoRangeCpnCancelPayoff"; }
        public override void Load(CMsg p_pMsg) {
            // A null message returns at once and leaves every field, lists included, as it was.
            if (p_pMsg == null) return;
            // Runs before any field is read. It compares this type's number with the number the
            // incoming message reports for itself.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Reused for each list field in turn, so it only ever holds what GetMsgArr returned
            // for the most recent array.
            ObservableCollection<CMsg> objs = null;

            // Both strings are overwritten on every non-null Load, whatever GetStrVal returns for
            // them.
            sStarUnderType = p_pMsg.GetStrVal((int)M_STR_FLD.sStarUnderType);
            sStarCpnType = p_pMsg.GetStrVal((int)M_STR_FLD.sStarCpnType);
            // A list field is created only when the message holds that array and the field is
            // still null.
            objs = p_pMsg.GetMsgArr((int)M_MSG_FLD.maZalravikStarCancelPayoff);
            // When GetMsgArr returns null, the old list and its old rows survive the reload
            // untouched. An array with zero rows instead empties the list.
            if (objs != null) {
                if (maZalravikStarCancelPayoff == null) maZalravikStarCancelPayoff = new ObservableCollection<M_ZalravikStarCancel>();
                // Clear followed by one Add per row makes the ObservableCollection raise a Reset
                // notification and then one Add notification per row.
                maZalravikStarCancelPayoff.Clear();
                foreach (CMsg obj in objs) {
                    // Each row gets its own fresh object loaded from its own sub-message, so
                    // element i of the array becomes row i of the list. An array of three gives a
                    // Count of 3.
                    M_ZalravikStarCancel t = new M_ZalravikStarCancel();
                    t.Load(obj as CMsg);
                    maZalravikStarCancelPayoff.Add(t);
                }
            }
            objs = p_pMsg.GetMsgArr((int)M_MSG_FLD.maChancePayoff);
            if (objs != null) {
                if (maChancePayoff == null) maChancePayoff = new ObservableCollection<M_ChancePayoff>();
                maChancePayoff.Clear();
                foreach (CMsg obj in objs) {
                    M_ChancePayoff t = new M_ChancePayoff();
                    t.Load(obj as CMsg);
                    maChancePayoff.Add(t);
                }
            }
            // Unlike the lists, this sub-message object is always replaced. After a non-null Load,
            // mRngPff is never null, so a later ToMsg writes it out even if the source message had
            // no range payoff.
            mRngPff = new M_RngPff();
            mRngPff.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mRngPff));
            // Read last, but field numbers, not read order, decide which array fills which list.
            objs = p_pMsg.GetMsgArr((int)M_MSG_FLD.maStarCpnPayoffU);
            if (objs != null) {
                if (maStarCpnPayoffU == null) maStarCpnPayoffU = new ObservableCollection<M_StarCpnPayoffU>();
                maStarCpnPayoffU.Clear();
                foreach (CMsg obj in objs) {
                    M_StarCpnPayoffU t = new M_StarCpnPayoffU();
                    t.Load(obj as CMsg);
                    maStarCpnPayoffU.Add(t);
                }
            }
        }
        public override CMsg ToMsg() {
            // A new CMsg is built on every call. Null lists and null sub-messages are skipped,
            // while null strings are still passed to SetValue.
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue((int)M_STR_FLD.sStarUnderType, sStarUnderType);
            pMsg.SetValue((int)M_STR_FLD.sStarCpnType, sStarCpnType);
            // Every row is written under the one field number maZalravikStarCancelPayoff, one SetValue
            // per row, in list order. Load reads them back in that same order. An empty list
            // writes nothing.
            if (maZalravikStarCancelPayoff != null) {
                foreach (M_ZalravikStarCancel obj in maZalravikStarCancelPayoff) {
                    pMsg.SetValue((int)M_MSG_FLD.maZalravikStarCancelPayoff, obj.ToMsg());
                }
            }
            // Same per-row scheme as the cancel list, under the maChancePayoff field number.
            if (maChancePayoff != null) {
                foreach (M_ChancePayoff obj in maChancePayoff) {
                    pMsg.SetValue((int)M_MSG_FLD.maChancePayoff, obj.ToMsg());
                }
            }
            // A non-null Load always sets mRngPff, so this is skipped only on an object that was
            // never loaded or whose field was set to null afterwards.
            if (mRngPff != null)
                pMsg.SetValue((int)M_MSG_FLD.mRngPff, mRngPff.ToMsg());
            if (maStarCpnPayoffU != null) {
                foreach (M_StarCpnPayoffU obj in maStarCpnPayoffU) {
                    pMsg.SetValue((int)M_MSG_FLD.maStarCpnPayoffU, obj.ToMsg());
                }
            }

            return pMsg;
        }
        /// <summary>
        /// Produces a flat text dump. Scalars and sub-messages go through DumpTag, while each list
        /// is bracketed here by hand with its rows numbered from zero.
        /// </summary>
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "sStarUnderType", sStarUnderType);
            DumpTag(pSB, "sStarCpnType", sStarCpnType);
            // A null list prints nothing at all, but an empty list still prints its name and both
            // brackets, so the dump tells the two apart.
            if (maZalravikStarCancelPayoff != null) {
                pSB.Append("maZalravikStarCancelPayoff:[\n");
                for (int i = 0; i < maZalravikStarCancelPayoff.Count; i++) {
                    // With two rows this appends "row[0] " plus the first row's own dump, then
                    // "row[1] " plus the second. No separator is added here beyond whatever each
                    // row's ToString ends with.
                    pSB.Append(String.Format("row[{0}] ", i) + maZalravikStarCancelPayoff[i].ToString());
                }
                pSB.Append("]\n");
            }
            if (maChancePayoff != null) {
                pSB.Append("maChancePayoff:[\n");
                for (int i = 0; i < maChancePayoff.Count; i++) {
                    pSB.Append(String.Format("row[{0}] ", i) + maChancePayoff[i].ToString());
                }
                pSB.Append("]\n");
            }
            // DumpTag receives the sub-message object itself. How a nested or null message is
            // rendered is left to that helper.
            DumpTag(pSB, "mRngPff", mRngPff);
            if (maStarCpnPayoffU != null) {
                pSB.Append("maStarCpnPayoffU:[\n");
                for (int i = 0; i < maStarCpnPayoffU.Count; i++) {
                    pSB.Append(String.Format("row[{0}] ", i) + maStarCpnPayoffU[i].ToString());
                }
                pSB.Append("]\n");
            }

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
namespace talvelio {
    /// <summary>
    /// Typed form of message 3478. It has the same layout as message 3484, minus the ZALRAVIK cancel
    /// list and with a performance payoff (mPerfPff) in place of the range payoff.
    /// </summary>
    public class M_StarAutoPlainCpnPayoff : CMsgBase {
        public string sStarUnderType;	/* 行使参照対象資産 */
        public string sStarCpnType;	/* 行使クーポン */
        public ObservableCollection<M_ChancePayoff> maChancePayoff;	/* Chancesペイオフ情報 */
        /// <summary>
        /// Always a new M_PerfPff after a non-null Load, in the same way mRngPff is for message
        /// 3484.
        /// </summary>
        public M_PerfPff mPerfPff;	/* パフォーマンスペイオフ情報 */
        public ObservableCollection<M_StarCpnPayoffU> maStarCpnPayoffU;	/* 行使クーポンペイオフ原資産別情報 */
        /// <summary>
        /// The two payoff types carry different numbers, so a 3484 message handed to this Load
        /// reaches CheckMsgNum with a mismatching number.
        /// </summary>
        public M_StarAutoPlainCpnPayoff() { m_iMsgNum = 3478; m_sMsgName = "M_StarAutoPlainCpnPayoff"; }
        /// <summary>
        /// The rules match message 3484. A null message leaves the fields untouched, and the
        /// message number is checked first.
        /// </summary>
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> objs = null;

            sStarUnderType = p_pMsg.GetStrVal((int)M_STR_FLD.sStarUnderType);
            sStarCpnType = p_pMsg.GetStrVal((int)M_STR_FLD.sStarCpnType);
            // There is no cancel list here, so the first array read is maChancePayoff. An absent
            // array keeps the old list, while a present one replaces its rows in place.
            objs = p_pMsg.GetMsgArr((int)M_MSG_FLD.maChancePayoff);
            if (objs != null) {
                if (maChancePayoff == null) maChancePayoff = new ObservableCollection<M_ChancePayoff>();
                maChancePayoff.Clear();
                foreach (CMsg obj in objs) {
                    M_ChancePayoff t = new M_ChancePayoff();
                    t.Load(obj as CMsg);
                    maChancePayoff.Add(t);
                }
            }
            // Created before its sub-message is fetched, so the field is non-null afterwards even
            // when GetMsgVal finds nothing.
            mPerfPff = new M_PerfPff();
            mPerfPff.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mPerfPff));
            objs = p_pMsg.GetMsgArr((int)M_MSG_FLD.maStarCpnPayoffU);
            if (objs != null) {
                if (maStarCpnPayoffU == null) maStarCpnPayoffU = new ObservableCollection<M_StarCpnPayoffU>();
                maStarCpnPayoffU.Clear();
                foreach (CMsg obj in objs) {
                    M_StarCpnPayoffU t = new M_StarCpnPayoffU();
                    t.Load(obj as CMsg);
                    maStarCpnPayoffU.Add(t);
                }
            }
        }
        public override CMsg ToMsg() {
            // Write order follows Load: strings, chance rows, performance payoff, then
            // per-underlying coupon rows.
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue((int)M_STR_FLD.sStarUnderType, sStarUnderType);
            pMsg.SetValue((int)M_STR_FLD.sStarCpnType, sStarCpnType);
            if (maChancePayoff != null) {
                foreach (M_ChancePayoff obj in maChancePayoff) {
                    pMsg.SetValue((int)M_MSG_FLD.maChancePayoff, obj.ToMsg());
                }
            }
            if (mPerfPff != null)
                pMsg.SetValue((int)M_MSG_FLD.mPerfPff, mPerfPff.ToMsg());
            if (maStarCpnPayoffU != null) {
                foreach (M_StarCpnPayoffU obj in maStarCpnPayoffU) {
                    pMsg.SetValue((int)M_MSG_FLD.maStarCpnPayoffU, obj.ToMsg());
                }
            }

            return pMsg;
        }
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "sStarUnderType", sStarUnderType);
            DumpTag(pSB, "sStarCpnType", sStarCpnType);
            if (maChancePayoff != null) {
                pSB.Append("maChancePayoff:[\n");
                for (int i = 0; i < maChancePayoff.Count; i++) {
                    pSB.Append(String.Format("row[{0}] ", i) + maChancePayoff[i].ToString());
                }
                pSB.Append("]\n");
            }
            // The mPerfPff tag sits between the two lists, matching the order in which ToMsg
            // writes them.
            DumpTag(pSB, "mPerfPff", mPerfPff);
            if (maStarCpnPayoffU != null) {
                pSB.Append("maStarCpnPayoffU:[\n");
                for (int i = 0; i < maStarCpnPayoffU.Count; i++) {
                    pSB.Append(String.Format("row[{0}] ", i) + maStarCpnPayoffU[i].ToString());
                }
                pSB.Append("]\n");
            }

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
namespace talvelio {
    /// <summary>
    /// Typed form of message 3470: a pair of sub-messages, term data and a total value, with no
    /// scalar fields.
    /// </summary>
    public class M_ValOut : CMsgBase {
        public M_TermData mTermData;
        public M_TotalVal mTotalVal;
        public M_ValOut() { m_iMsgNum = 3470; m_sMsgName = "M_ValOut"; }
        /// <summary>
        /// Both children are rebuilt on every non-null Load. Any reference held elsewhere to the
        /// previous mTermData or mTotalVal keeps pointing at the old object.
        /// </summary>
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mTermData = new M_TermData();
            mTermData.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mTermData));
            mTotalVal = new M_TotalVal();
            mTotalVal.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mTotalVal));
        }
        /// <summary>
        /// Each child is written only when non-null. An M_ValOut that was never loaded produces a
        /// 3470 message on which this method sets no fields.
        /// </summary>
        public override CMsg ToMsg() {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mTermData != null)
                pMsg.SetValue((int)M_MSG_FLD.mTermData, mTermData.ToMsg());
            if (mTotalVal != null)
                pMsg.SetValue((int)M_MSG_FLD.mTotalVal, mTotalVal.ToMsg());

            return pMsg;
        }
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "mTermData", mTermData);
            DumpTag(pSB, "mTotalVal", mTotalVal);

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
namespace talvelio {
    /// <summary>
    /// Typed form of message 3407: one barrier element, one rebate element, a string flag and a
    /// barrier observation block.
    /// </summary>
    public class M_SglBarr : CMsgBase {
        public M_BarrElmt mBarrElmt1;
        public M_RebateElmt mRebateElmt1;
        /// <summary>
        /// Stored under the sBarrHitYN string field number, not under a number matching this
        /// member's name. Load and ToMsg both use that number, so the two stay in step.
        /// </summary>
        public string sHitOrExpiry;
        public M_BarrObs mEqBarrObs;
        public M_SglBarr() { m_iMsgNum = 3407; m_sMsgName = "M_SglBarr"; }
        /// <summary>
        /// Each sub-message field is replaced with a fresh object before its own Load runs, so none
        /// of the three is null afterwards.
        /// </summary>
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mBarrElmt1 = new M_BarrElmt();
            mBarrElmt1.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mBarrElmt1));
            mRebateElmt1 = new M_RebateElmt();
            mRebateElmt1.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mRebateElmt1));
            sHitOrExpiry = p_pMsg.GetStrVal((int)M_STR_FLD.sBarrHitYN);
            mEqBarrObs = new M_BarrObs();
            mEqBarrObs.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mEqBarrObs));
        }
        public override CMsg ToMsg() {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mBarrElmt1 != null)
                pMsg.SetValue((int)M_MSG_FLD.mBarrElmt1, mBarrElmt1.ToMsg());
            if (mRebateElmt1 != null)
                pMsg.SetValue((int)M_MSG_FLD.mRebateElmt1, mRebateElmt1.ToMsg());
            // The string is written even when null, unlike the three sub-messages around it.
            pMsg.SetValue((int)M_STR_FLD.sBarrHitYN, sHitOrExpiry);
            if (mEqBarrObs != null)
                pMsg.SetValue((int)M_MSG_FLD.mEqBarrObs, mEqBarrObs.ToMsg());

            return pMsg;
        }
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "mBarrElmt1", mBarrElmt1);
            DumpTag(pSB, "mRebateElmt1", mRebateElmt1);
            DumpTag(pSB, "sHitOrExpiry", sHitOrExpiry);
            DumpTag(pSB, "mEqBarrObs", mEqBarrObs);

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
namespace talvelio {
    /// <summary>
    /// Typed form of message 3395. bZalravikGreeksCalcYN is a nullable bool, so an unset value can be
    /// told apart from false.
    /// </summary>
    public class M_SensitivityB : CMsgBase {
        /// <summary>
        /// Read with GetBoolVal and handed back to SetValue as the nullable value itself, so a null
        /// is passed on as null.
        /// </summary>
        public bool? bZalravikGreeksCalcYN;
        public string sCalcType;
        public M_SensitivityB() { m_iMsgNum = 3395; m_sMsgName = "M_SensitivityB"; }
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            bZalravikGreeksCalcYN = p_pMsg.GetBoolVal((int)M_BOOL_FLD.bZalravikGreeksCalcYN);
            sCalcType = p_pMsg.GetStrVal((int)M_STR_FLD.sCalcType);
        }
        public override CMsg ToMsg() {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Both fields are passed to SetValue unconditionally. This type has no sub-message or
            // list to skip.
            pMsg.SetValue((int)M_BOOL_FLD.bZalravikGreeksCalcYN, bZalravikGreeksCalcYN);
            pMsg.SetValue((int)M_STR_FLD.sCalcType, sCalcType);

            return pMsg;
        }
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "bZalravikGreeksCalcYN", bZalravikGreeksCalcYN);
            DumpTag(pSB, "sCalcType", sCalcType);

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
namespace talvelio {
    /// <summary>
    /// Typed form of message 2158: two nullable hit flags, one for each barrier.
    /// </summary>
    public class M_StarBarrHitInfo : CMsgBase {
        /// <summary>
        /// Null, true and false are three distinct states. Load copies whatever GetBoolVal returns
        /// for each flag and applies no default.
        /// </summary>
        public bool? bBarr1HitYN;
        public bool? bBarr2HitYN;
        public M_StarBarrHitInfo() { m_iMsgNum = 2158; m_sMsgName = "M_StarBarrHitInfo"; }
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            bBarr1HitYN = p_pMsg.GetBoolVal((int)M_BOOL_FLD.bBarr1HitYN);
            bBarr2HitYN = p_pMsg.GetBoolVal((int)M_BOOL_FLD.bBarr2HitYN);
        }
        public override CMsg ToMsg() {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Both flags are handed to SetValue even when null. What a null does there is up to
            // CMsg.
            pMsg.SetValue((int)M_BOOL_FLD.bBarr1HitYN, bBarr1HitYN);
            pMsg.SetValue((int)M_BOOL_FLD.bBarr2HitYN, bBarr2HitYN);

            return pMsg;
        }
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "bBarr1HitYN", bBarr1HitYN);
            DumpTag(pSB, "bBarr2HitYN", bBarr2HitYN);

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
namespace talvelio {
    /// <summary>
    /// Typed form of message 2138: a volatility value paired with two M_Tiv sub-messages.
    /// </summary>
    public class M_ZalravikSwapVolElmt : CMsgBase {
        public M_Tiv mTivMatur;
        /// <summary>
        /// Same type as mTivMatur, but read and written under its own field number, mTivMaturOpt,
        /// so the two slots stay separate.
        /// </summary>
        public M_Tiv mTivMaturOpt;
        public double? dVol;
        public M_ZalravikSwapVolElmt() { m_iMsgNum = 2138; m_sMsgName = "M_ZalravikSwapVolElmt"; }
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            dVol = p_pMsg.GetDblVal((int)M_DBL_FLD.dVol);
            mTivMatur = new M_Tiv();
            mTivMatur.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mTivMatur));
            mTivMaturOpt = new M_Tiv();
            mTivMaturOpt.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mTivMaturOpt));
        }
        public override CMsg ToMsg() {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // The nullable double is passed as is. A volatility that Load left null is handed to
            // SetValue as null.
            pMsg.SetValue((int)M_DBL_FLD.dVol, dVol);
            if (mTivMatur != null)
                pMsg.SetValue((int)M_MSG_FLD.mTivMatur, mTivMatur.ToMsg());
            if (mTivMaturOpt != null)
                pMsg.SetValue((int)M_MSG_FLD.mTivMaturOpt, mTivMaturOpt.ToMsg());

            return pMsg;
        }
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "dVol", dVol);
            DumpTag(pSB, "mTivMatur", mTivMatur);
            DumpTag(pSB, "mTivMaturOpt", mTivMaturOpt);

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
namespace talvelio {
    /// <summary>
    /// Typed form of message 1239: a single value paired with one M_Tiv sub-message.
    /// </summary>
    public class M_TivValue : CMsgBase {
        public M_Tiv mTivMatur;
        /// <summary>
        /// Carried under the dVal field number. Load reads M_DBL_FLD.dVal and ToMsg writes the same
        /// slot, despite the different member name.
        /// </summary>
        public double? dValue;
        public M_TivValue() { m_iMsgNum = 1239; m_sMsgName = "M_TivValue"; }
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            dValue = p_pMsg.GetDblVal((int)M_DBL_FLD.dVal);
            mTivMatur = new M_Tiv();
            mTivMatur.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mTivMatur));
        }
        public override CMsg ToMsg() {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue((int)M_DBL_FLD.dVal, dValue);
            if (mTivMatur != null)
                pMsg.SetValue((int)M_MSG_FLD.mTivMatur, mTivMatur.ToMsg());

            return pMsg;
        }
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "dValue", dValue);
            DumpTag(pSB, "mTivMatur", mTivMatur);

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
namespace talvelio {
    /// <summary>
    /// Typed form of message 4854: a string plus two row lists, one of conditions and one of
    /// performances.
    /// </summary>
    public class M_HbStarAutoRngPayoff : CMsgBase {
        public string sRangeUndType;
        public ObservableCollection<M_HbStarAutoRngCond> maHbStarAutoRngCond;
        public ObservableCollection<M_HbStarAutoRngPerf> maHbStarAutoRngPerf;
        public M_HbStarAutoRngPayoff() { m_iMsgNum = 4854; m_sMsgName = "M_HbStarAutoRngPayoff"; }
        /// <summary>
        /// A list is created only if the message has that array and the field is null.
        /// </summary>
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> objs = null;

            // The string is overwritten on every non-null Load, while each list keeps its old rows
            // if its array is missing.
            sRangeUndType = p_pMsg.GetStrVal((int)M_STR_FLD.sRangeUndType);
            objs = p_pMsg.GetMsgArr((int)M_MSG_FLD.maHbStarAutoRngCond);
            if (objs != null) {
                if (maHbStarAutoRngCond == null) maHbStarAutoRngCond = new ObservableCollection<M_HbStarAutoRngCond>();
                maHbStarAutoRngCond.Clear();
                foreach (CMsg obj in objs) {
                    M_HbStarAutoRngCond t = new M_HbStarAutoRngCond();
                    t.Load(obj as CMsg);
                    maHbStarAutoRngCond.Add(t);
                }
            }
            objs = p_pMsg.GetMsgArr((int)M_MSG_FLD.maHbStarAutoRngPerf);
            if (objs != null) {
                if (maHbStarAutoRngPerf == null) maHbStarAutoRngPerf = new ObservableCollection<M_HbStarAutoRngPerf>();
                maHbStarAutoRngPerf.Clear();
                foreach (CMsg obj in objs) {
                    M_HbStarAutoRngPerf t = new M_HbStarAutoRngPerf();
                    // Each performance row goes through M_HbStarAutoRngPerf.Load, which checks its
                    // sub-message against number 4853.
                    t.Load(obj as CMsg);
                    maHbStarAutoRngPerf.Add(t);
                }
            }
        }
        public override CMsg ToMsg() {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue((int)M_STR_FLD.sRangeUndType, sRangeUndType);
            // Conditions are written before performances, and within each list the rows keep their
            // collection order.
            if (maHbStarAutoRngCond != null) {
                foreach (M_HbStarAutoRngCond obj in maHbStarAutoRngCond) {
                    pMsg.SetValue((int)M_MSG_FLD.maHbStarAutoRngCond, obj.ToMsg());
                }
            }
            if (maHbStarAutoRngPerf != null) {
                foreach (M_HbStarAutoRngPerf obj in maHbStarAutoRngPerf) {
                    pMsg.SetValue((int)M_MSG_FLD.maHbStarAutoRngPerf, obj.ToMsg());
                }
            }

            return pMsg;
        }
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "sRangeUndType", sRangeUndType);
            // As with message 3484, a null list prints nothing and an empty one prints only its
            // brackets.
            if (maHbStarAutoRngCond != null) {
                pSB.Append("maHbStarAutoRngCond:[\n");
                for (int i = 0; i < maHbStarAutoRngCond.Count; i++) {
                    pSB.Append(String.Format("row[{0}] ", i) + maHbStarAutoRngCond[i].ToString());
                }
                pSB.Append("]\n");
            }
            if (maHbStarAutoRngPerf != null) {
                pSB.Append("maHbStarAutoRngPerf:[\n");
                for (int i = 0; i < maHbStarAutoRngPerf.Count; i++) {
                    pSB.Append(String.Format("row[{0}] ", i) + maHbStarAutoRngPerf[i].ToString());
                }
                pSB.Append("]\n");
            }

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
namespace talvelio {
    /// <summary>
    /// Typed form of message 4853, one performance row of M_HbStarAutoRngPayoff: numeric terms, two
    /// identifying strings, a range number and a rate index.
    /// </summary>
    public class M_HbStarAutoRngPerf : CMsgBase {
        /// <summary>
        /// Carried under the sPerfSelType field number. The member name has a B suffix that the
        /// field number does not.
        /// </summary>
        public string sPerfSelTypeB;
        public string sUnderCd;
        public M_ZalravikRateIndexB mZalravikRateIndexB;
        /// <summary>
        /// Carried under the sHybridSymbolType field number, in the same way sPerfSelTypeB maps to
        /// sPerfSelType.
        /// </summary>
        public string sHybridSymbolTypeB;
        public double? dBonus;
        public double? dGearing;
        /// <summary>
        /// Nullable, so an unset range number stays apart from 0.
        /// </summary>
        public int? iRangeNo;
        public double? dFixed;
        public double? dCap;
        public double? dFloor;
        public double? dPerfBase;
        public M_HbStarAutoRngPerf() { m_iMsgNum = 4853; m_sMsgName = "M_HbStarAutoRngPerf"; }
        /// <summary>
        /// Fields are read in a different order from their declaration, but each one is read by
        /// field number, so the order has no effect. mZalravikRateIndexB is always a new instance after
        /// a non-null Load.
        /// </summary>
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            dBonus = p_pMsg.GetDblVal((int)M_DBL_FLD.dBonus);
            dGearing = p_pMsg.GetDblVal((int)M_DBL_FLD.dGearing);
            sPerfSelTypeB = p_pMsg.GetStrVal((int)M_STR_FLD.sPerfSelType);
            iRangeNo = p_pMsg.GetIntVal((int)M_INT_FLD.iRangeNo);
            sUnderCd = p_pMsg.GetStrVal((int)M_STR_FLD.sUnderCd);
            dFixed = p_pMsg.GetDblVal((int)M_DBL_FLD.dFixed);
            dCap = p_pMsg.GetDblVal((int)M_DBL_FLD.dCap);
            dFloor = p_pMsg.GetDblVal((int)M_DBL_FLD.dFloor);
            mZalravikRateIndexB = new M_ZalravikRateIndexB();
            mZalravikRateIndexB.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mZalravikRateIndexB));
            dPerfBase = p_pMsg.GetDblVal((int)M_DBL_FLD.dPerfBase);
            sHybridSymbolTypeB = p_pMsg.GetStrVal((int)M_STR_FLD.sHybridSymbolType);
        }
        /// <summary>
        /// Every scalar is written, nulls included. Only mZalravikRateIndexB is skipped, and only when
        /// it is null.
        /// </summary>
        public override CMsg ToMsg() {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Writes follow Load's read order field for field, so the two methods can be checked
            // against each other line by line.
            pMsg.SetValue((int)M_DBL_FLD.dBonus, dBonus);
            pMsg.SetValue((int)M_DBL_FLD.dGearing, dGearing);
            pMsg.SetValue((int)M_STR_FLD.sPerfSelType, sPerfSelTypeB);
            pMsg.SetValue((int)M_INT_FLD.iRangeNo, iRangeNo);
            pMsg.SetValue((int)M_STR_FLD.sUnderCd, sUnderCd);
            pMsg.SetValue((int)M_DBL_FLD.dFixed, dFixed);
            pMsg.SetValue((int)M_DBL_FLD.dCap, dCap);
            pMsg.SetValue((int)M_DBL_FLD.dFloor, dFloor);
            if (mZalravikRateIndexB != null)
                pMsg.SetValue((int)M_MSG_FLD.mZalravikRateIndexB, mZalravikRateIndexB.ToMsg());
            pMsg.SetValue((int)M_DBL_FLD.dPerfBase, dPerfBase);
            pMsg.SetValue((int)M_STR_FLD.sHybridSymbolType, sHybridSymbolTypeB);

            return pMsg;
        }
        /// <summary>
        /// Tags follow Load's read order rather than the declaration order, so the dump lists
        /// dBonus first.
        /// </summary>
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "dBonus", dBonus);
            DumpTag(pSB, "dGearing", dGearing);
            DumpTag(pSB, "sPerfSelTypeB", sPerfSelTypeB);
            DumpTag(pSB, "iRangeNo", iRangeNo);
            DumpTag(pSB, "sUnderCd", sUnderCd);
            DumpTag(pSB, "dFixed", dFixed);
            DumpTag(pSB, "dCap", dCap);
            DumpTag(pSB, "dFloor", dFloor);
            DumpTag(pSB, "mZalravikRateIndexB", mZalravikRateIndexB);
            DumpTag(pSB, "dPerfBase", dPerfBase);
            DumpTag(pSB, "sHybridSymbolTypeB", sHybridSymbolTypeB);

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
namespace talvelio {
    /// <summary>
    /// Typed form of message 4851: six sub-message blocks and no scalar fields.
    /// </summary>
    public class M_HbSwapIrPerformanceBlk : CMsgBase {
        public M_HbNotionalInfo mHbNotionalInfo;
        public M_HbQuanto mHbQuanto;
        public M_HbEffSensParam mHbEffSensParam;
        public M_HbIrNoteSide mHbIrNoteSide;
        public M_HbIrPerformance mHbIrPerformance;
        public M_HbBlkParam mHbBlkParam;
        public M_HbSwapIrPerformanceBlk() { m_iMsgNum = 4851; m_sMsgName = "M_HbSwapIrPerformanceBlk"; }
        /// <summary>
        /// Each of the six blocks is replaced with a fresh object and loaded from its own
        /// sub-message, in the fields' declaration order.
        /// </summary>
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mHbNotionalInfo));
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mHbQuanto));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mHbEffSensParam));
            mHbIrNoteSide = new M_HbIrNoteSide();
            mHbIrNoteSide.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mHbIrNoteSide));
            mHbIrPerformance = new M_HbIrPerformance();
            mHbIrPerformance.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mHbIrPerformance));
            mHbBlkParam = new M_HbBlkParam();
            mHbBlkParam.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mHbBlkParam));
        }
        /// <summary>
        /// A null block is left out of the message. After a non-null Load none of the six is null,
        /// so all six are written.
        /// </summary>
        public override CMsg ToMsg() {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mHbNotionalInfo != null)
                pMsg.SetValue((int)M_MSG_FLD.mHbNotionalInfo, mHbNotionalInfo.ToMsg());
            if (mHbQuanto != null)
                pMsg.SetValue((int)M_MSG_FLD.mHbQuanto, mHbQuanto.ToMsg());
            if (mHbEffSensParam != null)
                pMsg.SetValue((int)M_MSG_FLD.mHbEffSensParam, mHbEffSensParam.ToMsg());
            if (mHbIrNoteSide != null)
                pMsg.SetValue((int)M_MSG_FLD.mHbIrNoteSide, mHbIrNoteSide.ToMsg());
            if (mHbIrPerformance != null)
                pMsg.SetValue((int)M_MSG_FLD.mHbIrPerformance, mHbIrPerformance.ToMsg());
            if (mHbBlkParam != null)
                pMsg.SetValue((int)M_MSG_FLD.mHbBlkParam, mHbBlkParam.ToMsg());

            return pMsg;
        }
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "mHbNotionalInfo", mHbNotionalInfo);
            DumpTag(pSB, "mHbQuanto", mHbQuanto);
            DumpTag(pSB, "mHbEffSensParam", mHbEffSensParam);
            DumpTag(pSB, "mHbIrNoteSide", mHbIrNoteSide);
            DumpTag(pSB, "mHbIrPerformance", mHbIrPerformance);
            DumpTag(pSB, "mHbBlkParam", mHbBlkParam);

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
namespace talvelio {
    /// <summary>
    /// Typed form of message 4729: one coupon's numeric terms, a condition type, a rate index, a
    /// coupon number and a list of range conditions.
    /// </summary>
    public class M_HbIrPerfCpn : CMsgBase {
        public double? dGearing;
        public double? dMargin;
        public double? dCap;
        public double? dFloor;
        public string sIfCondType;
        public M_ZalravikRateIndexB mZalravikRateIndexB;
        public int? iCpnNo;
        public ObservableCollection<M_HbRangeCond> maHbRangeCond;
        public double? dPerfBase;
        public M_HbIrPerfCpn() { m_iMsgNum = 4729; m_sMsgName = "M_HbIrPerfCpn"; }
        /// <summary>
        /// A null message leaves all fields as they were. mZalravikRateIndexB is always a new instance
        /// after a non-null Load.
        /// </summary>
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> objs = null;

            dGearing = p_pMsg.GetDblVal((int)M_DBL_FLD.dGearing);
            dMargin = p_pMsg.GetDblVal((int)M_DBL_FLD.dMargin);
            dCap = p_pMsg.GetDblVal((int)M_DBL_FLD.dCap);
            dFloor = p_pMsg.GetDblVal((int)M_DBL_FLD.dFloor);
            sIfCondType = p_pMsg.GetStrVal((int)M_STR_FLD.sIfCondType);
            mZalravikRateIndexB = new M_ZalravikRateIndexB();
            mZalravikRateIndexB.Load(p_pMsg.GetMsgVal((int)M_MSG_FLD.mZalravikRateIndexB));
            iCpnNo = p_pMsg.GetIntVal((int)M_INT_FLD.iCpnNo);
            // maHbRangeCond is created only when the array is present and the field is null.
            objs = p_pMsg.GetMsgArr((int)M_MSG_FLD.maHbRangeCond);
            // An array with no rows empties the existing list, while no array at all leaves the
            // old conditions in place.
            if (objs != null) {
                if (maHbRangeCond == null) maHbRangeCond = new ObservableCollection<M_HbRangeCond>();
                maHbRangeCond.Clear();
                foreach (CMsg obj in objs) {
                    M_HbRangeCond t = new M_HbRangeCond();
                    t.Load(obj as CMsg);
                    maHbRangeCond.Add(t);
                }
            }
            // Read after the list but fetched by its own field number, so its value does not
            // depend on the array above.
            dPerfBase = p_pMsg.GetDblVal((int)M_DBL_FLD.dPerfBase);
        }
        /// <summary>
        /// Scalars, nulls included, are always passed to SetValue. Only mZalravikRateIndexB and
        /// maHbRangeCond are skipped, and only when null.
        /// </summary>
        public override CMsg ToMsg() {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue((int)M_DBL_FLD.dGearing, dGearing);
            pMsg.SetValue((int)M_DBL_FLD.dMargin, dMargin);
            pMsg.SetValue((int)M_DBL_FLD.dCap, dCap);
            pMsg.SetValue((int)M_DBL_FLD.dFloor, dFloor);
            pMsg.SetValue((int)M_STR_FLD.sIfCondType, sIfCondType);
            if (mZalravikRateIndexB != null)
                pMsg.SetValue((int)M_MSG_FLD.mZalravikRateIndexB, mZalravikRateIndexB.ToMsg());
            pMsg.SetValue((int)M_INT_FLD.iCpnNo, iCpnNo);
            // One SetValue per condition under the maHbRangeCond number, in list order. A null
            // list and an empty list both add no rows.
            if (maHbRangeCond != null) {
                foreach (M_HbRangeCond obj in maHbRangeCond) {
                    pMsg.SetValue((int)M_MSG_FLD.maHbRangeCond, obj.ToMsg());
                }
            }
            pMsg.SetValue((int)M_DBL_FLD.dPerfBase, dPerfBase);

            return pMsg;
        }
        /// <summary>
        /// The condition list prints between iCpnNo and dPerfBase, the same place where ToMsg
        /// writes it.
        /// </summary>
        public override String ToString() {
            StringBuilder pSB = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSB, "dGearing", dGearing);
            DumpTag(pSB, "dMargin", dMargin);
            DumpTag(pSB, "dCap", dCap);
            DumpTag(pSB, "dFloor", dFloor);
            DumpTag(pSB, "sIfCondType", sIfCondType);
            DumpTag(pSB, "mZalravikRateIndexB", mZalravikRateIndexB);
            DumpTag(pSB, "iCpnNo", iCpnNo);
            if (maHbRangeCond != null) {
                pSB.Append("maHbRangeCond:[\n");
                for (int i = 0; i < maHbRangeCond.Count; i++) {
                    pSB.Append(String.Format("row[{0}] ", i) + maHbRangeCond[i].ToString());
                }
                pSB.Append("]\n");
            }
            DumpTag(pSB, "dPerfBase", dPerfBase);

            DumpEnd(pSB);
            return pSB.ToString();
        }
    }
}
