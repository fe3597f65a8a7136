/*
 * Describes a payoff in message 4303 made of three header strings, a list of M_PrdicPff redemption
 * rows, a single mMtrPff and an M_RngPff block. Load reads the strings, refills maRdmPff only when
 * tag 4924 is present, and always replaces mMtrPff and mFixRngPff. ToMsg emits one 4924 entry per
 * redemption row. ToString dumps the strings, then the list as indexed rows, then the two blocks.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_StarPrdicAutoRangePayoff : CMsgBase
    {
        public string sPerfBaseSect;
        public string sStarUnderTypeB;
        /// <summary>
        /// sPerfBaseSect, sStarUnderTypeB and sPrdicPerfType use tags 382, 450 and 4859, the same
        /// tags M_StarPrdicBarrPayoff uses for its header strings.
        /// </summary>
        public string sPrdicPerfType;
        /// <summary>
        /// The redemption rows and mMtrPff share the M_PrdicPff type; only their tags, 4924
        /// (repeated) and 4925 (single), tell them apart.
        /// </summary>
        public ObservableCollection<M_PrdicPff> maRdmPff;
        public M_PrdicPff mMtrPff;
        public M_RngPff mFixRngPff;

        public M_StarPrdicAutoRangePayoff()
        {
            m_iMsgNum = 4303;
            m_sMsgName = "M_StarPrdicAutoRangePayoff";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> aMsgTmp = null;

            sPerfBaseSect = p_pMsg.GetStrVal(382);
            sStarUnderTypeB = p_pMsg.GetStrVal(450);
            sPrdicPerfType = p_pMsg.GetStrVal(4859);
            // A missing redemption array leaves maRdmPff untouched, possibly null.
            aMsgTmp = p_pMsg.GetMsgArr(4924);
            if (aMsgTmp != null)
            {
                // Reusing the collection keeps bindings on maRdmPff alive, and Clear drops every
                // earlier row first, so rows from a previous load do not accumulate.
                if (maRdmPff == null) maRdmPff = new ObservableCollection<M_PrdicPff>();
                maRdmPff.Clear();
                foreach (CMsg pRecA in aMsgTmp)
                {
                    M_PrdicPff pDtlA = new M_PrdicPff();
                    pDtlA.Load(pRecA);
                    maRdmPff.Add(pDtlA);
                }
            }

            // mMtrPff and mFixRngPff are recreated on each Load whether or not their tags are
            // present, unlike the list above.
            mMtrPff = new M_PrdicPff();
            mMtrPff.Load(p_pMsg.GetMsgVal(4925));
            mFixRngPff = new M_RngPff();
            mFixRngPff.Load(p_pMsg.GetMsgVal(4927));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(382, sPerfBaseSect);
            pMsg.SetValue(450, sStarUnderTypeB);
            pMsg.SetValue(4859, sPrdicPerfType);
            // An empty maRdmPff makes no 4924 SetValue calls, the same as a null one.
            if (maRdmPff != null) {
                foreach (M_PrdicPff pDtlA in maRdmPff)
                {
                    pMsg.SetValue(4924, pDtlA.ToMsg());
                }
            }
            if(mMtrPff != null) pMsg.SetValue(4925, mMtrPff.ToMsg());
            if(mFixRngPff != null) pMsg.SetValue(4927, mFixRngPff.ToMsg());

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSb, "sPerfBaseSect", sPerfBaseSect);
            DumpTag(pSb, "sStarUnderTypeB", sStarUnderTypeB);
            DumpTag(pSb, "sPrdicPerfType", sPrdicPerfType);
            // The list is dumped only when non-null; an empty list still prints its header and
            // closing bracket.
            if (maRdmPff != null) {
                pSb.Append("maRdmPff:[\n");
                for (int i = 0; i < maRdmPff.Count; i++)
                {
                    pSb.Append(string.Format("row[{0}] ", i) + maRdmPff[i].ToString());
                    
                }
                pSb.Append("]\n");
            }
            DumpTag(pSb, "mMtrPff", mMtrPff);
            DumpTag(pSb, "mFixRngPff", mFixRngPff);

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
