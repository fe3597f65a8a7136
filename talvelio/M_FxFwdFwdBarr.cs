/*
 * Moves a record with message number 3593 between this object and a tagged CMsg, and renders it as
 * text. Load verifies the number and then fills the fields in ascending tag order. Each single
 * sub-object is rebuilt from GetMsgVal, and each of the three collections is refilled from
 * GetMsgArr when that array is present. ToMsg emits the same tags in the same order and skips null
 * fields, and ToString follows that order as well, so all three methods must be changed together
 * when a field is added.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	#region Code
  #nullable enable
  public class M_FxFwdFwdBarr : CMsgBase
	{
    public M_OptFwdBarr mOptFwdBarr;
    public M_MonBarr mMonBarr;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_FxGear mFxGear;
    public M_SeriesSched mSeriesSched;
		public M_FxFwdFwdBarr() : base()
		{
			// Load compares the incoming message's own number with this value, and ToMsg writes it
			// into every message it creates.
			m_iMsgNum = 3593;
			m_sMsgName = "M_FxFwdFwdBarr";
		}
		/// <summary>
		/// Null input returns early.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg>? pMsgs = null;
			// This field is replaced unconditionally: a missing tag still leaves a new, non-null
			// sub-object, loaded from whatever GetMsgVal returns for that tag.
			mOptFwdBarr = new M_OptFwdBarr();
			mOptFwdBarr.Load(p_pMsg.GetMsgVal(4489));
			mMonBarr = new M_MonBarr();
			mMonBarr.Load(p_pMsg.GetMsgVal(4506));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			pMsgs = p_pMsg.GetMsgArr(4533);
			// A missing array leaves maUnderSpecB as it was. A present one, even an empty one,
			// clears it first, so rows from an earlier Load are not kept.
			if(pMsgs != null)
			{
				if(maUnderSpecB == null)
					maUnderSpecB = new ObservableCollection<talvelio.M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach(CMsg pMsg in pMsgs)
				{
					M_UnderSpecB pVal = new M_UnderSpecB();
					pVal.Load(pMsg);
					maUnderSpecB.Add(pVal);
				}
			}
			pMsgs = p_pMsg.GetMsgArr(4534);
			if(pMsgs != null)
			{
				if(maUnderData == null)
					maUnderData = new ObservableCollection<talvelio.M_UnderData>();
				maUnderData.Clear();
				foreach(CMsg pMsg in pMsgs)
				{
					M_UnderData pVal = new M_UnderData();
					pVal.Load(pMsg);
					maUnderData.Add(pVal);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			pMsgs = p_pMsg.GetMsgArr(4536);
			if(pMsgs != null)
			{
				if(maRisklessCrv == null)
					maRisklessCrv = new ObservableCollection<talvelio.M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach(CMsg pMsg in pMsgs)
				{
					M_RateCrvB pVal = new M_RateCrvB();
					pVal.Load(pMsg);
					maRisklessCrv.Add(pVal);
				}
			}
			// mDcntCrv has the same type as the entries of maRisklessCrv but is one value under
			// its own tag 4537, separate from that collection.
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mFxGear = new M_FxGear();
			mFxGear.Load(p_pMsg.GetMsgVal(4568));
			mSeriesSched = new M_SeriesSched();
			mSeriesSched.Load(p_pMsg.GetMsgVal(4570));
		}
		public override CMsg ToMsg()
		{
			// Null single fields and null collections add no entry. An empty collection also adds
			// nothing, since its loop never runs.
			CMsg pRet = new CMsg(m_iMsgNum);
      if(mOptFwdBarr != null)
        pRet.SetValue(4489, mOptFwdBarr.ToMsg());
      if(mMonBarr != null)
        pRet.SetValue(4506, mMonBarr.ToMsg());
      if(mSensitivityB != null)
        pRet.SetValue(4532, mSensitivityB.ToMsg());
      if(maUnderSpecB != null)
			{
        foreach(M_UnderSpecB pVal in maUnderSpecB)
          pRet.SetValue(4533, pVal.ToMsg());
			}
      if(maUnderData != null)
			{
        foreach(M_UnderData pVal in maUnderData)
          pRet.SetValue(4534, pVal.ToMsg());
			}
      if(mInstInfo != null)
        pRet.SetValue(4535, mInstInfo.ToMsg());
      if(maRisklessCrv != null)
			{
        // Each row must be non-null because its ToMsg is called directly. Load only ever adds rows
        // it has just created.
        foreach(M_RateCrvB pVal in maRisklessCrv)
          pRet.SetValue(4536, pVal.ToMsg());
			}
      if(mDcntCrv != null)
        pRet.SetValue(4537, mDcntCrv.ToMsg());
      if(mFxGear != null)
        pRet.SetValue(4568, mFxGear.ToMsg());
      if(mSeriesSched != null)
        pRet.SetValue(4570, mSeriesSched.ToMsg());
			return pRet;
		}
		public override string ToString()
		{
			StringBuilder pBuff = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pBuff, "mOptFwdBarr", mOptFwdBarr);
      DumpTag(pBuff, "mMonBarr", mMonBarr);
      DumpTag(pBuff, "mSensitivityB", mSensitivityB);
      // Rows are numbered from zero in collection order, so the dump for a three-row collection
      // shows row[0], row[1] and row[2] between "maUnderSpecB:[" and "]".
      if(maUnderSpecB != null)
			{
				pBuff.Append("maUnderSpecB:[\n");
				for(int i=0; i<maUnderSpecB.Count; i++)
				{
					pBuff.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				}
				pBuff.Append("]\n");
			}
      if(maUnderData != null)
			{
				pBuff.Append("maUnderData:[\n");
				for(int i=0; i<maUnderData.Count; i++)
				{
					pBuff.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				}
				pBuff.Append("]\n");
			}
      DumpTag(pBuff, "mInstInfo", mInstInfo);
      if(maRisklessCrv != null)
			{
				pBuff.Append("maRisklessCrv:[\n");
				for(int i=0; i<maRisklessCrv.Count; i++)
				{
					pBuff.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				}
				pBuff.Append("]\n");
			}
      DumpTag(pBuff, "mDcntCrv", mDcntCrv);
      DumpTag(pBuff, "mFxGear", mFxGear);
      DumpTag(pBuff, "mSeriesSched", mSeriesSched);
			DumpEnd(pBuff);
			return pBuff.ToString();
		}
	}
  #nullable restore
  #endregion Code
}
