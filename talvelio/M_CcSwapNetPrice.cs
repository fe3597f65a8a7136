/*
 * Maps a flat message holding two strings and three optional doubles to public fields and back.
 * Load compares the incoming message number with this class's own and then copies each tagged
 * value into its field. ToMsg writes the same tags into a new CMsg, and ToString renders the
 * fields between DumpBegin and DumpEnd. The constructor sets the number and name that all three
 * methods rely on.
 */
using System.Text;

namespace talvelio
{
public class M_CcSwapNetPrice : CMsgBase
{
	public string sPriceType;
	public string sCalcCcy;
	/// <summary>
	/// The doubles start as null, so an instance that has not been loaded hands null for each of
	/// them to SetValue in ToMsg and to DumpTag in ToString.
	/// </summary>
	public double? dDirtyPrice=null;
	public double? dCleanPrice=null;
	public double? dAccrInterest=null;

	public M_CcSwapNetPrice()
	{
		m_iMsgNum=(int)enZalravikMsgNum.eZalravikMsg_CcSwapNetPrice;
		m_sMsgName="M_CcSwapNetPrice";
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message returns at once and leaves every field as it was.
		if(p_pMsg==null)
			return;

		CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());

		sPriceType=p_pMsg.GetStrVal((int)enZalravikMsgNum.eZalravikMsgTag_PricingRst_PriceType);
		sCalcCcy=p_pMsg.GetStrVal((int)enZalravikMsgNum.eZalravikMsgTag_Common_CalcCcy);
		dDirtyPrice=p_pMsg.GetDblVal((int)enZalravikMsgNum.eZalravikMsgTag_PricingRst_DirtyPrice);
		dCleanPrice=p_pMsg.GetDblVal((int)enZalravikMsgNum.eZalravikMsgTag_PricingRst_CleanPrice);
		dAccrInterest=p_pMsg.GetDblVal((int)enZalravikMsgNum.eZalravikMsgTag_PricingRst_AccrInterest);
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg=new CMsg(m_iMsgNum);

		// Unlike the nested-message classes, scalar values are written with no null check.
		pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsgTag_PricingRst_PriceType,sPriceType);
		pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsgTag_Common_CalcCcy,sCalcCcy);
		pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsgTag_PricingRst_DirtyPrice,dDirtyPrice);
		pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsgTag_PricingRst_CleanPrice,dCleanPrice);
		pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsgTag_PricingRst_AccrInterest,dAccrInterest);

		return pMsg;
	}

	public override string ToString()
	{
		StringBuilder pBuff=CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

		CMsgBase.DumpTag(pBuff,"sPriceType",sPriceType);
		CMsgBase.DumpTag(pBuff,"sCalcCcy",sCalcCcy);
		CMsgBase.DumpTag(pBuff,"dDirtyPrice",dDirtyPrice);
		CMsgBase.DumpTag(pBuff,"dCleanPrice",dCleanPrice);
		CMsgBase.DumpTag(pBuff,"dAccrInterest",dAccrInterest);

		CMsgBase.DumpEnd(pBuff);
		return pBuff.ToString();
	}
};
}//namespace 
