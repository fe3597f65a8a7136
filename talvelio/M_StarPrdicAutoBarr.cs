/*
 * Gathers everything one calculation request carries: simulation parameters, sensitivity settings,
 * underlying specs and data, instrument info, riskless curves, a discount curve, monitoring data,
 * a schedule and a payoff. These map to and from a CMsg numbered 4310. Seven members are single
 * nested messages and three are ObservableCollection lists. Load rebuilds singles unconditionally
 * and lists only when their array tag is present. ToMsg writes each list row as a separate
 * SetValue under its list's tag, and ToString prints lists inline with row indexes. Load, ToMsg
 * and ToString all walk the fields in declaration order.
 */
using System.Collections.Generic;                           // List<>, AD
using System.Collections.ObjectModel;                       // ObservableCollection
using System.Linq.Expressions;
using Clifdk;

namespace talvelio
{
    public class M_StarPrdicAutoBarr : CMsgBase {
        public M_McParam mMcParam = null;
        public M_SensitivityB mSensitivityB = null;
        public ObservableCollection<M_UnderSpecB> maUnderSpecB = null;
        public ObservableCollection<M_UnderData> maUnderData = null;
        public M_InstInfo mInstInfo = null;
        public ObservableCollection<M_RateCrvB> maRisklessCrv = null;
        public M_RateCrvB mDcntCrv = null;
        public M_MonDataStarPrdic mMonDataStarPrdic = null;
        public M_StarPrdicSched mStarPrdicSched = null;
        public M_StarPrdicAutoBarrPayoff mStarPrdicAutoBarrPayoff = null;
        public M_StarPrdicAutoBarr()
        {
            // ToMsg uses the same number for its result, and Load passes it to CheckMsgNum
            // alongside the incoming number.
            m_iMsgNum = 4310;
            m_sMsgName = "M_StarPrdicAutoBarr";
        }
        override public void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            //--------------------------------------------------------------------------------------
            ObservableCollection<CMsg> oaMsgTmp = null;
            // Single members are replaced by new objects on every load, even when their tag is
            // missing, so none of the seven is null afterwards.
            this.mMcParam = new M_McParam();
            this.mMcParam.Load(p_pMsg.GetMsgVal((int)TAGS.MMCPARAM));
            this.mSensitivityB = new M_SensitivityB();
            this.mSensitivityB.Load(p_pMsg.GetMsgVal((int)TAGS.MSENSITIVITYB));
            oaMsgTmp = p_pMsg.GetMsgArr((int)TAGS.MAUNDERSPECB);
            // If the tag is missing, the list keeps whatever it held before the call. If the tag
            // is present, the list is created when null, then cleared and refilled in array order,
            // keeping the same instance for any observer.
            if (oaMsgTmp != null) {
                if (this.maUnderSpecB == null) this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                this.maUnderSpecB.Clear();
                foreach (CMsg oMsg in oaMsgTmp) {
                    M_UnderSpecB uM_UnderSpecB = new M_UnderSpecB();
                    uM_UnderSpecB.Load(oMsg);
                    this.maUnderSpecB.Add(uM_UnderSpecB);
                } // foreach (CMsg oMsg in oaMsgTmp) {
            } // if (oaMsgTmp != null) {
            oaMsgTmp = p_pMsg.GetMsgArr((int)TAGS.MAUNDERDATA);
            if (oaMsgTmp != null) {
                if (this.maUnderData == null) this.maUnderData = new ObservableCollection<M_UnderData>();
                this.maUnderData.Clear();
                foreach (CMsg oMsg in oaMsgTmp) {
                    M_UnderData uM_UnderData = new M_UnderData();
                    uM_UnderData.Load(oMsg);
                    this.maUnderData.Add(uM_UnderData);
                } // foreach (CMsg oMsg in oaMsgTmp) {
            } // if (oaMsgTmp != null) {
            this.mInstInfo = new M_InstInfo();
            this.mInstInfo.Load(p_pMsg.GetMsgVal((int)TAGS.MINSTINFO));
            // maRisklessCrv and mDcntCrv both hold M_RateCrvB objects but use separate tags,
            // MARISKLESSCRV for the list and MDCNTCRV for the single curve, so they never mix when
            // read or written.
            oaMsgTmp = p_pMsg.GetMsgArr((int)TAGS.MARISKLESSCRV);
            if (oaMsgTmp != null) {
                if (this.maRisklessCrv == null) this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                this.maRisklessCrv.Clear();
                foreach (CMsg oMsg in oaMsgTmp) {
                    M_RateCrvB uM_RateCrvB = new M_RateCrvB();
                    uM_RateCrvB.Load(oMsg);
                    this.maRisklessCrv.Add(uM_RateCrvB);
                } // foreach (CMsg oMsg in oaMsgTmp) {
            } // if (oaMsgTmp != null) {
            this.mDcntCrv = new M_RateCrvB();
            this.mDcntCrv.Load(p_pMsg.GetMsgVal((int)TAGS.MDCNTCRV));
            this.mMonDataStarPrdic = new M_MonDataStarPrdic();
            this.mMonDataStarPrdic.Load(p_pMsg.GetMsgVal((int)TAGS.MMONDATASTARPRDIC));
            this.mStarPrdicSched = new M_StarPrdicSched();
            this.mStarPrdicSched.Load(p_pMsg.GetMsgVal((int)TAGS.MSTARPRDICSCHED));
            this.mStarPrdicAutoBarrPayoff = new M_StarPrdicAutoBarrPayoff();
            this.mStarPrdicAutoBarrPayoff.Load(p_pMsg.GetMsgVal((int)TAGS.MSTARPRDICAUTOBARRPAYOFF));
        }
        override public CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(m_iMsgNum);
            //-----------------------------------------------------------
            if (this.mMcParam != null) oMsg.SetValue((int)TAGS.MMCPARAM, this.mMcParam.ToMsg());
            if (this.mSensitivityB != null) oMsg.SetValue((int)TAGS.MSENSITIVITYB, this.mSensitivityB.ToMsg());
            // A list goes out as one SetValue call per row, all under the same tag. With two
            // underlying specs, MAUNDERSPECB is set twice, first row first, and an empty list sets
            // nothing.
            if (this.maUnderSpecB != null) {
                foreach (M_UnderSpecB uM_UnderSpecB in this.maUnderSpecB) {
                    oMsg.SetValue((int)TAGS.MAUNDERSPECB, uM_UnderSpecB.ToMsg());
                } // foreach (M_UnderSpecB uM_UnderSpecB in this.maUnderSpecB) {
            } // if (this.maUnderSpecB != null) {
            if (this.maUnderData != null) {
                foreach (M_UnderData uM_UnderData in this.maUnderData) {
                    oMsg.SetValue((int)TAGS.MAUNDERDATA, uM_UnderData.ToMsg());
                } // foreach (M_UnderData uM_UnderData in this.maUnderData) {
            } // if (this.maUnderData != null) {
            // Writes follow field order, with singles and lists interleaved the same way Load
            // reads them.
            if (this.mInstInfo != null) oMsg.SetValue((int)TAGS.MINSTINFO, this.mInstInfo.ToMsg());
            if (this.maRisklessCrv != null) {
                foreach (M_RateCrvB uM_RateCrvB in this.maRisklessCrv) {
                    oMsg.SetValue((int)TAGS.MARISKLESSCRV, uM_RateCrvB.ToMsg());
                } // foreach (M_RateCrvB uM_RateCrvB in this.maRisklessCrv) {
            } // if (this.maRisklessCrv != null) {
            // A single member is written only when non-null, which after a completed Load holds
            // for all seven.
            if (this.mDcntCrv != null) oMsg.SetValue((int)TAGS.MDCNTCRV, this.mDcntCrv.ToMsg());
            if (this.mMonDataStarPrdic != null) oMsg.SetValue((int)TAGS.MMONDATASTARPRDIC, this.mMonDataStarPrdic.ToMsg());
            if (this.mStarPrdicSched != null) oMsg.SetValue((int)TAGS.MSTARPRDICSCHED, this.mStarPrdicSched.ToMsg());
            if (this.mStarPrdicAutoBarrPayoff != null) oMsg.SetValue((int)TAGS.MSTARPRDICAUTOBARRPAYOFF, this.mStarPrdicAutoBarrPayoff.ToMsg());
            //-----------------------------------------------------------
            return oMsg;
        }
        override public string ToString()
        {
            System.Text.StringBuilder oSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            //-----------------------------------------------------------
            CMsgBase.DumpTag(oSb, "mMcParam", this.mMcParam);
            CMsgBase.DumpTag(oSb, "mSensitivityB", this.mSensitivityB);
            // Lists are dumped inline instead of through DumpTag: the name with an opening
            // bracket, then each row as row[j] followed by that row's own ToString, then a closing
            // bracket. A null list is left out, while an empty one prints empty brackets.
            if (this.maUnderSpecB != null) {
                oSb.Append("maUnderSpecB:[\n");
                for (int j = 0; j < this.maUnderSpecB.Count; j++) {
                    // With three specs this prints row[0], row[1] and row[2] in list order, each
                    // followed directly by the row's dump text.
                    oSb.Append(string.Format("row[{0}] ", j) + this.maUnderSpecB[j].ToString());
                } // for (int j = 0; j < this.maUnderSpecB.Count; j++) {
                oSb.Append("]\n");
            } // if (this.maUnderSpecB != null) {
            if (this.maUnderData != null) {
                oSb.Append("maUnderData:[\n");
                for (int j = 0; j < this.maUnderData.Count; j++) {
                    oSb.Append(string.Format("row[{0}] ", j) + this.maUnderData[j].ToString());
                } // for (int j = 0; j < this.maUnderData.Count; j++) {
                oSb.Append("]\n");
            } // if (this.maUnderData != null) {
            CMsgBase.DumpTag(oSb, "mInstInfo", this.mInstInfo);
            if (this.maRisklessCrv != null) {
                oSb.Append("maRisklessCrv:[\n");
                for (int j = 0; j < this.maRisklessCrv.Count; j++) {
                    oSb.Append(string.Format("row[{0}] ", j) + this.maRisklessCrv[j].ToString());
                } // for (int j = 0; j < this.maRisklessCrv.Count; j++) {
                oSb.Append("]\n");
            } // if (this.maRisklessCrv != null) {
            // The last four fields are single messages and go through DumpTag.
            CMsgBase.DumpTag(oSb, "mDcntCrv", this.mDcntCrv);
            CMsgBase.DumpTag(oSb, "mMonDataStarPrdic", this.mMonDataStarPrdic);
            CMsgBase.DumpTag(oSb, "mStarPrdicSched", this.mStarPrdicSched);
            CMsgBase.DumpTag(oSb, "mStarPrdicAutoBarrPayoff", this.mStarPrdicAutoBarrPayoff);
            //-----------------------------------------------------------
            CMsgBase.DumpEnd(oSb);
            return oSb.ToString();
        }
    } // class M_StarPrdicAutoBarr
} // namespace talvelio
