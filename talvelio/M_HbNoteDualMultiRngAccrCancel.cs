/*
 * Converts one composite message between CMsg and typed fields: two repeated groups under tags
 * 2369 and 4898, and six single nested objects. Load checks the message number, rebuilds each list
 * in place from its array and replaces every single child with a new instance loaded from its
 * sub-message. ToMsg writes the same tags back and skips null members, and ToString dumps the
 * members in field order. Its members share their tags with the same member types in
 * M_HbStarNoteAccrAutoBarr and M_HbSwapOneAssetPerfFlterCancel, while tag 4909 is used only here.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
    /// <summary>
    /// DE(2개기초)-다이나믹 레인지 누적형+중도조기상환형
    /// </summary>
    public class M_HbNoteDualMultiRngAccrCancel : CMsgBase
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
        /// 홍콩-DE2개-Multi Range누적형
        /// </summary>
        public M_HbDualIdxMultiRngAccr mHbDualIdxMultiRngAccr;

        public M_HbNoteDualMultiRngAccrCancel()
        {
            m_iMsgNum = 4271;
            m_sMsgName = "M_HbNoteDualMultiRngAccrCancel";
        }

        /// <summary>
        /// Fills the fields from the tagged message; a null message is ignored.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            // The number set in the constructor is compared with the incoming message's own number
            // before any field is read.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One scratch reference is reused, first for the 2369 array and then for the 4898
            // array.
            ObservableCollection<CMsg> cTmpArrCMsg;

            cTmpArrCMsg = p_pMsg.GetMsgArr(2369);
            if (cTmpArrCMsg != null)
            {
                // The M_ZalravikUnderCorr list is kept and cleared rather than reassigned. If tag
                // 2369 is missing the previous rows stay, so loading one instance twice from
                // different messages can mix old rows with new data in the other members.
                if (maZalravikUnderCorr == null) maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                maZalravikUnderCorr.Clear();
                foreach (CMsg cMsg in cTmpArrCMsg)
                {
                    M_ZalravikUnderCorr cOne = new M_ZalravikUnderCorr();
                    cOne.Load(cMsg);
                    maZalravikUnderCorr.Add(cOne);
                }
            }

            // Single children are rebuilt unconditionally, so unlike the lists they never keep
            // values from an earlier Load.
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
            // The children are read in the same order that ToMsg writes them and ToString prints
            // them, so the three methods can be compared line by line when a member is added.
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbCancelable = new M_HbCancelable();
            mHbCancelable.Load(p_pMsg.GetMsgVal(4902));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            mHbDualIdxMultiRngAccr = new M_HbDualIdxMultiRngAccr();
            mHbDualIdxMultiRngAccr.Load(p_pMsg.GetMsgVal(4909));
        }

        public override CMsg ToMsg()
        {
            CMsg cRetMsg = new CMsg(m_iMsgNum);
            // Each list row becomes its own SetValue call under the list's tag, in collection
            // order; a list of three M_HbAssetData entries yields three calls under 4898.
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
            // Null single children are skipped, so a member set to null after Load drops its tag
            // from the output.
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

            if (mHbDualIdxMultiRngAccr != null)
            {
                cRetMsg.SetValue(4909, mHbDualIdxMultiRngAccr.ToMsg());
            }

            return cRetMsg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
 
            // Lists are dumped inline with row[i] prefixes instead of through DumpTag, and only
            // when they are non-null.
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
            DumpTag(sb, "mHbDualIdxMultiRngAccr", mHbDualIdxMultiRngAccr);
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
