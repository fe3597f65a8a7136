/*
 * Converts a record with message number 3580 between this object and a tagged CMsg, and renders it
 * as text. Load checks the number, rebuilds each single sub-object from its tag, and refills the
 * three collections only when their array tags appear. ToMsg writes the same fields in ascending
 * tag order and drops nulls, and ToString lists them in that order as well. After Load, every
 * single sub-object is non-null, but a collection may still be null if the message had no array
 * for it.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	#region Code
  #nullable enable
  public class M_FxTouch : CMsgBase
	{
    public M_OptTouch mOptTouch;
    public M_MonBarr mMonBarr;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_OptSched mOptSched;
		public M_FxTouch() : base()
		{
			// Load checks incoming messages against this number, and ToMsg reuses it for outgoing
			// ones.
			m_iMsgNum = 3580;
			m_sMsgName = "M_FxTouch";
		}
		/// <summary>
		/// Null input returns early.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
				return;
			// The check runs before any field is assigned.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg>? pMsgs = null;
			// Because a new object is always created, reloading from a message without tag 4497
			// still replaces the previous mOptTouch.
			mOptTouch = new M_OptTouch();
			mOptTouch.Load(p_pMsg.GetMsgVal(4497));
			mMonBarr = new M_MonBarr();
			mMonBarr.Load(p_pMsg.GetMsgVal(4506));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			pMsgs = p_pMsg.GetMsgArr(4533);
			// A present array, even an empty one, clears the collection before refilling it. An
			// absent one leaves the collection untouched, so two Loads on one object can mix data
			// from both messages.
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
			// The discount curve is a single M_RateCrvB read from tag 4537, independent of the
			// riskless curve collection filled just above.
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}
		public override CMsg ToMsg()
		{
			// Null fields produce no entry, so Load on the result leaves the matching collections
			// as they were and gives single fields fresh instances.
			CMsg pRet = new CMsg(m_iMsgNum);
      if(mOptTouch != null)
        pRet.SetValue(4497, mOptTouch.ToMsg());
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
        // Each row's ToMsg is called directly, so every row must be non-null. One SetValue call
        // under tag 4536 is made per row, in collection order.
        foreach(M_RateCrvB pVal in maRisklessCrv)
          pRet.SetValue(4536, pVal.ToMsg());
			}
      if(mDcntCrv != null)
        pRet.SetValue(4537, mDcntCrv.ToMsg());
      if(mOptSched != null)
        pRet.SetValue(4566, mOptSched.ToMsg());
			return pRet;
		}
		public override string ToString()
		{
			StringBuilder pBuff = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pBuff, "mOptTouch", mOptTouch);
      DumpTag(pBuff, "mMonBarr", mMonBarr);
      DumpTag(pBuff, "mSensitivityB", mSensitivityB);
      // Each row line starts with its zero-based index. An empty but non-null collection still
      // prints its header and the closing bracket.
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
      DumpTag(pBuff, "mOptSched", mOptSched);
			DumpEnd(pBuff);
			return pBuff.ToString();
		}
	}
  #nullable restore
  #endregion Code
}
