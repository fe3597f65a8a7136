/*
 * Carries a monitoring message, a schedule, Monte Carlo parameters, sensitivities, curves,
 * instrument info and a payoff message, and converts them to and from a CMsg. Load creates each
 * single nested object fresh from its sub-message. It clears and refills the underlying spec,
 * underlying value and riskless curve collections only when their arrays are present. ToMsg skips
 * null fields and writes each collection row under one repeated number. ToString dumps everything
 * in that same order.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
    /// <summary>
    /// M_StarBarr
    /// </summary>
    public class M_StarBarr: CMsgBase
    {
    	/// <summary>StarMonData</summary>
    	public M_MonDataStar mMonDataStar;
    	/// <summary>Star Structured Product Early Redemption Scheduling</summary>
    	public M_StarSched mStarSched;
    	/// <summary>Monte Carlo Parameter</summary>
    	public M_McParam mMcParam;
    	/// <summary>Sensitivity information</summary>
    	public M_SensitivityB mSensitivityB;
    	/// <summary>Underlying asset array</summary>
    	public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    	/// <summary>Underlying assets' value array</summary>
    	public ObservableCollection<M_UnderData> maUnderData;
    	/// <summary>Instrument information</summary>
    	public M_InstInfo mInstInfo;
    	/// <summary>Riskless rate curve</summary>
    	public ObservableCollection<M_RateCrvB> maRisklessCrv;
    	/// <summary>Discounting rate curve</summary>
    	public M_RateCrvB mDcntCrv;
    	/// <summary>Star Barrier Payoff Message</summary>
    	public M_StarBarrPayoff mStarBarrPayoff;

        /// <summary>
        /// Load passes this number to CheckMsgNum, ToMsg creates its CMsg with it, and DumpBegin
        /// prints it.
        /// </summary>
        public M_StarBarr()
        {
            this.m_iMsgNum = 3525;
            this.m_sMsgName = "M_StarBarr";
        }

        /// <summary>
        /// CMsg 로부터 (deep) Load
        /// </summary>
        /// <param name="p_pMsg">미리 CMsg 생성</param>
        public override void Load(CMsg p_pMsg)
        {
           // A null message returns at once and leaves every field and collection as it was.
           if(p_pMsg == null)
                return ;
            // Checking first means no field has been replaced by the time the check runs.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // A single temporary is shared by the three array reads; each assignment overwrites
            // the previous one.
            ObservableCollection<CMsg> arrCMsg = null;//임시 변수
            this.mMonDataStar = new M_MonDataStar();
            // The monitoring data is a fresh object on every Load, whatever 4442 holds.
            this.mMonDataStar.Load(p_pMsg.GetMsgVal(4442));
            this.mStarSched = new M_StarSched();
            // The schedule and the Monte Carlo parameters are rebuilt the same way, each from its
            // own number.
            this.mStarSched.Load(p_pMsg.GetMsgVal(4446));
            this.mMcParam = new M_McParam();
            this.mMcParam.Load(p_pMsg.GetMsgVal(4529));
            this.mSensitivityB = new M_SensitivityB();
            // Sensitivities come from 4532.
            this.mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            // A null result from 4533 means the underlying spec list keeps whatever it held
            // before.
            arrCMsg = p_pMsg.GetMsgArr(4533);//CMsgArray
            if(arrCMsg != null)
            {
                // The collection is created only once, so its identity survives later loads.
                if(this.maUnderSpecB== null)
                    this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                // Old rows are cleared before adding, so only this message's rows remain.
                this.maUnderSpecB.Clear();
                // One M_UnderSpecB is made per sub-message, in the order received.
                foreach(CMsg tmpCMsg in arrCMsg)
                {
                    M_UnderSpecB tmpM_UnderSpecB = new M_UnderSpecB();
                    tmpM_UnderSpecB.Load(tmpCMsg);
                    this.maUnderSpecB.Add(tmpM_UnderSpecB);
                }
            }//Ext msg obj
            //CMsgArray CMsg
            arrCMsg = p_pMsg.GetMsgArr(4534);//CMsgArray
            // Underlying values under 4534 follow the same absent-means-untouched rule.
            if(arrCMsg != null)
            {
                if(this.maUnderData== null)
                    this.maUnderData = new ObservableCollection<M_UnderData>();
                this.maUnderData.Clear();
                foreach(CMsg tmpCMsg in arrCMsg)
                {
                    M_UnderData tmpM_UnderData = new M_UnderData();
                    tmpM_UnderData.Load(tmpCMsg);
                    this.maUnderData.Add(tmpM_UnderData);
                }
            }//Ext msg obj
            //CMsgArray CMsg
            this.mInstInfo = new M_InstInfo();
            // Instrument info is rebuilt unconditionally between the value array and the curve
            // array.
            this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            arrCMsg = p_pMsg.GetMsgArr(4536);//CMsgArray
            // Riskless curves under 4536 form a list of M_RateCrvB; the discount curve under 4537
            // is a single M_RateCrvB.
            if(arrCMsg != null)
            {
                if(this.maRisklessCrv== null)
                    this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                this.maRisklessCrv.Clear();
                foreach(CMsg tmpCMsg in arrCMsg)
                {
                    M_RateCrvB tmpM_RateCrvB = new M_RateCrvB();
                    tmpM_RateCrvB.Load(tmpCMsg);
                    this.maRisklessCrv.Add(tmpM_RateCrvB);
                }
            }//Ext msg obj
            //CMsgArray CMsg
            this.mDcntCrv = new M_RateCrvB();
            // Both curve fields share a type, but Load reads them under separate numbers.
            this.mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
            this.mStarBarrPayoff = new M_StarBarrPayoff();
            // The payoff message comes last, and ToMsg and ToString also end with it.
            this.mStarBarrPayoff.Load(p_pMsg.GetMsgVal(4560));
        }//End of Load

        /// <summary>
        /// To CMsg
        /// </summary>
        /// <returns>CMsg</returns>
        public override CMsg ToMsg()
        {
            // The returned message carries this class's number, which a later Load of it passes to
            // CheckMsgNum.
            CMsg r_pMsg = new CMsg(this.m_iMsgNum);
            // A null nested field is skipped, so no entry appears under its number.
            if(this.mMonDataStar != null)
                r_pMsg.SetValue(4442, this.mMonDataStar.ToMsg());
            if(this.mStarSched != null)
                r_pMsg.SetValue(4446, this.mStarSched.ToMsg());
            if(this.mMcParam != null)
                r_pMsg.SetValue(4529, this.mMcParam.ToMsg());
            if(this.mSensitivityB != null)
                r_pMsg.SetValue(4532, this.mSensitivityB.ToMsg());
            // Each spec row is one SetValue call under 4533, in collection order. Three rows give
            // three calls, and an empty collection gives none.
            if(this.maUnderSpecB != null)
                foreach(M_UnderSpecB tmpM_UnderSpecB in this.maUnderSpecB)
                {
                    r_pMsg.SetValue(4533, tmpM_UnderSpecB.ToMsg());
                }
            // Underlying values are written the same way under 4534.
            if(this.maUnderData != null)
                foreach(M_UnderData tmpM_UnderData in this.maUnderData)
                {
                    r_pMsg.SetValue(4534, tmpM_UnderData.ToMsg());
                }
            if(this.mInstInfo != null)
                r_pMsg.SetValue(4535, this.mInstInfo.ToMsg());
            // Each riskless curve adds one value under 4536, separate from the single curve
            // written to 4537.
            if(this.maRisklessCrv != null)
                foreach(M_RateCrvB tmpM_RateCrvB in this.maRisklessCrv)
                {
                    r_pMsg.SetValue(4536, tmpM_RateCrvB.ToMsg());
                }
            if(this.mDcntCrv != null)
                r_pMsg.SetValue(4537, this.mDcntCrv.ToMsg());
            // The payoff is written only when it is not null.
            if(this.mStarBarrPayoff != null)
                r_pMsg.SetValue(4560, this.mStarBarrPayoff.ToMsg());
            return r_pMsg;
        }//End of ToMsg

        /// <summary>
        /// To String
        /// </summary>
        /// <returns>String</returns>
        public override String ToString()
        {
            // DumpBegin receives the number and name from the constructor. Every later line is
            // appended to the same builder.
            StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            DumpTag(sb, "mMonDataStar", mMonDataStar);
            DumpTag(sb, "mStarSched", mStarSched);
            DumpTag(sb, "mMcParam", mMcParam);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            // A null collection is left out; an empty one still prints its name line and closing
            // bracket.
            if(this.maUnderSpecB != null)
            {
                sb.Append("maUnderSpecB:[\n");
                for(int i=0; i < this.maUnderSpecB.Count; i++)
                {
                    // Rows carry an index prefix such as row[0]. The row text follows directly, so
                    // line breaks come from the row's own ToString.
                    sb.Append(String.Format("row[{0}] ", i) + this.maUnderSpecB[i].ToString());
                }
                sb.Append("]\n");
            }//ArrayOfRow
            if(this.maUnderData != null)
            {
                sb.Append("maUnderData:[\n");
                for(int i=0; i < this.maUnderData.Count; i++)
                {
                    sb.Append(String.Format("row[{0}] ", i) + this.maUnderData[i].ToString());
                }
                sb.Append("]\n");
            }//ArrayOfRow
            // Instrument info sits between the arrays, matching its position in Load.
            DumpTag(sb, "mInstInfo", mInstInfo);
            if(this.maRisklessCrv != null)
            {
                sb.Append("maRisklessCrv:[\n");
                for(int i=0; i < this.maRisklessCrv.Count; i++)
                {
                    sb.Append(String.Format("row[{0}] ", i) + this.maRisklessCrv[i].ToString());
                }
                sb.Append("]\n");
            }//ArrayOfRow
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mStarBarrPayoff", mStarBarrPayoff);
            // DumpEnd runs after the last field so its output ends the dump.
            DumpEnd(sb);
            return sb.ToString();
        }//End of ToString
    }//End of M_StarBarr
}//End of namespace
