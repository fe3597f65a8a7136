/*
 * Holds five nested messages under one message number and moves them between public fields and a
 * CMsg. Load checks the number, then fills a new child from the sub-message under each child's
 * tag. ToMsg stores each non-null child's ToMsg output under those same tags, and ToString prints
 * the children in field order inside DumpBegin and DumpEnd.
 */
using System.Text;

namespace talvelio
{
public class M_IrSwapFlterCombiHwTree : CMsgBase
{
	public M_IrEffSensTreeParam mIrEffSensTreeParam;
	public M_IrFloaterCombi mIrFloaterCombi;
	public M_IrHwTreeParam mIrHwTreeParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapFlterCombiHwTree()
	{
		m_iMsgNum=(int)enZalravikMsgNum.eZalravikMsg_IrSwapFlterCombiHwTree;
		m_sMsgName="M_IrSwapFlterCombiHwTree";
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message leaves the object untouched, so a fresh instance keeps all five fields
		// null.
		if(p_pMsg==null)
			return;

		CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());

		// Children are created whether or not their sub-message is present, so after Load
		// completes every field is non-null.
		mIrEffSensTreeParam=new M_IrEffSensTreeParam();
		mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrEffSensTreeParam));
		mIrFloaterCombi=new M_IrFloaterCombi();
		mIrFloaterCombi.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrFloaterCombi));
		mIrHwTreeParam=new M_IrHwTreeParam();
		mIrHwTreeParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwTreeParam));
		mIrNotionalInfo=new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo));
		mIrVanillaB=new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg=new CMsg(m_iMsgNum);

		if(mIrEffSensTreeParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrEffSensTreeParam,mIrEffSensTreeParam.ToMsg());
		if(mIrFloaterCombi!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrFloaterCombi,mIrFloaterCombi.ToMsg());
		if(mIrHwTreeParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwTreeParam,mIrHwTreeParam.ToMsg());
		if(mIrNotionalInfo!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo,mIrNotionalInfo.ToMsg());
		if(mIrVanillaB!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB,mIrVanillaB.ToMsg());

		return pMsg;
	}

	/// <summary>
	/// Children are dumped in field order whether or not they are null, and how a null child is
	/// shown is left to DumpTag.
	/// </summary>
	public override string ToString()
	{
		StringBuilder pBuff=CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

		CMsgBase.DumpTag(pBuff,"mIrEffSensTreeParam",mIrEffSensTreeParam);
		CMsgBase.DumpTag(pBuff,"mIrFloaterCombi",mIrFloaterCombi);
		CMsgBase.DumpTag(pBuff,"mIrHwTreeParam",mIrHwTreeParam);
		CMsgBase.DumpTag(pBuff,"mIrNotionalInfo",mIrNotionalInfo);
		CMsgBase.DumpTag(pBuff,"mIrVanillaB",mIrVanillaB);

		CMsgBase.DumpEnd(pBuff);
		return pBuff.ToString();
	}
};
}//namespace 
