/*
 * Converts between a CMsg numbered 3600 and twelve typed fields, and dumps them as text. Load
 * reads the tags in ascending order, from 964 up to 4571. It always builds a fresh object for each
 * of the nine single fields and refills the three ObservableCollection lists only when their
 * repeated tag appears. ToMsg writes non-null fields back under the same tags in the same order,
 * one SetValue per list element. ToString prints them in that order between DumpBegin and DumpEnd,
 * so a new field must be added to all three methods with a matching tag.
 */
using talvelio;
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio {
    //============================================
    // FX: FX Forward Target Schedule 消息类
    // 消息号: 3600
    //============================================
    public class M_FxFwdStdTgt : CMsgBase {

        //================== 成员变量 ==================
        public M_TgtRedmption mTgtRedmption;
        public M_OptStd mOptStd;
        public M_McParam mMcParam;
        public M_SensitivityB mSensitivityB;
        /// <summary>
        /// Remains null until a message carrying tag 4533 has been loaded, and is reused by every
        /// later Load that carries it.
        /// </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB; 
        public ObservableCollection<M_UnderData> maUnderData; 
        public M_InstInfo mInstInfo; 
        public ObservableCollection<M_RateCrvB> maRisklessCrv; 
        public M_RateCrvB mDcntCrv;
        public M_FxGear mFxGear;
        public M_SeriesSched mSeriesSched;
        public M_MonTgt mMonTgt;

        //================== 构造函数 ==================
        public M_FxFwdStdTgt() {
            // Load checks this number against the incoming message, and ToMsg stamps it on the
            // outgoing one.
            m_iMsgNum = 3600;
            m_sMsgName = "M_FxFwdStdTgt";
        }

        //================== Load 方法 ==================
        public override void Load(CMsg p_pMsg) {
            // A null message makes Load return before any check or assignment.
            if (p_pMsg == null) {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> arrMsg = null;
            
            // 加载子结构
            mTgtRedmption = new M_TgtRedmption();
            // Tag 964 is read first because it is the lowest tag here; like every single field,
            // mTgtRedmption is replaced by a new object even if the tag is missing.
            mTgtRedmption.Load(p_pMsg.GetMsgVal(964));

            mOptStd = new M_OptStd();
            mOptStd.Load(p_pMsg.GetMsgVal(4479));

            mMcParam = new M_McParam();
            mMcParam.Load(p_pMsg.GetMsgVal(4529));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            // A missing tag 4533 leaves the list and its rows as they were, while an empty array
            // clears the list to zero rows.
            arrMsg = p_pMsg.GetMsgArr(4533);
            if (arrMsg != null) {
                if (maUnderSpecB == null) {
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                }
                // Clearing keeps the same ObservableCollection instance, so code bound to it sees
                // the reset and then each Add.
                maUnderSpecB.Clear();

                foreach (CMsg subMsg in arrMsg) {
                    M_UnderSpecB stObj = new M_UnderSpecB();
                    stObj.Load(subMsg);
                    maUnderSpecB.Add(stObj);
                }
            }

            arrMsg = p_pMsg.GetMsgArr(4534);
            if (arrMsg != null) {
                if (maUnderData == null) {
                    maUnderData = new ObservableCollection<M_UnderData>();
                }
                maUnderData.Clear();

                foreach (CMsg subMsg in arrMsg) {
                    M_UnderData stObj = new M_UnderData();
                    stObj.Load(subMsg);
                    maUnderData.Add(stObj);
                }
            }

            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            arrMsg = p_pMsg.GetMsgArr(4536);
            if (arrMsg != null) {
                if (maRisklessCrv == null) {
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                }
                maRisklessCrv.Clear();

                // Rows are added in array order, so index 0 here is the first sub-message and is
                // printed as row[0] by ToString.
                foreach (CMsg subMsg in arrMsg) {
                    M_RateCrvB stObj = new M_RateCrvB();
                    stObj.Load(subMsg);
                    maRisklessCrv.Add(stObj);
                }
            }

            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            mFxGear = new M_FxGear();
            mFxGear.Load(p_pMsg.GetMsgVal(4568));

            mSeriesSched = new M_SeriesSched();
            mSeriesSched.Load(p_pMsg.GetMsgVal(4570));

            // mMonTgt, from tag 4571, is the last field read, just as ToMsg writes it last.
            mMonTgt = new M_MonTgt();
            mMonTgt.Load(p_pMsg.GetMsgVal(4571));
        }

        //================== ToMsg 方法 ==================
        public override CMsg ToMsg() {
            // A new message is built on each call, and the fields are only read.
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Each single field is written only when non-null; an instance that has never been
            // loaded produces a message holding just its number.
            if (mTgtRedmption != null) {
                pMsg.SetValue(964, mTgtRedmption.ToMsg());
            }

            if (mOptStd != null) {
                pMsg.SetValue(4479, mOptStd.ToMsg());
            }

            if (mMcParam != null) {
                pMsg.SetValue(4529, mMcParam.ToMsg());
            }

            if (mSensitivityB != null) {
                pMsg.SetValue(4532, mSensitivityB.ToMsg());
            }

            if (maUnderSpecB != null) {
                foreach (M_UnderSpecB item in maUnderSpecB) {
                    pMsg.SetValue(4533, item.ToMsg());
                }
            }

            if (maUnderData != null) {
                foreach (M_UnderData item in maUnderData) {
                    pMsg.SetValue(4534, item.ToMsg());
                }
            }

            if (mInstInfo != null) {
                pMsg.SetValue(4535, mInstInfo.ToMsg());
            }

            // Each curve in the list becomes its own SetValue call under tag 4536; an empty list
            // adds nothing.
            if (maRisklessCrv != null) {
                foreach (M_RateCrvB item in maRisklessCrv) {
                    pMsg.SetValue(4536, item.ToMsg());
                }
            }

            if (mDcntCrv != null) {
                pMsg.SetValue(4537, mDcntCrv.ToMsg());
            }

            if (mFxGear != null) {
                pMsg.SetValue(4568, mFxGear.ToMsg());
            }

            if (mSeriesSched != null) {
                pMsg.SetValue(4570, mSeriesSched.ToMsg());
            }

            if (mMonTgt != null) {
                pMsg.SetValue(4571, mMonTgt.ToMsg());
            }

            return pMsg;
        }

        //================== ToString 方法 ==================
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mTgtRedmption", mTgtRedmption);
            DumpTag(sb, "mOptStd", mOptStd);
            DumpTag(sb, "mMcParam", mMcParam);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            
            if (maUnderSpecB != null) {
                sb.Append("maUnderSpecB:[\n");
                for (int i = 0; i < maUnderSpecB.Count; i++) {
                    sb.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i]);
                }
                sb.Append("]\n");
            }
            
            if (maUnderData != null) {
                sb.Append("maUnderData:[\n");
                for (int i = 0; i < maUnderData.Count; i++) {
                    sb.Append(string.Format("row[{0}] ", i) + maUnderData[i]);
                }
                sb.Append("]\n");
            }
            
            DumpTag(sb, "mInstInfo", mInstInfo);
            
            // A null list is omitted from the text, while an empty list still prints its header
            // and closing bracket.
            if (maRisklessCrv != null) {
                sb.Append("maRisklessCrv:[\n");
                for (int i = 0; i < maRisklessCrv.Count; i++) {
                    sb.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i]);
                }
                sb.Append("]\n");
            }
            
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mFxGear", mFxGear);
            DumpTag(sb, "mSeriesSched", mSeriesSched);
            // mMonTgt is dumped last, keeping the text in the same order as Load and ToMsg.
            DumpTag(sb, "mMonTgt", mMonTgt);
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
