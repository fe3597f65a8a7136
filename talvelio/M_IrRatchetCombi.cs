/*
 * Reads and writes a record of three strings, one optional double, one optional int and three
 * lists of sub-records. The scalars sit on tags 200, 239, 772, 4607 and 4709, and the lists on
 * tags 4631, 4679 and 4680, where each element is its own sub-message. Load, ToMsg and ToString
 * all walk the tags in ascending number rather than in field declaration order, so sPayTmPtC (tag
 * 4709) comes last in each. Load rebuilds the lists in place, ToMsg writes one sub-message per
 * element, and ToString dumps them as numbered rows.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_IrRatchetCombi : CMsgBase
    {

        public string sDayCntConv;

        public string sPayRcvSect;

        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;

        public ObservableCollection<M_IrRatchetCombiCpnU> maIrRatchetCombiCpnU;

        public ObservableCollection<M_IrRatchetCombiMonU> maIrRatchetCombiMonU;

        public string sPayTmPtC;

        public double? dFixedRate = null;

        public int? iFixedPeriodNo = null;

        public M_IrRatchetCombi()
        {
            m_iMsgNum = (int)3678;

            m_sMsgName = "M_IrRatchetCombi";

        }

        /// <summary>
        /// Scalars are overwritten on each load.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each of the three raw arrays is checked for null on its own. One list can therefore
            // be refreshed while another keeps its earlier contents.
            ObservableCollection<CMsg> pArrMsgTmpMaIrCpnSchedule = null;
            ObservableCollection<CMsg> pArrMsgTmpMaIrRatchetCombiCpnU = null;
            ObservableCollection<CMsg> pArrMsgTmpMaIrRatchetCombiMonU = null;
            sDayCntConv = p_pMsg.GetStrVal(200);
            dFixedRate = p_pMsg.GetDblVal(239);
            sPayRcvSect = p_pMsg.GetStrVal(772);
            iFixedPeriodNo = p_pMsg.GetIntVal(4607);
            pArrMsgTmpMaIrCpnSchedule = p_pMsg.GetMsgArr(4631);
            // A missing tag 4631 leaves maIrCpnSchedule untouched. A present one, even with no
            // elements, clears the list first, so a reload carrying two schedule entries after a
            // load of five leaves exactly two.
            if (pArrMsgTmpMaIrCpnSchedule != null)
            {
                if (this.maIrCpnSchedule == null)
                {
                    this.maIrCpnSchedule = new System.Collections.ObjectModel.ObservableCollection<M_IrCpnSchedule>();
                }
                this.maIrCpnSchedule.Clear();
                foreach (CMsg tmpMsg in pArrMsgTmpMaIrCpnSchedule)
                {
                    M_IrCpnSchedule obj = new M_IrCpnSchedule();
                    obj.Load(tmpMsg);
                    this.maIrCpnSchedule.Add(obj);
                }
            }

            // Follows the same keep-or-rebuild rule as the schedule list, for tag 4679 and element
            // type M_IrRatchetCombiCpnU.
            pArrMsgTmpMaIrRatchetCombiCpnU = p_pMsg.GetMsgArr(4679);
            if (pArrMsgTmpMaIrRatchetCombiCpnU != null)
            {
                if (this.maIrRatchetCombiCpnU == null)
                {
                    this.maIrRatchetCombiCpnU = new System.Collections.ObjectModel.ObservableCollection<M_IrRatchetCombiCpnU>();
                }
                this.maIrRatchetCombiCpnU.Clear();
                foreach (CMsg tmpMsg in pArrMsgTmpMaIrRatchetCombiCpnU)
                {
                    M_IrRatchetCombiCpnU obj = new M_IrRatchetCombiCpnU();
                    obj.Load(tmpMsg);
                    this.maIrRatchetCombiCpnU.Add(obj);
                }
            }

            // Follows the same rule again, for tag 4680 and element type M_IrRatchetCombiMonU.
            pArrMsgTmpMaIrRatchetCombiMonU = p_pMsg.GetMsgArr(4680);
            if (pArrMsgTmpMaIrRatchetCombiMonU != null)
            {
                if (this.maIrRatchetCombiMonU == null)
                {
                    this.maIrRatchetCombiMonU = new System.Collections.ObjectModel.ObservableCollection<M_IrRatchetCombiMonU>();
                }
                this.maIrRatchetCombiMonU.Clear();
                foreach (CMsg tmpMsg in pArrMsgTmpMaIrRatchetCombiMonU)
                {
                    M_IrRatchetCombiMonU obj = new M_IrRatchetCombiMonU();
                    obj.Load(tmpMsg);
                    this.maIrRatchetCombiMonU.Add(obj);
                }
            }

            // This string is read after the lists, at its tag's place in ascending order, and
            // ToMsg and ToString keep that position.
            sPayTmPtC = p_pMsg.GetStrVal(4709);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(200, sDayCntConv);
            pMsg.SetValue(239, dFixedRate);
            pMsg.SetValue(772, sPayRcvSect);
            pMsg.SetValue(4607, iFixedPeriodNo);
            // Each list element becomes its own sub-message under the list's tag, in collection
            // order; a null or empty list contributes nothing.
            if (maIrCpnSchedule != null)
            {
                foreach (M_IrCpnSchedule item in this.maIrCpnSchedule)
                {
                    pMsg.SetValue(4631, item.ToMsg());
                }
            }
            if (maIrRatchetCombiCpnU != null)
            {
                foreach (M_IrRatchetCombiCpnU item in this.maIrRatchetCombiCpnU)
                {
                    pMsg.SetValue(4679, item.ToMsg());
                }
            }
            if (maIrRatchetCombiMonU != null)
            {
                foreach (M_IrRatchetCombiMonU item in this.maIrRatchetCombiMonU)
                {
                    pMsg.SetValue(4680, item.ToMsg());
                }
            }
            // Written last, after all list elements, at the same position where Load reads it.
            pMsg.SetValue(4709, sPayTmPtC);


            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder pDump;

            pDump = DumpBegin(m_iMsgNum, m_sMsgName); // title

            DumpTag(pDump, "sDayCntConv", sDayCntConv);

            DumpTag(pDump, "dFixedRate", dFixedRate);

            DumpTag(pDump, "sPayRcvSect", sPayRcvSect);

            DumpTag(pDump, "iFixedPeriodNo", iFixedPeriodNo);


            // Each non-null list is dumped as "name:[", then one line per element prefixed "row[i]
            // " with the element's own dump, then "]". A list with zero elements still prints its
            // brackets, and a null list prints nothing.
            if (maIrCpnSchedule != null)
            {
                pDump.Append("maIrCpnSchedule:[\n");
                for (int iArrIdx0 = 0; iArrIdx0 < maIrCpnSchedule.Count; iArrIdx0++)
                {
                    pDump.Append($"row[{iArrIdx0}] " + maIrCpnSchedule[iArrIdx0].ToString());
                }
                pDump.Append("]\n");
            }
            if (maIrRatchetCombiCpnU != null)
            {
                pDump.Append("maIrRatchetCombiCpnU:[\n");
                for (int iArrIdx0 = 0; iArrIdx0 < maIrRatchetCombiCpnU.Count; iArrIdx0++)
                {
                    pDump.Append($"row[{iArrIdx0}] " + maIrRatchetCombiCpnU[iArrIdx0].ToString());
                }
                pDump.Append("]\n");
            }
            if (maIrRatchetCombiMonU != null)
            {
                pDump.Append("maIrRatchetCombiMonU:[\n");
                for (int iArrIdx0 = 0; iArrIdx0 < maIrRatchetCombiMonU.Count; iArrIdx0++)
                {
                    pDump.Append($"row[{iArrIdx0}] " + maIrRatchetCombiMonU[iArrIdx0].ToString());
                }
                pDump.Append("]\n");
            }
            // Dumped after the lists, following tag order rather than sitting beside the other
            // strings as in the field declarations.
            DumpTag(pDump, "sPayTmPtC", sPayTmPtC);

            DumpEnd(pDump);

            return pDump.ToString();
        }
    }
}
