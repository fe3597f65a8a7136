// Generated at Thu Jul 11 09:15:04 2024
using System.Text;

namespace talvelio
{
/// <summary>
/// ZERO(ELS) class.
/// </summary>
public class M_FiZero : CMsgBase 
{
	/// <summary>
	/// Zero-coupon input made of nested messages plus the zero-coupon type code.
	/// </summary>
	public M_FiSales mFiSales; // 26
	public M_FiCpnSchedule mFiCpnSchedule; // 98
	public M_FiZeroCpn mFiZeroCpn; // 99
	public M_FiSimpleCpn mFiSimpleCpn; // 100
	public M_FiCompoundCpn mFiCompoundCpn; // 101
	public string sZeroCpnType; // Code=(4847), Owner=("Fi") // 102
	public M_FiCpnSchedule mFiCpnSchedule2; // 206

    /// <summary>
    /// 생성자
    /// </summary>
	public M_FiZero()
	{
		m_iMsgNum = 4177; m_sMsgName = "M_FiZero";
	}

    /// <summary>
    /// 파라메터로 들어온 p_pMsg에서 값을 추출하여 이 클래스에 채웁니다.
    /// </summary>
    /// <param name="p_pMsg">입력했던 M_FiZero가 들어있는 메시지</param>
    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null) return;

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Each sub-message is rebuilt on every load, so earlier contents are replaced rather than
        // merged.
        mFiSales = new M_FiSales();
        mFiSales.Load(p_pMsg.GetMsgVal(4770));

        mFiCpnSchedule = new M_FiCpnSchedule();
        mFiCpnSchedule.Load(p_pMsg.GetMsgVal(4818));

        mFiZeroCpn = new M_FiZeroCpn();
        mFiZeroCpn.Load(p_pMsg.GetMsgVal(4819));

        mFiSimpleCpn = new M_FiSimpleCpn();
        mFiSimpleCpn.Load(p_pMsg.GetMsgVal(4820));

        mFiCompoundCpn = new M_FiCompoundCpn();
        mFiCompoundCpn.Load(p_pMsg.GetMsgVal(4821));

        // The only scalar field; it sits between the nested messages and keeps its own tag.
        sZeroCpnType = p_pMsg.GetStrVal(4847);

        // mFiCpnSchedule2 has the same type as mFiCpnSchedule but is stored under a different tag,
        // so the two must not be swapped.
        mFiCpnSchedule2 = new M_FiCpnSchedule();
        mFiCpnSchedule2.Load(p_pMsg.GetMsgVal(4945));

    }
	
    /// <summary>
    /// 이 클래스에 있는 값들을 이용하여 메시지 객체를 생성합니다.
    /// </summary>
    /// <returns>생성된 메시지 객체</returns>
    public override CMsg ToMsg()
    {
        CMsg rtn = new CMsg(m_iMsgNum);

        // Null sub-objects are skipped, so a zero-coupon object built in code carries only the
        // parts that were assigned.
        if(mFiSales != null) 
            rtn.SetValue(4770, mFiSales.ToMsg());

        if(mFiCpnSchedule != null) 
            rtn.SetValue(4818, mFiCpnSchedule.ToMsg());

        if(mFiZeroCpn != null) 
            rtn.SetValue(4819, mFiZeroCpn.ToMsg());

        if(mFiSimpleCpn != null) 
            rtn.SetValue(4820, mFiSimpleCpn.ToMsg());

        if(mFiCompoundCpn != null) 
            rtn.SetValue(4821, mFiCompoundCpn.ToMsg());

		rtn.SetValue(4847, sZeroCpnType);

        if(mFiCpnSchedule2 != null) 
            rtn.SetValue(4945, mFiCpnSchedule2.ToMsg());

        return rtn;
    }

    /// <summary>
    /// 현재 클래스 값들을 문자열로 바꾸는 함수
    /// </summary>
    /// <returns>현재 클래스 값들을 문자열로 바꾼 것</returns>
    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
		DumpTag(sb, "mFiSales", mFiSales);
		DumpTag(sb, "mFiCpnSchedule", mFiCpnSchedule);
		DumpTag(sb, "mFiZeroCpn", mFiZeroCpn);
		DumpTag(sb, "mFiSimpleCpn", mFiSimpleCpn);
		DumpTag(sb, "mFiCompoundCpn", mFiCompoundCpn);
		DumpTag(sb, "sZeroCpnType", sZeroCpnType);
		DumpTag(sb, "mFiCpnSchedule2", mFiCpnSchedule2);
        DumpEnd(sb);
        return sb.ToString();
    }
} // class
} // namespace
