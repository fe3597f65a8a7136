using System.Text;

namespace talvelio
{
    /// <summary>
    /// FDK통신용 M_IrNoteCondFlterHwTree 구조체입니다.
    /// </summary>
    public class M_IrNoteCondFlterHwTree : CMsgBase
    {
        #region FIELD
        /// <summary>
        /// 금리민감도tree파라미터
        /// </summary>
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        /// <summary>
        /// 조건부stepdown
        /// </summary>
        public M_IrCondFloater mIrCondFloater;
        /// <summary>
        /// 2차원HW-tree파라미터
        /// </summary>
        public M_IrHwTreeParam mIrHwTreeParam;
        /// <summary>
        /// 원천금리정보
        /// </summary>
        public M_IrNotionalInfo mIrNotionalInfo;
        #endregion

        /// <summary>
        /// M_IrNoteCondFlterHwTree 내부 변수를 초기화 합니다.
        /// </summary>
        public M_IrNoteCondFlterHwTree()
        {
            // Fixed message number and name for this structure. Load checks incoming messages
            // against the number, and the debug dump prints both.
            m_iMsgNum = 3760;
            m_sMsgName = "M_IrNoteCondFlterHwTree";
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
            // The incoming message's own number is checked against 3760 before any field is read.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            // Each part is rebuilt fresh on every Load, even when its field is absent. The child's
            // own Load decides what a missing field leaves behind.
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrCondFloater = new M_IrCondFloater();
            mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

        }
        /// <summary>
        /// M_IrNoteCondFlterHwTree 구조체의 값을 전문 형식으로 변환합니다.
        /// </summary>
        /// <returns>변환된 M_IrNoteCondFlterHwTree 전문을 반환합니다.</returns>
        public override CMsg ToMsg()
        {
            CMsg res = new CMsg(m_iMsgNum);
            // A part is written only when it is non-null. After a Load all four parts exist, so
            // all four fields go back out.
            if (mIrEffSensTreeParam != null)
            {
                res.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrCondFloater != null)
            {
                res.SetValue(4626, mIrCondFloater.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                res.SetValue(4661, mIrHwTreeParam.ToMsg());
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
            // The parts are dumped in the same order they are read and written: 4600, 4626, 4661,
            // 4675.
            StringBuilder res = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(res, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(res, "mIrCondFloater", mIrCondFloater);
            DumpTag(res, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(res, "mIrNotionalInfo", mIrNotionalInfo);

            DumpEnd(res);

            return res.ToString();
        }

    }
}
