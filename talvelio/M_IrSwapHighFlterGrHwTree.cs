/*
 * Packs message 3927 into six sub-objects and back, using one integer tag per field. Load creates
 * each field anew and fills it from the tagged sub-message. ToMsg writes every field that is not
 * null under the same tag into a new CMsg. ToString builds a dump of all six between DumpBegin and
 * DumpEnd. Each of the three methods names the tags or fields on its own, so they have to be kept
 * in step.
 */
using System.Text;
using talvelio;

namespace talvelio {
public class M_IrSwapHighFlterGrHwTree : CMsgBase {
public M_IrEffSensTreeParam mIrEffSensTreeParam;
public M_IrHighest mIrHighest;
public M_IrHwTreeParam mIrHwTreeParam;
public M_IrNotionalInfo mIrNotionalInfo;
public M_IrTriggerRedemption mIrTriggerRedemption;
public M_IrVanillaB mIrVanillaB;

public M_IrSwapHighFlterGrHwTree() {            m_iMsgNum = 3927;//0xF57
            m_sMsgName = "M_IrSwapHighFlterGrHwTree";
}
public override void Load(CMsg p_pMsg){//0xf57
            // A null message returns at once and leaves the previous fields in place.
            if (p_pMsg==null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            // 4655 is the tag for the M_IrHighest part in both Load and ToMsg.
            mIrHighest = new M_IrHighest();
            mIrHighest.Load(p_pMsg.GetMsgVal(4655));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
}
public override CMsg ToMsg() {
            CMsg rObj = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null) rObj.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrHighest != null) rObj.SetValue(4655, mIrHighest.ToMsg());
            if (mIrHwTreeParam != null) rObj.SetValue(4661, mIrHwTreeParam.ToMsg());
            if (mIrNotionalInfo != null) rObj.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrTriggerRedemption != null) rObj.SetValue(4696, mIrTriggerRedemption.ToMsg());
            if (mIrVanillaB != null) rObj.SetValue(4700, mIrVanillaB.ToMsg());
            return rObj;
}
public override string ToString() {
            StringBuilder sOut = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sOut, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sOut, "mIrHighest", mIrHighest);
            DumpTag(sOut, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sOut, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sOut, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(sOut, "mIrVanillaB", mIrVanillaB);
            // DumpEnd closes the text opened by DumpBegin before the builder is turned into a
            // string.
            DumpEnd(sOut);
            return sOut.ToString();
}

}

}
