/*
 * Represents message 4041 through six public sub-objects, each paired with one integer tag in a
 * CMsg. Load builds a new object per tag and lets it read its sub-message. ToMsg nests each
 * non-null object's own message under its tag in a new CMsg, and ToString prints every field by
 * name. After a Load that completes, all six fields are non-null, so an immediate ToMsg writes all
 * six tags.
 */
using System.Text;
using talvelio;

namespace talvelio {
public class M_IrSwapDualRAccrFlterTrHwMc : CMsgBase {
public M_IrEffSensMcParam mIrEffSensMcParam;
public M_IrDualAccrFloater mIrDualAccrFloater;
public M_IrHwMcParam mIrHwMcParam;
public M_IrNotionalInfo mIrNotionalInfo;
public M_IrTargetRedemption mIrTargetRedemption;
public M_IrVanillaB mIrVanillaB;

/// <summary>
/// 4041 equals the hex value in the trailing comment, 0xFC9, and both must be changed together.
/// </summary>
public M_IrSwapDualRAccrFlterTrHwMc() {            m_iMsgNum = 4041;//0xFC9
            m_sMsgName = "M_IrSwapDualRAccrFlterTrHwMc";
}
public override void Load(CMsg p_pMsg){//0xfc9
            if (p_pMsg==null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Parts are loaded in ascending tag order, so an exception partway leaves earlier
            // fields new and later ones from before.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrDualAccrFloater = new M_IrDualAccrFloater();
            mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTargetRedemption = new M_IrTargetRedemption();
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
}
public override CMsg ToMsg() {
            CMsg rObj = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null) rObj.SetValue(4599, mIrEffSensMcParam.ToMsg());
            // Tag 4638 must stay equal to the one read in Load for this field.
            if (mIrDualAccrFloater != null) rObj.SetValue(4638, mIrDualAccrFloater.ToMsg());
            if (mIrHwMcParam != null) rObj.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null) rObj.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrTargetRedemption != null) rObj.SetValue(4693, mIrTargetRedemption.ToMsg());
            if (mIrVanillaB != null) rObj.SetValue(4700, mIrVanillaB.ToMsg());
            return rObj;
}
public override string ToString() {
            StringBuilder sOut = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sOut, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sOut, "mIrDualAccrFloater", mIrDualAccrFloater);
            DumpTag(sOut, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sOut, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sOut, "mIrTargetRedemption", mIrTargetRedemption);
            DumpTag(sOut, "mIrVanillaB", mIrVanillaB);
            DumpEnd(sOut);
            return sOut.ToString();
}

}

}
