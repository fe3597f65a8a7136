/*
 * Converts message number 3925 to and from five nested sub-messages held in public fields. Load
 * reads each sub-message under its numeric tag and gives it to a newly made child object. ToMsg
 * writes the same tags back into a new CMsg, and ToString dumps the fields in that order. The
 * constructor must run first, because it sets the number that both directions rely on.
 */
using System.Text;

using System.IO.Compression;


namespace talvelio
{
    public class M_IrSwapHighFlterHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHighest mIrHighest;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVanillaB mIrVanillaB;

        public M_IrSwapHighFlterHwMc()
            : base()
        {
            // Load checks incoming messages against this value, and ToMsg stamps it on the CMsg it
            // creates, so changing it changes both what this class accepts and what it emits.
            m_iMsgNum = 3925;
            m_sMsgName = "M_IrSwapHighFlterHwMc";
        }
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was, so values from an earlier Load survive.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each field is replaced by a new child before that child's Load runs, so once Load
            // completes none of the five fields is null, whatever the message held.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrHighest = new M_IrHighest();
            mIrHighest.Load(p_pMsg.GetMsgVal(4655));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Null fields are skipped, so an object that was built but never loaded produces a
            // message carrying only number 3925. The tags here must match the ones Load reads, or
            // a round trip loses data.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrHighest != null)
            {
                pMsg.SetValue(4655, mIrHighest.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrHighest", mIrHighest);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
