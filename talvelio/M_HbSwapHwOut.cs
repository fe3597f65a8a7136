/*
 * Converts seven result lists between the CMsg form and typed collections, and renders them as
 * text. Load reads the array under each tag into the matching collection, and ToMsg writes every
 * element back under that tag. ToString prints each list as numbered rows, and all three methods
 * share one order. Several collections share an element type, so only the tag tells them apart.
 * Tags 4660, 4915 and 4916 match those in M_HbNoteHwOut.
 */
using System.Text;
using System.Collections.ObjectModel;
 
namespace talvelio
{
	/**@brief HB Swap hull-white output parameters*/
	public  class  M_HbSwapHwOut: CMsgBase
	{
		public ObservableCollection<M_IrHwCalibParamOut> maIrHwCalibParamOut;
		/// <summary>
		/// Holds M_IrNoteEffSens rows from tag 4671. maHbSwapNetEffSens holds the same type under
		/// 5123, so swapping the tags would move rows between the two lists without any type error.
		/// </summary>
		public ObservableCollection<M_IrNoteEffSens> maIrNoteEffSens;
		/// <summary>
		/// Holds M_IrNotePrice rows from tag 4673, kept apart from maHbNotePrice, which uses 4916
		/// for the same type.
		/// </summary>
		public ObservableCollection<M_IrNotePrice> maIrNotePrice;
		public ObservableCollection<M_HbNoteEffSens> maHbNoteEffSens;
		public ObservableCollection<M_IrNotePrice> maHbNotePrice;
		/// <summary>
		/// Holds rows of type M_IrSwapNetPrice under tag 5122, the only list here with that type.
		/// </summary>
		public ObservableCollection<M_IrSwapNetPrice> maHbSwapNetPrice;
		public ObservableCollection<M_IrNoteEffSens> maHbSwapNetEffSens;
		public M_HbSwapHwOut():base()
		{
			// Load and ToMsg both rely on this number, so it must match the number the sender uses
			// for this message.
			this.m_iMsgNum = 4297;
			this.m_sMsgName = "M_HbSwapHwOut";
		}
		/// <summary>  
        /// load from CMsg object
        /// </summary> 
		public override void Load(CMsg p_pMsg)
		{
			// Returns before the number check, so a null message is neither checked nor used to
			// clear anything.
			if (p_pMsg == null)
				return;
			
			CMsgBase.CheckMsgNum(base.m_iMsgNum, p_pMsg.GetSelfNum());

			// One local serves all seven arrays. Each step reassigns it before testing it, so a
			// missing array never picks up the previous array's rows.
			ObservableCollection<CMsg> tMXVArr = null;
			/*maIrHwCalibParamOut*/
			tMXVArr = p_pMsg.GetMsgArr(4660);
			if(tMXVArr != null)
			{
				// The collection is created lazily, so it stays null until its tag has been
				// present in a loaded message.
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
			/*maIrNoteEffSens*/
			tMXVArr = p_pMsg.GetMsgArr(4671);
			if(tMXVArr != null)
			{
				if(this.maIrNoteEffSens == null)
					this.maIrNoteEffSens = new ObservableCollection<M_IrNoteEffSens>();
				this.maIrNoteEffSens.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_IrNoteEffSens pObj = new M_IrNoteEffSens();
					pObj.Load(mMsg);
					this.maIrNoteEffSens.Add(pObj);
				}
			}
			/*maIrNotePrice*/
			tMXVArr = p_pMsg.GetMsgArr(4673);
			if(tMXVArr != null)
			{
				if(this.maIrNotePrice == null)
					this.maIrNotePrice = new ObservableCollection<M_IrNotePrice>();
				this.maIrNotePrice.Clear();
				// Rows keep the order of the incoming array, and each is a new object loaded from
				// its own sub-message.
				foreach (CMsg mMsg in tMXVArr)
				{
					M_IrNotePrice pObj = new M_IrNotePrice();
					pObj.Load(mMsg);
					this.maIrNotePrice.Add(pObj);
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
			/*maHbSwapNetPrice*/
			tMXVArr = p_pMsg.GetMsgArr(5122);
			if(tMXVArr != null)
			{
				if(this.maHbSwapNetPrice == null)
					this.maHbSwapNetPrice = new ObservableCollection<M_IrSwapNetPrice>();
				this.maHbSwapNetPrice.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_IrSwapNetPrice pObj = new M_IrSwapNetPrice();
					pObj.Load(mMsg);
					this.maHbSwapNetPrice.Add(pObj);
				}
			}
			/*maHbSwapNetEffSens*/
			tMXVArr = p_pMsg.GetMsgArr(5123);
			if(tMXVArr != null)
			{
				if(this.maHbSwapNetEffSens == null)
					this.maHbSwapNetEffSens = new ObservableCollection<M_IrNoteEffSens>();
				this.maHbSwapNetEffSens.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_IrNoteEffSens pObj = new M_IrNoteEffSens();
					pObj.Load(mMsg);
					this.maHbSwapNetEffSens.Add(pObj);
				}
			}

		}

