/*
 * Message 4411 holds six single parts and four lists, and converts them to and from a CMsg tag by
 * tag. Load rebuilds the single parts as new objects and refills the lists in place; ToMsg writes
 * each single part once and each list with one SetValue per row; ToString prints them in the same
 * order. The riskless curves and the discount curve share M_RateCrvB, the first as a list under
 * tag 4536 and the second as a single part under tag 4537, so those two tags must not be swapped.
 */
using System.Windows;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_StarCpn : CMsgBase
    {
        public M_McParam mMcParam;
        public M_SensitivityB mSensitivityB;
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        /// <summary>
        /// This list has the same element type as mDcntCrv below; only the tag, 4536 against 4537,
        /// and list against single part decide which one Load fills.
        /// </summary>
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_CpnSched mCpnSched;
        public ObservableCollection<M_PerfPff> maPerfCpnPff;
        public M_MonDataCpn mMonDataCpn;
        public M_StarCpn()
        {
            m_iMsgNum = 4411;
            m_sMsgName = "M_StarCpn";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// mMcParam and mSensitivityB are rebuilt even if their tags are absent, so after a
			// non-null Load they are not null.
			mMcParam = new M_McParam();
            mMcParam.Load(p_pMsg.GetMsgVal(4529));
            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            ObservableCollection<CMsg> vUnderSpecB;
            vUnderSpecB = p_pMsg.GetMsgArr(4533);
            // A null array keeps the previous underlying specs; a non-null array, even an empty
            // one, clears and replaces them.
            if(vUnderSpecB != null)
            {
                if(maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                maUnderSpecB.Clear();
                foreach(CMsg msg in vUnderSpecB)
                {
                    M_UnderSpecB rec = new M_UnderSpecB();
                    rec.Load(msg);
                    maUnderSpecB.Add(rec);
                }
            }
            ObservableCollection<CMsg> vUnderData;
            vUnderData = p_pMsg.GetMsgArr(4534);
            if(vUnderData != null)
            {
                // The list is created once and reused afterwards, so bound views keep the same
                // collection; Clear and then Add raise a reset and one add notification per row.
                if(maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
                maUnderData.Clear();
                foreach(CMsg msg in vUnderData)
                {
                    M_UnderData rec = new M_UnderData();
                    rec.Load(msg);
                    maUnderData.Add(rec);
                }
            }
            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            ObservableCollection<CMsg> vRisklessCrv;
            vRisklessCrv = p_pMsg.GetMsgArr(4536);
            if(vRisklessCrv != null)
            {
                // Each curve loads from its own message in array order, so curve i of the list
                // comes from element i of tag 4536.
                if(maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();
                foreach(CMsg msg in vRisklessCrv)
                {
                    M_RateCrvB rec = new M_RateCrvB();
                    rec.Load(msg);
                    maRisklessCrv.Add(rec);
                }
            }
            // This is a separate M_RateCrvB from the list above, always new, read from tag 4537.
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
            mCpnSched = new M_CpnSched();
            mCpnSched.Load(p_pMsg.GetMsgVal(5027));
            ObservableCollection<CMsg> vPerfCpnPff;
            vPerfCpnPff = p_pMsg.GetMsgArr(5036);
            // The tag-5036 rows follow the same rule as the other three lists: kept when the array
            // is null, replaced when it is not.
            if(vPerfCpnPff != null)
            {
                if(maPerfCpnPff == null) maPerfCpnPff = new ObservableCollection<M_PerfPff>();
                maPerfCpnPff.Clear();
                foreach(CMsg msg in vPerfCpnPff)
                {
                    M_PerfPff rec = new M_PerfPff();
                    rec.Load(msg);
                    maPerfCpnPff.Add(rec);
                }
            }
            // Each step of Load reads only its own tag, so this last part does not depend on what
            // the earlier steps loaded.
            mMonDataCpn = new M_MonDataCpn();
            mMonDataCpn.Load(p_pMsg.GetMsgVal(5039));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg;
            pMsg = new CMsg(m_iMsgNum);
            if(this.mMcParam != null)
            {
                pMsg.SetValue(4529, this.mMcParam.ToMsg());
            }
            if(this.mSensitivityB != null)
            {
                pMsg.SetValue(4532, this.mSensitivityB.ToMsg());
            }
            // Lists are written in row order with one SetValue per row under the shared tag; with
            // three underlying specs, tag 4533 is set three times.
            if(maUnderSpecB != null)
            {
                foreach (M_UnderSpecB rec in maUnderSpecB)
                {
                    pMsg.SetValue(4533, rec.ToMsg());
                }
            }
            if(maUnderData != null)
            {
                foreach (M_UnderData rec in maUnderData)
                {
                    pMsg.SetValue(4534, rec.ToMsg());
                }
            }
            if(this.mInstInfo != null)
            {
                pMsg.SetValue(4535, this.mInstInfo.ToMsg());
            }
            // Riskless curves go under 4536 and the discount curve under 4537 just after, matching
            // Load.
            if(maRisklessCrv != null)
            {
                foreach (M_RateCrvB rec in maRisklessCrv)
                {
                    pMsg.SetValue(4536, rec.ToMsg());
                }
            }
            if(this.mDcntCrv != null)
            {
                pMsg.SetValue(4537, this.mDcntCrv.ToMsg());
            }
            if(this.mCpnSched != null)
            {
                pMsg.SetValue(5027, this.mCpnSched.ToMsg());
            }
            // A null or empty list writes nothing for tag 5036.
            if(maPerfCpnPff != null)
            {
                foreach (M_PerfPff rec in maPerfCpnPff)
                {
                    pMsg.SetValue(5036, rec.ToMsg());
                }
            }
            if(this.mMonDataCpn != null)
            {
                pMsg.SetValue(5039, this.mMonDataCpn.ToMsg());
            }
            return pMsg;
        }

		public override string ToString()
		{
			StringBuilder s;
			s = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(s, "mMcParam", this.mMcParam);
			DumpTag(s, "mSensitivityB", this.mSensitivityB);
			// Null lists are left out of the dump entirely, while an empty list prints
			// maUnderSpecB:[ and ] with no rows.
			if(maUnderSpecB != null)
			{
			  s.Append("maUnderSpecB:[\n");
			  for (int i3=0; i3<maUnderSpecB.Count; i3++)
			  {
			    // Each row is written as row[i] plus the element's own dump; the loop adds no
			    // separator of its own.
			    s.Append(string.Format("row[{0}] ", i3) +maUnderSpecB[i3].ToString());
			  }
			  s.Append("]\n");}
			if(maUnderData != null)
			{
			  s.Append("maUnderData:[\n");
			  for (int i3=0; i3<maUnderData.Count; i3++)
			  {
			    s.Append(string.Format("row[{0}] ", i3) +maUnderData[i3].ToString());
			  }
			  s.Append("]\n");}
			DumpTag(s, "mInstInfo", this.mInstInfo);
			if(maRisklessCrv != null)
			{
			  s.Append("maRisklessCrv:[\n");
			  for (int i3=0; i3<maRisklessCrv.Count; i3++)
			  {
			    s.Append(string.Format("row[{0}] ", i3) +maRisklessCrv[i3].ToString());
			  }
			  s.Append("]\n");}
			// The discount curve prints through DumpTag as a single member, unlike the list of
			// curves above.
			DumpTag(s, "mDcntCrv", this.mDcntCrv);
			DumpTag(s, "mCpnSched", this.mCpnSched);
			if(maPerfCpnPff != null)
			{
			  s.Append("maPerfCpnPff:[\n");
			  for (int i3=0; i3<maPerfCpnPff.Count; i3++)
			  {
			    s.Append(string.Format("row[{0}] ", i3) +maPerfCpnPff[i3].ToString());
			  }
			  s.Append("]\n");}
			DumpTag(s, "mMonDataCpn", this.mMonDataCpn);
			DumpEnd(s);
			return s.ToString();
		}
    }
}
