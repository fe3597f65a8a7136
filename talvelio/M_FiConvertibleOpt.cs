// Generated at Thu Jul 11 09:15:04 2024
using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// CONVERTIBLE-특유옵션정보 class.
/// </summary>
public class M_FiConvertibleOpt : CMsgBase 
{
	public System.Nullable<double> dExerPrice = null;
    /// <summary>
    /// Exercise dates are held as strings; Load reads them with GetDateVal and ToMsg writes them
    /// back through SetValue.
    /// </summary>
    public string nExerEndDate; // 16
	public string nExerStartDate; // 19
	public System.Nullable<double> dExerRate = null;
    public System.Nullable<double> dExerQty = null; // 22
	public System.Nullable<int> iRateCrvId = null;
	public string nExerDate; // Code=(1396), Owner=("Fi","Eq","Sys") // 25
	public System.Nullable<double> dSharOutstanding = null;
	public string sExerStatus; //  Code=(2114), Owner=("Fi","Eq","Sys","Sif") // 27
	public string sGrntPayTmptB; // Code=(4768), Owner=("Fi","Eq") // 28
	/// <summary>
	/// bCancelableYN (tag 4769) and mFiCancelable (tag 4829) are loaded and written independently,
	/// and neither one constrains the other.
	/// </summary>
	public System.Nullable<bool> bCancelableYN = null;
	public M_FiCancelable mFiCancelable; // 29
	public M_FiGrntRedem mFiGrntRedem; // 30
	public M_FiGrntMatur mFiGrntMatur; // 31

    /// <summary>
    /// 생성자
    /// </summary>
	public M_FiConvertibleOpt()
	{
		// The number 4189 tags every message that ToMsg builds and is compared against the
		// incoming number in Load.
		m_iMsgNum = 4189; m_sMsgName = "M_FiConvertibleOpt";
	}

    /// <summary>
    /// 파라메터로 들어온 p_pMsg에서 값을 추출하여 이 클래스에 채웁니다.
    /// </summary>
    /// <param name="p_pMsg">입력했던 M_FiConvertibleOpt가 들어있는 메시지</param>
    public override void Load(CMsg p_pMsg)
    {
        // A null message leaves all fields unchanged.
        if (p_pMsg == null) return;

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Each scalar field maps to one fixed tag, and ToMsg writes the same tags back. The two
        // lists must stay paired, or values will cross between fields on a round trip.
        dExerPrice = p_pMsg.GetDblVal(186);
        nExerEndDate = p_pMsg.GetDateVal(188);
        nExerStartDate = p_pMsg.GetDateVal(189);
        dExerRate = p_pMsg.GetDblVal(221);
        dExerQty = p_pMsg.GetDblVal(529);
        iRateCrvId = p_pMsg.GetIntVal(599);
        nExerDate = p_pMsg.GetDateVal(1396);
        dSharOutstanding = p_pMsg.GetDblVal(1484);
        sExerStatus = p_pMsg.GetStrVal(2114);
        sGrntPayTmptB = p_pMsg.GetStrVal(4768);
        bCancelableYN = p_pMsg.GetBoolVal(4769);

        // The three nested blocks are recreated on every Load, so no values from an earlier load
        // carry over into them.
        mFiCancelable = new M_FiCancelable();
        mFiCancelable.Load(p_pMsg.GetMsgVal(4829));

        mFiGrntRedem = new M_FiGrntRedem();
        mFiGrntRedem.Load(p_pMsg.GetMsgVal(4830));

        mFiGrntMatur = new M_FiGrntMatur();
        mFiGrntMatur.Load(p_pMsg.GetMsgVal(4831));

    }
	
    /// <summary>
    /// 이 클래스에 있는 값들을 이용하여 메시지 객체를 생성합니다.
    /// </summary>
    /// <returns>생성된 메시지 객체</returns>
    public override CMsg ToMsg()
    {
        CMsg rtn = new CMsg(m_iMsgNum);

		// Scalars are written unconditionally, null values included, while the nested blocks below
		// are written only when set.
		rtn.SetValue(186, dExerPrice);
		rtn.SetValue(188, nExerEndDate);
		rtn.SetValue(189, nExerStartDate);
		rtn.SetValue(221, dExerRate);
		rtn.SetValue(529, dExerQty);
		rtn.SetValue(599, iRateCrvId);
		rtn.SetValue(1396, nExerDate);
		rtn.SetValue(1484, dSharOutstanding);
		rtn.SetValue(2114, sExerStatus);
		rtn.SetValue(4768, sGrntPayTmptB);
		rtn.SetValue(4769, bCancelableYN);

        if(mFiCancelable != null) 
            rtn.SetValue(4829, mFiCancelable.ToMsg());

        if(mFiGrntRedem != null) 
            rtn.SetValue(4830, mFiGrntRedem.ToMsg());

        if(mFiGrntMatur != null) 
            rtn.SetValue(4831, mFiGrntMatur.ToMsg());

        return rtn;
    }

    /// <summary>
    /// 현재 클래스 값들을 문자열로 바꾸는 함수
    /// </summary>
    /// <returns>현재 클래스 값들을 문자열로 바꾼 것</returns>
    public override string ToString()
    {
        // The dump follows field order, with scalars first and then the three nested blocks.
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
		DumpTag(sb, "dExerPrice", dExerPrice);
		DumpTag(sb, "nExerEndDate", nExerEndDate);
		DumpTag(sb, "nExerStartDate", nExerStartDate);
		DumpTag(sb, "dExerRate", dExerRate);
		DumpTag(sb, "dExerQty", dExerQty);
		DumpTag(sb, "iRateCrvId", iRateCrvId);
		DumpTag(sb, "nExerDate", nExerDate);
		DumpTag(sb, "dSharOutstanding", dSharOutstanding);
		DumpTag(sb, "sExerStatus", sExerStatus);
		DumpTag(sb, "sGrntPayTmptB", sGrntPayTmptB);
		DumpTag(sb, "bCancelableYN", bCancelableYN);
		DumpTag(sb, "mFiCancelable", mFiCancelable);
		DumpTag(sb, "mFiGrntRedem", mFiGrntRedem);
		DumpTag(sb, "mFiGrntMatur", mFiGrntMatur);
        DumpEnd(sb);
        return sb.ToString();
    }
} // class
} // namespace
