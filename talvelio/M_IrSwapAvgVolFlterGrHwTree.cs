/*
 * Groups six nested messages under one message number and converts them to and from a CMsg. Load
 * checks the incoming number, then makes a new object for each child and loads it from the
 * sub-message stored under that child's tag. ToMsg reverses this by writing each non-null child's
 * ToMsg result under the same tag, so a message built by ToMsg can be read back by Load. ToString
 * lists the children in field order between DumpBegin and DumpEnd.
 */
using System.Text;

namespace talvelio
{
public class M_IrSwapAvgVolFlterGrHwTree : CMsgBase
{
	public M_IrEffSensTreeParam mIrEffSensTreeParam;
	public M_IrAvgVolatility mIrAvgVolatility;
	public M_IrHwTreeParam mIrHwTreeParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrTriggerRedemption mIrTriggerRedemption;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapAvgVolFlterGrHwTree()
	{
		// Load checks the incoming message against the number and name set here, and ToMsg and
		// ToString stamp them on their output.
		m_iMsgNum=(int)enZalravikMsgNum.eZalravikMsg_IrSwapAvgVolFlterGrHwTree;
		m_sMsgName="M_IrSwapAvgVolFlterGrHwTree";
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message is ignored, and every child field keeps its earlier value, which is null
		// on a fresh instance.
		if(p_pMsg==null)
			return;

		CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());

		// Each child is replaced by a new object even if its sub-message is missing, so once this
		// method completes every field is non-null and nothing carries over from an earlier Load.
		mIrEffSensTreeParam=new M_IrEffSensTreeParam();
		mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrEffSensTreeParam));
		mIrAvgVolatility=new M_IrAvgVolatility();
		mIrAvgVolatility.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapAvgVol_IrAvgVolatility));
		mIrHwTreeParam=new M_IrHwTreeParam();
		mIrHwTreeParam.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwTreeParam));
		mIrNotionalInfo=new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo));
		mIrTriggerRedemption=new M_IrTriggerRedemption();
		mIrTriggerRedemption.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrTriggerRedemption));
		mIrVanillaB=new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg=new CMsg(m_iMsgNum);

		if(mIrEffSensTreeParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrEffSensTreeParam,mIrEffSensTreeParam.ToMsg());
		if(mIrAvgVolatility!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapAvgVol_IrAvgVolatility,mIrAvgVolatility.ToMsg());
		if(mIrHwTreeParam!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrModelHW_IrHwTreeParam,mIrHwTreeParam.ToMsg());
		if(mIrNotionalInfo!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrNotionalInfo,mIrNotionalInfo.ToMsg());
		if(mIrTriggerRedemption!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwapSglR_IrTriggerRedemption,mIrTriggerRedemption.ToMsg());
		if(mIrVanillaB!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_IrSwap_IrVanillaB,mIrVanillaB.ToMsg());

		return pMsg;
	}

	public override string ToString()
	{
		StringBuilder pBuff=CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

		CMsgBase.DumpTag(pBuff,"mIrEffSensTreeParam",mIrEffSensTreeParam);
		CMsgBase.DumpTag(pBuff,"mIrAvgVolatility",mIrAvgVolatility);
		CMsgBase.DumpTag(pBuff,"mIrHwTreeParam",mIrHwTreeParam);
		CMsgBase.DumpTag(pBuff,"mIrNotionalInfo",mIrNotionalInfo);
		CMsgBase.DumpTag(pBuff,"mIrTriggerRedemption",mIrTriggerRedemption);
		CMsgBase.DumpTag(pBuff,"mIrVanillaB",mIrVanillaB);

		CMsgBase.DumpEnd(pBuff);
		return pBuff.ToString();
	}
};
}//namespace 
