/*
 * Maps one message type with two strings, two nested objects and two repeated groups to and from
 * CMsg. Load recreates each single child from its tag and rebuilds each list by clearing it and
 * loading one element per sub-message in the array. ToMsg emits the same tags, with one SetValue
 * call per list row, and ToString prints the lists row by row with a zero-based index. Lists
 * survive a Load whose array is missing, but single children do not.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
    /// <summary>
    /// 홍콩-DE2개-Range누적형
    /// </summary>
    public class M_HbDualIdxRngAccr : CMsgBase
    {
        /// <summary>
        /// 쿠폰주기
        /// </summary>
        public String sCpnFreq;

        /// <summary>
        /// 쿠폰지급시점
        /// </summary>
        public String sPayTmPt;

        /// <summary>
        /// 상품정보
        /// </summary>
        public M_InstInfo mInstInfo;

        /// <summary>
        /// IR이자율쿠폰Schedule
        /// </summary>
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;

        /// <summary>
        /// 기초자산 누적형 Payoff
        /// </summary>
        public M_HbDualIdxRngAccrPayoff mHbDualIdxRngAccrPayoff;

        /// <summary>
        /// 홍콩-DE2개-Range누적형:평가일별정보
        /// </summary>
        public ObservableCollection<M_HbDualIdxRngAccrMon> maHbDualIdxRngAccrMon;

        public M_HbDualIdxRngAccr()
        {
            m_iMsgNum = 4257;
            m_sMsgName = "M_HbDualIdxRngAccr";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One scratch reference serves both arrays; the first GetMsgArr result is fully
            // consumed before the second call overwrites it.
            ObservableCollection<CMsg> cTmpArrCMsg;

            // String fields are overwritten on every Load.
            sCpnFreq = p_pMsg.GetStrVal(190);
            sPayTmPt = p_pMsg.GetStrVal(378);
            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            // Coupon schedule rows keep the order of tag 4631.
            cTmpArrCMsg = p_pMsg.GetMsgArr(4631);
            if (cTmpArrCMsg != null)
            {
                // The existing collection is cleared and refilled instead of replaced, so anything
                // subscribed to its CollectionChanged events keeps receiving updates. A Load
                // carrying 2 rows into a list of 5 leaves exactly those 2 rows.
                if (maIrCpnSchedule == null) maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                maIrCpnSchedule.Clear();
                foreach (CMsg cMsg in cTmpArrCMsg)
                {
                    M_IrCpnSchedule cOne = new M_IrCpnSchedule();
                    cOne.Load(cMsg);
                    maIrCpnSchedule.Add(cOne);
                }
            }
            // Unlike the lists above, this child is rebuilt even when the message has no value
            // under tag 4890.
            mHbDualIdxRngAccrPayoff = new M_HbDualIdxRngAccrPayoff();
            mHbDualIdxRngAccrPayoff.Load(p_pMsg.GetMsgVal(4890));

            cTmpArrCMsg = p_pMsg.GetMsgArr(5053);
            if (cTmpArrCMsg != null)
            {
                if (maHbDualIdxRngAccrMon == null) maHbDualIdxRngAccrMon = new ObservableCollection<M_HbDualIdxRngAccrMon>();
                maHbDualIdxRngAccrMon.Clear();
                foreach (CMsg cMsg in cTmpArrCMsg)
                {
                    M_HbDualIdxRngAccrMon cOne = new M_HbDualIdxRngAccrMon();
                    cOne.Load(cMsg);
                    maHbDualIdxRngAccrMon.Add(cOne);
                }
            }
        }

        public override CMsg ToMsg()
        {
            CMsg cRetMsg = new CMsg(m_iMsgNum);
            cRetMsg.SetValue(190, sCpnFreq);
            cRetMsg.SetValue(378, sPayTmPt);

            if (mInstInfo != null)
            {
                cRetMsg.SetValue(4535, mInstInfo.ToMsg());
            }

            // A null or empty list makes no SetValue call for tag 4631. Otherwise each row goes
            // out in collection order under that same tag, which Load reads back as an array with
            // GetMsgArr.
            if (maIrCpnSchedule != null)
            {
                foreach (M_IrCpnSchedule cOne in maIrCpnSchedule)
                    cRetMsg.SetValue(4631, cOne.ToMsg());
            }
            if (mHbDualIdxRngAccrPayoff != null)
            {
                cRetMsg.SetValue(4890, mHbDualIdxRngAccrPayoff.ToMsg());
            }

            if (maHbDualIdxRngAccrMon != null)
            {
                foreach (M_HbDualIdxRngAccrMon cOne in maHbDualIdxRngAccrMon)
                    cRetMsg.SetValue(5053, cOne.ToMsg());
            }

            return cRetMsg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
 
            DumpTag(sb, "sCpnFreq", sCpnFreq);
            DumpTag(sb, "sPayTmPt", sPayTmPt);
            DumpTag(sb, "mInstInfo", mInstInfo);

            // A null list is left out of the dump entirely, while an empty one still prints its
            // name and brackets. With two rows the text holds row[0] and then row[1], each
            // followed by that row's ToString.
            if (maIrCpnSchedule != null)
            {
                sb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < maIrCpnSchedule.Count; ++i)
                {
                    sb.Append(String.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
                }
                sb.Append("]\n");
            }

            DumpTag(sb, "mHbDualIdxRngAccrPayoff", mHbDualIdxRngAccrPayoff);

            if (maHbDualIdxRngAccrMon != null)
            {
                sb.Append("maHbDualIdxRngAccrMon:[\n");
                for (int i = 0; i < maHbDualIdxRngAccrMon.Count; ++i)
                {
                    sb.Append(String.Format("row[{0}] ", i) + maHbDualIdxRngAccrMon[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
