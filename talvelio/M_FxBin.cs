/*
 * Maps message number 3577 to a tree of typed parts and back. The parts are a binary option
 * detail, a sensitivity block, underlying specs and data, instrument info, riskless and discount
 * rate curves, and an option schedule. Load reads each part by its numeric tag and passes the
 * sub-message to that part's own Load. ToMsg writes the same tags in the same order, nesting each
 * part's ToMsg result, and ToString dumps the fields in that order for debugging. The number and
 * name set in the constructor are shared by all three methods.
 */
using System.Text;
using System.Collections.ObjectModel;
 
namespace talvelio
{
    /// <summary>
    /// FDK통신용 M_FxBin 구조체입니다.
    /// </summary>
    public class M_FxBin : CMsgBase
    {
        #region FIELD
        /// <summary>
        /// 바이너리(digital)옵션상세
        /// </summary>
        public M_OptBin mOptBin;
        /// <summary>
        /// 민감도공통B
        /// </summary>
        public M_SensitivityB mSensitivityB;
        /// <summary>
        /// 기초자산명세B
        /// </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        /// <summary>
        /// 기초자산데이터
        /// </summary>
        public ObservableCollection<M_UnderData> maUnderData;
        /// <summary>
        /// 상품정보
        /// </summary>
        public M_InstInfo mInstInfo;
        /// <summary>
        /// 무위험금리곡선B
        /// </summary>
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        /// <summary>
        /// 할인금리곡선B
        /// </summary>
        public M_RateCrvB mDcntCrv;
        /// <summary>
        /// 옵션통화일정
        /// </summary>
        public M_OptSched mOptSched;
        #endregion

        /// <summary>
        /// M_FxBin 내부 변수를 초기화 합니다.
        /// </summary>
        public M_FxBin()
        {
            // Load checks incoming messages against this number, ToMsg stamps it on the message it
            // builds, and ToString prints it; the name is only used in the debug dump.
            m_iMsgNum = 3577;
            m_sMsgName = "M_FxBin";
        }
        /// <summary>
        /// 수신 전문 메시지를 해석하여 구조체에 저장합니다.
        /// </summary>
        /// <param name="p_pMsg">요청 메시지 처리 API에서 제공되는 수신 전문</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns at once and leaves every field as it was, including parts
            // kept from an earlier Load.
            if (p_pMsg == null)
            {
                return;
            }
            // Compares this type's expected number with the number the incoming message reports
            // for itself, before any field is read.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // This one variable is reused for each of the three repeated-part arrays read below.
            ObservableCollection<CMsg> ca = null;
            // Each Load replaces every single part with a new object, so a reference to the old
            // object taken before the call no longer belongs to this instance.
            mOptBin = new M_OptBin();
            mOptBin.Load(p_pMsg.GetMsgVal(4495));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            // Repeated parts are rebuilt only when the array tag yields a non-null list. When it
            // yields null, the previous collection and its contents stay as they were.
            ca = p_pMsg.GetMsgArr(4533);
            if (ca != null)
            {
                // The collection is created once and reused on later Loads, so code bound to it
                // keeps the same instance. Clearing and refilling it raise the usual
                // ObservableCollection change notifications.
                if (maUnderSpecB == null)
                {
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                }
                maUnderSpecB.Clear();
                M_UnderSpecB mo;
                // Elements are appended in the order the message lists them, so index 0 is the
                // first entry under tag 4533.
                foreach (CMsg cm in ca)
                {
                    mo = new M_UnderSpecB();
                    mo.Load(cm);
                    maUnderSpecB.Add(mo);
                }
            }
            
            ca = p_pMsg.GetMsgArr(4534);
            if (ca != null)
            {
                if (maUnderData == null)
                {
                    maUnderData = new ObservableCollection<M_UnderData>();
                }
                maUnderData.Clear();
                M_UnderData mo;
                foreach (CMsg cm in ca)
                {
                    mo = new M_UnderData();
                    mo.Load(cm);
                    maUnderData.Add(mo);
                }
            }
            

