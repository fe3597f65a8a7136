/*
 * Translates between a CMsg and fields for cap, floor, gearing, margin and day count, plus a list
 * of doubles, a list of range conditions and one nested index message. The two lists load
 * differently. The doubles are assigned straight from GetDblArr. The range conditions reuse one
 * collection, which is cleared and refilled when present and kept unchanged when absent. ToMsg
 * writes the scalars even when null, repeats a field number once per list element, and skips a
 * null index message.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
    /// <summary>
    /// M_IrMultiAccrFixedCpn
    /// </summary>
    public class M_IrMultiAccrFixedCpn: CMsgBase
    {
    	/// <summary>if NULL then no cap</summary>
    	public System.Nullable<double> dCapRate = default(System.Nullable<double>);
    	/// <summary>Day parameter count convension name</summary>
    	public string sDayCntConv = default(string);
    	/// <summary>Fixed rates</summary>
    	public ObservableCollection<double> daFixedRate;
    	/// <summary>if NULL then no floor</summary>
    	public System.Nullable<double> dFloorRate = default(System.Nullable<double>);
    	/// <summary>Leveraging rate</summary>
    	public System.Nullable<double> dGearing = default(System.Nullable<double>);
    	/// <summary>Margin</summary>
    	public System.Nullable<double> dMargin = default(System.Nullable<double>);
    	/// <summary>Range condition</summary>
    	public ObservableCollection<M_Range> maRangeCond;
    	/// <summary>true=have cap, false=no cap</summary>
    	public System.Nullable<bool> bCapRateYN = default(System.Nullable<bool>);
    	/// <summary>Composition reference index flag</summary>
    	public M_CmpstRIdxB mCondCmpstRIdxB;
    	/// <summary>true=have floor, false=no floor</summary>
    	public System.Nullable<bool> bFloorRateYN = default(System.Nullable<bool>);

        /// <summary>
        /// Load passes this number to CheckMsgNum, ToMsg creates its CMsg with it, and DumpBegin
        /// prints it.
        /// </summary>
        public M_IrMultiAccrFixedCpn()
        {
            this.m_iMsgNum = 3632;
            this.m_sMsgName = "M_IrMultiAccrFixedCpn";
        }

        /// <summary>
        /// CMsg 로부터 (deep) Load
        /// </summary>
        /// <param name="p_pMsg">미리 CMsg 생성</param>
        public override void Load(CMsg p_pMsg)
        {
           // A null message changes nothing, so the previous values all remain.
           if(p_pMsg == null)
                return ;
            // The check comes before the first field read, using this class's number and the
            // message's own number.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> arrCMsg = null;//임시 변수
            // The cap rate and the cap flag come from different numbers and are read
            // independently; Load does not check one against the other. The floor rate and floor
            // flag work the same way.
            this.dCapRate = p_pMsg.GetDblVal(166);
            this.sDayCntConv = p_pMsg.GetStrVal(200);
            // The double list is assigned from whatever GetDblArr returns for 239. There is no
            // clear-and-refill step, so the field always takes the value just read.
            this.daFixedRate = p_pMsg.GetDblArr(239);
            this.dFloorRate = p_pMsg.GetDblVal(248);
            this.dGearing = p_pMsg.GetDblVal(275);
            this.dMargin = p_pMsg.GetDblVal(337);
            // Range conditions live under 988; a null array leaves maRangeCond with its earlier
            // rows.
            arrCMsg = p_pMsg.GetMsgArr(988);//CMsgArray
            if(arrCMsg != null)
            {
                // The collection is created once and then reused, so references to it stay valid
                // across loads.
                if(this.maRangeCond== null)
                    this.maRangeCond = new ObservableCollection<M_Range>();
                this.maRangeCond.Clear();
                foreach(CMsg tmpCMsg in arrCMsg)
                {
                    M_Range tmpM_Range = new M_Range();
                    tmpM_Range.Load(tmpCMsg);
                    this.maRangeCond.Add(tmpM_Range);
                }
            }//Ext msg obj
            //CMsgArray CMsg
            this.bCapRateYN = p_pMsg.GetBoolVal(4575);
            // The index message is rebuilt on every Load, whether or not 4589 holds a sub-message.
            this.mCondCmpstRIdxB = new M_CmpstRIdxB();
            this.mCondCmpstRIdxB.Load(p_pMsg.GetMsgVal(4589));
            this.bFloorRateYN = p_pMsg.GetBoolVal(4608);
        }//End of Load

        /// <summary>
        /// To CMsg
        /// </summary>
        /// <returns>CMsg</returns>
        public override CMsg ToMsg()
        {
            CMsg r_pMsg = new CMsg(this.m_iMsgNum);
            // Scalars go to SetValue without a null check, so a null cap rate is still passed
            // under 166.
            r_pMsg.SetValue(166, dCapRate);
            r_pMsg.SetValue(200, sDayCntConv);
            // Each rate is converted to double? before SetValue, so it is passed with the same
            // type as the scalar rates. A list of 2.5 and 3.0 gives two calls under 239.
            if(this.daFixedRate != null)
                foreach(System.Double v in this.daFixedRate)
                {
                    System.Nullable<double> tmp = v;
                    r_pMsg.SetValue(239, tmp);
                }
            r_pMsg.SetValue(248, dFloorRate);
            r_pMsg.SetValue(275, dGearing);
            r_pMsg.SetValue(337, dMargin);
            // Each range goes out as its own message under 988, in collection order.
            if(this.maRangeCond != null)
                foreach(M_Range tmpM_Range in this.maRangeCond)
                {
                    r_pMsg.SetValue(988, tmpM_Range.ToMsg());
                }
            r_pMsg.SetValue(4575, bCapRateYN);
            // Only the nested index message is guarded; a null one writes nothing for 4589.
            if(this.mCondCmpstRIdxB != null)
                r_pMsg.SetValue(4589, this.mCondCmpstRIdxB.ToMsg());
            r_pMsg.SetValue(4608, bFloorRateYN);
            return r_pMsg;
        }//End of ToMsg

        /// <summary>
        /// To String
        /// </summary>
        /// <returns>String</returns>
        public override String ToString()
        {
            StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            DumpTag(sb, "dCapRate" , dCapRate);
            DumpTag(sb, "sDayCntConv" , sDayCntConv);
            // The double list is handed to DumpTag as a whole, not printed row by row like
            // maRangeCond.
            DumpTag(sb, "daFixedRate" , daFixedRate);
            DumpTag(sb, "dFloorRate" , dFloorRate);
            DumpTag(sb, "dGearing" , dGearing);
            DumpTag(sb, "dMargin" , dMargin);
            // A null range list is omitted; an empty one prints its header and bracket only.
            if(this.maRangeCond != null)
            {
                sb.Append("maRangeCond:[\n");
                for(int i=0; i < this.maRangeCond.Count; i++)
                {
                    sb.Append(String.Format("row[{0}] ", i) + this.maRangeCond[i].ToString());
                }
                sb.Append("]\n");
            }//ArrayOfRow
            DumpTag(sb, "bCapRateYN" , bCapRateYN);
            DumpTag(sb, "mCondCmpstRIdxB", mCondCmpstRIdxB);
            DumpTag(sb, "bFloorRateYN" , bFloorRateYN);
            DumpEnd(sb);
            return sb.ToString();
        }//End of ToString
    }//End of M_IrMultiAccrFixedCpn
}//End of namespace
