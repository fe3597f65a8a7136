/*
 * Maps message 4212: price rows under tag 4835 and sensitivity rows under 4838 (the same tags and
 * row types M_FiHwOut uses), plus one nested part under 5025. Load refills each list whose array
 * is present and rebuilds the part. ToMsg writes the rows and the non-null part back under the
 * same tags, and ToString dumps both lists and then the part.
 */
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
    /// <summary>
    /// 계산응답_결과_출력WrBdt ID:4212
    /// interface class definition.
    /// </summary>
    public class M_FiWrBdtOut : CMsgBase
    {

        public ObservableCollection<M_FiPriceB> maFiPriceB = null;
        public ObservableCollection<M_FiEffSensC> maFiEffSensC = null;
        public M_FiWrPrice mFiWrPrice = null;

        public M_FiWrBdtOut()
        {
            m_iMsgNum = 4212;
            m_sMsgName = "M_FiWrBdtOut";
        }

        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null) ) return;
            
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Reused for the 4835 array and then the 4838 array.
            ObservableCollection<CMsg> pList = null;

            // A missing array leaves the collection as it was.
            pList = p_pMsg.GetMsgArr(4835);
            if (pList != null)
            {
                if (this.maFiPriceB == null)
                {
                    this.maFiPriceB = new ObservableCollection<M_FiPriceB>();
                }
                // Clearing the existing collection instead of making a new one keeps the same
                // instance, so observers of its change events see a reset followed by one add per
                // row.
                this.maFiPriceB.Clear();
                
                foreach (CMsg msg in pList)
                {
                    M_FiPriceB model = new M_FiPriceB();
                    model.Load(msg);
                    this.maFiPriceB.Add(model);
                }
            }

            // Sensitivity rows are refilled the same way, in message order.
            pList = p_pMsg.GetMsgArr(4838);
            if (pList != null)
            {
                if (this.maFiEffSensC == null)
                {
                    this.maFiEffSensC = new ObservableCollection<M_FiEffSensC>();
                }
                this.maFiEffSensC.Clear();
                
                foreach (CMsg msg in pList)
                {
                    M_FiEffSensC model = new M_FiEffSensC();
                    model.Load(msg);
                    this.maFiEffSensC.Add(model);
                }
            }

            // The part is read last and replaced with a new object on each Load past the number
            // check, so afterwards it is non-null even if tag 5025 is absent.
            this.mFiWrPrice = new M_FiWrPrice();
            this.mFiWrPrice.Load(p_pMsg.GetMsgVal(5025));
        }


        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            // Each row is written through its own SetValue call under the tag Load reads back with
            // GetMsgArr; a null list adds nothing.
            if (this.maFiPriceB != null)
            {
                foreach (M_FiPriceB model in this.maFiPriceB)
                {
                    msg.SetValue(4835, model.ToMsg());
                }
            }

            if (this.maFiEffSensC != null)
            {
                foreach (M_FiEffSensC model in this.maFiEffSensC)
                {
                    msg.SetValue(4838, model.ToMsg());
                }
            }
            // Only a non-null part is written.
            if ((this.mFiWrPrice != null) )
                msg.SetValue(5025, this.mFiWrPrice.ToMsg());

            return msg;
        }


        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            // A null list leaves no trace in the dump, while an empty list still prints its name
            // with empty brackets.
            if (this.maFiPriceB != null)
            {
                builder.Append("maFiPriceB:[\n");
                for (int i=0; i<this.maFiPriceB.Count; i++)
                {
                    // Rows are indexed from zero, for example "row[0] " and "row[1] " for two
                    // rows, each followed by that row's own dump.
                    builder.Append(string.Format("row[{0}] ", i) + this.maFiPriceB[i].ToString());
                }
                builder.Append("]\n");
            }
            if (this.maFiEffSensC != null)
            {
                builder.Append("maFiEffSensC:[\n");
                for (int i=0; i<this.maFiEffSensC.Count; i++)
                {
                    builder.Append(string.Format("row[{0}] ", i) + this.maFiEffSensC[i].ToString());
                }
                builder.Append("]\n");
            }
            DumpTag(builder, "mFiWrPrice", this.mFiWrPrice);
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
