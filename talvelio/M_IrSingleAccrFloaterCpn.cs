/*
 * Holds a coupon record with message number 3634 and converts it to and from a tagged CMsg and
 * text. It carries the same cap, floor, gearing, margin, flags, day-count, range condition and
 * outgoing rate as its tags suggest, with no fixed-rate tag. It adds a nested mCmpstRIdxC message
 * at tag 4579. Load overwrites every field, building fresh nested messages. ToMsg writes all
 * scalars unconditionally but only non-null nested messages, and ToString lists all eleven fields
 * in tag order.
 */
using System.Text;

namespace talvelio
{
	#region Code
  #nullable enable
  public class M_IrSingleAccrFloaterCpn : CMsgBase
	{
    /// <summary>
    /// Each nullable scalar is replaced on Load by the getter's result, so the null initialiser
    /// only matters for an object that is never loaded.
    /// </summary>
    public double? dCapRate = null;
    public string sDayCntConv;
    public double? dFloorRate = null;
    public double? dGearing = null;
    public double? dMargin = null;
    public M_Range mRangeCond;
    public bool? bCapRateYN = null;
    public M_CmpstRIdxC mCmpstRIdxC;
    public M_CmpstRIdxB mCondCmpstRIdxB;
    public bool? bFloorRateYN = null;
    public double? dOutRate = null;
		public M_IrSingleAccrFloaterCpn() : base()
		{
			m_iMsgNum = 3634;
			m_sMsgName = "M_IrSingleAccrFloaterCpn";
		}
		/// <summary>
		/// Null input leaves every field as it was. Any other input must carry number 3634 and then
		/// replaces all eleven fields.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			dCapRate = p_pMsg.GetDblVal(166);
			sDayCntConv = p_pMsg.GetStrVal(200);
			dFloorRate = p_pMsg.GetDblVal(248);
			dGearing = p_pMsg.GetDblVal(275);
			dMargin = p_pMsg.GetDblVal(337);
			mRangeCond = new M_Range();
			mRangeCond.Load(p_pMsg.GetMsgVal(988));
			bCapRateYN = p_pMsg.GetBoolVal(4575);
			// mCmpstRIdxC and mCondCmpstRIdxB are separate nested messages under tags 4579 and
			// 4589, each rebuilt from scratch here.
			mCmpstRIdxC = new M_CmpstRIdxC();
			mCmpstRIdxC.Load(p_pMsg.GetMsgVal(4579));
			mCondCmpstRIdxB = new M_CmpstRIdxB();
			mCondCmpstRIdxB.Load(p_pMsg.GetMsgVal(4589));
			bFloorRateYN = p_pMsg.GetBoolVal(4608);
			dOutRate = p_pMsg.GetDblVal(4739);
		}
		public override CMsg ToMsg()
		{
			CMsg pRet = new CMsg(m_iMsgNum);
      // Scalars reach SetValue even when null. A nested message that is null is simply left out.
      pRet.SetValue(166, dCapRate);
      pRet.SetValue(200, sDayCntConv);
      pRet.SetValue(248, dFloorRate);
      pRet.SetValue(275, dGearing);
      pRet.SetValue(337, dMargin);
      if(mRangeCond != null)
        pRet.SetValue(988, mRangeCond.ToMsg());
      pRet.SetValue(4575, bCapRateYN);
      // Both nested messages are written only when set. A default-constructed object with no Load
      // yields neither tag.
      if(mCmpstRIdxC != null)
        pRet.SetValue(4579, mCmpstRIdxC.ToMsg());
      if(mCondCmpstRIdxB != null)
        pRet.SetValue(4589, mCondCmpstRIdxB.ToMsg());
      pRet.SetValue(4608, bFloorRateYN);
      pRet.SetValue(4739, dOutRate);
			return pRet;
		}
		public override string ToString()
		{
			// Fields are listed in the same order as their tags in Load and ToMsg.
			StringBuilder pBuff = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pBuff, "dCapRate", dCapRate);
      DumpTag(pBuff, "sDayCntConv", sDayCntConv);
      DumpTag(pBuff, "dFloorRate", dFloorRate);
      DumpTag(pBuff, "dGearing", dGearing);
      DumpTag(pBuff, "dMargin", dMargin);
      DumpTag(pBuff, "mRangeCond", mRangeCond);
      DumpTag(pBuff, "bCapRateYN", bCapRateYN);
      DumpTag(pBuff, "mCmpstRIdxC", mCmpstRIdxC);
      DumpTag(pBuff, "mCondCmpstRIdxB", mCondCmpstRIdxB);
      DumpTag(pBuff, "bFloorRateYN", bFloorRateYN);
      DumpTag(pBuff, "dOutRate", dOutRate);
			DumpEnd(pBuff);
			return pBuff.ToString();
		}
	}
  #nullable restore
  #endregion Code
}
