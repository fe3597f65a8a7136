using System;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    ///  Monte-Carlo method of Star Autocallable Barrier Switcher
    /// </summary>

    public class M_StarAutoBarrSwit : CMsgBase
    {
        // Monitoring data for Star index
        public M_MonDataStar mMonDataStar; 	
        // Star Coupon schedule
        public M_StarSched mStarSched; 	
        // Generic inputs for Monte Carlo methodology
        public M_McParam mMcParam; 	
        // Spec of calculation sensitivity
        public M_SensitivityB mSensitivityB; 	
        // Spec of underlying assets
        public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB> maUnderSpecB; 	
        // under market data
        public System.Collections.ObjectModel.ObservableCollection<M_UnderData> maUnderData; 	
        // Financial Instrument Information
        public M_InstInfo mInstInfo; 	
        // Option Currency Treansaction Specializing Risk Free Curves
        public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB> maRisklessCrv; 	
        // single curve for credit spread, zero rate, or fixed interest rate
        public M_RateCrvB mDcntCrv; 	
        // Star Coupon Switcher Payoff
        public M_StarAutoBarrSwitPayoff mStarAutoBarrSwitPayoff; 	

        public M_StarAutoBarrSwit()
        {
            // Message number 3515 identifies the switcher request and is the value CheckMsgNum
            // compares with the incoming number.
            m_iMsgNum = 3515; 
            m_sMsgName = "M_StarAutoBarrSwit";
        }
			
        /// <summary>
        /// CMsg Instance -> Object Instance ( Load not DordaNor's request Parameter or fucntion return value )
        /// </summary>
        /// <param name="p_pMsg">Rpc handler paramter or function return value</param>

	    public override void Load(CMsg p_pMsg)
        {
            // Returning on null keeps all earlier values, so this cannot be used to reset the
            // object.
            if( p_pMsg == null ) return;

            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // The array variable is shared by all repeated fields and each GetMsgArr result
            // replaces the previous one.
            ObservableCollection<CMsg> aMsg = null;

            mMonDataStar = new M_MonDataStar();  // Load  4442(M_MON_DATA_STAR) 
            mMonDataStar.Load(p_pMsg.GetMsgVal(4442));  // Load  4442(M_MON_DATA_STAR)
            mStarSched = new M_StarSched();  // Load  4446(M_STAR_SCHED) 
            mStarSched.Load(p_pMsg.GetMsgVal(4446));  // Load  4446(M_STAR_SCHED)
            mMcParam = new M_McParam();  // Load  4529(M_MC_PARAM) 
            mMcParam.Load(p_pMsg.GetMsgVal(4529));  // Load  4529(M_MC_PARAM)
            mSensitivityB = new M_SensitivityB();  // Load  4532(M_SENSITIVITY_B) 
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));  // Load  4532(M_SENSITIVITY_B)
            aMsg = p_pMsg.GetMsgArr(4533);  // Load  4533(MA_UNDER_SPEC_B)
            if (aMsg != null) {
                    if (maUnderSpecB == null)
                        maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                    maUnderSpecB.Clear();
                foreach(var msg in aMsg)
                {
                    // Create Instance
                    var instance = new M_UnderSpecB();
                    instance.Load(msg);
                    maUnderSpecB.Add(instance);
                }
            }

            // Rows keep the order of the incoming array, so index i matches element i of field
            // 4534.
            aMsg = p_pMsg.GetMsgArr(4534);  // Load  4534(MA_UNDER_DATA)
            if (aMsg != null) {
                    if (maUnderData == null)
                        maUnderData = new ObservableCollection<M_UnderData>();
                    maUnderData.Clear();
                foreach(var msg in aMsg)
                {
                    // Create Instance
                    var instance = new M_UnderData();
                    instance.Load(msg);
                    maUnderData.Add(instance);
                }
            }

            mInstInfo = new M_InstInfo();  // Load  4535(M_INST_INFO) 
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));  // Load  4535(M_INST_INFO)
            // A missing field 4536 leaves maRisklessCrv as it was.
            aMsg = p_pMsg.GetMsgArr(4536);  // Load  4536(MA_RISKLESS_CRV)
            if (aMsg != null) {
                    if (maRisklessCrv == null)
                        maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                    maRisklessCrv.Clear();
                foreach(var msg in aMsg)
                {
                    // Create Instance
                    var instance = new M_RateCrvB();
                    instance.Load(msg);
                    maRisklessCrv.Add(instance);
                }
            }

            mDcntCrv = new M_RateCrvB();  // Load  4537(M_DCNT_CRV) 
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));  // Load  4537(M_DCNT_CRV)
            // The switcher payoff uses field 4550, differing from the coupon request's 4551, and
            // is always created on a non-null Load.
            mStarAutoBarrSwitPayoff = new M_StarAutoBarrSwitPayoff();  // Load  4550(M_STAR_AUTO_BARR_SWIT_PAYOFF) 
            mStarAutoBarrSwitPayoff.Load(p_pMsg.GetMsgVal(4550));  // Load  4550(M_STAR_AUTO_BARR_SWIT_PAYOFF)
        }

        /// <summary>
        /// Create CMsg instance from object current values
        /// </summary>
        /// <returns>Next layer usage parameters "CMsg instance" or return parameter "CMsg instance"</returns>

        public override CMsg ToMsg() 
        {
            // Only non-null nested fields and collections are written, each repeated row under its
            // shared field number.
            var msg = new CMsg(m_iMsgNum);
            if (mMonDataStar != null) {
            	msg.SetValue(4442, mMonDataStar.ToMsg()); // Setting Data  mMonDataStar (M_MON_DATA_STAR)  
            }

            if (mStarSched != null) {
            	msg.SetValue(4446, mStarSched.ToMsg()); // Setting Data  mStarSched (M_STAR_SCHED)  
            }

            if (mMcParam != null) {
            	msg.SetValue(4529, mMcParam.ToMsg()); // Setting Data  mMcParam (M_MC_PARAM)  
            }

            if (mSensitivityB != null) {
            	msg.SetValue(4532, mSensitivityB.ToMsg()); // Setting Data  mSensitivityB (M_SENSITIVITY_B)  
            }

            if (maUnderSpecB != null) {
                foreach (var instance in maUnderSpecB) {
                	msg.SetValue(4533, instance.ToMsg()); // Setting Data  maUnderSpecB (MA_UNDER_SPEC_B)  
                }
            }

            if (maUnderData != null) {
                foreach (var instance in maUnderData) {
                	msg.SetValue(4534, instance.ToMsg()); // Setting Data  maUnderData (MA_UNDER_DATA)  
                }
            }

            if (mInstInfo != null) {
            	msg.SetValue(4535, mInstInfo.ToMsg()); // Setting Data  mInstInfo (M_INST_INFO)  
            }

            if (maRisklessCrv != null) {
                foreach (var instance in maRisklessCrv) {
                	msg.SetValue(4536, instance.ToMsg()); // Setting Data  maRisklessCrv (MA_RISKLESS_CRV)  
                }
            }

            if (mDcntCrv != null) {
            	msg.SetValue(4537, mDcntCrv.ToMsg()); // Setting Data  mDcntCrv (M_DCNT_CRV)  
            }

            if (mStarAutoBarrSwitPayoff != null) {
            	msg.SetValue(4550, mStarAutoBarrSwitPayoff.ToMsg()); // Setting Data  mStarAutoBarrSwitPayoff (M_STAR_AUTO_BARR_SWIT_PAYOFF)  
            }

            return msg;
        }

        public override string ToString()
        {
            var sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mMonDataStar", mMonDataStar);
            DumpTag(sb, "mStarSched", mStarSched);
            DumpTag(sb, "mMcParam", mMcParam);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            // Rows are printed with their zero-based index, and a null collection prints nothing
            // at all.
            if( maUnderSpecB != null )
            {
                sb.Append("maUnderSpecB:[\n");
                for(int i = 0;i<maUnderSpecB.Count;i++)
                    sb.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
                sb.Append("]\n");
            }
            if( maUnderData != null )
            {
                sb.Append("maUnderData:[\n");
                for(int i = 0;i<maUnderData.Count;i++)
                    sb.Append(string.Format("row[{0}] ", i) + maUnderData[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mInstInfo", mInstInfo);
            if( maRisklessCrv != null )
            {
                sb.Append("maRisklessCrv:[\n");
                for(int i = 0;i<maRisklessCrv.Count;i++)
                    sb.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mStarAutoBarrSwitPayoff", mStarAutoBarrSwitPayoff);
            DumpEnd(sb);
	        return sb.ToString();
		}
    }
}
