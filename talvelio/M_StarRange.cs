/*
 * Converts a complete star range deal to and from a CMsg numbered 3523, and renders it as text.
 * The deal has the same seven-object, three-list layout as M_StarAutoBarr and the same tags for
 * every field except the payoff, which here is an M_StarRangePayoff under 4558. Load fills the
 * fields in tag order, creating each single object anew and rebuilding each list only when its
 * array tag exists. ToMsg writes them back in that order, skipping null fields, and ToString dumps
 * them in that order as well.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_StarRange : CMsgBase
    {
        public M_MonDataStar mMonDataStar;
        public M_StarSched mStarSched;
        public M_McParam mMcParam;
        public M_SensitivityB mSensitivityB;
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_StarRangePayoff mStarRangePayoff;

        public M_StarRange()
        {
            this.m_iMsgNum = 3523;
            this.m_sMsgName = "M_StarRange";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message is ignored before the number check, so every field keeps its previous
            // value.
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> cmsgArr = (ObservableCollection<CMsg>)null;
            // Each single nested field gets a new object on every Load, so none of them keeps data
            // from an earlier message.
            this.mMonDataStar = new M_MonDataStar();
            this.mMonDataStar.Load(p_pMsg.GetMsgVal(4442));
            this.mStarSched = new M_StarSched();
            this.mStarSched.Load(p_pMsg.GetMsgVal(4446));
            this.mMcParam = new M_McParam();
            this.mMcParam.Load(p_pMsg.GetMsgVal(4529));
            this.mSensitivityB = new M_SensitivityB();
            this.mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            // The same cmsgArr variable is reassigned before each of the three array tests, so
            // every test sees only its own tag's array.
            cmsgArr = p_pMsg.GetMsgArr(4533);
            if (cmsgArr != null)
            {
                // Lists are only created when the tag is present. When the tag is absent the old
                // list is kept.
                if (this.maUnderSpecB == null)
                    this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                // Clear plus refill keeps the same collection instance but replaces its contents,
                // so an array of three elements always leaves exactly three rows.
                this.maUnderSpecB.Clear();
                foreach (CMsg p_pMsg1 in cmsgArr)
                {
                    M_UnderSpecB mUnderSpecB = new M_UnderSpecB();
                    mUnderSpecB.Load(p_pMsg1);
                    this.maUnderSpecB.Add(mUnderSpecB);
                }
            }
            cmsgArr = p_pMsg.GetMsgArr(4534);
            if (cmsgArr != null)
            {
                if (this.maUnderData == null)
                    this.maUnderData = new ObservableCollection<M_UnderData>();
                this.maUnderData.Clear();
                foreach (CMsg p_pMsg1 in cmsgArr)
                {
                    M_UnderData mUnderData = new M_UnderData();
                    mUnderData.Load(p_pMsg1);
                    this.maUnderData.Add(mUnderData);
                }
            }
            // Instrument info sits between the list tags, 4535 among 4533 to 4536, and is loaded
            // there to keep one tag order throughout the class.
            this.mInstInfo = new M_InstInfo();
            this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            cmsgArr = p_pMsg.GetMsgArr(4536);
            if (cmsgArr != null)
            {
                if (this.maRisklessCrv == null)
                    this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                this.maRisklessCrv.Clear();
                foreach (CMsg p_pMsg1 in cmsgArr)
                {
                    M_RateCrvB mRateCrvB = new M_RateCrvB();
                    mRateCrvB.Load(p_pMsg1);
                    this.maRisklessCrv.Add(mRateCrvB);
                }
            }
            // The discount curve reuses the M_RateCrvB type of the riskless list but lives under
            // its own tag, 4537, as a single object.
            this.mDcntCrv = new M_RateCrvB();
            this.mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
            this.mStarRangePayoff = new M_StarRangePayoff();
            // The payoff under 4558 is the only part that sets this message apart from
            // M_StarAutoBarr's layout.
            this.mStarRangePayoff.Load(p_pMsg.GetMsgVal(4558));
        }

        public override CMsg ToMsg()
        {
            // A null field drops its tag from the output. Fields set by Load are never null, so
            // after a Load all seven single tags are written.
            CMsg msg = new CMsg(this.m_iMsgNum);
            if (this.mMonDataStar != null)
                msg.SetValue(4442, this.mMonDataStar.ToMsg());
            if (this.mStarSched != null)
                msg.SetValue(4446, this.mStarSched.ToMsg());
            if (this.mMcParam != null)
                msg.SetValue(4529, this.mMcParam.ToMsg());
            if (this.mSensitivityB != null)
                msg.SetValue(4532, this.mSensitivityB.ToMsg());
            if (this.maUnderSpecB != null)
            {
                // Each list element is written under the list's tag with a separate SetValue call,
                // in list order; an empty list adds nothing.
                foreach (M_UnderSpecB mUnderSpecB in this.maUnderSpecB)
                    msg.SetValue(4533, mUnderSpecB.ToMsg());
            }
            if (this.maUnderData != null)
            {
                foreach (M_UnderData mUnderData in this.maUnderData)
                    msg.SetValue(4534, mUnderData.ToMsg());
            }
            if (this.mInstInfo != null)
                msg.SetValue(4535, this.mInstInfo.ToMsg());
            if (this.maRisklessCrv != null)
            {
                foreach (M_RateCrvB mRateCrvB in this.maRisklessCrv)
                    msg.SetValue(4536, mRateCrvB.ToMsg());
            }
            if (this.mDcntCrv != null)
                msg.SetValue(4537, this.mDcntCrv.ToMsg());
            if (this.mStarRangePayoff != null)
                msg.SetValue(4558, this.mStarRangePayoff.ToMsg());
            return msg;
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(stringBuilder, "mMonDataStar", (object)this.mMonDataStar);
            CMsgBase.DumpTag(stringBuilder, "mStarSched", (object)this.mStarSched);
            CMsgBase.DumpTag(stringBuilder, "mMcParam", (object)this.mMcParam);
            CMsgBase.DumpTag(stringBuilder, "mSensitivityB", (object)this.mSensitivityB);
            // Each list dump prints a header, a "row[i] " line per element with that element's
            // ToString, and a closing bracket; for example, one curve gives just "row[0] ". A null
            // list is left out entirely.
            if (this.maUnderSpecB != null)
            {
                stringBuilder.Append("maUnderSpecB:[\n");
                for (int index = 0; index < this.maUnderSpecB.Count; ++index)
                    stringBuilder.Append(string.Format("row[{0}] ", (object)index) + this.maUnderSpecB[index].ToString());
                stringBuilder.Append("]\n");
            }
            if (this.maUnderData != null)
            {
                stringBuilder.Append("maUnderData:[\n");
                for (int index = 0; index < this.maUnderData.Count; ++index)
                    stringBuilder.Append(string.Format("row[{0}] ", (object)index) + this.maUnderData[index].ToString());
                stringBuilder.Append("]\n");
            }
            CMsgBase.DumpTag(stringBuilder, "mInstInfo", (object)this.mInstInfo);
            if (this.maRisklessCrv != null)
            {
                stringBuilder.Append("maRisklessCrv:[\n");
                for (int index = 0; index < this.maRisklessCrv.Count; ++index)
                    stringBuilder.Append(string.Format("row[{0}] ", (object)index) + this.maRisklessCrv[index].ToString());
                stringBuilder.Append("]\n");
            }
            CMsgBase.DumpTag(stringBuilder, "mDcntCrv", (object)this.mDcntCrv);
            CMsgBase.DumpTag(stringBuilder, "mStarRangePayoff", (object)this.mStarRangePayoff);
            CMsgBase.DumpEnd(stringBuilder);
            return stringBuilder.ToString();
        }
    }
}
