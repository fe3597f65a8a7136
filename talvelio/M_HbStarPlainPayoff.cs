/*
 * Maps a message of one string and one repeated group of M_HbStarPlainPerf rows to and from CMsg.
 * Load overwrites the string and rebuilds the list from the tag 4878 array. ToMsg writes the
 * string, then one SetValue per row under 4878, and ToString prints the string and then each row
 * with its index.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
    /// <summary>
    /// ELS 만기상환 Payoff방식 자동조기상환 Plain
    /// </summary>
    public class M_HbStarPlainPayoff : CMsgBase
    {
        /// <summary>
        /// ELS만기상환 성과방식B
        /// </summary>
        public String sStarPerfTypeB;

        /// <summary>
        /// ELS만기상환Payoff자동조기상환Plain
        /// </summary>
        public ObservableCollection<M_HbStarPlainPerf> maHbStarPlainPerf;

        public M_HbStarPlainPayoff()
        {
            m_iMsgNum = 4246;
            m_sMsgName = "M_HbStarPlainPayoff";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> cTmpArrCMsg;

            // The string is assigned whatever GetStrVal returns, with no check, so its earlier
            // value is overwritten on every Load.
            sStarPerfTypeB = p_pMsg.GetStrVal(4865);
            
            // If tag 4878 is absent the list keeps its earlier value.
            cTmpArrCMsg = p_pMsg.GetMsgArr(4878);
            if (cTmpArrCMsg != null)
            {
                // Clearing the existing list rather than assigning a new one keeps the same object
                // for any code that holds a reference to it.
                if (maHbStarPlainPerf == null) maHbStarPlainPerf = new ObservableCollection<M_HbStarPlainPerf>();
                maHbStarPlainPerf.Clear();
                foreach (CMsg cMsg in cTmpArrCMsg)
                {
                    M_HbStarPlainPerf cOne = new M_HbStarPlainPerf();
                    cOne.Load(cMsg);
                    maHbStarPlainPerf.Add(cOne);
                }
            }
        }

        public override CMsg ToMsg()
        {
            CMsg cRetMsg = new CMsg(m_iMsgNum);
            // The string is written even if it is null, while the list contributes nothing when it
            // is null or empty.
            cRetMsg.SetValue(4865, sStarPerfTypeB);

            if (maHbStarPlainPerf != null)
            {
                foreach (M_HbStarPlainPerf cOne in maHbStarPlainPerf)
                    cRetMsg.SetValue(4878, cOne.ToMsg());
            }

            return cRetMsg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "sStarPerfTypeB", sStarPerfTypeB);

            if (maHbStarPlainPerf != null)
            {
                sb.Append("maHbStarPlainPerf:[\n");
                for (int i = 0; i < maHbStarPlainPerf.Count; ++i)
                {
                    sb.Append(String.Format("row[{0}] ", i) + maHbStarPlainPerf[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
