/*
 * Holds six nullable yes/no flags and two type strings, and copies them one-to-one between fields
 * and a CMsg numbered 4325. There are no nested messages or lists. Load passes its own number and
 * the message's to CMsgBase.CheckMsgNum and then reads each value from its tag. ToMsg writes every
 * field back with no condition, and ToString dumps them all by name in the same order.
 */
using System.Collections.Generic;                           // List<>, ADD
using System.Collections.ObjectModel;                       // ObservableCollection
using System.Linq.Expressions;
using Clifdk;

namespace talvelio
{
    public class M_IrEffSensBlkParam : CMsgBase {
        public bool? bSpotDeltaYN = null;
        public bool? bAccumDeltaYN = null;
        public bool? bDeltaYN = null;
        public bool? bVegaYN = null;
        public bool? bThetaYN = null;
        public bool? bFxVegaYN = null;
        public string sRDeltaType = null;
        public string sRVegaType = null;
        public M_IrEffSensBlkParam()
        {
            // ToMsg stamps new messages with this number, and Load checks incoming ones against
            // it.
            m_iMsgNum = 4325;
            m_sMsgName = "M_IrEffSensBlkParam";
        }
        override public void Load(CMsg p_pMsg)
        {
            // With a null message all eight fields keep their current values.
            if (p_pMsg == null) return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            //--------------------------------------------------------------------------------------
            this.bSpotDeltaYN = p_pMsg.GetBoolVal((int)TAGS.BSPOT_DELTAYN);
            this.bAccumDeltaYN = p_pMsg.GetBoolVal((int)TAGS.BACCUM_DELTAYN);
            this.bDeltaYN = p_pMsg.GetBoolVal((int)TAGS.BDELTAYN);
            this.bVegaYN = p_pMsg.GetBoolVal((int)TAGS.BVEGAYN);
            this.bThetaYN = p_pMsg.GetBoolVal((int)TAGS.BTHETAYN);
            this.bFxVegaYN = p_pMsg.GetBoolVal((int)TAGS.BFXVEGAYN);
            // Both strings are stored exactly as GetStrVal returns them, with no check on their
            // content.
            this.sRDeltaType = p_pMsg.GetStrVal((int)TAGS.SRDELTATYPE);
            this.sRVegaType = p_pMsg.GetStrVal((int)TAGS.SRVEGATYPE);
        }
        override public CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(m_iMsgNum);
            //-----------------------------------------------------------
            oMsg.SetValue((int)TAGS.BSPOT_DELTAYN, this.bSpotDeltaYN);
            oMsg.SetValue((int)TAGS.BACCUM_DELTAYN, this.bAccumDeltaYN);
            oMsg.SetValue((int)TAGS.BDELTAYN, this.bDeltaYN);
            oMsg.SetValue((int)TAGS.BVEGAYN, this.bVegaYN);
            oMsg.SetValue((int)TAGS.BTHETAYN, this.bThetaYN);
            oMsg.SetValue((int)TAGS.BFXVEGAYN, this.bFxVegaYN);
            oMsg.SetValue((int)TAGS.SRDELTATYPE, this.sRDeltaType);
            oMsg.SetValue((int)TAGS.SRVEGATYPE, this.sRVegaType);
            //-----------------------------------------------------------
            return oMsg;
        }
        override public string ToString()
        {
            System.Text.StringBuilder oSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            //-----------------------------------------------------------
            CMsgBase.DumpTag(oSb, "bSpotDeltaYN", this.bSpotDeltaYN);
            CMsgBase.DumpTag(oSb, "bAccumDeltaYN", this.bAccumDeltaYN);
            CMsgBase.DumpTag(oSb, "bDeltaYN", this.bDeltaYN);
            CMsgBase.DumpTag(oSb, "bVegaYN", this.bVegaYN);
            CMsgBase.DumpTag(oSb, "bThetaYN", this.bThetaYN);
            CMsgBase.DumpTag(oSb, "bFxVegaYN", this.bFxVegaYN);
            CMsgBase.DumpTag(oSb, "sRDeltaType", this.sRDeltaType);
            CMsgBase.DumpTag(oSb, "sRVegaType", this.sRVegaType);
            //-----------------------------------------------------------
            CMsgBase.DumpEnd(oSb);
            return oSb.ToString();
        }
    } // class M_IrEffSensBlkParam
} // namespace talvelio
