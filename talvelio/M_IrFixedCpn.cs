/*
 * Carries a day count convention and a nullable fixed rate between typed fields and a CMsg with
 * message number 3621, using tags 200 and 239 in both Load and ToMsg. ToString dumps both fields.
 */
using System.Text;

namespace talvelio
{
public class M_IrFixedCpn : CMsgBase {

    public string sDayCntConv;
    public double? dFixedRate = null;

    public M_IrFixedCpn() 
    {
        m_iMsgNum = 3621;
        m_sMsgName = "M_IrFixedCpn";
    }

    // from CMsg
    public override void Load(CMsg p_pMsg)
    {
        // A null message returns before the number check, leaving both fields unchanged.
        if (p_pMsg == null)
            return;
        CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        sDayCntConv = p_pMsg.GetStrVal(200);                    // Day Count Convention
        dFixedRate = p_pMsg.GetDblVal(239);                     // Fixed Rate           
    }
    
    // to CMsg
    public override CMsg ToMsg()
    {
        // Both fields are written even when null; SetValue receives them unchecked.
        CMsg pMsg = new CMsg(m_iMsgNum);

        pMsg.SetValue(200, sDayCntConv);                        // Day Count Convention
        pMsg.SetValue(239, dFixedRate);                         // Fixed Rate
        return pMsg;
    }

    public override string ToString() 
    {
        StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

        CMsgBase.DumpTag(pSb, "sDayCntConv", sDayCntConv);
        CMsgBase.DumpTag(pSb, "dFixedRate", dFixedRate);

        CMsgBase.DumpEnd(pSb);
        return pSb.ToString();
    }
}

}
