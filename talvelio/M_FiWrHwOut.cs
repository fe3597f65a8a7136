/*
 * Holds message 4213: a calibration-output sub-message, two repeated lists of price rows and
 * effective-sensitivity rows, a price sub-message, and clean and dirty totals. Load rebuilds these
 * from a CMsg, reading each list with GetMsgArr and loading one child object per array element.
 * ToMsg does the reverse, calling SetValue once per list element under that list's tag. ToString
 * prints each list as numbered rows.
 */
using System;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_FiWrHwOut : CMsgBase
    {
        public M_IrHwCalibParamOut mIrHwCalibParamOut;
        public ObservableCollection< M_FiPriceB > maFiPriceB;
        public ObservableCollection< M_FiEffSensC > maFiEffSensC;
        public double? dTotalClean = null;
        public double? dTotalDirty = null;
        public M_FiWrPrice mFiWrPrice;

        //
        // Constructor
        //
        public M_FiWrHwOut()
        {
            m_iMsgNum = 4213;
            m_sMsgName = "M_FiWrHwOut";
        }

        // Load message from CMsg object
        public override void Load(CMsg p_pMsg)
        {
            M_FiPriceB pChild;
            M_FiEffSensC pChild2;
            // The single avChildren variable is reassigned before each list is checked, so a null
            // second array is never mistaken for the first one.
            ObservableCollection< CMsg > avChildren = null;
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrHwCalibParamOut = new M_IrHwCalibParamOut(); // it should never occur that the requested value is NULL!
            mIrHwCalibParamOut.Load(p_pMsg.GetMsgVal(4660)); // M_IR_HW_CALIB_PARAM_OUT
            avChildren = p_pMsg.GetMsgArr(4835);
            if (avChildren != null)
            {
                // The existing collection instance is reused and cleared rather than replaced, so
                // anything bound to it sees a reset followed by one add per row. If the array is
                // null, the collection keeps its earlier contents. For example, a list holding 5
                // rows that is loaded from a message with 2 price elements ends with exactly those
                // 2.
                if (maFiPriceB == null)
                    maFiPriceB = new ObservableCollection< M_FiPriceB >();
                maFiPriceB.Clear();
                foreach (CMsg pMsg in avChildren)
                {
                    pChild = new M_FiPriceB();
                    pChild.Load(pMsg);
                    maFiPriceB.Add(pChild);
                }
            }
            avChildren = p_pMsg.GetMsgArr(4838);
            if (avChildren != null)
            {
                if (maFiEffSensC == null)
                    maFiEffSensC = new ObservableCollection< M_FiEffSensC >();
                maFiEffSensC.Clear();
                foreach (CMsg pMsg2 in avChildren)
                {
                    pChild2 = new M_FiEffSensC();
                    pChild2.Load(pMsg2);
                    maFiEffSensC.Add(pChild2);
                }
            }
            mFiWrPrice = new M_FiWrPrice(); // it should never occur that the requested value is NULL!
            mFiWrPrice.Load(p_pMsg.GetMsgVal(5025)); // M_FI_WR_PRICE
            dTotalClean = (double?)p_pMsg.GetDblVal(5322); // D_TOTAL_CLEAN
            dTotalDirty = (double?)p_pMsg.GetDblVal(5323); // D_TOTAL_DIRTY
        }

        // Convert message to CMsg object
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );

            if (mIrHwCalibParamOut != null)
                pMsg.SetValue(4660, mIrHwCalibParamOut.ToMsg() );
            // Each row goes out as its own SetValue call under tag 4835, in collection order. An
            // empty list writes nothing under that tag, just like a null one.
            if (maFiPriceB != null)
                foreach (M_FiPriceB pTmp in maFiPriceB)
                    pMsg.SetValue(4835, pTmp.ToMsg());
            if (maFiEffSensC != null)
                foreach (M_FiEffSensC pTmp2 in maFiEffSensC)
                    pMsg.SetValue(4838, pTmp2.ToMsg());
            if (mFiWrPrice != null)
                pMsg.SetValue(5025, mFiWrPrice.ToMsg() );
            // The two totals are written whether or not they are null, unlike the sub-messages
            // above.
            pMsg.SetValue(5322, dTotalClean ); // D_TOTAL_CLEAN
            pMsg.SetValue(5323, dTotalDirty ); // D_TOTAL_DIRTY

            return pMsg;
        }

        public override string ToString()
        {
            System.Text.StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pBuf, "mIrHwCalibParamOut", mIrHwCalibParamOut);
            // A null list prints no section at all, while an empty list prints only the opening
            // and closing brackets. Rows are numbered from 0.
            if (maFiPriceB != null)
            {
                pBuf.Append("maFiPriceB:[\n");
                for (int iRow = 0; iRow < maFiPriceB.Count; iRow++)
                    pBuf.Append(string.Format("row[{0}] ", iRow) + maFiPriceB[iRow].ToString());
                pBuf.Append("]\n");
            }
            if (maFiEffSensC != null)
            {
                pBuf.Append("maFiEffSensC:[\n");
                for (int iRow2 = 0; iRow2 < maFiEffSensC.Count; iRow2++)
                    pBuf.Append(string.Format("row[{0}] ", iRow2) + maFiEffSensC[iRow2].ToString());
                pBuf.Append("]\n");
            }
            DumpTag(pBuf, "mFiWrPrice", mFiWrPrice);
            DumpTag(pBuf, "dTotalClean", dTotalClean);
            DumpTag(pBuf, "dTotalDirty", dTotalDirty);
            DumpEnd(pBuf);
            return pBuf.ToString();
        }
    }

}
