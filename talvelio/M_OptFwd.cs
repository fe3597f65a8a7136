/*
 * Converts a forward-start option, a start date plus a nested M_OptStd, to and from a CMsg
 * numbered 3440, and dumps both fields as text.
 */
using System.Text;

namespace talvelio
{
    public class M_OptFwd : CMsgBase
    {
        public string nFwdStartDate;
        public M_OptStd mOptStd;

        public M_OptFwd()
        {
            this.m_iMsgNum = 3440;
            this.m_sMsgName = "M_OptFwd";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            // The date is read with GetDateVal but kept as a string, and ToMsg passes that string
            // straight back to SetValue.
            this.nFwdStartDate = p_pMsg.GetDateVal(939);
            // A new M_OptStd replaces the old one on every Load; if the nested message is null,
            // its Load returns at once, so the field holds an M_OptStd with null fields, and ToMsg
            // still writes it under 4479.
            this.mOptStd = new M_OptStd();
            this.mOptStd.Load(p_pMsg.GetMsgVal(4479));
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(939, this.nFwdStartDate);
            // This guard only matters for an object filled by hand, because Load never leaves the
            // field null.
            if (this.mOptStd != null)
                msg.SetValue(4479, this.mOptStd.ToMsg());
            return msg;
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(stringBuilder, "nFwdStartDate", (object)this.nFwdStartDate);
            CMsgBase.DumpTag(stringBuilder, "mOptStd", (object)this.mOptStd);
            CMsgBase.DumpEnd(stringBuilder);
            return stringBuilder.ToString();
        }
    }
}
