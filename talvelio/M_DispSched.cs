/*
 * Moves a schedule display record between this object and a CMsg numbered 4406: Load reads three
 * date strings and two lists of M_Period rows by tag, ToMsg writes the same tags back, and
 * ToString builds a readable dump. Each period row converts itself through its own Load and ToMsg.
 * All fields start null, so ToMsg and ToString carry data only after Load or direct assignment.
 */
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
	public class M_DispSched : CMsgBase
	{
		// Parameters that needs to be accessed through the running of Model.  
		public string nEndDate; 
		public string nStartDate; 
		public string nCalcDate; 
		public ObservableCollection<M_Period> maFixPeriod;
		public ObservableCollection<M_Period> maPayPeriodB;

		public M_DispSched()
		{
			m_iMsgNum = 4406;    // 0x1136
			m_sMsgName = "M_DispSched";
		}

		/// <summary>
		/// A null message returns at once and leaves every field unchanged; otherwise CheckMsgNum
		/// is handed 4406 and the incoming number before any tag is read.
		/// </summary>
		public override void Load(CMsg p_pMsg) 
		{ 
			if (p_pMsg == null) 
				return ; 

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _arr = null;
			// The three dates are overwritten on each Load.
			nEndDate= p_pMsg.GetDateVal(205); 
			nStartDate= p_pMsg.GetDateVal(451); 
			nCalcDate= p_pMsg.GetDateVal(558); 
			// If tag 4923 gives no array, maFixPeriod keeps whatever it held before; if it does,
			// the same collection is cleared and refilled, so bound observers see one reset and
			// then one add per row.
			_arr = p_pMsg.GetMsgArr(4923); 			
			if(_arr != null)
			{
				if( maFixPeriod == null)
				{
					maFixPeriod = new ObservableCollection<M_Period>();
				}
				maFixPeriod.Clear();
				foreach (CMsg _m in _arr)
				{
					M_Period _item = new M_Period();
					_item.Load(_m);
					maFixPeriod.Add(_item);
				}
			}
			_arr = p_pMsg.GetMsgArr(5035); 			
			if(_arr != null)
			{
				if( maPayPeriodB == null)
				{
					maPayPeriodB = new ObservableCollection<M_Period>();
				}
				maPayPeriodB.Clear();
				foreach (CMsg _m in _arr)
				{
					M_Period _item = new M_Period();
					_item.Load(_m);
					maPayPeriodB.Add(_item);
				}
			}
		} 


		public override CMsg ToMsg() 
		{ 
			CMsg _p_pMsg = new CMsg(m_iMsgNum);
			_p_pMsg.SetValue(205, nEndDate); 
			_p_pMsg.SetValue(451, nStartDate); 
			_p_pMsg.SetValue(558, nCalcDate); 
			// Each period goes out as its own sub-message under tag 4923, one SetValue call per
			// row in list order; a null or empty list adds nothing.
			if(maFixPeriod != null)
			{
				foreach (M_Period _item in maFixPeriod)
				{
					_p_pMsg.SetValue(4923, _item.ToMsg());
				}
			}
			if(maPayPeriodB != null)
			{
				foreach (M_Period _item in maPayPeriodB)
				{
					_p_pMsg.SetValue(5035, _item.ToMsg());
				}
			}
			return _p_pMsg; 
		} 


		public override string ToString() 
		{ 
			StringBuilder sb_stringObj = DumpBegin(m_iMsgNum, m_sMsgName); 
			DumpTag(sb_stringObj, "nEndDate", nEndDate); 
			DumpTag(sb_stringObj, "nStartDate", nStartDate); 
			DumpTag(sb_stringObj, "nCalcDate", nCalcDate); 
			if (maFixPeriod != null) 
			{ 
				sb_stringObj.Append("maFixPeriod:[\n");
				for (int _i = 0; _i < maFixPeriod.Count;_i++)
				{
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maFixPeriod[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			if (maPayPeriodB != null) 
			{ 
				sb_stringObj.Append("maPayPeriodB:[\n");
				for (int _i = 0; _i < maPayPeriodB.Count;_i++)
				{
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maPayPeriodB[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			DumpEnd(sb_stringObj); 
			return sb_stringObj.ToString(); 
		} 
	}
}
