/*
 * Converts a cancelable-right record to and from a CMsg. Load reads four nullable scalars, two
 * strings and an integer array, ToMsg writes them back under the same tags, and ToString prints
 * them in that order. The array is the only repeated field, and it is carried as one tag value per
 * element.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
public class M_IrCancelable : CMsgBase {

	public M_IrCancelable()  {
		m_iMsgNum = 3680;
		m_sMsgName = "M_IrCancelable";
	}

//******************************************************************************
//  Load
//******************************************************************************
	public override	void Load(CMsg p_pMsg) {
		// Returning here means CheckMsgNum is never reached, so a null message neither checks the
		// number nor resets any field.
		if( p_pMsg == null ) return ;

		CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum());
		iAppEndPeriodNo				= p_pMsg.GetIntVal( CMsg.tagAppEndPeriodNo );
		iAppStartPeriodNo			= p_pMsg.GetIntVal( CMsg.tagAppStartPeriodNo );
		sCancelableRightSect		= p_pMsg.GetStrVal( CMsg.tagCancelableRightSect );
		iEventObservedPeriodNo		= p_pMsg.GetIntVal( CMsg.tagEventObservedPeriodNo );
		bEventOccuredYN				= p_pMsg.GetBoolVal( CMsg.tagEventOccuredYN );
		sAppPeriodType				= p_pMsg.GetStrVal( CMsg.tagAppPeriodType );
		// The field takes whatever collection GetIntArr returns, so the previous collection is
		// dropped and anything subscribed to it stops seeing changes.
		iaAppPeriodNo				= p_pMsg.GetIntArr( CMsg.tagAppPeriodNo );
	}

//******************************************************************************
//  toMsg
//******************************************************************************
	public override	CMsg ToMsg() {
		CMsg p_pMsg	= new CMsg(m_iMsgNum);
		p_pMsg.SetValue( CMsg.tagAppEndPeriodNo,	iAppEndPeriodNo);
		p_pMsg.SetValue( CMsg.tagAppStartPeriodNo,	iAppStartPeriodNo);
		p_pMsg.SetValue( CMsg.tagCancelableRightSect,	sCancelableRightSect);
		p_pMsg.SetValue( CMsg.tagEventObservedPeriodNo,	iEventObservedPeriodNo);
		p_pMsg.SetValue( CMsg.tagEventOccuredYN,	bEventOccuredYN);
		p_pMsg.SetValue( CMsg.tagAppPeriodType,	sAppPeriodType);
		// A null collection writes nothing under this tag, and so does an empty one, so the
		// resulting message cannot tell the two apart.
		if( iaAppPeriodNo != null ) {
			foreach( int data in iaAppPeriodNo ) {
				// Each element is lifted to int? so it goes through the same nullable SetValue
				// form as the scalar fields. Three elements such as 1, 2 and 3 give three calls
				// under tagAppPeriodNo, in collection order.
				int? value = data;
				p_pMsg.SetValue( CMsg.tagAppPeriodNo, value );
			}
		}
		return p_pMsg;
	}

//******************************************************************************
//  toString
//******************************************************************************
	public override	string ToString() {
		StringBuilder p_sOutput	= CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
		CMsgBase.DumpTag( p_sOutput, "iAppEndPeriodNo", iAppEndPeriodNo );
		CMsgBase.DumpTag( p_sOutput, "iAppStartPeriodNo", iAppStartPeriodNo );
		CMsgBase.DumpTag( p_sOutput, "sCancelableRightSect", sCancelableRightSect );
		CMsgBase.DumpTag( p_sOutput, "iEventObservedPeriodNo", iEventObservedPeriodNo );
		CMsgBase.DumpTag( p_sOutput, "bEventOccuredYN", bEventOccuredYN );
		CMsgBase.DumpTag( p_sOutput, "sAppPeriodType", sAppPeriodType );
		CMsgBase.DumpTag( p_sOutput,	"iaAppPeriodNo", iaAppPeriodNo );
		CMsgBase.DumpEnd(p_sOutput);
		return	p_sOutput.ToString();
	}

	public int?			iAppEndPeriodNo				= null;	// 적용종료기간번호
	public int?			iAppStartPeriodNo			= null;	// 적용시작기간번호
	public string		sCancelableRightSect;	// 조기상환가능권구분
	public int?			iEventObservedPeriodNo		= null;	// 이벤트감시기간번호
	public bool?		bEventOccuredYN				= null;	// 이벤트발생여부
	public string		sAppPeriodType;		// 적용기간유형
	public ObservableCollection<int>	iaAppPeriodNo;		// 적용기간번호
}
}
