/*
 * Maps one numbered message to four typed sub-objects and back. Load reads each sub-message by its
 * integer tag into a new instance. ToMsg writes every non-null field under the same tag. ToString
 * dumps each field under its name. The tags in Load and ToMsg must stay paired, or a round trip
 * drops or misplaces a part.
 */
using System.Text;
using talvelio;

namespace talvelio {
public class M_IrNoteDualRAccrAvgFlterHwTree : CMsgBase {
public M_IrEffSensTreeParam mIrEffSensTreeParam;
public M_IrDualAccrAvg mIrDualAccrAvg;
public M_IrHwTreeParam mIrHwTreeParam;
public M_IrNotionalInfo mIrNotionalInfo;

public M_IrNoteDualRAccrAvgFlterHwTree() {            m_iMsgNum = 3864;//0xF18
            m_sMsgName = "M_IrNoteDualRAccrAvgFlterHwTree";
}
public override void Load(CMsg p_pMsg){//0xf18
            // A null message leaves every field as it was, including any objects from an earlier
            // Load.
            if (p_pMsg==null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrDualAccrAvg = new M_IrDualAccrAvg();
            mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
}
public override CMsg ToMsg() {
            CMsg rObj = new CMsg(m_iMsgNum);
            // Null fields are skipped, so their tags are absent; after a Load every field is
            // non-null and all four tags are written.
            if (mIrEffSensTreeParam != null) rObj.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrDualAccrAvg != null) rObj.SetValue(4632, mIrDualAccrAvg.ToMsg());
            if (mIrHwTreeParam != null) rObj.SetValue(4661, mIrHwTreeParam.ToMsg());
            if (mIrNotionalInfo != null) rObj.SetValue(4675, mIrNotionalInfo.ToMsg());
            return rObj;
}
public override string ToString() {
            StringBuilder sOut = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sOut, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sOut, "mIrDualAccrAvg", mIrDualAccrAvg);
            DumpTag(sOut, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sOut, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(sOut);
            return sOut.ToString();
}

}

}
