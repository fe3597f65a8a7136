/*
 * Wraps two nested messages, an M_IrNoteVanilla and an M_StarAutoRangeCancel, under one message
 * number. Load pulls each sub-message out by its tag and hands it to a newly made child. ToMsg
 * puts each non-null child's own ToMsg result back under the same tag, and ToString dumps both
 * children by name.
 */
using System.Text;

namespace talvelio
{
public class M_EqSwapStarAutoRangeCancel : CMsgBase
{
	public M_IrNoteVanilla mIrNoteVanilla;
	public M_StarAutoRangeCancel mStarAutoRangeCancel;

	public M_EqSwapStarAutoRangeCancel()
	{
		m_iMsgNum=(int)enZalravikMsgNum.eZalravikMsg_EqSwapStarAutoRangeCancel;
		m_sMsgName="M_EqSwapStarAutoRangeCancel";
	}

	public override void Load(CMsg p_pMsg)
	{
		if(p_pMsg==null)
			return;

		CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());

		// Both children are created even when their sub-message may be absent. After a non-null
		// Load, both fields are set and ToMsg writes both back.
		mIrNoteVanilla=new M_IrNoteVanilla();
		mIrNoteVanilla.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_EqSwapSimple_IrNoteVanilla));
		mStarAutoRangeCancel=new M_StarAutoRangeCancel();
		mStarAutoRangeCancel.Load(p_pMsg.GetMsgVal((int)enZalravikMsgNum.eZalravikMsg_EqStarUl_StarAutoRangeCancel));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg=new CMsg(m_iMsgNum);

		if(mIrNoteVanilla!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_EqSwapSimple_IrNoteVanilla,mIrNoteVanilla.ToMsg());
		if(mStarAutoRangeCancel!=null)
			pMsg.SetValue((int)enZalravikMsgNum.eZalravikMsg_EqStarUl_StarAutoRangeCancel,mStarAutoRangeCancel.ToMsg());

		return pMsg;
	}

	public override string ToString()
	{
		StringBuilder pBuff=CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

		CMsgBase.DumpTag(pBuff,"mIrNoteVanilla",mIrNoteVanilla);
		CMsgBase.DumpTag(pBuff,"mStarAutoRangeCancel",mStarAutoRangeCancel);

		CMsgBase.DumpEnd(pBuff);
		return pBuff.ToString();
	}
};
}//namespace 
