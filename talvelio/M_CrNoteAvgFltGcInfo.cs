/*
 * Holds the rate, date, convention and flag values of message 4475 plus one nested M_IrAvg, and
 * copies them to and from a CMsg tag by tag. It is read and written as the part under tag 5107 of
 * M_CrAvgFltClnHwTreeGc. The nullable fields start as null, so an unset value stays distinct from
 * zero or false.
 */
using System.Windows;
using System.Text;

namespace talvelio
{
    public class M_CrNoteAvgFltGcInfo : CMsgBase
    {
        public double? dFixedRate = null;
        public bool? bCreditEvtYN = null;
        public string sDayCntConv;
        /// <summary>
        /// Dates are kept as the strings GetDateVal returns and written back unchanged.
        /// </summary>
        public string nEndDate;
        public int? iFixedPeriodNo = null;
        public string sPayTmPt;
        public string sPayRcvSect;
        public M_IrAvg mIrAvg;
        public M_CrNoteAvgFltGcInfo()
        {
            m_iMsgNum = 4475;
            m_sMsgName = "M_CrNoteAvgFltGcInfo";
        }

        public override void Load(CMsg p_pMsg)
        {
            // With a null message every field stays null, which is what the parent sees when
            // GetMsgVal(5107) yields null.
            if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			this.sDayCntConv = p_pMsg.GetStrVal(200);
            this.nEndDate = p_pMsg.GetDateVal(205);
            this.dFixedRate = p_pMsg.GetDblVal(239);
            this.sPayTmPt = p_pMsg.GetStrVal(378);
            this.sPayRcvSect = p_pMsg.GetStrVal(772);
            this.bCreditEvtYN = p_pMsg.GetBoolVal(2763);
            this.iFixedPeriodNo = p_pMsg.GetIntVal(4607);
            mIrAvg = new M_IrAvg();
            mIrAvg.Load(p_pMsg.GetMsgVal(4617));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg;
            pMsg = new CMsg(m_iMsgNum);
            // Scalars are passed to SetValue even when null, unlike mIrAvg below; how a null value
            // is stored is left to SetValue.
            pMsg.SetValue(200, this.sDayCntConv);
            pMsg.SetValue(205, this.nEndDate);
            pMsg.SetValue(239, this.dFixedRate);
            pMsg.SetValue(378, this.sPayTmPt);
            pMsg.SetValue(772, this.sPayRcvSect);
            pMsg.SetValue(2763, this.bCreditEvtYN);
            pMsg.SetValue(4607, this.iFixedPeriodNo);
            if(this.mIrAvg != null)
            {
                pMsg.SetValue(4617, this.mIrAvg.ToMsg());
            }
            return pMsg;
        }
		public override string ToString()
		{
			StringBuilder s;
			s = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(s, "sDayCntConv", this.sDayCntConv);
			DumpTag(s, "nEndDate", this.nEndDate);
			DumpTag(s, "dFixedRate", this.dFixedRate);
			DumpTag(s, "sPayTmPt", this.sPayTmPt);
			DumpTag(s, "sPayRcvSect", this.sPayRcvSect);
			DumpTag(s, "bCreditEvtYN", this.bCreditEvtYN);
			DumpTag(s, "iFixedPeriodNo", this.iFixedPeriodNo);
			DumpTag(s, "mIrAvg", this.mIrAvg);
			DumpEnd(s);
			return s.ToString();
		}
    }
}
