/*
 * Holds one coupon's rate settings: cap and floor rates with their own yes/no flags, gearing,
 * margin, a day-count string, an index-type string and a nested index sub-record. Load, ToMsg and
 * ToString cover these fields in one shared order and use the same tags. Only the nested
 * sub-record is null-guarded in ToMsg; every scalar is written as it stands, null included.
 */
namespace talvelio
{
    using System.Text;

    public class M_IrVolatilityCpn : CMsgBase
    {
        /// <summary>
        /// All scalars are nullable, so an absent tag can be held as null. Each rate and its flag
        /// are separate fields that the class never relates to each other.
        /// </summary>
        public double? dCapRate = (double?)null;
        public string sDayCntConv;
        public double? dFloorRate = (double?)null;
        public double? dGearing = (double?)null;
        public double? dMargin = (double?)null;
        public bool? bCapRateYN = (bool?)null;
        public M_CmpstRIdxB mCmpstRIdxB;
        public string sCmpstRIdxTypeF;
        public bool? bFloorRateYN = (bool?)null;

        public M_IrVolatilityCpn()
        {
            this.m_iMsgNum = 0xe2c;
            this.m_sMsgName = "M_IrVolatilityCpn";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns early and keeps the earlier values.
            if (p_pMsg == null)
            {
                return;
            }
            // The number check comes before any field is assigned.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            this.dCapRate = p_pMsg.GetDblVal(0xa6);
            this.sDayCntConv = p_pMsg.GetStrVal(200);
            this.dFloorRate = p_pMsg.GetDblVal(0xf8);
            this.dGearing = p_pMsg.GetDblVal(0x113);
            this.dMargin = p_pMsg.GetDblVal(0x151);
            this.bCapRateYN = p_pMsg.GetBoolVal(0x11df);
            // The nested record is constructed even when its tag is missing, so it is non-null
            // after Load.
            this.mCmpstRIdxB = new M_CmpstRIdxB();
            this.mCmpstRIdxB.Load(p_pMsg.GetMsgVal(0x11e2));
            this.sCmpstRIdxTypeF = p_pMsg.GetStrVal(0x11ec);
            this.bFloorRateYN = p_pMsg.GetBoolVal(0x1200);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(this.m_iMsgNum);
            // Scalars are written without checks. Only mCmpstRIdxB below is skipped when null.
            pMsg.SetValue(0xa6, this.dCapRate);
            pMsg.SetValue(200, this.sDayCntConv);
            pMsg.SetValue(0xf8, this.dFloorRate);
            pMsg.SetValue(0x113, this.dGearing);
            pMsg.SetValue(0x151, this.dMargin);
            pMsg.SetValue(0x11df, this.bCapRateYN);
            if (this.mCmpstRIdxB != null)
            {
                pMsg.SetValue(0x11e2, this.mCmpstRIdxB.ToMsg());
            }
            pMsg.SetValue(0x11ec, this.sCmpstRIdxTypeF);
            pMsg.SetValue(0x1200, this.bFloorRateYN);
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder pBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(pBuilder, "dCapRate", this.dCapRate);
            CMsgBase.DumpTag(pBuilder, "sDayCntConv", this.sDayCntConv);
            CMsgBase.DumpTag(pBuilder, "dFloorRate", this.dFloorRate);
            CMsgBase.DumpTag(pBuilder, "dGearing", this.dGearing);
            CMsgBase.DumpTag(pBuilder, "dMargin", this.dMargin);
            CMsgBase.DumpTag(pBuilder, "bCapRateYN", this.bCapRateYN);
            CMsgBase.DumpTag(pBuilder, "mCmpstRIdxB", this.mCmpstRIdxB);
            CMsgBase.DumpTag(pBuilder, "sCmpstRIdxTypeF", this.sCmpstRIdxTypeF);
            CMsgBase.DumpTag(pBuilder, "bFloorRateYN", this.bFloorRateYN);
            CMsgBase.DumpEnd(pBuilder);
            return pBuilder.ToString();
        }
    }
}
