/*
 * Converts a six-part composite between public child fields and a CMsg identified by this class's
 * own message number. Load verifies that number, then builds every child afresh and fills it from
 * the sub-message found under that child's tag. ToMsg makes a new CMsg and stores each non-null
 * child's ToMsg output under the same tags that Load reads. ToString dumps the children in
 * declaration order between DumpBegin and DumpEnd.
 */
using System.Text;

namespace talvelio
{
public class M_IrSwapAvgVolFlterGsHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrAvgVolatility mIrAvgVolatility;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrTriggerSwitching mIrTriggerSwitching;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapAvgVolFlterGsHwMc()
	{
		// Load compares this number with the incoming message, and every CMsg that ToMsg creates
		// carries it.
		m_iMsgNum=(int)enZalravikMsgNum.eZalravikMsg_IrSwapAvgVolFlterGsHwMc;
		m_sMsgName="M_IrSwapAvgVolFlterGsHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		// Passing null does nothing: fields loaded earlier stay, and a fresh instance keeps all
		// six fields null.
		if(p_pMsg==null)
			return;

		CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());

		// New objects replace any loaded earlier, so nothing carries over from a previous Load.
		mIrEffSensMcParam=new M_IrEffSensMcParam();
		mIrEffSensMcParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrEffSensMcParam));
		mIrAvgVolatility=new M_IrAvgVolatility();
		mIrAvgVolatility.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapAvgVol_IrAvgVolatility));
		mIrHwMcParam=new M_IrHwMcParam();
		mIrHwMcParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwMcParam));
		mIrNotionalInfo=new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo));
		mIrTriggerSwitching=new M_IrTriggerSwitching();
		mIrTriggerSwitching.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrTriggerSwitching));
		mIrVanillaB=new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg=new CMsg(m_iMsgNum);

		// Null children are skipped, so an instance built by hand with only some fields set yields
		// a message that holds just those tags.
		if(mIrEffSensMcParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrEffSensMcParam,mIrEffSensMcParam.ToMsg());
		if(mIrAvgVolatility!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapAvgVol_IrAvgVolatility,mIrAvgVolatility.ToMsg());
		if(mIrHwMcParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwMcParam,mIrHwMcParam.ToMsg());
		if(mIrNotionalInfo!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo,mIrNotionalInfo.ToMsg());
		if(mIrTriggerSwitching!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrTriggerSwitching,mIrTriggerSwitching.ToMsg());
		if(mIrVanillaB!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB,mIrVanillaB.ToMsg());

		return pMsg;
	}

	public override string ToString()
	{
		StringBuilder pBuff=CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

		CMsgBase.DumpTag(pBuff,"mIrEffSensMcParam",mIrEffSensMcParam);
		CMsgBase.DumpTag(pBuff,"mIrAvgVolatility",mIrAvgVolatility);
		CMsgBase.DumpTag(pBuff,"mIrHwMcParam",mIrHwMcParam);
		CMsgBase.DumpTag(pBuff,"mIrNotionalInfo",mIrNotionalInfo);
		CMsgBase.DumpTag(pBuff,"mIrTriggerSwitching",mIrTriggerSwitching);
		CMsgBase.DumpTag(pBuff,"mIrVanillaB",mIrVanillaB);

		CMsgBase.DumpEnd(pBuff);
		return pBuff.ToString();
	}
};
}//namespace 
