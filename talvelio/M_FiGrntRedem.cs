/*
 * Maps message 4193: four scalar fields, a list of rows under tag 4833 and one more string under
 * 4849. Load reads fields in ascending tag order and refills the row list. ToMsg writes everything
 * back under the same tags, and ToString dumps fields and rows in that same order.
 */
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
    /// <summary>
    /// 계산응답_이자율_보장상환 ID:4193
    /// interface class definition.
    /// </summary>
    public class M_FiGrntRedem : CMsgBase
    {

        public double? dGrntYield = null;
        public string sDayCntConv = null;
        public string sFreq = null;
        public string sInterestType = null;
        public ObservableCollection<M_GrntAmtList> maGrntAmtList = null;
        public string sGrntCalcType = null;

        public M_FiGrntRedem()
        {
            m_iMsgNum = 4193;
            m_sMsgName = "M_FiGrntRedem";
        }

        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null) ) return;
            
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Holds the array of row sub-messages read under tag 4833.
            ObservableCollection<CMsg> pList = null;

            this.sDayCntConv = p_pMsg.GetStrVal(200);
            this.sFreq = p_pMsg.GetStrVal(253);
            this.dGrntYield = p_pMsg.GetDblVal(1759);
            this.sInterestType = p_pMsg.GetStrVal(1760);
            // When the array is absent, the list keeps its previous rows or stays null.
            pList = p_pMsg.GetMsgArr(4833);
            if (pList != null)
            {
                if (this.maGrntAmtList == null)
                {
                    this.maGrntAmtList = new ObservableCollection<M_GrntAmtList>();
                }
                // The existing collection is cleared and refilled rather than replaced, so anyone
                // holding a reference to it or watching its change events sees the new rows.
                this.maGrntAmtList.Clear();
                
                foreach (CMsg msg in pList)
                {
                    M_GrntAmtList model = new M_GrntAmtList();
                    model.Load(msg);
                    this.maGrntAmtList.Add(model);
                }
            }
            this.sGrntCalcType = p_pMsg.GetStrVal(4849);
        }


        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            // Scalars are passed to SetValue even when null, in the same tag order Load uses.
            msg.SetValue(200, this.sDayCntConv);
            msg.SetValue(253, this.sFreq);
            msg.SetValue(1759, this.dGrntYield);
            msg.SetValue(1760, this.sInterestType);

            // Each row is written with its own SetValue call under tag 4833, the tag Load reads as
            // an array with GetMsgArr; a null list writes no rows.
            if (this.maGrntAmtList != null)
            {
                foreach (M_GrntAmtList model in this.maGrntAmtList)
                {
                    msg.SetValue(4833, model.ToMsg());
                }
            }
            msg.SetValue(4849, this.sGrntCalcType);

            return msg;
        }


        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(builder, "sDayCntConv", this.sDayCntConv);
            DumpTag(builder, "sFreq", this.sFreq);
            DumpTag(builder, "dGrntYield", this.dGrntYield);
            DumpTag(builder, "sInterestType", this.sInterestType);
            // A null list is left out of the dump entirely, while an empty list prints just its
            // name and the opening and closing brackets.
            if (this.maGrntAmtList != null)
            {
                builder.Append("maGrntAmtList:[\n");
                for (int i=0; i<this.maGrntAmtList.Count; i++)
                {
                    // Each row starts with its index, such as "row[0] " then "row[1] " for a
                    // two-row list.
                    builder.Append(string.Format("row[{0}] ", i) + this.maGrntAmtList[i].ToString());
                }
                builder.Append("]\n");
            }
            DumpTag(builder, "sGrntCalcType", this.sGrntCalcType);
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
