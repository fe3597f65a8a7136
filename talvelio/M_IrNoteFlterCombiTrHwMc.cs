/*
 * Wraps message 3879 as five public sub-objects, each tied to one integer tag. Load fills them
 * from the tagged sub-messages of an incoming CMsg. ToMsg nests each non-null one back under its
 * tag in a new message. ToString produces a dump whose labels are string literals matching the
 * field names.
 */
using System.Text;
using talvelio;

namespace talvelio {
public class M_IrNoteFlterCombiTrHwMc : CMsgBase {
public M_IrEffSensMcParam mIrEffSensMcParam;
public M_IrFloaterCombi mIrFloaterCombi;
public M_IrHwMcParam mIrHwMcParam;
public M_IrNotionalInfo mIrNotionalInfo;
public M_IrTargetRedemption mIrTargetRedemption;

public M_IrNoteFlterCombiTrHwMc() {            m_iMsgNum = 3879;//0xF27
            m_sMsgName = "M_IrNoteFlterCombiTrHwMc";
}
public override void Load(CMsg p_pMsg){//0xf27
            // Returning on null keeps the current fields, so calling Load(null) does not clear
            // them.
            if (p_pMsg==null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrFloaterCombi = new M_IrFloaterCombi();
            mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // Tag 4693 here must match the one written in ToMsg for this field to survive a round
            // trip.
            mIrTargetRedemption = new M_IrTargetRedemption();
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
}
public override CMsg ToMsg() {
            CMsg rObj = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null) rObj.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrFloaterCombi != null) rObj.SetValue(4650, mIrFloaterCombi.ToMsg());
            if (mIrHwMcParam != null) rObj.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null) rObj.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrTargetRedemption != null) rObj.SetValue(4693, mIrTargetRedemption.ToMsg());
            return rObj;
}
public override string ToString() {
            StringBuilder sOut = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sOut, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sOut, "mIrFloaterCombi", mIrFloaterCombi);
            DumpTag(sOut, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sOut, "mIrNotionalInfo", mIrNotionalInfo);
            // Labels are literals rather than nameof, so renaming a field needs the string changed
            // too.
            DumpTag(sOut, "mIrTargetRedemption", mIrTargetRedemption);
            DumpEnd(sOut);
            return sOut.ToString();
}

}

}
