/*
 * Packs an M_IrNoteVanilla and an M_StarAutoBarrCpn into one CMsg numbered 4126 and unpacks them
 * again. Load hands its own number and the message's number to CMsgBase.CheckMsgNum, then rebuilds
 * each member from its own tag. ToMsg writes back each member that is not null, and ToString dumps
 * both by name between DumpBegin and DumpEnd.
 */
using System.Collections.Generic;                           // List<>, AD
using System.Collections.ObjectModel;                       // ObservableCollection
using System.Linq.Expressions;
using Clifdk;

namespace talvelio
{
    public class M_EqSwapStarAutoBarrCpn : CMsgBase {
        public M_IrNoteVanilla mIrNoteVanilla = null;
        public M_StarAutoBarrCpn mStarAutoBarrCpn = null;
        public M_EqSwapStarAutoBarrCpn()
        {
            // The CMsg built in ToMsg gets this same number, and Load passes it to CheckMsgNum, so
            // this one value governs both directions.
            m_iMsgNum = 4126;
            m_sMsgName = "M_EqSwapStarAutoBarrCpn";
        }
        override public void Load(CMsg p_pMsg)
        {
            // A null message returns before anything is assigned, so both members keep their
            // earlier values.
            if (p_pMsg == null) return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            //--------------------------------------------------------------------------------------
            this.mIrNoteVanilla = new M_IrNoteVanilla();
            this.mIrNoteVanilla.Load(p_pMsg.GetMsgVal((int)TAGS.MIRNOTEVANILLA));
            // Both members become new objects on every load that gets this far, whatever their
            // tags hold, so values held before are dropped.
            this.mStarAutoBarrCpn = new M_StarAutoBarrCpn();
            this.mStarAutoBarrCpn.Load(p_pMsg.GetMsgVal((int)TAGS.MSTARAUTOBARRCPN));
        }
        override public CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(m_iMsgNum);
            //-----------------------------------------------------------
            if (this.mIrNoteVanilla != null) oMsg.SetValue((int)TAGS.MIRNOTEVANILLA, this.mIrNoteVanilla.ToMsg());
            if (this.mStarAutoBarrCpn != null) oMsg.SetValue((int)TAGS.MSTARAUTOBARRCPN, this.mStarAutoBarrCpn.ToMsg());
            //-----------------------------------------------------------
            return oMsg;
        }
        override public string ToString()
        {
            System.Text.StringBuilder oSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            //-----------------------------------------------------------
            CMsgBase.DumpTag(oSb, "mIrNoteVanilla", this.mIrNoteVanilla);
            CMsgBase.DumpTag(oSb, "mStarAutoBarrCpn", this.mStarAutoBarrCpn);
            //-----------------------------------------------------------
            CMsgBase.DumpEnd(oSb);
            return oSb.ToString();
        }
    } // class M_EqSwapStarAutoBarrCpn
} // namespace talvelio
