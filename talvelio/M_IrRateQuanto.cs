/*
 * Carries four scalar values for message 3698. Load reads them from fields 344, 862, 863 and 4713,
 * and ToMsg writes the same four fields back.
 */
using System;
using System.Text;

namespace talvelio {
   public class M_IrRateQuanto : CMsgBase  {
		  public string sNotionCcy;  // 상품 원금(명목금액)의 통화코드(ISO)
		  public Nullable<double> dFxCorrCoeff;
		  public Nullable<double> dFxYearVol;
		  public string sRateIndexCode;
		
		public M_IrRateQuanto() 
		{
            m_iMsgNum = 3698;
            m_sMsgName = "M_IrRateQuanto";		
		}
		public override void Load(CMsg p_pMsg)
		{			
			// A null message returns early. Otherwise every field is overwritten with whatever the
			// getter returns for its number.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());



			sNotionCcy = p_pMsg.GetStrVal(344);

			dFxCorrCoeff = p_pMsg.GetDblVal(862);

			dFxYearVol = p_pMsg.GetDblVal(863);

			sRateIndexCode = p_pMsg.GetStrVal(4713);

		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);


			// Unlike the group-based classes, every value is passed to SetValue, null or not.
			pMsg.SetValue(344, sNotionCcy);

			pMsg.SetValue(862, dFxCorrCoeff);

			pMsg.SetValue(863, dFxYearVol);

			pMsg.SetValue(4713, sRateIndexCode);


			return pMsg;
		}
		public override String ToString()
		{
			StringBuilder strBuf = DumpBegin(m_iMsgNum,m_sMsgName);

			DumpTag(strBuf, "sNotionCcy", sNotionCcy);
			DumpTag(strBuf, "dFxCorrCoeff", dFxCorrCoeff);
			DumpTag(strBuf, "dFxYearVol", dFxYearVol);
			DumpTag(strBuf, "sRateIndexCode", sRateIndexCode);


			DumpEnd(strBuf);

			return strBuf.ToString();
		}
   }
}
