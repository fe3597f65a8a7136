/*
 * Converts a composite message to typed fields and back: four scalars, a nested
 * M_IrAvgVolatilityCpn, a list of M_IrAvgVolatilityMon rows, a list of M_IrCpnSchedule rows and a
 * closing string. Load, ToMsg and ToString visit these in one shared order, and each child object
 * handles its own part of the message through its own Load and ToMsg. The lists are created on the
 * first Load that finds their array and are then cleared and refilled in place. Because of this, a
 * later Load without that array leaves the earlier rows in the collection.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace talvelio
{
    public class M_IrAvgVolatility : CMsgBase
    {
        public string sDayCntConv = null;
        public double? dFixedRate = null;
        public string sPayRcvSect = null;
        public int? iFixedPeriodNo = null;
        public M_IrAvgVolatilityCpn mIrAvgVolatilityCpn = null;
        /// <summary>
        /// Null until the first Load that finds F_IR_AVG_VOLATILITY_MON; later loads reuse the same
        /// instance.
        /// </summary>
        public ObservableCollection<M_IrAvgVolatilityMon> maIrAvgVolatilityMon = null;
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule = null;
        public string sPayTmPtC = null;

        public M_IrAvgVolatility()
        {
            m_iMsgNum = (int)EDerivative.F_IR_AVG_VOLATILITY;
            m_sMsgName = "M_IrAvgVolatility";
        }

        public override void Load(CMsg p_pMsg)
        {
            // Null input returns immediately and leaves every field as it was, without resetting
            // anything.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> pList = null;
            sDayCntConv = p_pMsg.GetStrVal((int)EDerivative.F_DAY_CNT_CONV);
            dFixedRate = p_pMsg.GetDblVal((int)EDerivative.F_FIXED_RATE);
            sPayRcvSect = p_pMsg.GetStrVal((int)EDerivative.F_PAY_RCV_SECT);
            iFixedPeriodNo = p_pMsg.GetIntVal((int)EDerivative.F_FIXED_PERIOD_NO);
            // Built on every non-null Load even if GetMsgVal yields nothing. After a Load the
            // field is never null, so ToMsg always emits F_IR_AVG_VOLATILITY_CPN for a loaded
            // object.
            mIrAvgVolatilityCpn = new M_IrAvgVolatilityCpn();
            mIrAvgVolatilityCpn.Load(p_pMsg.GetMsgVal((int)EDerivative.F_IR_AVG_VOLATILITY_CPN));
            pList = p_pMsg.GetMsgArr((int)EDerivative.F_IR_AVG_VOLATILITY_MON);
            // Only a non-null array replaces the rows. A missing array keeps the old collection
            // and its contents, while an empty array leaves it empty.
            if (pList != null)
            {
                if (maIrAvgVolatilityMon == null)
                {
                    maIrAvgVolatilityMon = new ObservableCollection<M_IrAvgVolatilityMon>();
                }
                // Clear keeps the collection object itself, so bindings that hold it observe the
                // refill through its change events instead of losing track of a swapped instance.
                maIrAvgVolatilityMon.Clear();
                M_IrAvgVolatilityMon lData;
                foreach (CMsg item in pList)
                {
                    lData = new M_IrAvgVolatilityMon();
                    lData.Load(item);
                    maIrAvgVolatilityMon.Add(lData);
                }
            }
            // The same pList variable is reused for the schedule array; the volatility rows were
            // already copied out above.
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
            if (mIrAvgVolatilityCpn != null)
            {
                pMsg.SetValue((int)EDerivative.F_IR_AVG_VOLATILITY_CPN, mIrAvgVolatilityCpn.ToMsg());
            }
            // Each row goes into its own SetValue call under the same id, preserving collection
            // order. A null or empty collection makes no call, so both cases look the same in the
            // output message.
            if (maIrAvgVolatilityMon != null)
            {
                foreach (M_IrAvgVolatilityMon item in maIrAvgVolatilityMon)
                {
                    pMsg.SetValue((int)EDerivative.F_IR_AVG_VOLATILITY_MON, item.ToMsg());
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
            DumpTag(sb, "mIrAvgVolatilityCpn", mIrAvgVolatilityCpn);
            // Prints a header, one row[i] line per element starting at i = 0, then a closing
            // bracket. For example, three rows give row[0], row[1] and row[2]. A null collection
            // is skipped entirely.
            if (maIrAvgVolatilityMon != null)
            {
                sb.Append("maIrAvgVolatilityMon:[\n");
                for (int i = 0; i < maIrAvgVolatilityMon.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maIrAvgVolatilityMon[i].ToString());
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
