/*
 * Carries an interest-rate coupon record: start and end period numbers, a period-type string, a
 * list of period numbers, a coupon-type string, and a set of coupon sub-records, each under its
 * own tag. Load reads every part from a CMsg, ToMsg writes them back under the same tags, and
 * ToString dumps them in that same order. The class never branches on sIrCouponType or
 * sAppPeriodType. Load creates every coupon sub-record, and ToMsg writes each one that is
 * non-null. Scalars and strings are written without null checks; only sub-records are guarded.
 */
namespace talvelio
{
    using System.Collections.ObjectModel;
    using System.Text;

    public class M_IrFloaterCombiCpnU : CMsgBase
    {
        /// <summary>
        /// Nullable so an absent value can be held as null. ToMsg passes these to SetValue as they
        /// are, null included.
        /// </summary>
        public int? iAppEndPeriodNo = (int?)null;
        public int? iAppStartPeriodNo = (int?)null;
        public M_IrAvgCpn mIrAvgCpn;
        public M_IrAvgVolatilityCpn mIrAvgVolatilityCpn;
        public M_IrCondFloaterCpn mIrCondFloaterCpn;
        public string sIrCouponType;
        public M_IrDualAccrAvgCpn mIrDualAccrAvgCpn;
        public M_IrDualAccrFixedCpn mIrDualAccrFixedCpn;
        public M_IrDualAccrFloaterCpn mIrDualAccrFloaterCpn;
        public M_IrDualCondFloaterCpn mIrDualCondFloaterCpn;
        public M_IrFixedCpn mIrFixedCpn;
        public M_IrFloaterCpn mIrFloaterCpn;
        public M_IrHighestCpn mIrHighestCpn;
        public M_IrLowestCpn mIrLowestCpn;
        public M_IrMultiAccrFixedCpn mIrMultiAccrFixedCpn;
        public M_IrSingleAccrAvgCpn mIrSingleAccrAvgCpn;
        public M_IrSingleAccrFixedCpn mIrSingleAccrFixedCpn;
        public M_IrSingleAccrFloaterCpn mIrSingleAccrFloaterCpn;
        public M_IrVanillaCpn mIrVanillaCpn;
        public M_IrVolatilityCpn mIrVolatilityCpn;
        public string sAppPeriodType;
        /// <summary>
        /// Unlike the sub-records, this list is replaced outright by Load, not refilled.
        /// </summary>
        public ObservableCollection<int> iaAppPeriodNo;

