/*
 * Carries five nested messages under one message number and converts them to and from a CMsg. Load
 * verifies the number, then builds each child anew and loads it from the sub-message under its
 * tag. ToMsg writes every non-null child back under the same tag, so Load can read back what ToMsg
 * produces. ToString lists the five children between DumpBegin and DumpEnd.
 */
using System.Text;

namespace talvelio
{
public class M_IrSwapMultiRAccrHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrMultiAccrFixed mIrMultiAccrFixed;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapMultiRAccrHwMc()
	{
		m_iMsgNum=(int)enZalravikMsgNum.eZalravikMsg_IrSwapMultiRAccrHwMc;
		m_sMsgName="M_IrSwapMultiRAccrHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		if(p_pMsg==null)
			return;

		// The number check runs before any field is replaced.
		CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());

		mIrEffSensMcParam=new M_IrEffSensMcParam();
		mIrEffSensMcParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrEffSensMcParam));
		mIrHwMcParam=new M_IrHwMcParam();
		mIrHwMcParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwMcParam));
		// mIrMultiAccrFixed is the only child read under an IrSwapMultiR tag, and ToMsg must write
		// it under that same tag.
		mIrMultiAccrFixed=new M_IrMultiAccrFixed();
		mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapMultiR_IrMultiAccrFixed));
		mIrNotionalInfo=new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo));
		mIrVanillaB=new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB));
	}

	public override CMsg ToMsg()
	{
		// The new message starts with only this class's number, and each child is added after it.
		CMsg pMsg=new CMsg(m_iMsgNum);

		if(mIrEffSensMcParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrEffSensMcParam,mIrEffSensMcParam.ToMsg());
		if(mIrHwMcParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwMcParam,mIrHwMcParam.ToMsg());
		if(mIrMultiAccrFixed!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapMultiR_IrMultiAccrFixed,mIrMultiAccrFixed.ToMsg());
		if(mIrNotionalInfo!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo,mIrNotionalInfo.ToMsg());
		if(mIrVanillaB!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB,mIrVanillaB.ToMsg());

		return pMsg;
	}

	public override string ToString()
	{
		StringBuilder pBuff=CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

		CMsgBase.DumpTag(pBuff,"mIrEffSensMcParam",mIrEffSensMcParam);
		CMsgBase.DumpTag(pBuff,"mIrHwMcParam",mIrHwMcParam);
		CMsgBase.DumpTag(pBuff,"mIrMultiAccrFixed",mIrMultiAccrFixed);
		CMsgBase.DumpTag(pBuff,"mIrNotionalInfo",mIrNotionalInfo);
		CMsgBase.DumpTag(pBuff,"mIrVanillaB",mIrVanillaB);

		CMsgBase.DumpEnd(pBuff);
		return pBuff.ToString();
	}
};
}//namespace 
