/*
 * Converts message number 3673 between a CMsg and public fields, and renders it as text. Besides
 * its scalar fields it carries M_IrCpnSchedule rows under tag 4631, a single
 * M_IrDualAccrFloaterCpn under 4639, and M_IrDualAccrFloaterMon rows under 4640. Each nested part
 * is converted by its own class's Load and ToMsg. Load, ToMsg and ToString all visit the tags in
 * the same ascending order, from 200 to 4709.
 */
namespace talvelio
{
    #region using directives
    using System.Text;
    using System.Collections.ObjectModel;
    #endregion

    public class M_IrDualAccrFloater : CMsgBase
    {
        #region Constructor
        public M_IrDualAccrFloater()
        {
            m_iMsgNum = 3673;
            m_sMsgName = "M_IrDualAccrFloater";
        }
        #endregion

        #region Public Methods
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before the number check, so no field is touched.
            if (null == p_pMsg) { return; }

            // CheckMsgNum gets the expected number 3673 and the message's own number before any
            // field is read.
            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> vObjs = null;

            sDayCntConv = p_pMsg.GetStrVal(200);
            dFixedRate = p_pMsg.GetDblVal(239);
            sPayRcvSect = p_pMsg.GetStrVal(772);
            iFixedPeriodNo = p_pMsg.GetIntVal(4607);
            // vObjs is reused for both list reads. For each list, an absent tag keeps the current
            // rows, and a present tag clears the same collection and rebuilds it row by row.
            vObjs = p_pMsg.GetMsgArr(4631);
            if (null != vObjs)
            {
                if (null == maIrCpnSchedule) maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                maIrCpnSchedule.Clear();
                foreach (CMsg vMsg in vObjs)
                {
                    M_IrCpnSchedule vMsgObj = new M_IrCpnSchedule();
                    vMsgObj.Load(vMsg);
                    maIrCpnSchedule.Add(vMsgObj);
                }
            }
            // Unlike the lists, the nested object is replaced by a fresh instance on every Load,
            // even when tag 4639 is absent. Any earlier instance held elsewhere is then no longer
            // the one this object refers to.
            mIrDualAccrFloaterCpn = new M_IrDualAccrFloaterCpn();
            mIrDualAccrFloaterCpn.Load(p_pMsg.GetMsgVal(4639));
            vObjs = p_pMsg.GetMsgArr(4640);
            if (null != vObjs)
            {
                if (null == maIrDualAccrFloaterMon) maIrDualAccrFloaterMon = new ObservableCollection<M_IrDualAccrFloaterMon>();
                maIrDualAccrFloaterMon.Clear();
                foreach (CMsg vMsg in vObjs)
                {
                    M_IrDualAccrFloaterMon vMsgObj = new M_IrDualAccrFloaterMon();
                    vMsgObj.Load(vMsg);
                    maIrDualAccrFloaterMon.Add(vMsgObj);
                }
            }
            sPayTmPtC = p_pMsg.GetStrVal(4709);
        }

        public override CMsg ToMsg()
        {
            CMsg vMsg = new CMsg(this.m_iMsgNum);

            vMsg.SetValue(200, sDayCntConv);
            vMsg.SetValue(239, dFixedRate);
            vMsg.SetValue(772, sPayRcvSect);
            vMsg.SetValue(4607, iFixedPeriodNo);

            if (null != maIrCpnSchedule)
            {
                foreach (M_IrCpnSchedule o in maIrCpnSchedule)
                {
                    vMsg.SetValue(4631, o.ToMsg());
                }
            }

            // The nested object is written only when it is non-null. The scalars before and after
            // it are written unconditionally.
            if (null != mIrDualAccrFloaterCpn) vMsg.SetValue(4639, mIrDualAccrFloaterCpn.ToMsg());

            // A null or empty list adds nothing under 4640.
            if (null != maIrDualAccrFloaterMon)
            {
                foreach (M_IrDualAccrFloaterMon o in maIrDualAccrFloaterMon)
                {
                    // As with the schedule list, one 4640 entry per row in list order.
                    vMsg.SetValue(4640, o.ToMsg());
                }
            }

            vMsg.SetValue(4709, sPayTmPtC);

            return vMsg;
        }

        public override string ToString()
        {
            StringBuilder vSb = DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(vSb, "sDayCntConv", sDayCntConv);
            CMsgBase.DumpTag(vSb, "dFixedRate", dFixedRate);
            CMsgBase.DumpTag(vSb, "sPayRcvSect", sPayRcvSect);
            CMsgBase.DumpTag(vSb, "iFixedPeriodNo", iFixedPeriodNo);
            // Each row is prefixed by its index, so two rows print as "row[0] " followed by the
            // first row's text, then "row[1] " followed by the second's.
            if (null != maIrCpnSchedule)
            {
                vSb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < maIrCpnSchedule.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
                }
                vSb.Append("]\n");
            }
            // The nested object is handed to DumpTag as a whole rather than expanded row by row
            // like the lists.
            CMsgBase.DumpTag(vSb, "mIrDualAccrFloaterCpn", mIrDualAccrFloaterCpn);
            if (null != maIrDualAccrFloaterMon)
            {
                vSb.Append("maIrDualAccrFloaterMon:[\n");
                for (int i = 0; i < maIrDualAccrFloaterMon.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maIrDualAccrFloaterMon[i].ToString());
                }
                vSb.Append("]\n");
            }
            CMsgBase.DumpTag(vSb, "sPayTmPtC", sPayTmPtC);

            DumpEnd(vSb);
            return vSb.ToString();
        }
        #endregion

        #region Field Declaration
        public string sDayCntConv;
        public double? dFixedRate = null;
        public string sPayRcvSect;
        public int? iFixedPeriodNo = null;
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
        public M_IrDualAccrFloaterCpn mIrDualAccrFloaterCpn;
        public ObservableCollection<M_IrDualAccrFloaterMon> maIrDualAccrFloaterMon;
        public string sPayTmPtC;
        #endregion
    }
}
