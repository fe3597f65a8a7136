/*
 * Maps message 4162 to six nested parts, each stored under its own field number: 4816, 4823, 4828,
 * 4843, 4846 and 4856. Load replaces every part with a new instance and passes it the matching
 * sub-message, so after Load none of the six is null and ToMsg emits all of them. ToMsg leaves a
 * part out only when a caller has set it to null. ToString passes each part to DumpTag in the same
 * order.
 */
using System.Text;

namespace talvelio
{
    public class M_FiFixedCpBdt : CMsgBase
    {
        public M_FiFixed mFiFixed;
        public M_FiInstInfo mFiInstInfo;
        public M_FiEmbOpt mFiEmbOpt;
        public M_FiBdtParam mFiBdtParam;
        public M_FiEffSensTreeParam mFiEffSensTreeParam;
        public M_FiAmortInfo mFiAmortInfo;

        public M_FiFixedCpBdt()
        {
            m_iMsgNum = 4162;
            m_sMsgName = "M_FiFixedCpBdt";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each part is built fresh before its Load runs, so state from an earlier load never
            // carries into the new one. What a part does with an absent sub-message is up to that
            // part's own Load.
            mFiFixed = new M_FiFixed();
            mFiFixed.Load(p_pMsg.GetMsgVal(4816));
            mFiInstInfo = new M_FiInstInfo();
            mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));
            mFiEmbOpt = new M_FiEmbOpt();
            mFiEmbOpt.Load(p_pMsg.GetMsgVal(4828));
            mFiBdtParam = new M_FiBdtParam();
            mFiBdtParam.Load(p_pMsg.GetMsgVal(4843));
            mFiEffSensTreeParam = new M_FiEffSensTreeParam();
            mFiEffSensTreeParam.Load(p_pMsg.GetMsgVal(4846));
            mFiAmortInfo = new M_FiAmortInfo();
            mFiAmortInfo.Load(p_pMsg.GetMsgVal(4856));

        }

        public override CMsg ToMsg()
        {
            var lpMsg = new CMsg(m_iMsgNum);
            // These null checks matter only for objects filled by hand rather than by Load.
            if (mFiFixed != null)
            {
                lpMsg.SetValue(4816, mFiFixed.ToMsg());
            }
            if (mFiInstInfo != null)
            {
                lpMsg.SetValue(4823, mFiInstInfo.ToMsg());
            }
            if (mFiEmbOpt != null)
            {
                lpMsg.SetValue(4828, mFiEmbOpt.ToMsg());
            }
            if (mFiBdtParam != null)
            {
                lpMsg.SetValue(4843, mFiBdtParam.ToMsg());
            }
            if (mFiEffSensTreeParam != null)
            {
                lpMsg.SetValue(4846, mFiEffSensTreeParam.ToMsg());
            }
            if (mFiAmortInfo != null)
            {
                lpMsg.SetValue(4856, mFiAmortInfo.ToMsg());
            }

            return lpMsg;
        }

        public override string ToString()
        {
            StringBuilder lpBuilder = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(lpBuilder, "mFiFixed", mFiFixed);
            DumpTag(lpBuilder, "mFiInstInfo", mFiInstInfo);
            DumpTag(lpBuilder, "mFiEmbOpt", mFiEmbOpt);
            DumpTag(lpBuilder, "mFiBdtParam", mFiBdtParam);
            DumpTag(lpBuilder, "mFiEffSensTreeParam", mFiEffSensTreeParam);
            DumpTag(lpBuilder, "mFiAmortInfo", mFiAmortInfo);

            DumpEnd(lpBuilder);
            return lpBuilder.ToString();
        }

    }

}
