/*
 * Holds record 3565: three dates kept as strings and a collection of periods. Load reads them from
 * a CMsg by tag, ToMsg writes them back under the same tags, and ToString dumps them.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
	public class M_SeriesSched : CMsgBase
	{
		public string	    nEndDate;	//옵션완료(만기)일
		public string	    nStartDate;	//옵션개시일
		public string	    nCalcDate;	//평가기준일
		public ObservableCollection<M_Period>	    maTrmPeriod;	//투자기간
		public M_SeriesSched() : base()
		{
			m_iMsgNum = 3565;
			m_sMsgName = "M_SeriesSched";
		}

		// Message로부터 값을 읽어서 멤버변수에 저장한다.
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			//Array or ObservableCollection<CMsg> 변수
			ObservableCollection<CMsg> lMsgArr = null;

			// Dates are read with GetDateVal and kept in string form, not as DateTime.
			nEndDate = p_pMsg.GetDateVal(205);
			nStartDate = p_pMsg.GetDateVal(451);
			nCalcDate = p_pMsg.GetDateVal(558);
			lMsgArr = p_pMsg.GetMsgArr(4569);
			// A missing array leaves maTrmPeriod as it was, so periods from an earlier Load
			// remain. A returned array clears it and reloads every element.
			if (lMsgArr != null)
			{
			    if (maTrmPeriod == null)
			    {
			        maTrmPeriod = new ObservableCollection<M_Period>();
			    }
			    maTrmPeriod.Clear();
				M_Period lVal;
				foreach (CMsg l_Msg in lMsgArr)
				{
					lVal = new M_Period();
					lVal.Load(l_Msg);
			        maTrmPeriod.Add(lVal);
				}
			}
		}
		
		// 멤버변수로부터값을 읽어서 Message에 저장한다.
		public override CMsg ToMsg() {
			CMsg lMsg = new CMsg(m_iMsgNum);
		
			// The dates are written without null checks, unlike the collection below, which is
			// skipped when null and gets one SetValue per period under tag 4569.
			lMsg.SetValue(205, nEndDate);
			lMsg.SetValue(451, nStartDate);
			lMsg.SetValue(558, nCalcDate);
			if (maTrmPeriod != null) {foreach(M_Period n_Msg in maTrmPeriod) lMsg.SetValue(4569, n_Msg.ToMsg());}
			return lMsg;
		}

		// 멤버변수로부터 값을 읽어서 문자열로 만든다(Dump시 매우 유용함)
		public override string ToString()
		{
			StringBuilder lSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
					
			DumpTag(lSb, "nEndDate", nEndDate);
			DumpTag(lSb, "nStartDate", nStartDate);
			DumpTag(lSb, "nCalcDate", nCalcDate);
			if (maTrmPeriod != null) {
				lSb.Append("maTrmPeriod:[\n");
				for (int i = 0; i < maTrmPeriod.Count; i++) {
					lSb.Append(string.Format("row[{0}] ", i)+(maTrmPeriod[i]));
				}
				lSb.Append("]\n");
			}
			
			DumpEnd(lSb);
			return lSb.ToString();
		}
	}
}
