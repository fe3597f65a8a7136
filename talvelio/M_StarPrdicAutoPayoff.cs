/*
 * Describes a payoff as three type strings, a list of redemption payoffs, one maturity payoff and
 * one fixed performance payoff. These map to and from a CMsg numbered 4302. Load passes its own
 * number and the message's to CMsgBase.CheckMsgNum, copies the strings, refills the list only when
 * its array tag is present, and always rebuilds the two single payoffs. ToMsg writes each list row
 * as a separate SetValue under one tag, and ToString prints the list inline with row indexes.
 */
using System.Collections.Generic;                           // List<>, AD
using System.Collections.ObjectModel;                       // ObservableCollection
using System.Linq.Expressions;
using Clifdk;

namespace talvelio
{
    public class M_StarPrdicAutoPayoff : CMsgBase {
        public string sPerfBaseSect = null;
        public string sStarUnderTypeB = null;
        public string sPrdicPerfType = null;
        public ObservableCollection<M_PrdicPff> maRdmPff = null;
        public M_PrdicPff mMtrPff = null;
        public M_PerfPff mFixPerfPff = null;
        public M_StarPrdicAutoPayoff()
        {
            // This number stamps messages built by ToMsg and is checked against incoming ones in
            // Load.
            m_iMsgNum = 4302;
            m_sMsgName = "M_StarPrdicAutoPayoff";
        }
        override public void Load(CMsg p_pMsg)
        {
            // A null message returns before any field is touched.
            if (p_pMsg == null) return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            //--------------------------------------------------------------------------------------
            ObservableCollection<CMsg> oaMsgTmp = null;
            // The three strings are stored exactly as GetStrVal returns them, with no check on
            // their content.
            this.sPerfBaseSect = p_pMsg.GetStrVal((int)TAGS.SPERFBASESECT);
            this.sStarUnderTypeB = p_pMsg.GetStrVal((int)TAGS.SSTARUNDERTYPEB);
            this.sPrdicPerfType = p_pMsg.GetStrVal((int)TAGS.SPRDICPERFTYPE);
            // As in the other types, the list stays null when its tag is absent.
            oaMsgTmp = p_pMsg.GetMsgArr((int)TAGS.MARDMPFF);
            // When the tag is present, the list is created if null, then cleared and refilled in
            // place with one new M_PrdicPff per array entry, in order. When the tag is absent,
            // rows held from a previous call stay.
            if (oaMsgTmp != null) {
                if (this.maRdmPff == null) this.maRdmPff = new ObservableCollection<M_PrdicPff>();
                this.maRdmPff.Clear();
                foreach (CMsg oMsg in oaMsgTmp) {
                    M_PrdicPff uM_PrdicPff = new M_PrdicPff();
                    uM_PrdicPff.Load(oMsg);
                    this.maRdmPff.Add(uM_PrdicPff);
                } // foreach (CMsg oMsg in oaMsgTmp) {
            } // if (oaMsgTmp != null) {
            // mMtrPff has the same M_PrdicPff type as the list rows but its own tag, MMTRPFF, so
            // it never mixes with them. Like mFixPerfPff, it is replaced by a new object on every
            // load.
            this.mMtrPff = new M_PrdicPff();
            this.mMtrPff.Load(p_pMsg.GetMsgVal((int)TAGS.MMTRPFF));
            this.mFixPerfPff = new M_PerfPff();
            this.mFixPerfPff.Load(p_pMsg.GetMsgVal((int)TAGS.MFIXPERFPFF));
        }
        override public CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(m_iMsgNum);
            //-----------------------------------------------------------
            oMsg.SetValue((int)TAGS.SPERFBASESECT, this.sPerfBaseSect);
            oMsg.SetValue((int)TAGS.SSTARUNDERTYPEB, this.sStarUnderTypeB);
            oMsg.SetValue((int)TAGS.SPRDICPERFTYPE, this.sPrdicPerfType);
            // Each row is sent with a separate SetValue call under MARDMPFF, in list order. An
            // empty list sends nothing, the same as a null one.
            if (this.maRdmPff != null) {
                foreach (M_PrdicPff uM_PrdicPff in this.maRdmPff) {
                    oMsg.SetValue((int)TAGS.MARDMPFF, uM_PrdicPff.ToMsg());
                } // foreach (M_PrdicPff uM_PrdicPff in this.maRdmPff) {
            } // if (this.maRdmPff != null) {
            if (this.mMtrPff != null) oMsg.SetValue((int)TAGS.MMTRPFF, this.mMtrPff.ToMsg());
            if (this.mFixPerfPff != null) oMsg.SetValue((int)TAGS.MFIXPERFPFF, this.mFixPerfPff.ToMsg());
            //-----------------------------------------------------------
            return oMsg;
        }
        override public string ToString()
        {
            System.Text.StringBuilder oSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            //-----------------------------------------------------------
            CMsgBase.DumpTag(oSb, "sPerfBaseSect", this.sPerfBaseSect);
            CMsgBase.DumpTag(oSb, "sStarUnderTypeB", this.sStarUnderTypeB);
            CMsgBase.DumpTag(oSb, "sPrdicPerfType", this.sPrdicPerfType);
            // An empty list prints its name and empty brackets, and a null one prints nothing. Two
            // rows print row[0] and row[1], each followed by that row's own dump text.
            if (this.maRdmPff != null) {
                oSb.Append("maRdmPff:[\n");
                for (int j = 0; j < this.maRdmPff.Count; j++) {
                    oSb.Append(string.Format("row[{0}] ", j) + this.maRdmPff[j].ToString());
                } // for (int j = 0; j < this.maRdmPff.Count; j++) {
                oSb.Append("]\n");
            } // if (this.maRdmPff != null) {
            CMsgBase.DumpTag(oSb, "mMtrPff", this.mMtrPff);
            CMsgBase.DumpTag(oSb, "mFixPerfPff", this.mFixPerfPff);
            //-----------------------------------------------------------
            CMsgBase.DumpEnd(oSb);
            return oSb.ToString();
        }
    } // class M_StarPrdicAutoPayoff
} // namespace talvelio
