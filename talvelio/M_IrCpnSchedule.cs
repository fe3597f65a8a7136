/*
 * Converts message number 3617, a record of one period number and three dates, between a CMsg and
 * typed fields, with a text dump.
 */
using System;
using System.Text;

namespace talvelio
{

        public class M_IrCpnSchedule : CMsgBase
        {
                public  int?            iPeriodNo;
                /// <summary>
                /// Dates are kept as the strings GetDateVal returns and are written back through
                /// SetValue unchanged; this class neither parses them nor checks that the former
                /// date precedes the after date.
                /// </summary>
                public  String          nFormerDate;
                public  String          nAfterDate;
                public  String          nCashflowDate;

                public M_IrCpnSchedule()
                {
                        m_iMsgNum  = 3617;
                        m_sMsgName = "M_IrCpnSchedule";
                }

                public override void Load(CMsg p_pMsg)
                {
                        if ( p_pMsg == null ) return;

                        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

                        // Every field is overwritten from its getter, so a message lacking a tag
                        // replaces the old value with whatever the getter returns for it.
                        this.iPeriodNo = p_pMsg.GetIntVal(383);
                        this.nFormerDate = p_pMsg.GetDateVal(868);
                        this.nAfterDate = p_pMsg.GetDateVal(869);
                        this.nCashflowDate = p_pMsg.GetDateVal(1091);
                }

                public override CMsg ToMsg() 
                {
                        CMsg msg = new CMsg(m_iMsgNum);

                        // All four values are passed on even when null.
                        msg.SetValue(383, this.iPeriodNo);
                        msg.SetValue(868, this.nFormerDate);
                        msg.SetValue(869, this.nAfterDate);
                        msg.SetValue(1091, this.nCashflowDate);

                        return msg;
                }

                public override String ToString()
                {
                        StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

                        DumpTag(sb, "iPeriodNo", this.iPeriodNo);
                        DumpTag(sb, "nFormerDate", this.nFormerDate);
                        DumpTag(sb, "nAfterDate", this.nAfterDate);
                        DumpTag(sb, "nCashflowDate", this.nCashflowDate);

                        DumpEnd(sb);
                        return sb.ToString();
                }

        }
}
