/*
 * Maps a CMsg with message number 3614 onto two strings, a nullable double and a list of
 * M_ZalravikRateIndexB rows, and back again. Load reads tags 233, 239 and 4585 as scalars and tag
 * 4603 as an array of nested messages. ToMsg writes the same tags into a new CMsg. ToString prints
 * the fields in declaration order.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
public class M_CmpstRIdxC : CMsgBase {

    public string sFixTmPt;
    public double? dFixedRate = null;
    public string sCmpstRIdxTypeC;
    /// <summary>
    /// Only Load assigns this list, and only when tag 4603 is present; after it is first created,
    /// later loads keep reusing the same collection instance.
    /// </summary>
    public ObservableCollection<M_ZalravikRateIndexB> maZalravikRateIndexB;

    public M_CmpstRIdxC() 
    {
        m_iMsgNum = 3614;
        m_sMsgName = "M_CmpstRIdxC";
    }

    // from CMsg
    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        // This runs before any field is assigned, so whatever CheckMsgNum does on a mismatch
        // happens while the object still holds its earlier values.
        CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        ObservableCollection<CMsg> aMsg = null;

        sFixTmPt = p_pMsg.GetStrVal(233);                       // ISDA 12 Fixing Time
        dFixedRate = p_pMsg.GetDblVal(239);                     // Fixed Rate           
        sCmpstRIdxTypeC = p_pMsg.GetStrVal(4585);               // Type      

        aMsg = p_pMsg.GetMsgArr(4603);
        if (aMsg != null) 
        {
            if (maZalravikRateIndexB == null)
                maZalravikRateIndexB = new ObservableCollection<M_ZalravikRateIndexB>();
            // Clearing instead of appending makes a reload replace the rows: a message with three
            // rows loaded into an object that held five leaves three.
            maZalravikRateIndexB.Clear();
            foreach (CMsg it in aMsg) 
            {
                M_ZalravikRateIndexB row = new M_ZalravikRateIndexB();
                row.Load(it);
                maZalravikRateIndexB.Add(row);
            }
        }
    }
    
    // to CMsg
    public override CMsg ToMsg()
    {
        CMsg pMsg = new CMsg(m_iMsgNum);

        pMsg.SetValue(233, sFixTmPt);                           // ISDA 12 Fixing Time
        pMsg.SetValue(239, dFixedRate);                         // Fixed Rate
        pMsg.SetValue(4585, sCmpstRIdxTypeC);                   // Type

        // A null list writes no 4603 tag, and an empty list writes none either, so a later Load of
        // this message keeps whatever rows the receiving object already had.
        if (maZalravikRateIndexB != null)
        {
            foreach (M_ZalravikRateIndexB it in maZalravikRateIndexB)
                pMsg.SetValue(4603, it.ToMsg());
        }
        return pMsg;
    }

    public override string ToString() 
    {
        StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

        CMsgBase.DumpTag(pSb, "sFixTmPt", sFixTmPt);
        CMsgBase.DumpTag(pSb, "dFixedRate", dFixedRate);
        CMsgBase.DumpTag(pSb, "sCmpstRIdxTypeC", sCmpstRIdxTypeC);
        if (maZalravikRateIndexB != null) 
        {
            pSb.Append("maZalravikRateIndexB:[\n");
            for (int i = 0; i < maZalravikRateIndexB.Count; i++) 
                pSb.Append(String.Format("row[{0}] ", i) + maZalravikRateIndexB[i].ToString());
            pSb.Append("]\n");
        }

        CMsgBase.DumpEnd(pSb);
        return pSb.ToString();
    }
}

}
