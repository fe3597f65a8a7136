/*
 * Converts a composite record between CMsg and typed fields, and renders it as text. The record
 * has two repeated parts under tags 2369 and 4898 and six single nested parts. Each nested part is
 * loaded from its own sub-message by its type's Load and written back by its ToMsg.
 * mHbAccrAutoPlain comes last in every method. Load, ToMsg and ToString follow the same field
 * order.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
 
namespace talvelio
{
	/**@brief Star kind, Range accrual Auto-callable plain, embedded in HB Swap*/
	public  class  M_HbSwapStarAccrAutoPlain: CMsgBase
	{
		/// <summary>
		/// Rows come from tag 2369, the only tag here outside the 4897 to 4910 range that the other
		/// fields use.
		/// </summary>
		public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
		public M_HbNotionalInfo mHbNotionalInfo;
		public ObservableCollection<M_HbAssetData> maHbAssetData;
		public M_HbQuanto mHbQuanto;
		public M_HbEffSensParam mHbEffSensParam;
		public M_HbHwMcParam mHbHwMcParam;
		public M_HbIrNoteSide mHbIrNoteSide;
		public M_HbAccrAutoPlain mHbAccrAutoPlain;
		public M_HbSwapStarAccrAutoPlain():base()
		{
			this.m_iMsgNum = 4293;
			this.m_sMsgName = "M_HbSwapStarAccrAutoPlain";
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
			/*maZalravikUnderCorr*/
			tMXVArr = p_pMsg.GetMsgArr(2369);
			// Skipped when the array is absent, so rows from a previous Load stay in place.
			if(tMXVArr != null)
			{
				if(this.maZalravikUnderCorr == null)
					this.maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
				this.maZalravikUnderCorr.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_ZalravikUnderCorr pObj = new M_ZalravikUnderCorr();
					pObj.Load(mMsg);
					this.maZalravikUnderCorr.Add(pObj);
				}
			}
			/*mHbNotionalInfo*/
			this.mHbNotionalInfo = new M_HbNotionalInfo();
			// Each single part is replaced by a new object on every Load, so references held to
			// the old child no longer see later data.
			this.mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));

			/*maHbAssetData*/
			tMXVArr = p_pMsg.GetMsgArr(4898);
			if(tMXVArr != null)
			{
				if(this.maHbAssetData == null)
					this.maHbAssetData = new ObservableCollection<M_HbAssetData>();
				this.maHbAssetData.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_HbAssetData pObj = new M_HbAssetData();
					pObj.Load(mMsg);
					this.maHbAssetData.Add(pObj);
				}
			}
			/*mHbQuanto*/
			this.mHbQuanto = new M_HbQuanto();
			this.mHbQuanto.Load(p_pMsg.GetMsgVal(4899));

			/*mHbEffSensParam*/
			this.mHbEffSensParam = new M_HbEffSensParam();
			this.mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));

			/*mHbHwMcParam*/
			this.mHbHwMcParam = new M_HbHwMcParam();
			this.mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));

			/*mHbIrNoteSide*/
			this.mHbIrNoteSide = new M_HbIrNoteSide();
			this.mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));

			/*mHbAccrAutoPlain*/
			this.mHbAccrAutoPlain = new M_HbAccrAutoPlain();
			// Tag 4910 holds the nested product; it is loaded last, but nothing in this code makes
			// it depend on the earlier parts.
			this.mHbAccrAutoPlain.Load(p_pMsg.GetMsgVal(4910));

		}

		/// <summary>  
        /// convert to CMsg object
        /// </summary> 
		public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(base.m_iMsgNum);
			// Collections write one SetValue per element under the same tag; a null or empty
			// collection writes none.
			if(this.maZalravikUnderCorr != null)
			{
				foreach (M_ZalravikUnderCorr mObj in this.maZalravikUnderCorr)
					p_pMsg.SetValue(2369, mObj.ToMsg());
			}
			if(this.mHbNotionalInfo != null)
				p_pMsg.SetValue(4897, this.mHbNotionalInfo.ToMsg());
			if(this.maHbAssetData != null)
			{
				foreach (M_HbAssetData mObj in this.maHbAssetData)
					p_pMsg.SetValue(4898, mObj.ToMsg());
			}
			if(this.mHbQuanto != null)
				p_pMsg.SetValue(4899, this.mHbQuanto.ToMsg());
			if(this.mHbEffSensParam != null)
				p_pMsg.SetValue(4901, this.mHbEffSensParam.ToMsg());
			if(this.mHbHwMcParam != null)
				p_pMsg.SetValue(4903, this.mHbHwMcParam.ToMsg());
			if(this.mHbIrNoteSide != null)
				p_pMsg.SetValue(4904, this.mHbIrNoteSide.ToMsg());
			// A child is skipped only when it is null. After a Load all six single parts are
			// non-null, so ToMsg writes all six tags.
			if(this.mHbAccrAutoPlain != null)
				p_pMsg.SetValue(4910, this.mHbAccrAutoPlain.ToMsg());
			return p_pMsg;
		}
		public override string ToString()
		{
			StringBuilder pSB=CMsgBase.DumpBegin(base.m_iMsgNum, base.m_sMsgName);
			if(this.maZalravikUnderCorr != null)
			{	
				pSB.Append("maZalravikUnderCorr:[\n");
				for(int i = 0; i < this.maZalravikUnderCorr.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maZalravikUnderCorr[i].ToString());
				pSB.Append("]\n");
			}
			CMsgBase.DumpTag(pSB, "mHbNotionalInfo", this.mHbNotionalInfo);
			if(this.maHbAssetData != null)
			{	
				pSB.Append("maHbAssetData:[\n");
				for(int i = 0; i < this.maHbAssetData.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maHbAssetData[i].ToString());
				pSB.Append("]\n");
			}
			CMsgBase.DumpTag(pSB, "mHbQuanto", this.mHbQuanto);
			CMsgBase.DumpTag(pSB, "mHbEffSensParam", this.mHbEffSensParam);
			CMsgBase.DumpTag(pSB, "mHbHwMcParam", this.mHbHwMcParam);
			CMsgBase.DumpTag(pSB, "mHbIrNoteSide", this.mHbIrNoteSide);
			// Nested parts print through DumpTag, while the collections above are expanded row by
			// row.
			CMsgBase.DumpTag(pSB, "mHbAccrAutoPlain", this.mHbAccrAutoPlain);
			CMsgBase.DumpEnd(pSB);
			return pSB.ToString();
		}
	}
}
