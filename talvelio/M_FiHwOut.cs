/*
 * Maps message 4199: one calibration part under tag 4660 plus two row lists, price rows under 4835
 * and sensitivity rows under 4838. Load rebuilds the part and refills each list whose array is
 * present. ToMsg writes the part and every row back under the same tags, and ToString dumps the
 * part, then each list with indexed rows.
 */
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
    /// <summary>
    /// 계산응답_결과_출력(HW분석서) ID:4199
    /// interface class definition.
    /// </summary>
    public class M_FiHwOut : CMsgBase
    {

        public M_IrHwCalibParamOut mIrHwCalibParamOut = null;
        public ObservableCollection<M_FiPriceB> maFiPriceB = null;
        public ObservableCollection<M_FiEffSensC> maFiEffSensC = null;

        public M_FiHwOut()
        {
            m_iMsgNum = 4199;
            m_sMsgName = "M_FiHwOut";
        }

        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null) ) return;
            
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Reused for both arrays in turn.
            ObservableCollection<CMsg> pList = null;

            // The calibration part is replaced with a new object on each Load past the number
            // check, so it is non-null afterwards even without tag 4660.
            this.mIrHwCalibParamOut = new M_IrHwCalibParamOut();
            this.mIrHwCalibParamOut.Load(p_pMsg.GetMsgVal(4660));

            // Tag 4835 matches the one M_FiWrBdtOut uses for the same row type.
            pList = p_pMsg.GetMsgArr(4835);
            if (pList != null)
            {
                if (this.maFiPriceB == null)
                {
                    this.maFiPriceB = new ObservableCollection<M_FiPriceB>();
                }
                // An existing collection is cleared and refilled in place, so references held by
                // observers stay valid. ObservableCollection raises a reset for the clear and one
                // add event per row.
                this.maFiPriceB.Clear();
                
                foreach (CMsg msg in pList)
                {
                    // Each row gets its own M_FiPriceB, which reads its scalar fields and its own
                    // nested list from the sub-message.
                    M_FiPriceB model = new M_FiPriceB();
                    model.Load(msg);
                    this.maFiPriceB.Add(model);
                }
            }

            // The sensitivity rows are added in message order. A missing 4838 array leaves
            // maFiEffSensC unchanged, possibly null.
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
        }


        /// <summary>
        /// Rebuilds the message in the order Load reads it: the part first, then price rows, then
        /// sensitivity rows.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            if ((this.mIrHwCalibParamOut != null) )
                msg.SetValue(4660, this.mIrHwCalibParamOut.ToMsg());

            // Each row is written with a separate SetValue call under tag 4835, the tag Load reads
            // back as an array; a null list contributes nothing.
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

            return msg;
        }


        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(builder, "mIrHwCalibParamOut", this.mIrHwCalibParamOut);
            // A null list is omitted from the dump, while an empty one still prints its name and
            // brackets, which tells the two cases apart.
            if (this.maFiPriceB != null)
            {
                builder.Append("maFiPriceB:[\n");
                for (int i=0; i<this.maFiPriceB.Count; i++)
                {
                    // Rows are numbered from zero, so a two-row list prints "row[0] " and "row[1]
                    // " before each row's own dump.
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
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
