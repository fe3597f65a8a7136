/*
 * Holds one record made of optional period numbers, two optional flags, two strings, two nested
 * sub-records under tags 4695 and 4702, and a list of plain integers under tag 5146. Load reads
 * every tag in ascending number order, and ToMsg and ToString keep that same order. The integer
 * list differs from the message lists elsewhere: it is read with GetIntArr and assigned directly,
 * then written back value by value.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_IrTriggerSwitching : CMsgBase
    {

        public ObservableCollection<int> iaAppPeriodNo;

        public int? iAppEndPeriodNo = null;

        public int? iAppStartPeriodNo = null;

        public int? iSwitObservedPeriodNo = null;

        public bool? bSwitOccuredYN = null;

        public int? iEventObservedPeriodNo = null;

        public bool? bEventOccuredYN = null;

        public string sAppPeriodType;

        public string sCancelableRightSect;

        public M_IrTriggerCondition mIrTriggerCondition;

        public M_IrVanillaCpnB mIrVanillaCpnB;

        public M_IrTriggerSwitching()
        {
            m_iMsgNum = (int)3684;

            m_sMsgName = "M_IrTriggerSwitching";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            iAppEndPeriodNo = p_pMsg.GetIntVal(117);
            iAppStartPeriodNo = p_pMsg.GetIntVal(118);
            sCancelableRightSect = p_pMsg.GetStrVal(786);
            // Both nested records are created on every non-null load, whether or not their tags
            // are present, so ToMsg writes both after any such load.
            mIrTriggerCondition = new M_IrTriggerCondition();
            mIrTriggerCondition.Load(p_pMsg.GetMsgVal(4695));

            mIrVanillaCpnB = new M_IrVanillaCpnB();
            mIrVanillaCpnB.Load(p_pMsg.GetMsgVal(4702));

            iSwitObservedPeriodNo = p_pMsg.GetIntVal(5075);
            bSwitOccuredYN = p_pMsg.GetBoolVal(5076);
            iEventObservedPeriodNo = p_pMsg.GetIntVal(5077);
            bEventOccuredYN = p_pMsg.GetBoolVal(5078);
            sAppPeriodType = p_pMsg.GetStrVal(5145);
            // The field takes whatever GetIntArr returns, replacing the previous collection
            // reference instead of clearing it. A collection obtained before this load is
            // therefore no longer the one held here.
            iaAppPeriodNo = p_pMsg.GetIntArr(5146); ;
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(117, iAppEndPeriodNo);
            pMsg.SetValue(118, iAppStartPeriodNo);
            pMsg.SetValue(786, sCancelableRightSect);

            if (this.mIrTriggerCondition != null)
            {
                pMsg.SetValue(4695, mIrTriggerCondition.ToMsg());
            }

            if (this.mIrVanillaCpnB != null)
            {
                pMsg.SetValue(4702, mIrVanillaCpnB.ToMsg());
            }

            pMsg.SetValue(5075, iSwitObservedPeriodNo);
            pMsg.SetValue(5076, bSwitOccuredYN);
            pMsg.SetValue(5077, iEventObservedPeriodNo);
            pMsg.SetValue(5078, bEventOccuredYN);
            pMsg.SetValue(5145, sAppPeriodType);

            // A null list writes nothing. Otherwise tag 5146 is set once per value, in list order,
            // so the list [3, 5, 8] gives three calls with 3, 5 and 8.
            if (iaAppPeriodNo != null)
            {
                foreach (int tmpData in iaAppPeriodNo)
                {
                    // The explicit cast to int? makes each call resolve to the same SetValue
                    // overload as the int? period fields above.
                    Nullable<int> aData = (Nullable<int>)tmpData;
                    pMsg.SetValue(5146, aData);
                }
            }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder pDump;

            pDump = DumpBegin(m_iMsgNum, m_sMsgName); // title

            DumpTag(pDump, "iAppEndPeriodNo", iAppEndPeriodNo);

            DumpTag(pDump, "iAppStartPeriodNo", iAppStartPeriodNo);

            DumpTag(pDump, "sCancelableRightSect", sCancelableRightSect);

            DumpTag(pDump, "mIrTriggerCondition", mIrTriggerCondition);

            DumpTag(pDump, "mIrVanillaCpnB", mIrVanillaCpnB);

            DumpTag(pDump, "iSwitObservedPeriodNo", iSwitObservedPeriodNo);

            DumpTag(pDump, "bSwitOccuredYN", bSwitOccuredYN);

            DumpTag(pDump, "iEventObservedPeriodNo", iEventObservedPeriodNo);

            DumpTag(pDump, "bEventOccuredYN", bEventOccuredYN);

            DumpTag(pDump, "sAppPeriodType", sAppPeriodType);

            // The integer list goes to DumpTag as a whole, unlike the message lists, which are
            // dumped row by row.
            DumpTag(pDump, "iaAppPeriodNo", iaAppPeriodNo);

            DumpEnd(pDump);

            return pDump.ToString();
        }
    }
}
