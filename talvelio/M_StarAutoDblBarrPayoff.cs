using System;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    ///  When the recipient has reached an actual pay-out class, this object has set the barrier price criteria.
    /// </summary>

    public class M_StarAutoDblBarrPayoff : CMsgBase
    {
        // Star underlying type
        public string sStarUnderType; 	
        // Indicates the payoff is based on the number of constituents that.
        public System.Collections.ObjectModel.ObservableCollection<M_ChancePayoff> maChancePayoff; 	
        // Knock out barrier payoff.
        public M_DblBarrPff mDblBarrPff; 	

        public M_StarAutoDblBarrPayoff()
        {
            // Message number 3490 tags this payoff block on the wire and is checked on every
            // non-null Load.
            m_iMsgNum = 3490; 
            m_sMsgName = "M_StarAutoDblBarrPayoff";
        }
			
        /// <summary>
        /// CMsg Instance -> Object Instance ( Load not DordaNor's request Parameter or fucntion return value )
        /// </summary>
        /// <param name="p_pMsg">Rpc handler paramter or function return value</param>

	    public override void Load(CMsg p_pMsg)
        {
            // A null message returns at once, keeping earlier values including any loaded payoff
            // rows.
            if( p_pMsg == null ) return;

            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aMsg = null;

            sStarUnderType = p_pMsg.GetStrVal(449);  // Load  449(S_STAR_UNDER_TYPE)
            // A missing array leaves the list unchanged.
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

            // The double barrier object is always created, so it is non-null after Load even if
            // field 4525 was absent.
            mDblBarrPff = new M_DblBarrPff();  // Load  4525(M_DBL_BARR_PFF) 
            mDblBarrPff.Load(p_pMsg.GetMsgVal(4525));  // Load  4525(M_DBL_BARR_PFF)
        }

        /// <summary>
        /// Create CMsg instance from object current values
        /// </summary>
        /// <returns>Next layer usage parameters "CMsg instance" or return parameter "CMsg instance"</returns>

        public override CMsg ToMsg() 
        {
            var msg = new CMsg(m_iMsgNum);
            msg.SetValue(449, sStarUnderType);  // Setting Data  sStarUnderType (S_STAR_UNDER_TYPE)
            // Each row goes out as a separate SetValue under field 4463, in list order.
            if (maChancePayoff != null) {
                foreach (var instance in maChancePayoff) {
                	msg.SetValue(4463, instance.ToMsg()); // Setting Data  maChancePayoff (MA_CHANCE_PAYOFF)  
                }
            }

            if (mDblBarrPff != null) {
            	msg.SetValue(4525, mDblBarrPff.ToMsg()); // Setting Data  mDblBarrPff (M_DBL_BARR_PFF)  
            }

            return msg;
        }

        public override string ToString()
        {
            var sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sStarUnderType", sStarUnderType);
            if( maChancePayoff != null )
            {
                sb.Append("maChancePayoff:[\n");
                for(int i = 0;i<maChancePayoff.Count;i++)
                    sb.Append(string.Format("row[{0}] ", i) + maChancePayoff[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mDblBarrPff", mDblBarrPff);
            DumpEnd(sb);
	        return sb.ToString();
		}
    }
}
