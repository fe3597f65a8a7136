/*
 * Describes one underlying asset in message 4215: two prices, two currencies, two rate-curve ids,
 * an underlying code, and nested M_VolData and M_DivdData blocks. Load reads the seven scalars
 * first and then rebuilds the two blocks from tags 4437 and 4438. ToMsg writes the scalars
 * unconditionally and the blocks only when they are set. ToString dumps all nine fields in
 * declaration order.
 */
using System.Text;

namespace talvelio
{
    public class M_HbAssetData : CMsgBase
    {
        public double? dBasePrice;
        public string sCcy;
        public int? iRateCrvId;
        public string sUnderCd;
        public double? dCurrentPrice;
        /// <summary>
        /// The second curve id and sSecCcy travel under their own tags, 2329 and 3669; nothing here
        /// ties them to iRateCrvId or sCcy.
        /// </summary>
        public int? iRateCrvId2;
        public string sSecCcy;
        public M_VolData mVolData;
        public M_DivdData mDivdData;

        public M_HbAssetData()
        {
            m_iMsgNum = 4215;
            m_sMsgName = "M_HbAssetData";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            dBasePrice = p_pMsg.GetDblVal(137);
            sCcy = p_pMsg.GetStrVal(170);
            iRateCrvId = p_pMsg.GetIntVal(599);
            sUnderCd = p_pMsg.GetStrVal(638);
            dCurrentPrice = p_pMsg.GetDblVal(883);
            iRateCrvId2 = p_pMsg.GetIntVal(2329);
            sSecCcy = p_pMsg.GetStrVal(3669);
            // The nested blocks are always replaced by new objects, even when their tags are
            // missing, so an M_VolData reference taken earlier is no longer part of this asset.
            mVolData = new M_VolData();
            mVolData.Load(p_pMsg.GetMsgVal(4437));
            mDivdData = new M_DivdData();
            mDivdData.Load(p_pMsg.GetMsgVal(4438));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(137, dBasePrice);
            pMsg.SetValue(170, sCcy);
            pMsg.SetValue(599, iRateCrvId);
            pMsg.SetValue(638, sUnderCd);
            pMsg.SetValue(883, dCurrentPrice);
            pMsg.SetValue(2329, iRateCrvId2);
            pMsg.SetValue(3669, sSecCcy);
            // Nested blocks are skipped when null, so a freshly constructed asset serialises only
            // its scalar tags.
            if(mVolData != null) pMsg.SetValue(4437, mVolData.ToMsg());
            if(mDivdData != null) pMsg.SetValue(4438, mDivdData.ToMsg());

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSb, "dBasePrice", dBasePrice);
            DumpTag(pSb, "sCcy", sCcy);
            DumpTag(pSb, "iRateCrvId", iRateCrvId);
            DumpTag(pSb, "sUnderCd", sUnderCd);
            DumpTag(pSb, "dCurrentPrice", dCurrentPrice);
            DumpTag(pSb, "iRateCrvId2", iRateCrvId2);
            DumpTag(pSb, "sSecCcy", sSecCcy);
            DumpTag(pSb, "mVolData", mVolData);
            DumpTag(pSb, "mDivdData", mDivdData);

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
