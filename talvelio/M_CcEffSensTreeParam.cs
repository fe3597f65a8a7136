/*
 * Moves a set of on/off switches and method choices between a CMsg and typed fields. Load reads
 * each tag into its field, ToMsg writes the same tags back in the same ascending order under
 * message number 4084, and ToString dumps them by name. Every field is a nullable bool or a
 * string, so an unset switch stays null rather than defaulting to false. M_CcSwapVanillaHwTree
 * carries an instance of this class as its child under tag 4727.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_CcEffSensTreeParam : CMsgBase
	{
		public Nullable<Boolean> bSpotDeltaYN = null;	//Spot Delta 계산 여부
		public Nullable<Boolean> bAccumDeltaYN = null;	//AccumulateDelta계산 여부
		public Nullable<Boolean> bReCalibYN = null;	//참조 Vol ReCalib 여부
		public Nullable<Boolean> bDeltaYN = null;	//Delta 계산 여부
		public Nullable<Boolean> bVegaYN = null;	//Vega 계산 여부
		public Nullable<Boolean> bThetaYN = null;	//Theta 계산 여부
		public String sThetaType;	//Theta 계산 방식(Fwd, Other)
		public Nullable<Boolean> bFxDeltaYN = null;	//Fx Delta 계산 여부
		public Nullable<Boolean> bFxVegaYN = null;	//Fx Vega 계산 여부
		public String sRDeltaType;	//RDelta 계산 방식
		public String sRVegaType;	//RVega 계산 방식

		public M_CcEffSensTreeParam()
		{
			m_iMsgNum = 4084;
			m_sMsgName = "M_CcEffSensTreeParam";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves all eleven fields unchanged. A parent that loads this object
			// from a null child message therefore ends up with an instance whose fields are all
			// still null.
			if (p_pMsg == null)
				return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Every field is assigned with no check, so a value loaded earlier is overwritten by
			// whatever the getter returns.
			bSpotDeltaYN = p_pMsg.GetBoolVal(2328);
			bAccumDeltaYN = p_pMsg.GetBoolVal(2393);
			bReCalibYN = p_pMsg.GetBoolVal(2655);
			bDeltaYN = p_pMsg.GetBoolVal(2656);
			bVegaYN = p_pMsg.GetBoolVal(2657);
			bThetaYN = p_pMsg.GetBoolVal(2658);
			sThetaType = p_pMsg.GetStrVal(3545);
			bFxDeltaYN = p_pMsg.GetBoolVal(4611);
			bFxVegaYN = p_pMsg.GetBoolVal(4614);
			sRDeltaType = p_pMsg.GetStrVal(4715);
			sRVegaType = p_pMsg.GetStrVal(4717);
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// Null switches are still passed to SetValue, and whether they appear in the message
			// is up to CMsg.
			pMsg.SetValue(2328, bSpotDeltaYN);
			pMsg.SetValue(2393, bAccumDeltaYN);
			pMsg.SetValue(2655, bReCalibYN);
			pMsg.SetValue(2656, bDeltaYN);
			pMsg.SetValue(2657, bVegaYN);
			pMsg.SetValue(2658, bThetaYN);
			pMsg.SetValue(3545, sThetaType);
			pMsg.SetValue(4611, bFxDeltaYN);
			pMsg.SetValue(4614, bFxVegaYN);
			pMsg.SetValue(4715, sRDeltaType);
			pMsg.SetValue(4717, sRVegaType);

			return pMsg;
		}

		public override String ToString()
		{
			// The dump lists the fields in the same order as Load and ToMsg, which keeps a printed
			// message easy to compare with its tags.
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(sb, "bSpotDeltaYN", bSpotDeltaYN);
			CMsgBase.DumpTag(sb, "bAccumDeltaYN", bAccumDeltaYN);
			CMsgBase.DumpTag(sb, "bReCalibYN", bReCalibYN);
			CMsgBase.DumpTag(sb, "bDeltaYN", bDeltaYN);
			CMsgBase.DumpTag(sb, "bVegaYN", bVegaYN);
			CMsgBase.DumpTag(sb, "bThetaYN", bThetaYN);
			CMsgBase.DumpTag(sb, "sThetaType", sThetaType);
			CMsgBase.DumpTag(sb, "bFxDeltaYN", bFxDeltaYN);
			CMsgBase.DumpTag(sb, "bFxVegaYN", bFxVegaYN);
			CMsgBase.DumpTag(sb, "sRDeltaType", sRDeltaType);
			CMsgBase.DumpTag(sb, "sRVegaType", sRVegaType);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
