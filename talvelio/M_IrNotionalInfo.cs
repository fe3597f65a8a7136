/*
 * Maps a currency, an amount, two curve ids and a list of M_IrAmortSchedule rows between a CMsg
 * and typed fields. Load builds one M_IrAmortSchedule per child message through that row's own
 * Load. ToMsg turns each row back into a message with ToMsg, and ToString lists the rows with
 * zero-based indices. All three methods keep the same field order, with iDisCrvId2 coming after
 * the schedule.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace talvelio
{
    public class M_IrNotionalInfo : CMsgBase
    {
        public string sCcy = null;
        public double? dNotionAmt = null;
        public int? iDisCrvId = null;
        /// <summary>
        /// Null until a Load finds F_IR_AMORT_SCHEDULE; after that, the same collection is cleared
        /// and refilled on each load that carries the array.
        /// </summary>
        public ObservableCollection<M_IrAmortSchedule> maIrAmortSchedule = null;
        public int? iDisCrvId2 = null;

        public M_IrNotionalInfo()
        {
            m_iMsgNum = (int)EDerivative.F_IR_NOTIONAL_INFO;
            m_sMsgName = "M_IrNotionalInfo";
        }

        public override void Load(CMsg p_pMsg)
        {
            // Null input returns without touching any field.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> pList = null;
            sCcy = p_pMsg.GetStrVal((int)EDerivative.F_CCY);
            dNotionAmt = p_pMsg.GetDblVal((int)EDerivative.F_NOTION_AMT);
            iDisCrvId = p_pMsg.GetIntVal((int)EDerivative.F_DIS_CRV_ID);
            pList = p_pMsg.GetMsgArr((int)EDerivative.F_IR_AMORT_SCHEDULE);
            // A missing array leaves the earlier schedule rows in place, while an empty array
            // clears them. Reusing the instance keeps observers of the collection attached.
            if (pList != null)
            {
                if (maIrAmortSchedule == null)
                {
                    maIrAmortSchedule = new ObservableCollection<M_IrAmortSchedule>();
                }
                maIrAmortSchedule.Clear();
                M_IrAmortSchedule lData;
                foreach (CMsg item in pList)
                {
                    lData = new M_IrAmortSchedule();
                    lData.Load(item);
                    maIrAmortSchedule.Add(lData);
                }
            }
            // Read after the schedule so that Load mirrors the field order of ToMsg and ToString.
            iDisCrvId2 = p_pMsg.GetIntVal((int)EDerivative.F_DIS_CRV_ID2);
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue((int)EDerivative.F_CCY, sCcy);
            pMsg.SetValue((int)EDerivative.F_NOTION_AMT, dNotionAmt);
            pMsg.SetValue((int)EDerivative.F_DIS_CRV_ID, iDisCrvId);
            if (maIrAmortSchedule != null)
            {
                // One SetValue per row under F_IR_AMORT_SCHEDULE, in collection order. An empty
                // schedule produces no call, just like a null one.
                foreach (M_IrAmortSchedule item in maIrAmortSchedule)
                {
                    pMsg.SetValue((int)EDerivative.F_IR_AMORT_SCHEDULE, item.ToMsg());
                }
            }
            pMsg.SetValue((int)EDerivative.F_DIS_CRV_ID2, iDisCrvId2);
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sCcy", sCcy);
            DumpTag(sb, "dNotionAmt", dNotionAmt);
            DumpTag(sb, "iDisCrvId", iDisCrvId);
            // Two rows print as row[0] and row[1] inside the maIrAmortSchedule:[ and ] lines. A
            // null schedule prints nothing.
            if (maIrAmortSchedule != null)
            {
                sb.Append("maIrAmortSchedule:[\n");
                for (int i = 0; i < maIrAmortSchedule.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maIrAmortSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "iDisCrvId2", iDisCrvId2);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
