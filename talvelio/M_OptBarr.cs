/*
 * Converts between a CMsg numbered 3439 and two strings, a nullable double, and one nested
 * M_SglBarr object under tag 4449, which is decoded and encoded through that object's own Load and
 * ToMsg.
 */
using System;
using System.Text;
namespace talvelio{
public class M_OptBarr : CMsgBase{
	public String sOptRight;
	public Nullable<double> dStrike = null;
	public String sSglBarrType;
	public M_SglBarr mSglBarr;
	public M_OptBarr():base(){
		this.m_iMsgNum = 3439;
		this.m_sMsgName = "M_OptBarr";	
	}
	
	public override void Load( CMsg p_pMsg ){		
		// A null message leaves all fields unchanged.
		if(p_pMsg == null){
			return;
		}
		CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
		this.sOptRight = p_pMsg.GetStrVal( 927 );
		this.dStrike = p_pMsg.GetDblVal( 928 );
		this.sSglBarrType = p_pMsg.GetStrVal( 4429 );
		
		// The nested object is replaced by a new instance on every load, even when the tag is
		// absent.
		this.mSglBarr = new M_SglBarr();
		this.mSglBarr.Load( p_pMsg.GetMsgVal( 4449 ) );
	}
	
	public override CMsg ToMsg(){
		CMsg msg = new CMsg( this.m_iMsgNum );	
		msg.SetValue( 927, this.sOptRight );
		msg.SetValue( 928, this.dStrike );
		msg.SetValue( 4429, this.sSglBarrType );
		
		// The nested tag is written only when the object is not null, while the three scalars
		// above are written even when null.
		if(this.mSglBarr != null){
			 msg.SetValue( 4449, this.mSglBarr.ToMsg() );
		}
		return msg;
	}
	
	public override String ToString(){  
		StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);	
		DumpTag( sb, "sOptRight", this.sOptRight );
		DumpTag( sb, "dStrike", this.dStrike );
		DumpTag( sb, "sSglBarrType", this.sSglBarrType );
		DumpTag( sb, "mSglBarr", this.mSglBarr );
		DumpEnd(sb);
		return sb.ToString();
	}
}
}
