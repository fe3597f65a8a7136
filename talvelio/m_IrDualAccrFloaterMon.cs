/*
 * Carries one period's monthly dual-accrual floater figures between fields and a CMsg: three day
 * counts, a coupon rate, two fixing flags and a fixed index value. Load, ToMsg and ToString visit
 * the eight fields in one shared order. Every field is nullable, so an unset value stays distinct
 * from zero or false.
 */
using System.Text;

namespace talvelio {
public class M_IrDualAccrFloaterMon : CMsgBase {

	public M_IrDualAccrFloaterMon()  {
		m_iMsgNum = 3655;
		m_sMsgName = "M_IrDualAccrFloaterMon";
	}

//******************************************************************************
//  Load
//******************************************************************************
	public override	void Load(CMsg p_pMsg) {
		// With no message the method returns early, and the previous values stay in place.
		if( p_pMsg == null ) return ;

		// The constructor's number and the message's own number go to CheckMsgNum before any field
		// is read.
		CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum());
		iPeriodNo				= p_pMsg.GetIntVal( CMsg.tagPeriodNo );
		iMonDPst				= p_pMsg.GetIntVal( CMsg.tagMonDPst );
		iMonDTotal				= p_pMsg.GetIntVal( CMsg.tagMonDTotal );
		iMonDCndIn				= p_pMsg.GetIntVal( CMsg.tagMonDCndIn );
		dCouponRate				= p_pMsg.GetDblVal( CMsg.tagCouponRate );
		// Each tag is read on its own and no field is checked against another, so a flag and a
		// value may arrive in any combination.
		bCmpstRIdxFixingYN		= p_pMsg.GetBoolVal( CMsg.tagCmpstRIdxFixingYN );
		bCouponFixingYN			= p_pMsg.GetBoolVal( CMsg.tagCouponFixingYN );
		dFixedCmpstRIdx			= p_pMsg.GetDblVal( CMsg.tagFixedCmpstRIdx );
	}

//******************************************************************************
//  toMsg
//******************************************************************************
	public override	CMsg ToMsg() {
		// A fresh CMsg is built on every call, so changing fields afterwards does not alter
		// messages already returned.
		CMsg p_pMsg	= new CMsg(m_iMsgNum);
		p_pMsg.SetValue( CMsg.tagPeriodNo,	iPeriodNo);
		p_pMsg.SetValue( CMsg.tagMonDPst,	iMonDPst);
		p_pMsg.SetValue( CMsg.tagMonDTotal,	iMonDTotal);
		p_pMsg.SetValue( CMsg.tagMonDCndIn,	iMonDCndIn);
		p_pMsg.SetValue( CMsg.tagCouponRate,	dCouponRate);
		p_pMsg.SetValue( CMsg.tagCmpstRIdxFixingYN,	bCmpstRIdxFixingYN);
		p_pMsg.SetValue( CMsg.tagCouponFixingYN,	bCouponFixingYN);
		p_pMsg.SetValue( CMsg.tagFixedCmpstRIdx,	dFixedCmpstRIdx);
		return p_pMsg;
	}

//******************************************************************************
//  toString
//******************************************************************************
	public override	string ToString() {
		StringBuilder p_sOutput	= CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
		// Field names are written here as literals, so renaming a field needs the matching string
		// changed as well.
		CMsgBase.DumpTag( p_sOutput, "iPeriodNo", iPeriodNo );
		CMsgBase.DumpTag( p_sOutput, "iMonDPst", iMonDPst );
		CMsgBase.DumpTag( p_sOutput, "iMonDTotal", iMonDTotal );
		CMsgBase.DumpTag( p_sOutput, "iMonDCndIn", iMonDCndIn );
		CMsgBase.DumpTag( p_sOutput, "dCouponRate", dCouponRate );
		CMsgBase.DumpTag( p_sOutput, "bCmpstRIdxFixingYN", bCmpstRIdxFixingYN );
		CMsgBase.DumpTag( p_sOutput, "bCouponFixingYN", bCouponFixingYN );
		CMsgBase.DumpTag( p_sOutput, "dFixedCmpstRIdx", dFixedCmpstRIdx );
		CMsgBase.DumpEnd(p_sOutput);
		return	p_sOutput.ToString();
	}

	public int?			iPeriodNo			= null;	// 기간번호
	public int?			iMonDPst			= null;	// 월별이자경과일수
	public int?			iMonDTotal			= null;	// 월별이자총일수
	public int?			iMonDCndIn			= null;	// 월별이자산출일수
	public double?		dCouponRate			= null;	// 쿠폰이율
	public bool?		bCmpstRIdxFixingYN	= null;	// 복리금리인덱스FIXING여부
	public bool?		bCouponFixingYN		= null;	// 쿠폰이율FIXING여부
	public double?		dFixedCmpstRIdx		= null;	// 확정복리금리인덱스
}
}
