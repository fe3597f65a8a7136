/*
 * Moves a monthly single-accrual averaging record between fields and a CMsg: a period number,
 * three day counts, a coupon rate, two averages, two fixing flags and two fixed index values.
 * Load, ToMsg and ToString all handle the eleven fields in the same order. In each of them the
 * second index and the second average come last. Every field is nullable.
 */
using System.Text;

namespace talvelio {
public class M_IrSingleAccrAvgMon : CMsgBase {

	public M_IrSingleAccrAvgMon()  {
		m_iMsgNum = 3653;
		m_sMsgName = "M_IrSingleAccrAvgMon";
	}

//******************************************************************************
//  Load
//******************************************************************************
	public override	void Load(CMsg p_pMsg) {
		// A null message is ignored and leaves all eleven fields unchanged.
		if( p_pMsg == null ) return ;

		// CheckMsgNum runs before any read, with the number set by the constructor passed as the
		// expected value.
		CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum());
		iPeriodNo				= p_pMsg.GetIntVal( CMsg.tagPeriodNo );
		iMonDPst				= p_pMsg.GetIntVal( CMsg.tagMonDPst );
		iMonDTotal				= p_pMsg.GetIntVal( CMsg.tagMonDTotal );
		iMonDCndIn				= p_pMsg.GetIntVal( CMsg.tagMonDCndIn );
		dCouponRate				= p_pMsg.GetDblVal( CMsg.tagCouponRate );
		dAvgValue				= p_pMsg.GetDblVal( CMsg.tagAvgValue );
		bCmpstRIdxFixingYN		= p_pMsg.GetBoolVal( CMsg.tagCmpstRIdxFixingYN );
		bCouponFixingYN			= p_pMsg.GetBoolVal( CMsg.tagCouponFixingYN );
		dFixedCmpstRIdx			= p_pMsg.GetDblVal( CMsg.tagFixedCmpstRIdx );
		// The second index and second average follow the first set of fields. Keeping them last in
		// Load, ToMsg and ToString keeps the three lists aligned when more fields are added.
		dFixedCmpstRIdx2 = p_pMsg.GetDblVal(CMsg.tagFixedCmpstRIdx2);
		dAvgValue2 = p_pMsg.GetDblVal(CMsg.tagAvgValue2);
	}

//******************************************************************************
//  toMsg
//******************************************************************************
	public override	CMsg ToMsg() {
		// Each call builds a new message with eleven SetValue calls, one per field. Null fields
		// are passed to SetValue as they stand rather than skipped.
		CMsg p_pMsg	= new CMsg(m_iMsgNum);
		p_pMsg.SetValue( CMsg.tagPeriodNo,	iPeriodNo);
		p_pMsg.SetValue( CMsg.tagMonDPst,	iMonDPst);
		p_pMsg.SetValue( CMsg.tagMonDTotal,	iMonDTotal);
		p_pMsg.SetValue( CMsg.tagMonDCndIn,	iMonDCndIn);
		p_pMsg.SetValue( CMsg.tagCouponRate,	dCouponRate);
		p_pMsg.SetValue( CMsg.tagAvgValue,	dAvgValue);
		p_pMsg.SetValue( CMsg.tagCmpstRIdxFixingYN,	bCmpstRIdxFixingYN);
		p_pMsg.SetValue( CMsg.tagCouponFixingYN,	bCouponFixingYN);
		p_pMsg.SetValue( CMsg.tagFixedCmpstRIdx,	dFixedCmpstRIdx);
		p_pMsg.SetValue(CMsg.tagFixedCmpstRIdx2, dFixedCmpstRIdx2);
		p_pMsg.SetValue(CMsg.tagAvgValue2, dAvgValue2);
		return p_pMsg;
	}

//******************************************************************************
//  toString
//******************************************************************************
	public override	string ToString() {
		// Every field gets a DumpTag line between DumpBegin and DumpEnd, including fields that are
		// null.
		StringBuilder p_sOutput	= CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
		CMsgBase.DumpTag( p_sOutput, "iPeriodNo", iPeriodNo );
		CMsgBase.DumpTag( p_sOutput, "iMonDPst", iMonDPst );
		CMsgBase.DumpTag( p_sOutput, "iMonDTotal", iMonDTotal );
		CMsgBase.DumpTag( p_sOutput, "iMonDCndIn", iMonDCndIn );
		CMsgBase.DumpTag( p_sOutput, "dCouponRate", dCouponRate );
		CMsgBase.DumpTag( p_sOutput, "dAvgValue", dAvgValue );
		CMsgBase.DumpTag( p_sOutput, "bCmpstRIdxFixingYN", bCmpstRIdxFixingYN );
		CMsgBase.DumpTag( p_sOutput, "bCouponFixingYN", bCouponFixingYN );
		CMsgBase.DumpTag( p_sOutput, "dFixedCmpstRIdx", dFixedCmpstRIdx );
		CMsgBase.DumpTag(p_sOutput, "dFixedCmpstRIdx2", dFixedCmpstRIdx2);
		CMsgBase.DumpTag(p_sOutput, "dAvgValue2", dAvgValue2);
		CMsgBase.DumpEnd(p_sOutput);
		return	p_sOutput.ToString();
	}

	/// <summary>
	/// Day counts are nullable ints and rates are nullable doubles, so a value that was never set
	/// is null rather than zero.
	/// </summary>
	public int?			iPeriodNo			= null;	// 기간번호
	public int?			iMonDPst			= null;	// 월별이자경과일수
	public int?			iMonDTotal			= null;	// 월별이자총일수
	public int?			iMonDCndIn			= null;	// 월별이자산출일수
	public double?		dCouponRate			= null;	// 쿠폰이율
	public double?		dAvgValue			= null;	// 평균값
	public bool?		bCmpstRIdxFixingYN	= null;	// 복리금리인덱스FIXING여부
	public bool?		bCouponFixingYN		= null;	// 쿠폰이율FIXING여부
	public double?		dFixedCmpstRIdx		= null;	// 확정복리금리인덱스
	public double? dFixedCmpstRIdx2 = null;  // 확정복리금리인덱스2
	public double? dAvgValue2 = null;        // 평균값2
}
}
