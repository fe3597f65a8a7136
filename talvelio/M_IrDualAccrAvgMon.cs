using System;
using System.Text;
using talvelio;


namespace talvelio
{
    /// <summary> 이자계산관측월별데이터 </summary> 
    public class M_IrDualAccrAvgMon : CMsgBase
    {

        /// <summary> (383) [기간번호] Period Number  </summary>
        public int? iPeriodNo = null;

        /// <summary> (805) [쿠폰문턱충족일수P] #Days in Spec'ed Cpn Period (P)  </summary>
        public int? iMonDPst = null;

        /// <summary> (806) [T:전체달력일수] #Calendar Days(CDay) in Period(T)  </summary>
        public int? iMonDTotal = null;

        /// <summary> (807) [C:상태안좋은쿠폰Cap일수] # Days Spec Cond for Cpn-Cap (C)  </summary>
        public int? iMonDCndIn = null;

        /// <summary> (4344) Coupon Rate  </summary>
        public double? dCouponRate = null;

        /// <summary> (4574) 쿠폰평균값  </summary>
        public double? dAvgValue = null;

        /// <summary> (4582) [누승근범위지표고정여부YN] Is Compnd Root Index in Rng Fixing?  </summary>
        public bool? bCmpstRIdxFixingYN = null;

        /// <summary> (4593) [구간이자고정여부YN] 쿠폰고정여부YN 구간이자고정여부YN  </summary>
        public bool? bCouponFixingYN = null;

        /// <summary> (4604) [누승근고정값]     Fixed Value of Compound Root Index  </summary>
        public double? dFixedCmpstRIdx = null;

        /// <summary> (4738) [누승근고정값2] Fixed Value of Compound Root Index: 2 </summary>
        public double? dFixedCmpstRIdx2 = null;

        /// <summary> (5308) 쿠폰평균값2 </summary>
        public double? dAvgValue2 = null;

        /// <summary> 생성자 </summary> 
        public M_IrDualAccrAvgMon()
        {
            // The message number ties this class to incoming messages in Load and to outgoing ones
            // in ToMsg, so it must not collide with another class.
            m_iMsgNum = 3656;
            m_sMsgName = "M_IrDualAccrAvgMon";
        }

        /// <summary> CMsgBase to M_IrDualAccrAvgMon message class 복사
        /// <para> p_pMsg: 복사할 message CMsgBase 일반화 message, CMsgBase의 실제 객체는 M_IrDualAccrAvgMon message.GetType()으로 얻을 수 있다. </para> 
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns early and keeps whatever values the fields held before.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            // Every field here is a scalar read by tag, and all are nullable so a missing tag
            // stays distinguishable from zero or false.
            iPeriodNo = p_pMsg.GetIntVal(383);
            iMonDPst = p_pMsg.GetIntVal(805);
            iMonDTotal = p_pMsg.GetIntVal(806);
            iMonDCndIn = p_pMsg.GetIntVal(807);
            dCouponRate = p_pMsg.GetDblVal(4344);
            dAvgValue = p_pMsg.GetDblVal(4574);
            bCmpstRIdxFixingYN = p_pMsg.GetBoolVal(4582);
            bCouponFixingYN = p_pMsg.GetBoolVal(4593);
            dFixedCmpstRIdx = p_pMsg.GetDblVal(4604);
            dFixedCmpstRIdx2 = p_pMsg.GetDblVal(4738);
            dAvgValue2 = p_pMsg.GetDblVal(5308);

        }

        /// <summary> M_IrDualAccrAvgMon message class 의 message로 변환 </summary>
        public override CMsg ToMsg()
        {
            // Nullable fields are passed straight to SetValue, so how a null value is written is
            // decided by CMsg, not here.
            CMsg p_pMsg = new CMsg(m_iMsgNum);
            p_pMsg.SetValue(383, iPeriodNo);
            p_pMsg.SetValue(805, iMonDPst);
            p_pMsg.SetValue(806, iMonDTotal);
            p_pMsg.SetValue(807, iMonDCndIn);
            p_pMsg.SetValue(4344, dCouponRate);
            p_pMsg.SetValue(4574, dAvgValue);
            p_pMsg.SetValue(4582, bCmpstRIdxFixingYN);
            p_pMsg.SetValue(4593, bCouponFixingYN);
            p_pMsg.SetValue(4604, dFixedCmpstRIdx);
            p_pMsg.SetValue(4738, dFixedCmpstRIdx2);
            p_pMsg.SetValue(5308, dAvgValue2);

            return p_pMsg;
        }

        /// <summary> M_IrDualAccrAvgMon message class 정보를 예쁘게 추출</summary>
        public override String ToString()
        {
            // The dump order matches the field order of Load and ToMsg; keep the three in step
            // when adding a tag.
            StringBuilder p_sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(p_sb, "iPeriodNo", iPeriodNo);
            DumpTag(p_sb, "iMonDPst", iMonDPst);
            DumpTag(p_sb, "iMonDTotal", iMonDTotal);
            DumpTag(p_sb, "iMonDCndIn", iMonDCndIn);
            DumpTag(p_sb, "dCouponRate", dCouponRate);
            DumpTag(p_sb, "dAvgValue", dAvgValue);
            DumpTag(p_sb, "bCmpstRIdxFixingYN", bCmpstRIdxFixingYN);
            DumpTag(p_sb, "bCouponFixingYN", bCouponFixingYN);
            DumpTag(p_sb, "dFixedCmpstRIdx", dFixedCmpstRIdx);
            DumpTag(p_sb, "dFixedCmpstRIdx2", dFixedCmpstRIdx2);
            DumpTag(p_sb, "dAvgValue2", dAvgValue2);

            DumpEnd(p_sb);
            return p_sb.ToString();
        }

    }//public class M_IrDualAccrAvgMon : CMsgBase


}//namespace talvelio
