/*
 * Moves a record of type M_IrFra to and from a CMsg numbered 4345: a string under tag 147,
 * M_IrCpnSchedule rows under 4631, M_IrFraMon rows under 4967 and one M_IrFraCpn sub-message under
 * 4973. Load, ToMsg and ToString walk these in the same order. Lists are refilled in place only
 * when their tag is present, while the single sub-message is recreated on every Load.
 */
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
	public class M_IrFra : CMsgBase
	{
		// Parameters that needs to be accessed through the running of Model.  
		public string sBuySell; 
		public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
		public ObservableCollection<M_IrFraMon> maIrFraMon;
		public M_IrFraCpn mIrFraCpn;

		public M_IrFra()
		{
			m_iMsgNum = 4345;    // 0x10F9
			m_sMsgName = "M_IrFra";
		}

		public override void Load(CMsg p_pMsg) 
		{ 
			if (p_pMsg == null) 
				return ; 

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _arr = null;
			sBuySell= p_pMsg.GetStrVal(147); 
			_arr = p_pMsg.GetMsgArr(4631); 			
			if(_arr != null)
			{
				if( maIrCpnSchedule == null)
				{
					maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
				}
				// Clear runs before the rows are added so a reload replaces the schedule instead
				// of appending to it; with two incoming rows the list ends with two.
				maIrCpnSchedule.Clear();
				foreach (CMsg _m in _arr)
				{
					M_IrCpnSchedule _item = new M_IrCpnSchedule();
					_item.Load(_m);
					maIrCpnSchedule.Add(_item);
				}
			}
			_arr = p_pMsg.GetMsgArr(4967); 			
			if(_arr != null)
			{
				if( maIrFraMon == null)
				{
					maIrFraMon = new ObservableCollection<M_IrFraMon>();
				}
				maIrFraMon.Clear();
				foreach (CMsg _m in _arr)
				{
					M_IrFraMon _item = new M_IrFraMon();
					_item.Load(_m);
					maIrFraMon.Add(_item);
				}
			}
			// A fresh M_IrFraCpn is created even when tag 4973 is absent, so a ToMsg after Load
			// always writes that tag from the new object.
			mIrFraCpn= new M_IrFraCpn();
			mIrFraCpn.Load(p_pMsg.GetMsgVal(4973)); 
		} 


		public override CMsg ToMsg() 
		{ 
			CMsg _p_pMsg = new CMsg(m_iMsgNum);
			_p_pMsg.SetValue(147, sBuySell); 
			// Each schedule row goes out as its own sub-message under tag 4631; a null list and an
			// empty list both add nothing.
			if(maIrCpnSchedule != null)
			{
				foreach (M_IrCpnSchedule _item in maIrCpnSchedule)
				{
					_p_pMsg.SetValue(4631, _item.ToMsg());
				}
			}
			if(maIrFraMon != null)
			{
				foreach (M_IrFraMon _item in maIrFraMon)
				{
					_p_pMsg.SetValue(4967, _item.ToMsg());
				}
			}
			if(mIrFraCpn != null)
			_p_pMsg.SetValue(4973, mIrFraCpn.ToMsg()); 
			return _p_pMsg; 
		} 


		public override string ToString() 
		{ 
			StringBuilder sb_stringObj = DumpBegin(m_iMsgNum, m_sMsgName); 
			DumpTag(sb_stringObj, "sBuySell", sBuySell); 
			if (maIrCpnSchedule != null) 
			{ 
				sb_stringObj.Append("maIrCpnSchedule:[\n");
				for (int _i = 0; _i < maIrCpnSchedule.Count;_i++)
				{
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maIrCpnSchedule[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			if (maIrFraMon != null) 
			{ 
				sb_stringObj.Append("maIrFraMon:[\n");
				for (int _i = 0; _i < maIrFraMon.Count;_i++)
				{
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maIrFraMon[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			DumpTag(sb_stringObj, "mIrFraCpn", mIrFraCpn); 
			DumpEnd(sb_stringObj); 
			return sb_stringObj.ToString(); 
		} 
	}
}
