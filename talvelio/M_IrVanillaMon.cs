/*
 * Converts message number 3641, a flat record of a period number, a coupon rate and a fixing flag,
 * between a CMsg and three nullable fields, and renders it as text.
 */
namespace talvelio
{
    #region using directives
    using System.Text;
    #endregion

    public class M_IrVanillaMon : CMsgBase
    {
        #region Constructor
        public M_IrVanillaMon()
        {
            m_iMsgNum = 3641;
            m_sMsgName = "M_IrVanillaMon";
        }
        #endregion

        #region Public Methods
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns at once, so all three fields keep their previous values.
            if (null == p_pMsg) { return; }

            // The number check precedes the three reads.
            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            iPeriodNo = p_pMsg.GetIntVal(383);
            dCouponRate = p_pMsg.GetDblVal(4344);
            bCouponFixingYN = p_pMsg.GetBoolVal(4593);
        }

        public override CMsg ToMsg()
        {
            CMsg vMsg = new CMsg(this.m_iMsgNum);

            // All three fields are written unconditionally, including when they are null.
            vMsg.SetValue(383, iPeriodNo);
            vMsg.SetValue(4344, dCouponRate);
            vMsg.SetValue(4593, bCouponFixingYN);

            return vMsg;
        }

        public override string ToString()
        {
            StringBuilder vSb = DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(vSb, "iPeriodNo", iPeriodNo);
            CMsgBase.DumpTag(vSb, "dCouponRate", dCouponRate);
            CMsgBase.DumpTag(vSb, "bCouponFixingYN", bCouponFixingYN);

            DumpEnd(vSb);
            return vSb.ToString();
        }
        #endregion

        #region Field Declaration
        /// <summary>
        /// Each field starts as null and stays null until a Load assigns it.
        /// </summary>
        public int? iPeriodNo = null;
        public double? dCouponRate = null;
        public bool? bCouponFixingYN = null;
        #endregion
    }
}
