/*
 * Binds message 3914 to six typed parts, each stored under a fixed integer tag. Load replaces
 * every part with a new instance read from its tagged sub-message. ToMsg assembles a new message
 * from the parts that are not null, and ToString dumps them in field order. Load, ToMsg and
 * ToString each list the six parts separately, so adding or removing a part means editing all
 * three.
 */
using System.Text;
using talvelio;

namespace talvelio {
public class M_IrSwapAvgFlterCpHwTree : CMsgBase {
public M_IrEffSensTreeParam mIrEffSensTreeParam;
public M_IrAvg mIrAvg;
public M_IrCancelable mIrCancelable;
public M_IrHwTreeParam mIrHwTreeParam;
public M_IrNotionalInfo mIrNotionalInfo;
public M_IrVanillaB mIrVanillaB;

public M_IrSwapAvgFlterCpHwTree() {            m_iMsgNum = 3914;//0xF4A
            m_sMsgName = "M_IrSwapAvgFlterCpHwTree";
}
public override void Load(CMsg p_pMsg){//0xf4a
            // With a null message nothing is replaced, and the object keeps its earlier parts.
            if (p_pMsg==null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each new instance is created before its Load call, so no sub-object from a previous
            // Load is reused or merged.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrAvg = new M_IrAvg();
            mIrAvg.Load(p_pMsg.GetMsgVal(4617));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
}
public override CMsg ToMsg() {
            CMsg rObj = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null) rObj.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrAvg != null) rObj.SetValue(4617, mIrAvg.ToMsg());
            if (mIrCancelable != null) rObj.SetValue(4624, mIrCancelable.ToMsg());
            if (mIrHwTreeParam != null) rObj.SetValue(4661, mIrHwTreeParam.ToMsg());
            if (mIrNotionalInfo != null) rObj.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrVanillaB != null) rObj.SetValue(4700, mIrVanillaB.ToMsg());
            return rObj;
}
public override string ToString() {
            // DumpBegin opens the text with the number and name set in the constructor, and
            // DumpEnd closes it.
            StringBuilder sOut = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sOut, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sOut, "mIrAvg", mIrAvg);
            DumpTag(sOut, "mIrCancelable", mIrCancelable);
            DumpTag(sOut, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sOut, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sOut, "mIrVanillaB", mIrVanillaB);
            DumpEnd(sOut);
            return sOut.ToString();
}

}

}
