/*
 * Holds five nullable doubles for message 3711 and moves each one to and from its own numeric tag.
 * Unlike the sub-message fields in the other classes, these values are read with GetDblVal and
 * handed straight to SetValue, with no nested Load or ToMsg.
 */
using System;
using System.Text;

namespace talvelio
{
    // Msg: 3711
    public class M_IrNoteDiffSens : CMsgBase
    {
        /// <summary>
        /// Every value starts as null, so an object that was never loaded passes five nulls to
        /// SetValue in ToMsg.
        /// </summary>
        public Nullable<double> dYield = null;
        public Nullable<double> dDuration = null;
        public Nullable<double> dConvexity = null;
        public Nullable<double> dBasisPoint = null;
        public Nullable<double> dModDuration = null;

        public M_IrNoteDiffSens()
        {
            m_iMsgNum = 3711;
            m_sMsgName = "M_IrNoteDiffSens";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Whatever GetDblVal returns is stored as it is, with no range check or default.
            dYield = p_pMsg.GetDblVal(1174);

            dDuration = p_pMsg.GetDblVal(1492);

            dConvexity = p_pMsg.GetDblVal(1493);

            dBasisPoint = p_pMsg.GetDblVal(1494);

            dModDuration = p_pMsg.GetDblVal(1495);
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            // There is no null guard here: every tag is handed to SetValue even when its value is
            // null.
            msg.SetValue(1174, dYield);

            msg.SetValue(1492, dDuration);

            msg.SetValue(1493, dConvexity);

            msg.SetValue(1494, dBasisPoint);

            msg.SetValue(1495, dModDuration);

            return msg;
        }

        public override string ToString()
        {
            StringBuilder strb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(strb, "dYield", dYield);
            DumpTag(strb, "dDuration", dDuration);
            DumpTag(strb, "dConvexity", dConvexity);
            DumpTag(strb, "dBasisPoint", dBasisPoint);
            DumpTag(strb, "dModDuration", dModDuration);
            DumpEnd(strb);

            return strb.ToString();
        }
    }
}
