using System;

namespace talvelio
{
    /// <summary>
    ///  Single currency log-SOFR coupon rate with an interbank multi-rate coupon. IR daily accruible base coupon with average type.
    /// </summary>

    public class M_IrSingleAccrAvgCpn : CMsgBase
    {
        // cap rate
        public double? dCapRate = null; 	
        // Day Count convention
        public string sDayCntConv; 	
        // Floor rate
        public double? dFloorRate = null; 	
        // gearing/participation rate
        public double? dGearing = null; 	
        // margin
        public double? dMargin = null; 	
        // coupon range conditions
        public M_Range mRangeCond; 	
        // The caplet condition a boolean value of TRUE to include the min value of the coupon and a boolean value of FALSE to exclude the min value.
        public bool? bCapRateYN = null; 	
        // Swap tenor and set terms related to the swap tenor of overnight average Sampling
        public M_CmpstRIdxE mCmpstRIdxE; 	
        // Aggregate conditional swap-indexed compensationA sequential range of rates that must exist in order for an option to exist and in-arrears interest accrues on the debt
        public M_CmpstRIdxB mCondCmpstRIdxB; 	
        // The floorlet condition a boolean value of TRUE to include the min value of the coupon and a boolean value of FALSE to exclude the min value.
        public bool? bFloorRateYN = null; 	
        // Fair outright floating interest rate
        public double? dOutRate = null; 	

        /// <summary>
        /// Message number 3635 is the type tag written by ToMsg and compared by CheckMsgNum in
        /// Load, so it must stay equal to the number the other side uses for this message.
        /// </summary>
        public M_IrSingleAccrAvgCpn()
        {
            m_iMsgNum = 3635; 
            m_sMsgName = "M_IrSingleAccrAvgCpn";
        }
			
        /// <summary>
        /// CMsg Instance -> Object Instance ( Load not DordaNor's request Parameter or fucntion return value )
        /// </summary>
        /// <param name="p_pMsg">Rpc handler paramter or function return value</param>

	    public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was, so an instance loaded from null keeps
            // its previous or default values rather than being cleared.
            if( p_pMsg == null ) return;

            // Load checks the incoming message number before reading any field, so a message of
            // another type is compared against 3635 first.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            dCapRate = p_pMsg.GetDblVal(166);  // Load  166(D_CAP_RATE)
            sDayCntConv = p_pMsg.GetStrVal(200);  // Load  200(S_DAY_CNT_CONV)
            dFloorRate = p_pMsg.GetDblVal(248);  // Load  248(D_FLOOR_RATE)
            dGearing = p_pMsg.GetDblVal(275);  // Load  275(D_GEARING)
            dMargin = p_pMsg.GetDblVal(337);  // Load  337(D_MARGIN)
            // The nested range object is always created, even when field 988 is absent, so after a
            // non-null Load mRangeCond is never null and ToMsg will write it back.
            mRangeCond = new M_Range();  // Load  988(M_RANGE_COND) 
            mRangeCond.Load(p_pMsg.GetMsgVal(988));  // Load  988(M_RANGE_COND)
            // The two inclusion flags are nullable, so an absent field keeps its null state apart
            // from an explicit false.
            bCapRateYN = p_pMsg.GetBoolVal(4575);  // Load  4575(B_CAP_RATE_YN)
            // Like mRangeCond, both nested rate-index objects are created before loading and are
            // therefore non-null after any non-null Load.
            mCmpstRIdxE = new M_CmpstRIdxE();  // Load  4581(M_CMPST_R_IDX_E) 
            mCmpstRIdxE.Load(p_pMsg.GetMsgVal(4581));  // Load  4581(M_CMPST_R_IDX_E)
            mCondCmpstRIdxB = new M_CmpstRIdxB();  // Load  4589(M_COND_CMPST_R_IDX_B) 
            mCondCmpstRIdxB.Load(p_pMsg.GetMsgVal(4589));  // Load  4589(M_COND_CMPST_R_IDX_B)
            bFloorRateYN = p_pMsg.GetBoolVal(4608);  // Load  4608(B_FLOOR_RATE_YN)
            dOutRate = p_pMsg.GetDblVal(4739);  // Load  4739(D_OUT_RATE)
        }

        /// <summary>
        /// Create CMsg instance from object current values
        /// </summary>
        /// <returns>Next layer usage parameters "CMsg instance" or return parameter "CMsg instance"</returns>

        public override CMsg ToMsg() 
        {
            // Scalar fields are passed to SetValue even when null, while nested messages are
            // guarded, so only the nested ones are skipped when unset.
            var msg = new CMsg(m_iMsgNum);
            msg.SetValue(166, dCapRate);  // Setting Data  dCapRate (D_CAP_RATE)
            msg.SetValue(200, sDayCntConv);  // Setting Data  sDayCntConv (S_DAY_CNT_CONV)
            msg.SetValue(248, dFloorRate);  // Setting Data  dFloorRate (D_FLOOR_RATE)
            msg.SetValue(275, dGearing);  // Setting Data  dGearing (D_GEARING)
            msg.SetValue(337, dMargin);  // Setting Data  dMargin (D_MARGIN)
            // A nested field left null is omitted from the message rather than written as an empty
            // sub-message.
            if (mRangeCond != null) {
            	msg.SetValue(988, mRangeCond.ToMsg()); // Setting Data  mRangeCond (M_RANGE_COND)  
            }

            msg.SetValue(4575, bCapRateYN);  // Setting Data  bCapRateYN (B_CAP_RATE_YN)
            if (mCmpstRIdxE != null) {
            	msg.SetValue(4581, mCmpstRIdxE.ToMsg()); // Setting Data  mCmpstRIdxE (M_CMPST_R_IDX_E)  
            }

            if (mCondCmpstRIdxB != null) {
            	msg.SetValue(4589, mCondCmpstRIdxB.ToMsg()); // Setting Data  mCondCmpstRIdxB (M_COND_CMPST_R_IDX_B)  
            }

            msg.SetValue(4608, bFloorRateYN);  // Setting Data  bFloorRateYN (B_FLOOR_RATE_YN)
            msg.SetValue(4739, dOutRate);  // Setting Data  dOutRate (D_OUT_RATE)
            return msg;
        }

        /// <summary>
        /// The dump lists fields in the same order as Load and ToMsg, which keeps the three methods
        /// easy to compare side by side.
        /// </summary>
        public override string ToString()
        {
            var sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "dCapRate", dCapRate);
            DumpTag(sb, "sDayCntConv", sDayCntConv);
            DumpTag(sb, "dFloorRate", dFloorRate);
            DumpTag(sb, "dGearing", dGearing);
            DumpTag(sb, "dMargin", dMargin);
            DumpTag(sb, "mRangeCond", mRangeCond);
            DumpTag(sb, "bCapRateYN", bCapRateYN);
            DumpTag(sb, "mCmpstRIdxE", mCmpstRIdxE);
            DumpTag(sb, "mCondCmpstRIdxB", mCondCmpstRIdxB);
            DumpTag(sb, "bFloorRateYN", bFloorRateYN);
            DumpTag(sb, "dOutRate", dOutRate);
            DumpEnd(sb);
	        return sb.ToString();
		}
    }
}
