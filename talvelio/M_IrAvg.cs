/*
 * Maps one composite message to typed fields and back: four scalars, one nested M_IrAvgCpn, two
 * lists of child messages and a trailing string. Load reads each field from a CMsg by its
 * EDerivative id and builds each child by calling that child's own Load. ToMsg reverses this by
 * calling each child's ToMsg and setting the result under the same id. ToString walks the fields
 * in that same order. The two lists keep their collection instance across reloads, so code holding
 * a reference to maIrAvgMon or maIrCpnSchedule sees the new rows.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace talvelio
{
    public class M_IrAvg : CMsgBase
    {
        public string sDayCntConv = null;
        public double? dFixedRate = null;
        public string sPayRcvSect = null;
        public int? iFixedPeriodNo = null;
        public M_IrAvgCpn mIrAvgCpn = null;
        /// <summary>
        /// Stays null until a Load finds the F_IR_AVG_MON array; from then on the same instance is
        /// refilled in place rather than replaced.
        /// </summary>
        public ObservableCollection<M_IrAvgMon> maIrAvgMon = null;
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule = null;
        public string sPayTmPtC = null;

        public M_IrAvg()
        {
            m_iMsgNum = (int)EDerivative.F_IR_AVG;
            m_sMsgName = "M_IrAvg";
        }

        public override void Load(CMsg p_pMsg)
        {
            // Null input returns before any field is touched, so every scalar, child and list
            // keeps what it held.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> pList = null;
            sDayCntConv = p_pMsg.GetStrVal((int)EDerivative.F_DAY_CNT_CONV);
            dFixedRate = p_pMsg.GetDblVal((int)EDerivative.F_FIXED_RATE);
            sPayRcvSect = p_pMsg.GetStrVal((int)EDerivative.F_PAY_RCV_SECT);
            iFixedPeriodNo = p_pMsg.GetIntVal((int)EDerivative.F_FIXED_PERIOD_NO);
            // A fresh child is assigned on every non-null Load, whatever GetMsgVal returns, so
            // mIrAvgCpn is non-null afterwards and the null check in ToMsg will pass.
            mIrAvgCpn = new M_IrAvgCpn();
            mIrAvgCpn.Load(p_pMsg.GetMsgVal((int)EDerivative.F_IR_AVG_CPN));
            pList = p_pMsg.GetMsgArr((int)EDerivative.F_IR_AVG_MON);
            // When the message has no array, the previous collection and its items stay as they
            // were. A present but empty array clears the collection and adds nothing.
            if (pList != null)
            {
                if (maIrAvgMon == null)
                {
                    maIrAvgMon = new ObservableCollection<M_IrAvgMon>();
                }
                // Clearing instead of replacing keeps the instance, so CollectionChanged
                // subscribers get a reset followed by one add per row, in message order.
                maIrAvgMon.Clear();
                M_IrAvgMon lData;
                foreach (CMsg item in pList)
                {
                    lData = new M_IrAvgMon();
                    lData.Load(item);
                    maIrAvgMon.Add(lData);
                }
            }
            // pList is reused for the second array; the previous list's rows have already been
            // copied into maIrAvgMon, so overwriting it loses nothing.
            pList = p_pMsg.GetMsgArr((int)EDerivative.F_IR_CPN_SCHEDULE);
            if (pList != null)
            {
                if (maIrCpnSchedule == null)
                {
                    maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                }
                maIrCpnSchedule.Clear();
                M_IrCpnSchedule lData;
                foreach (CMsg item in pList)
                {
                    lData = new M_IrCpnSchedule();
                    lData.Load(item);
                    maIrCpnSchedule.Add(lData);
                }
            }
            sPayTmPtC = p_pMsg.GetStrVal((int)EDerivative.F_PAY_TM_PT_C);
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue((int)EDerivative.F_DAY_CNT_CONV, sDayCntConv);
            pMsg.SetValue((int)EDerivative.F_FIXED_RATE, dFixedRate);
            pMsg.SetValue((int)EDerivative.F_PAY_RCV_SECT, sPayRcvSect);
            pMsg.SetValue((int)EDerivative.F_FIXED_PERIOD_NO, iFixedPeriodNo);
            if (mIrAvgCpn != null)
            {
                pMsg.SetValue((int)EDerivative.F_IR_AVG_CPN, mIrAvgCpn.ToMsg());
            }
            // One SetValue call per row under the same id, in collection order. An empty
            // collection makes no call at all, exactly like a null one.
            if (maIrAvgMon != null)
            {
                foreach (M_IrAvgMon item in maIrAvgMon)
                {
                    pMsg.SetValue((int)EDerivative.F_IR_AVG_MON, item.ToMsg());
                }
            }
            if (maIrCpnSchedule != null)
            {
                foreach (M_IrCpnSchedule item in maIrCpnSchedule)
                {
                    pMsg.SetValue((int)EDerivative.F_IR_CPN_SCHEDULE, item.ToMsg());
                }
            }
            pMsg.SetValue((int)EDerivative.F_PAY_TM_PT_C, sPayTmPtC);
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sDayCntConv", sDayCntConv);
            DumpTag(sb, "dFixedRate", dFixedRate);
            DumpTag(sb, "sPayRcvSect", sPayRcvSect);
            DumpTag(sb, "iFixedPeriodNo", iFixedPeriodNo);
            DumpTag(sb, "mIrAvgCpn", mIrAvgCpn);
            // Rows are numbered from zero, so two entries print as row[0] and row[1] between the
            // maIrAvgMon:[ and ] lines. A null list prints nothing, not even its header.
            if (maIrAvgMon != null)
            {
                sb.Append("maIrAvgMon:[\n");
                for (int i = 0; i < maIrAvgMon.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maIrAvgMon[i].ToString());
                }
                sb.Append("]\n");
            }
            if (maIrCpnSchedule != null)
            {
                sb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < maIrCpnSchedule.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "sPayTmPtC", sPayTmPtC);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
