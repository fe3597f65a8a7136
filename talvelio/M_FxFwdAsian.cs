/*
 * Converts a record with message number 3597 between this object and a tagged CMsg, and renders it
 * as text. Load checks the message number, then rebuilds every single sub-object from its tag and
 * refills three collections from tagged arrays. ToMsg walks the same fields in the same ascending
 * tag order and leaves out anything null, and ToString dumps them in that order too. Single
 * sub-objects are replaced on every Load, while a collection is reset only when its array tag is
 * present in the message.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	#region Code
  #nullable enable
  public class M_FxFwdAsian : CMsgBase
	{
    public M_OptAsian mOptAsian;
    public M_MonAsian mMonAsian;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_FxGear mFxGear;
    public M_SeriesSched mSeriesSched;
		public M_FxFwdAsian() : base()
		{
			// ToMsg stamps this number on each message it builds, and Load compares incoming
			// messages against it, so both directions depend on it.
			m_iMsgNum = 3597;
			m_sMsgName = "M_FxFwdAsian";
		}
		/// <summary>
		/// Null input returns early.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
				return;
			// The number check comes before any field is assigned.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg>? pMsgs = null;
			// Each single sub-object gets a fresh instance even when its tag is missing, so after
			// Load these fields are non-null and nothing from an earlier Load carries over.
			mOptAsian = new M_OptAsian();
			mOptAsian.Load(p_pMsg.GetMsgVal(4499));
			mMonAsian = new M_MonAsian();
			mMonAsian.Load(p_pMsg.GetMsgVal(4508));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			pMsgs = p_pMsg.GetMsgArr(4533);
			// Only a present array touches the collection: it is created if null, cleared, and
			// refilled in message order with one new element per entry. With no array, the
			// collection keeps its earlier contents or stays null.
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
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mFxGear = new M_FxGear();
			mFxGear.Load(p_pMsg.GetMsgVal(4568));
			mSeriesSched = new M_SeriesSched();
			mSeriesSched.Load(p_pMsg.GetMsgVal(4570));
		}
		public override CMsg ToMsg()
		{
			CMsg pRet = new CMsg(m_iMsgNum);
      if(mOptAsian != null)
        pRet.SetValue(4499, mOptAsian.ToMsg());
      if(mMonAsian != null)
        pRet.SetValue(4508, mMonAsian.ToMsg());
      if(mSensitivityB != null)
        pRet.SetValue(4532, mSensitivityB.ToMsg());
      // Every element goes to SetValue under the same tag 4533, in collection order, and Load
      // reads that tag back through GetMsgArr.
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
      DumpTag(pBuff, "mOptAsian", mOptAsian);
      DumpTag(pBuff, "mMonAsian", mMonAsian);
      DumpTag(pBuff, "mSensitivityB", mSensitivityB);
      // A null collection is left out of the dump, while an empty one prints as
      // "maUnderSpecB:[\n]\n". With two rows, the text holds "row[0] " plus the first element's
      // ToString, then "row[1] " plus the second, and no separator is added between rows.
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
