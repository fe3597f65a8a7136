/*
 * Maps a record to and from a CMsg, mixing scalar fields with a coupon schedule list, a single
 * nested coupon record and a monthly list. Load reads the scalars, then the schedule array, the
 * nested record, the monthly array and a final string, and ToMsg and ToString follow that same
 * order. Lists are rebuilt in place from repeated sub-messages. The nested record is rebuilt from
 * its own sub-message.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
public class M_IrVanillaB : CMsgBase {

	public M_IrVanillaB()  {
		m_iMsgNum = 3659;
		m_sMsgName = "M_IrVanillaB";
	}

//******************************************************************************
//  Load
//******************************************************************************
	public override	void Load(CMsg p_pMsg) {
		// With no message nothing is checked or changed.
		if( p_pMsg == null ) return ;

		CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum());
		// This shared local holds each fetched array in turn, and both array blocks assign it
		// before use.
		ObservableCollection< CMsg > arr = null ;
		sDayCntConv			= p_pMsg.GetStrVal( CMsg.tagDayCntConv );
		dFixedRate			= p_pMsg.GetDblVal( CMsg.tagFixedRate );
		sPayRcvSect			= p_pMsg.GetStrVal( CMsg.tagPayRcvSect );
		iFixedPeriodNo		= p_pMsg.GetIntVal( CMsg.tagFixedPeriodNo );
		arr = p_pMsg.GetMsgArr(	CMsg.tagMaIrCpnSchedule		/* 4631 */ );
		// If the schedule array is absent, the current list is left untouched. If it is present,
		// the existing list is cleared and refilled, and it is created only when it was null.
		if( arr != null ) {
			if( maIrCpnSchedule == null)
				maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
			maIrCpnSchedule.Clear();
			foreach( CMsg pTempMsg in arr )
			{
				M_IrCpnSchedule pData =  new M_IrCpnSchedule();
				pData.Load(pTempMsg);
				maIrCpnSchedule.Add(pData);
			}
		}
		// The nested record is always replaced by a new instance, so after a non-null Load it is
		// never null, even if no sub-message came back.
		mIrVanillaCpnB	= new M_IrVanillaCpnB();
		mIrVanillaCpnB.Load( p_pMsg.GetMsgVal(	CMsg.tagMIrVanillaCpnB	/* 4702 */ ) );
		arr = p_pMsg.GetMsgArr(	CMsg.tagMaIrVanillaMon		/* 4703 */ );
		if( arr != null ) {
			if( maIrVanillaMon == null)
				maIrVanillaMon = new ObservableCollection<M_IrVanillaMon>();
			maIrVanillaMon.Clear();
			foreach( CMsg pTempMsg in arr )
			{
				M_IrVanillaMon pData =  new M_IrVanillaMon();
				pData.Load(pTempMsg);
				maIrVanillaMon.Add(pData);
			}
		}
		// This string is read after the monthly list, mirroring ToMsg, which writes it last.
		sPayTmPtC		= p_pMsg.GetStrVal( CMsg.tagPayTmPtC );
	}

//******************************************************************************
//  toMsg
//******************************************************************************
	public override	CMsg ToMsg() {
		CMsg p_pMsg	= new CMsg(m_iMsgNum);
		CMsg pTempMsg;
		p_pMsg.SetValue( CMsg.tagDayCntConv,	sDayCntConv);
		p_pMsg.SetValue( CMsg.tagFixedRate,	dFixedRate);
		p_pMsg.SetValue( CMsg.tagPayRcvSect,	sPayRcvSect);
		p_pMsg.SetValue( CMsg.tagFixedPeriodNo,	iFixedPeriodNo);
		// Schedule entries become one sub-message each under the schedule tag, and a null list
		// contributes nothing.
		if( maIrCpnSchedule != null ) {
			foreach( M_IrCpnSchedule pData in maIrCpnSchedule ) {
				pTempMsg	= pData.ToMsg();
				p_pMsg.SetValue( CMsg.tagMaIrCpnSchedule, pTempMsg);
			}
		}
		// This is skipped only when a caller has set the nested record to null, since Load always
		// fills it.
		if( mIrVanillaCpnB	!= null ) {
			p_pMsg.SetValue( CMsg.tagMIrVanillaCpnB, mIrVanillaCpnB.ToMsg() );
		}
		if( maIrVanillaMon != null ) {
			foreach( M_IrVanillaMon pData in maIrVanillaMon ) {
				pTempMsg	= pData.ToMsg();
				p_pMsg.SetValue( CMsg.tagMaIrVanillaMon, pTempMsg);
			}
		}
		p_pMsg.SetValue( CMsg.tagPayTmPtC,	sPayTmPtC);
		return p_pMsg;
	}

//******************************************************************************
//  toString
//******************************************************************************
	public override	string ToString() {
		StringBuilder p_sOutput	= CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

		CMsgBase.DumpTag( p_sOutput, "sDayCntConv", sDayCntConv );
		CMsgBase.DumpTag( p_sOutput, "dFixedRate", dFixedRate );
		CMsgBase.DumpTag( p_sOutput, "sPayRcvSect", sPayRcvSect );
		CMsgBase.DumpTag( p_sOutput, "iFixedPeriodNo", iFixedPeriodNo );
		// Each list prints as a named, bracketed block with "row[i] " before each element, and a
		// null list prints nothing. The scalar and nested fields go through DumpTag between the
		// lists.
		if( maIrCpnSchedule != null )
		{
			p_sOutput.Append("maIrCpnSchedule:[\n");
			for(  int i=0; i< maIrCpnSchedule.Count; i++)
			{
				p_sOutput.Append(string.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
			}
			p_sOutput.Append("]\n");
		}
		CMsgBase.DumpTag( p_sOutput, "mIrVanillaCpnB", mIrVanillaCpnB );
		if( maIrVanillaMon != null )
		{
			p_sOutput.Append("maIrVanillaMon:[\n");
			for(  int i=0; i< maIrVanillaMon.Count; i++)
			{
				p_sOutput.Append(string.Format("row[{0}] ", i) + maIrVanillaMon[i].ToString());
			}
			p_sOutput.Append("]\n");
		}
		CMsgBase.DumpTag( p_sOutput, "sPayTmPtC", sPayTmPtC );
		CMsgBase.DumpEnd(p_sOutput);
		return	p_sOutput.ToString();
	}

	public string	sDayCntConv;		// 일수계산관례코드
	public double?	dFixedRate					= null;	// 고정금리
	public string	sPayRcvSect;		// 수지구분
	public int?		iFixedPeriodNo				= null;	// 고정기간번호
	public ObservableCollection< M_IrCpnSchedule > maIrCpnSchedule;		// 이자지급일정ARRAY
	public M_IrVanillaCpnB	mIrVanillaCpnB;		// 플레인바닐라이자B
	public ObservableCollection< M_IrVanillaMon > maIrVanillaMon;		// 플레인바닐라월별정보ARRAY
	public string	sPayTmPtC;		// 지급주기코드
}
}
