/*
 * Maps one message numbered 4180 to and from typed fields. Load reads three scalar tags, five
 * nested messages and one repeated tag from a CMsg. ToMsg builds a new CMsg under the same tags,
 * and ToString prints the fields in the same order. Each nested member has its own Load and ToMsg,
 * so reading and writing recurse through the nested objects.
 */
using System.Text;

namespace talvelio
{
    public class M_FiFixedGrace : CMsgBase
    {
    	public string nGraceEndDate;
    	public string sGracePayTmPt;
    	public string sGraceCpnType;
    	public M_FiSales     mFiSales;
    	/// <summary>
    	/// Holds the rows read from the repeated tag 4818. Load reuses this one collection
    	/// instance, clearing and refilling it, so anything that holds a reference to it sees the
    	/// new rows.
    	/// </summary>
    	public System.Collections.ObjectModel.ObservableCollection<M_FiCpnSchedule> maFiCpnSchedule;
    	public M_FiSimpleCpn mFiSimpleCpn;
    	public M_FiCompoundCpn mFiCompoundCpn;
    	public M_FiFixedCpn mFiFixedCpn;
    	public M_FiCpnSchedule mFiCpnSchedule2;
        public M_FiFixedGrace()
        {
            m_iMsgNum = 4180;
            m_sMsgName = "M_FiFixedGrace";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field untouched, including values from an earlier Load.
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());   // !!!아주 중요함!!!

            System.Collections.ObjectModel.ObservableCollection<CMsg> pArray = null;
            nGraceEndDate = p_pMsg.GetDateVal(279);
            sGracePayTmPt = p_pMsg.GetStrVal(280);
            sGraceCpnType = p_pMsg.GetStrVal(4764);
            // Each nested member is replaced by a fresh instance before its Load runs. After any
            // non-null Load these members are therefore never null, even when their tag was
            // absent.
            mFiSales = new M_FiSales();
            mFiSales.Load(p_pMsg.GetMsgVal(4770));
            pArray = p_pMsg.GetMsgArr(4818);
            // With no array under tag 4818 the collection is not cleared, so rows from an earlier
            // Load stay in place.
            if (pArray != null)
            {
                if (maFiCpnSchedule == null)
                    maFiCpnSchedule = new System.Collections.ObjectModel.ObservableCollection<M_FiCpnSchedule>();
                maFiCpnSchedule.Clear();
                foreach (CMsg pChild in pArray)
                {
                    M_FiCpnSchedule item = new M_FiCpnSchedule();
                    item.Load(pChild);
                    maFiCpnSchedule.Add(item);
                }
            }
            mFiSimpleCpn = new M_FiSimpleCpn();
            mFiSimpleCpn.Load(p_pMsg.GetMsgVal(4820));
            mFiCompoundCpn = new M_FiCompoundCpn();
            mFiCompoundCpn.Load(p_pMsg.GetMsgVal(4821));
            mFiFixedCpn = new M_FiFixedCpn();
            mFiFixedCpn.Load(p_pMsg.GetMsgVal(4822));
            mFiCpnSchedule2 = new M_FiCpnSchedule();
            mFiCpnSchedule2.Load(p_pMsg.GetMsgVal(4945));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(279, nGraceEndDate);
            pMsg.SetValue(280, sGracePayTmPt);
            pMsg.SetValue(4764, sGraceCpnType);
            // Because Load always assigns these members, a null here can only come from a member
            // that was never loaded or that a caller set to null.
            if (mFiSales != null)
                pMsg.SetValue(4770, mFiSales.ToMsg());
            if (maFiCpnSchedule != null)
            {
                // Every row is written under tag 4818, the same tag that Load reads back as an
                // array. A null row makes item.ToMsg() throw NullReferenceException.
                foreach (M_FiCpnSchedule item in maFiCpnSchedule)
                {
                    pMsg.SetValue(4818, item.ToMsg());
                }
            }
            if (mFiSimpleCpn != null)
                pMsg.SetValue(4820, mFiSimpleCpn.ToMsg());
            if (mFiCompoundCpn != null)
                pMsg.SetValue(4821, mFiCompoundCpn.ToMsg());
            if (mFiFixedCpn != null)
                pMsg.SetValue(4822, mFiFixedCpn.ToMsg());
            if (mFiCpnSchedule2 != null)
                pMsg.SetValue(4945, mFiCpnSchedule2.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
        	StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        	DumpTag(sb, "nGraceEndDate", nGraceEndDate);
        	DumpTag(sb, "sGracePayTmPt", sGracePayTmPt);
        	DumpTag(sb, "sGraceCpnType", sGraceCpnType);
        	DumpTag(sb, "mFiSales", mFiSales);
			
			// A null collection prints nothing, and an empty one prints only the
			// "maFiCpnSchedule:[" and "]" lines. Two rows print "row[0] " and "row[1] ", each
			// followed by that row's own text.
			if (maFiCpnSchedule != null)
			{
				sb.Append("maFiCpnSchedule:[\n");
				for (int i = 0; i < maFiCpnSchedule.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ", i) + maFiCpnSchedule[i].ToString());
				}
				sb.Append("]\n");
			}
			
        	DumpTag(sb, "mFiSimpleCpn", mFiSimpleCpn);
        	DumpTag(sb, "mFiCompoundCpn", mFiCompoundCpn);
        	DumpTag(sb, "mFiFixedCpn", mFiFixedCpn);
        	DumpTag(sb, "mFiCpnSchedule2", mFiCpnSchedule2);
        	DumpEnd(sb);
        	return sb.ToString();        	
        }
    }
}
