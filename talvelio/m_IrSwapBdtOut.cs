/*
 * Holds six lists of sub-records for a swap result message: two note sensitivity lists, two note
 * price lists, a net sensitivity list and a net price list. Load rebuilds each list from a
 * repeated sub-message tag. ToMsg flattens each list back into one sub-message per element under
 * its tag, and ToString prints every list row by row. The six lists are handled independently and
 * in the same order in all three methods.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
public class M_IrSwapBdtOut : CMsgBase {

	public M_IrSwapBdtOut()  {
		m_iMsgNum = 3705;
		m_sMsgName = "M_IrSwapBdtOut";
	}

//******************************************************************************
//  Load
//******************************************************************************
	public override	void Load(CMsg p_pMsg) {
		// A null message leaves all six lists exactly as they were.
		if( p_pMsg == null ) return ;

		CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum());
		// One local is reused for every GetMsgArr call. Each block overwrites it before testing
		// it, so no block sees the previous tag's array.
		ObservableCollection< CMsg > arr = null ;
		arr = p_pMsg.GetMsgArr(	CMsg.tagMaIrNoteEffSens			/* 4671 */ );
		// When the tag yields no array, the list keeps its earlier contents. Only a present array
		// replaces them, even an empty one.
		if( arr != null ) {
			// The list is created only the first time, then cleared and refilled on later loads.
			// Code holding a reference to it, such as a CollectionChanged subscriber, keeps seeing
			// the same instance. A two-element array raises one Reset event and two Add events.
			if( maIrNoteEffSens == null)
				maIrNoteEffSens = new ObservableCollection<M_IrNoteEffSens>();
			maIrNoteEffSens.Clear();
			foreach( CMsg pTempMsg in arr )
			{
				// Each sub-message is loaded into its own new element, in array order.
				M_IrNoteEffSens pData =  new M_IrNoteEffSens();
				pData.Load(pTempMsg);
				maIrNoteEffSens.Add(pData);
			}
		}
		arr = p_pMsg.GetMsgArr(	CMsg.tagMaIrNoteEffSens2		/* 4672 */ );
		if( arr != null ) {
			if( maIrNoteEffSens2 == null)
				maIrNoteEffSens2 = new ObservableCollection<M_IrNoteEffSens>();
			maIrNoteEffSens2.Clear();
			foreach( CMsg pTempMsg in arr )
			{
				M_IrNoteEffSens pData =  new M_IrNoteEffSens();
				pData.Load(pTempMsg);
				maIrNoteEffSens2.Add(pData);
			}
		}
		arr = p_pMsg.GetMsgArr(	CMsg.tagMaIrNotePrice			/* 4673 */ );
		if( arr != null ) {
			if( maIrNotePrice == null)
				maIrNotePrice = new ObservableCollection<M_IrNotePrice>();
			maIrNotePrice.Clear();
			foreach( CMsg pTempMsg in arr )
			{
				M_IrNotePrice pData =  new M_IrNotePrice();
				pData.Load(pTempMsg);
				maIrNotePrice.Add(pData);
			}
		}
		arr = p_pMsg.GetMsgArr(	CMsg.tagMaIrNotePrice2			/* 4674 */ );
		if( arr != null ) {
			if( maIrNotePrice2 == null)
				maIrNotePrice2 = new ObservableCollection<M_IrNotePrice>();
			maIrNotePrice2.Clear();
			foreach( CMsg pTempMsg in arr )
			{
				M_IrNotePrice pData =  new M_IrNotePrice();
				pData.Load(pTempMsg);
				maIrNotePrice2.Add(pData);
			}
		}
		// This list holds M_IrNoteEffSens elements, the same type as the two note sensitivity
		// lists, and is filled by the same steps.
		arr = p_pMsg.GetMsgArr(	CMsg.tagMaIrSwapNetEffSens		/* 4691 */ );
		if( arr != null ) {
			if( maIrSwapNetEffSens == null)
				maIrSwapNetEffSens = new ObservableCollection<M_IrNoteEffSens>();
			maIrSwapNetEffSens.Clear();
			foreach( CMsg pTempMsg in arr )
			{
				M_IrNoteEffSens pData =  new M_IrNoteEffSens();
				pData.Load(pTempMsg);
				maIrSwapNetEffSens.Add(pData);
			}
		}
		arr = p_pMsg.GetMsgArr(	CMsg.tagMaIrSwapNetPrice		/* 4692 */ );
		if( arr != null ) {
			if( maIrSwapNetPrice == null)
				maIrSwapNetPrice = new ObservableCollection<M_IrSwapNetPrice>();
			maIrSwapNetPrice.Clear();
			foreach( CMsg pTempMsg in arr )
			{
				M_IrSwapNetPrice pData =  new M_IrSwapNetPrice();
				pData.Load(pTempMsg);
				maIrSwapNetPrice.Add(pData);
			}
		}
	}

