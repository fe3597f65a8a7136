/*
 * Bundles six nested messages into one container message. Load recreates every child and hands it
 * the sub-message stored under its own tag. ToMsg asks each non-null child for its message and
 * stores it under the same tag, and ToString dumps the children in declaration order. The tag
 * pairs in Load and ToMsg must stay matched, or a round trip would put a child's data under the
 * wrong tag.
 */
using System.Text;


namespace talvelio
{
    /// <summary>
    /// 국내-표면이율형
    /// </summary>
    public class M_FiFixedGraceCpBdt : CMsgBase
    {
        /// <summary>
        /// 국내-표면이율형
        /// </summary>
        public M_FiFixedGrace mFiFixedGrace;

        /// <summary>
        /// 금융권(국내) 상품정보
        /// </summary>
        public M_FiInstInfo mFiInstInfo;

        /// <summary>
        /// 내재옵션정보:내재옵션구조체
        /// </summary>
        public M_FiEmbOpt mFiEmbOpt;

        /// <summary>
        /// BDT Parameter 정보
        /// </summary>
        public M_FiBdtParam mFiBdtParam;

        /// <summary>
        /// 효과민감도 Tree 정보
        /// </summary>
        public M_FiEffSensTreeParam mFiEffSensTreeParam;

        /// <summary>
        /// 금융권국내원금상환스케쥴구조체
        /// </summary>
        public M_FiAmortInfo mFiAmortInfo;

        public M_FiFixedGraceCpBdt()
        {
            m_iMsgNum = 4163;
            m_sMsgName = "M_FiFixedGraceCpBdt";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            // Every child is replaced by a fresh instance on each Load, so values from an earlier
            // Load are dropped even when the incoming message has nothing under that tag. What the
            // child then holds depends on its own Load.
            mFiFixedGrace = new M_FiFixedGrace();
            mFiFixedGrace.Load(p_pMsg.GetMsgVal(4817));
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
            CMsg cRetMsg = new CMsg(m_iMsgNum);
            // A child that is null, for example one set to null by hand after Load, produces no
            // SetValue call, so its tag is skipped rather than written.
            if (mFiFixedGrace != null)
            {
                cRetMsg.SetValue(4817, mFiFixedGrace.ToMsg());
            }

            if (mFiInstInfo != null)
            {
                cRetMsg.SetValue(4823, mFiInstInfo.ToMsg());
            }

            if (mFiEmbOpt != null)
            {
                cRetMsg.SetValue(4828, mFiEmbOpt.ToMsg());
            }

            if (mFiBdtParam != null)
            {
                cRetMsg.SetValue(4843, mFiBdtParam.ToMsg());
            }

            if (mFiEffSensTreeParam != null)
            {
                cRetMsg.SetValue(4846, mFiEffSensTreeParam.ToMsg());
            }

            if (mFiAmortInfo != null)
            {
                cRetMsg.SetValue(4856, mFiAmortInfo.ToMsg());
            }

            return cRetMsg;
        }


        public override string ToString()
        {
            // Children are passed as objects to DumpTag in the same order in which Load reads
            // them.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mFiFixedGrace", mFiFixedGrace);
            DumpTag(sb, "mFiInstInfo", mFiInstInfo);
            DumpTag(sb, "mFiEmbOpt", mFiEmbOpt);
            DumpTag(sb, "mFiBdtParam", mFiBdtParam);
            DumpTag(sb, "mFiEffSensTreeParam", mFiEffSensTreeParam);
            DumpTag(sb, "mFiAmortInfo", mFiAmortInfo);
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
