/*
 * Bundles message 4221: a calculation date, an M_McParam sub-message, an M_RateCrvB sub-message
 * held as mDcntCrv, and a repeated list of M_ZalravikRateCurveB entries. Load fills each from its
 * tag, rebuilding the curve list element by element from the array under tag 4602. ToMsg emits the
 * same tags with one SetValue per curve, and ToString prints the list as numbered rows.
 */
using System;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_HbMcParam : CMsgBase
    {
        public string nCalcDate;
        public M_McParam mMcParam;
        public M_RateCrvB mDcntCrv;
        public ObservableCollection< M_ZalravikRateCurveB > maZalravikRateCrvB;

        //
        // Constructor
        //
        public M_HbMcParam()
        {
            m_iMsgNum = 4221;
            m_sMsgName = "M_HbMcParam";
        }

        // Load message from CMsg object
        public override void Load(CMsg p_pMsg)
        {
            M_ZalravikRateCurveB pChild;
            ObservableCollection< CMsg > avChildren = null;
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // The date comes in through GetDateVal but is stored and written back as a string,
            // under tag 558 as in M_FiYieldParam.
            nCalcDate = (string)p_pMsg.GetDateVal(558); // N_CALC_DATE
            mMcParam = new M_McParam(); // it should never occur that the requested value is NULL!
            mMcParam.Load(p_pMsg.GetMsgVal(4529)); // M_MC_PARAM
            mDcntCrv = new M_RateCrvB(); // it should never occur that the requested value is NULL!
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537)); // M_DCNT_CRV
            avChildren = p_pMsg.GetMsgArr(4602);
            if (avChildren != null)
            {
                // The collection is created only once and is then cleared on each Load that finds
                // the array, so existing bindings stay attached to it. A Load without the array
                // leaves the old curves in place.
                if (maZalravikRateCrvB == null)
                    maZalravikRateCrvB = new ObservableCollection< M_ZalravikRateCurveB >();
                maZalravikRateCrvB.Clear();
                foreach (CMsg pMsg in avChildren)
                {
                    pChild = new M_ZalravikRateCurveB();
                    pChild.Load(pMsg);
                    maZalravikRateCrvB.Add(pChild);
                }
            }
        }

        // Convert message to CMsg object
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );

            pMsg.SetValue(558, nCalcDate ); // N_CALC_DATE
            if (mMcParam != null)
                pMsg.SetValue(4529, mMcParam.ToMsg() );
            if (mDcntCrv != null)
                pMsg.SetValue(4537, mDcntCrv.ToMsg() );
            // Curves are written in collection order, so they go back out in the same order Load
            // rebuilt them from the array.
            if (maZalravikRateCrvB != null)
                foreach (M_ZalravikRateCurveB pTmp in maZalravikRateCrvB)
                    pMsg.SetValue(4602, pTmp.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
            System.Text.StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pBuf, "nCalcDate", nCalcDate);
            DumpTag(pBuf, "mMcParam", mMcParam);
            DumpTag(pBuf, "mDcntCrv", mDcntCrv);
            if (maZalravikRateCrvB != null)
            {
                pBuf.Append("maZalravikRateCrvB:[\n");
                for (int iRow = 0; iRow < maZalravikRateCrvB.Count; iRow++)
                    pBuf.Append(string.Format("row[{0}] ", iRow) + maZalravikRateCrvB[iRow].ToString());
                pBuf.Append("]\n");
            }
            DumpEnd(pBuf);
            return pBuf.ToString();
        }
    }

}
