/*
 * Converts message number 3704 between a CMsg and two public lists, and renders it as text. The
 * lists are M_IrNoteEffSens rows under tag 4671 and M_IrNotePrice rows under 4673. The class has
 * no scalar fields. Each row converts itself through its own Load and ToMsg. Both lists are
 * handled in the order 4671, then 4673, in all three methods.
 */
namespace talvelio
{
    #region using directives
    using System.Text;
    using System.Collections.ObjectModel;
    #endregion

    public class M_IrNoteBdtOut : CMsgBase
    {
        #region Constructor
        public M_IrNoteBdtOut()
        {
            m_iMsgNum = 3704;
            m_sMsgName = "M_IrNoteBdtOut";
        }
        #endregion

        #region Public Methods
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns at once, so both lists keep their contents.
            if (null == p_pMsg) { return; }

            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> vObjs = null;

            // Since there are only lists, a message carrying neither tag leaves this object
            // unchanged apart from the number check. A present tag clears and refills the existing
            // collection in message order.
            vObjs = p_pMsg.GetMsgArr(4671);
            if (null != vObjs)
            {
                if (null == maIrNoteEffSens) maIrNoteEffSens = new ObservableCollection<M_IrNoteEffSens>();
                maIrNoteEffSens.Clear();
                foreach (CMsg vMsg in vObjs)
                {
                    M_IrNoteEffSens vMsgObj = new M_IrNoteEffSens();
                    vMsgObj.Load(vMsg);
                    maIrNoteEffSens.Add(vMsgObj);
                }
            }

            // The second list is read independently, so a message with only 4673 updates prices
            // while keeping the sensitivity rows.
            vObjs = p_pMsg.GetMsgArr(4673);
            if (null != vObjs)
            {
                if (null == maIrNotePrice) maIrNotePrice = new ObservableCollection<M_IrNotePrice>();
                maIrNotePrice.Clear();
                foreach (CMsg vMsg in vObjs)
                {
                    M_IrNotePrice vMsgObj = new M_IrNotePrice();
                    vMsgObj.Load(vMsg);
                    maIrNotePrice.Add(vMsgObj);
                }
            }
        }

        public override CMsg ToMsg()
        {
            // If both lists are null or empty, the result carries only the message number and no
            // tags.
            CMsg vMsg = new CMsg(this.m_iMsgNum);

            // Each row becomes one nested message under 4671, in list order.
            if (null != maIrNoteEffSens)
            {
                foreach (M_IrNoteEffSens o in maIrNoteEffSens)
                {
                    vMsg.SetValue(4671, o.ToMsg());
                }
            }

            if (null != maIrNotePrice)
            {
                foreach (M_IrNotePrice o in maIrNotePrice)
                {
                    vMsg.SetValue(4673, o.ToMsg());
                }
            }

            return vMsg;
        }

        public override string ToString()
        {
            StringBuilder vSb = DumpBegin(m_iMsgNum, m_sMsgName);

            // A null list is left out of the dump. An empty one prints its header and closing
            // bracket only.
            if (null != maIrNoteEffSens)
            {
                vSb.Append("maIrNoteEffSens:[\n");
                for (int i = 0; i < maIrNoteEffSens.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maIrNoteEffSens[i].ToString());
                }
                vSb.Append("]\n");
            }
            if (null != maIrNotePrice)
            {
                // Rows print with a zero-based "row[i] " prefix, for example "row[0] " for the
                // first price row.
                vSb.Append("maIrNotePrice:[\n");
                for (int i = 0; i < maIrNotePrice.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maIrNotePrice[i].ToString());
                }
                vSb.Append("]\n");
            }

            DumpEnd(vSb);
            return vSb.ToString();
        }
        #endregion

        #region Field Declaration
        public ObservableCollection<M_IrNoteEffSens> maIrNoteEffSens;
        public ObservableCollection<M_IrNotePrice> maIrNotePrice;
        #endregion
    }
}
