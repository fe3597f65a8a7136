/*
 * Maps message 4263 to two repeated lists and six nested parts. These are M_ZalravikUnderCorr rows
 * from 2369, an M_HbNotionalInfo from 4897 and M_HbAssetData rows from 4898. They are followed by
 * M_HbQuanto, M_HbMcParam, M_HbEffSensParam, M_HbCancelable and M_HbOneAssetPerfFlter from 4899,
 * 4900, 4901, 4902 and 4905. Load checks the message number and reads these in that order, and
 * ToMsg and ToString emit them in the same order. Lists are cleared and refilled in place when
 * their field is present and kept otherwise, whereas each nested part is rebuilt on every load.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_HbNoteOneAssetPerfFlterCancel : CMsgBase
    {
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
        public M_HbNotionalInfo mHbNotionalInfo;
        public ObservableCollection<M_HbAssetData> maHbAssetData;
        public M_HbQuanto mHbQuanto;
        public M_HbMcParam mHbMcParam;
        public M_HbEffSensParam mHbEffSensParam;
        public M_HbCancelable mHbCancelable;
        public M_HbOneAssetPerfFlter mHbOneAssetPerfFlter;

        public M_HbNoteOneAssetPerfFlterCancel()
        {
            m_iMsgNum = 4263;
            m_sMsgName = "M_HbNoteOneAssetPerfFlterCancel";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            // Comes before the reads below and compares this class's number, 4263, with the
            // message's own number.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> lpMsgArr = null;
            // The correlation rows come from repeated field 2369. An absent field keeps the
            // current list.
            lpMsgArr = p_pMsg.GetMsgArr(2369);
            if (lpMsgArr != null)
            {
                // Created only when needed, so a list whose field was never present stays null and
                // is then left out of ToMsg and ToString.
                if (maZalravikUnderCorr == null)
                {
                    maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                }
                // Cleared rather than replaced, so code holding this collection keeps the same
                // instance across loads.
                maZalravikUnderCorr.Clear();

                foreach (CMsg lpMsg in lpMsgArr)
                {
                    M_ZalravikUnderCorr lpElem = new M_ZalravikUnderCorr();
                    lpElem.Load(lpMsg);
                    maZalravikUnderCorr.Add(lpElem);
                }
            }
            // A new instance even when 4897 is absent, so this field is never null after Load.
            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
            // The local is reassigned here. An absent 4898 leaves maHbAssetData untouched, just as
            // with the list above.
            lpMsgArr = p_pMsg.GetMsgArr(4898);
            if (lpMsgArr != null)
            {
                if (maHbAssetData == null)
                {
                    maHbAssetData = new ObservableCollection<M_HbAssetData>();
                }
                maHbAssetData.Clear();

                foreach (CMsg lpMsg in lpMsgArr)
                {
                    M_HbAssetData lpElem = new M_HbAssetData();
                    lpElem.Load(lpMsg);
                    maHbAssetData.Add(lpElem);
                }
            }
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            // Field 4900 holds M_HbMcParam here; M_HbNoteCondFloatFlterCancel reads no 4900 field.
            mHbMcParam = new M_HbMcParam();
            mHbMcParam.Load(p_pMsg.GetMsgVal(4900));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbCancelable = new M_HbCancelable();
            mHbCancelable.Load(p_pMsg.GetMsgVal(4902));
            mHbOneAssetPerfFlter = new M_HbOneAssetPerfFlter();
            mHbOneAssetPerfFlter.Load(p_pMsg.GetMsgVal(4905));

        }

        public override CMsg ToMsg()
        {
            var lpMsg = new CMsg(m_iMsgNum);
            if (maZalravikUnderCorr != null)
            {
                // Each row is sent as its own SetValue under 2369, in list order; two rows mean
                // two calls.
                foreach (M_ZalravikUnderCorr lpElem in maZalravikUnderCorr)
                {
                    lpMsg.SetValue(2369, lpElem.ToMsg());
                }
            }
            if (mHbNotionalInfo != null)
            {
                lpMsg.SetValue(4897, mHbNotionalInfo.ToMsg());
            }
            if (maHbAssetData != null)
            {
                foreach (M_HbAssetData lpElem in maHbAssetData)
                {
                    lpMsg.SetValue(4898, lpElem.ToMsg());
                }
            }
            if (mHbQuanto != null)
            {
                lpMsg.SetValue(4899, mHbQuanto.ToMsg());
            }
            // After Load every nested part is non-null, so these checks skip only parts a caller
            // has cleared.
            if (mHbMcParam != null)
            {
                lpMsg.SetValue(4900, mHbMcParam.ToMsg());
            }
            if (mHbEffSensParam != null)
            {
                lpMsg.SetValue(4901, mHbEffSensParam.ToMsg());
            }
            if (mHbCancelable != null)
            {
                lpMsg.SetValue(4902, mHbCancelable.ToMsg());
            }
            if (mHbOneAssetPerfFlter != null)
            {
                lpMsg.SetValue(4905, mHbOneAssetPerfFlter.ToMsg());
            }

            return lpMsg;
        }

        public override string ToString()
        {
            StringBuilder lpBuilder = DumpBegin(m_iMsgNum, m_sMsgName);

            if (maZalravikUnderCorr != null)
            {
                lpBuilder.Append("maZalravikUnderCorr:[\n");
                // Row labels start at 0. An empty list prints only the opening and closing
                // brackets.
                for (int i = 0; i < maZalravikUnderCorr.Count; i++)
                {
                    lpBuilder.Append("row[" + i + "] " + maZalravikUnderCorr[i].ToString());
                }
                lpBuilder.Append("]\n");
            }
            DumpTag(lpBuilder, "mHbNotionalInfo", mHbNotionalInfo);
            if (maHbAssetData != null)
            {
                lpBuilder.Append("maHbAssetData:[\n");
                for (int i = 0; i < maHbAssetData.Count; i++)
                {
                    lpBuilder.Append("row[" + i + "] " + maHbAssetData[i].ToString());
                }
                lpBuilder.Append("]\n");
            }
            DumpTag(lpBuilder, "mHbQuanto", mHbQuanto);
            DumpTag(lpBuilder, "mHbMcParam", mHbMcParam);
            DumpTag(lpBuilder, "mHbEffSensParam", mHbEffSensParam);
            DumpTag(lpBuilder, "mHbCancelable", mHbCancelable);
            DumpTag(lpBuilder, "mHbOneAssetPerfFlter", mHbOneAssetPerfFlter);

            DumpEnd(lpBuilder);
            return lpBuilder.ToString();
        }

    }

}
