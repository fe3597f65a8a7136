// Generated at Thu Jul 11 09:15:04 2024
using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// ccEff Sens MC Parameter class.
/// </summary>
public class M_CcEffSensMcParam : CMsgBase 
{
	/// <summary>
	/// Flags that choose which sensitivities are requested, plus two type codes.
	/// </summary>
	public System.Nullable<bool> bSpotDeltaYN = null;
	public System.Nullable<bool> bAccumDeltaYN = null; // 519
	public System.Nullable<bool> bReCalibYN = null; // 647
	public System.Nullable<bool> bDeltaYN = null; // 648
	public System.Nullable<bool> bVegaYN = null; // 649
	public System.Nullable<bool> bThetaYN = null; // 650
	public System.Nullable<bool> bFxDeltaYN = null; // 2899
	public System.Nullable<bool> bFxVegaYN = null; // 2902
	public string sRDeltaType; // Code=(4715), Owner=("Cc") // 2955
	public string sRVegaType; // Code=(4717), Owner=("Cc") // 2957

    /// <summary>
    /// 생성자
    /// </summary>
	public M_CcEffSensMcParam()
	{
		m_iMsgNum = 4085; m_sMsgName = "M_CcEffSensMcParam";
	}

    /// <summary>
    /// 파라메터로 들어온 p_pMsg에서 값을 추출하여 이 클래스에 채웁니다.
    /// </summary>
    /// <param name="p_pMsg">입력했던 M_CcEffSensMcParam가 들어있는 메시지</param>
    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null) return;

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Every field is overwritten on load; how a missing tag reads back depends on CMsg.
        bSpotDeltaYN = p_pMsg.GetBoolVal(2328);
        bAccumDeltaYN = p_pMsg.GetBoolVal(2393);
        bReCalibYN = p_pMsg.GetBoolVal(2655);
        bDeltaYN = p_pMsg.GetBoolVal(2656);
        bVegaYN = p_pMsg.GetBoolVal(2657);
        bThetaYN = p_pMsg.GetBoolVal(2658);
        bFxDeltaYN = p_pMsg.GetBoolVal(4611);
        bFxVegaYN = p_pMsg.GetBoolVal(4614);
        sRDeltaType = p_pMsg.GetStrVal(4715);
        sRVegaType = p_pMsg.GetStrVal(4717);

    }
	
    /// <summary>
    /// 이 클래스에 있는 값들을 이용하여 메시지 객체를 생성합니다.
    /// </summary>
    /// <returns>생성된 메시지 객체</returns>
    public override CMsg ToMsg()
    {
        CMsg rtn = new CMsg(m_iMsgNum);

		// Nullable flags are passed as they are, so an unset flag goes out as null and is not
		// turned into false.
		rtn.SetValue(2328, bSpotDeltaYN);
		rtn.SetValue(2393, bAccumDeltaYN);
		rtn.SetValue(2655, bReCalibYN);
		rtn.SetValue(2656, bDeltaYN);
		rtn.SetValue(2657, bVegaYN);
		rtn.SetValue(2658, bThetaYN);
		rtn.SetValue(4611, bFxDeltaYN);
		rtn.SetValue(4614, bFxVegaYN);
		rtn.SetValue(4715, sRDeltaType);
		rtn.SetValue(4717, sRVegaType);

        return rtn;
    }

    /// <summary>
    /// 현재 클래스 값들을 문자열로 바꾸는 함수
    /// </summary>
    /// <returns>현재 클래스 값들을 문자열로 바꾼 것</returns>
    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
		DumpTag(sb, "bSpotDeltaYN", bSpotDeltaYN);
		DumpTag(sb, "bAccumDeltaYN", bAccumDeltaYN);
		DumpTag(sb, "bReCalibYN", bReCalibYN);
		DumpTag(sb, "bDeltaYN", bDeltaYN);
		DumpTag(sb, "bVegaYN", bVegaYN);
		DumpTag(sb, "bThetaYN", bThetaYN);
		DumpTag(sb, "bFxDeltaYN", bFxDeltaYN);
		DumpTag(sb, "bFxVegaYN", bFxVegaYN);
		DumpTag(sb, "sRDeltaType", sRDeltaType);
		DumpTag(sb, "sRVegaType", sRVegaType);
        DumpEnd(sb);
        return sb.ToString();
    }
} // class
} // namespace
