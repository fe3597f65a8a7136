/*
 * Maps a forward-curve tenor record between its fields and a CMsg. Load copies five tagged values
 * out of a message, ToMsg builds a new message carrying the same five tags, and ToString prints
 * them between DumpBegin and DumpEnd. The constructor must run first, because it sets the message
 * number that Load checks and ToMsg puts on each message it creates.
 */
using System.Text;

namespace talvelio {
public class M_FwdCurveTenor : CMsgBase {

	public M_FwdCurveTenor()  {
		// Load passes this number to CheckMsgNum along with the incoming message's own number, and
		// ToMsg stamps it on every new CMsg.
		m_iMsgNum = 3693;
		m_sMsgName = "M_FwdCurveTenor";
	}

//******************************************************************************
//  Load
//******************************************************************************
	public override	void Load(CMsg p_pMsg) {
		// A null message leaves every field as it was rather than clearing it.
		if( p_pMsg == null ) return ;

		CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum());
		sDayCntConv		= p_pMsg.GetStrVal( CMsg.tagDayCntConv );
		dRate			= p_pMsg.GetDblVal( CMsg.tagRate );
		sMatur			= p_pMsg.GetStrVal( CMsg.tagMatur );
		// GetDateVal's result is kept in a string field, and ToMsg hands that same string back
		// under the date tag.
		nFwdEndDate		= p_pMsg.GetDateVal( CMsg.tagFwdEndDate );
		sCmpndFreq3		= p_pMsg.GetStrVal( CMsg.tagCmpndFreq3 );
	}

//******************************************************************************
//  toMsg
//******************************************************************************
	public override	CMsg ToMsg() {
		CMsg p_pMsg	= new CMsg(m_iMsgNum);
		p_pMsg.SetValue( CMsg.tagDayCntConv,	sDayCntConv);
		p_pMsg.SetValue( CMsg.tagRate,	dRate);
		p_pMsg.SetValue( CMsg.tagMatur,	sMatur);
		p_pMsg.SetValue( CMsg.tagFwdEndDate,	nFwdEndDate);
		p_pMsg.SetValue( CMsg.tagCmpndFreq3,	sCmpndFreq3);
		return p_pMsg;
	}

//******************************************************************************
//  toString
//******************************************************************************
	public override	string ToString() {
		StringBuilder p_sOutput	= CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

		CMsgBase.DumpTag( p_sOutput, "sDayCntConv", sDayCntConv );
		CMsgBase.DumpTag( p_sOutput, "dRate", dRate );
		CMsgBase.DumpTag( p_sOutput, "sMatur", sMatur );
		CMsgBase.DumpTag( p_sOutput, "nFwdEndDate", nFwdEndDate );
		CMsgBase.DumpTag( p_sOutput, "sCmpndFreq3", sCmpndFreq3 );
		CMsgBase.DumpEnd(p_sOutput);
		return	p_sOutput.ToString();
	}

	public string	sDayCntConv;
	public double?	dRate					= null;
	public string	sMatur = null;		// 만기 COMMENT '만기'
	public string	nFwdEndDate = null;		// 선도종료일자 COMMENT '선도종료일자'
	public string	sCmpndFreq3;
}
}
