// Generated at Thu Jul 11 09:15:04 2024
using System.Text;

namespace talvelio
{
/// <summary>
/// FIXED_CP_WR_BDT class.
/// </summary>
public class M_FiFixedCpWrBdt : CMsgBase 
{
	/// <summary>
	/// Each of the seven nested blocks maps to a single tag: mFiFixed 4816, mFiInstInfo 4823,
	/// mFiWarrantOpt 4827, mFiEmbOpt 4828, mFiBdtParam 4843, mFiStockBlkParam 4844 and
	/// mFiEffSensTreeParamB 4845.
	/// </summary>
	public M_FiFixed mFiFixed; // 457
	public M_FiInstInfo mFiInstInfo; // 504
	public M_FiWarrantOpt mFiWarrantOpt; // 518
	public M_FiEmbOpt mFiEmbOpt; // 519
	public M_FiBdtParam mFiBdtParam; // 528
	public M_FiStockBlkParam mFiStockBlkParam; // 530
	public M_FiEffSensTreeParamB mFiEffSensTreeParamB; // 531

    /// <summary>
    /// 생성자
    /// </summary>
	public M_FiFixedCpWrBdt()
	{
		// The number 4169 tags every message that ToMsg builds and is compared against the
		// incoming number in Load.
		m_iMsgNum = 4169; m_sMsgName = "M_FiFixedCpWrBdt";
	}

    /// <summary>
    /// 파라메터로 들어온 p_pMsg에서 값을 추출하여 이 클래스에 채웁니다.
    /// </summary>
    /// <param name="p_pMsg">입력했던 M_FiFixedCpWrBdt가 들어있는 메시지</param>
    public override void Load(CMsg p_pMsg)
    {
        // A null message leaves all seven blocks as they were.
        if (p_pMsg == null) return;

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Every Load replaces all seven blocks with new instances. Any reference held elsewhere to
        // an old block stops tracking this object after the next load.
        mFiFixed = new M_FiFixed();
        mFiFixed.Load(p_pMsg.GetMsgVal(4816));

        mFiInstInfo = new M_FiInstInfo();
        mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));

        mFiWarrantOpt = new M_FiWarrantOpt();
        mFiWarrantOpt.Load(p_pMsg.GetMsgVal(4827));

        mFiEmbOpt = new M_FiEmbOpt();
        mFiEmbOpt.Load(p_pMsg.GetMsgVal(4828));

        mFiBdtParam = new M_FiBdtParam();
        mFiBdtParam.Load(p_pMsg.GetMsgVal(4843));

        mFiStockBlkParam = new M_FiStockBlkParam();
        mFiStockBlkParam.Load(p_pMsg.GetMsgVal(4844));

        mFiEffSensTreeParamB = new M_FiEffSensTreeParamB();
        mFiEffSensTreeParamB.Load(p_pMsg.GetMsgVal(4845));

    }
	
    /// <summary>
    /// 이 클래스에 있는 값들을 이용하여 메시지 객체를 생성합니다.
    /// </summary>
    /// <returns>생성된 메시지 객체</returns>
    public override CMsg ToMsg()
    {
        // A block left null, for example before any Load, is left out of the message rather than
        // written empty.
        CMsg rtn = new CMsg(m_iMsgNum);

        if(mFiFixed != null) 
            rtn.SetValue(4816, mFiFixed.ToMsg());

        if(mFiInstInfo != null) 
            rtn.SetValue(4823, mFiInstInfo.ToMsg());

        if(mFiWarrantOpt != null) 
            rtn.SetValue(4827, mFiWarrantOpt.ToMsg());

        if(mFiEmbOpt != null) 
            rtn.SetValue(4828, mFiEmbOpt.ToMsg());

        if(mFiBdtParam != null) 
            rtn.SetValue(4843, mFiBdtParam.ToMsg());

        if(mFiStockBlkParam != null) 
            rtn.SetValue(4844, mFiStockBlkParam.ToMsg());

        if(mFiEffSensTreeParamB != null) 
            rtn.SetValue(4845, mFiEffSensTreeParamB.ToMsg());

        return rtn;
    }

    /// <summary>
    /// 현재 클래스 값들을 문자열로 바꾸는 함수
    /// </summary>
    /// <returns>현재 클래스 값들을 문자열로 바꾼 것</returns>
    public override string ToString()
    {
        // Blocks are dumped in the same order in which Load and ToMsg handle them.
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
		DumpTag(sb, "mFiFixed", mFiFixed);
		DumpTag(sb, "mFiInstInfo", mFiInstInfo);
		DumpTag(sb, "mFiWarrantOpt", mFiWarrantOpt);
		DumpTag(sb, "mFiEmbOpt", mFiEmbOpt);
		DumpTag(sb, "mFiBdtParam", mFiBdtParam);
		DumpTag(sb, "mFiStockBlkParam", mFiStockBlkParam);
		DumpTag(sb, "mFiEffSensTreeParamB", mFiEffSensTreeParamB);
        DumpEnd(sb);
        return sb.ToString();
    }
} // class
} // namespace
