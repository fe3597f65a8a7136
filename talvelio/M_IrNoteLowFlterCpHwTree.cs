using System.Text;
 
namespace talvelio
{
    /// <summary>
    /// FDK통신용 M_IrNoteLowFlterCpHwTree 구조체입니다.
    /// </summary>
    public class M_IrNoteLowFlterCpHwTree : CMsgBase
    {
        #region FIELD
        /// <summary>
        /// 금리민감도tree파라미
        /// </summary>
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        /// <summary>
        /// 중도상환
        /// </summary>
        public M_IrCancelable mIrCancelable;
        /// <summary>
        /// 2차원HW-tree파라미터
        /// </summary>
        public M_IrHwTreeParam mIrHwTreeParam;
        /// <summary>
        /// LowestString
        /// </summary>
        public M_IrLowest mIrLowest;
        /// <summary>
        /// 원천금리정보
        /// </summary>
        public M_IrNotionalInfo mIrNotionalInfo;
        #endregion

        /// <summary>
        /// M_IrNoteLowFlterCpHwTree 내부 변수를 초기화 합니다.
        /// </summary>
        public M_IrNoteLowFlterCpHwTree()
        {
            // Fixed message number and name for this structure. Load checks incoming messages
            // against the number, and the debug dump prints both.
            m_iMsgNum = 3755;
            m_sMsgName = "M_IrNoteLowFlterCpHwTree";
        }
        /// <summary>
        /// 수신 전문 메시지를 해석하여 구조체에 저장합니다.
        /// </summary>
        /// <param name="p_pMsg">요청 메시지 처리 API에서 제공되는 수신 전문</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field exactly as it was, so an earlier Load or manual
            // assignment survives.
            if (p_pMsg == null)
            {
                return;
            }
            // The incoming message's own number is checked against 3755 before any field is read.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            
            // Each of the five parts is replaced by a new object on every Load, whether or not its
            // field is present.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrLowest = new M_IrLowest();
            mIrLowest.Load(p_pMsg.GetMsgVal(4662));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

        }
        /// <summary>
        /// M_IrNoteLowFlterCpHwTree 구조체의 값을 전문 형식으로 변환합니다.
        /// </summary>
        /// <returns>변환된 M_IrNoteLowFlterCpHwTree 전문을 반환합니다.</returns>
        public override CMsg ToMsg()
        {
            CMsg res = new CMsg(m_iMsgNum);
            // Null parts are skipped, so a structure built by hand can send only the parts it has
            // set.
            if (mIrEffSensTreeParam != null)
            {
                res.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                res.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                res.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrLowest != null)
            {
                res.SetValue(4662, mIrLowest.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                res.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            return res;

        }
        /// <summary>
        /// 구조체의 값을 대상으로 디버그 정보 출력 할 때 사용됩니다.   
        /// </summary>
        /// <returns>디버그 출력용 문자열 반환</returns>
        public override string ToString()
        {
            // The dump order follows the field numbers 4600, 4624, 4661, 4662, 4675, the same
            // order used by Load and ToMsg.
            StringBuilder res = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(res, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(res, "mIrCancelable", mIrCancelable);
            DumpTag(res, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(res, "mIrLowest", mIrLowest);
            DumpTag(res, "mIrNotionalInfo", mIrNotionalInfo);

            DumpEnd(res);

            return res.ToString();
        }

    }
}
