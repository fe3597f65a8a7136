/*
 * Converts between a CMsg numbered 4855 and a period number, a string type field and two lists of
 * nested rows: condition rows under tag 5796 and performance rows under tag 5797. Load decodes
 * each row through a new child's Load, ToMsg writes every row back as its own nested message, and
 * ToString dumps both lists.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.ObjectModel;
namespace talvelio{
public class M_HbStarRngChancePayoff : CMsgBase{
	public Nullable<int> iPeriodNo = null;
	public String sRangeUndType;
	public ObservableCollection<M_HbStarAutoRngCond> maHbStarAutoRngCond;
	public ObservableCollection<M_HbStarAutoRngPerf> maHbStarAutoRngPerf;
	public M_HbStarRngChancePayoff():base(){
		this.m_iMsgNum = 4855;
		this.m_sMsgName = "M_HbStarRngChancePayoff";	
	}
	
	public override void Load( CMsg p_pMsg ){		
		// A null message leaves all fields as they were.
		if(p_pMsg == null){
			return;
		}
		CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
		ObservableCollection<CMsg> msgs = null;
		this.iPeriodNo = p_pMsg.GetIntVal( 383 );
		this.sRangeUndType = p_pMsg.GetStrVal( 1771 );
		
		// Each list is refilled only when its tag is present. If GetMsgArr returns null, the rows
		// from any earlier load stay in place.
		msgs = p_pMsg.GetMsgArr( 5796 );
		if(msgs != null){
			if(this.maHbStarAutoRngCond == null){
				this.maHbStarAutoRngCond = new ObservableCollection<M_HbStarAutoRngCond>();
			}
			// The existing collection is cleared and reused, so an outside reference to it stays
			// valid and observers see the change.
			this.maHbStarAutoRngCond.Clear();
			foreach(CMsg msg in msgs){
				M_HbStarAutoRngCond hbStarAutoRngCond = new M_HbStarAutoRngCond();
				hbStarAutoRngCond.Load(msg);
				this.maHbStarAutoRngCond.Add(hbStarAutoRngCond);
			}
		}
		
		msgs = p_pMsg.GetMsgArr( 5797 );
		if(msgs != null){
			if(this.maHbStarAutoRngPerf == null){
				this.maHbStarAutoRngPerf = new ObservableCollection<M_HbStarAutoRngPerf>();
			}
			this.maHbStarAutoRngPerf.Clear();
			foreach(CMsg msg in msgs){
				M_HbStarAutoRngPerf hbStarAutoRngPerf = new M_HbStarAutoRngPerf();
				hbStarAutoRngPerf.Load(msg);
				this.maHbStarAutoRngPerf.Add(hbStarAutoRngPerf);
			}
		}
	}
	
	public override CMsg ToMsg(){
		CMsg msg = new CMsg( this.m_iMsgNum );	
		// The two scalar fields are written even when null. The lists below are written only when
		// not null, with one SetValue call per row.
		msg.SetValue( 383, this.iPeriodNo );
		msg.SetValue( 1771, this.sRangeUndType );
		
		if(this.maHbStarAutoRngCond != null){
			foreach(M_HbStarAutoRngCond row in this.maHbStarAutoRngCond){
				msg.SetValue( 5796, row.ToMsg() );
			}
		}
		
		if(this.maHbStarAutoRngPerf != null){
			foreach(M_HbStarAutoRngPerf row in this.maHbStarAutoRngPerf){
				msg.SetValue( 5797, row.ToMsg() );
			}
		}
		return msg;
	}
	
	public override String ToString(){  
		StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);	
		DumpTag( sb, "iPeriodNo", this.iPeriodNo );
		DumpTag( sb, "sRangeUndType", this.sRangeUndType );
		// A null list is left out of the dump, while an empty list prints only its header and
		// closing bracket.
		if(this.maHbStarAutoRngCond != null){
			sb.Append("maHbStarAutoRngCond:[\n");
			for(int i = 0; i <this.maHbStarAutoRngCond.Count; i++){
				sb.Append(string.Format("row[{0}] ",i) + this.maHbStarAutoRngCond[i].ToString());
			}
			sb.Append("]\n");
		}
		if(this.maHbStarAutoRngPerf != null){
			sb.Append("maHbStarAutoRngPerf:[\n");
			for(int i = 0; i <this.maHbStarAutoRngPerf.Count; i++){
				sb.Append(string.Format("row[{0}] ",i) + this.maHbStarAutoRngPerf[i].ToString());
			}
			sb.Append("]\n");
		}
		DumpEnd(sb);
		return sb.ToString();
	}
}
}
