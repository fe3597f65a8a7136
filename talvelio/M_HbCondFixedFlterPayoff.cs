/*
 * Carries message 4228: a day count convention plus a list of conditional fixed filter coupons,
 * each held in its own sub-message. Load rebuilds the coupon list from array key 4868 inside the
 * same collection instance. ToMsg writes each coupon back under that key in list order, and
 * ToString prints the list with row indexes.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_HbCondFixedFlterPayoff : CMsgBase
    {
        public String sDayCntConv = null;                       /* 일수계산조건 */
        public ObservableCollection<M_HbCondFixedFlterCpn> maHbCondFixedFlterCpn;               /* HbConditionalFixedFilterCoupon */

        public M_HbCondFixedFlterPayoff()
        {
            m_iMsgNum = 4228;
            m_sMsgName = "M_HbCondFixedFlterPayoff";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // A single local receives the coupon array, which GetMsgArr may return as null.
            ObservableCollection<CMsg> pMsgArr = null;
            sDayCntConv = p_pMsg.GetStrVal(200);
            pMsgArr = p_pMsg.GetMsgArr(4868);
            if (pMsgArr != null)
            {
                // The coupon list is created only when null.
                if (maHbCondFixedFlterCpn == null)
                    maHbCondFixedFlterCpn = new ObservableCollection<M_HbCondFixedFlterCpn>();
                // Clearing and refilling keeps the existing ObservableCollection, so anything
                // bound to it receives Reset and Add notifications instead of losing its
                // reference. When key 4868 is absent, the old coupons stay.
                maHbCondFixedFlterCpn.Clear();
                foreach (CMsg pMember in pMsgArr)
                {
                    M_HbCondFixedFlterCpn member = new M_HbCondFixedFlterCpn();
                    member.Load(pMember);
                    maHbCondFixedFlterCpn.Add(member);
                }
            }
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(200, sDayCntConv);
            if (maHbCondFixedFlterCpn != null)
            {
                foreach (M_HbCondFixedFlterCpn member in maHbCondFixedFlterCpn)
                {
                    // Every coupon is set under the same key 4868, in list order. A null list
                    // writes no coupon entries at all.
                    pMsg.SetValue(4868, member.ToMsg());
                }
            }
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pSb, "sDayCntConv", sDayCntConv);
            if (maHbCondFixedFlterCpn != null)
            {
                // A null list is omitted from the dump, while an empty list prints as the name
                // with an empty bracket pair.
                pSb.Append("maHbCondFixedFlterCpn:[\n");
                for (int i = 0; i < maHbCondFixedFlterCpn.Count; i++)
                    pSb.Append(String.Format("row[{0}] ", i) +maHbCondFixedFlterCpn[i].ToString());
                pSb.Append("]\n");
            }
            DumpEnd(pSb);
            return pSb.ToString();
        }
    } /* end of class M_HbCondFixedFlterPayoff */
} /* end of namespace */
