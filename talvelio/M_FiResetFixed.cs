/*
 * Message 4538 combines a sales part, a coupon part and two row lists: M_FiResetCpnSchedule rows
 * under tag 5164 and M_FiResetFixedMon rows under tag 5166. Load rebuilds the single parts as new
 * objects but refills the lists in place, so a view bound to a list keeps its reference and sees
 * the change through ObservableCollection notifications. ToMsg writes each list row by row under
 * one tag, and ToString prints each list as numbered rows.
 */
using System.Windows;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_FiResetFixed : CMsgBase
    {
        public M_FiSales mFiSales;
        public ObservableCollection<M_FiResetCpnSchedule> maFiResetCpnSchedule;
        public M_FiResetFixedCpn mFiResetFixedCpn;
        public ObservableCollection<M_FiResetFixedMon> maFiResetFixedMon;
        public M_FiResetFixed()
        {
            m_iMsgNum = 4538;
            m_sMsgName = "M_FiResetFixed";
        }

        /// <summary>
        /// A null message is ignored.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mFiSales = new M_FiSales();
            mFiSales.Load(p_pMsg.GetMsgVal(4770));
            ObservableCollection<CMsg> vFiResetCpnSchedule;
            vFiResetCpnSchedule = p_pMsg.GetMsgArr(5164);
            // When GetMsgArr yields null the old schedule list is kept as is, so rows from an
            // earlier Load survive a message without this array.
            if(vFiResetCpnSchedule != null)
            {
                // The list is created only once and then cleared and refilled, so its reference
                // stays the same across loads; Clear raises one reset notification, then each Add
                // raises its own.
                if(maFiResetCpnSchedule == null) maFiResetCpnSchedule = new ObservableCollection<M_FiResetCpnSchedule>();
                maFiResetCpnSchedule.Clear();
                foreach(CMsg msg in vFiResetCpnSchedule)
                {
                    M_FiResetCpnSchedule rec = new M_FiResetCpnSchedule();
                    // Each row's Load checks that row against number 4535 and leaves the new row
                    // empty if the row message is null.
                    rec.Load(msg);
                    maFiResetCpnSchedule.Add(rec);
                }
            }
            mFiResetFixedCpn = new M_FiResetFixedCpn();
            mFiResetFixedCpn.Load(p_pMsg.GetMsgVal(5165));
            ObservableCollection<CMsg> vFiResetFixedMon;
            vFiResetFixedMon = p_pMsg.GetMsgArr(5166);
            if(vFiResetFixedMon != null)
            {
                if(maFiResetFixedMon == null) maFiResetFixedMon = new ObservableCollection<M_FiResetFixedMon>();
                maFiResetFixedMon.Clear();
                foreach(CMsg msg in vFiResetFixedMon)
                {
                    M_FiResetFixedMon rec = new M_FiResetFixedMon();
                    rec.Load(msg);
                    maFiResetFixedMon.Add(rec);
                }
            }
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg;
            pMsg = new CMsg(m_iMsgNum);
            if(this.mFiSales != null)
            {
                pMsg.SetValue(4770, this.mFiSales.ToMsg());
            }
            if(maFiResetCpnSchedule != null)
            {
                // One SetValue per row, all under tag 5164 and in list order; an empty list makes
                // no call, the same as a null one.
                foreach (M_FiResetCpnSchedule rec in maFiResetCpnSchedule)
                {
                    pMsg.SetValue(5164, rec.ToMsg());
                }
            }
            if(this.mFiResetFixedCpn != null)
            {
                pMsg.SetValue(5165, this.mFiResetFixedCpn.ToMsg());
            }
            if(maFiResetFixedMon != null)
            {
                foreach (M_FiResetFixedMon rec in maFiResetFixedMon)
                {
                    pMsg.SetValue(5166, rec.ToMsg());
                }
            }
            return pMsg;
        }

		public override string ToString()
		{
			StringBuilder s;
			s = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(s, "mFiSales", this.mFiSales);
			if(maFiResetCpnSchedule != null)
			{
			  s.Append("maFiResetCpnSchedule:[\n");
			  for (int i3=0; i3<maFiResetCpnSchedule.Count; i3++)
			  {
			    // Rows are labelled by index, so two rows print as row[0] then row[1], each
			    // followed by the row's own dump; a null list prints nothing, and an empty one
			    // prints only the header and the closing bracket.
			    s.Append(string.Format("row[{0}] ", i3) +maFiResetCpnSchedule[i3].ToString());
			  }
			  s.Append("]\n");}
			DumpTag(s, "mFiResetFixedCpn", this.mFiResetFixedCpn);
			if(maFiResetFixedMon != null)
			{
			  s.Append("maFiResetFixedMon:[\n");
			  for (int i3=0; i3<maFiResetFixedMon.Count; i3++)
			  {
			    s.Append(string.Format("row[{0}] ", i3) +maFiResetFixedMon[i3].ToString());
			  }
			  s.Append("]\n");}
			DumpEnd(s);
			return s.ToString();
		}
    }
}
