/*
 * Converts message number 4296 to and from a CMsg as six result lists, each under its own tag:
 * 4671, 4673, 4915, 4916, 5122 and 5123. Load refills each list in place from GetMsgArr, ToMsg
 * writes one SetValue per element under the list's tag, and ToString prints each non-null list as
 * numbered rows. M_IrNotePrice is the element type of both maIrNotePrice and maHbNotePrice, and
 * M_IrNoteEffSens of both maIrNoteEffSens and maHbSwapNetEffSens, so changing either type changes
 * what two tags carry.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
	public class M_HbSwapOut : CMsgBase
	{
		/// <summary>
		/// Every list starts null and stays null until a load finds its tag, so code that reads
		/// these fields must allow for null.
		/// </summary>
		public ObservableCollection<M_IrNoteEffSens> maIrNoteEffSens;
		public ObservableCollection<M_IrNotePrice> maIrNotePrice;
		public ObservableCollection<M_HbNoteEffSens> maHbNoteEffSens;
		/// <summary>
		/// Same element type as maIrNotePrice but a separate list, filled from tag 4916 rather than
		/// 4673.
		/// </summary>
		public ObservableCollection<M_IrNotePrice> maHbNotePrice;
		public ObservableCollection<M_IrSwapNetPrice> maHbSwapNetPrice;
		/// <summary>
		/// Same element type as maIrNoteEffSens, filled from tag 5123 rather than 4671.
		/// </summary>
		public ObservableCollection<M_IrNoteEffSens> maHbSwapNetEffSens;

		public M_HbSwapOut(){
			m_iMsgNum = 4296;
			m_sMsgName = "M_HbSwapOut";
		}

		public override void Load(CMsg p_pMsg){
			if(p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// One scratch reference serves all six tags; each block reassigns it before testing,
			// so no list receives another tag's array.
			ObservableCollection<CMsg> v_aMsg = null;

			v_aMsg = p_pMsg.GetMsgArr(4671);
			if(v_aMsg != null){
				// A missing tag leaves the list as it was, possibly null.
				if(maIrNoteEffSens == null){
					maIrNoteEffSens = new ObservableCollection<M_IrNoteEffSens>();
				}
				// Clearing before refilling leaves the list with just this message's entries:
				// three stored rows and two incoming rows end as two. Handlers on the collection
				// see a reset and then one add per row.
				maIrNoteEffSens.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_IrNoteEffSens v_oVO = new M_IrNoteEffSens();
					v_oVO.Load(v_oMsg);
					maIrNoteEffSens.Add(v_oVO);
				}
			}
			v_aMsg = p_pMsg.GetMsgArr(4673);
			if(v_aMsg != null){
				if(maIrNotePrice == null){
					maIrNotePrice = new ObservableCollection<M_IrNotePrice>();
				}
				maIrNotePrice.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_IrNotePrice v_oVO = new M_IrNotePrice();
					v_oVO.Load(v_oMsg);
					maIrNotePrice.Add(v_oVO);
				}
			}
			v_aMsg = p_pMsg.GetMsgArr(4915);
			if(v_aMsg != null){
				if(maHbNoteEffSens == null){
					maHbNoteEffSens = new ObservableCollection<M_HbNoteEffSens>();
				}
				maHbNoteEffSens.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_HbNoteEffSens v_oVO = new M_HbNoteEffSens();
					v_oVO.Load(v_oMsg);
					maHbNoteEffSens.Add(v_oVO);
				}
			}
			v_aMsg = p_pMsg.GetMsgArr(4916);
			if(v_aMsg != null){
				if(maHbNotePrice == null){
					maHbNotePrice = new ObservableCollection<M_IrNotePrice>();
				}
				maHbNotePrice.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_IrNotePrice v_oVO = new M_IrNotePrice();
					v_oVO.Load(v_oMsg);
					maHbNotePrice.Add(v_oVO);
				}
			}
			v_aMsg = p_pMsg.GetMsgArr(5122);
			if(v_aMsg != null){
				if(maHbSwapNetPrice == null){
					maHbSwapNetPrice = new ObservableCollection<M_IrSwapNetPrice>();
				}
				maHbSwapNetPrice.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_IrSwapNetPrice v_oVO = new M_IrSwapNetPrice();
					v_oVO.Load(v_oMsg);
					maHbSwapNetPrice.Add(v_oVO);
				}
			}
			v_aMsg = p_pMsg.GetMsgArr(5123);
			if(v_aMsg != null){
				if(maHbSwapNetEffSens == null){
					maHbSwapNetEffSens = new ObservableCollection<M_IrNoteEffSens>();
				}
				maHbSwapNetEffSens.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_IrNoteEffSens v_oVO = new M_IrNoteEffSens();
					v_oVO.Load(v_oMsg);
					maHbSwapNetEffSens.Add(v_oVO);
				}
			}
		}

		/// <summary>
		/// Lists are written in ascending tag order, and an empty list and a null list both leave
		/// their tag out of the result.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg v_msg = new CMsg(m_iMsgNum);

			if(maIrNoteEffSens != null){
				foreach(M_IrNoteEffSens v_TagVal in maIrNoteEffSens){
					v_msg.SetValue(4671, v_TagVal.ToMsg());
				}
			}
			if(maIrNotePrice != null){
				foreach(M_IrNotePrice v_TagVal in maIrNotePrice){
					v_msg.SetValue(4673, v_TagVal.ToMsg());
				}
			}
			if(maHbNoteEffSens != null){
				foreach(M_HbNoteEffSens v_TagVal in maHbNoteEffSens){
					v_msg.SetValue(4915, v_TagVal.ToMsg());
				}
			}
			if(maHbNotePrice != null){
				foreach(M_IrNotePrice v_TagVal in maHbNotePrice){
					v_msg.SetValue(4916, v_TagVal.ToMsg());
				}
			}
			if(maHbSwapNetPrice != null){
				foreach(M_IrSwapNetPrice v_TagVal in maHbSwapNetPrice){
					v_msg.SetValue(5122, v_TagVal.ToMsg());
				}
			}
			if(maHbSwapNetEffSens != null){
				foreach(M_IrNoteEffSens v_TagVal in maHbSwapNetEffSens){
					v_msg.SetValue(5123, v_TagVal.ToMsg());
				}
			}

			return v_msg;
		}

		public override String ToString(){
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

			// An empty list still prints its name and brackets, which tells it apart from a null
			// list, which prints nothing.
			if(maIrNoteEffSens != null){
				sb.Append("maIrNoteEffSens:[\n");
				for(int i=0;i<maIrNoteEffSens.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maIrNoteEffSens[i].ToString());
				}
				sb.Append("]\n");
			}
			if(maIrNotePrice != null){
				sb.Append("maIrNotePrice:[\n");
				for(int i=0;i<maIrNotePrice.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maIrNotePrice[i].ToString());
				}
				sb.Append("]\n");
			}
			if(maHbNoteEffSens != null){
				sb.Append("maHbNoteEffSens:[\n");
				for(int i=0;i<maHbNoteEffSens.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maHbNoteEffSens[i].ToString());
				}
				sb.Append("]\n");
			}
			if(maHbNotePrice != null){
				sb.Append("maHbNotePrice:[\n");
				for(int i=0;i<maHbNotePrice.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maHbNotePrice[i].ToString());
				}
				sb.Append("]\n");
			}
			if(maHbSwapNetPrice != null){
				sb.Append("maHbSwapNetPrice:[\n");
				for(int i=0;i<maHbSwapNetPrice.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maHbSwapNetPrice[i].ToString());
				}
				sb.Append("]\n");
			}
			if(maHbSwapNetEffSens != null){
				sb.Append("maHbSwapNetEffSens:[\n");
				for(int i=0;i<maHbSwapNetEffSens.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maHbSwapNetEffSens[i].ToString());
				}
				sb.Append("]\n");
			}

			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
