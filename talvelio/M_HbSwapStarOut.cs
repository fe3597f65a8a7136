/*
 * Maps a set of result rows and two single price messages to and from a CMsg numbered 4298. Five
 * fields are ObservableCollection lists: calibration outputs, two sensitivity lists, Hb note
 * sensitivities and swap net prices. Load rebuilds each list from an array tag and each single
 * member from a message tag. ToMsg writes every row under its list's tag, one SetValue call per
 * row. ToString prints lists inline with row indexes, and prints single members through DumpTag.
 * All three methods walk the fields in declaration order, so any new field needs the same position
 * in each of them.
 */
using System.Collections.Generic;                           // List<>, AD
using System.Collections.ObjectModel;                       // ObservableCollection
using System.Linq.Expressions;
using Clifdk;

namespace talvelio
{
    public class M_HbSwapStarOut : CMsgBase {
        public ObservableCollection<M_IrHwCalibParamOut> maIrHwCalibParamOut = null;
        public ObservableCollection<M_IrNoteEffSens> maIrNoteEffSens = null;
        public M_IrNotePrice mIrNotePrice = null;
        public ObservableCollection<M_HbNoteEffSens> maHbNoteEffSens = null;
        public M_HbStarNotePrice mHbStarNotePrice = null;
        public ObservableCollection<M_IrSwapNetPrice> maHbSwapNetPrice = null;
        public ObservableCollection<M_IrNoteEffSens> maHbSwapNetEffSens = null;
        public M_HbSwapStarOut()
        {
            // ToMsg builds its result with this number, and Load passes it to CheckMsgNum
            // alongside the incoming number.
            m_iMsgNum = 4298;
            m_sMsgName = "M_HbSwapStarOut";
        }
        override public void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            //--------------------------------------------------------------------------------------
            ObservableCollection<CMsg> oaMsgTmp = null;
            // Each list here follows one rule: an absent tag leaves it null, and a present tag
            // replaces its rows, creating the list if needed.
            oaMsgTmp = p_pMsg.GetMsgArr((int)TAGS.MAIRHWCALIBPARAMOUT);
            // When the tag is absent the list is not touched, so rows from an earlier Load on the
            // same object stay. If the tag yields an empty collection, the list ends up empty
            // rather than null.
            if (oaMsgTmp != null) {
                // The list is created only when null, then cleared and refilled in place rather
                // than replaced, so code holding this ObservableCollection keeps the same instance
                // and receives its Reset and Add notifications.
                if (this.maIrHwCalibParamOut == null) this.maIrHwCalibParamOut = new ObservableCollection<M_IrHwCalibParamOut>();
                this.maIrHwCalibParamOut.Clear();
                // Rows keep array order. For example, an array of three messages becomes rows 0, 1
                // and 2 in that order, each a new M_IrHwCalibParamOut loaded from its own message.
                foreach (CMsg oMsg in oaMsgTmp) {
                    M_IrHwCalibParamOut uM_IrHwCalibParamOut = new M_IrHwCalibParamOut();
                    uM_IrHwCalibParamOut.Load(oMsg);
                    this.maIrHwCalibParamOut.Add(uM_IrHwCalibParamOut);
                } // foreach (CMsg oMsg in oaMsgTmp) {
            } // if (oaMsgTmp != null) {
            oaMsgTmp = p_pMsg.GetMsgArr((int)TAGS.MAIRNOTEEFFSENS);
            if (oaMsgTmp != null) {
                // This list and maHbSwapNetEffSens both hold M_IrNoteEffSens rows but are read
                // from separate tags, so they are filled independently.
                if (this.maIrNoteEffSens == null) this.maIrNoteEffSens = new ObservableCollection<M_IrNoteEffSens>();
                this.maIrNoteEffSens.Clear();
                foreach (CMsg oMsg in oaMsgTmp) {
                    M_IrNoteEffSens uM_IrNoteEffSens = new M_IrNoteEffSens();
                    uM_IrNoteEffSens.Load(oMsg);
                    this.maIrNoteEffSens.Add(uM_IrNoteEffSens);
                } // foreach (CMsg oMsg in oaMsgTmp) {
            } // if (oaMsgTmp != null) {
            // The two single members are always replaced by new objects, unlike the lists, which
            // change only when their tag is present.
            this.mIrNotePrice = new M_IrNotePrice();
            this.mIrNotePrice.Load(p_pMsg.GetMsgVal((int)TAGS.MIRNOTEPRICE));
            oaMsgTmp = p_pMsg.GetMsgArr((int)TAGS.MAHBNOTEEFFSENS);
            if (oaMsgTmp != null) {
                if (this.maHbNoteEffSens == null) this.maHbNoteEffSens = new ObservableCollection<M_HbNoteEffSens>();
                this.maHbNoteEffSens.Clear();
                foreach (CMsg oMsg in oaMsgTmp) {
                    M_HbNoteEffSens uM_HbNoteEffSens = new M_HbNoteEffSens();
                    uM_HbNoteEffSens.Load(oMsg);
                    this.maHbNoteEffSens.Add(uM_HbNoteEffSens);
                } // foreach (CMsg oMsg in oaMsgTmp) {
            } // if (oaMsgTmp != null) {
            this.mHbStarNotePrice = new M_HbStarNotePrice();
            this.mHbStarNotePrice.Load(p_pMsg.GetMsgVal((int)TAGS.MHBSTARNOTEPRICE));
            oaMsgTmp = p_pMsg.GetMsgArr((int)TAGS.MAHBSWAPNETPRICE);
            if (oaMsgTmp != null) {
                // The rows here are M_IrSwapNetPrice objects read from the MAHBSWAPNETPRICE tag;
                // the element type, not the field name, decides which Load reads each row.
                if (this.maHbSwapNetPrice == null) this.maHbSwapNetPrice = new ObservableCollection<M_IrSwapNetPrice>();
                this.maHbSwapNetPrice.Clear();
                foreach (CMsg oMsg in oaMsgTmp) {
                    M_IrSwapNetPrice uM_IrSwapNetPrice = new M_IrSwapNetPrice();
                    uM_IrSwapNetPrice.Load(oMsg);
                    this.maHbSwapNetPrice.Add(uM_IrSwapNetPrice);
                } // foreach (CMsg oMsg in oaMsgTmp) {
            } // if (oaMsgTmp != null) {
            oaMsgTmp = p_pMsg.GetMsgArr((int)TAGS.MAHBSWAPNETEFFSENS);
            if (oaMsgTmp != null) {
                if (this.maHbSwapNetEffSens == null) this.maHbSwapNetEffSens = new ObservableCollection<M_IrNoteEffSens>();
                this.maHbSwapNetEffSens.Clear();
                foreach (CMsg oMsg in oaMsgTmp) {
                    M_IrNoteEffSens uM_IrNoteEffSens = new M_IrNoteEffSens();
                    uM_IrNoteEffSens.Load(oMsg);
                    this.maHbSwapNetEffSens.Add(uM_IrNoteEffSens);
                } // foreach (CMsg oMsg in oaMsgTmp) {
            } // if (oaMsgTmp != null) {
        }
        override public CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(m_iMsgNum);
            //-----------------------------------------------------------
            if (this.maIrHwCalibParamOut != null) {
                foreach (M_IrHwCalibParamOut uM_IrHwCalibParamOut in this.maIrHwCalibParamOut) {
                    oMsg.SetValue((int)TAGS.MAIRHWCALIBPARAMOUT, uM_IrHwCalibParamOut.ToMsg());
                } // foreach (M_IrHwCalibParamOut uM_IrHwCalibParamOut in this.maIrHwCalibParamOut) {
            } // if (this.maIrHwCalibParamOut != null) {
            if (this.maIrNoteEffSens != null) {
                foreach (M_IrNoteEffSens uM_IrNoteEffSens in this.maIrNoteEffSens) {
                    oMsg.SetValue((int)TAGS.MAIRNOTEEFFSENS, uM_IrNoteEffSens.ToMsg());
                } // foreach (M_IrNoteEffSens uM_IrNoteEffSens in this.maIrNoteEffSens) {
            } // if (this.maIrNoteEffSens != null) {
            // Single members are written only when non-null. Lists and single members go out
            // interleaved in field order, the same order Load reads them.
            if (this.mIrNotePrice != null) oMsg.SetValue((int)TAGS.MIRNOTEPRICE, this.mIrNotePrice.ToMsg());
            if (this.maHbNoteEffSens != null) {
                foreach (M_HbNoteEffSens uM_HbNoteEffSens in this.maHbNoteEffSens) {
                    oMsg.SetValue((int)TAGS.MAHBNOTEEFFSENS, uM_HbNoteEffSens.ToMsg());
                } // foreach (M_HbNoteEffSens uM_HbNoteEffSens in this.maHbNoteEffSens) {
            } // if (this.maHbNoteEffSens != null) {
            if (this.mHbStarNotePrice != null) oMsg.SetValue((int)TAGS.MHBSTARNOTEPRICE, this.mHbStarNotePrice.ToMsg());
            if (this.maHbSwapNetPrice != null) {
                foreach (M_IrSwapNetPrice uM_IrSwapNetPrice in this.maHbSwapNetPrice) {
                    oMsg.SetValue((int)TAGS.MAHBSWAPNETPRICE, uM_IrSwapNetPrice.ToMsg());
                } // foreach (M_IrSwapNetPrice uM_IrSwapNetPrice in this.maHbSwapNetPrice) {
            } // if (this.maHbSwapNetPrice != null) {
            if (this.maHbSwapNetEffSens != null) {
                foreach (M_IrNoteEffSens uM_IrNoteEffSens in this.maHbSwapNetEffSens) {
                    oMsg.SetValue((int)TAGS.MAHBSWAPNETEFFSENS, uM_IrNoteEffSens.ToMsg());
                } // foreach (M_IrNoteEffSens uM_IrNoteEffSens in this.maHbSwapNetEffSens) {
            } // if (this.maHbSwapNetEffSens != null) {
            //-----------------------------------------------------------
            return oMsg;
        }
        override public string ToString()
        {
            System.Text.StringBuilder oSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            //-----------------------------------------------------------
            if (this.maIrHwCalibParamOut != null) {
                oSb.Append("maIrHwCalibParamOut:[\n");
                for (int j = 0; j < this.maIrHwCalibParamOut.Count; j++) {
                    // Each row gets its index as a prefix and is followed directly by its own
                    // ToString text. For two rows the output is row[0] and the first row's dump,
                    // then row[1] and the second's, with no separator added here.
                    oSb.Append(string.Format("row[{0}] ", j) + this.maIrHwCalibParamOut[j].ToString());
                } // for (int j = 0; j < this.maIrHwCalibParamOut.Count; j++) {
                // An empty list still prints its name with empty brackets, while a null list
                // prints nothing, so the dump tells the two cases apart.
                oSb.Append("]\n");
            } // if (this.maIrHwCalibParamOut != null) {
            if (this.maIrNoteEffSens != null) {
                oSb.Append("maIrNoteEffSens:[\n");
                for (int j = 0; j < this.maIrNoteEffSens.Count; j++) {
                    oSb.Append(string.Format("row[{0}] ", j) + this.maIrNoteEffSens[j].ToString());
                } // for (int j = 0; j < this.maIrNoteEffSens.Count; j++) {
                oSb.Append("]\n");
            } // if (this.maIrNoteEffSens != null) {
            // Single members appear between the lists in field order and are dumped through
            // DumpTag, as in the other types.
            CMsgBase.DumpTag(oSb, "mIrNotePrice", this.mIrNotePrice);
            if (this.maHbNoteEffSens != null) {
                oSb.Append("maHbNoteEffSens:[\n");
                for (int j = 0; j < this.maHbNoteEffSens.Count; j++) {
                    oSb.Append(string.Format("row[{0}] ", j) + this.maHbNoteEffSens[j].ToString());
                } // for (int j = 0; j < this.maHbNoteEffSens.Count; j++) {
                oSb.Append("]\n");
            } // if (this.maHbNoteEffSens != null) {
            CMsgBase.DumpTag(oSb, "mHbStarNotePrice", this.mHbStarNotePrice);
            if (this.maHbSwapNetPrice != null) {
                oSb.Append("maHbSwapNetPrice:[\n");
                for (int j = 0; j < this.maHbSwapNetPrice.Count; j++) {
                    oSb.Append(string.Format("row[{0}] ", j) + this.maHbSwapNetPrice[j].ToString());
                } // for (int j = 0; j < this.maHbSwapNetPrice.Count; j++) {
                oSb.Append("]\n");
            } // if (this.maHbSwapNetPrice != null) {
            if (this.maHbSwapNetEffSens != null) {
                oSb.Append("maHbSwapNetEffSens:[\n");
                for (int j = 0; j < this.maHbSwapNetEffSens.Count; j++) {
                    oSb.Append(string.Format("row[{0}] ", j) + this.maHbSwapNetEffSens[j].ToString());
                } // for (int j = 0; j < this.maHbSwapNetEffSens.Count; j++) {
                oSb.Append("]\n");
            } // if (this.maHbSwapNetEffSens != null) {
            //-----------------------------------------------------------
            CMsgBase.DumpEnd(oSb);
            return oSb.ToString();
        }
    } // class M_HbSwapStarOut
} // namespace talvelio
