/*
 * Converts message number 4413, which is made of six single child messages (tags 4529, 4532, 4535,
 * 4537, 5027 and 5039) and four repeated lists (tags 4533, 4534, 4536 and 5031). Load reads them
 * in ascending tag order. It always replaces the single children and rebuilds a list only when its
 * tag yields an array. ToMsg writes the same tags in the same order, one entry per list element,
 * and ToString prints the lists as row blocks.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_StarAccCpnCond : CMsgBase
    {
        public M_McParam mMcParam;

        public M_SensitivityB mSensitivityB;

        public ObservableCollection<M_UnderSpecB> maUnderSpecB;

        public ObservableCollection<M_UnderData> maUnderData;

        public M_InstInfo mInstInfo;

        /// <summary>
        /// A list of M_RateCrvB under tag 4536, separate from mDcntCrv, which uses the same type as
        /// a single value under tag 4537.
        /// </summary>
        public ObservableCollection<M_RateCrvB> maRisklessCrv;

        public M_RateCrvB mDcntCrv;

        public M_CpnSched mCpnSched;

        public ObservableCollection<M_AccCpnPff> maAccCpnPff;

        public M_MonDataCpn mMonDataCpn;

        #region Constructor
        public M_StarAccCpnCond() : base()
        {
            m_iMsgNum = 4413;
            m_sMsgName = "M_StarAccCpnCond";
        }
        #endregion Constructor

        #region Method
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		    // A shared scratch variable for the four array reads; it is reassigned before each
		    // test, so each list depends only on its own tag.
		    ObservableCollection<CMsg> maMsg = null;

            {
                // Single children are replaced by new instances on every Load, so references to
                // the old objects taken before the call no longer track this message.
                CMsg pMsg = p_pMsg.GetMsgVal(4529);
                mMcParam = new M_McParam();
				mMcParam.Load(pMsg);
			}

            {
                CMsg pMsg = p_pMsg.GetMsgVal(4532);
                mSensitivityB = new M_SensitivityB();
				mSensitivityB.Load(pMsg);
			}

			// A list is touched only when GetMsgArr returns an array; otherwise it keeps its
			// previous rows, which can leave old lists alongside freshly loaded single children.
			maMsg = p_pMsg.GetMsgArr(4533);
			if(maMsg != null)
			{
				if(maUnderSpecB == null)
					maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				// Clearing first keeps rows from an earlier Load out of the new list, and because
				// the collection instance is reused, observers see the change.
				maUnderSpecB.Clear();
				foreach(CMsg pMsg in maMsg)
				{
					M_UnderSpecB sub= new M_UnderSpecB();
					sub.Load(pMsg);
					maUnderSpecB.Add(sub);
				}
			}
			maMsg = p_pMsg.GetMsgArr(4534);
			if(maMsg != null)
			{
				if(maUnderData == null)
					maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach(CMsg pMsg in maMsg)
				{
					M_UnderData sub= new M_UnderData();
					sub.Load(pMsg);
					maUnderData.Add(sub);
				}
			}
            {
                CMsg pMsg = p_pMsg.GetMsgVal(4535);
                mInstInfo = new M_InstInfo();
				mInstInfo.Load(pMsg);
			}

			// Each array entry becomes one M_RateCrvB in array order; two entries give
			// maRisklessCrv[0] and maRisklessCrv[1].
			maMsg = p_pMsg.GetMsgArr(4536);
			if(maMsg != null)
			{
				if(maRisklessCrv == null)
					maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach(CMsg pMsg in maMsg)
				{
					M_RateCrvB sub= new M_RateCrvB();
					sub.Load(pMsg);
					maRisklessCrv.Add(sub);
				}
			}
            {
                CMsg pMsg = p_pMsg.GetMsgVal(4537);
                mDcntCrv = new M_RateCrvB();
				mDcntCrv.Load(pMsg);
			}

            {
                CMsg pMsg = p_pMsg.GetMsgVal(5027);
                mCpnSched = new M_CpnSched();
				mCpnSched.Load(pMsg);
			}

			maMsg = p_pMsg.GetMsgArr(5031);
			if(maMsg != null)
			{
				if(maAccCpnPff == null)
					maAccCpnPff = new ObservableCollection<M_AccCpnPff>();
				maAccCpnPff.Clear();
				foreach(CMsg pMsg in maMsg)
				{
					M_AccCpnPff sub= new M_AccCpnPff();
					sub.Load(pMsg);
					maAccCpnPff.Add(sub);
				}
			}
            {
                CMsg pMsg = p_pMsg.GetMsgVal(5039);
                mMonDataCpn = new M_MonDataCpn();
				mMonDataCpn.Load(pMsg);
			}

        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Output follows the Load order: a null child or list is left out, and each list
            // element is passed separately under its list's tag.
            if (mMcParam != null) pMsg.SetValue(4529, mMcParam.ToMsg());
			if (mSensitivityB != null) pMsg.SetValue(4532, mSensitivityB.ToMsg());
			if (maUnderSpecB != null)
			{
				foreach(M_UnderSpecB sub in maUnderSpecB)
					pMsg.SetValue(4533, sub.ToMsg());
			}
			if (maUnderData != null)
			{
				foreach(M_UnderData sub in maUnderData)
					pMsg.SetValue(4534, sub.ToMsg());
			}
			if (mInstInfo != null) pMsg.SetValue(4535, mInstInfo.ToMsg());
			if (maRisklessCrv != null)
			{
				foreach(M_RateCrvB sub in maRisklessCrv)
					pMsg.SetValue(4536, sub.ToMsg());
			}
			if (mDcntCrv != null) pMsg.SetValue(4537, mDcntCrv.ToMsg());
			if (mCpnSched != null) pMsg.SetValue(5027, mCpnSched.ToMsg());
			if (maAccCpnPff != null)
			{
				foreach(M_AccCpnPff sub in maAccCpnPff)
					pMsg.SetValue(5031, sub.ToMsg());
			}
			if (mMonDataCpn != null) pMsg.SetValue(5039, mMonDataCpn.ToMsg());
			
			return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sbMsg = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(  sbMsg, "mMcParam", mMcParam);
			DumpTag(  sbMsg, "mSensitivityB", mSensitivityB);
			// A null list is left out of the dump entirely, whereas single children always go
			// through DumpTag.
			if (maUnderSpecB != null)
			{
				sbMsg.Append("maUnderSpecB:[\n");
				for (int i = 0; i < maUnderSpecB.Count; i++)
				{
				   sbMsg.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				}
				sbMsg.Append("]\n");
			}
			if (maUnderData != null)
			{
				sbMsg.Append("maUnderData:[\n");
				for (int i = 0; i < maUnderData.Count; i++)
				{
				   sbMsg.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				}
				sbMsg.Append("]\n");
			}
			DumpTag(  sbMsg, "mInstInfo", mInstInfo);
			if (maRisklessCrv != null)
			{
				sbMsg.Append("maRisklessCrv:[\n");
				for (int i = 0; i < maRisklessCrv.Count; i++)
				{
				   sbMsg.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				}
				sbMsg.Append("]\n");
			}
			DumpTag(  sbMsg, "mDcntCrv", mDcntCrv);
			DumpTag(  sbMsg, "mCpnSched", mCpnSched);
			if (maAccCpnPff != null)
			{
				sbMsg.Append("maAccCpnPff:[\n");
				for (int i = 0; i < maAccCpnPff.Count; i++)
				{
				   sbMsg.Append(String.Format("row[{0}] ", i) + maAccCpnPff[i].ToString());
				}
				sbMsg.Append("]\n");
			}
			DumpTag(  sbMsg, "mMonDataCpn", mMonDataCpn);
			
            DumpEnd(sbMsg);
            return sbMsg.ToString();
        }
        #endregion Method
    } // end of public class M_StarAccCpnCond : CMsgBase
} // end of namespace talvelio
