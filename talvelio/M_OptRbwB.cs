/*
 * Maps a two-leg option variant to and from a CMsg numbered 3458, and dumps every field as text.
 * The variant has two strikes, two option rights, two weights and a type string. The first strike
 * uses tag 928, the same tag M_OptStd uses for its single strike.
 */
using System.Text;

namespace talvelio
{
    public class M_OptRbwB : CMsgBase
    {
        public double? dStrike;
        public string sOptRight1;
        public string sOptRight2;
        public double? dStrike2;
        public double? dWeight1;
        public double? dWeight2;
        public string sRbwTypeB;

        public M_OptRbwB()
        {
            this.m_iMsgNum = 3458;
            this.m_sMsgName = "M_OptRbwB";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all seven fields unchanged.
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            // All seven fields are overwritten on every Load, whatever the message holds, so
            // nothing carries over from an earlier Load.
            this.dStrike = p_pMsg.GetDblVal(928);
            this.sOptRight1 = p_pMsg.GetStrVal(953);
            this.sOptRight2 = p_pMsg.GetStrVal(954);
            this.dStrike2 = p_pMsg.GetDblVal(1045);
            this.dWeight1 = p_pMsg.GetDblVal(4481);
            this.dWeight2 = p_pMsg.GetDblVal(4482);
            this.sRbwTypeB = p_pMsg.GetStrVal(4484);
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            // All seven values reach SetValue even when null, because there are no null guards
            // here; how a null is written is left to SetValue.
            msg.SetValue(928, this.dStrike);
            msg.SetValue(953, this.sOptRight1);
            msg.SetValue(954, this.sOptRight2);
            msg.SetValue(1045, this.dStrike2);
            msg.SetValue(4481, this.dWeight1);
            msg.SetValue(4482, this.dWeight2);
            msg.SetValue(4484, this.sRbwTypeB);
            return msg;
        }

        public override string ToString()
        {
            // The dump follows the field declaration order, which also matches the tag order used
            // by Load and ToMsg, so the text lines up with the message.
            StringBuilder stringBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(stringBuilder, "dStrike", (object)this.dStrike);
            CMsgBase.DumpTag(stringBuilder, "sOptRight1", (object)this.sOptRight1);
            CMsgBase.DumpTag(stringBuilder, "sOptRight2", (object)this.sOptRight2);
            CMsgBase.DumpTag(stringBuilder, "dStrike2", (object)this.dStrike2);
            CMsgBase.DumpTag(stringBuilder, "dWeight1", (object)this.dWeight1);
            CMsgBase.DumpTag(stringBuilder, "dWeight2", (object)this.dWeight2);
            CMsgBase.DumpTag(stringBuilder, "sRbwTypeB", (object)this.sRbwTypeB);
            CMsgBase.DumpEnd(stringBuilder);
            return stringBuilder.ToString();
        }
    }
}
