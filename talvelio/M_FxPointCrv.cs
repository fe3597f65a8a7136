/*
 * Converts message number 4476, which holds a currency pair, a repeated list of point elements
 * under tag 3747 and one nested term message under tag 3804. Load sets both strings, rebuilds the
 * list only when tag 3747 yields an array, and always replaces the term object. ToMsg passes each
 * list element separately under 3747, which matches how Load reads that tag back as an array.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_FxPointCrv : CMsgBase
    {
        public string sPriCcy;

        public string sSecCcy;

        public ObservableCollection<M_ZalravikFxPointElmt> maZalravikFxPointElmt;

        public M_Tiv mFxSwapMarketTerm;

        #region Constructor
        public M_FxPointCrv() : base()
        {
            m_iMsgNum = 4476;
            m_sMsgName = "M_FxPointCrv";
        }
        #endregion Constructor

        #region Method
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		    ObservableCollection<CMsg> maMsg = null;

            // Both currency strings are overwritten on every Load with whatever GetStrVal returns,
            // unlike the list below, which can keep its old contents.
            sPriCcy = p_pMsg.GetStrVal(3668);
			sSecCcy = p_pMsg.GetStrVal(3669);
			maMsg = p_pMsg.GetMsgArr(3747);
			if(maMsg != null)
			{
				// The existing collection is cleared and refilled rather than replaced, so code
				// holding or observing it sees the new rows. When GetMsgArr returns null, the old
				// rows stay as they were.
				if(maZalravikFxPointElmt == null)
					maZalravikFxPointElmt = new ObservableCollection<M_ZalravikFxPointElmt>();
				maZalravikFxPointElmt.Clear();
				foreach(CMsg pMsg in maMsg)
				{
					M_ZalravikFxPointElmt sub= new M_ZalravikFxPointElmt();
					sub.Load(pMsg);
					maZalravikFxPointElmt.Add(sub);
				}
			}
            {
                CMsg pMsg = p_pMsg.GetMsgVal(3804);
                mFxSwapMarketTerm = new M_Tiv();
				mFxSwapMarketTerm.Load(pMsg);
			}

        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(3668, sPriCcy);
            pMsg.SetValue(3669, sSecCcy);
            // Each element becomes its own entry under tag 3747, in collection order; for example,
            // three rows give three 3747 entries, and a null or empty list gives none.
            if (maZalravikFxPointElmt != null)
            {
                foreach(M_ZalravikFxPointElmt sub in maZalravikFxPointElmt)
                    pMsg.SetValue(3747, sub.ToMsg());
            }
			if (mFxSwapMarketTerm != null) pMsg.SetValue(3804, mFxSwapMarketTerm.ToMsg());
			
			return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sbMsg = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(  sbMsg, "sPriCcy", sPriCcy);
			DumpTag(  sbMsg, "sSecCcy", sSecCcy);
			if (maZalravikFxPointElmt != null)
			{
				// The list prints inline with a row[index] prefix for each element; a null list
				// prints nothing, and an empty one prints only the brackets.
				sbMsg.Append("maZalravikFxPointElmt:[\n");
				for (int i = 0; i < maZalravikFxPointElmt.Count; i++)
				{
				   sbMsg.Append(String.Format("row[{0}] ", i) + maZalravikFxPointElmt[i].ToString());
				}
				sbMsg.Append("]\n");
			}
			DumpTag(  sbMsg, "mFxSwapMarketTerm", mFxSwapMarketTerm);
			
            DumpEnd(sbMsg);
            return sbMsg.ToString();
        }
        #endregion Method
    } // end of public class M_FxPointCrv : CMsgBase
} // end of namespace talvelio
