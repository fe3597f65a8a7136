/*
 * Converts message number 3686 to and from a calculation date and two repeated lists of rate-curve
 * parts. Load reads the date as a string, then rebuilds each list from its array tag when that tag
 * yields a non-null array. ToMsg writes the date and then one entry per list element under each
 * list's tag. ToString prints the same three fields for debugging.
 */
using System.Text;
using System.Collections.ObjectModel;
 
namespace talvelio
{
    /// <summary>
    /// FDK통신용 M_IrParam 구조체입니다.
    /// </summary>
    public class M_IrParam : CMsgBase
    {
        #region FIELD
        /// <summary>
        /// 산출일자
        /// </summary>
        public string nCalcDate;
        /// <summary>
        /// 구간FX환율금리곡선배열
        /// </summary>
        public ObservableCollection<M_ZalravikFxPointRateCurve> maZalravikFxPointRateCrv;
        /// <summary>
        /// 금리곡선B배열(Q)
        /// </summary>
        public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB;
        #endregion

        /// <summary>
        /// M_IrParam 내부 변수를 초기화 합니다.
        /// </summary>
        public M_IrParam()
        {
            // The number is checked in Load, used to build the message in ToMsg, and printed with
            // the name in ToString.
            m_iMsgNum = 3686;
            m_sMsgName = "M_IrParam";
        }
        /// <summary>
        /// 수신 전문 메시지를 해석하여 구조체에 저장합니다.
        /// </summary>
        /// <param name="p_pMsg">요청 메시지 처리 API에서 제공되는 수신 전문</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves the date and both lists as they were.
            if (p_pMsg == null)
            {
                return;
            }
            // The number comparison happens before the date or either list is read.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> ca = null;

            // The date is read through GetDateVal but stored as a string, so no date type is
            // parsed or checked here.
            nCalcDate = p_pMsg.GetDateVal(558);

            // The list is replaced only when tag 4601 returns an array. On null, the previous list
            // and its contents remain from the earlier Load.
            ca = p_pMsg.GetMsgArr(4601);
            if (ca != null)
            {
                // Created on first use and then cleared and reused, so bound views see the same
                // collection emptied and refilled.
                if (maZalravikFxPointRateCrv == null)
                {
                    maZalravikFxPointRateCrv = new ObservableCollection<M_ZalravikFxPointRateCurve>();
                }
                maZalravikFxPointRateCrv.Clear();
                M_ZalravikFxPointRateCurve mo;
                foreach (CMsg cm in ca)
                {
                    mo = new M_ZalravikFxPointRateCurve();
                    mo.Load(cm);
                    maZalravikFxPointRateCrv.Add(mo);
                }
            }
            
            // Same rule for tag 4602: a non-null array replaces the contents in message order, and
            // a null one leaves them alone.
            ca = p_pMsg.GetMsgArr(4602);
            if (ca != null)
            {
                if (maZalravikRateCrvB == null)
                {
                    maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
                }
                maZalravikRateCrvB.Clear();
                M_ZalravikRateCurveB mo;
                foreach (CMsg cm in ca)
                {
                    mo = new M_ZalravikRateCurveB();
                    mo.Load(cm);
                    maZalravikRateCrvB.Add(mo);
                }
            }
            
        }
        /// <summary>
        /// M_IrParam 구조체의 값을 전문 형식으로 변환합니다.
        /// </summary>
        /// <returns>변환된 M_IrParam 전문을 반환합니다.</returns>
        public override CMsg ToMsg()
        {
            CMsg res = new CMsg(m_iMsgNum);
            // Unlike the lists, the date has no null check here, so its tag is passed to SetValue
            // even when nCalcDate is null.
            res.SetValue(558, nCalcDate);

            // One SetValue per element under 4601, in list order; a null or empty list writes
            // nothing.
            if (maZalravikFxPointRateCrv != null)
            {
                foreach (M_ZalravikFxPointRateCurve mo in maZalravikFxPointRateCrv)
                {
                    res.SetValue(4601, mo.ToMsg());
                }
            }
            
            // Each rate curve is written under tag 4602 in the order the list holds it.
            if (maZalravikRateCrvB != null)
            {
                foreach (M_ZalravikRateCurveB mo in maZalravikRateCrvB)
                {
                    res.SetValue(4602, mo.ToMsg());
                }
            }
            

            return res;

        }
        /// <summary>
        /// 구조체의 값을 대상으로 디버그 정보 출력 할 때 사용됩니다.   
        /// </summary>
        /// <returns>디버그 출력용 문자열 반환</returns>
        public override string ToString()
        {
            StringBuilder res = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(res, "nCalcDate", nCalcDate);

            // A null list is omitted from the dump; a non-null list prints each element with a
            // zero-based "row[i] " prefix.
            if (maZalravikFxPointRateCrv != null)
            {
                res.Append("maZalravikFxPointRateCrv:[\n");
                for (int i = 0; i < maZalravikFxPointRateCrv.Count; i++)
                    res.Append(string.Format("row[{0}] ", i) + maZalravikFxPointRateCrv[i].ToString());
                res.Append("]\n");
            }
            if (maZalravikRateCrvB != null)
            {
                res.Append("maZalravikRateCrvB:[\n");
                for (int i = 0; i < maZalravikRateCrvB.Count; i++)
                    res.Append(string.Format("row[{0}] ", i) + maZalravikRateCrvB[i].ToString());
                res.Append("]\n");
            }

            DumpEnd(res);

            return res.ToString();
        }

    }
}
