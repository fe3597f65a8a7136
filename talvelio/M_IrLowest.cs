/*
 * Converts message number 3663 between a CMsg and public fields, and renders it as text. Its shape
 * matches the other floater messages: four leading scalars, then M_IrCpnSchedule rows under tag
 * 4631, a single M_IrLowestCpn under 4663, M_IrLowestMon rows under 4664, and a trailing string
 * under 4709. Nested parts convert themselves through their own Load and ToMsg. Load, ToMsg and
 * ToString all follow this ascending tag order.
 */
namespace talvelio
{
    #region using directives
    using System.Text;
    using System.Collections.ObjectModel;
    #endregion

    public class M_IrLowest : CMsgBase
    {
        #region Constructor
        public M_IrLowest()
        {
            m_iMsgNum = 3663;
            m_sMsgName = "M_IrLowest";
        }
        #endregion

        #region Public Methods
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns at once, leaving all fields, lists and the nested object as
            // before.
            if (null == p_pMsg) { return; }

            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> vObjs = null;

            sDayCntConv = p_pMsg.GetStrVal(200);
            dFixedRate = p_pMsg.GetDblVal(239);
            sPayRcvSect = p_pMsg.GetStrVal(772);
            iFixedPeriodNo = p_pMsg.GetIntVal(4607);
            // An absent tag keeps the current rows. A present tag clears the same collection and
            // refills it in message order.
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
            // The nested object is replaced by a new instance on every Load, whether or not tag
            // 4663 is present. Its Load decides how a missing nested message is handled.
            mIrLowestCpn = new M_IrLowestCpn();
            mIrLowestCpn.Load(p_pMsg.GetMsgVal(4663));
            // vObjs is reused for the second list, which is kept or rebuilt independently of the
            // first.
            vObjs = p_pMsg.GetMsgArr(4664);
            if (null != vObjs)
            {
                if (null == maIrLowestMon) maIrLowestMon = new ObservableCollection<M_IrLowestMon>();
                maIrLowestMon.Clear();
                foreach (CMsg vMsg in vObjs)
                {
                    M_IrLowestMon vMsgObj = new M_IrLowestMon();
                    vMsgObj.Load(vMsg);
                    maIrLowestMon.Add(vMsgObj);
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

            // The nested object is written only when it is non-null. The scalar fields are written
            // whatever their value.
            if (null != mIrLowestCpn) vMsg.SetValue(4663, mIrLowestCpn.ToMsg());

            // One SetValue call is made under 4664 per row, in list order. A null or empty list
            // adds nothing.
            if (null != maIrLowestMon)
            {
                foreach (M_IrLowestMon o in maIrLowestMon)
                {
                    vMsg.SetValue(4664, o.ToMsg());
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
            // A null list is skipped in the dump. An empty list prints only its header and closing
            // bracket.
            if (null != maIrCpnSchedule)
            {
                vSb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < maIrCpnSchedule.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
                }
                vSb.Append("]\n");
            }
            // The nested object goes to DumpTag whole, between the two list dumps, matching the
            // tag order.
            CMsgBase.DumpTag(vSb, "mIrLowestCpn", mIrLowestCpn);
            if (null != maIrLowestMon)
            {
                vSb.Append("maIrLowestMon:[\n");
                for (int i = 0; i < maIrLowestMon.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maIrLowestMon[i].ToString());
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
        public M_IrLowestCpn mIrLowestCpn;
        public ObservableCollection<M_IrLowestMon> maIrLowestMon;
        public string sPayTmPtC;
        #endregion
    }
}
