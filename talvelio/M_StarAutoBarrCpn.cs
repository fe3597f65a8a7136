using System;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    ///  Monte-Carlo method of Star Conditional coupons
    /// </summary>

    public class M_StarAutoBarrCpn : CMsgBase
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
        // Option Currency Credit Spread Curves
        public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB> maRisklessCrv; 	
        // Single curve of credit spread, zero rate or fixed interest rate
        public M_RateCrvB mDcntCrv; 	
        // Star coupon auto barrier payoff
        public M_StarAutoBarrCpnPayoff mStarAutoBarrCpnPayoff; 	

        public M_StarAutoBarrCpn()
        {
            // Message number 3516 identifies this Monte Carlo request and must match the number
            // checked in Load.
            m_iMsgNum = 3516; 
            m_sMsgName = "M_StarAutoBarrCpn";
        }
			
        /// <summary>
        /// CMsg Instance -> Object Instance ( Load not DordaNor's request Parameter or fucntion return value )
        /// </summary>
        /// <param name="p_pMsg">Rpc handler paramter or function return value</param>

	    public override void Load(CMsg p_pMsg)
        {
            // A null message leaves the instance unchanged, including any collections from an
            // earlier load.
            if( p_pMsg == null ) return;

            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // The shared array variable is reassigned by each GetMsgArr call before it is checked.
            ObservableCollection<CMsg> aMsg = null;

            mMonDataStar = new M_MonDataStar();  // Load  4442(M_MON_DATA_STAR) 
            mMonDataStar.Load(p_pMsg.GetMsgVal(4442));  // Load  4442(M_MON_DATA_STAR)
            mStarSched = new M_StarSched();  // Load  4446(M_STAR_SCHED) 
            mStarSched.Load(p_pMsg.GetMsgVal(4446));  // Load  4446(M_STAR_SCHED)
            // This class carries Monte Carlo inputs in field 4529 where the range request carries
            // finite difference inputs in 4531; the other shared field numbers are the same.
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

            // A missing market data array leaves maUnderData untouched, which can be null if no
            // earlier load set it.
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
            // The payoff block is read from field 4551 and always created, so it is non-null after
            // a non-null Load.
            mStarAutoBarrCpnPayoff = new M_StarAutoBarrCpnPayoff();  // Load  4551(M_STAR_AUTO_BARR_CPN_PAYOFF) 
            mStarAutoBarrCpnPayoff.Load(p_pMsg.GetMsgVal(4551));  // Load  4551(M_STAR_AUTO_BARR_CPN_PAYOFF)
        }

        /// <summary>
        /// Create CMsg instance from object current values
        /// </summary>
        /// <returns>Next layer usage parameters "CMsg instance" or return parameter "CMsg instance"</returns>

        public override CMsg ToMsg() 
        {
            // Unset nested fields are skipped, but those created during Load are non-null and are
            // written back even when their source field was absent.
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

            // Repeated entries are emitted one SetValue per row under field 4533, in collection
            // order.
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

            if (mStarAutoBarrCpnPayoff != null) {
            	msg.SetValue(4551, mStarAutoBarrCpnPayoff.ToMsg()); // Setting Data  mStarAutoBarrCpnPayoff (M_STAR_AUTO_BARR_CPN_PAYOFF)  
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
            // Null collections are left out of the dump entirely, while empty ones print an empty
            // bracket pair.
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
            DumpTag(sb, "mStarAutoBarrCpnPayoff", mStarAutoBarrCpnPayoff);
            DumpEnd(sb);
	        return sb.ToString();
		}
    }
}
