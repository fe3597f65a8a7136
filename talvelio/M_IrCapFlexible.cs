/*
 * Holds two optional exercise counts of an IR cap/floor and maps them to and from CMsg tags 815
 * and 4956 under message number 4326.
 */
using System;
using System.Text;

namespace talvelio {
    public class M_IrCapFlexible : CMsgBase { // IR Cap/Floor 중도행사조건
        public int? iCapFloorExerCnt = null; // IR Cap/Floor 조기상환가능
        public int? iCapFloorExerAccCnt = null; // IR Cap/Floor 누적조기상환가능 횟수


        public M_IrCapFlexible() {
            m_iMsgNum = 4326;
            m_sMsgName = "M_IrCapFlexible";
        }

        public override void Load(CMsg p_pMsg) {
            // A null message returns early and keeps the previous counts. Otherwise both counts
            // take whatever GetIntVal returns, which may be null.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            iCapFloorExerCnt = p_pMsg.GetIntVal(815);
            iCapFloorExerAccCnt = p_pMsg.GetIntVal(4956);
        }

        public override CMsg ToMsg() {
            CMsg p_pMsg = new CMsg(m_iMsgNum);

            // Both counts go to SetValue without a null check, so what a null count becomes in the
            // message is up to SetValue.
            p_pMsg.SetValue(815, iCapFloorExerCnt);
            p_pMsg.SetValue(4956, iCapFloorExerAccCnt);
            return p_pMsg;
        }

        public override String ToString() {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(builder, "iCapFloorExerCnt", iCapFloorExerCnt);
            DumpTag(builder, "iCapFloorExerAccCnt", iCapFloorExerAccCnt);
            DumpEnd(builder);
            return builder.ToString();
        }
    } //end of class M_IrCapFlexible
}
