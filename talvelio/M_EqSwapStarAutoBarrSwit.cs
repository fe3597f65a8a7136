/*
 * Packs an M_IrNoteVanilla and an M_StarAutoBarrSwit into one CMsg numbered 4125 and reads them
 * back. Load passes the expected and actual message numbers to CMsgBase.CheckMsgNum, then builds a
 * fresh object for each member from its tag. ToMsg emits each non-null member under that same tag,
 * and ToString lists both by name between DumpBegin and DumpEnd.
 */
using System.Collections.Generic;                           // List<>, AD
using System.Collections.ObjectModel;                       // ObservableCollection
using System.Linq.Expressions;
using Clifdk;

namespace talvelio
{
    public class M_EqSwapStarAutoBarrSwit : CMsgBase {
        public M_IrNoteVanilla mIrNoteVanilla = null;
        public M_StarAutoBarrSwit mStarAutoBarrSwit = null;
        public M_EqSwapStarAutoBarrSwit()
        {
            // ToMsg stamps new messages with this number and Load checks incoming ones against it,
            // so both directions change together if it changes.
            m_iMsgNum = 4125;
            m_sMsgName = "M_EqSwapStarAutoBarrSwit";
        }
        override public void Load(CMsg p_pMsg)
        {
            // With no message, nothing is reset and the current members stay.
            if (p_pMsg == null) return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            //--------------------------------------------------------------------------------------
            this.mIrNoteVanilla = new M_IrNoteVanilla();
            this.mIrNoteVanilla.Load(p_pMsg.GetMsgVal((int)TAGS.MIRNOTEVANILLA));
            this.mStarAutoBarrSwit = new M_StarAutoBarrSwit();
            this.mStarAutoBarrSwit.Load(p_pMsg.GetMsgVal((int)TAGS.MSTARAUTOBARRSWIT));
        }
        override public CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(m_iMsgNum);
            //-----------------------------------------------------------
            if (this.mIrNoteVanilla != null) oMsg.SetValue((int)TAGS.MIRNOTEVANILLA, this.mIrNoteVanilla.ToMsg());
            // Only non-null members are written, so a member a caller set to null leaves its tag
            // out of the result.
            if (this.mStarAutoBarrSwit != null) oMsg.SetValue((int)TAGS.MSTARAUTOBARRSWIT, this.mStarAutoBarrSwit.ToMsg());
            //-----------------------------------------------------------
            return oMsg;
        }
        override public string ToString()
        {
            System.Text.StringBuilder oSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            //-----------------------------------------------------------
            CMsgBase.DumpTag(oSb, "mIrNoteVanilla", this.mIrNoteVanilla);
            CMsgBase.DumpTag(oSb, "mStarAutoBarrSwit", this.mStarAutoBarrSwit);
            //-----------------------------------------------------------
            CMsgBase.DumpEnd(oSb);
            return oSb.ToString();
        }
    } // class M_EqSwapStarAutoBarrSwit
} // namespace talvelio