//******************************************************************************
//  toMsg
//******************************************************************************
	public override	CMsg ToMsg() {
		CMsg p_pMsg	= new CMsg(m_iMsgNum);
		CMsg pTempMsg;
		// Elements are written as separate sub-messages under one tag, in list order. A null list
		// and an empty list both write none, so the resulting message is the same in either case.
		if( maIrNoteEffSens != null ) {
			foreach( M_IrNoteEffSens pData in maIrNoteEffSens ) {
				pTempMsg	= pData.ToMsg();
				p_pMsg.SetValue( CMsg.tagMaIrNoteEffSens, pTempMsg);
			}
		}
		if( maIrNoteEffSens2 != null ) {
			foreach( M_IrNoteEffSens pData in maIrNoteEffSens2 ) {
				pTempMsg	= pData.ToMsg();
				p_pMsg.SetValue( CMsg.tagMaIrNoteEffSens2, pTempMsg);
			}
		}
		if( maIrNotePrice != null ) {
			foreach( M_IrNotePrice pData in maIrNotePrice ) {
				pTempMsg	= pData.ToMsg();
				p_pMsg.SetValue( CMsg.tagMaIrNotePrice, pTempMsg);
			}
		}
		if( maIrNotePrice2 != null ) {
			foreach( M_IrNotePrice pData in maIrNotePrice2 ) {
				pTempMsg	= pData.ToMsg();
				p_pMsg.SetValue( CMsg.tagMaIrNotePrice2, pTempMsg);
			}
		}
		if( maIrSwapNetEffSens != null ) {
			foreach( M_IrNoteEffSens pData in maIrSwapNetEffSens ) {
				pTempMsg	= pData.ToMsg();
				p_pMsg.SetValue( CMsg.tagMaIrSwapNetEffSens, pTempMsg);
			}
		}
		if( maIrSwapNetPrice != null ) {
			foreach( M_IrSwapNetPrice pData in maIrSwapNetPrice ) {
				pTempMsg	= pData.ToMsg();
				p_pMsg.SetValue( CMsg.tagMaIrSwapNetPrice, pTempMsg);
			}
		}
		return p_pMsg;
	}

//******************************************************************************
//  toString
//******************************************************************************
	public override	string ToString() {
		// Lists are appended after the header in the same order Load reads them.
		StringBuilder p_sOutput	= CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

		// A null list is skipped completely, while an empty one still prints its name and
		// brackets. For two rows the text is the name, "[", a newline, "row[0] " plus the first
		// row's dump, "row[1] " plus the second row's dump, then "]" and a newline.
		if( maIrNoteEffSens != null )
		{
			p_sOutput.Append("maIrNoteEffSens:[\n");
			for(  int i=0; i< maIrNoteEffSens.Count; i++)
			{
				// Each row's own ToString output is added with no separator of its own, so line
				// breaks between rows depend on what the element's dump ends with.
				p_sOutput.Append(string.Format("row[{0}] ", i) + maIrNoteEffSens[i].ToString());
			}
			p_sOutput.Append("]\n");
		}
		if( maIrNoteEffSens2 != null )
		{
			p_sOutput.Append("maIrNoteEffSens2:[\n");
			for(  int i=0; i< maIrNoteEffSens2.Count; i++)
			{
				p_sOutput.Append(string.Format("row[{0}] ", i) + maIrNoteEffSens2[i].ToString());
			}
			p_sOutput.Append("]\n");
		}
		if( maIrNotePrice != null )
		{
			p_sOutput.Append("maIrNotePrice:[\n");
			for(  int i=0; i< maIrNotePrice.Count; i++)
			{
				p_sOutput.Append(string.Format("row[{0}] ", i) + maIrNotePrice[i].ToString());
			}
			p_sOutput.Append("]\n");
		}
		if( maIrNotePrice2 != null )
		{
			p_sOutput.Append("maIrNotePrice2:[\n");
			for(  int i=0; i< maIrNotePrice2.Count; i++)
			{
				p_sOutput.Append(string.Format("row[{0}] ", i) + maIrNotePrice2[i].ToString());
			}
			p_sOutput.Append("]\n");
		}
		if( maIrSwapNetEffSens != null )
		{
			p_sOutput.Append("maIrSwapNetEffSens:[\n");
			for(  int i=0; i< maIrSwapNetEffSens.Count; i++)
			{
				p_sOutput.Append(string.Format("row[{0}] ", i) + maIrSwapNetEffSens[i].ToString());
			}
			p_sOutput.Append("]\n");
		}
		if( maIrSwapNetPrice != null )
		{
			p_sOutput.Append("maIrSwapNetPrice:[\n");
			for(  int i=0; i< maIrSwapNetPrice.Count; i++)
			{
				p_sOutput.Append(string.Format("row[{0}] ", i) + maIrSwapNetPrice[i].ToString());
			}
			p_sOutput.Append("]\n");
		}
		CMsgBase.DumpEnd(p_sOutput);
		return	p_sOutput.ToString();
	}

	public ObservableCollection< M_IrNoteEffSens >	maIrNoteEffSens;
	public ObservableCollection< M_IrNoteEffSens >	maIrNoteEffSens2;
	public ObservableCollection< M_IrNotePrice >	maIrNotePrice;
	public ObservableCollection< M_IrNotePrice >	maIrNotePrice2;
	public ObservableCollection< M_IrNoteEffSens >	maIrSwapNetEffSens;
	public ObservableCollection< M_IrSwapNetPrice >	maIrSwapNetPrice;
}
}
