/*
 * Carries three nullable scalars to and from a CMsg numbered 4494: two integers under tags 599 and
 * 2937 and a double under tag 2872, read with the typed getters in Load, written back in ToMsg and
 * dumped in ToString.
 */
using System;
using System.Text;
namespace talvelio{
public class M_CreditUnderParam : CMsgBase{
	public Nullable<int> iRateCrvId = null;
	public Nullable<double> dRecoveryRate = null;
	public Nullable<int> iCDSCrvId = null;
	public M_CreditUnderParam():base(){
		this.m_iMsgNum = 4494;
		this.m_sMsgName = "M_CreditUnderParam";	
	}
	
	public override void Load( CMsg p_pMsg ){		
		// A null message leaves all three values unchanged.
		if(p_pMsg == null){
			return;
		}
		CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
		this.iRateCrvId = p_pMsg.GetIntVal( 599 );
		this.dRecoveryRate = p_pMsg.GetDblVal( 2872 );
		this.iCDSCrvId = p_pMsg.GetIntVal( 2937 );
	}
	
	public override CMsg ToMsg(){
		CMsg msg = new CMsg( this.m_iMsgNum );	
		// The values are passed as they are, null included, so an unset field still reaches
		// SetValue instead of being skipped.
		msg.SetValue( 599, this.iRateCrvId );
		msg.SetValue( 2872, this.dRecoveryRate );
		msg.SetValue( 2937, this.iCDSCrvId );
		return msg;
	}
	
	public override String ToString(){  
		StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);	
		DumpTag( sb, "iRateCrvId", this.iRateCrvId );
		DumpTag( sb, "dRecoveryRate", this.dRecoveryRate );
		DumpTag( sb, "iCDSCrvId", this.iCDSCrvId );
		DumpEnd(sb);
		return sb.ToString();
	}
}
}
