/*
 * Carries message 3944 as six sub-objects and converts them both ways through tagged values of a
 * CMsg. Load reads tags 4599 through 4700 in ascending order into new objects. ToMsg writes the
 * set ones back under the same numbers in the same order, and ToString prints them labelled by
 * field name. A field added to the class is ignored by all three methods until each is extended.
 */
using System.Text;
using talvelio;

namespace talvelio {
public class M_IrSwapCondFlterCpHwMc : CMsgBase {
public M_IrEffSensMcParam mIrEffSensMcParam;
public M_IrCancelable mIrCancelable;
public M_IrCondFloater mIrCondFloater;
public M_IrHwMcParam mIrHwMcParam;
public M_IrNotionalInfo mIrNotionalInfo;
public M_IrVanillaB mIrVanillaB;

public M_IrSwapCondFlterCpHwMc() {            m_iMsgNum = 3944;//0xF68
            m_sMsgName = "M_IrSwapCondFlterCpHwMc";
}
public override void Load(CMsg p_pMsg){//0xf68
            if (p_pMsg==null) return;

            // CheckMsgNum receives m_iMsgNum from the constructor and the number reported by the
            // incoming message.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            // Tag 4626 is used only for M_IrCondFloater here, while the other five tags recur in
            // the other message classes.
            mIrCondFloater = new M_IrCondFloater();
            mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
}
public override CMsg ToMsg() {
            CMsg rObj = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null) rObj.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrCancelable != null) rObj.SetValue(4624, mIrCancelable.ToMsg());
            if (mIrCondFloater != null) rObj.SetValue(4626, mIrCondFloater.ToMsg());
            // Skipping null fields lets a caller drop a part from the output by setting its field
            // to null.
            if (mIrHwMcParam != null) rObj.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null) rObj.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrVanillaB != null) rObj.SetValue(4700, mIrVanillaB.ToMsg());
            return rObj;
}
public override string ToString() {
            StringBuilder sOut = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sOut, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sOut, "mIrCancelable", mIrCancelable);
            DumpTag(sOut, "mIrCondFloater", mIrCondFloater);
            DumpTag(sOut, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sOut, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sOut, "mIrVanillaB", mIrVanillaB);
            DumpEnd(sOut);
            return sOut.ToString();
}

}

}
