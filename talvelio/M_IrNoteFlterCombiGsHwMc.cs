/*
 * Holds five sub-objects for message 3881 and moves them to and from a CMsg keyed by integer tags.
 * Load creates a fresh object per tag and hands it the matching sub-message. ToMsg asks each set
 * field for its own message and nests it under the tag. ToString lists the fields by name between
 * DumpBegin and DumpEnd.
 */
using System.Text;
using talvelio;

namespace talvelio {
public class M_IrNoteFlterCombiGsHwMc : CMsgBase {
public M_IrEffSensMcParam mIrEffSensMcParam;
public M_IrFloaterCombi mIrFloaterCombi;
public M_IrHwMcParam mIrHwMcParam;
public M_IrNotionalInfo mIrNotionalInfo;
public M_IrTriggerSwitching mIrTriggerSwitching;

public M_IrNoteFlterCombiGsHwMc() {            m_iMsgNum = 3881;//0xF29
            m_sMsgName = "M_IrNoteFlterCombiGsHwMc";
}
public override void Load(CMsg p_pMsg){//0xf29
            if (p_pMsg==null) return;

            // The expected number and the incoming message's own number go to CheckMsgNum before
            // any field is replaced.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrFloaterCombi = new M_IrFloaterCombi();
            mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTriggerSwitching = new M_IrTriggerSwitching();
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
}
public override CMsg ToMsg() {
            CMsg rObj = new CMsg(m_iMsgNum);
            // Each part is built by calling the field's own ToMsg at this moment, so the result
            // reflects the sub-objects' current state, and a field set to null by a caller is left
            // out.
            if (mIrEffSensMcParam != null) rObj.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrFloaterCombi != null) rObj.SetValue(4650, mIrFloaterCombi.ToMsg());
            if (mIrHwMcParam != null) rObj.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null) rObj.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrTriggerSwitching != null) rObj.SetValue(4697, mIrTriggerSwitching.ToMsg());
            return rObj;
}
public override string ToString() {
            StringBuilder sOut = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sOut, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sOut, "mIrFloaterCombi", mIrFloaterCombi);
            DumpTag(sOut, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sOut, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sOut, "mIrTriggerSwitching", mIrTriggerSwitching);
            DumpEnd(sOut);
            return sOut.ToString();
}

}

}
