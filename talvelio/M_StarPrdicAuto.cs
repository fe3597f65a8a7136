/*
 * Assembles message 4308 from ten parts. Seven are single blocks: M_McParam, M_SensitivityB,
 * M_InstInfo, a discount M_RateCrvB, M_MonDataStarPrdic, M_StarPrdicSched and
 * M_StarPrdicAutoPayoff. Three are lists: M_UnderSpecB, M_UnderData and riskless M_RateCrvB rows.
 * Load gives every single block a fresh object on each call but replaces a list only when its
 * array tag is present. ToMsg writes a block only when it is non-null and writes each list as
 * repeated entries under one tag. ToString follows the same field order and prints the lists as
 * indexed rows.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_StarPrdicAuto : CMsgBase
    {
        public M_McParam mMcParam;
        public M_SensitivityB mSensitivityB;
        /// <summary>
        /// maUnderSpecB and maUnderData are independent lists; nothing here checks that they have
        /// the same length or order.
        /// </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        /// <summary>
        /// maRisklessCrv and mDcntCrv share the M_RateCrvB type but use different tags: 4536 as a
        /// repeated array and 4537 as a single block.
        /// </summary>
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_MonDataStarPrdic mMonDataStarPrdic;
        public M_StarPrdicSched mStarPrdicSched;
        public M_StarPrdicAutoPayoff mStarPrdicAutoPayoff;

        public M_StarPrdicAuto()
        {
            m_iMsgNum = 4308;
            m_sMsgName = "M_StarPrdicAuto";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One scratch reference is reused for all three array reads.
            ObservableCollection<CMsg> aMsgTmp = null;

            // Single blocks are assigned unconditionally, so after Load none of the seven is null;
            // only the three lists can remain null.
            mMcParam = new M_McParam();
            mMcParam.Load(p_pMsg.GetMsgVal(4529));
            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            aMsgTmp = p_pMsg.GetMsgArr(4533);
            // The lists follow a different rule from the blocks. An absent array keeps the
            // previous list and all its rows, so reloading from a message without tag 4533 leaves
            // the earlier specs in place.
            if (aMsgTmp != null)
            {
                // Creating the list only when null and then clearing it keeps existing bindings on
                // the same ObservableCollection instance.
                if (maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                maUnderSpecB.Clear();
                foreach (CMsg pRecA in aMsgTmp)
                {
                    M_UnderSpecB pDtlA = new M_UnderSpecB();
                    pDtlA.Load(pRecA);
                    maUnderSpecB.Add(pDtlA);
                }
            }

            aMsgTmp = p_pMsg.GetMsgArr(4534);
            if (aMsgTmp != null)
            {
                if (maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
                maUnderData.Clear();
                foreach (CMsg pRecA in aMsgTmp)
                {
                    M_UnderData pDtlA = new M_UnderData();
                    pDtlA.Load(pRecA);
                    maUnderData.Add(pDtlA);
                }
            }

            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            aMsgTmp = p_pMsg.GetMsgArr(4536);
            if (aMsgTmp != null)
            {
                if (maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();
                foreach (CMsg pRecA in aMsgTmp)
                {
                    M_RateCrvB pDtlA = new M_RateCrvB();
                    pDtlA.Load(pRecA);
                    maRisklessCrv.Add(pDtlA);
                }
            }

            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
            // M_MonDataStarPrdic.Load returns at once on a null message. So if GetMsgVal yields
            // null here, the block is an empty M_MonDataStarPrdic whose two lists are null.
            mMonDataStarPrdic = new M_MonDataStarPrdic();
            mMonDataStarPrdic.Load(p_pMsg.GetMsgVal(4929));
            mStarPrdicSched = new M_StarPrdicSched();
            mStarPrdicSched.Load(p_pMsg.GetMsgVal(4930));
            mStarPrdicAutoPayoff = new M_StarPrdicAutoPayoff();
            mStarPrdicAutoPayoff.Load(p_pMsg.GetMsgVal(4931));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Blocks are skipped when null; after Load all seven are non-null unless a caller
            // clears one, so a loaded object writes every block back.
            if(mMcParam != null) pMsg.SetValue(4529, mMcParam.ToMsg());
            if(mSensitivityB != null) pMsg.SetValue(4532, mSensitivityB.ToMsg());
            // Each list element becomes its own SetValue call under the shared tag, in list order,
            // which is the order Load adds rows back when it reads an array.
            if (maUnderSpecB != null) {
                foreach (M_UnderSpecB pDtlA in maUnderSpecB)
                {
                    pMsg.SetValue(4533, pDtlA.ToMsg());
                }
            }
            if (maUnderData != null) {
                foreach (M_UnderData pDtlA in maUnderData)
                {
                    pMsg.SetValue(4534, pDtlA.ToMsg());
                }
            }
            if(mInstInfo != null) pMsg.SetValue(4535, mInstInfo.ToMsg());
            if (maRisklessCrv != null) {
                foreach (M_RateCrvB pDtlA in maRisklessCrv)
                {
                    pMsg.SetValue(4536, pDtlA.ToMsg());
                }
            }
            if(mDcntCrv != null) pMsg.SetValue(4537, mDcntCrv.ToMsg());
            if(mMonDataStarPrdic != null) pMsg.SetValue(4929, mMonDataStarPrdic.ToMsg());
            if(mStarPrdicSched != null) pMsg.SetValue(4930, mStarPrdicSched.ToMsg());
            if(mStarPrdicAutoPayoff != null) pMsg.SetValue(4931, mStarPrdicAutoPayoff.ToMsg());

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSb, "mMcParam", mMcParam);
            DumpTag(pSb, "mSensitivityB", mSensitivityB);
            // A null list is left out of the dump entirely, while every single block goes through
            // DumpTag whether or not it is null.
            if (maUnderSpecB != null) {
                pSb.Append("maUnderSpecB:[\n");
                // Each list has its own loop variable, but the row numbering restarts at row[0]
                // for every list.
                for (int i = 0; i < maUnderSpecB.Count; i++)
                {
                    pSb.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
                    
                }
                pSb.Append("]\n");
            }
            if (maUnderData != null) {
                pSb.Append("maUnderData:[\n");
                for (int j = 0; j < maUnderData.Count; j++)
                {
                    pSb.Append(string.Format("row[{0}] ", j) + maUnderData[j].ToString());
                    
                }
                pSb.Append("]\n");
            }
            DumpTag(pSb, "mInstInfo", mInstInfo);
            if (maRisklessCrv != null) {
                pSb.Append("maRisklessCrv:[\n");
                for (int k = 0; k < maRisklessCrv.Count; k++)
                {
                    pSb.Append(string.Format("row[{0}] ", k) + maRisklessCrv[k].ToString());
                    
                }
                pSb.Append("]\n");
            }
            DumpTag(pSb, "mDcntCrv", mDcntCrv);
            DumpTag(pSb, "mMonDataStarPrdic", mMonDataStarPrdic);
            DumpTag(pSb, "mStarPrdicSched", mStarPrdicSched);
            DumpTag(pSb, "mStarPrdicAutoPayoff", mStarPrdicAutoPayoff);

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
