/*
 * Converts a composite of six nested messages to and from a CMsg tagged with this class's message
 * number. Load verifies the number and then, child by child, creates a new object and loads it
 * from the sub-message under that child's tag. ToMsg writes each non-null child back under the
 * same tag, and ToString prints all six between DumpBegin and DumpEnd in field order.
 */
using System.Text;

namespace talvelio
{
public class M_IrSwapSglRAccrFlterTsHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrSingleAccrFloater mIrSingleAccrFloater;
	public M_IrTargetSwitching mIrTargetSwitching;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapSglRAccrFlterTsHwMc()
	{
		// The number and name set here are what Load checks against and what ToMsg and ToString
		// stamp on their output.
		m_iMsgNum=(int)enZalravikMsgNum.eZalravikMsg_IrSwapSglRAccrFlterTsHwMc;
		m_sMsgName="M_IrSwapSglRAccrFlterTsHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		if(p_pMsg==null)
			return;

		CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());

		// Children are rebuilt on every call and assigned even if their sub-message is absent, so
		// after a completed Load all six fields are set.
		mIrEffSensMcParam=new M_IrEffSensMcParam();
		mIrEffSensMcParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrEffSensMcParam));
		mIrHwMcParam=new M_IrHwMcParam();
		mIrHwMcParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwMcParam));
		mIrNotionalInfo=new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo));
		mIrSingleAccrFloater=new M_IrSingleAccrFloater();
		mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrSingleAccrFloater));
		mIrTargetSwitching=new M_IrTargetSwitching();
		mIrTargetSwitching.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrTargetSwitching));
		mIrVanillaB=new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg=new CMsg(m_iMsgNum);

		if(mIrEffSensMcParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrEffSensMcParam,mIrEffSensMcParam.ToMsg());
		if(mIrHwMcParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwMcParam,mIrHwMcParam.ToMsg());
		if(mIrNotionalInfo!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo,mIrNotionalInfo.ToMsg());
		if(mIrSingleAccrFloater!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrSingleAccrFloater,mIrSingleAccrFloater.ToMsg());
		if(mIrTargetSwitching!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrTargetSwitching,mIrTargetSwitching.ToMsg());
		if(mIrVanillaB!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB,mIrVanillaB.ToMsg());

		return pMsg;
	}

	/// <summary>
	/// Fields are dumped in declaration order, null or not, and how each child or null value is
	/// rendered is left to DumpTag.
	/// </summary>
	public override string ToString()
	{
		StringBuilder pBuff=CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

		CMsgBase.DumpTag(pBuff,"mIrEffSensMcParam",mIrEffSensMcParam);
		CMsgBase.DumpTag(pBuff,"mIrHwMcParam",mIrHwMcParam);
		CMsgBase.DumpTag(pBuff,"mIrNotionalInfo",mIrNotionalInfo);
		CMsgBase.DumpTag(pBuff,"mIrSingleAccrFloater",mIrSingleAccrFloater);
		CMsgBase.DumpTag(pBuff,"mIrTargetSwitching",mIrTargetSwitching);
		CMsgBase.DumpTag(pBuff,"mIrVanillaB",mIrVanillaB);

		CMsgBase.DumpEnd(pBuff);
		return pBuff.ToString();
	}
};
}//namespace 
