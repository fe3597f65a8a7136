/*
 * Maps message 4248 to a string from field 1771, an M_CmpstRIdxB from 4578 and a list of
 * M_HbRngAccrPayoff rows from repeated field 4880. Load replaces the nested part each time and
 * refills the list in place only when 4880 is present. ToMsg writes the string even if it is null,
 * writes the nested part if it is set, and adds one 4880 entry per row.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_HbStarRngIrAccrChancePayoff : CMsgBase
    {
        public string sRangeUndType;
        public M_CmpstRIdxB mCmpstRIdxB;
        public ObservableCollection<M_HbRngAccrPayoff> maHbRngAccrPayoff;

        public M_HbStarRngIrAccrChancePayoff()
        {
            m_iMsgNum = 4248;
            m_sMsgName = "M_HbStarRngIrAccrChancePayoff";

        }

        /// <summary>
        /// A null message is ignored. After CheckMsgNum, the string and the index block are always
        /// overwritten.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> lpMsgArr = null;
            sRangeUndType = p_pMsg.GetStrVal(1771);
            mCmpstRIdxB = new M_CmpstRIdxB();
            mCmpstRIdxB.Load(p_pMsg.GetMsgVal(4578));
            lpMsgArr = p_pMsg.GetMsgArr(4880);
            // Without 4880 the previous payoff rows remain, so one load can pair new index data
            // with old rows.
            if (lpMsgArr != null)
            {
                if (maHbRngAccrPayoff == null)
                {
                    maHbRngAccrPayoff = new ObservableCollection<M_HbRngAccrPayoff>();
                }
                maHbRngAccrPayoff.Clear();

                foreach (CMsg lpMsg in lpMsgArr)
                {
                    M_HbRngAccrPayoff lpElem = new M_HbRngAccrPayoff();
                    lpElem.Load(lpMsg);
                    maHbRngAccrPayoff.Add(lpElem);
                }
            }

        }

        public override CMsg ToMsg()
        {
            var lpMsg = new CMsg(m_iMsgNum);
            lpMsg.SetValue(1771, sRangeUndType);
            if (mCmpstRIdxB != null)
            {
                lpMsg.SetValue(4578, mCmpstRIdxB.ToMsg());
            }
            if (maHbRngAccrPayoff != null)
            {
                // One SetValue per row; rows A and B give two 4880 entries, with A first.
                foreach (M_HbRngAccrPayoff lpElem in maHbRngAccrPayoff)
                {
                    lpMsg.SetValue(4880, lpElem.ToMsg());
                }
            }

            return lpMsg;
        }

        public override string ToString()
        {
            StringBuilder lpBuilder = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(lpBuilder, "sRangeUndType", sRangeUndType);
            DumpTag(lpBuilder, "mCmpstRIdxB", mCmpstRIdxB);
            // Printed after the string and the nested part, in the same field order as Load and
            // ToMsg.
            if (maHbRngAccrPayoff != null)
            {
                lpBuilder.Append("maHbRngAccrPayoff:[\n");
                for (int i = 0; i < maHbRngAccrPayoff.Count; i++)
                {
                    lpBuilder.Append("row[" + i + "] " + maHbRngAccrPayoff[i].ToString());
                }
                lpBuilder.Append("]\n");
            }

            DumpEnd(lpBuilder);
            return lpBuilder.ToString();
        }

    }

}
