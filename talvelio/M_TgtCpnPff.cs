/*
 * Carries a list of M_StarPerf rows and four nullable scalars in a CMsg numbered 4560. Load reads
 * dTgtValue from tag 475, the rows from 4465, then two doubles from 5197 and 5198 and a flag from
 * 5267; ToMsg and ToString follow the same order.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
	public class M_TgtCpnPff : CMsgBase
	{
		// Parameters that needs to be accessed through the running of Model.  
		public ObservableCollection<M_StarPerf> maStarPerf;
		public Nullable<double> dTgtValue = null; 
		public Nullable<double> dInitRate = null; 
		public Nullable<double> dFixedReturn = null; 
		public Nullable<bool> bDelayedPayYN = null; 

		public M_TgtCpnPff()
		{
			m_iMsgNum = 4560;    // 0x11D0
			m_sMsgName = "M_TgtCpnPff";
		}

		public override void Load(CMsg p_pMsg) 
		{ 
			if (p_pMsg == null) 
				return ; 

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _arr = null;
			// Scalars are overwritten on each non-null Load, but the row list changes only when
			// tag 4465 yields an array, so old rows can sit beside new scalar values.
			dTgtValue= p_pMsg.GetDblVal(475); 
			_arr = p_pMsg.GetMsgArr(4465); 			
			if(_arr != null)
			{
				// The list is created only when it is still null.
				if( maStarPerf == null)
				{
					maStarPerf = new ObservableCollection<M_StarPerf>();
				}
				// Clearing before adding means four incoming rows leave exactly four, and the
				// collection instance stays the same for existing holders.
				maStarPerf.Clear();
				foreach (CMsg _m in _arr)
				{
					M_StarPerf _item = new M_StarPerf();
					_item.Load(_m);
					maStarPerf.Add(_item);
				}
			}
			dInitRate= p_pMsg.GetDblVal(5197); 
			dFixedReturn= p_pMsg.GetDblVal(5198); 
			bDelayedPayYN= p_pMsg.GetBoolVal(5267); 
		} 


		public override CMsg ToMsg() 
		{ 
			CMsg _p_pMsg = new CMsg(m_iMsgNum);
			_p_pMsg.SetValue(475, dTgtValue); 
			if(maStarPerf != null)
			{
				foreach (M_StarPerf _item in maStarPerf)
				{
					_p_pMsg.SetValue(4465, _item.ToMsg());
				}
			}
			_p_pMsg.SetValue(5197, dInitRate); 
			_p_pMsg.SetValue(5198, dFixedReturn); 
			// The nullable flag is passed as is, null included; how null is stored is left to
			// SetValue.
			_p_pMsg.SetValue(5267, bDelayedPayYN); 
			return _p_pMsg; 
		} 


		public override string ToString() 
		{ 
			StringBuilder sb_stringObj = DumpBegin(m_iMsgNum, m_sMsgName); 
			DumpTag(sb_stringObj, "dTgtValue", dTgtValue); 
			if (maStarPerf != null) 
			{ 
				sb_stringObj.Append("maStarPerf:[\n");
				for (int _i = 0; _i < maStarPerf.Count;_i++)
				{
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maStarPerf[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			DumpTag(sb_stringObj, "dInitRate", dInitRate); 
			DumpTag(sb_stringObj, "dFixedReturn", dFixedReturn); 
			DumpTag(sb_stringObj, "bDelayedPayYN", bDelayedPayYN); 
			DumpEnd(sb_stringObj); 
			return sb_stringObj.ToString(); 
		} 
	}
}
