/*
 * Describes one conditional floating coupon, message 4231: gearing, margin, cap and floor values,
 * a condition-type string, a coupon number, a rate-index sub-message and a repeated list of range
 * conditions. Load reads the scalars, builds the sub-message, then rebuilds the range list from
 * the array under tag 4867. ToMsg writes the same tags back in ascending order, with one SetValue
 * per range row.
 */
using System;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_HbCondFloatFlterCpn : CMsgBase
    {
        /// <summary>
        /// Gearing, cap and floor use tags 275, 962 and 963 here, the same tags M_HbStarBarrPerf
        /// uses for its fields of those names.
        /// </summary>
        public double? dGearing = null;
        public double? dMargin = null;
        public double? dCap = null;
        public double? dFloor = null;
        public string sIfCondType;
        public M_ZalravikRateIndexB mZalravikRateIndexB;
        public int? iCpnNo = null;
        public ObservableCollection< M_HbRangeCond > maHbRangeCond;

        //
        // Constructor
        //
        public M_HbCondFloatFlterCpn()
        {
            m_iMsgNum = 4231;
            m_sMsgName = "M_HbCondFloatFlterCpn";
        }

        // Load message from CMsg object
        public override void Load(CMsg p_pMsg)
        {
            M_HbRangeCond pChild;
            ObservableCollection< CMsg > avChildren = null;
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            dGearing = (double?)p_pMsg.GetDblVal(275); // D_GEARING
            dMargin = (double?)p_pMsg.GetDblVal(337); // D_MARGIN
            dCap = (double?)p_pMsg.GetDblVal(962); // D_CAP
            dFloor = (double?)p_pMsg.GetDblVal(963); // D_FLOOR
            sIfCondType = (string)p_pMsg.GetStrVal(2484); // SC_IF_COND_TYPE
            // A new index object is created on every Load, so a reference taken before Load no
            // longer points at this message's index.
            mZalravikRateIndexB = new M_ZalravikRateIndexB(); // it should never occur that the requested value is NULL!
            mZalravikRateIndexB.Load(p_pMsg.GetMsgVal(4603)); // M_ZALRAVIK_RATE_INDEX_B
            iCpnNo = (int?)p_pMsg.GetIntVal(4860); // I_CPN_NO
            avChildren = p_pMsg.GetMsgArr(4867);
            if (avChildren != null)
            {
                // When tag 4867 yields no array, the list keeps whatever rows it held before.
                // Otherwise the same collection is cleared and refilled, so an array of 3 elements
                // leaves exactly 3 rows.
                if (maHbRangeCond == null)
                    maHbRangeCond = new ObservableCollection< M_HbRangeCond >();
                maHbRangeCond.Clear();
                foreach (CMsg pMsg in avChildren)
                {
                    pChild = new M_HbRangeCond();
                    pChild.Load(pMsg);
                    maHbRangeCond.Add(pChild);
                }
            }
        }

        // Convert message to CMsg object
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );

            pMsg.SetValue(275, dGearing ); // D_GEARING
            pMsg.SetValue(337, dMargin ); // D_MARGIN
            pMsg.SetValue(962, dCap ); // D_CAP
            pMsg.SetValue(963, dFloor ); // D_FLOOR
            pMsg.SetValue(2484, sIfCondType ); // SC_IF_COND_TYPE
            if (mZalravikRateIndexB != null)
                pMsg.SetValue(4603, mZalravikRateIndexB.ToMsg() );
            pMsg.SetValue(4860, iCpnNo ); // I_CPN_NO
            // An empty or null list adds nothing under tag 4867. Each row is converted with its
            // own ToMsg before it is set, in collection order.
            if (maHbRangeCond != null)
                foreach (M_HbRangeCond pTmp in maHbRangeCond)
                    pMsg.SetValue(4867, pTmp.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
            System.Text.StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pBuf, "dGearing", dGearing);
            DumpTag(pBuf, "dMargin", dMargin);
            DumpTag(pBuf, "dCap", dCap);
            DumpTag(pBuf, "dFloor", dFloor);
            DumpTag(pBuf, "sIfCondType", sIfCondType);
            DumpTag(pBuf, "mZalravikRateIndexB", mZalravikRateIndexB);
            DumpTag(pBuf, "iCpnNo", iCpnNo);
            // Each row is printed as "row[i] " followed by that row's own dump, counting from 0.
            // The whole section is skipped when the list is null.
            if (maHbRangeCond != null)
            {
                pBuf.Append("maHbRangeCond:[\n");
                for (int iRow = 0; iRow < maHbRangeCond.Count; iRow++)
                    pBuf.Append(string.Format("row[{0}] ", iRow) + maHbRangeCond[iRow].ToString());
                pBuf.Append("]\n");
            }
            DumpEnd(pBuf);
            return pBuf.ToString();
        }
    }

}
