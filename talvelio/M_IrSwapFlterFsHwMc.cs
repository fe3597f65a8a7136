/*
 * Converts message 3909 to and from six typed parts kept in public fields. Load replaces each part
 * with a new object read from the CMsg value under its tag. ToMsg creates a new CMsg carrying the
 * current parts, and ToString dumps them. Tags 4648 and 4649 sit next to each other for the
 * M_IrFlipSwitching and M_IrFloater fields, so they must not be swapped when editing.
 */
using System.Text;
using talvelio;

namespace talvelio {
public class M_IrSwapFlterFsHwMc : CMsgBase {
public M_IrEffSensMcParam mIrEffSensMcParam;
public M_IrFlipSwitching mIrFlipSwitching;
public M_IrFloater mIrFloater;
public M_IrHwMcParam mIrHwMcParam;
public M_IrNotionalInfo mIrNotionalInfo;
public M_IrVanillaB mIrVanillaB;

public M_IrSwapFlterFsHwMc() {            m_iMsgNum = 3909;//0xF45
            m_sMsgName = "M_IrSwapFlterFsHwMc";
}
public override void Load(CMsg p_pMsg){//0xf45
            if (p_pMsg==null) return;

            // CheckMsgNum gets the expected and the received number before any field is replaced.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            // Loading follows ascending tag order, the same order in which ToMsg writes and
            // ToString dumps.
            mIrFlipSwitching = new M_IrFlipSwitching();
            mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
            mIrFloater = new M_IrFloater();
            mIrFloater.Load(p_pMsg.GetMsgVal(4649));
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
            if (mIrFlipSwitching != null) rObj.SetValue(4648, mIrFlipSwitching.ToMsg());
            // A null field is skipped rather than written, so its tag is missing from the result.
            if (mIrFloater != null) rObj.SetValue(4649, mIrFloater.ToMsg());
            if (mIrHwMcParam != null) rObj.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null) rObj.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrVanillaB != null) rObj.SetValue(4700, mIrVanillaB.ToMsg());
            return rObj;
}
public override string ToString() {
            StringBuilder sOut = DumpBegin(m_iMsgNum, m_sMsgName);
            // Labels are literals and must be edited by hand if a field is renamed.
            DumpTag(sOut, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sOut, "mIrFlipSwitching", mIrFlipSwitching);
            DumpTag(sOut, "mIrFloater", mIrFloater);
            DumpTag(sOut, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sOut, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sOut, "mIrVanillaB", mIrVanillaB);
            DumpEnd(sOut);
            return sOut.ToString();
}

}

}
