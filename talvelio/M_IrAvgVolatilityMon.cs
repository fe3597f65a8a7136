using System.Text;
 
namespace talvelio
{
    /// <summary>
    /// FDK통신용 M_IrAvgVolatilityMon 구조체입니다.
    /// </summary>
    public class M_IrAvgVolatilityMon : CMsgBase
    {
        #region FIELD
        /// <summary>
        /// 기간번호
        /// </summary>
        public int? iPeriodNo = null;
        /// <summary>
        /// 쿠폰율(%)
        /// </summary>
        public double? dCouponRate = null;
        /// <summary>
        /// 평균값
        /// </summary>
        public double? dAvgValue = null;
        /// <summary>
        /// 합성기초자산지표FixingY/N
        /// </summary>
        public bool? bCmpstRIdxFixingYN = null;
        /// <summary>
        /// 쿠폰FixingY/N
        /// </summary>
        public bool? bCouponFixingYN = null;
        /// <summary>
        /// FixingFIX합성기초자산지표(SPQ)
        /// </summary>
        public double? dFixedCmpstRIdx = null;
        /// <summary>
        /// 직전값
        /// </summary>
        public double? dPrevValue = null;
        #endregion

        /// <summary>
        /// M_IrAvgVolatilityMon 내부 변수를 초기화 합니다.
        /// </summary>
        public M_IrAvgVolatilityMon()
        {
            // Fixed message number and name for this structure. Load checks incoming messages
            // against the number, and the debug dump prints both.
            m_iMsgNum = 3647;
            m_sMsgName = "M_IrAvgVolatilityMon";
        }
        /// <summary>
        /// 수신 전문 메시지를 해석하여 구조체에 저장합니다.
        /// </summary>
        /// <param name="p_pMsg">요청 메시지 처리 API에서 제공되는 수신 전문</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all seven values as they were. They start as null, not zero or
            // false.
            if (p_pMsg == null)
            {
                return;
            }
            // The incoming message's own number is checked against 3647 before any field is read.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Every value is nullable, so a field missing from the message can stay distinct from
            // a real zero or false. The getters decide what an absent field returns.
            iPeriodNo = p_pMsg.GetIntVal(383);
            dCouponRate = p_pMsg.GetDblVal(4344);
            dAvgValue = p_pMsg.GetDblVal(4574);
            bCmpstRIdxFixingYN = p_pMsg.GetBoolVal(4582);
            bCouponFixingYN = p_pMsg.GetBoolVal(4593);
            dFixedCmpstRIdx = p_pMsg.GetDblVal(4604);
            dPrevValue = p_pMsg.GetDblVal(4710);

        }
        /// <summary>
        /// M_IrAvgVolatilityMon 구조체의 값을 전문 형식으로 변환합니다.
        /// </summary>
        /// <returns>변환된 M_IrAvgVolatilityMon 전문을 반환합니다.</returns>
        public override CMsg ToMsg()
        {
            // All seven fields are written unconditionally, including nulls. Unlike the composite
            // structures, nothing here is skipped.
            CMsg res = new CMsg(m_iMsgNum);
            res.SetValue(383, iPeriodNo);
            res.SetValue(4344, dCouponRate);
            res.SetValue(4574, dAvgValue);
            res.SetValue(4582, bCmpstRIdxFixingYN);
            res.SetValue(4593, bCouponFixingYN);
            res.SetValue(4604, dFixedCmpstRIdx);
            res.SetValue(4710, dPrevValue);

            return res;

        }
        /// <summary>
        /// 구조체의 값을 대상으로 디버그 정보 출력 할 때 사용됩니다.   
        /// </summary>
        /// <returns>디버그 출력용 문자열 반환</returns>
        public override string ToString()
        {
            StringBuilder res = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(res, "iPeriodNo", iPeriodNo);
            DumpTag(res, "dCouponRate", dCouponRate);
            DumpTag(res, "dAvgValue", dAvgValue);
            DumpTag(res, "bCmpstRIdxFixingYN", bCmpstRIdxFixingYN);
            DumpTag(res, "bCouponFixingYN", bCouponFixingYN);
            DumpTag(res, "dFixedCmpstRIdx", dFixedCmpstRIdx);
            DumpTag(res, "dPrevValue", dPrevValue);

            DumpEnd(res);

            return res.ToString();
        }

    }
}
