using System;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    ///  Both the Standard Star Mini Barrier Coupon and the Switcher Barrier Coupon.
    /// </summary>

    public class M_StarAutoBarrCpnCancelPayoff : CMsgBase
    {
        // Star underlying type
        public string sStarUnderType; 	
        // Star coupon type
        public string sStarCpnType; 	
        // STAR coupon in a limited information structure
        public System.Collections.ObjectModel.ObservableCollection<M_ZalravikStarCancel> maZalravikStarCancelPayoff; 	
        // Indicates the payoff is based on the number of constituents that fall at a certain price level on the observation date.
        public System.Collections.ObjectModel.ObservableCollection<M_ChancePayoff> maChancePayoff; 	
        // When the recipient has reached an actual pay-out class, this object has set the barrier price criteria.
        public M_BarrPff mBarrPff; 	
        // STAR Coupon Amount 2 (In the case of Memory cupons, unpaid coupons can be paid)
        public System.Collections.ObjectModel.ObservableCollection<M_StarCpnPayoffU> maStarCpnPayoffU; 	

        public M_StarAutoBarrCpnCancelPayoff()
        {
            // Message number 3489 tags this payoff block and must match what CheckMsgNum compares
            // against.
            m_iMsgNum = 3489; 
            m_sMsgName = "M_StarAutoBarrCpnCancelPayoff";
        }
			
        /// <summary>
        /// CMsg Instance -> Object Instance ( Load not DordaNor's request Parameter or fucntion return value )
        /// </summary>
        /// <param name="p_pMsg">Rpc handler paramter or function return value</param>

	    public override void Load(CMsg p_pMsg)
        {
            // A null message leaves the instance unchanged, so prior rows and strings survive.
            if( p_pMsg == null ) return;

            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aMsg = null;

            sStarUnderType = p_pMsg.GetStrVal(449);  // Load  449(S_STAR_UNDER_TYPE)
            sStarCpnType = p_pMsg.GetStrVal(2460);  // Load  2460(S_STAR_CPN_TYPE)
            aMsg = p_pMsg.GetMsgArr(4313);  // Load  4313(MA_ZALRAVIK_STAR_CANCEL_PAYOFF)
            if (aMsg != null) {
                    if (maZalravikStarCancelPayoff == null)
                        maZalravikStarCancelPayoff = new ObservableCollection<M_ZalravikStarCancel>();
                    maZalravikStarCancelPayoff.Clear();
                foreach(var msg in aMsg)
                {
                    // Create Instance
                    var instance = new M_ZalravikStarCancel();
                    instance.Load(msg);
                    maZalravikStarCancelPayoff.Add(instance);
                }
            }

            aMsg = p_pMsg.GetMsgArr(4463);  // Load  4463(MA_CHANCE_PAYOFF)
            if (aMsg != null) {
                    if (maChancePayoff == null)
                        maChancePayoff = new ObservableCollection<M_ChancePayoff>();
                    maChancePayoff.Clear();
                foreach(var msg in aMsg)
                {
                    // Create Instance
                    var instance = new M_ChancePayoff();
                    instance.Load(msg);
                    maChancePayoff.Add(instance);
                }
            }

            // Only mBarrPff is a single nested object here; it is always created, while the
            // collections may stay null if their arrays are missing.
            mBarrPff = new M_BarrPff();  // Load  4472(M_BARR_PFF) 
            mBarrPff.Load(p_pMsg.GetMsgVal(4472));  // Load  4472(M_BARR_PFF)
            aMsg = p_pMsg.GetMsgArr(4520);  // Load  4520(MA_STAR_CPN_PAYOFF_U)
            if (aMsg != null) {
                    if (maStarCpnPayoffU == null)
                        maStarCpnPayoffU = new ObservableCollection<M_StarCpnPayoffU>();
                    maStarCpnPayoffU.Clear();
                foreach(var msg in aMsg)
                {
                    // Create Instance
                    var instance = new M_StarCpnPayoffU();
                    instance.Load(msg);
                    maStarCpnPayoffU.Add(instance);
                }
            }
        }

        /// <summary>
        /// Create CMsg instance from object current values
        /// </summary>
        /// <returns>Next layer usage parameters "CMsg instance" or return parameter "CMsg instance"</returns>

        public override CMsg ToMsg() 
        {
            // String fields are set even when null, while collections and the barrier object are
            // written only when non-null.
            var msg = new CMsg(m_iMsgNum);
            msg.SetValue(449, sStarUnderType);  // Setting Data  sStarUnderType (S_STAR_UNDER_TYPE)
            msg.SetValue(2460, sStarCpnType);  // Setting Data  sStarCpnType (S_STAR_CPN_TYPE)
            // Repeated rows are written one SetValue each under their shared field number, keeping
            // collection order.
            if (maZalravikStarCancelPayoff != null) {
                foreach (var instance in maZalravikStarCancelPayoff) {
                	msg.SetValue(4313, instance.ToMsg()); // Setting Data  maZalravikStarCancelPayoff (MA_ZALRAVIK_STAR_CANCEL_PAYOFF)  
                }
            }

            if (maChancePayoff != null) {
                foreach (var instance in maChancePayoff) {
                	msg.SetValue(4463, instance.ToMsg()); // Setting Data  maChancePayoff (MA_CHANCE_PAYOFF)  
                }
            }

            if (mBarrPff != null) {
            	msg.SetValue(4472, mBarrPff.ToMsg()); // Setting Data  mBarrPff (M_BARR_PFF)  
            }

            if (maStarCpnPayoffU != null) {
                foreach (var instance in maStarCpnPayoffU) {
                	msg.SetValue(4520, instance.ToMsg()); // Setting Data  maStarCpnPayoffU (MA_STAR_CPN_PAYOFF_U)  
                }
            }

            return msg;
        }

        public override string ToString()
        {
            var sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sStarUnderType", sStarUnderType);
            DumpTag(sb, "sStarCpnType", sStarCpnType);
            // Each non-null collection is dumped with zero-based row numbers; a null one prints
            // nothing.
            if( maZalravikStarCancelPayoff != null )
            {
                sb.Append("maZalravikStarCancelPayoff:[\n");
                for(int i = 0;i<maZalravikStarCancelPayoff.Count;i++)
                    sb.Append(string.Format("row[{0}] ", i) + maZalravikStarCancelPayoff[i].ToString());
                sb.Append("]\n");
            }
            if( maChancePayoff != null )
            {
                sb.Append("maChancePayoff:[\n");
                for(int i = 0;i<maChancePayoff.Count;i++)
                    sb.Append(string.Format("row[{0}] ", i) + maChancePayoff[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mBarrPff", mBarrPff);
            if( maStarCpnPayoffU != null )
            {
                sb.Append("maStarCpnPayoffU:[\n");
                for(int i = 0;i<maStarCpnPayoffU.Count;i++)
                    sb.Append(string.Format("row[{0}] ", i) + maStarCpnPayoffU[i].ToString());
                sb.Append("]\n");
            }
            DumpEnd(sb);
	        return sb.ToString();
		}
    }
}
