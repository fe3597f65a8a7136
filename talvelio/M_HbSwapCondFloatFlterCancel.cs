/*
 * Converts message 4288, a composite with no scalars of its own. It holds two lists, underlying
 * correlations under key 2369 and asset data under key 4898, plus six single children under keys
 * 4897, 4899 and 4901 to 4904, and a float child under key 4907. Load reads the correlation list
 * first and then the notional child, the asset list and the remaining children. ToMsg writes in
 * that same order, and ToString dumps in it too. The lists are refilled only when their key is
 * present. Every single child is rebuilt on each Load.
 */
using System.Text;
using System.Collections.ObjectModel;
using System.Text;
using talvelio;

namespace talvelio
{    
    //   
    // 상품데이터 : Hybrid-Autocallable Cpn(Digital) Float Flter Cancelable Swap(HB_SWAP_COND_FLOAT_FLTER_CANCEL) v3.3 All in One Structure   
    //   
    //   kmno  dtype     title                       
    //  ------ ----- ----- ------------------------------------------------------------        
    //   4897      MSG    M_HbNotionalInfo        
    //   4899      MSG    M_HbQuanto        
    //   4901      MSG    M_HbEffSensParam        
    //   4902      MSG    M_HbCancelable        
    //   4903      MSG    M_HbHwMcParam        
    //   4904      MSG    M_HbIrNoteSide        
    //   4907      MSG    M_HbCondFloatFlter        
    //   4898      MSG    M_HbAssetData        
    //   2369      MSG    M_ZalravikUnderCorr        
    //   4288      MSG    M_HbSwapCondFloatFlterCancel        
    //   
    public class M_HbSwapCondFloatFlterCancel : CMsgBase
    {
        /// <summary>
        /// The two lists persist across Load calls, while the single children are replaced on each
        /// call.
        /// </summary>
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
        public M_HbNotionalInfo           mHbNotionalInfo;
        public ObservableCollection<M_HbAssetData> maHbAssetData;
        public M_HbQuanto                 mHbQuanto;
        public M_HbEffSensParam           mHbEffSensParam;
        public M_HbCancelable             mHbCancelable;
        public M_HbHwMcParam              mHbHwMcParam;
        public M_HbIrNoteSide             mHbIrNoteSide;
        public M_HbCondFloatFlter         mHbCondFloatFlter;


        /// <summary>
        /// Number 4288 is both the expected number checked in Load and the number of the message
        /// ToMsg builds.
        /// </summary>
        public M_HbSwapCondFloatFlterCancel() { m_iMsgNum = 4288; m_sMsgName = "M_HbSwapCondFloatFlterCancel"; }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before the number check, and no list or child is touched.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aMsg = null;
            // The correlation array is read first. When key 2369 is absent, the earlier rows
            // remain. When present, the same collection is cleared and refilled.
            aMsg = p_pMsg.GetMsgArr(2369);
            if (aMsg != null)
            {
                if (this.maZalravikUnderCorr == null) this.maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                this.maZalravikUnderCorr.Clear();
                foreach (CMsg each in aMsg)
                {
                    M_ZalravikUnderCorr mZalravikUnderCorr = new M_ZalravikUnderCorr();
                    mZalravikUnderCorr.Load(each);
                    this.maZalravikUnderCorr.Add(mZalravikUnderCorr);
                }
            }
            // A new notional child is created whatever GetMsgVal(4897) returns, so an earlier one
            // is never carried over.
            this.mHbNotionalInfo = new M_HbNotionalInfo();
            this.mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
            // The asset-data list follows the same keep-or-refill rule under key 4898.
            aMsg = p_pMsg.GetMsgArr(4898);
            if (aMsg != null)
            {
                if (this.maHbAssetData == null) this.maHbAssetData = new ObservableCollection<M_HbAssetData>();
                this.maHbAssetData.Clear();
                foreach (CMsg each in aMsg)
                {
                    M_HbAssetData mHbAssetData = new M_HbAssetData();
                    mHbAssetData.Load(each);
                    this.maHbAssetData.Add(mHbAssetData);
                }
            }
            // The remaining five children are each rebuilt and loaded from their own key in turn:
            // 4899, 4901, 4902, 4903, 4904 and then 4907.
            this.mHbQuanto = new M_HbQuanto();
            this.mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            this.mHbEffSensParam = new M_HbEffSensParam();
            this.mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            this.mHbCancelable = new M_HbCancelable();
            this.mHbCancelable.Load(p_pMsg.GetMsgVal(4902));
            this.mHbHwMcParam = new M_HbHwMcParam();
            this.mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            this.mHbIrNoteSide = new M_HbIrNoteSide();
            this.mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
            this.mHbCondFloatFlter = new M_HbCondFloatFlter();
            this.mHbCondFloatFlter.Load(p_pMsg.GetMsgVal(4907));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Each correlation row is written with a separate SetValue call under key 2369, in
            // collection order.
            if (this.maZalravikUnderCorr != null) foreach (M_ZalravikUnderCorr each in maZalravikUnderCorr)
                {
                    pMsg.SetValue(2369, each.ToMsg());
                }
            // Any child left null is omitted, so the output holds only the keys whose objects
            // exist.
            if (this.mHbNotionalInfo != null) pMsg.SetValue(4897, this.mHbNotionalInfo.ToMsg());
            // Asset rows follow the notional child, each under key 4898.
            if (this.maHbAssetData != null) foreach (M_HbAssetData each in maHbAssetData)
                {
                    pMsg.SetValue(4898, each.ToMsg());
                }
            if (this.mHbQuanto != null) pMsg.SetValue(4899, this.mHbQuanto.ToMsg());
            if (this.mHbEffSensParam != null) pMsg.SetValue(4901, this.mHbEffSensParam.ToMsg());
            if (this.mHbCancelable != null) pMsg.SetValue(4902, this.mHbCancelable.ToMsg());
            if (this.mHbHwMcParam != null) pMsg.SetValue(4903, this.mHbHwMcParam.ToMsg());
            if (this.mHbIrNoteSide != null) pMsg.SetValue(4904, this.mHbIrNoteSide.ToMsg());
            if (this.mHbCondFloatFlter != null) pMsg.SetValue(4907, this.mHbCondFloatFlter.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            // A null list prints nothing. A non-null one prints its name, its rows numbered from
            // 0, and a closing bracket.
            if (this.maZalravikUnderCorr != null)
            {
                sb.Append("maZalravikUnderCorr:[\n");
                for (int i = 0; i < this.maZalravikUnderCorr.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + this.maZalravikUnderCorr[i].ToString());
                }
                sb.Append("]\n");
            }
            // Single children are handed to DumpTag whole, in the same order ToMsg writes them.
            DumpTag(sb, "mHbNotionalInfo", mHbNotionalInfo);
            if (this.maHbAssetData != null)
            {
                sb.Append("maHbAssetData:[\n");
                for (int i = 0; i < this.maHbAssetData.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + this.maHbAssetData[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mHbQuanto", mHbQuanto);
            DumpTag(sb, "mHbEffSensParam", mHbEffSensParam);
            DumpTag(sb, "mHbCancelable", mHbCancelable);
            DumpTag(sb, "mHbHwMcParam", mHbHwMcParam);
            DumpTag(sb, "mHbIrNoteSide", mHbIrNoteSide);
            DumpTag(sb, "mHbCondFloatFlter", mHbCondFloatFlter);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
