/*
 * Converts a lookback option to and from a CMsg numbered 3453 and dumps it as text. The option
 * holds a type string, an M_Period observation period and a nested M_OptStd. The nested option
 * sits under tag 4479, the same tag M_OptFwd uses for it.
 */
using System.Text;

namespace talvelio
{
    public class M_OptLbk : CMsgBase
    {
        public string sLbkType;
        public M_Period mObsPeriod;
        public M_OptStd mOptStd;

        public M_OptLbk()
        {
            this.m_iMsgNum = 3453;
            this.m_sMsgName = "M_OptLbk";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            // The type string is overwritten on every Load, with whatever GetStrVal returns for
            // tag 330.
            this.sLbkType = p_pMsg.GetStrVal(330);
            // Both nested objects are created fresh on every Load and replace the earlier ones. So
            // once Load passes the number check, ToMsg always writes tags 4447 and 4479.
            this.mObsPeriod = new M_Period();
            this.mObsPeriod.Load(p_pMsg.GetMsgVal(4447));
            this.mOptStd = new M_OptStd();
            this.mOptStd.Load(p_pMsg.GetMsgVal(4479));
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(330, this.sLbkType);
            // These null checks only take effect when the fields were set by hand, since Load
            // always assigns both.
            if (this.mObsPeriod != null)
                msg.SetValue(4447, this.mObsPeriod.ToMsg());
            if (this.mOptStd != null)
                msg.SetValue(4479, this.mOptStd.ToMsg());
            return msg;
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(stringBuilder, "sLbkType", (object)this.sLbkType);
            CMsgBase.DumpTag(stringBuilder, "mObsPeriod", (object)this.mObsPeriod);
            CMsgBase.DumpTag(stringBuilder, "mOptStd", (object)this.mOptStd);
            CMsgBase.DumpEnd(stringBuilder);
            return stringBuilder.ToString();
        }
    }
}