		/// <summary>  
        /// convert to CMsg object
        /// </summary> 
		public override CMsg ToMsg()
		{
			// The result holds only collection data; with every collection null or empty it
			// carries only this type's number.
			CMsg p_pMsg = new CMsg(base.m_iMsgNum);
			if(this.maIrHwCalibParamOut != null)
			{
				foreach (M_IrHwCalibParamOut mObj in this.maIrHwCalibParamOut)
					p_pMsg.SetValue(4660, mObj.ToMsg());
			}
			if(this.maIrNoteEffSens != null)
			{
				foreach (M_IrNoteEffSens mObj in this.maIrNoteEffSens)
					p_pMsg.SetValue(4671, mObj.ToMsg());
			}
			if(this.maIrNotePrice != null)
			{
				foreach (M_IrNotePrice mObj in this.maIrNotePrice)
					p_pMsg.SetValue(4673, mObj.ToMsg());
			}
			if(this.maHbNoteEffSens != null)
			{
				foreach (M_HbNoteEffSens mObj in this.maHbNoteEffSens)
					p_pMsg.SetValue(4915, mObj.ToMsg());
			}
			// Written under 4916, the same tag M_HbNoteHwOut uses for its note prices.
			if(this.maHbNotePrice != null)
			{
				foreach (M_IrNotePrice mObj in this.maHbNotePrice)
					p_pMsg.SetValue(4916, mObj.ToMsg());
			}
			if(this.maHbSwapNetPrice != null)
			{
				foreach (M_IrSwapNetPrice mObj in this.maHbSwapNetPrice)
					p_pMsg.SetValue(5122, mObj.ToMsg());
			}
			if(this.maHbSwapNetEffSens != null)
			{
				foreach (M_IrNoteEffSens mObj in this.maHbSwapNetEffSens)
					p_pMsg.SetValue(5123, mObj.ToMsg());
			}
			return p_pMsg;
		}
		/// <summary>
		/// Dump order follows the field order, which is also the Load and ToMsg order, so the rows
		/// line up with tags 4660, 4671, 4673, 4915, 4916, 5122 and 5123 in turn.
		/// </summary>
		public override string ToString()
		{
			StringBuilder pSB=CMsgBase.DumpBegin(base.m_iMsgNum, base.m_sMsgName);
			if(this.maIrHwCalibParamOut != null)
			{	
				pSB.Append("maIrHwCalibParamOut:[\n");
				for(int i = 0; i < this.maIrHwCalibParamOut.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maIrHwCalibParamOut[i].ToString());
				pSB.Append("]\n");
			}
			if(this.maIrNoteEffSens != null)
			{	
				pSB.Append("maIrNoteEffSens:[\n");
				for(int i = 0; i < this.maIrNoteEffSens.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maIrNoteEffSens[i].ToString());
				pSB.Append("]\n");
			}
			if(this.maIrNotePrice != null)
			{	
				pSB.Append("maIrNotePrice:[\n");
				for(int i = 0; i < this.maIrNotePrice.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maIrNotePrice[i].ToString());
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
			if(this.maHbSwapNetPrice != null)
			{	
				pSB.Append("maHbSwapNetPrice:[\n");
				for(int i = 0; i < this.maHbSwapNetPrice.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maHbSwapNetPrice[i].ToString());
				pSB.Append("]\n");
			}
			// This is the last list, so its closing bracket comes just before DumpEnd.
			if(this.maHbSwapNetEffSens != null)
			{	
				pSB.Append("maHbSwapNetEffSens:[\n");
				for(int i = 0; i < this.maHbSwapNetEffSens.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maHbSwapNetEffSens[i].ToString());
				pSB.Append("]\n");
			}

			CMsgBase.DumpEnd(pSB);
			return pSB.ToString();
		}
	}
}
