/*
 * Maps a floating-rate coupon definition to and from a CMsg: scalar cap, floor, gearing, margin
 * and day-count values, two presence flags, and a nested M_CmpstRIdx record. Load builds the
 * nested object from its own sub-message, and ToMsg embeds the nested object's ToMsg result.
 * ToString prints the nested object through DumpTag alongside the scalars.
 */
using System.Text;

namespace talvelio {
public class M_IrFloaterCpn : CMsgBase {

	public M_IrFloaterCpn()  {
		m_iMsgNum = 3624;
		m_sMsgName = "M_IrFloaterCpn";
	}

//******************************************************************************
//  Load
//******************************************************************************
	public override	void Load(CMsg p_pMsg) {
		if( p_pMsg == null ) return ;

		CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum());
		dCapRate	= p_pMsg.GetDblVal( CMsg.tagCapRate );
		sDayCntConv	= p_pMsg.GetStrVal( CMsg.tagDayCntConv );
		dFloorRate	= p_pMsg.GetDblVal( CMsg.tagFloorRate );
		dGearing	= p_pMsg.GetDblVal( CMsg.tagGearing );
		dMargin		= p_pMsg.GetDblVal( CMsg.tagMargin );
		bCapRateYN	= p_pMsg.GetBoolVal( CMsg.tagCapRateYN );
		// A new M_CmpstRIdx replaces the old one on every non-null Load, so the field is never
		// null afterwards, whatever GetMsgVal returns. The nested Load receives that result
		// directly.
		mCmpstRIdx	= new M_CmpstRIdx();
		mCmpstRIdx.Load( p_pMsg.GetMsgVal(	CMsg.tagMCmpstRIdx	/* 4577 */ ) );
		bFloorRateYN	= p_pMsg.GetBoolVal( CMsg.tagFloorRateYN );
	}

//******************************************************************************
//  toMsg
//******************************************************************************
	public override	CMsg ToMsg() {
		CMsg p_pMsg	= new CMsg(m_iMsgNum);
		p_pMsg.SetValue( CMsg.tagCapRate,	dCapRate);
		p_pMsg.SetValue( CMsg.tagDayCntConv,	sDayCntConv);
		p_pMsg.SetValue( CMsg.tagFloorRate,	dFloorRate);
		p_pMsg.SetValue( CMsg.tagGearing,	dGearing);
		p_pMsg.SetValue( CMsg.tagMargin,	dMargin);
		p_pMsg.SetValue( CMsg.tagCapRateYN,	bCapRateYN);
		// This check covers a caller who has set mCmpstRIdx to null, in which case the nested tag
		// is left out of the message entirely.
		if( mCmpstRIdx	!= null ) {
			p_pMsg.SetValue( CMsg.tagMCmpstRIdx, mCmpstRIdx.ToMsg() );
		}
		// The floor flag is written after the nested message, which matches the order Load reads
		// it in.
		p_pMsg.SetValue( CMsg.tagFloorRateYN,	bFloorRateYN);
		return p_pMsg;
	}

//******************************************************************************
//  toString
//******************************************************************************
	public override	string ToString() {
		StringBuilder p_sOutput	= CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
		CMsgBase.DumpTag( p_sOutput, "dCapRate", dCapRate );
		CMsgBase.DumpTag( p_sOutput, "sDayCntConv", sDayCntConv );
		CMsgBase.DumpTag( p_sOutput, "dFloorRate", dFloorRate );
		CMsgBase.DumpTag( p_sOutput, "dGearing", dGearing );
		CMsgBase.DumpTag( p_sOutput, "dMargin", dMargin );
		CMsgBase.DumpTag( p_sOutput, "bCapRateYN", bCapRateYN );
		CMsgBase.DumpTag( p_sOutput, "mCmpstRIdx", mCmpstRIdx );
		CMsgBase.DumpTag( p_sOutput, "bFloorRateYN", bFloorRateYN );
		CMsgBase.DumpEnd(p_sOutput);
		return	p_sOutput.ToString();
	}

	/// <summary>
	/// The cap and floor rates each have a separate YN flag carried under its own tag, and nothing
	/// here makes a rate and its flag agree.
	/// </summary>
	public double?	dCapRate		= null;	// CAP이율
	public string	sDayCntConv;	// 일수계산관례코드
	public double?	dFloorRate		= null;	// FLOOR이율
	public double?	dGearing		= null;	// 상관계수
	public double?	dMargin			= null;	// 가산금리
	public bool?	bCapRateYN		= null;	// CAP이율존재여부
	public M_CmpstRIdx	mCmpstRIdx;		// 복리금리인덱스
	public bool?	bFloorRateYN	= null;	// FLOOR이율존재여부
}
}
