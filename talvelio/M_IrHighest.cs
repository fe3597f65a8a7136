/*
 * Moves fields between typed members and a CMsg, and dumps them as text. Scalar values are read
 * with typed getters and overwritten on every Load. The coupon schedule and the monitoring rows
 * are collections that are cleared and refilled only when their arrays are present. ToMsg writes
 * every scalar without checking for null, but skips a null nested coupon message and null
 * collections. All three methods follow the same field order.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
    /// <summary>
    /// M_IrHighest
    /// </summary>
    public class M_IrHighest: CMsgBase
    {
    	/// <summary>Day parameter count convension name</summary>
    	public string sDayCntConv = default(string);
    	/// <summary>Fixed rate</summary>
    	public System.Nullable<double> dFixedRate = default(System.Nullable<double>);
    	/// <summary>Payment or recipet Type</summary>
    	public string sPayRcvSect = default(string);
    	/// <summary>Fixed Period Number</summary>
    	public System.Nullable<int> iFixedPeriodNo = default(System.Nullable<int>);
    	/// <summary>Cashflow schedule info</summary>
    	public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
    	/// <summary>Floater rate dummy condition message</summary>
    	public M_IrHighestCpn mIrHighestCpn;
    	/// <summary>Monitoring array of interest rates</summary>
    	public ObservableCollection<M_IrHighestMon> maIrHighestMon;
    	/// <summary>Payment point day option name</summary>
    	public string sPayTmPtC = default(string);

        /// <summary>
        /// Load passes this number to CheckMsgNum, ToMsg creates its CMsg with it, and DumpBegin
        /// prints it together with the name.
        /// </summary>
        public M_IrHighest()
        {
            this.m_iMsgNum = 3662;
            this.m_sMsgName = "M_IrHighest";
        }

        /// <summary>
        /// CMsg 로부터 (deep) Load
        /// </summary>
        /// <param name="p_pMsg">미리 CMsg 생성</param>
        public override void Load(CMsg p_pMsg)
        {
           // A null message returns before any field is touched, so nothing is reset.
           if(p_pMsg == null)
                return ;
            // The check runs before the first scalar is read, using this class's number and the
            // message's own number.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> arrCMsg = null;//임시 변수
            // The scalars are always overwritten with whatever the getter returns for their
            // number; there is no keep-old-value rule as there is for the arrays.
            this.sDayCntConv = p_pMsg.GetStrVal(200);
            // Field 239 is read here as a single rate, into a nullable double.
            this.dFixedRate = p_pMsg.GetDblVal(239);
            this.sPayRcvSect = p_pMsg.GetStrVal(772);
            // The fixed period count is read as an int into a nullable field.
            this.iFixedPeriodNo = p_pMsg.GetIntVal(4607);
            // The coupon schedule rows live under 4631; a null result leaves maIrCpnSchedule as it
            // was.
            arrCMsg = p_pMsg.GetMsgArr(4631);//CMsgArray
            if(arrCMsg != null)
            {
                // An existing collection is reused, so its observers stay attached across reloads.
                if(this.maIrCpnSchedule== null)
                    this.maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                // Clearing first ensures that the reloaded schedule holds only rows from this
                // message.
                this.maIrCpnSchedule.Clear();
                foreach(CMsg tmpCMsg in arrCMsg)
                {
                    M_IrCpnSchedule tmpM_IrCpnSchedule = new M_IrCpnSchedule();
                    tmpM_IrCpnSchedule.Load(tmpCMsg);
                    this.maIrCpnSchedule.Add(tmpM_IrCpnSchedule);
                }
            }//Ext msg obj
            //CMsgArray CMsg
            this.mIrHighestCpn = new M_IrHighestCpn();
            // The coupon message is rebuilt on every Load, unlike the two collections around it,
            // which are refilled in place.
            this.mIrHighestCpn.Load(p_pMsg.GetMsgVal(4656));
            arrCMsg = p_pMsg.GetMsgArr(4657);//CMsgArray
            // Monitoring rows under 4657 follow the same rule: untouched when absent, cleared and
            // refilled when present.
            if(arrCMsg != null)
            {
                if(this.maIrHighestMon== null)
                    this.maIrHighestMon = new ObservableCollection<M_IrHighestMon>();
                this.maIrHighestMon.Clear();
                // Row order follows the message array, which sets the row[i] indices seen in
                // ToString.
                foreach(CMsg tmpCMsg in arrCMsg)
                {
                    M_IrHighestMon tmpM_IrHighestMon = new M_IrHighestMon();
                    tmpM_IrHighestMon.Load(tmpCMsg);
                    this.maIrHighestMon.Add(tmpM_IrHighestMon);
                }
            }//Ext msg obj
            //CMsgArray CMsg
            this.sPayTmPtC = p_pMsg.GetStrVal(4709);
        }//End of Load

        /// <summary>
        /// To CMsg
        /// </summary>
        /// <returns>CMsg</returns>
        public override CMsg ToMsg()
        {
            CMsg r_pMsg = new CMsg(this.m_iMsgNum);
            // Scalars are passed to SetValue even when null. Only nested messages and collections
            // are guarded in ToMsg.
            r_pMsg.SetValue(200, sDayCntConv);
            r_pMsg.SetValue(239, dFixedRate);
            r_pMsg.SetValue(772, sPayRcvSect);
            r_pMsg.SetValue(4607, iFixedPeriodNo);
            // Each schedule row is one SetValue call under 4631, in collection order; a null or
            // empty collection writes nothing.
            if(this.maIrCpnSchedule != null)
                foreach(M_IrCpnSchedule tmpM_IrCpnSchedule in this.maIrCpnSchedule)
                {
                    r_pMsg.SetValue(4631, tmpM_IrCpnSchedule.ToMsg());
                }
            // The coupon message is written only when it is not null.
            if(this.mIrHighestCpn != null)
                r_pMsg.SetValue(4656, this.mIrHighestCpn.ToMsg());
            if(this.maIrHighestMon != null)
                foreach(M_IrHighestMon tmpM_IrHighestMon in this.maIrHighestMon)
                {
                    // Each monitoring row adds one more value under 4657.
                    r_pMsg.SetValue(4657, tmpM_IrHighestMon.ToMsg());
                }
            // sPayTmPtC is written last, matching its place at the end of Load.
            r_pMsg.SetValue(4709, sPayTmPtC);
            return r_pMsg;
        }//End of ToMsg

        /// <summary>
        /// To String
        /// </summary>
        /// <returns>String</returns>
        public override String ToString()
        {
            StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            // Scalars and nested messages both go through DumpTag with the field name as the
            // label.
            DumpTag(sb, "sDayCntConv" , sDayCntConv);
            DumpTag(sb, "dFixedRate" , dFixedRate);
            DumpTag(sb, "sPayRcvSect" , sPayRcvSect);
            DumpTag(sb, "iFixedPeriodNo" , iFixedPeriodNo);
            // A null schedule is left out of the dump; an empty one prints only its header and
            // bracket.
            if(this.maIrCpnSchedule != null)
            {
                sb.Append("maIrCpnSchedule:[\n");
                for(int i=0; i < this.maIrCpnSchedule.Count; i++)
                {
                    // Each row is prefixed with its index, such as row[0], and followed directly
                    // by its own ToString text.
                    sb.Append(String.Format("row[{0}] ", i) + this.maIrCpnSchedule[i].ToString());
                }
                sb.Append("]\n");
            }//ArrayOfRow
            DumpTag(sb, "mIrHighestCpn", mIrHighestCpn);
            if(this.maIrHighestMon != null)
            {
                sb.Append("maIrHighestMon:[\n");
                for(int i=0; i < this.maIrHighestMon.Count; i++)
                {
                    sb.Append(String.Format("row[{0}] ", i) + this.maIrHighestMon[i].ToString());
                }
                sb.Append("]\n");
            }//ArrayOfRow
            DumpTag(sb, "sPayTmPtC" , sPayTmPtC);
            DumpEnd(sb);
            return sb.ToString();
        }//End of ToString
    }//End of M_IrHighest
}//End of namespace
