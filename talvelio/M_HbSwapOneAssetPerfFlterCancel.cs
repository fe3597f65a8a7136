/*
 * Translates a composite message of two repeated groups and seven single nested objects between
 * CMsg and typed fields. It uses the same tags as M_HbNoteDualMultiRngAccrCancel for the lists and
 * for the M_HbNotionalInfo, M_HbQuanto, M_HbEffSensParam, M_HbCancelable and M_HbHwMcParam
 * children. It adds M_HbIrNoteSide under 4904 and M_HbOneAssetPerfFlter under 4905. Load fills the
 * lists in place and recreates the children, ToMsg skips null members, and ToString dumps all
 * members in field order.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
    /// <summary>
    /// 스왑형 단일기초자산 성과필터 중도조기상환 메시지 입니다.
    /// </summary>
    public class M_HbSwapOneAssetPerfFlterCancel : CMsgBase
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
        /// 중도조기상환관련정보
        /// </summary>
        public M_HbCancelable mHbCancelable;

        /// <summary>
        /// MC파라미터(Hull-White)
        /// </summary>
        public M_HbHwMcParam mHbHwMcParam;

        /// <summary>
        /// NOTE파트 공통사항
        /// </summary>
        public M_HbIrNoteSide mHbIrNoteSide;

        /// <summary>
        /// 단일 기초자산 성과필터
        /// </summary>
        public M_HbOneAssetPerfFlter mHbOneAssetPerfFlter;

        public M_HbSwapOneAssetPerfFlterCancel()
        {
            m_iMsgNum = 4284;
            m_sMsgName = "M_HbSwapOneAssetPerfFlterCancel";
        }

        /// <summary>
        /// Load reads nothing and changes nothing for a null message; otherwise it checks the
        /// message number and then processes the members in field order.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // A single scratch reference is shared by the 2369 and 4898 arrays.
            ObservableCollection<CMsg> cTmpArrCMsg;

            cTmpArrCMsg = p_pMsg.GetMsgArr(2369);
            if (cTmpArrCMsg != null)
            {
                // Clearing before the refill means that a repeated Load with the same three-row
                // array ends with three rows, not six.
                if (maZalravikUnderCorr == null) maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                maZalravikUnderCorr.Clear();
                foreach (CMsg cMsg in cTmpArrCMsg)
                {
                    M_ZalravikUnderCorr cOne = new M_ZalravikUnderCorr();
                    cOne.Load(cMsg);
                    maZalravikUnderCorr.Add(cOne);
                }
            }

            // From here on every single child is recreated, so no value survives from a previous
            // Load even when the message lacks that child's tag.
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
            mHbCancelable = new M_HbCancelable();
            mHbCancelable.Load(p_pMsg.GetMsgVal(4902));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            // Tags 4904 and 4905 are the members this class adds; they must match the tags used
            // for the same members in ToMsg.
            mHbIrNoteSide = new M_HbIrNoteSide();
            mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
            mHbOneAssetPerfFlter = new M_HbOneAssetPerfFlter();
            mHbOneAssetPerfFlter.Load(p_pMsg.GetMsgVal(4905));
        }

        public override CMsg ToMsg()
        {
            CMsg cRetMsg = new CMsg(m_iMsgNum);
            // Lists go first, with each row sent as a separate SetValue call under the list's tag,
            // matching how Load reads them back with GetMsgArr.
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

            if (mHbCancelable != null)
            {
                cRetMsg.SetValue(4902, mHbCancelable.ToMsg());
            }

            if (mHbHwMcParam != null)
            {
                cRetMsg.SetValue(4903, mHbHwMcParam.ToMsg());
            }

            // A null mHbIrNoteSide or mHbOneAssetPerfFlter produces no SetValue call, so its tag
            // is absent from the message.
            if (mHbIrNoteSide != null)
            {
                cRetMsg.SetValue(4904, mHbIrNoteSide.ToMsg());
            }

            if (mHbOneAssetPerfFlter != null)
            {
                cRetMsg.SetValue(4905, mHbOneAssetPerfFlter.ToMsg());
            }

            return cRetMsg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
 
            // An empty list still prints its name and brackets, which sets it apart from a null
            // list, which prints nothing.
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
            DumpTag(sb, "mHbCancelable", mHbCancelable);
            DumpTag(sb, "mHbHwMcParam", mHbHwMcParam);
            DumpTag(sb, "mHbIrNoteSide", mHbIrNoteSide);
            DumpTag(sb, "mHbOneAssetPerfFlter", mHbOneAssetPerfFlter);
            // DumpEnd is called after the last member, so the dump begun by DumpBegin is finished
            // before the string is returned.
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
