/*
 * Converts a CMsg with message number 3667 to and from typed fields: a day count convention, a
 * nullable fixed rate, a pay or receive string, a nullable int, two row lists, one nested coupon
 * part and a trailing payment-time string. Load reads the scalars first, then the lists and the
 * nested part, and the tag 4709 string last. ToMsg and ToString follow that same order.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
public class M_IrDualCondFloater : CMsgBase {

    public string sDayCntConv;
    public double? dFixedRate = null;
    public string sPayRcvSect;
    /// <summary>
    /// This is nullable, so an absent value can stay null instead of becoming zero.
    /// </summary>
    public int? iFixedPeriodNo = null;
    public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
    public M_IrDualCondFloaterCpn mIrDualCondFloaterCpn;
    public ObservableCollection<M_IrDualCondFloaterMon> maIrDualCondFloaterMon;
    public string sPayTmPtC;

    public M_IrDualCondFloater() 
    {
        m_iMsgNum = 3667;
        m_sMsgName = "M_IrDualCondFloater";
    }

    // from CMsg
    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        // A null message returns earlier, and this check runs before any field is assigned.
        CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        ObservableCollection<CMsg> aMsg = null;

        sDayCntConv = p_pMsg.GetStrVal(200);                    // Day Count Convention
        dFixedRate = p_pMsg.GetDblVal(239);                     // Fixed Rate           
        sPayRcvSect = p_pMsg.GetStrVal(772);                    // Pay or Receive       
        iFixedPeriodNo = p_pMsg.GetIntVal(4607);                // Initial period number
        
        // A missing tag keeps the old schedule rows.
        aMsg = p_pMsg.GetMsgArr(4631);
        if (aMsg != null) 
        {
            if (maIrCpnSchedule == null)
                maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
            // Clearing the existing collection instead of creating a new one keeps observers
            // attached. An array with no entries empties the list.
            maIrCpnSchedule.Clear();
            foreach (CMsg it in aMsg) 
            {
                M_IrCpnSchedule row = new M_IrCpnSchedule();
                row.Load(it);
                maIrCpnSchedule.Add(row);
            }
        }
        // The coupon part is recreated on every Load, so it never keeps values from an earlier
        // message.
        mIrDualCondFloaterCpn = new M_IrDualCondFloaterCpn();
        mIrDualCondFloaterCpn.Load(p_pMsg.GetMsgVal(4642));
        
        // As with the schedule list, a missing tag keeps the old rows.
        aMsg = p_pMsg.GetMsgArr(4643);
        if (aMsg != null) 
        {
            if (maIrDualCondFloaterMon == null)
                maIrDualCondFloaterMon = new ObservableCollection<M_IrDualCondFloaterMon>();
            // Rows are added in the order the 4643 array yields them, so row i in the list is
            // entry i in the array.
            maIrDualCondFloaterMon.Clear();
            foreach (CMsg it in aMsg) 
            {
                M_IrDualCondFloaterMon row = new M_IrDualCondFloaterMon();
                row.Load(it);
                maIrDualCondFloaterMon.Add(row);
            }
        }
        sPayTmPtC = p_pMsg.GetStrVal(4709);                     // Coupo Payment Time  
    }
    
    // to CMsg
    public override CMsg ToMsg()
    {
        CMsg pMsg = new CMsg(m_iMsgNum);

        // The scalars are passed to SetValue without null checks. Only the lists and the nested
        // part are guarded.
        pMsg.SetValue(200, sDayCntConv);                        // Day Count Convention
        pMsg.SetValue(239, dFixedRate);                         // Fixed Rate
        pMsg.SetValue(772, sPayRcvSect);                        // Pay or Receive
        pMsg.SetValue(4607, iFixedPeriodNo);                    // Initial period number

        // Each schedule row is written under tag 4631 with its own SetValue call. An empty list
        // writes nothing, just as a null list does.
        if (maIrCpnSchedule != null)
        {
            foreach (M_IrCpnSchedule it in maIrCpnSchedule)
                pMsg.SetValue(4631, it.ToMsg());
        }
        if (mIrDualCondFloaterCpn != null)
            pMsg.SetValue(4642, mIrDualCondFloaterCpn.ToMsg());

        if (maIrDualCondFloaterMon != null)
        {
            foreach (M_IrDualCondFloaterMon it in maIrDualCondFloaterMon)
                pMsg.SetValue(4643, it.ToMsg());
        }
        // The string under tag 4709 is written after the lists, mirroring where Load reads it.
        pMsg.SetValue(4709, sPayTmPtC);                         // Coupo Payment Time
        return pMsg;
    }

    public override string ToString() 
    {
        StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

        CMsgBase.DumpTag(pSb, "sDayCntConv", sDayCntConv);
        CMsgBase.DumpTag(pSb, "dFixedRate", dFixedRate);
        CMsgBase.DumpTag(pSb, "sPayRcvSect", sPayRcvSect);
        CMsgBase.DumpTag(pSb, "iFixedPeriodNo", iFixedPeriodNo);
        // Each list dump lists its rows as "row[0] ", "row[1] " and so on. A null list is left
        // out, and an empty one shows only its brackets.
        if (maIrCpnSchedule != null) 
        {
            pSb.Append("maIrCpnSchedule:[\n");
            for (int i = 0; i < maIrCpnSchedule.Count; i++) 
                pSb.Append(String.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
            pSb.Append("]\n");
        }
        CMsgBase.DumpTag(pSb, "mIrDualCondFloaterCpn", mIrDualCondFloaterCpn);
        if (maIrDualCondFloaterMon != null) 
        {
            pSb.Append("maIrDualCondFloaterMon:[\n");
            for (int i = 0; i < maIrDualCondFloaterMon.Count; i++) 
                pSb.Append(String.Format("row[{0}] ", i) + maIrDualCondFloaterMon[i].ToString());
            pSb.Append("]\n");
        }
        CMsgBase.DumpTag(pSb, "sPayTmPtC", sPayTmPtC);

        CMsgBase.DumpEnd(pSb);
        return pSb.ToString();
    }
}

}
