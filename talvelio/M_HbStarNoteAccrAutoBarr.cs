/*
 * Carries the same two lists and the same M_HbNotionalInfo, M_HbQuanto, M_HbEffSensParam and
 * M_HbHwMcParam children, under the same tags, as the other composite messages here. It adds an
 * M_HbAccrAutoBarr child under tag 4912 and has no M_HbCancelable member. Load rebuilds the lists
 * in place and recreates the children, ToMsg writes back only non-null members, and ToString
 * prints them in field order.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
    /// <summary>
    /// DE_STAR_ACCR(자동조기상환누적형DE)
    /// </summary>
    public class M_HbStarNoteAccrAutoBarr : CMsgBase
    {
        /// <summary>
        /// 기초자산 연관구조
        /// </summary>
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;

        /// <summary>
        /// 명목금 정보
        /// </summary>
        public M_HbNotionalInfo mHbNotionalInfo;

        /// <summary>
        /// 홍콩 DE기초자산 정보구조체
        /// </summary>
        public ObservableCollection<M_HbAssetData> maHbAssetData;

        /// <summary>
        /// 홍콩-Quanto
        /// </summary>
        public M_HbQuanto mHbQuanto;

        /// <summary>
        /// 효과민감도 Parameter 정보
        /// </summary>
        public M_HbEffSensParam mHbEffSensParam;

        /// <summary>
        /// MC파라미터(Hull-White)
        /// </summary>
        public M_HbHwMcParam mHbHwMcParam;

        /// <summary>
        /// 홍콩-누적형
        /// </summary>
        public M_HbAccrAutoBarr mHbAccrAutoBarr;

        public M_HbStarNoteAccrAutoBarr()
        {
            m_iMsgNum = 4274;
            m_sMsgName = "M_HbStarNoteAccrAutoBarr";
        }

        /// <summary>
        /// A null message returns at once with no change.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            // Compares 4274 with the number the incoming message reports about itself before any
            // value is read.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> cTmpArrCMsg;

            cTmpArrCMsg = p_pMsg.GetMsgArr(2369);
            if (cTmpArrCMsg != null)
            {
                // The collection is created the first time it is needed and reused afterwards.
                // Clear followed by one Add per row raises a reset and then one add notification
                // per row for any bound view.
                if (maZalravikUnderCorr == null) maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                maZalravikUnderCorr.Clear();
                foreach (CMsg cMsg in cTmpArrCMsg)
                {
                    M_ZalravikUnderCorr cOne = new M_ZalravikUnderCorr();
                    cOne.Load(cMsg);
                    maZalravikUnderCorr.Add(cOne);
                }
            }

            // Children are replaced unconditionally, so a reference to the old mHbNotionalInfo
            // taken before a reload no longer reaches this object's data afterwards.
            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));

            cTmpArrCMsg = p_pMsg.GetMsgArr(4898);
            if (cTmpArrCMsg != null)
            {
                if (maHbAssetData == null) maHbAssetData = new ObservableCollection<M_HbAssetData>();
                maHbAssetData.Clear();
                foreach (CMsg cMsg in cTmpArrCMsg)
                {
                    M_HbAssetData cOne = new M_HbAssetData();
                    cOne.Load(cMsg);
                    maHbAssetData.Add(cOne);
                }
            }
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            // Tag 4912 is where this class differs from its siblings; ToMsg and ToString must
            // handle this child under the same tag and name.
            mHbAccrAutoBarr = new M_HbAccrAutoBarr();
            mHbAccrAutoBarr.Load(p_pMsg.GetMsgVal(4912));
        }

        public override CMsg ToMsg()
        {
            CMsg cRetMsg = new CMsg(m_iMsgNum);
            // A Load with no 2369 array keeps the old rows, and ToMsg then writes those rows back,
            // so stale rows can reappear in the output.
            if (maZalravikUnderCorr != null)
            {
                foreach (M_ZalravikUnderCorr cOne in maZalravikUnderCorr)
                    cRetMsg.SetValue(2369, cOne.ToMsg());
            }

            if (mHbNotionalInfo != null)
            {
                cRetMsg.SetValue(4897, mHbNotionalInfo.ToMsg());
            }

            if (maHbAssetData != null)
            {
                foreach (M_HbAssetData cOne in maHbAssetData)
                    cRetMsg.SetValue(4898, cOne.ToMsg());
            }
            if (mHbQuanto != null)
            {
                cRetMsg.SetValue(4899, mHbQuanto.ToMsg());
            }

            if (mHbEffSensParam != null)
            {
                cRetMsg.SetValue(4901, mHbEffSensParam.ToMsg());
            }

            if (mHbHwMcParam != null)
            {
                cRetMsg.SetValue(4903, mHbHwMcParam.ToMsg());
            }

            // As with the other children, a null mHbAccrAutoBarr means no SetValue call for tag
            // 4912.
            if (mHbAccrAutoBarr != null)
            {
                cRetMsg.SetValue(4912, mHbAccrAutoBarr.ToMsg());
            }

            return cRetMsg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
 
            // The two lists are printed by hand between the DumpTag calls, so the dump still
            // follows field order.
            if (maZalravikUnderCorr != null)
            {
                sb.Append("maZalravikUnderCorr:[\n");
                for (int i = 0; i < maZalravikUnderCorr.Count; ++i)
                {
                    sb.Append(String.Format("row[{0}] ", i) + maZalravikUnderCorr[i].ToString());
                }
                sb.Append("]\n");
            }

            DumpTag(sb, "mHbNotionalInfo", mHbNotionalInfo);

            // Rows are numbered from 0; three asset entries print as row[0], row[1] and row[2]
            // between the list name and the closing bracket.
            if (maHbAssetData != null)
            {
                sb.Append("maHbAssetData:[\n");
                for (int i = 0; i < maHbAssetData.Count; ++i)
                {
                    sb.Append(String.Format("row[{0}] ", i) + maHbAssetData[i].ToString());
                }
                sb.Append("]\n");
            }

            DumpTag(sb, "mHbQuanto", mHbQuanto);
            DumpTag(sb, "mHbEffSensParam", mHbEffSensParam);
            DumpTag(sb, "mHbHwMcParam", mHbHwMcParam);
            DumpTag(sb, "mHbAccrAutoBarr", mHbAccrAutoBarr);
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
