/*
 * Converts between a CMsg numbered 2161 and three parallel groups of results: a base group, an Opt
 * group and a Capital group. Each group has three double arrays, scalar doubles and a list of
 * M_RhoValue rows. Load reads each tag with the typed getter that matches its kind. ToMsg writes
 * the groups back in the same tag order. ToString lists every field, printing the rho lists row by
 * row.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.ObjectModel;
namespace talvelio{
public class M_Greeks : CMsgBase{
	/// <summary>
	/// The double arrays are reassigned straight from GetDblArr on each load, so a missing tag can
	/// leave them null. The M_RhoValue collections, by contrast, keep their instance and are only
	/// refilled when their tag is present.
	/// </summary>
	public ObservableCollection<double> daDelta;
	public ObservableCollection<double> daGamma;
	public ObservableCollection<double> daVega;
	public Nullable<double> dTheta = null;
	public Nullable<double> dRho = null;
	public Nullable<double> dZeta = null;
	public Nullable<double> dPhi = null;
	public Nullable<double> dFwdDelta = null;
	public ObservableCollection<M_RhoValue> maRhoValue;
	public ObservableCollection<double> daOptDelta;
	public ObservableCollection<double> daOptGamma;
	public ObservableCollection<double> daOptVega;
	public Nullable<double> dOptTheta = null;
	public Nullable<double> dOptRho = null;
	public ObservableCollection<M_RhoValue> maOptRhoValue;
	public ObservableCollection<double> daCapitalDelta;
	public ObservableCollection<double> daCapitalGamma;
	public ObservableCollection<double> daCapitalVega;
	public Nullable<double> dCapitalTheta = null;
	public Nullable<double> dCapitalRho = null;
	public ObservableCollection<M_RhoValue> maCapitalRhoValue;
	public M_Greeks():base(){
		this.m_iMsgNum = 2161;
		this.m_sMsgName = "M_Greeks";	
	}
	
	/// <summary>
	/// Scalar and array fields are overwritten on every load.
	/// </summary>
	public override void Load( CMsg p_pMsg ){		
		// A null message returns early and leaves every field untouched.
		if(p_pMsg == null){
			return;
		}
		CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
		ObservableCollection<CMsg> msgs = null;
		this.daDelta = p_pMsg.GetDblArr( 612 );
		this.daGamma = p_pMsg.GetDblArr( 613 );
		this.daVega = p_pMsg.GetDblArr( 614 );
		this.dTheta = p_pMsg.GetDblVal( 615 );
		this.dRho = p_pMsg.GetDblVal( 616 );
		this.dZeta = p_pMsg.GetDblVal( 617 );
		this.dPhi = p_pMsg.GetDblVal( 1260 );
		this.dFwdDelta = p_pMsg.GetDblVal( 1364 );
		
		// Unlike the double arrays above, this list keeps its old rows when GetMsgArr returns
		// null, so after a load that lacks tag 2668 it can still hold data from an earlier
		// message.
		msgs = p_pMsg.GetMsgArr( 2668 );
		if(msgs != null){
			if(this.maRhoValue == null){
				this.maRhoValue = new ObservableCollection<M_RhoValue>();
			}
			this.maRhoValue.Clear();
			foreach(CMsg msg in msgs){
				M_RhoValue rhoValue = new M_RhoValue();
				rhoValue.Load(msg);
				this.maRhoValue.Add(rhoValue);
			}
		}
		// The Opt group repeats the base group's shape under tags 3813 to 3818, and the Capital
		// group that follows does the same under tags 3819 to 3824.
		this.daOptDelta = p_pMsg.GetDblArr( 3813 );
		this.daOptGamma = p_pMsg.GetDblArr( 3814 );
		this.daOptVega = p_pMsg.GetDblArr( 3815 );
		this.dOptTheta = p_pMsg.GetDblVal( 3816 );
		this.dOptRho = p_pMsg.GetDblVal( 3817 );
		
		msgs = p_pMsg.GetMsgArr( 3818 );
		if(msgs != null){
			if(this.maOptRhoValue == null){
				this.maOptRhoValue = new ObservableCollection<M_RhoValue>();
			}
			this.maOptRhoValue.Clear();
			foreach(CMsg msg in msgs){
				M_RhoValue rhoValue = new M_RhoValue();
				rhoValue.Load(msg);
				this.maOptRhoValue.Add(rhoValue);
			}
		}
		this.daCapitalDelta = p_pMsg.GetDblArr( 3819 );
		this.daCapitalGamma = p_pMsg.GetDblArr( 3820 );
		this.daCapitalVega = p_pMsg.GetDblArr( 3821 );
		this.dCapitalTheta = p_pMsg.GetDblVal( 3822 );
		this.dCapitalRho = p_pMsg.GetDblVal( 3823 );
		
		msgs = p_pMsg.GetMsgArr( 3824 );
		if(msgs != null){
			if(this.maCapitalRhoValue == null){
				this.maCapitalRhoValue = new ObservableCollection<M_RhoValue>();
			}
			this.maCapitalRhoValue.Clear();
			foreach(CMsg msg in msgs){
				M_RhoValue rhoValue = new M_RhoValue();
				rhoValue.Load(msg);
				this.maCapitalRhoValue.Add(rhoValue);
			}
		}
	}
	
	public override CMsg ToMsg(){
		CMsg msg = new CMsg( this.m_iMsgNum );	
		// Each array element is written by its own SetValue call under the array's tag. For
		// example, daDelta holding 0.5 and 0.6 makes two calls under tag 612, in that order, while
		// a null or empty array makes none.
		if(this.daDelta != null){
			foreach(double val in this.daDelta){
				 // The element is wrapped as Nullable<double>, the same type the scalar fields
				 // pass to SetValue.
				 Nullable<double> dVal = val;
				 msg.SetValue( 612, dVal );
			}
		}
		if(this.daGamma != null){
			foreach(double val in this.daGamma){
				 Nullable<double> dVal = val;
				 msg.SetValue( 613, dVal );
			}
		}
		if(this.daVega != null){
			foreach(double val in this.daVega){
				 Nullable<double> dVal = val;
				 msg.SetValue( 614, dVal );
			}
		}
		// Scalars are written even when null, unlike the arrays and rho rows, which are written
		// only when their collection is not null.
		msg.SetValue( 615, this.dTheta );
		msg.SetValue( 616, this.dRho );
		msg.SetValue( 617, this.dZeta );
		msg.SetValue( 1260, this.dPhi );
		msg.SetValue( 1364, this.dFwdDelta );
		
		// Each rho row is turned into its own nested message and written under tag 2668, one call
		// per row.
		if(this.maRhoValue != null){
			foreach(M_RhoValue row in this.maRhoValue){
				msg.SetValue( 2668, row.ToMsg() );
			}
		}
		if(this.daOptDelta != null){
			foreach(double val in this.daOptDelta){
				 Nullable<double> dVal = val;
				 msg.SetValue( 3813, dVal );
			}
		}
		if(this.daOptGamma != null){
			foreach(double val in this.daOptGamma){
				 Nullable<double> dVal = val;
				 msg.SetValue( 3814, dVal );
			}
		}
		if(this.daOptVega != null){
			foreach(double val in this.daOptVega){
				 Nullable<double> dVal = val;
				 msg.SetValue( 3815, dVal );
			}
		}
		msg.SetValue( 3816, this.dOptTheta );
		msg.SetValue( 3817, this.dOptRho );
		
		if(this.maOptRhoValue != null){
			foreach(M_RhoValue row in this.maOptRhoValue){
				msg.SetValue( 3818, row.ToMsg() );
			}
		}
		if(this.daCapitalDelta != null){
			foreach(double val in this.daCapitalDelta){
				 Nullable<double> dVal = val;
				 msg.SetValue( 3819, dVal );
			}
		}
		if(this.daCapitalGamma != null){
			foreach(double val in this.daCapitalGamma){
				 Nullable<double> dVal = val;
				 msg.SetValue( 3820, dVal );
			}
		}
		if(this.daCapitalVega != null){
			foreach(double val in this.daCapitalVega){
				 Nullable<double> dVal = val;
				 msg.SetValue( 3821, dVal );
			}
		}
		msg.SetValue( 3822, this.dCapitalTheta );
		msg.SetValue( 3823, this.dCapitalRho );
		
		if(this.maCapitalRhoValue != null){
			foreach(M_RhoValue row in this.maCapitalRhoValue){
				msg.SetValue( 3824, row.ToMsg() );
			}
		}
		return msg;
	}
	
	public override String ToString(){  
		StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);	
		// The double arrays go through DumpTag directly, while the rho lists below get a header,
		// row[i] prefixes and a closing bracket, and are left out entirely when null.
		DumpTag( sb, "daDelta", this.daDelta );
		DumpTag( sb, "daGamma", this.daGamma );
		DumpTag( sb, "daVega", this.daVega );
		DumpTag( sb, "dTheta", this.dTheta );
		DumpTag( sb, "dRho", this.dRho );
		DumpTag( sb, "dZeta", this.dZeta );
		DumpTag( sb, "dPhi", this.dPhi );
		DumpTag( sb, "dFwdDelta", this.dFwdDelta );
		if(this.maRhoValue != null){
			sb.Append("maRhoValue:[\n");
			for(int i = 0; i <this.maRhoValue.Count; i++){
				sb.Append(string.Format("row[{0}] ",i) + this.maRhoValue[i].ToString());
			}
			sb.Append("]\n");
		}
		DumpTag( sb, "daOptDelta", this.daOptDelta );
		DumpTag( sb, "daOptGamma", this.daOptGamma );
		DumpTag( sb, "daOptVega", this.daOptVega );
		DumpTag( sb, "dOptTheta", this.dOptTheta );
		DumpTag( sb, "dOptRho", this.dOptRho );
		if(this.maOptRhoValue != null){
			sb.Append("maOptRhoValue:[\n");
			for(int i = 0; i <this.maOptRhoValue.Count; i++){
				sb.Append(string.Format("row[{0}] ",i) + this.maOptRhoValue[i].ToString());
			}
			sb.Append("]\n");
		}
		DumpTag( sb, "daCapitalDelta", this.daCapitalDelta );
		DumpTag( sb, "daCapitalGamma", this.daCapitalGamma );
		DumpTag( sb, "daCapitalVega", this.daCapitalVega );
		DumpTag( sb, "dCapitalTheta", this.dCapitalTheta );
		DumpTag( sb, "dCapitalRho", this.dCapitalRho );
		if(this.maCapitalRhoValue != null){
			sb.Append("maCapitalRhoValue:[\n");
			for(int i = 0; i <this.maCapitalRhoValue.Count; i++){
				sb.Append(string.Format("row[{0}] ",i) + this.maCapitalRhoValue[i].ToString());
			}
			sb.Append("]\n");
		}
		DumpEnd(sb);
		return sb.ToString();
	}
}
}
