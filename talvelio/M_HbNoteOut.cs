/*
 * Carries two repeated result lists for message number 4280: sensitivity entries under tag 4915
 * and note prices under tag 4916. Load rebuilds each list from its array, ToMsg passes every
 * element back under the matching tag, and ToString prints each list row by row. A list is left
 * untouched whenever its tag yields no array.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_HbNoteOut : CMsgBase
    {
        public ObservableCollection<M_HbNoteEffSens> maHbNoteEffSens;

        /// <summary>
        /// The elements are of type M_IrNotePrice, and tag 4916 carries them in both directions.
        /// </summary>
        public ObservableCollection<M_IrNotePrice> maHbNotePrice;

        #region Constructor
        public M_HbNoteOut() : base()
        {
            m_iMsgNum = 4280;
            m_sMsgName = "M_HbNoteOut";
        }
        #endregion Constructor

        #region Method
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		    // One scratch variable serves both arrays and is reassigned before each test, so each
		    // null check refers only to the tag just read.
		    ObservableCollection<CMsg> maMsg = null;

		    maMsg = p_pMsg.GetMsgArr(4915);
		    if(maMsg != null)
		    {
			    // The sensitivity list is created only when tag 4915 is present.
			    if(maHbNoteEffSens == null)
				    maHbNoteEffSens = new ObservableCollection<M_HbNoteEffSens>();
			    // Clearing before adding stops rows from an earlier Load from mixing with the new
			    // ones, while the collection instance itself is kept.
			    maHbNoteEffSens.Clear();
			    foreach(CMsg pMsg in maMsg)
			    {
				    M_HbNoteEffSens sub= new M_HbNoteEffSens();
				    sub.Load(pMsg);
				    maHbNoteEffSens.Add(sub);
			    }
		    }
		    // If tag 4916 yields no array, maHbNotePrice keeps whatever it held before, so loading
		    // into a reused object can leave earlier prices in place next to fresh sensitivities.
		    maMsg = p_pMsg.GetMsgArr(4916);
		    if(maMsg != null)
		    {
			    if(maHbNotePrice == null)
				    maHbNotePrice = new ObservableCollection<M_IrNotePrice>();
			    maHbNotePrice.Clear();
			    foreach(CMsg pMsg in maMsg)
			    {
				    M_IrNotePrice sub= new M_IrNotePrice();
				    sub.Load(pMsg);
				    maHbNotePrice.Add(sub);
			    }
		    }
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // A list is written only when it is non-null, and each element is passed under the
            // same tag in list order.
            if (maHbNoteEffSens != null)
		    {
			    foreach(M_HbNoteEffSens sub in maHbNoteEffSens)
				    pMsg.SetValue(4915, sub.ToMsg());
		    }
		    if (maHbNotePrice != null)
		    {
			    foreach(M_IrNotePrice sub in maHbNotePrice)
				    pMsg.SetValue(4916, sub.ToMsg());
		    }
		    
			
			return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sbMsg = DumpBegin(m_iMsgNum, m_sMsgName);

		    if (maHbNoteEffSens != null)
		    {
			    sbMsg.Append("maHbNoteEffSens:[\n");
			    for (int i = 0; i < maHbNoteEffSens.Count; i++)
			    {
			       sbMsg.Append(String.Format("row[{0}] ", i) + maHbNoteEffSens[i].ToString());
			    }
			    sbMsg.Append("]\n");
		    }
		    if (maHbNotePrice != null)
		    {
			    sbMsg.Append("maHbNotePrice:[\n");
			    for (int i = 0; i < maHbNotePrice.Count; i++)
			    {
			       sbMsg.Append(String.Format("row[{0}] ", i) + maHbNotePrice[i].ToString());
			    }
			    sbMsg.Append("]\n");
		    }
		    
			
            DumpEnd(sbMsg);
            return sbMsg.ToString();
        }
        #endregion Method
    } // end of public class M_HbNoteOut : CMsgBase
} // end of namespace talvelio
