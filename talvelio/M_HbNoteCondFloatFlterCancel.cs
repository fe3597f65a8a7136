/*
 * Maps message 4267 to two repeated lists and six nested parts. Load checks the message number,
 * then reads M_ZalravikUnderCorr rows from 2369, an M_HbNotionalInfo from 4897 and M_HbAssetData
 * rows from 4898. It then reads M_HbQuanto, M_HbEffSensParam, M_HbCancelable, M_HbHwMcParam and
 * M_HbCondFloatFlter from 4899, 4901, 4902, 4903 and 4907. A list is refilled in place only when
 * its field is present, while every nested part is replaced by a new instance on each load. ToMsg
 * and ToString walk the same fields in the same order and skip any that are null.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_HbNoteCondFloatFlterCancel : CMsgBase
    {
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
        public M_HbNotionalInfo mHbNotionalInfo;
        public ObservableCollection<M_HbAssetData> maHbAssetData;
        public M_HbQuanto mHbQuanto;
        public M_HbEffSensParam mHbEffSensParam;
        public M_HbCancelable mHbCancelable;
        public M_HbHwMcParam mHbHwMcParam;
        public M_HbCondFloatFlter mHbCondFloatFlter;

        public M_HbNoteCondFloatFlterCancel()
        {
            m_iMsgNum = 4267;
            m_sMsgName = "M_HbNoteCondFloatFlterCancel";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One local serves both repeated fields. It is reassigned before each use, so the
            // first array never reaches the second list.
            ObservableCollection<CMsg> lpMsgArr = null;
            lpMsgArr = p_pMsg.GetMsgArr(2369);
            // When the field is present, the list is created if needed, cleared and refilled, so
            // three sub-messages give three rows. When the field is absent, the previous rows
            // remain.
            if (lpMsgArr != null)
            {
                if (maZalravikUnderCorr == null)
                {
                    maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                }
                maZalravikUnderCorr.Clear();

                foreach (CMsg lpMsg in lpMsgArr)
                {
                    M_ZalravikUnderCorr lpElem = new M_ZalravikUnderCorr();
                    lpElem.Load(lpMsg);
                    maZalravikUnderCorr.Add(lpElem);
                }
            }
            // Always a new instance, even if 4897 is missing, so this field is never null after
            // Load.
            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
            // Same pattern as 2369: asset rows survive a load whose message lacks 4898.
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
            // The remaining five parts follow the same rule as the notional part: each is replaced
            // on every load and filled from its own field.
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbCancelable = new M_HbCancelable();
            mHbCancelable.Load(p_pMsg.GetMsgVal(4902));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            mHbCondFloatFlter = new M_HbCondFloatFlter();
            mHbCondFloatFlter.Load(p_pMsg.GetMsgVal(4907));

        }

        public override CMsg ToMsg()
        {
            var lpMsg = new CMsg(m_iMsgNum);
            // Each list becomes one SetValue call per element under its field number, in list
            // order. An empty list writes nothing for that field.
            if (maZalravikUnderCorr != null)
            {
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
            if (mHbEffSensParam != null)
            {
                lpMsg.SetValue(4901, mHbEffSensParam.ToMsg());
            }
            if (mHbCancelable != null)
            {
                lpMsg.SetValue(4902, mHbCancelable.ToMsg());
            }
            if (mHbHwMcParam != null)
            {
                lpMsg.SetValue(4903, mHbHwMcParam.ToMsg());
            }
            if (mHbCondFloatFlter != null)
            {
                lpMsg.SetValue(4907, mHbCondFloatFlter.ToMsg());
            }

            return lpMsg;
        }

        public override string ToString()
        {
            StringBuilder lpBuilder = DumpBegin(m_iMsgNum, m_sMsgName);

            // Lists print as a bracketed block with row labels starting at 0; nested parts go
            // through DumpTag.
            if (maZalravikUnderCorr != null)
            {
                lpBuilder.Append("maZalravikUnderCorr:[\n");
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
            DumpTag(lpBuilder, "mHbEffSensParam", mHbEffSensParam);
            DumpTag(lpBuilder, "mHbCancelable", mHbCancelable);
            DumpTag(lpBuilder, "mHbHwMcParam", mHbHwMcParam);
            DumpTag(lpBuilder, "mHbCondFloatFlter", mHbCondFloatFlter);

            DumpEnd(lpBuilder);
            return lpBuilder.ToString();
        }

    }

}
