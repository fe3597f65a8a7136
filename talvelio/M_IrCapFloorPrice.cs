/*
 * Carries two nullable doubles and a list of M_IrCapFloorCF rows in a CMsg numbered 4348. Load
 * reads the doubles from tags 388 and 829 and the rows from tag 4981; ToMsg writes them back in
 * the same order; ToString dumps the doubles and then every row with its index.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
	public class M_IrCapFloorPrice : CMsgBase
	{
		// Parameters that needs to be accessed through the running of Model.  
		public ObservableCollection<M_IrCapFloorCF> maIrCapFloorCF;
		public Nullable<double> dPrice = null; 
		public Nullable<double> dIrr = null; 

		public M_IrCapFloorPrice()
		{
			m_iMsgNum = 4348;    // 0x10FC
			m_sMsgName = "M_IrCapFloorPrice";
		}

		public override void Load(CMsg p_pMsg) 
		{ 
			if (p_pMsg == null) 
				return ; 

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _arr = null;
			// The scalars are overwritten on each Load.
			dPrice= p_pMsg.GetDblVal(388); 
			dIrr= p_pMsg.GetDblVal(829); 
			// A missing row array leaves maIrCapFloorCF untouched, while the doubles above are
			// always overwritten, so one Load can pair new prices with rows from an earlier one.
			_arr = p_pMsg.GetMsgArr(4981); 			
			if(_arr != null)
			{
				if( maIrCapFloorCF == null)
				{
					maIrCapFloorCF = new ObservableCollection<M_IrCapFloorCF>();
				}
				maIrCapFloorCF.Clear();
				foreach (CMsg _m in _arr)
				{
					M_IrCapFloorCF _item = new M_IrCapFloorCF();
					_item.Load(_m);
					maIrCapFloorCF.Add(_item);
				}
			}
		} 


		public override CMsg ToMsg() 
		{ 
			CMsg _p_pMsg = new CMsg(m_iMsgNum);
			_p_pMsg.SetValue(388, dPrice); 
			_p_pMsg.SetValue(829, dIrr); 
			if(maIrCapFloorCF != null)
			{
				foreach (M_IrCapFloorCF _item in maIrCapFloorCF)
				{
					_p_pMsg.SetValue(4981, _item.ToMsg());
				}
			}
			return _p_pMsg; 
		} 


		public override string ToString() 
		{ 
			StringBuilder sb_stringObj = DumpBegin(m_iMsgNum, m_sMsgName); 
			DumpTag(sb_stringObj, "dPrice", dPrice); 
			DumpTag(sb_stringObj, "dIrr", dIrr); 
			if (maIrCapFloorCF != null) 
			{ 
				sb_stringObj.Append("maIrCapFloorCF:[\n");
				for (int _i = 0; _i < maIrCapFloorCF.Count;_i++)
				{
					// Each row is prefixed with its zero-based index, as in row[0] then row[1],
					// and relies on the row's own ToString for line breaks.
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maIrCapFloorCF[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			DumpEnd(sb_stringObj); 
			return sb_stringObj.ToString(); 
		} 
	}
}
