/*
 * Holds the terms of message 3685: start and end period numbers, a rate, a payoff type string, an
 * accumulated amount, a nested vanilla coupon, the last observed period, a switched flag, a period
 * type and a list of period numbers. Load reads each field from its tag, ToMsg writes them back in
 * the same ascending tag order, and ToString dumps them. The period-number list is the only
 * repeated value, and ToMsg writes it one element at a time.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    /// 표적전환[KFD]
    /// </summary>
    public class M_IrTargetSwitching : CMsgBase 
    {
        /// <summary>
        /// Sets 3685, the number Load checks and ToMsg uses.
        /// </summary>
        public M_IrTargetSwitching() 
        {
            m_iMsgNum = 3685;
            m_sMsgName = "M_IrTargetSwitching";
        }


        /// <summary>적용종료구간번호</summary>
        public int? iAppEndPeriodNo = null;
        
        /// <summary>적용시작구간번호</summary>
        public int? iAppStartPeriodNo = null;
        
        /// <summary>금리</summary>
        public double? dRate = null;
        
        /// <summary>표적실현지급조건[KFD]</summary>
        public string sTgtOccPayoffType;
        
        /// <summary>누적금액</summary>
        public double? dAccumAmt = null;
        
        /// <summary>바닐라금리구간[DRDV]</summary>
        public M_IrVanillaCpnB mIrVanillaCpnB;
        
        /// <summary>이전관찰구간번호[KFD]</summary>
        public int? iSwitObservedPeriodNo = null;
        
        /// <summary>유리전환발생여부[KFD]</summary>
        public bool? bSwitOccuredYN = null;
        
        /// <summary>적용구간유형[KFD]</summary>
        public string sAppPeriodType;
        
        /// <summary>적용구간번호[KFD]</summary>
        public ObservableCollection<int> iaAppPeriodNo;
        
        public override void Load(CMsg p_pMsg) 
        {
            // A null message leaves all ten fields as they were.
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Tag 117 feeds the end period and 118 the start period, so the lower tag holds the
            // upper bound.
            this.iAppEndPeriodNo = p_pMsg.GetIntVal(117);
            this.iAppStartPeriodNo = p_pMsg.GetIntVal(118);
            this.dRate = p_pMsg.GetDblVal(396);
            this.sTgtOccPayoffType = p_pMsg.GetStrVal(784);
            this.dAccumAmt = p_pMsg.GetDblVal(4573);
            // The coupon object is always replaced, even if tag 4702 is absent, so ToMsg writes it
            // after any Load that got past the null check.
            this.mIrVanillaCpnB = new M_IrVanillaCpnB();
            this.mIrVanillaCpnB.Load(p_pMsg.GetMsgVal(4702));
            this.iSwitObservedPeriodNo = p_pMsg.GetIntVal(5075);
            this.bSwitOccuredYN = p_pMsg.GetBoolVal(5076);
            this.sAppPeriodType = p_pMsg.GetStrVal(5145);
            // The period-number array is replaced outright rather than appended to.
            this.iaAppPeriodNo = p_pMsg.GetIntArr(5146);
        }
        
        public override CMsg ToMsg() 
        {
            CMsg pCMsg = new CMsg(m_iMsgNum);

            // The write order and tags match Load exactly, so each value goes back under the tag
            // it came from.
            pCMsg.SetValue(117, this.iAppEndPeriodNo);
            pCMsg.SetValue(118, this.iAppStartPeriodNo);
            pCMsg.SetValue(396, this.dRate);
            pCMsg.SetValue(784, this.sTgtOccPayoffType);
            pCMsg.SetValue(4573, this.dAccumAmt);
            if(this.mIrVanillaCpnB != null) 
            {
                pCMsg.SetValue(4702, this.mIrVanillaCpnB.ToMsg());
            }
            pCMsg.SetValue(5075, this.iSwitObservedPeriodNo);
            pCMsg.SetValue(5076, this.bSwitOccuredYN);
            pCMsg.SetValue(5145, this.sAppPeriodType);
            // A null list writes nothing under tag 5146; otherwise each element is set under that
            // tag in list order, so periods {3, 5} lead to two SetValue calls on 5146, first with
            // 3 and then with 5.
            if(this.iaAppPeriodNo != null) 
            {
                // Each element is copied into an int? so that SetValue gets the same nullable-int
                // argument type as the scalar integer fields above.
                int? val = null;
                foreach (int temp in this.iaAppPeriodNo) 
                {
                    val = temp;
                    pCMsg.SetValue(5146, val);
                }
            }
            
            return pCMsg;
        }
        
        public override string ToString() 
        {
            StringBuilder msg = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(msg, "iAppEndPeriodNo", this.iAppEndPeriodNo);
            DumpTag(msg, "iAppStartPeriodNo", this.iAppStartPeriodNo);
            DumpTag(msg, "dRate", this.dRate);
            DumpTag(msg, "sTgtOccPayoffType", this.sTgtOccPayoffType);
            DumpTag(msg, "dAccumAmt", this.dAccumAmt);
            DumpTag(msg, "mIrVanillaCpnB", this.mIrVanillaCpnB);
            DumpTag(msg, "iSwitObservedPeriodNo", this.iSwitObservedPeriodNo);
            DumpTag(msg, "bSwitOccuredYN", this.bSwitOccuredYN);
            DumpTag(msg, "sAppPeriodType", this.sAppPeriodType);
            // The whole list goes through a single DumpTag call, unlike the row-by-row blocks used
            // for message lists in the curve classes.
            DumpTag(msg, "iaAppPeriodNo", this.iaAppPeriodNo);
            DumpEnd(msg);

            return msg.ToString();
        }
    }
}
