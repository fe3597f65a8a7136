/*
 * Carries five scalar fields in message 4464, plus a list of M_IrCpnSchedule rows under tag 4631.
 * Load reads the scalars in ascending tag order and then rebuilds the list. ToMsg writes the
 * scalars followed by one sub-message per row, and ToString prints the scalars and then the
 * numbered rows. Tags 200 and 4631 carry the same fields as in M_CreditPremiumInfo.
 */
namespace talvelio
{
    using System;
    using System.Collections.ObjectModel;
    
    
    public class M_CreditProtectionInfo : CMsgBase
    {
        
        public string sDayCntConv;
        
        /// <summary>
        /// Held as the string GetDateVal returns and written back unchanged under tag 205.
        /// </summary>
        public string nEndDate;
        
        public string sCcy2;
        
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
        
        public Nullable<double> dNotionAmt2 = default(Nullable<double>);
        
        public Nullable<bool> bCreditEvtYN = default(Nullable<bool>);
        
        public M_CreditProtectionInfo()
        {
            this.m_iMsgNum = 4464;
            this.m_sMsgName = "M_CreditProtectionInfo";
        }
        
        /// <summary>
        /// A null message returns before anything is touched, so the list and every scalar keep
        /// their old values; otherwise every scalar is reassigned from the message.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null))
            {
                return;
            }
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> c_maIrCpnSchedule;
            this.sDayCntConv = p_pMsg.GetStrVal(200);
            this.nEndDate = p_pMsg.GetDateVal(205);
            this.sCcy2 = p_pMsg.GetStrVal(803);
            this.dNotionAmt2 = p_pMsg.GetDblVal(2603);
            this.bCreditEvtYN = p_pMsg.GetBoolVal(2763);
            // Schedule rows come from tag 4631; a missing array leaves the list as it was, which
            // may be null.
            c_maIrCpnSchedule = p_pMsg.GetMsgArr(4631);
            if ((c_maIrCpnSchedule != null))
            {
                if ((this.maIrCpnSchedule == null))
                {
                    this.maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                }
                // The existing list object is cleared and refilled rather than replaced, so a
                // CollectionChanged subscriber on it sees a reset followed by one add per row.
                this.maIrCpnSchedule.Clear();
                M_IrCpnSchedule t_maIrCpnSchedule;
                foreach (CMsg t_msg in c_maIrCpnSchedule)
                {
                    t_maIrCpnSchedule = new M_IrCpnSchedule();
                    t_maIrCpnSchedule.Load(t_msg);
                    this.maIrCpnSchedule.Add(t_maIrCpnSchedule);
                }
            }
        }
        
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(200, this.sDayCntConv);
            msg.SetValue(205, this.nEndDate);
            msg.SetValue(803, this.sCcy2);
            msg.SetValue(2603, this.dNotionAmt2);
            msg.SetValue(2763, this.bCreditEvtYN);
            // One SetValue call per row, all under tag 4631, in list order; a null or empty list
            // makes no call for that tag.
            if ((this.maIrCpnSchedule != null))
            {
                foreach (M_IrCpnSchedule t_maIrCpnSchedule in this.maIrCpnSchedule)
                {
                    msg.SetValue(4631, t_maIrCpnSchedule.ToMsg());
                }
            }
            return msg;
        }
        
        public override string ToString()
        {
            System.Text.StringBuilder builder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(builder, "sDayCntConv", this.sDayCntConv);
            CMsgBase.DumpTag(builder, "nEndDate", this.nEndDate);
            CMsgBase.DumpTag(builder, "sCcy2", this.sCcy2);
            CMsgBase.DumpTag(builder, "dNotionAmt2", this.dNotionAmt2);
            CMsgBase.DumpTag(builder, "bCreditEvtYN", this.bCreditEvtYN);
            // The row index in each row[i] prefix counts from zero, so a three-row list prints
            // row[0], row[1] and row[2]; a null list prints no section at all.
            if ((this.maIrCpnSchedule != null))
            {
                builder.Append("maIrCpnSchedule:[\n");
                for (int ti = 0; (ti < this.maIrCpnSchedule.Count); ti = (ti + 1))
                {
                    builder.Append((string.Format("row[{0}] ", ti) + maIrCpnSchedule[ti].ToString()));
                }
                builder.Append("]\n");
            }
            CMsgBase.DumpEnd(builder);
            return builder.ToString();
        }
    }
}
