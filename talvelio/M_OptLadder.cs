/*
 * Converts message 3443 to and from the string sLadderType, the list of doubles daRungPrices and a
 * nested M_OptStd, reading and writing tags 325, 941 and 4479 in that order.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_OptLadder : CMsgBase
    {
        public string sLadderType;
        public System.Collections.ObjectModel.ObservableCollection<double> daRungPrices;
        public M_OptStd mOptStd;
        public M_OptLadder()
        {
            m_iMsgNum = 3443;
            m_sMsgName = "M_OptLadder";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            sLadderType = p_pMsg.GetStrVal(325);
            // The field is replaced by whatever collection GetDblArr returns rather than being
            // cleared and refilled in place.
            daRungPrices = p_pMsg.GetDblArr(941);
            mOptStd = new M_OptStd();
            mOptStd.Load(p_pMsg.GetMsgVal(4479));
        }
        public override CMsg ToMsg()
        {
            CMsg o = new CMsg(m_iMsgNum);
            o.SetValue(325, sLadderType);
            // Each price is wrapped in Nullable<double> so the call binds to the same SetValue
            // overload used for nullable scalars; one call per price goes out under tag 941 in
            // list order.
            if (daRungPrices != null) { foreach (double d in daRungPrices) { Nullable<double> nd = d; o.SetValue(941, nd); } }
            if (mOptStd != null)
            {
                o.SetValue(4479, mOptStd.ToMsg());
            }
            return o;
        }
        public override string ToString()
        {
            StringBuilder s;
            s = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(s, "sLadderType", sLadderType);
            DumpTag(s, "daRungPrices", daRungPrices);
            DumpTag(s, "mOptStd", mOptStd);
            DumpEnd(s);
            return s.ToString();
        }
    }
}
