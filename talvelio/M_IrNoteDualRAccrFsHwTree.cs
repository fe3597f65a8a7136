/*
 * Converts between a message numbered 3849 and five typed sub-objects, one per integer tag. Load
 * replaces each field with a new instance filled from its tagged sub-message. ToMsg rebuilds a
 * fresh message from whichever fields are set, and ToString writes a labelled dump. The same five
 * tags appear in both directions and must change together.
 */
using System.Text;
using talvelio;

namespace talvelio {
public class M_IrNoteDualRAccrFsHwTree : CMsgBase {
public M_IrEffSensTreeParam mIrEffSensTreeParam;
public M_IrDualAccrFixed mIrDualAccrFixed;
public M_IrFlipSwitching mIrFlipSwitching;
public M_IrHwTreeParam mIrHwTreeParam;
public M_IrNotionalInfo mIrNotionalInfo;

/// <summary>
/// 3849 is the decimal form of the hex value in the trailing comment, and CheckMsgNum in Load and
/// the CMsg built by ToMsg both read this field.
/// </summary>
public M_IrNoteDualRAccrFsHwTree() {            m_iMsgNum = 3849;//0xF09
            m_sMsgName = "M_IrNoteDualRAccrFsHwTree";
}
public override void Load(CMsg p_pMsg){//0xf09
            if (p_pMsg==null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Fields are replaced one at a time in tag order, so an exception from a later
            // sub-Load leaves earlier fields already replaced.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrDualAccrFixed = new M_IrDualAccrFixed();
            mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
            mIrFlipSwitching = new M_IrFlipSwitching();
            mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
}
public override CMsg ToMsg() {
            CMsg rObj = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null) rObj.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrDualAccrFixed != null) rObj.SetValue(4635, mIrDualAccrFixed.ToMsg());
            if (mIrFlipSwitching != null) rObj.SetValue(4648, mIrFlipSwitching.ToMsg());
            if (mIrHwTreeParam != null) rObj.SetValue(4661, mIrHwTreeParam.ToMsg());
            if (mIrNotionalInfo != null) rObj.SetValue(4675, mIrNotionalInfo.ToMsg());
            return rObj;
}
public override string ToString() {
            StringBuilder sOut = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sOut, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sOut, "mIrDualAccrFixed", mIrDualAccrFixed);
            DumpTag(sOut, "mIrFlipSwitching", mIrFlipSwitching);
            DumpTag(sOut, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sOut, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(sOut);
            return sOut.ToString();
}

}

}
