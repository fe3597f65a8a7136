/*
 * Converts between a CMsg numbered 3491 and two type strings, two lists of nested payoff rows
 * under tags 4463 and 4520, and one nested M_DblBarrPff object under tag 4525. Load fills the
 * lists row by row and rebuilds the single object, ToMsg writes them back in the same tag order,
 * and ToString dumps both lists row by row.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.ObjectModel;
namespace talvelio{
public class M_StarAutoDblBarrCpnPayoff : CMsgBase{
	public String sStarUnderType;
	public String sStarCpnType;
	public ObservableCollection<M_ChancePayoff> maChancePayoff;
	public ObservableCollection<M_StarCpnPayoffU> maStarCpnPayoffU;
	public M_DblBarrPff mDblBarrPff;
	public M_StarAutoDblBarrCpnPayoff():base(){
		this.m_iMsgNum = 3491;
		this.m_sMsgName = "M_StarAutoDblBarrCpnPayoff";	
	}
	
	public override void Load( CMsg p_pMsg ){		
		// A null message leaves every field, the lists included, as it was.
		if(p_pMsg == null){
			return;
		}
		CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
		ObservableCollection<CMsg> msgs = null;
		this.sStarUnderType = p_pMsg.GetStrVal( 449 );
		this.sStarCpnType = p_pMsg.GetStrVal( 2460 );
		
		// Each list is cleared and refilled only when GetMsgArr returns an array. A missing tag
		// keeps the previous rows, so they can outlive the message they came from.
		msgs = p_pMsg.GetMsgArr( 4463 );
		if(msgs != null){
			if(this.maChancePayoff == null){
				this.maChancePayoff = new ObservableCollection<M_ChancePayoff>();
			}
			this.maChancePayoff.Clear();
			foreach(CMsg msg in msgs){
				M_ChancePayoff chancePayoff = new M_ChancePayoff();
				chancePayoff.Load(msg);
				this.maChancePayoff.Add(chancePayoff);
			}
		}
		
		msgs = p_pMsg.GetMsgArr( 4520 );
		if(msgs != null){
			if(this.maStarCpnPayoffU == null){
				this.maStarCpnPayoffU = new ObservableCollection<M_StarCpnPayoffU>();
			}
			this.maStarCpnPayoffU.Clear();
			foreach(CMsg msg in msgs){
				M_StarCpnPayoffU starCpnPayoffU = new M_StarCpnPayoffU();
				starCpnPayoffU.Load(msg);
				this.maStarCpnPayoffU.Add(starCpnPayoffU);
			}
		}
		
		// The nested payoff object is replaced by a new instance on every load, even when tag 4525
		// is absent.
		this.mDblBarrPff = new M_DblBarrPff();
		this.mDblBarrPff.Load( p_pMsg.GetMsgVal( 4525 ) );
	}
	
	public override CMsg ToMsg(){
		CMsg msg = new CMsg( this.m_iMsgNum );	
		msg.SetValue( 449, this.sStarUnderType );
		msg.SetValue( 2460, this.sStarCpnType );
		
		// Each row is written as its own nested message under tag 4463 in list order. A null or
		// empty list writes nothing under that tag.
		if(this.maChancePayoff != null){
			foreach(M_ChancePayoff row in this.maChancePayoff){
				msg.SetValue( 4463, row.ToMsg() );
			}
		}
		
		if(this.maStarCpnPayoffU != null){
			foreach(M_StarCpnPayoffU row in this.maStarCpnPayoffU){
				msg.SetValue( 4520, row.ToMsg() );
			}
		}
		
		if(this.mDblBarrPff != null){
			 msg.SetValue( 4525, this.mDblBarrPff.ToMsg() );
		}
		return msg;
	}
	
	public override String ToString(){  
		StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);	
		DumpTag( sb, "sStarUnderType", this.sStarUnderType );
		DumpTag( sb, "sStarCpnType", this.sStarCpnType );
		if(this.maChancePayoff != null){
			sb.Append("maChancePayoff:[\n");
			for(int i = 0; i <this.maChancePayoff.Count; i++){
				sb.Append(string.Format("row[{0}] ",i) + this.maChancePayoff[i].ToString());
			}
			sb.Append("]\n");
		}
		if(this.maStarCpnPayoffU != null){
			sb.Append("maStarCpnPayoffU:[\n");
			for(int i = 0; i <this.maStarCpnPayoffU.Count; i++){
				sb.Append(string.Format("row[{0}] ",i) + this.maStarCpnPayoffU[i].ToString());
			}
			sb.Append("]\n");
		}
		// Unlike the lists above, the nested object goes through DumpTag even when null.
		DumpTag( sb, "mDblBarrPff", this.mDblBarrPff );
		DumpEnd(sb);
		return sb.ToString();
	}
}
}
