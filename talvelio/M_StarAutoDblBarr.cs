/*
 * Gathers all inputs for one Monte Carlo calculation into a single message-backed object: base
 * data, schedule, simulation parameters, sensitivities, the two FX underlyings, historical data,
 * instrument info, riskless and discount curves, and the StarAutoDblBarr payoff. Load walks the
 * incoming CMsg tag by tag and builds each child through that child's own Load. ToMsg reverses
 * this by asking each child for its CMsg. ToString prints the same members in field order. The
 * message number from the constructor is shared by all three methods.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    /*
     * モンテカルロ法計算（ＳｔａｒＡｕｔｏＤｂｌＢａｒｒ）
     */
    public class M_StarAutoDblBarr : CMsgBase
    {
        /*
         * 基本データ
         */
        public M_MonDataStar mMonDataStar;
        /*
         * タイム・テーブル
         */
        public M_StarSched mStarSched;
        /*
         * モンテカルロ法のパラメータ
         */
        public M_McParam mMcParam;
        /*
         * 商品の条件
         */
        public M_SensitivityB mSensitivityB;
        /*
         * ＦＸの原資産2銘柄の情報
         */
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        /*
         * 原資産の時系列情報（ヒストリカルデータ）
         */
        public ObservableCollection<M_UnderData> maUnderData;
        /*
         * 共通商品属性
         */
        public M_InstInfo mInstInfo;
        /*
         * リスクフリー金利のイールドカーブ
         */
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        /*
         * 割引用金利カーブ・名称あり（円金利とLIBORの間の期間については、ボラティリティを用いて、線形補間の替わりに、スプライン補間を用いる）
         */
        public M_RateCrvB mDcntCrv;
        /*
         * StarAutoDblBarrペイオフ
         */
        public M_StarAutoDblBarrPayoff mStarAutoDblBarrPayoff;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_StarAutoDblBarr()
        {
            // Load passes this number to CheckMsgNum together with the incoming message's own
            // number, and ToMsg stamps it on every message it builds.
            m_iMsgNum = 3518;
            m_sMsgName = "M_StarAutoDblBarr";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            // Runs before any member is replaced, so if it throws, the object is left exactly as
            // it was.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> aMsg = null;

            // Each single child is replaced by a new instance on every Load, even when its tag
            // yields nothing. References handed out before this call no longer follow this object,
            // and after a completed Load none of these members is null.
            mMonDataStar = new M_MonDataStar();
            mMonDataStar.Load(p_pMsg.GetMsgVal(4442));

            mStarSched = new M_StarSched();
            mStarSched.Load(p_pMsg.GetMsgVal(4446));

            mMcParam = new M_McParam();
            mMcParam.Load(p_pMsg.GetMsgVal(4529));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            // Collections are handled differently. When GetMsgArr yields null, the existing
            // collection, possibly left from an earlier Load, is kept untouched. Otherwise the
            // same instance is reused and cleared, so anything bound to it sees a Reset followed
            // by one Add per element.
            aMsg = p_pMsg.GetMsgArr(4533);
            if (aMsg != null)
            {
                if (maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                maUnderSpecB.Clear();

                foreach (CMsg imsg in aMsg)
                {
                    // Elements are loaded in message order, so index i here is row[i] in ToString
                    // and the i-th entry ToMsg writes back.
                    M_UnderSpecB tmsg = new M_UnderSpecB();
                    tmsg.Load(imsg);
                    maUnderSpecB.Add(tmsg);
                }
            }

            aMsg = p_pMsg.GetMsgArr(4534);
            if (aMsg != null)
            {
                if (maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
                maUnderData.Clear();

                foreach (CMsg imsg in aMsg)
                {
                    M_UnderData tmsg = new M_UnderData();
                    tmsg.Load(imsg);
                    maUnderData.Add(tmsg);
                }
            }

            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            aMsg = p_pMsg.GetMsgArr(4536);
            if (aMsg != null)
            {
                if (maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();

                foreach (CMsg imsg in aMsg)
                {
                    M_RateCrvB tmsg = new M_RateCrvB();
                    tmsg.Load(imsg);
                    maRisklessCrv.Add(tmsg);
                }
            }

            // M_RateCrvB.Load returns at once on null, so if GetMsgVal yields null here, mDcntCrv
            // is still a non-null object whose inner curve stays null.
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            mStarAutoDblBarrPayoff = new M_StarAutoDblBarrPayoff();
            mStarAutoDblBarrPayoff.Load(p_pMsg.GetMsgVal(4553));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // These null checks matter only for instances filled in by hand or whose Load got a
            // null message, because a completed Load sets every single child.
            if (mMonDataStar != null) pMsg.SetValue(4442, mMonDataStar.ToMsg());
            if (mStarSched != null) pMsg.SetValue(4446, mStarSched.ToMsg());
            if (mMcParam != null) pMsg.SetValue(4529, mMcParam.ToMsg());
            if (mSensitivityB != null) pMsg.SetValue(4532, mSensitivityB.ToMsg());
            // Each element is written under the same tag, in collection order. An empty collection
            // writes nothing, exactly like a null one.
            if (maUnderSpecB != null)
            {
                foreach (M_UnderSpecB imsg in maUnderSpecB)
                {
                    pMsg.SetValue(4533, imsg.ToMsg());
                }
            }
            if (maUnderData != null)
            {
                foreach (M_UnderData imsg in maUnderData)
                {
                    pMsg.SetValue(4534, imsg.ToMsg());
                }
            }
            if (mInstInfo != null) pMsg.SetValue(4535, mInstInfo.ToMsg());
            if (maRisklessCrv != null)
            {
                foreach (M_RateCrvB imsg in maRisklessCrv)
                {
                    pMsg.SetValue(4536, imsg.ToMsg());
                }
            }
            if (mDcntCrv != null) pMsg.SetValue(4537, mDcntCrv.ToMsg());
            if (mStarAutoDblBarrPayoff != null) pMsg.SetValue(4553, mStarAutoDblBarrPayoff.ToMsg());

            return pMsg;

        }

        public override string ToString()
        {
            StringBuilder pBuffer = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pBuffer, "mMonDataStar", mMonDataStar);
            DumpTag(pBuffer, "mStarSched", mStarSched);
            DumpTag(pBuffer, "mMcParam", mMcParam);
            DumpTag(pBuffer, "mSensitivityB", mSensitivityB);

            // A null collection prints nothing at all, while an empty one prints its name with
            // empty brackets. With two elements the text is the name and "[", then "row[0] " plus
            // that element's ToString, then "row[1] " plus the next one, then "]".
            if (maUnderSpecB != null)
            {
                pBuffer.Append("maUnderSpecB:[\n");

                for (int i = 0; i < maUnderSpecB.Count; i++)
                {
                    pBuffer.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
                }

                pBuffer.Append("]\n");
            }

            if (maUnderData != null)
            {
                pBuffer.Append("maUnderData:[\n");

                for (int i = 0; i < maUnderData.Count; i++)
                {
                    pBuffer.Append(string.Format("row[{0}] ", i) + maUnderData[i].ToString());
                }

                pBuffer.Append("]\n");
            }

            DumpTag(pBuffer, "mInstInfo", mInstInfo);

            if (maRisklessCrv != null)
            {
                pBuffer.Append("maRisklessCrv:[\n");

                for (int i = 0; i < maRisklessCrv.Count; i++)
                {
                    pBuffer.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
                }

                pBuffer.Append("]\n");
            }
            DumpTag(pBuffer, "mDcntCrv", mDcntCrv);
            DumpTag(pBuffer, "mStarAutoDblBarrPayoff", mStarAutoDblBarrPayoff);

            DumpEnd(pBuffer);
            return pBuffer.ToString();
        }
    }
}
