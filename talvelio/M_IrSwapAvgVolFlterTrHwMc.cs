/*
 * Converts a six-part composite between public child fields and a CMsg identified by this class's
 * message number. Load checks that number and then, for each child in turn, creates a new object
 * and loads it from the sub-message under the child's tag. ToMsg writes each non-null child's
 * ToMsg result back under the matching tag, and ToString dumps all six fields between DumpBegin
 * and DumpEnd.
 */
using System.Text;

namespace talvelio
{
public class M_IrSwapAvgVolFlterTrHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrAvgVolatility mIrAvgVolatility;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrTargetRedemption mIrTargetRedemption;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapAvgVolFlterTrHwMc()
	{
		// Load checks incoming messages against this number, and ToMsg and ToString label their
		// output with it.
		m_iMsgNum=(int)enZalravikMsgNum.eZalravikMsg_IrSwapAvgVolFlterTrHwMc;
		m_sMsgName="M_IrSwapAvgVolFlterTrHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		if(p_pMsg==null)
			return;

		CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());

		// Every child is rebuilt from scratch on each call, so nothing from an earlier Load
		// survives and all six fields end up non-null.
		mIrEffSensMcParam=new M_IrEffSensMcParam();
		mIrEffSensMcParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrEffSensMcParam));
		mIrAvgVolatility=new M_IrAvgVolatility();
		mIrAvgVolatility.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapAvgVol_IrAvgVolatility));
		mIrHwMcParam=new M_IrHwMcParam();
		mIrHwMcParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwMcParam));
		mIrNotionalInfo=new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo));
		mIrTargetRedemption=new M_IrTargetRedemption();
		mIrTargetRedemption.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrTargetRedemption));
		mIrVanillaB=new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg=new CMsg(m_iMsgNum);

		if(mIrEffSensMcParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrEffSensMcParam,mIrEffSensMcParam.ToMsg());
		if(mIrAvgVolatility!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapAvgVol_IrAvgVolatility,mIrAvgVolatility.ToMsg());
		if(mIrHwMcParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwMcParam,mIrHwMcParam.ToMsg());
		if(mIrNotionalInfo!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo,mIrNotionalInfo.ToMsg());
		// The tag used here is the same one Load reads for mIrTargetRedemption. Keeping each such
		// pair in step is what lets Load read back the output of ToMsg.
		if(mIrTargetRedemption!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrTargetRedemption,mIrTargetRedemption.ToMsg());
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
		CMsgBase.DumpTag(pBuff,"mIrTargetRedemption",mIrTargetRedemption);
		CMsgBase.DumpTag(pBuff,"mIrVanillaB",mIrVanillaB);

		CMsgBase.DumpEnd(pBuff);
		return pBuff.ToString();
	}
};
}//namespace 