        public M_IrFloaterCombiCpnU()
        {
            this.m_iMsgNum = 0xe37;
            this.m_sMsgName = "M_IrFloaterCombiCpnU";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all fields unchanged.
            if (p_pMsg == null)
            {
                return;
            }
            // The number check runs before the first assignment.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            // Scalars are assigned straight from the getters, so every non-null Load overwrites
            // them.
            this.iAppEndPeriodNo = p_pMsg.GetIntVal(0x75);
            this.iAppStartPeriodNo = p_pMsg.GetIntVal(0x76);
            // Every coupon sub-record is constructed and loaded, whatever sIrCouponType holds, so
            // after Load none of them is null.
            this.mIrAvgCpn = new M_IrAvgCpn();
            this.mIrAvgCpn.Load(p_pMsg.GetMsgVal(0x120a));
            this.mIrAvgVolatilityCpn = new M_IrAvgVolatilityCpn();
            this.mIrAvgVolatilityCpn.Load(p_pMsg.GetMsgVal(0x120d));
            this.mIrCondFloaterCpn = new M_IrCondFloaterCpn();
            this.mIrCondFloaterCpn.Load(p_pMsg.GetMsgVal(0x1213));
            // The coupon-type string is read in tag order among the sub-records and does not gate
            // which of them are loaded.
            this.sIrCouponType = p_pMsg.GetStrVal(0x1215);
            this.mIrDualAccrAvgCpn = new M_IrDualAccrAvgCpn();
            this.mIrDualAccrAvgCpn.Load(p_pMsg.GetMsgVal(0x1219));
            this.mIrDualAccrFixedCpn = new M_IrDualAccrFixedCpn();
            this.mIrDualAccrFixedCpn.Load(p_pMsg.GetMsgVal(0x121c));
            this.mIrDualAccrFloaterCpn = new M_IrDualAccrFloaterCpn();
            this.mIrDualAccrFloaterCpn.Load(p_pMsg.GetMsgVal(0x121f));
            this.mIrDualCondFloaterCpn = new M_IrDualCondFloaterCpn();
            this.mIrDualCondFloaterCpn.Load(p_pMsg.GetMsgVal(0x1222));
            this.mIrFixedCpn = new M_IrFixedCpn();
            this.mIrFixedCpn.Load(p_pMsg.GetMsgVal(0x1227));
            this.mIrFloaterCpn = new M_IrFloaterCpn();
            this.mIrFloaterCpn.Load(p_pMsg.GetMsgVal(0x122d));
            this.mIrHighestCpn = new M_IrHighestCpn();
            this.mIrHighestCpn.Load(p_pMsg.GetMsgVal(0x1230));
            this.mIrLowestCpn = new M_IrLowestCpn();
            this.mIrLowestCpn.Load(p_pMsg.GetMsgVal(0x1237));
            this.mIrMultiAccrFixedCpn = new M_IrMultiAccrFixedCpn();
            this.mIrMultiAccrFixedCpn.Load(p_pMsg.GetMsgVal(0x123a));
            this.mIrSingleAccrAvgCpn = new M_IrSingleAccrAvgCpn();
            this.mIrSingleAccrAvgCpn.Load(p_pMsg.GetMsgVal(0x124b));
            this.mIrSingleAccrFixedCpn = new M_IrSingleAccrFixedCpn();
            this.mIrSingleAccrFixedCpn.Load(p_pMsg.GetMsgVal(0x124e));
            this.mIrSingleAccrFloaterCpn = new M_IrSingleAccrFloaterCpn();
            this.mIrSingleAccrFloaterCpn.Load(p_pMsg.GetMsgVal(0x1251));
            this.mIrVanillaCpn = new M_IrVanillaCpn();
            this.mIrVanillaCpn.Load(p_pMsg.GetMsgVal(0x125d));
            this.mIrVolatilityCpn = new M_IrVolatilityCpn();
            this.mIrVolatilityCpn.Load(p_pMsg.GetMsgVal(0x1261));
            this.sAppPeriodType = p_pMsg.GetStrVal(0x1419);
            // The list object from GetIntArr is assigned as is, so a caller still holding the
            // previous list sees no change to it.
            this.iaAppPeriodNo = p_pMsg.GetIntArr(0x141a);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(this.m_iMsgNum);
            // These scalars go to SetValue unconditionally, unlike the null-guarded sub-records
            // below.
            pMsg.SetValue(0x75, this.iAppEndPeriodNo);
            pMsg.SetValue(0x76, this.iAppStartPeriodNo);
            // Each coupon sub-record is written only when non-null. Since Load always fills them,
            // a loaded object writes every coupon tag.
            if (this.mIrAvgCpn != null)
            {
                pMsg.SetValue(0x120a, this.mIrAvgCpn.ToMsg());
            }
            if (this.mIrAvgVolatilityCpn != null)
            {
                pMsg.SetValue(0x120d, this.mIrAvgVolatilityCpn.ToMsg());
            }
            if (this.mIrCondFloaterCpn != null)
            {
                pMsg.SetValue(0x1213, this.mIrCondFloaterCpn.ToMsg());
            }
            // The string is passed even when null.
            pMsg.SetValue(0x1215, this.sIrCouponType);
            if (this.mIrDualAccrAvgCpn != null)
            {
                pMsg.SetValue(0x1219, this.mIrDualAccrAvgCpn.ToMsg());
            }
            if (this.mIrDualAccrFixedCpn != null)
            {
                pMsg.SetValue(0x121c, this.mIrDualAccrFixedCpn.ToMsg());
            }
            if (this.mIrDualAccrFloaterCpn != null)
            {
                pMsg.SetValue(0x121f, this.mIrDualAccrFloaterCpn.ToMsg());
            }
            if (this.mIrDualCondFloaterCpn != null)
            {
                pMsg.SetValue(0x1222, this.mIrDualCondFloaterCpn.ToMsg());
            }
            if (this.mIrFixedCpn != null)
            {
                pMsg.SetValue(0x1227, this.mIrFixedCpn.ToMsg());
            }
            if (this.mIrFloaterCpn != null)
            {
                pMsg.SetValue(0x122d, this.mIrFloaterCpn.ToMsg());
            }
            if (this.mIrHighestCpn != null)
            {
                pMsg.SetValue(0x1230, this.mIrHighestCpn.ToMsg());
            }
            if (this.mIrLowestCpn != null)
            {
                pMsg.SetValue(0x1237, this.mIrLowestCpn.ToMsg());
            }
            if (this.mIrMultiAccrFixedCpn != null)
            {
                pMsg.SetValue(0x123a, this.mIrMultiAccrFixedCpn.ToMsg());
            }
            if (this.mIrSingleAccrAvgCpn != null)
            {
                pMsg.SetValue(0x124b, this.mIrSingleAccrAvgCpn.ToMsg());
            }
            if (this.mIrSingleAccrFixedCpn != null)
            {
                pMsg.SetValue(0x124e, this.mIrSingleAccrFixedCpn.ToMsg());
            }
            if (this.mIrSingleAccrFloaterCpn != null)
            {
                pMsg.SetValue(0x1251, this.mIrSingleAccrFloaterCpn.ToMsg());
            }
            if (this.mIrVanillaCpn != null)
            {
                pMsg.SetValue(0x125d, this.mIrVanillaCpn.ToMsg());
            }
            if (this.mIrVolatilityCpn != null)
            {
                pMsg.SetValue(0x1261, this.mIrVolatilityCpn.ToMsg());
            }
            pMsg.SetValue(0x1419, this.sAppPeriodType);
            // Each period number is written under the same tag, in list order. A null or empty
            // list writes nothing.
            if (this.iaAppPeriodNo != null)
            {
                foreach (int num in this.iaAppPeriodNo)
                {
                    // The cast to int? routes each element through the same SetValue overload as
                    // the single period numbers.
                    pMsg.SetValue(0x141a, (int?)num);
                }
            }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder pBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            // DumpTag takes nullable ints, strings, sub-records and the period-number list alike,
            // so there is no hand-written row loop here.
            CMsgBase.DumpTag(pBuilder, "iAppEndPeriodNo", this.iAppEndPeriodNo);
            CMsgBase.DumpTag(pBuilder, "iAppStartPeriodNo", this.iAppStartPeriodNo);
            CMsgBase.DumpTag(pBuilder, "mIrAvgCpn", this.mIrAvgCpn);
            CMsgBase.DumpTag(pBuilder, "mIrAvgVolatilityCpn", this.mIrAvgVolatilityCpn);
            CMsgBase.DumpTag(pBuilder, "mIrCondFloaterCpn", this.mIrCondFloaterCpn);
            CMsgBase.DumpTag(pBuilder, "sIrCouponType", this.sIrCouponType);
            CMsgBase.DumpTag(pBuilder, "mIrDualAccrAvgCpn", this.mIrDualAccrAvgCpn);
            CMsgBase.DumpTag(pBuilder, "mIrDualAccrFixedCpn", this.mIrDualAccrFixedCpn);
            CMsgBase.DumpTag(pBuilder, "mIrDualAccrFloaterCpn", this.mIrDualAccrFloaterCpn);
            CMsgBase.DumpTag(pBuilder, "mIrDualCondFloaterCpn", this.mIrDualCondFloaterCpn);
            CMsgBase.DumpTag(pBuilder, "mIrFixedCpn", this.mIrFixedCpn);
            CMsgBase.DumpTag(pBuilder, "mIrFloaterCpn", this.mIrFloaterCpn);
            CMsgBase.DumpTag(pBuilder, "mIrHighestCpn", this.mIrHighestCpn);
            CMsgBase.DumpTag(pBuilder, "mIrLowestCpn", this.mIrLowestCpn);
            CMsgBase.DumpTag(pBuilder, "mIrMultiAccrFixedCpn", this.mIrMultiAccrFixedCpn);
            CMsgBase.DumpTag(pBuilder, "mIrSingleAccrAvgCpn", this.mIrSingleAccrAvgCpn);
            CMsgBase.DumpTag(pBuilder, "mIrSingleAccrFixedCpn", this.mIrSingleAccrFixedCpn);
            CMsgBase.DumpTag(pBuilder, "mIrSingleAccrFloaterCpn", this.mIrSingleAccrFloaterCpn);
            CMsgBase.DumpTag(pBuilder, "mIrVanillaCpn", this.mIrVanillaCpn);
            CMsgBase.DumpTag(pBuilder, "mIrVolatilityCpn", this.mIrVolatilityCpn);
            CMsgBase.DumpTag(pBuilder, "sAppPeriodType", this.sAppPeriodType);
            CMsgBase.DumpTag(pBuilder, "iaAppPeriodNo", this.iaAppPeriodNo);
            CMsgBase.DumpEnd(pBuilder);
            return pBuilder.ToString();
        }
    }
}
