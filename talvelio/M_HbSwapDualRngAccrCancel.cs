/*
 * Converts message number 4290, which is made of two repeated lists (tags 2369 and 4898) and seven
 * single nested messages (tags 4897, 4899, 4901, 4902, 4903, 4904 and 4908). Load walks the tags
 * in ascending order. It rebuilds a list only when its tag yields an array, and always replaces
 * each single child. ToMsg follows the same order and skips null parts. ToString prints a list
 * only when it is non-null but passes every single child to DumpTag.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_HbSwapDualRngAccrCancel : CMsgBase
    {
        /// <summary>
        /// Stays null until a Load finds an array under tag 2369; while it is null, ToMsg leaves
        /// that tag out.
        /// </summary>
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;

        public M_HbNotionalInfo mHbNotionalInfo;

        public ObservableCollection<M_HbAssetData> maHbAssetData;

        public M_HbQuanto mHbQuanto;

        public M_HbEffSensParam mHbEffSensParam;

        public M_HbCancelable mHbCancelable;

        public M_HbHwMcParam mHbHwMcParam;

        public M_HbIrNoteSide mHbIrNoteSide;

        public M_HbDualIdxRngAccr mHbDualIdxRngAccr;

        #region Constructor
        public M_HbSwapDualRngAccrCancel() : base()
        {
            m_iMsgNum = 4290;
            m_sMsgName = "M_HbSwapDualRngAccrCancel";
        }
        #endregion Constructor

        #region Method
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		    // maMsg is reassigned before each null test, so an array missing under one tag does
		    // not affect the other list.
		    ObservableCollection<CMsg> maMsg = null;

		    maMsg = p_pMsg.GetMsgArr(2369);
		    if(maMsg != null)
		    {
			    if(maZalravikUnderCorr == null)
				    maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
			    // The collection is emptied and refilled in place, so an observer bound to it sees
			    // a reset followed by one add per row.
			    maZalravikUnderCorr.Clear();
			    foreach(CMsg pMsg in maMsg)
			    {
				    M_ZalravikUnderCorr sub= new M_ZalravikUnderCorr();
				    sub.Load(pMsg);
				    maZalravikUnderCorr.Add(sub);
			    }
		    }
            {
                // Single children are recreated on every Load whatever GetMsgVal returns, so,
                // unlike the lists, they never keep data from an earlier Load.
                CMsg pMsg = p_pMsg.GetMsgVal(4897);
                mHbNotionalInfo = new M_HbNotionalInfo();
				mHbNotionalInfo.Load(pMsg);
			}

		    // Uses the same rebuild pattern as tag 2369: an array with two entries gives two
		    // M_HbAssetData rows, in array order.
		    maMsg = p_pMsg.GetMsgArr(4898);
		    if(maMsg != null)
		    {
			    if(maHbAssetData == null)
				    maHbAssetData = new ObservableCollection<M_HbAssetData>();
			    maHbAssetData.Clear();
			    foreach(CMsg pMsg in maMsg)
			    {
				    M_HbAssetData sub= new M_HbAssetData();
				    sub.Load(pMsg);
				    maHbAssetData.Add(sub);
			    }
		    }
            {
                CMsg pMsg = p_pMsg.GetMsgVal(4899);
                mHbQuanto = new M_HbQuanto();
				mHbQuanto.Load(pMsg);
			}

            {
                CMsg pMsg = p_pMsg.GetMsgVal(4901);
                mHbEffSensParam = new M_HbEffSensParam();
				mHbEffSensParam.Load(pMsg);
			}

            {
                CMsg pMsg = p_pMsg.GetMsgVal(4902);
                mHbCancelable = new M_HbCancelable();
				mHbCancelable.Load(pMsg);
			}

            {
                CMsg pMsg = p_pMsg.GetMsgVal(4903);
                mHbHwMcParam = new M_HbHwMcParam();
				mHbHwMcParam.Load(pMsg);
			}

            {
                CMsg pMsg = p_pMsg.GetMsgVal(4904);
                mHbIrNoteSide = new M_HbIrNoteSide();
				mHbIrNoteSide.Load(pMsg);
			}

            {
                CMsg pMsg = p_pMsg.GetMsgVal(4908);
                mHbDualIdxRngAccr = new M_HbDualIdxRngAccr();
				mHbDualIdxRngAccr.Load(pMsg);
			}

        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Each element is passed separately under tag 2369 in list order, and a null or empty
            // list adds no entry.
            if (maZalravikUnderCorr != null)
		    {
			    foreach(M_ZalravikUnderCorr sub in maZalravikUnderCorr)
				    pMsg.SetValue(2369, sub.ToMsg());
		    }
		    // Single children are written only when non-null, because ToMsg on a null child would
		    // throw; a freshly constructed object yields a message carrying only its number.
		    if (mHbNotionalInfo != null) pMsg.SetValue(4897, mHbNotionalInfo.ToMsg());
		    if (maHbAssetData != null)
		    {
			    foreach(M_HbAssetData sub in maHbAssetData)
				    pMsg.SetValue(4898, sub.ToMsg());
		    }
		    if (mHbQuanto != null) pMsg.SetValue(4899, mHbQuanto.ToMsg());
		    if (mHbEffSensParam != null) pMsg.SetValue(4901, mHbEffSensParam.ToMsg());
		    if (mHbCancelable != null) pMsg.SetValue(4902, mHbCancelable.ToMsg());
		    if (mHbHwMcParam != null) pMsg.SetValue(4903, mHbHwMcParam.ToMsg());
		    if (mHbIrNoteSide != null) pMsg.SetValue(4904, mHbIrNoteSide.ToMsg());
		    if (mHbDualIdxRngAccr != null) pMsg.SetValue(4908, mHbDualIdxRngAccr.ToMsg());
		    
			
			return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sbMsg = DumpBegin(m_iMsgNum, m_sMsgName);

		    // Lists print as bracketed blocks with a row[i] prefix per element, while single
		    // children go through DumpTag even when null.
		    if (maZalravikUnderCorr != null)
		    {
			    sbMsg.Append("maZalravikUnderCorr:[\n");
			    for (int i = 0; i < maZalravikUnderCorr.Count; i++)
			    {
			       sbMsg.Append(String.Format("row[{0}] ", i) + maZalravikUnderCorr[i].ToString());
			    }
			    sbMsg.Append("]\n");
		    }
		    DumpTag(  sbMsg, "mHbNotionalInfo", mHbNotionalInfo);
		    if (maHbAssetData != null)
		    {
			    sbMsg.Append("maHbAssetData:[\n");
			    for (int i = 0; i < maHbAssetData.Count; i++)
			    {
			       sbMsg.Append(String.Format("row[{0}] ", i) + maHbAssetData[i].ToString());
			    }
			    sbMsg.Append("]\n");
		    }
		    DumpTag(  sbMsg, "mHbQuanto", mHbQuanto);
		    DumpTag(  sbMsg, "mHbEffSensParam", mHbEffSensParam);
		    DumpTag(  sbMsg, "mHbCancelable", mHbCancelable);
		    DumpTag(  sbMsg, "mHbHwMcParam", mHbHwMcParam);
		    DumpTag(  sbMsg, "mHbIrNoteSide", mHbIrNoteSide);
		    DumpTag(  sbMsg, "mHbDualIdxRngAccr", mHbDualIdxRngAccr);
		    
			
            DumpEnd(sbMsg);
            return sbMsg.ToString();
        }
        #endregion Method
    } // end of public class M_HbSwapDualRngAccrCancel : CMsgBase
} // end of namespace talvelio
