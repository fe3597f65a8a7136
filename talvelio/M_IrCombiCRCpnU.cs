/*
 * Converts between a CMsg numbered 4534 and two period-number bounds, a period-type string, an
 * integer list of period numbers, two nested coupon objects and a coupon-type string. Load and
 * ToMsg use the same tags, and ToString dumps every field through DumpTag.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio{
public class M_IrCombiCRCpnU : CMsgBase{
	public Nullable<int> iAppEndPeriodNo = null;
	public Nullable<int> iAppStartPeriodNo = null;
	public M_IrFloaterCpn mIrFloaterCpn;
	public String sAppPeriodType;
	public ObservableCollection<int> iaAppPeriodNo;
	public M_IrRatchetCpn mIrRatchetCpn;
	public String sIrCouponTypeC;
	public M_IrCombiCRCpnU():base(){
		this.m_iMsgNum = 4534;
		this.m_sMsgName = "M_IrCombiCRCpnU";	
	}
	
	public override void Load( CMsg p_pMsg ){		
		// A null message returns without touching any field.
		if(p_pMsg == null){
			return;
		}
		CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
		this.iAppEndPeriodNo = p_pMsg.GetIntVal( 117 );
		this.iAppStartPeriodNo = p_pMsg.GetIntVal( 118 );
		
		// Both nested coupon objects are rebuilt as new instances on every load, whether or not
		// the message carries their tags.
		this.mIrFloaterCpn = new M_IrFloaterCpn();
		this.mIrFloaterCpn.Load( p_pMsg.GetMsgVal( 4653 ) );
		this.sAppPeriodType = p_pMsg.GetStrVal( 5145 );
		// The integer list is replaced by whatever GetIntArr returns, so the old list is dropped
		// rather than cleared.
		this.iaAppPeriodNo = p_pMsg.GetIntArr( 5146 );
		
		this.mIrRatchetCpn = new M_IrRatchetCpn();
		this.mIrRatchetCpn.Load( p_pMsg.GetMsgVal( 5148 ) );
		this.sIrCouponTypeC = p_pMsg.GetStrVal( 5162 );
	}
	
	public override CMsg ToMsg(){
		CMsg msg = new CMsg( this.m_iMsgNum );	
		msg.SetValue( 117, this.iAppEndPeriodNo );
		msg.SetValue( 118, this.iAppStartPeriodNo );
		// A null nested coupon is skipped, so its tag is absent from the built message.
		if(this.mIrFloaterCpn != null){
			 msg.SetValue( 4653, this.mIrFloaterCpn.ToMsg() );
		}
		msg.SetValue( 5145, this.sAppPeriodType );
		// Each period number is written by its own SetValue call under tag 5146, as a
		// Nullable<int>. For example, a list holding 1, 2 and 3 gives three calls under tag 5146;
		// a null or empty list gives none.
		if(this.iaAppPeriodNo != null){
			foreach(int val in this.iaAppPeriodNo){
				 Nullable<int> iVal = val;
				 msg.SetValue( 5146, iVal );
			}
		}
		if(this.mIrRatchetCpn != null){
			 msg.SetValue( 5148, this.mIrRatchetCpn.ToMsg() );
		}
		msg.SetValue( 5162, this.sIrCouponTypeC );
		return msg;
	}
	
	public override String ToString(){  
		StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);	
		DumpTag( sb, "iAppEndPeriodNo", this.iAppEndPeriodNo );
		DumpTag( sb, "iAppStartPeriodNo", this.iAppStartPeriodNo );
		DumpTag( sb, "mIrFloaterCpn", this.mIrFloaterCpn );
		DumpTag( sb, "sAppPeriodType", this.sAppPeriodType );
		DumpTag( sb, "iaAppPeriodNo", this.iaAppPeriodNo );
		DumpTag( sb, "mIrRatchetCpn", this.mIrRatchetCpn );
		DumpTag( sb, "sIrCouponTypeC", this.sIrCouponTypeC );
		DumpEnd(sb);
		return sb.ToString();
	}
}
}
