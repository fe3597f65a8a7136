/*
 * Converts message number 3677 between a CMsg and public fields, and renders it as text. It holds
 * four leading scalars, then three lists: M_IrCpnSchedule rows under tag 4631,
 * M_IrFloaterCombiCpnU rows under 4651 and M_IrFloaterCombiMonU rows under 4652. It ends with the
 * string under 4709. There is no single nested object; every nested part is a list whose rows
 * convert themselves through their own Load and ToMsg. Load, ToMsg and ToString share one
 * ascending tag order.
 */
namespace talvelio
{
    #region using directives
    using System.Text;
    using System.Collections.ObjectModel;
    #endregion

    public class M_IrFloaterCombi : CMsgBase
    {
        #region Constructor
        public M_IrFloaterCombi()
        {
            m_iMsgNum = 3677;
            m_sMsgName = "M_IrFloaterCombi";
        }
        #endregion

        #region Public Methods
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns at once and leaves all fields as they were.
            if (null == p_pMsg) { return; }

            // The number check runs before any field is read.
            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> vObjs = null;

            sDayCntConv = p_pMsg.GetStrVal(200);
            dFixedRate = p_pMsg.GetDblVal(239);
            sPayRcvSect = p_pMsg.GetStrVal(772);
            iFixedPeriodNo = p_pMsg.GetIntVal(4607);
            // Each list depends only on its own tag. For example, if a message carries two rows
            // under 4631 but nothing under 4651, maIrCpnSchedule becomes exactly those two rows
            // while maIrFloaterCombiCpnU keeps its old rows.
            vObjs = p_pMsg.GetMsgArr(4631);
            if (null != vObjs)
            {
                // Clearing and refilling the existing collection, rather than assigning a new one,
                // keeps the same instance, so anything holding a reference to it sees the new
                // rows.
                if (null == maIrCpnSchedule) maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                maIrCpnSchedule.Clear();
                foreach (CMsg vMsg in vObjs)
                {
                    M_IrCpnSchedule vMsgObj = new M_IrCpnSchedule();
                    vMsgObj.Load(vMsg);
                    maIrCpnSchedule.Add(vMsgObj);
                }
            }
            // vObjs is reassigned here, so the previous list's message array is no longer
            // referenced.
            vObjs = p_pMsg.GetMsgArr(4651);
            if (null != vObjs)
            {
                if (null == maIrFloaterCombiCpnU) maIrFloaterCombiCpnU = new ObservableCollection<M_IrFloaterCombiCpnU>();
                maIrFloaterCombiCpnU.Clear();
                foreach (CMsg vMsg in vObjs)
                {
                    M_IrFloaterCombiCpnU vMsgObj = new M_IrFloaterCombiCpnU();
                    vMsgObj.Load(vMsg);
                    maIrFloaterCombiCpnU.Add(vMsgObj);
                }
            }
            vObjs = p_pMsg.GetMsgArr(4652);
            if (null != vObjs)
            {
                if (null == maIrFloaterCombiMonU) maIrFloaterCombiMonU = new ObservableCollection<M_IrFloaterCombiMonU>();
                maIrFloaterCombiMonU.Clear();
                foreach (CMsg vMsg in vObjs)
                {
                    M_IrFloaterCombiMonU vMsgObj = new M_IrFloaterCombiMonU();
                    vMsgObj.Load(vMsg);
                    maIrFloaterCombiMonU.Add(vMsgObj);
                }
            }
            sPayTmPtC = p_pMsg.GetStrVal(4709);
        }

        public override CMsg ToMsg()
        {
            CMsg vMsg = new CMsg(this.m_iMsgNum);

            // Scalars go to SetValue unconditionally, including when they are null.
            vMsg.SetValue(200, sDayCntConv);
            vMsg.SetValue(239, dFixedRate);
            vMsg.SetValue(772, sPayRcvSect);
            vMsg.SetValue(4607, iFixedPeriodNo);

            // Lists are written between tag 4607 and tag 4709, in the order 4631, 4651, 4652. Each
            // row produces one SetValue call under its list's tag, in list order. A null list and
            // an empty list both contribute nothing.
            if (null != maIrCpnSchedule)
            {
                foreach (M_IrCpnSchedule o in maIrCpnSchedule)
                {
                    vMsg.SetValue(4631, o.ToMsg());
                }
            }

            if (null != maIrFloaterCombiCpnU)
            {
                foreach (M_IrFloaterCombiCpnU o in maIrFloaterCombiCpnU)
                {
                    vMsg.SetValue(4651, o.ToMsg());
                }
            }

            if (null != maIrFloaterCombiMonU)
            {
                foreach (M_IrFloaterCombiMonU o in maIrFloaterCombiMonU)
                {
                    vMsg.SetValue(4652, o.ToMsg());
                }
            }

            // The string under 4709 is written last, matching its place in Load.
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
            // A null list is omitted from the dump entirely. An empty list prints its header and
            // the closing bracket with no rows between them.
            if (null != maIrCpnSchedule)
            {
                vSb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < maIrCpnSchedule.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
                }
                vSb.Append("]\n");
            }
            if (null != maIrFloaterCombiCpnU)
            {
                // Rows are numbered from zero in collection order, so the prefix matches the
                // position ToMsg writes them in.
                vSb.Append("maIrFloaterCombiCpnU:[\n");
                for (int i = 0; i < maIrFloaterCombiCpnU.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maIrFloaterCombiCpnU[i].ToString());
                }
                vSb.Append("]\n");
            }
            if (null != maIrFloaterCombiMonU)
            {
                vSb.Append("maIrFloaterCombiMonU:[\n");
                for (int i = 0; i < maIrFloaterCombiMonU.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maIrFloaterCombiMonU[i].ToString());
                }
                vSb.Append("]\n");
            }
            // The trailing scalar is dumped after all three lists, matching the order used by Load
            // and ToMsg.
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
        public ObservableCollection<M_IrFloaterCombiCpnU> maIrFloaterCombiCpnU;
        public ObservableCollection<M_IrFloaterCombiMonU> maIrFloaterCombiMonU;
        public string sPayTmPtC;
        #endregion
    }
}
