/*
 * Holds cap/floor sensitivity results for message 4352: four nullable figures read from tags 612
 * to 615 and a list of per-row sensitivity entries. Load fills the figures and rebuilds the list
 * only when tag 4983 carries an array. ToMsg writes the figures, nulls included, then one entry
 * per row. ToString dumps the figures, then the numbered rows.
 */
using System;
using talvelio;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	/// Differential CapFloor IR Sensitivity M_IrCapFloorDiffSens
	public class M_IrCapFloorDiffSens:CMsgBase
	{
		public Nullable<double> dDelta;
		public Nullable<double> dGamma;
		public Nullable<double> dVega;
		public Nullable<double> dTheta;
		public ObservableCollection<M_IrCapFloorCFDiffSens> maIrCapFloorCFDiffSens;
		public M_IrCapFloorDiffSens()
			: base()
		{
			m_iMsgNum = 4352;
			m_sMsgName = "M_IrCapFloorDiffSens" ;
		}
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> msg = null;
			// Each figure is overwritten on every Load. Only the list keeps old content when its
			// tag is absent.
			dDelta = p_pMsg.GetDblVal(612);
			dGamma = p_pMsg.GetDblVal(613);
			dVega = p_pMsg.GetDblVal(614);
			dTheta = p_pMsg.GetDblVal(615);
			msg = p_pMsg.GetMsgArr(4983);
			if (msg != null)
			{
				if (maIrCapFloorCFDiffSens == null)
				{
					maIrCapFloorCFDiffSens = new ObservableCollection<M_IrCapFloorCFDiffSens>();
				}
				maIrCapFloorCFDiffSens.Clear();
				foreach (var _msg in msg)
				{
					M_IrCapFloorCFDiffSens obj = new M_IrCapFloorCFDiffSens();
					obj.Load(_msg);
					maIrCapFloorCFDiffSens.Add(obj);
				}
			}
		}
		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			cmsg.SetValue(612, this.dDelta);
			cmsg.SetValue(613, this.dGamma);
			cmsg.SetValue(614, this.dVega);
			cmsg.SetValue(615, this.dTheta);
			if (maIrCapFloorCFDiffSens != null)
			{
				foreach (M_IrCapFloorCFDiffSens msg in maIrCapFloorCFDiffSens)
				{
					// Every row uses tag 4983. With three rows, SetValue is called three times
					// with that tag, and Load reads them back through GetMsgArr.
					cmsg.SetValue(4983, msg.ToMsg());
				}
			}
			return cmsg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "dDelta" , dDelta);
			DumpTag(sb, "dGamma" , dGamma);
			DumpTag(sb, "dVega" , dVega);
			DumpTag(sb, "dTheta" , dTheta);
			// A null list prints nothing. Otherwise the rows print as row[0], row[1] and so on,
			// inside the named brackets.
			if (maIrCapFloorCFDiffSens != null) {
				sb.Append("maIrCapFloorCFDiffSens:[" + "\n");
				for(int i = 0; i < maIrCapFloorCFDiffSens.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ", i) + maIrCapFloorCFDiffSens[i].ToString());
				}
				sb.Append("]" + "\n");
			}
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}// namespace talvelio
