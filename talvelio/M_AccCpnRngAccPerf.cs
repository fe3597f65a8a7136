/*
 * Converts between a CMsg numbered 4563 and a tree of nested message objects and collections of
 * them, each stored under its own tag. Load reads every tag and hands each nested message to a
 * freshly built child, which decodes it through its own Load. ToMsg walks the same fields in the
 * same tag order and collects each child's ToMsg result. ToString produces a readable dump of the
 * same fields. All state is in public fields that Load fills and ToMsg and ToString only read, so
 * a caller may also set them by hand before calling ToMsg.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.ObjectModel;
namespace talvelio{
public class M_AccCpnRngAccPerf : CMsgBase{
	public M_McParam mMcParam;
	public M_SensitivityB mSensitivityB;
	/// <summary>
	/// Each collection is created on the first load whose message carries its tag, and is cleared
	/// and refilled on later loads rather than replaced.
	/// </summary>
	public ObservableCollection<M_UnderSpecB> maUnderSpecB;
	public ObservableCollection<M_UnderData> maUnderData;
	public M_InstInfo mInstInfo;
	public ObservableCollection<M_RateCrvB> maRisklessCrv;
	public M_RateCrvB mDcntCrv;
	public M_CpnSched mCpnSched;
	public M_MonDataCpn mMonDataCpn;
	public ObservableCollection<M_AccCpnRngAccPerfPff> maAccCpnRngAccPerfPff;
	public M_AccCpnRngAccPerf():base(){
		// This number is stamped on every message ToMsg builds, and Load passes it to CheckMsgNum
		// together with the incoming message's own number.
		this.m_iMsgNum = 4563;
		this.m_sMsgName = "M_AccCpnRngAccPerf";	
	}
	
	public override void Load( CMsg p_pMsg ){		
		// A null message returns at once and leaves every field, including the collections, as it
		// was.
		if(p_pMsg == null){
			return;
		}
		CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
		ObservableCollection<CMsg> msgs = null;
		// Single nested objects get a new instance on every load, even when the tag is absent;
		// what that child then holds depends on its own Load given whatever GetMsgVal returned.
		this.mMcParam = new M_McParam();
		this.mMcParam.Load( p_pMsg.GetMsgVal( 4529 ) );
		
		this.mSensitivityB = new M_SensitivityB();
		this.mSensitivityB.Load( p_pMsg.GetMsgVal( 4532 ) );
		
		msgs = p_pMsg.GetMsgArr( 4533 );
		// When GetMsgArr returns null, the collection keeps the rows from the previous load
		// instead of being emptied; only a present array replaces them.
		if(msgs != null){
			if(this.maUnderSpecB == null){
				this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
			}
			// Clearing the existing instance rather than assigning a new one keeps any outside
			// reference or binding valid, and observers receive the Clear and Add notifications of
			// ObservableCollection.
			this.maUnderSpecB.Clear();
			foreach(CMsg msg in msgs){
				M_UnderSpecB underSpecB = new M_UnderSpecB();
				underSpecB.Load(msg);
				this.maUnderSpecB.Add(underSpecB);
			}
		}
		
		msgs = p_pMsg.GetMsgArr( 4534 );
		if(msgs != null){
			if(this.maUnderData == null){
				this.maUnderData = new ObservableCollection<M_UnderData>();
			}
			this.maUnderData.Clear();
			foreach(CMsg msg in msgs){
				M_UnderData underData = new M_UnderData();
				underData.Load(msg);
				this.maUnderData.Add(underData);
			}
		}
		
		this.mInstInfo = new M_InstInfo();
		this.mInstInfo.Load( p_pMsg.GetMsgVal( 4535 ) );
		
		msgs = p_pMsg.GetMsgArr( 4536 );
		if(msgs != null){
			if(this.maRisklessCrv == null){
				this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
			}
			this.maRisklessCrv.Clear();
			foreach(CMsg msg in msgs){
				M_RateCrvB risklessCrv = new M_RateCrvB();
				risklessCrv.Load(msg);
				this.maRisklessCrv.Add(risklessCrv);
			}
		}
		
		this.mDcntCrv = new M_RateCrvB();
		this.mDcntCrv.Load( p_pMsg.GetMsgVal( 4537 ) );
		
		this.mCpnSched = new M_CpnSched();
		this.mCpnSched.Load( p_pMsg.GetMsgVal( 5027 ) );
		
		this.mMonDataCpn = new M_MonDataCpn();
		this.mMonDataCpn.Load( p_pMsg.GetMsgVal( 5039 ) );
		
		msgs = p_pMsg.GetMsgArr( 5203 );
		if(msgs != null){
			if(this.maAccCpnRngAccPerfPff == null){
				this.maAccCpnRngAccPerfPff = new ObservableCollection<M_AccCpnRngAccPerfPff>();
			}
			this.maAccCpnRngAccPerfPff.Clear();
			foreach(CMsg msg in msgs){
				M_AccCpnRngAccPerfPff accCpnRngAccPerfPff = new M_AccCpnRngAccPerfPff();
				accCpnRngAccPerfPff.Load(msg);
				this.maAccCpnRngAccPerfPff.Add(accCpnRngAccPerfPff);
			}
		}
	}
	
	public override CMsg ToMsg(){
		// The tags used here must match Load, so a new field has to be added to Load, ToMsg and
		// ToString together.
		CMsg msg = new CMsg( this.m_iMsgNum );	
		// A null nested object is skipped, so its tag is absent from the built message.
		if(this.mMcParam != null){
			 msg.SetValue( 4529, this.mMcParam.ToMsg() );
		}
		if(this.mSensitivityB != null){
			 msg.SetValue( 4532, this.mSensitivityB.ToMsg() );
		}
		
		if(this.maUnderSpecB != null){
			// Each row calls SetValue under the same tag 4533, in collection order; an empty
			// collection makes no calls and so writes the same as null.
			foreach(M_UnderSpecB row in this.maUnderSpecB){
				msg.SetValue( 4533, row.ToMsg() );
			}
		}
		
		if(this.maUnderData != null){
			foreach(M_UnderData row in this.maUnderData){
				msg.SetValue( 4534, row.ToMsg() );
			}
		}
		
		if(this.mInstInfo != null){
			 msg.SetValue( 4535, this.mInstInfo.ToMsg() );
		}
		
		if(this.maRisklessCrv != null){
			foreach(M_RateCrvB row in this.maRisklessCrv){
				msg.SetValue( 4536, row.ToMsg() );
			}
		}
		if(this.mDcntCrv != null){
			 msg.SetValue( 4537, this.mDcntCrv.ToMsg() );
		}
		if(this.mCpnSched != null){
			 msg.SetValue( 5027, this.mCpnSched.ToMsg() );
		}
		if(this.mMonDataCpn != null){
			 msg.SetValue( 5039, this.mMonDataCpn.ToMsg() );
		}
		
		if(this.maAccCpnRngAccPerfPff != null){
			foreach(M_AccCpnRngAccPerfPff row in this.maAccCpnRngAccPerfPff){
				msg.SetValue( 5203, row.ToMsg() );
			}
		}
		return msg;
	}
	
	public override String ToString(){  
		// A collection is printed only when it is not null, with one "row[i] " prefix per element,
		// so two underlying spec rows appear as row[0] and row[1]; nested objects go through
		// DumpTag even when null.
		StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);	
		DumpTag( sb, "mMcParam", this.mMcParam );
		DumpTag( sb, "mSensitivityB", this.mSensitivityB );
		if(this.maUnderSpecB != null){
			sb.Append("maUnderSpecB:[\n");
			for(int i = 0; i <this.maUnderSpecB.Count; i++){
				sb.Append(string.Format("row[{0}] ",i) + this.maUnderSpecB[i].ToString());
			}
			sb.Append("]\n");
		}
		if(this.maUnderData != null){
			sb.Append("maUnderData:[\n");
			for(int i = 0; i <this.maUnderData.Count; i++){
				sb.Append(string.Format("row[{0}] ",i) + this.maUnderData[i].ToString());
			}
			sb.Append("]\n");
		}
		DumpTag( sb, "mInstInfo", this.mInstInfo );
		if(this.maRisklessCrv != null){
			sb.Append("maRisklessCrv:[\n");
			for(int i = 0; i <this.maRisklessCrv.Count; i++){
				sb.Append(string.Format("row[{0}] ",i) + this.maRisklessCrv[i].ToString());
			}
			sb.Append("]\n");
		}
		DumpTag( sb, "mDcntCrv", this.mDcntCrv );
		DumpTag( sb, "mCpnSched", this.mCpnSched );
		DumpTag( sb, "mMonDataCpn", this.mMonDataCpn );
		if(this.maAccCpnRngAccPerfPff != null){
			sb.Append("maAccCpnRngAccPerfPff:[\n");
			for(int i = 0; i <this.maAccCpnRngAccPerfPff.Count; i++){
				sb.Append(string.Format("row[{0}] ",i) + this.maAccCpnRngAccPerfPff[i].ToString());
			}
			sb.Append("]\n");
		}
		DumpEnd(sb);
		return sb.ToString();
	}
}
}
