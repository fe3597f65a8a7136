/*
 * Holds one string and two independent repeated groups, M_HbStarRngPerf rows under tag 4879 and
 * M_HbUnderRngCond rows under tag 4881, and converts them to and from CMsg. Each list is rebuilt
 * only when its own array is present, so one Load can replace one list and leave the other as it
 * was. ToMsg and ToString walk the members in the same order in which Load reads them.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
    /// <summary>
    /// ELS만기상환 Payoff방식 자동조기상환 다이나믹 Range (Dynamic Range)
    /// </summary>
    public class M_HbStarRngPayoff : CMsgBase
    {
        /// <summary>
        /// Range 기초자산 유형
        /// </summary>
        public String sRangeUndType;

        /// <summary>
        /// ELS만기상환 Payoff방식 자동조기상환 다이나믹 Range성과정보배열
        /// </summary>
        public ObservableCollection<M_HbStarRngPerf> maHbStarRngPerf;

        /// <summary>
        /// ELS만기상환 Payoff방식 자동조기상환 다이나믹 Range기초자산상태배열
        /// </summary>
        public ObservableCollection<M_HbUnderRngCond> maHbUnderRngCond;

        public M_HbStarRngPayoff()
        {
            m_iMsgNum = 4250;
            m_sMsgName = "M_HbStarRngPayoff";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Shared by both arrays; the first result is fully consumed before the second
            // GetMsgArr call replaces it.
            ObservableCollection<CMsg> cTmpArrCMsg;

            sRangeUndType = p_pMsg.GetStrVal(1771);

            cTmpArrCMsg = p_pMsg.GetMsgArr(4879);
            if (cTmpArrCMsg != null)
            {
                // The list is created only when the tag is present.
                if (maHbStarRngPerf == null) maHbStarRngPerf = new ObservableCollection<M_HbStarRngPerf>();
                maHbStarRngPerf.Clear();
                foreach (CMsg cMsg in cTmpArrCMsg)
                {
                    M_HbStarRngPerf cOne = new M_HbStarRngPerf();
                    cOne.Load(cMsg);
                    maHbStarRngPerf.Add(cOne);
                }
            }

            // Independent of the block above: a message carrying 4879 but not 4881 refreshes the
            // M_HbStarRngPerf rows and keeps the previous M_HbUnderRngCond rows.
            cTmpArrCMsg = p_pMsg.GetMsgArr(4881);
            if (cTmpArrCMsg != null)
            {
                if (maHbUnderRngCond == null) maHbUnderRngCond = new ObservableCollection<M_HbUnderRngCond>();
                maHbUnderRngCond.Clear();
                foreach (CMsg cMsg in cTmpArrCMsg)
                {
                    M_HbUnderRngCond cOne = new M_HbUnderRngCond();
                    cOne.Load(cMsg);
                    maHbUnderRngCond.Add(cOne);
                }
            }
        }

        public override CMsg ToMsg()
        {
            CMsg cRetMsg = new CMsg(m_iMsgNum);
            // sRangeUndType is written unconditionally, whether it is null or not.
            cRetMsg.SetValue(1771, sRangeUndType);

            // The number of list calls equals the list counts: two M_HbStarRngPerf rows and three
            // M_HbUnderRngCond rows mean five SetValue calls after the one for 1771.
            if (maHbStarRngPerf != null)
            {
                foreach (M_HbStarRngPerf cOne in maHbStarRngPerf)
                    cRetMsg.SetValue(4879, cOne.ToMsg());
            }
            if (maHbUnderRngCond != null)
            {
                foreach (M_HbUnderRngCond cOne in maHbUnderRngCond)
                    cRetMsg.SetValue(4881, cOne.ToMsg());
            }

            return cRetMsg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
 
            DumpTag(sb, "sRangeUndType", sRangeUndType);

            // Each non-null list gets its own bracketed block, and the indices restart at row[0]
            // for the second list.
            if (maHbStarRngPerf != null)
            {
                sb.Append("maHbStarRngPerf:[\n");
                for (int i = 0; i < maHbStarRngPerf.Count; ++i)
                {
                    sb.Append(String.Format("row[{0}] ", i) + maHbStarRngPerf[i].ToString());
                }
                sb.Append("]\n");
            }

            if (maHbUnderRngCond != null)
            {
                sb.Append("maHbUnderRngCond:[\n");
                for (int i = 0; i < maHbUnderRngCond.Count; ++i)
                {
                    sb.Append(String.Format("row[{0}] ", i) + maHbUnderRngCond[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
