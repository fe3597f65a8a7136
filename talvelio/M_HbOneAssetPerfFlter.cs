/*
 * Converts a record of two strings, two single nested parts and two repeated parts between CMsg
 * and typed fields, and renders it as text. Strings are copied directly with GetStrVal and
 * SetValue under tags 190 and 378. Nested parts go through each child's own Load and ToMsg. Load,
 * ToMsg and ToString walk the fields in the same order.
 */
using System.Text;
using System.Collections.ObjectModel;
 
namespace talvelio
{
	/**@brief Performance Filter, embedded in HB Swap*/
	public  class  M_HbOneAssetPerfFlter: CMsgBase
	{
		/// <summary>
		/// Read from tag 190; Load overwrites it on every non-null message, with whatever GetStrVal
		/// returns when the tag is absent.
		/// </summary>
		public string sCpnFreq;
		public string sPayTmPt;
		public M_InstInfo mInstInfo;
		public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
		public M_HbPerfFlterPayoff mHbPerfFlterPayoff;
		public ObservableCollection<M_HbPerfFlterMon> maHbPerfFlterMon;
		public M_HbOneAssetPerfFlter():base()
		{
			this.m_iMsgNum = 4254;
			this.m_sMsgName = "M_HbOneAssetPerfFlter";
		}
		/// <summary>  
        /// load from CMsg object
        /// </summary> 
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			
			CMsgBase.CheckMsgNum(base.m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> tMXVArr = null;
			/*sCpnFreq*/
			this.sCpnFreq=p_pMsg.GetStrVal(190);
			/*sPayTmPt*/
			this.sPayTmPt=p_pMsg.GetStrVal(378);
			/*mInstInfo*/
			this.mInstInfo = new M_InstInfo();
			// Runs after the strings are read; like the other single child, a new object is
			// assigned even if tag 4535 is missing.
			this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));

			/*maIrCpnSchedule*/
			tMXVArr = p_pMsg.GetMsgArr(4631);
			// The collection is cleared and refilled only when tag 4631 is present; otherwise any
			// earlier schedule rows remain.
			if(tMXVArr != null)
			{
				if(this.maIrCpnSchedule == null)
					this.maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
				this.maIrCpnSchedule.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_IrCpnSchedule pObj = new M_IrCpnSchedule();
					pObj.Load(mMsg);
					this.maIrCpnSchedule.Add(pObj);
				}
			}
			/*mHbPerfFlterPayoff*/
			this.mHbPerfFlterPayoff = new M_HbPerfFlterPayoff();
			this.mHbPerfFlterPayoff.Load(p_pMsg.GetMsgVal(4884));

			/*maHbPerfFlterMon*/
			tMXVArr = p_pMsg.GetMsgArr(4885);
			if(tMXVArr != null)
			{
				if(this.maHbPerfFlterMon == null)
					this.maHbPerfFlterMon = new ObservableCollection<M_HbPerfFlterMon>();
				this.maHbPerfFlterMon.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_HbPerfFlterMon pObj = new M_HbPerfFlterMon();
					pObj.Load(mMsg);
					this.maHbPerfFlterMon.Add(pObj);
				}
			}

		}

		/// <summary>  
        /// convert to CMsg object
        /// </summary> 
		public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(base.m_iMsgNum);
			// Strings are passed to SetValue without a null check, unlike the nested parts, so a
			// null field is handed to SetValue as it is.
			p_pMsg.SetValue(190, this.sCpnFreq);
			p_pMsg.SetValue(378, this.sPayTmPt);
			if(this.mInstInfo != null)
				p_pMsg.SetValue(4535, this.mInstInfo.ToMsg());
			if(this.maIrCpnSchedule != null)
			{
				foreach (M_IrCpnSchedule mObj in this.maIrCpnSchedule)
					p_pMsg.SetValue(4631, mObj.ToMsg());
			}
			if(this.mHbPerfFlterPayoff != null)
				p_pMsg.SetValue(4884, this.mHbPerfFlterPayoff.ToMsg());
			if(this.maHbPerfFlterMon != null)
			{
				foreach (M_HbPerfFlterMon mObj in this.maHbPerfFlterMon)
					p_pMsg.SetValue(4885, mObj.ToMsg());
			}
			return p_pMsg;
		}
		public override string ToString()
		{
			StringBuilder pSB=CMsgBase.DumpBegin(base.m_iMsgNum, base.m_sMsgName);
			// Strings print through DumpTag, the same call used for nested objects, so DumpTag
			// decides how null and non-null values appear.
			CMsgBase.DumpTag(pSB, "sCpnFreq", this.sCpnFreq);
			CMsgBase.DumpTag(pSB, "sPayTmPt", this.sPayTmPt);
			CMsgBase.DumpTag(pSB, "mInstInfo", this.mInstInfo);
			if(this.maIrCpnSchedule != null)
			{	
				pSB.Append("maIrCpnSchedule:[\n");
				for(int i = 0; i < this.maIrCpnSchedule.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maIrCpnSchedule[i].ToString());
				pSB.Append("]\n");
			}
			CMsgBase.DumpTag(pSB, "mHbPerfFlterPayoff", this.mHbPerfFlterPayoff);
			if(this.maHbPerfFlterMon != null)
			{	
				pSB.Append("maHbPerfFlterMon:[\n");
				for(int i = 0; i < this.maHbPerfFlterMon.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maHbPerfFlterMon[i].ToString());
				pSB.Append("]\n");
			}

			CMsgBase.DumpEnd(pSB);
			return pSB.ToString();
		}
	}
}
