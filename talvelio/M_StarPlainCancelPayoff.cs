/*
 * Converts between a CMsg and three fields: a string under 449, a list of cancel rows under 4313
 * and one nested payoff message under 4470. Load overwrites the string and rebuilds the nested
 * message every time. The list is cleared and refilled only when its array is present. ToMsg
 * writes the string unconditionally and each list row under the same number, and skips a null list
 * or a null nested message.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
    /// <summary>
    /// M_StarPlainCancelPayoff
    /// </summary>
    public class M_StarPlainCancelPayoff: CMsgBase
    {
    	/// <summary>Underlying asset type</summary>
    	public string sStarUnderType = default(string);
    	/// <summary>Cancelable payoff array</summary>
    	public ObservableCollection<M_ZalravikStarCancel> maZalravikStarCancelPayoff;
    	/// <summary>Bullet payoff message</summary>
    	public M_PerfPff mPerfPff;

        /// <summary>
        /// Load passes this number to CheckMsgNum, ToMsg creates its CMsg with it, and DumpBegin
        /// prints it.
        /// </summary>
        public M_StarPlainCancelPayoff()
        {
            this.m_iMsgNum = 3494;
            this.m_sMsgName = "M_StarPlainCancelPayoff";
        }

        /// <summary>
        /// CMsg 로부터 (deep) Load
        /// </summary>
        /// <param name="p_pMsg">미리 CMsg 생성</param>
        public override void Load(CMsg p_pMsg)
        {
           // A null message leaves all three fields unchanged.
           if(p_pMsg == null)
                return ;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> arrCMsg = null;//임시 변수
            // The string is replaced on every Load by whatever GetStrVal returns for 449.
            this.sStarUnderType = p_pMsg.GetStrVal(449);
            arrCMsg = p_pMsg.GetMsgArr(4313);//CMsgArray
            // When 4313 has no array, the cancel list keeps its previous rows.
            if(arrCMsg != null)
            {
                // The list instance is created once and reused, so references to it stay valid.
                if(this.maZalravikStarCancelPayoff== null)
                    this.maZalravikStarCancelPayoff = new ObservableCollection<M_ZalravikStarCancel>();
                this.maZalravikStarCancelPayoff.Clear();
                // Rows are rebuilt in message order; the list is cleared first so old rows never
                // mix in.
                foreach(CMsg tmpCMsg in arrCMsg)
                {
                    M_ZalravikStarCancel tmpM_ZalravikStarCancel = new M_ZalravikStarCancel();
                    tmpM_ZalravikStarCancel.Load(tmpCMsg);
                    this.maZalravikStarCancelPayoff.Add(tmpM_ZalravikStarCancel);
                }
            }//Ext msg obj
            //CMsgArray CMsg
            this.mPerfPff = new M_PerfPff();
            // The payoff message is replaced on every Load, whatever 4470 holds.
            this.mPerfPff.Load(p_pMsg.GetMsgVal(4470));
        }//End of Load

        /// <summary>
        /// To CMsg
        /// </summary>
        /// <returns>CMsg</returns>
        public override CMsg ToMsg()
        {
            CMsg r_pMsg = new CMsg(this.m_iMsgNum);
            // The string is written even when null.
            r_pMsg.SetValue(449, sStarUnderType);
            // Each cancel row is one SetValue call under 4313, in list order.
            if(this.maZalravikStarCancelPayoff != null)
                foreach(M_ZalravikStarCancel tmpM_ZalravikStarCancel in this.maZalravikStarCancelPayoff)
                {
                    r_pMsg.SetValue(4313, tmpM_ZalravikStarCancel.ToMsg());
                }
            // A null payoff message writes nothing for 4470.
            if(this.mPerfPff != null)
                r_pMsg.SetValue(4470, this.mPerfPff.ToMsg());
            return r_pMsg;
        }//End of ToMsg

        /// <summary>
        /// To String
        /// </summary>
        /// <returns>String</returns>
        public override String ToString()
        {
            StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            DumpTag(sb, "sStarUnderType" , sStarUnderType);
            // A null list is left out of the dump; an empty one prints only its header and
            // bracket.
            if(this.maZalravikStarCancelPayoff != null)
            {
                sb.Append("maZalravikStarCancelPayoff:[\n");
                for(int i=0; i < this.maZalravikStarCancelPayoff.Count; i++)
                {
                    // Each row is labelled with its index, such as row[0], and followed directly
                    // by its own text.
                    sb.Append(String.Format("row[{0}] ", i) + this.maZalravikStarCancelPayoff[i].ToString());
                }
                sb.Append("]\n");
            }//ArrayOfRow
            DumpTag(sb, "mPerfPff", mPerfPff);
            DumpEnd(sb);
            return sb.ToString();
        }//End of ToString
    }//End of M_StarPlainCancelPayoff
}//End of namespace
