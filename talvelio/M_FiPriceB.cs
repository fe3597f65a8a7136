/*
 * Holds message 4203, one price row: eight nullable numeric results, a price-type string and a
 * nested list under tag 4840. Load reads the scalars in ascending tag order and refills the list.
 * ToMsg writes the same tags back in the same order, and ToString dumps them likewise. M_FiHwOut
 * and M_FiWrBdtOut load lists of these rows from their tag-4835 arrays.
 */
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
    /// <summary>
    /// 계산응답_이자율_가격B ID:4203
    /// interface class definition.
    /// </summary>
    public class M_FiPriceB : CMsgBase
    {

        /// <summary>
        /// The numeric fields are nullable, so each can hold null as distinct from zero; ToMsg
        /// passes them to SetValue either way.
        /// </summary>
        public double? dDirtyPrice = null;
        public double? dCleanPrice = null;
        public double? dAccrInterest = null;
        public double? dSwapRate = null;
        public double? dIrr = null;
        public double? dYTM = null;
        public double? dYTC = null;
        public double? dYTP = null;
        public string sPriceType = null;
        public ObservableCollection<M_FiCF> maFiCF = null;

        public M_FiPriceB()
        {
            m_iMsgNum = 4203;
            m_sMsgName = "M_FiPriceB";
        }

        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null) ) return;
            
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Holds the array of nested sub-messages read under tag 4840.
            ObservableCollection<CMsg> pList = null;

            // Fields are read by tag number, not in declaration order, with the price type first
            // at 778.
            this.sPriceType = p_pMsg.GetStrVal(778);
            this.dDirtyPrice = p_pMsg.GetDblVal(825);
            this.dCleanPrice = p_pMsg.GetDblVal(826);
            this.dAccrInterest = p_pMsg.GetDblVal(827);
            this.dSwapRate = p_pMsg.GetDblVal(828);
            this.dIrr = p_pMsg.GetDblVal(829);
            this.dYTM = p_pMsg.GetDblVal(1790);
            this.dYTC = p_pMsg.GetDblVal(1791);
            this.dYTP = p_pMsg.GetDblVal(1792);
            // A missing 4840 array leaves maFiCF as it was, with its old rows or null.
            pList = p_pMsg.GetMsgArr(4840);
            if (pList != null)
            {
                if (this.maFiCF == null)
                {
                    this.maFiCF = new ObservableCollection<M_FiCF>();
                }
                // The collection is cleared and refilled in place, keeping the same instance for
                // anyone bound to it.
                this.maFiCF.Clear();
                
                foreach (CMsg msg in pList)
                {
                    M_FiCF model = new M_FiCF();
                    model.Load(msg);
                    this.maFiCF.Add(model);
                }
            }
        }


        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            // Every scalar is written unconditionally, null or not, in the same tag order Load
            // uses.
            msg.SetValue(778, this.sPriceType);
            msg.SetValue(825, this.dDirtyPrice);
            msg.SetValue(826, this.dCleanPrice);
            msg.SetValue(827, this.dAccrInterest);
            msg.SetValue(828, this.dSwapRate);
            msg.SetValue(829, this.dIrr);
            msg.SetValue(1790, this.dYTM);
            msg.SetValue(1791, this.dYTC);
            msg.SetValue(1792, this.dYTP);

            // Each nested row goes out in its own SetValue call under tag 4840, the tag Load reads
            // as an array.
            if (this.maFiCF != null)
            {
                foreach (M_FiCF model in this.maFiCF)
                {
                    msg.SetValue(4840, model.ToMsg());
                }
            }

            return msg;
        }


        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(builder, "sPriceType", this.sPriceType);
            DumpTag(builder, "dDirtyPrice", this.dDirtyPrice);
            DumpTag(builder, "dCleanPrice", this.dCleanPrice);
            DumpTag(builder, "dAccrInterest", this.dAccrInterest);
            DumpTag(builder, "dSwapRate", this.dSwapRate);
            DumpTag(builder, "dIrr", this.dIrr);
            DumpTag(builder, "dYTM", this.dYTM);
            DumpTag(builder, "dYTC", this.dYTC);
            DumpTag(builder, "dYTP", this.dYTP);
            // A null list is skipped, while an empty list still prints "maFiCF:[" and "]".
            if (this.maFiCF != null)
            {
                builder.Append("maFiCF:[\n");
                for (int i=0; i<this.maFiCF.Count; i++)
                {
                    builder.Append(string.Format("row[{0}] ", i) + this.maFiCF[i].ToString());
                }
                builder.Append("]\n");
            }
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
