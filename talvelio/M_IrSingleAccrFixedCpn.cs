/*
 * Holds a coupon record with message number 3633: nullable rates, a gearing, a margin, two flags,
 * a day-count string and two nested messages. It converts the record to and from a tagged CMsg and
 * renders it as text. Load copies every scalar tag straight into its field and rebuilds both
 * nested messages. ToMsg writes every scalar whatever its value but skips a null nested message,
 * and ToString dumps all eleven fields in tag order.
 */
using System.Text;

namespace talvelio
{
	#region Code
  #nullable enable
  public class M_IrSingleAccrFixedCpn : CMsgBase
	{
    /// <summary>
    /// Scalars start as null. Load overwrites each one with whatever the getter returns for its
    /// tag, so a value set before Load does not survive it.
    /// </summary>
    public double? dCapRate = null;
    public string sDayCntConv;
    public double? dFixedRate = null;
    public double? dFloorRate = null;
    public double? dGearing = null;
    public double? dMargin = null;
    public M_Range mRangeCond;
    /// <summary>
    /// Nothing here ties bCapRateYN to dCapRate or bFloorRateYN to dFloorRate, so each rate is
    /// loaded and written whatever its flag holds.
    /// </summary>
    public bool? bCapRateYN = null;
    public M_CmpstRIdxB mCondCmpstRIdxB;
    public bool? bFloorRateYN = null;
    public double? dOutRate = null;
		public M_IrSingleAccrFixedCpn() : base()
		{
			m_iMsgNum = 3633;
			m_sMsgName = "M_IrSingleAccrFixedCpn";
		}
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			dCapRate = p_pMsg.GetDblVal(166);
			sDayCntConv = p_pMsg.GetStrVal(200);
			dFixedRate = p_pMsg.GetDblVal(239);
			dFloorRate = p_pMsg.GetDblVal(248);
			dGearing = p_pMsg.GetDblVal(275);
			dMargin = p_pMsg.GetDblVal(337);
			// Both nested messages get fresh instances on every Load, so they are non-null
			// afterwards even when their tags are missing.
			mRangeCond = new M_Range();
			mRangeCond.Load(p_pMsg.GetMsgVal(988));
			bCapRateYN = p_pMsg.GetBoolVal(4575);
			mCondCmpstRIdxB = new M_CmpstRIdxB();
			mCondCmpstRIdxB.Load(p_pMsg.GetMsgVal(4589));
			bFloorRateYN = p_pMsg.GetBoolVal(4608);
			dOutRate = p_pMsg.GetDblVal(4739);
		}
		public override CMsg ToMsg()
		{
			CMsg pRet = new CMsg(m_iMsgNum);
      // Scalars are passed to SetValue unconditionally, null included. Only the two nested
      // messages are guarded by null checks.
      pRet.SetValue(166, dCapRate);
      pRet.SetValue(200, sDayCntConv);
      pRet.SetValue(239, dFixedRate);
      pRet.SetValue(248, dFloorRate);
      pRet.SetValue(275, dGearing);
      pRet.SetValue(337, dMargin);
      if(mRangeCond != null)
        pRet.SetValue(988, mRangeCond.ToMsg());
      pRet.SetValue(4575, bCapRateYN);
      if(mCondCmpstRIdxB != null)
        pRet.SetValue(4589, mCondCmpstRIdxB.ToMsg());
      pRet.SetValue(4608, bFloorRateYN);
      pRet.SetValue(4739, dOutRate);
			return pRet;
		}
		public override string ToString()
		{
			// The dump order matches the tag order used by Load and ToMsg.
			StringBuilder pBuff = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pBuff, "dCapRate", dCapRate);
      DumpTag(pBuff, "sDayCntConv", sDayCntConv);
      DumpTag(pBuff, "dFixedRate", dFixedRate);
      DumpTag(pBuff, "dFloorRate", dFloorRate);
      DumpTag(pBuff, "dGearing", dGearing);
      DumpTag(pBuff, "dMargin", dMargin);
      DumpTag(pBuff, "mRangeCond", mRangeCond);
      DumpTag(pBuff, "bCapRateYN", bCapRateYN);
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
