/*
 * Maps a generic CMsg numbered 4129 to two typed children and back. Load checks the number and
 * fills each child from the sub-message under its key, 4772 or 4791. ToMsg writes each non-null
 * child under the same key, so both key lists must change together. ToString dumps the two
 * children between DumpBegin and DumpEnd.
 */
using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// Equity :: EqSwapStarAutoDblBarrCpn
/// STAR 조기상환
/// </summary>
public class M_EqSwapStarAutoDblBarrCpn : CMsgBase
{
	public M_IrNoteVanilla mIrNoteVanilla;
	public M_StarAutoDblBarrCpn mStarAutoDblBarrCpn;

	public M_EqSwapStarAutoDblBarrCpn() : base()
	{
		m_iMsgNum = 4129;
		m_sMsgName = "M_EqSwapStarAutoDblBarrCpn";
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message returns before the number check, so any children loaded earlier stay in
		// place.
		if (p_pMsg == null) return;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		this.mIrNoteVanilla = new M_IrNoteVanilla();
		this.mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));

		this.mStarAutoDblBarrCpn = new M_StarAutoDblBarrCpn();
		this.mStarAutoDblBarrCpn.Load(p_pMsg.GetMsgVal(4791));

		return;
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg = new CMsg(m_iMsgNum);

		if (this.mIrNoteVanilla != null)
		{
			pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
		}

		if (this.mStarAutoDblBarrCpn != null)
		{
			pMsg.SetValue(4791, mStarAutoDblBarrCpn.ToMsg());
		}

		return pMsg;
	}

	public override String ToString()
	{
		StringBuilder pSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

		CMsgBase.DumpTag(pSb, "mIrNoteVanilla", mIrNoteVanilla);
		CMsgBase.DumpTag(pSb, "mStarAutoDblBarrCpn", mStarAutoDblBarrCpn);

		CMsgBase.DumpEnd(pSb);
		return pSb.ToString();
	}
}
}
