/*
 * Maps message 4202 to six optional price and yield numbers plus a list of M_FiCF rows. Load
 * overwrites the numbers from fields 825–829 and 1790, and rebuilds the list from repeated field
 * 4840 only when that field is present. ToMsg writes all six numbers, null or not, then one 4840
 * entry per row. The list instance is reused across loads, so observers of the collection see a
 * reset followed by one add per row.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_FiPrice : CMsgBase
    {
        public double? dDirtyPrice = null;
        public double? dCleanPrice = null;
        public double? dAccrInterest = null;
        public double? dSwapRate = null;
        public double? dIrr = null;
        public double? dYTM = null;
        public ObservableCollection<M_FiCF> maFiCF;

        public M_FiPrice()
        {
            m_iMsgNum = 4202;
            m_sMsgName = "M_FiPrice";

        }

        /// <summary>
        /// Ignores a null message. The six numbers are always overwritten and may come back null.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> lpMsgArr = null;
            dDirtyPrice = p_pMsg.GetDblVal(825);
            dCleanPrice = p_pMsg.GetDblVal(826);
            dAccrInterest = p_pMsg.GetDblVal(827);
            dSwapRate = p_pMsg.GetDblVal(828);
            dIrr = p_pMsg.GetDblVal(829);
            dYTM = p_pMsg.GetDblVal(1790);
            // A null array leaves maFiCF as it was, so a message without cash flows keeps the old
            // rows next to the newly loaded prices.
            lpMsgArr = p_pMsg.GetMsgArr(4840);
            if (lpMsgArr != null)
            {
                if (maFiCF == null)
                {
                    maFiCF = new ObservableCollection<M_FiCF>();
                }
                maFiCF.Clear();

                foreach (CMsg lpMsg in lpMsgArr)
                {
                    M_FiCF lpElem = new M_FiCF();
                    lpElem.Load(lpMsg);
                    maFiCF.Add(lpElem);
                }
            }

        }

        public override CMsg ToMsg()
        {
            var lpMsg = new CMsg(m_iMsgNum);
            lpMsg.SetValue(825, dDirtyPrice);
            lpMsg.SetValue(826, dCleanPrice);
            lpMsg.SetValue(827, dAccrInterest);
            lpMsg.SetValue(828, dSwapRate);
            lpMsg.SetValue(829, dIrr);
            lpMsg.SetValue(1790, dYTM);
            if (maFiCF != null)
            {
                // One SetValue per row under 4840, in list order; with three rows, 4840 is set
                // three times.
                foreach (M_FiCF lpElem in maFiCF)
                {
                    lpMsg.SetValue(4840, lpElem.ToMsg());
                }
            }

            return lpMsg;
        }

        public override string ToString()
        {
            StringBuilder lpBuilder = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(lpBuilder, "dDirtyPrice", dDirtyPrice);
            DumpTag(lpBuilder, "dCleanPrice", dCleanPrice);
            DumpTag(lpBuilder, "dAccrInterest", dAccrInterest);
            DumpTag(lpBuilder, "dSwapRate", dSwapRate);
            DumpTag(lpBuilder, "dIrr", dIrr);
            DumpTag(lpBuilder, "dYTM", dYTM);
            if (maFiCF != null)
            {
                lpBuilder.Append("maFiCF:[\n");
                // Rows are numbered from 0, so two rows print as row[0] and row[1] between the
                // brackets.
                for (int i = 0; i < maFiCF.Count; i++)
                {
                    lpBuilder.Append("row[" + i + "] " + maFiCF[i].ToString());
                }
                lpBuilder.Append("]\n");
            }

            DumpEnd(lpBuilder);
            return lpBuilder.ToString();
        }

    }

}
