/*
 * Moves six nested messages between public fields and a CMsg that carries this class's message
 * number. Load checks the number, then creates every child afresh and loads it from the
 * sub-message stored under that child's tag. ToMsg stores each non-null child's ToMsg result under
 * the matching tag. ToString dumps the six fields in declaration order between DumpBegin and
 * DumpEnd.
 */
using System.Text;

namespace talvelio
{
public class M_IrSwapSglRAccrFlterGsHwTree : CMsgBase
{
	public M_IrEffSensTreeParam mIrEffSensTreeParam;
	public M_IrHwTreeParam mIrHwTreeParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrSingleAccrFloater mIrSingleAccrFloater;
	public M_IrTriggerSwitching mIrTriggerSwitching;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapSglRAccrFlterGsHwTree()
	{
		// Load checks against this number, and ToMsg and ToString stamp it and the name onto their
		// output.
		m_iMsgNum=(int)enZalravikMsgNum.eZalravikMsg_IrSwapSglRAccrFlterGsHwTree;
		m_sMsgName="M_IrSwapSglRAccrFlterGsHwTree";
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message is ignored, and earlier field values remain, which are null on a new
		// instance.
		if(p_pMsg==null)
			return;

		CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());

		// Each field gets a new object even when its sub-message is missing, so after Load
		// completes none of the six is null.
		mIrEffSensTreeParam=new M_IrEffSensTreeParam();
		mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrEffSensTreeParam));
		mIrHwTreeParam=new M_IrHwTreeParam();
		mIrHwTreeParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwTreeParam));
		mIrNotionalInfo=new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo));
		mIrSingleAccrFloater=new M_IrSingleAccrFloater();
		mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrSingleAccrFloater));
		mIrTriggerSwitching=new M_IrTriggerSwitching();
		mIrTriggerSwitching.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrTriggerSwitching));
		mIrVanillaB=new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg=new CMsg(m_iMsgNum);

		// Each child is written only when non-null and under the tag Load reads it from, so Load
		// can read this output back.
		if(mIrEffSensTreeParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrEffSensTreeParam,mIrEffSensTreeParam.ToMsg());
		if(mIrHwTreeParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwTreeParam,mIrHwTreeParam.ToMsg());
		if(mIrNotionalInfo!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo,mIrNotionalInfo.ToMsg());
		if(mIrSingleAccrFloater!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrSingleAccrFloater,mIrSingleAccrFloater.ToMsg());
		if(mIrTriggerSwitching!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrTriggerSwitching,mIrTriggerSwitching.ToMsg());
		if(mIrVanillaB!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB,mIrVanillaB.ToMsg());

		return pMsg;
	}

	public override string ToString()
	{
		StringBuilder pBuff=CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

		CMsgBase.DumpTag(pBuff,"mIrEffSensTreeParam",mIrEffSensTreeParam);
		CMsgBase.DumpTag(pBuff,"mIrHwTreeParam",mIrHwTreeParam);
		CMsgBase.DumpTag(pBuff,"mIrNotionalInfo",mIrNotionalInfo);
		CMsgBase.DumpTag(pBuff,"mIrSingleAccrFloater",mIrSingleAccrFloater);
		CMsgBase.DumpTag(pBuff,"mIrTriggerSwitching",mIrTriggerSwitching);
		CMsgBase.DumpTag(pBuff,"mIrVanillaB",mIrVanillaB);

		CMsgBase.DumpEnd(pBuff);
		return pBuff.ToString();
	}
};
}//namespace 
