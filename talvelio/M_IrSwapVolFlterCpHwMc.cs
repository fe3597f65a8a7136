/*
 * Holds six nested messages under one message number and moves them between public fields and a
 * CMsg. Load checks the incoming number, then creates each child and loads it from the sub-message
 * under its tag. ToMsg puts each non-null child's ToMsg output back under the same tag, so Load
 * can read it back. ToString dumps the six fields between DumpBegin and DumpEnd.
 */
using System.Text;

namespace talvelio
{
public class M_IrSwapVolFlterCpHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrCancelable mIrCancelable;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrVanillaB mIrVanillaB;
	public M_IrVolatility mIrVolatility;

	public M_IrSwapVolFlterCpHwMc()
	{
		m_iMsgNum=(int)enZalravikMsgNum.eZalravikMsg_IrSwapVolFlterCpHwMc;
		m_sMsgName="M_IrSwapVolFlterCpHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message returns early and changes nothing.
		if(p_pMsg==null)
			return;

		CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());

		// Each child is replaced with a new object whether or not its sub-message exists, so
		// nothing from an earlier Load remains.
		mIrEffSensMcParam=new M_IrEffSensMcParam();
		mIrEffSensMcParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrEffSensMcParam));
		mIrCancelable=new M_IrCancelable();
		mIrCancelable.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapVol_IrCancelable));
		mIrHwMcParam=new M_IrHwMcParam();
		mIrHwMcParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwMcParam));
		mIrNotionalInfo=new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo));
		mIrVanillaB=new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB));
		mIrVolatility=new M_IrVolatility();
		mIrVolatility.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapVol_IrVolatility));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg=new CMsg(m_iMsgNum);

		if(mIrEffSensMcParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrEffSensMcParam,mIrEffSensMcParam.ToMsg());
		if(mIrCancelable!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapVol_IrCancelable,mIrCancelable.ToMsg());
		if(mIrHwMcParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwMcParam,mIrHwMcParam.ToMsg());
		if(mIrNotionalInfo!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo,mIrNotionalInfo.ToMsg());
		if(mIrVanillaB!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB,mIrVanillaB.ToMsg());
		// Like the other children, mIrVolatility is written under the same IrSwapVol tag Load
		// reads it from. A child left null is simply absent from the result.
		if(mIrVolatility!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapVol_IrVolatility,mIrVolatility.ToMsg());

		return pMsg;
	}

	public override string ToString()
	{
		StringBuilder pBuff=CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

		CMsgBase.DumpTag(pBuff,"mIrEffSensMcParam",mIrEffSensMcParam);
		CMsgBase.DumpTag(pBuff,"mIrCancelable",mIrCancelable);
		CMsgBase.DumpTag(pBuff,"mIrHwMcParam",mIrHwMcParam);
		CMsgBase.DumpTag(pBuff,"mIrNotionalInfo",mIrNotionalInfo);
		CMsgBase.DumpTag(pBuff,"mIrVanillaB",mIrVanillaB);
		CMsgBase.DumpTag(pBuff,"mIrVolatility",mIrVolatility);

		CMsgBase.DumpEnd(pBuff);
		return pBuff.ToString();
	}
};
}//namespace 
