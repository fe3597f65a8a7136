/*
 * Carries four scalar fields plus a list of M_IrCpnSchedule rows in message 4463. Load fills the
 * scalars and rebuilds the list from the sub-messages under tag 4631. ToMsg writes the scalars and
 * one sub-message per row under that single tag, and ToString prints the scalars and then the rows
 * numbered from zero. M_CreditProtectionInfo handles tag 4631 the same way.
 */
namespace talvelio
{
    using System;
    using System.Collections.ObjectModel;
    
    
    public class M_CreditPremiumInfo : CMsgBase
    {
        
        public string sDayCntConv;
        
        public string sPayTmPt;
        
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
        
        public Nullable<double> dFixedRate = default(Nullable<double>);
        
        public Nullable<int> iFixedPeriodNo = default(Nullable<int>);
        
        public M_CreditPremiumInfo()
        {
            this.m_iMsgNum = 4463;
            this.m_sMsgName = "M_CreditPremiumInfo";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null))
            {
                return;
            }
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> c_maIrCpnSchedule;
            this.sDayCntConv = p_pMsg.GetStrVal(200);
            this.dFixedRate = p_pMsg.GetDblVal(239);
            this.sPayTmPt = p_pMsg.GetStrVal(378);
            this.iFixedPeriodNo = p_pMsg.GetIntVal(4607);
            // When GetMsgArr gives null the list keeps whatever it held before, even rows from an
            // earlier message, unlike the scalar fields above, which are reassigned on every load.
            c_maIrCpnSchedule = p_pMsg.GetMsgArr(4631);
            if ((c_maIrCpnSchedule != null))
            {
                if ((this.maIrCpnSchedule == null))
                {
                    this.maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                }
                // Clearing before the loop stops rows from a previous load being mixed with the
                // new ones; an empty array leaves an empty, non-null list.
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
            msg.SetValue(239, this.dFixedRate);
            msg.SetValue(378, this.sPayTmPt);
            msg.SetValue(4607, this.iFixedPeriodNo);
            // Rows go out in list order. An empty list adds nothing under tag 4631, so it writes
            // the same as a null list.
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
            CMsgBase.DumpTag(builder, "dFixedRate", this.dFixedRate);
            CMsgBase.DumpTag(builder, "sPayTmPt", this.sPayTmPt);
            CMsgBase.DumpTag(builder, "iFixedPeriodNo", this.iFixedPeriodNo);
            // A null list omits the section, and an empty one prints just the brackets. With two
            // rows the section reads maIrCpnSchedule:[ then row[0] and row[1], each followed by
            // that row's own dump, then ].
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
