using System;

using System.Text;

using System.Collections.ObjectModel;



namespace talvelio
{

	/// <summary> 금리선도계약결과</summary>
	public class M_IrFraPrice : CMsgBase 
	{

		/// <summary> 계산된 FRA 가격(ID:388)</summary>
		public Nullable<double> dPrice = null;	
		
		/// <summary> 결과 FRA IRR (%)(ID:829)</summary>
		public Nullable<double> dIrr = null;	
		
		/// <summary> Fra 현금흐름정보(ID:4982)</summary>
		public ObservableCollection<M_IrFraCF> maIrFraCF;
				

		/// <summary>
		/// 금리선도계약결과 생성자
		/// </summary>
		public M_IrFraPrice()
		{
			// Message number this result class is checked against when loading.
			m_iMsgNum = 4349;
			m_sMsgName = "M_IrFraPrice";
		}
	
	
		/// <summary>
		/// CMsg 메시지를 해당 M_ 클래스로 변환해준다.
		/// </summary>
		/// <param name="p_pMsg">CMsg 메시지</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns early and leaves the price, the IRR and the cash flows
			// untouched.
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> aTmplst = null;
			
			dPrice = p_pMsg.GetDblVal(388);
		
			dIrr = p_pMsg.GetDblVal(829);
		
			aTmplst = p_pMsg.GetMsgArr(4982);
			if(aTmplst != null)
			{
				// The list is created only when field 4982 is present, so it stays null when the
				// message has no cash flows.
				if( maIrFraCF == null)
				{
					 maIrFraCF = new ObservableCollection<M_IrFraCF>();
				}
				maIrFraCF.Clear();
				
				foreach(CMsg item in aTmplst)
				{
					M_IrFraCF t = new M_IrFraCF();
					t.Load(item);
					maIrFraCF.Add(t);
				}
			}
	
		}

		
		/// <summary>
		/// M_ 클래스를 CMsg 메시지로 변환해준다.
		/// </summary>
		/// <returns>M_ 클래스가 변환된 CMsg 메시지</returns>
		public override CMsg ToMsg()
		{
		
			CMsg linked_msg = new CMsg(m_iMsgNum);
			linked_msg.SetValue(388, dPrice);
			
			linked_msg.SetValue(829, dIrr);
			
			if(maIrFraCF != null)
			{
				// Every row goes out under field 4982, one SetValue call per row, in list order.
				foreach(M_IrFraCF item in maIrFraCF)
				{
					linked_msg.SetValue(4982, item.ToMsg());
				}
			}
		
			return linked_msg;
		}
		
		
		/// <summary>
		/// M_ 클래스를 문자열화 해줌.
		/// </summary>
		/// <returns>문자열화된 M_ 클래스</returns>
		public override  String ToString()
		{
			StringBuilder buff = DumpBegin(m_iMsgNum, m_sMsgName);
			
			DumpTag(buff, "dPrice", dPrice);
			DumpTag(buff, "dIrr", dIrr);
			
			// A null list prints nothing, but an empty list still prints its brackets.
			if(maIrFraCF != null)
			{
				buff.Append("maIrFraCF:[\n");
				for(int i=0; i < maIrFraCF.Count; i ++)
				{
					buff.Append(string.Format("row[{0}] ", i) + maIrFraCF[i].ToString());
				}
				buff.Append("]\n");
			}
			DumpEnd(buff);
			return buff.ToString();
		}
		
	}

}
