/*
 * Holds one cash-flow row of an IR cap/floor, message number 4347. It has three dates kept as
 * strings and eight optional numbers covering notional, period, rate, cash flow, discounting,
 * present value and a probability. Load reads every field by tag, ToMsg writes all eleven back
 * under the same tags, and ToString dumps them. Unlike the container classes in this namespace, no
 * field here is a sub-message.
 */
using System;
using System.Text;

namespace talvelio {
    public class M_IrCapFloorCF : CMsgBase {// IR Cap/Floor Cash-Flow
        public string nFormerDate;//'xxxx-xx-xx'  전지급일
        public string nAfterDate;//'xxxx-xx-xx'  후지급일
        public string nCashflowDate;//'xxxx-xx-xx'  현금지급일
        public Double? dNotionAmt = null;//명목금액, 원화
        public int? iPeriodNo = null;//변동 기간 번호(Schedule 번호)
        public Double? dInterestRate = null;//금리, ratio
        public Double? dCashFlow = null;//Cash-Flow
        public Double? dDisFactor = null;//Discount Factor
        public Double? dDisRate = null;//Discount Rate
        public Double? dPv = null;//Present Value, 현재가치
        public Double? dFeatureProb = null;//변동모형변환전 만기일, 가치평가 설명변수-확률


        public M_IrCapFloorCF() {
            m_iMsgNum = 4347;
            m_sMsgName = "M_IrCapFloorCF";
        }

        public override void Load(CMsg p_pMsg) {
            // A null message returns before CheckMsgNum and keeps every field as it was.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Fields are read in ascending tag order, not declaration order. Numbers come through
            // GetDblVal or GetIntVal and may be null; the dates come through GetDateVal into plain
            // strings.
            dNotionAmt = p_pMsg.GetDblVal(343);
            iPeriodNo = p_pMsg.GetIntVal(383);
            dInterestRate = p_pMsg.GetDblVal(842);
            dCashFlow = p_pMsg.GetDblVal(845);
            dDisFactor = p_pMsg.GetDblVal(846);
            dDisRate = p_pMsg.GetDblVal(847);
            dPv = p_pMsg.GetDblVal(850);
            dFeatureProb = p_pMsg.GetDblVal(855);
            nFormerDate = p_pMsg.GetDateVal(868);
            nAfterDate = p_pMsg.GetDateVal(869);
            nCashflowDate = p_pMsg.GetDateVal(1091);
        }

        public override CMsg ToMsg() {
            CMsg p_pMsg = new CMsg(m_iMsgNum);

            // Every field is handed to SetValue with no null check, so how a null number or date
            // is carried is decided by SetValue.
            p_pMsg.SetValue(343, dNotionAmt);
            p_pMsg.SetValue(383, iPeriodNo);
            p_pMsg.SetValue(842, dInterestRate);
            p_pMsg.SetValue(845, dCashFlow);
            p_pMsg.SetValue(846, dDisFactor);
            p_pMsg.SetValue(847, dDisRate);
            p_pMsg.SetValue(850, dPv);
            p_pMsg.SetValue(855, dFeatureProb);
            p_pMsg.SetValue(868, nFormerDate);
            p_pMsg.SetValue(869, nAfterDate);
            p_pMsg.SetValue(1091, nCashflowDate);
            return p_pMsg;
        }

        public override String ToString() {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);

            // The dump follows the same tag order as Load and ToMsg, so the three member lists can
            // be checked against each other one by one.
            DumpTag(builder, "dNotionAmt", dNotionAmt);
            DumpTag(builder, "iPeriodNo", iPeriodNo);
            DumpTag(builder, "dInterestRate", dInterestRate);
            DumpTag(builder, "dCashFlow", dCashFlow);
            DumpTag(builder, "dDisFactor", dDisFactor);
            DumpTag(builder, "dDisRate", dDisRate);
            DumpTag(builder, "dPv", dPv);
            DumpTag(builder, "dFeatureProb", dFeatureProb);
            DumpTag(builder, "nFormerDate", nFormerDate);
            DumpTag(builder, "nAfterDate", nAfterDate);
            DumpTag(builder, "nCashflowDate", nCashflowDate);
            DumpEnd(builder);
            return builder.ToString();
        }
    } //end of class M_IrCapFloorCF
}
