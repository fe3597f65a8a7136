/*
 * Maps message number 4236 to and from an object that holds a list of M_UnderIdx rows and one
 * string. Load checks the incoming message number, rebuilds the row list from repeated field 4872
 * and reads field 5051. ToMsg writes the same fields back, and ToString dumps them as text. The
 * list object is created the first time it is needed and reused after that, so code holding it
 * sees it cleared and refilled rather than replaced.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_AccrIdx : CMsgBase
    {
        public ObservableCollection<M_UnderIdx> maUnderIdx;
        public string sHbIdxType;

        public M_AccrIdx()
        {
            m_iMsgNum = 4236;
            m_sMsgName = "M_AccrIdx";

        }

        /// <summary>
        /// A null message is ignored.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            // Runs before any field is read; CheckMsgNum decides what happens when the two numbers
            // differ.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> lpMsgArr = null;
            lpMsgArr = p_pMsg.GetMsgArr(4872);
            // If field 4872 is absent, the old rows stay. If it is present, the list is emptied
            // and refilled, so a non-null but empty array leaves an empty list.
            if (lpMsgArr != null)
            {
                if (maUnderIdx == null)
                {
                    maUnderIdx = new ObservableCollection<M_UnderIdx>();
                }
                maUnderIdx.Clear();

                foreach (CMsg lpMsg in lpMsgArr)
                {
                    M_UnderIdx lpElem = new M_UnderIdx();
                    lpElem.Load(lpMsg);
                    maUnderIdx.Add(lpElem);
                }
            }
            // This read happens whether or not the list field was present, so the string is
            // overwritten on every load.
            sHbIdxType = p_pMsg.GetStrVal(5051);

        }

        public override CMsg ToMsg()
        {
            var lpMsg = new CMsg(m_iMsgNum);
            if (maUnderIdx != null)
            {
                foreach (M_UnderIdx lpElem in maUnderIdx)
                {
                    // Called once per row with the same field number, in list order; two rows give
                    // two calls under 4872.
                    lpMsg.SetValue(4872, lpElem.ToMsg());
                }
            }
            lpMsg.SetValue(5051, sHbIdxType);

            return lpMsg;
        }

        public override string ToString()
        {
            StringBuilder lpBuilder = DumpBegin(m_iMsgNum, m_sMsgName);

            if (maUnderIdx != null)
            {
                lpBuilder.Append("maUnderIdx:[\n");
                for (int i = 0; i < maUnderIdx.Count; i++)
                {
                    lpBuilder.Append("row[" + i + "] " + maUnderIdx[i].ToString());
                }
                lpBuilder.Append("]\n");
            }
            DumpTag(lpBuilder, "sHbIdxType", sHbIdxType);

            DumpEnd(lpBuilder);
            return lpBuilder.ToString();
        }

    }

}
