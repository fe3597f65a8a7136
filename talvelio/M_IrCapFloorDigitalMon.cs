/*
 * Converts message number 4331, which has seven flat nullable fields (one integer, three doubles
 * and three booleans) and no nested messages. Load reads each tag into its field, ToMsg writes
 * each field back under the same tag, and ToString dumps them in that order.
 */
using System.Text;

namespace talvelio
{
    public class M_IrCapFloorDigitalMon : CMsgBase
    {
        /// <summary>
        /// Every field starts as null, so an object that was never loaded sends null for all seven
        /// tags.
        /// </summary>
        public int? iPeriodNo = null;

        public double? dCliqFixedRate = null;

        public double? dCouponRate = null;

        public bool? bCouponFixingYN = null;

        public bool? bIdxFixingYN = null;

        public double? dFixedRIdx = null;

        public bool? bCliqFixingYN = null;

        #region Constructor
        public M_IrCapFloorDigitalMon() : base()
        {
            m_iMsgNum = 4331;
            m_sMsgName = "M_IrCapFloorDigitalMon";
        }
        #endregion Constructor

        #region Method
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every field is overwritten on each Load; values from an earlier message survive only
            // when Load returns early on a null message.
            iPeriodNo = p_pMsg.GetIntVal(383);
            dCliqFixedRate = p_pMsg.GetDblVal(1508);
            dCouponRate = p_pMsg.GetDblVal(4344);
            bCouponFixingYN = p_pMsg.GetBoolVal(4593);
            bIdxFixingYN = p_pMsg.GetBoolVal(4857);
            dFixedRIdx = p_pMsg.GetDblVal(4952);
            bCliqFixingYN = p_pMsg.GetBoolVal(4954);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // No field is skipped here, so all seven tags are always passed to SetValue, whether
            // the value is null or not.
            pMsg.SetValue(383, iPeriodNo);
            pMsg.SetValue(1508, dCliqFixedRate);
            pMsg.SetValue(4344, dCouponRate);
            pMsg.SetValue(4593, bCouponFixingYN);
            pMsg.SetValue(4857, bIdxFixingYN);
            pMsg.SetValue(4952, dFixedRIdx);
            pMsg.SetValue(4954, bCliqFixingYN);
			
			return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sbMsg = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(  sbMsg, "iPeriodNo", iPeriodNo);
			DumpTag(  sbMsg, "dCliqFixedRate", dCliqFixedRate);
			DumpTag(  sbMsg, "dCouponRate", dCouponRate);
			DumpTag(  sbMsg, "bCouponFixingYN", bCouponFixingYN);
			DumpTag(  sbMsg, "bIdxFixingYN", bIdxFixingYN);
			DumpTag(  sbMsg, "dFixedRIdx", dFixedRIdx);
			DumpTag(  sbMsg, "bCliqFixingYN", bCliqFixingYN);
			
            DumpEnd(sbMsg);
            return sbMsg.ToString();
        }
        #endregion Method
    } // end of public class M_IrCapFloorDigitalMon : CMsgBase
} // end of namespace talvelio