            // Instrument info sits between the underlying arrays and the rate curves, the same
            // position it takes in ToMsg and ToString.
            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            
            ca = p_pMsg.GetMsgArr(4536);
            if (ca != null)
            {
                if (maRisklessCrv == null)
                {
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                }
                maRisklessCrv.Clear();
                M_RateCrvB mo;
                foreach (CMsg cm in ca)
                {
                    mo = new M_RateCrvB();
                    mo.Load(cm);
                    maRisklessCrv.Add(mo);
                }
            }
            
            // The discount curve has the same part type as each riskless curve entry but is read
            // from its own single-valued tag.
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            mOptSched = new M_OptSched();
            mOptSched.Load(p_pMsg.GetMsgVal(4566));

        }
        /// <summary>
        /// M_FxBin 구조체의 값을 전문 형식으로 변환합니다.
        /// </summary>
        /// <returns>변환된 M_FxBin 전문을 반환합니다.</returns>
        public override CMsg ToMsg()
        {
            CMsg res = new CMsg(m_iMsgNum);
            // Null parts are skipped, so a field that was never loaded or was set to null writes
            // nothing under its tag.
            if (mOptBin != null)
            {
                res.SetValue(4495, mOptBin.ToMsg());
            }
            if (mSensitivityB != null)
            {
                res.SetValue(4532, mSensitivityB.ToMsg());
            }

            // Each element is written under the same tag with one SetValue call, in collection
            // order. An empty collection writes nothing for 4533.
            if (maUnderSpecB != null)
            {
                foreach (M_UnderSpecB mo in maUnderSpecB)
                {
                    res.SetValue(4533, mo.ToMsg());
                }
            }
            
            if (maUnderData != null)
            {
                foreach (M_UnderData mo in maUnderData)
                {
                    res.SetValue(4534, mo.ToMsg());
                }
            }
            
            if (mInstInfo != null)
            {
                res.SetValue(4535, mInstInfo.ToMsg());
            }

            if (maRisklessCrv != null)
            {
                foreach (M_RateCrvB mo in maRisklessCrv)
                {
                    res.SetValue(4536, mo.ToMsg());
                }
            }
            
            if (mDcntCrv != null)
            {
                res.SetValue(4537, mDcntCrv.ToMsg());
            }
            if (mOptSched != null)
            {
                res.SetValue(4566, mOptSched.ToMsg());
            }

            // The tags have been written in the same order Load reads them.
            return res;

        }
        /// <summary>
        /// 구조체의 값을 대상으로 디버그 정보 출력 할 때 사용됩니다.   
        /// </summary>
        /// <returns>디버그 출력용 문자열 반환</returns>
        public override string ToString()
        {
            // DumpBegin opens the buffer with the number and name set in the constructor, and
            // DumpEnd closes it below.
            StringBuilder res = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(res, "mOptBin", mOptBin);
            DumpTag(res, "mSensitivityB", mSensitivityB);

            // A null collection is left out of the dump, but an empty one still prints its bracket
            // pair. Two elements print as "row[0] " and "row[1] ", each followed by the element's
            // own ToString.
            if (maUnderSpecB != null)
            {
                res.Append("maUnderSpecB:[\n");
                for (int i = 0; i < maUnderSpecB.Count; i++)
                    res.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
                res.Append("]\n");
            }
            if (maUnderData != null)
            {
                res.Append("maUnderData:[\n");
                for (int i = 0; i < maUnderData.Count; i++)
                    res.Append(string.Format("row[{0}] ", i) + maUnderData[i].ToString());
                res.Append("]\n");
            }
            DumpTag(res, "mInstInfo", mInstInfo);
            if (maRisklessCrv != null)
            {
                res.Append("maRisklessCrv:[\n");
                for (int i = 0; i < maRisklessCrv.Count; i++)
                    res.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
                res.Append("]\n");
            }
            DumpTag(res, "mDcntCrv", mDcntCrv);
            DumpTag(res, "mOptSched", mOptSched);

            DumpEnd(res);

            return res.ToString();
        }

    }
}
