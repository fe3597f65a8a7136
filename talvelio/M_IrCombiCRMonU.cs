/*
 * Holds two monitoring lists and a coupon type string in a CMsg numbered 4533: M_IrFloaterMon rows
 * under tag 4654, M_IrVanillaMon rows kept in maIrRatchetMon under tag 5149, and the string under
 * tag 5162. Load and ToMsg handle the two lists the same way, each row converting itself, and
 * ToString prints both lists before the string.
 */
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
	public class M_IrCombiCRMonU : CMsgBase
	{
		// Parameters that needs to be accessed through the running of Model.  
		public ObservableCollection<M_IrFloaterMon> maIrFloaterMon;
		public ObservableCollection<M_IrVanillaMon> maIrRatchetMon;
		public string sIrCouponTypeC; 

		public M_IrCombiCRMonU()
		{
			m_iMsgNum = 4533;    // 0x11B5
			m_sMsgName = "M_IrCombiCRMonU";
		}

		public override void Load(CMsg p_pMsg) 
		{ 
			// Returning on null keeps both lists and the string as they were.
			if (p_pMsg == null) 
				return ; 

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _arr = null;
			_arr = p_pMsg.GetMsgArr(4654); 			
			if(_arr != null)
			{
				// The list is created lazily. If tag 4654 is absent the field
				// stays null, or keeps earlier rows.
				if( maIrFloaterMon == null)
				{
					maIrFloaterMon = new ObservableCollection<M_IrFloaterMon>();
				}
				// Clearing the existing collection rather than replacing it keeps the same
				// instance for anyone holding a reference; a Load with three incoming rows ends
				// with exactly three, not three more.
				maIrFloaterMon.Clear();
				foreach (CMsg _m in _arr)
				{
					M_IrFloaterMon _item = new M_IrFloaterMon();
					_item.Load(_m);
					maIrFloaterMon.Add(_item);
				}
			}
			_arr = p_pMsg.GetMsgArr(5149); 			
			if(_arr != null)
			{
				if( maIrRatchetMon == null)
				{
					maIrRatchetMon = new ObservableCollection<M_IrVanillaMon>();
				}
				maIrRatchetMon.Clear();
				foreach (CMsg _m in _arr)
				{
					M_IrVanillaMon _item = new M_IrVanillaMon();
					_item.Load(_m);
					maIrRatchetMon.Add(_item);
				}
			}
			// The string is overwritten on every non-null Load, even when both list tags are
			// absent.
			sIrCouponTypeC= p_pMsg.GetStrVal(5162); 
		} 


		public override CMsg ToMsg() 
		{ 
			CMsg _p_pMsg = new CMsg(m_iMsgNum);
			// Rows are written under the repeated tag in collection order, so a list of two
			// floater rows gives two SetValue calls on 4654.
			if(maIrFloaterMon != null)
			{
				foreach (M_IrFloaterMon _item in maIrFloaterMon)
				{
					_p_pMsg.SetValue(4654, _item.ToMsg());
				}
			}
			if(maIrRatchetMon != null)
			{
				foreach (M_IrVanillaMon _item in maIrRatchetMon)
				{
					_p_pMsg.SetValue(5149, _item.ToMsg());
				}
			}
			_p_pMsg.SetValue(5162, sIrCouponTypeC); 
			return _p_pMsg; 
		} 


		public override string ToString() 
		{ 
			StringBuilder sb_stringObj = DumpBegin(m_iMsgNum, m_sMsgName); 
			if (maIrFloaterMon != null) 
			{ 
				sb_stringObj.Append("maIrFloaterMon:[\n");
				for (int _i = 0; _i < maIrFloaterMon.Count;_i++)
				{
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maIrFloaterMon[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			if (maIrRatchetMon != null) 
			{ 
				sb_stringObj.Append("maIrRatchetMon:[\n");
				for (int _i = 0; _i < maIrRatchetMon.Count;_i++)
				{
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maIrRatchetMon[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			DumpTag(sb_stringObj, "sIrCouponTypeC", sIrCouponTypeC); 
			DumpEnd(sb_stringObj); 
			return sb_stringObj.ToString(); 
		} 
	}
}
