/*
 * Describes a Star predictor-range payoff, message number 4306. It holds three string settings
 * plus two payoff sub-messages, one for the maturity payoff and one for a fixed range. Load copies
 * the strings by tag and rebuilds both sub-messages, ToMsg writes them back under the same tags,
 * and ToString dumps all five.
 */
using System;
using System.Text;

namespace talvelio {
    public class M_StarPrdicRangePayoff : CMsgBase { // Star Predictor Range 지급구조
        public string sPerfBaseSect; // 지표기준구간

        public string sStarUnderTypeB; // Star 기초자산 유형 기본

        public string sPrdicPerfType; // Star 예측구간성과

        public M_PrdicPff mMtrPff; /* Star Predictor Range 지급구조 해당만기 */

        public M_RngPff mFixRngPff; /* Star Predictor Range 지급구조 고정구간 */


        public M_StarPrdicRangePayoff() {
            m_iMsgNum = 4306;
            m_sMsgName = "M_StarPrdicRangePayoff";
        }

        public override void Load(CMsg p_pMsg) {
            // A null message returns early and keeps every member as it was.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            #region MEMBER
            // The strings come straight from GetStrVal and may be null; nothing here checks their
            // values.
            sPerfBaseSect = p_pMsg.GetStrVal(382);
            sStarUnderTypeB = p_pMsg.GetStrVal(450);
            sPrdicPerfType = p_pMsg.GetStrVal(4859);
            mMtrPff = new M_PrdicPff();
            mMtrPff.Load(p_pMsg.GetMsgVal(4925));
            mFixRngPff = new M_RngPff();
            mFixRngPff.Load(p_pMsg.GetMsgVal(4927));
            #endregion
        }

        public override CMsg ToMsg() {
            CMsg p_pMsg = new CMsg(m_iMsgNum);

            #region MEMBER
            // The strings are always handed to SetValue, null or not, while the two sub-messages
            // are written only when non-null. After a Load of a non-null message both sub-messages
            // are set.
            p_pMsg.SetValue(382, sPerfBaseSect);
            p_pMsg.SetValue(450, sStarUnderTypeB);
            p_pMsg.SetValue(4859, sPrdicPerfType);
            if (mMtrPff != null) {
                p_pMsg.SetValue(4925, mMtrPff.ToMsg());
            }
            if (mFixRngPff != null) {
                p_pMsg.SetValue(4927, mFixRngPff.ToMsg());
            }
            #endregion

            return p_pMsg;
        }

        public override String ToString() {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);

            #region MEMBER
            DumpTag(builder, "sPerfBaseSect", sPerfBaseSect);
            DumpTag(builder, "sStarUnderTypeB", sStarUnderTypeB);
            DumpTag(builder, "sPrdicPerfType", sPrdicPerfType);
            DumpTag(builder, "mMtrPff", mMtrPff);
            DumpTag(builder, "mFixRngPff", mFixRngPff);
            #endregion

            DumpEnd(builder);
            return builder.ToString();
        }
    } //end of class M_StarPrdicRangePayoff
}
