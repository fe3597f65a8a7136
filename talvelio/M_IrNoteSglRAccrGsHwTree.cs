/*
 * Translates message 3819 to and from five sub-objects. Load takes each sub-message by its tag and
 * gives it to a newly created object of the field's type. ToMsg reverses this only for fields that
 * are set, and ToString dumps all five. Each field type uses the same tag as in the other message
 * classes here, such as 4675 for the M_IrNotionalInfo field.
 */
using System.Text;
using talvelio;

namespace talvelio {
public class M_IrNoteSglRAccrGsHwTree : CMsgBase {
public M_IrEffSensTreeParam mIrEffSensTreeParam;
public M_IrHwTreeParam mIrHwTreeParam;
public M_IrNotionalInfo mIrNotionalInfo;
public M_IrSingleAccrFixed mIrSingleAccrFixed;
public M_IrTriggerSwitching mIrTriggerSwitching;

/// <summary>
/// m_iMsgNum and m_sMsgName are set here and later feed CheckMsgNum, the CMsg constructor and
/// DumpBegin.
/// </summary>
public M_IrNoteSglRAccrGsHwTree() {            m_iMsgNum = 3819;//0xEEB
            m_sMsgName = "M_IrNoteSglRAccrGsHwTree";
}
public override void Load(CMsg p_pMsg){//0xeeb
            if (p_pMsg==null) return;

            // The check runs before any field is touched.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
            mIrTriggerSwitching = new M_IrTriggerSwitching();
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
}
public override CMsg ToMsg() {
            CMsg rObj = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null) rObj.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrHwTreeParam != null) rObj.SetValue(4661, mIrHwTreeParam.ToMsg());
            if (mIrNotionalInfo != null) rObj.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrSingleAccrFixed != null) rObj.SetValue(4685, mIrSingleAccrFixed.ToMsg());
            // A fresh CMsg is returned on every call, and no field is changed by serializing.
            if (mIrTriggerSwitching != null) rObj.SetValue(4697, mIrTriggerSwitching.ToMsg());
            return rObj;
}
public override string ToString() {
            StringBuilder sOut = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sOut, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sOut, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sOut, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sOut, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            DumpTag(sOut, "mIrTriggerSwitching", mIrTriggerSwitching);
            DumpEnd(sOut);
            return sOut.ToString();
}

}

}
