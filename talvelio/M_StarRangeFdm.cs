using System;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    ///  Star Range FDM
    /// </summary>

    public class M_StarRangeFdm : CMsgBase
    {
        // Monitoring data for Star index
        public M_MonDataStar mMonDataStar; 	
        // Star Coupon schedule
        public M_StarSched mStarSched; 	
        // Generic inputs for the Finite Difference Method Calculation
        public M_FdmParam mFdmParam; 	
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
        // Star index range conditional return
        public M_StarRangePayoff mStarRangePayoff; 	

        public M_StarRangeFdm()
        {
            // Message number 3538 identifies this request type on the wire and is the value
            // CheckMsgNum compares against in Load.
            m_iMsgNum = 3538; 
            m_sMsgName = "M_StarRangeFdm";
        }
			
        /// <summary>
        /// CMsg Instance -> Object Instance ( Load not DordaNor's request Parameter or fucntion return value )
        /// </summary>
        /// <param name="p_pMsg">Rpc handler paramter or function return value</param>

	    public override void Load(CMsg p_pMsg)
        {
            // A null message returns before anything is touched, so earlier field values remain in
            // place.
            if( p_pMsg == null ) return;

            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // One array variable is reused for every repeated field and is overwritten by each
            // GetMsgArr call before it is tested.
            ObservableCollection<CMsg> aMsg = null;

            // Single nested objects are always created before loading, so after a non-null Load
            // they are non-null even when their field was absent.
            mMonDataStar = new M_MonDataStar();  // Load  4442(M_MON_DATA_STAR) 
            mMonDataStar.Load(p_pMsg.GetMsgVal(4442));  // Load  4442(M_MON_DATA_STAR)
            mStarSched = new M_StarSched();  // Load  4446(M_STAR_SCHED) 
            mStarSched.Load(p_pMsg.GetMsgVal(4446));  // Load  4446(M_STAR_SCHED)
            mFdmParam = new M_FdmParam();  // Load  4531(M_FDM_PARAM) 
            mFdmParam.Load(p_pMsg.GetMsgVal(4531));  // Load  4531(M_FDM_PARAM)
            mSensitivityB = new M_SensitivityB();  // Load  4532(M_SENSITIVITY_B) 
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));  // Load  4532(M_SENSITIVITY_B)
            // Repeated fields are only touched when the array is present; a missing array leaves
            // the collection as it was, possibly null.
            aMsg = p_pMsg.GetMsgArr(4533);  // Load  4533(MA_UNDER_SPEC_B)
            if (aMsg != null) {
                    if (maUnderSpecB == null)
                        maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                    maUnderSpecB.Clear();
                // Rows keep their message order, so underlying row i here is written back as
                // element i of field 4533.
                foreach(var msg in aMsg)
                {
                    // Create Instance
                    var instance = new M_UnderSpecB();
                    instance.Load(msg);
                    maUnderSpecB.Add(instance);
                }
            }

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
            mStarRangePayoff = new M_StarRangePayoff();  // Load  4558(M_STAR_RANGE_PAYOFF) 
            mStarRangePayoff.Load(p_pMsg.GetMsgVal(4558));  // Load  4558(M_STAR_RANGE_PAYOFF)
        }

        /// <summary>
        /// Create CMsg instance from object current values
        /// </summary>
        /// <returns>Next layer usage parameters "CMsg instance" or return parameter "CMsg instance"</returns>

        public override CMsg ToMsg() 
        {
            // Nested and repeated fields are written only when non-null, so a Load followed by
            // ToMsg can add empty sub-messages for fields that the source message lacked.
            var msg = new CMsg(m_iMsgNum);
            if (mMonDataStar != null) {
            	msg.SetValue(4442, mMonDataStar.ToMsg()); // Setting Data  mMonDataStar (M_MON_DATA_STAR)  
            }

            if (mStarSched != null) {
            	msg.SetValue(4446, mStarSched.ToMsg()); // Setting Data  mStarSched (M_STAR_SCHED)  
            }

            if (mFdmParam != null) {
            	msg.SetValue(4531, mFdmParam.ToMsg()); // Setting Data  mFdmParam (M_FDM_PARAM)  
            }

            if (mSensitivityB != null) {
            	msg.SetValue(4532, mSensitivityB.ToMsg()); // Setting Data  mSensitivityB (M_SENSITIVITY_B)  
            }

            // Each row is written with SetValue under the same field number 4533, one call per
            // element in collection order.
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

            if (mStarRangePayoff != null) {
            	msg.SetValue(4558, mStarRangePayoff.ToMsg()); // Setting Data  mStarRangePayoff (M_STAR_RANGE_PAYOFF)  
            }

            return msg;
        }

        public override string ToString()
        {
            var sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mMonDataStar", mMonDataStar);
            DumpTag(sb, "mStarSched", mStarSched);
            DumpTag(sb, "mFdmParam", mFdmParam);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            // Collections are dumped only when non-null and each row is prefixed with its
            // zero-based index, so an empty collection prints just the brackets.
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
            DumpTag(sb, "mStarRangePayoff", mStarRangePayoff);
            DumpEnd(sb);
	        return sb.ToString();
		}
    }
}
