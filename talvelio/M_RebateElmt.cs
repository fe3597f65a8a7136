/*
 * Carries one nullable double under tag 388 to and from a CMsg numbered 2169.
 */
using System;
using System.Text;
namespace talvelio{
public class M_RebateElmt : CMsgBase{
	public Nullable<double> dPrice = null;
	public M_RebateElmt():base(){
		this.m_iMsgNum = 2169;
		this.m_sMsgName = "M_RebateElmt";	
	}
	
	public override void Load( CMsg p_pMsg ){		
		if(p_pMsg == null){
			return;
		}
		CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
		this.dPrice = p_pMsg.GetDblVal( 388 );
	}
	
	public override CMsg ToMsg(){
		CMsg msg = new CMsg( this.m_iMsgNum );	
		// A null value is still passed to SetValue rather than being skipped.
		msg.SetValue( 388, this.dPrice );
		return msg;
	}
	
	public override String ToString(){  
		StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);	
		DumpTag( sb, "dPrice", this.dPrice );
		DumpEnd(sb);
		return sb.ToString();
	}
}
}
