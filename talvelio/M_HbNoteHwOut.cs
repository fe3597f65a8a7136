/*
 * Holds three lists of result records, converts them between the CMsg form and typed collections,
 * and renders them as text. Load fills each collection from the array under its tag, and ToMsg
 * writes each element back under that same tag. ToString lists them as numbered rows, and all
 * three methods visit the collections in the same order. M_HbSwapHwOut uses tags 4660, 4915 and
 * 4916 with the same element types.
 */
using System.Text;
using System.Collections.ObjectModel;
 
namespace talvelio
{
	/**@brief  HB Note hull-white output parameters*/
	public  class  M_HbNoteHwOut: CMsgBase
	{
		public ObservableCollection<M_IrHwCalibParamOut> maIrHwCalibParamOut;
		public ObservableCollection<M_HbNoteEffSens> maHbNoteEffSens;
		/// <summary>
		/// Holds M_IrNotePrice rows under tag 4916, not the 4673 that M_HbSwapHwOut uses for its
		/// maIrNotePrice.
		/// </summary>
		public ObservableCollection<M_IrNotePrice> maHbNotePrice;
		public M_HbNoteHwOut():base()
		{
			this.m_iMsgNum = 4281;
			this.m_sMsgName = "M_HbNoteHwOut";
		}
		/// <summary>  
        /// load from CMsg object
        /// </summary> 
		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves every collection untouched, including ones filled by an
			// earlier Load.
			if (p_pMsg == null)
				return;
			
			CMsgBase.CheckMsgNum(base.m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> tMXVArr = null;
			/*maIrHwCalibParamOut*/
			tMXVArr = p_pMsg.GetMsgArr(4660);
			// Only a present array replaces the contents; otherwise the earlier rows survive this
			// Load.
			if(tMXVArr != null)
			{
				if(this.maIrHwCalibParamOut == null)
					this.maIrHwCalibParamOut = new ObservableCollection<M_IrHwCalibParamOut>();
				this.maIrHwCalibParamOut.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_IrHwCalibParamOut pObj = new M_IrHwCalibParamOut();
					pObj.Load(mMsg);
					this.maIrHwCalibParamOut.Add(pObj);
				}
			}
			/*maHbNoteEffSens*/
			tMXVArr = p_pMsg.GetMsgArr(4915);
			if(tMXVArr != null)
			{
				if(this.maHbNoteEffSens == null)
					this.maHbNoteEffSens = new ObservableCollection<M_HbNoteEffSens>();
				this.maHbNoteEffSens.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_HbNoteEffSens pObj = new M_HbNoteEffSens();
					pObj.Load(mMsg);
					this.maHbNoteEffSens.Add(pObj);
				}
			}
			/*maHbNotePrice*/
			tMXVArr = p_pMsg.GetMsgArr(4916);
			if(tMXVArr != null)
			{
				if(this.maHbNotePrice == null)
					this.maHbNotePrice = new ObservableCollection<M_IrNotePrice>();
				this.maHbNotePrice.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_IrNotePrice pObj = new M_IrNotePrice();
					pObj.Load(mMsg);
					this.maHbNotePrice.Add(pObj);
				}
			}

		}

		/// <summary>  
        /// convert to CMsg object
        /// </summary> 
		public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(base.m_iMsgNum);
			// There are no scalar fields, so the message built from an object with all three
			// collections null carries only the type number.
			if(this.maIrHwCalibParamOut != null)
			{
				foreach (M_IrHwCalibParamOut mObj in this.maIrHwCalibParamOut)
					p_pMsg.SetValue(4660, mObj.ToMsg());
			}
			if(this.maHbNoteEffSens != null)
			{
				foreach (M_HbNoteEffSens mObj in this.maHbNoteEffSens)
					p_pMsg.SetValue(4915, mObj.ToMsg());
			}
			if(this.maHbNotePrice != null)
			{
				foreach (M_IrNotePrice mObj in this.maHbNotePrice)
					p_pMsg.SetValue(4916, mObj.ToMsg());
			}
			return p_pMsg;
		}
		public override string ToString()
		{
			StringBuilder pSB=CMsgBase.DumpBegin(base.m_iMsgNum, base.m_sMsgName);
			if(this.maIrHwCalibParamOut != null)
			{	
				pSB.Append("maIrHwCalibParamOut:[\n");
				// Row indices restart at 0 for each collection, so a row number identifies a row
				// only within its own list.
				for(int i = 0; i < this.maIrHwCalibParamOut.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maIrHwCalibParamOut[i].ToString());
				pSB.Append("]\n");
			}
			if(this.maHbNoteEffSens != null)
			{	
				pSB.Append("maHbNoteEffSens:[\n");
				for(int i = 0; i < this.maHbNoteEffSens.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maHbNoteEffSens[i].ToString());
				pSB.Append("]\n");
			}
			if(this.maHbNotePrice != null)
			{	
				pSB.Append("maHbNotePrice:[\n");
				for(int i = 0; i < this.maHbNotePrice.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maHbNotePrice[i].ToString());
				pSB.Append("]\n");
			}

			CMsgBase.DumpEnd(pSB);
			return pSB.ToString();
		}
	}
}
