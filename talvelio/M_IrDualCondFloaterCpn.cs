using System;
using System.Text;
using talvelio;


namespace talvelio
{
    /// <summary> 연속형 이중특수조건이자율 </summary> 
    public class M_IrDualCondFloaterCpn : CMsgBase
    {

        /// <summary> (166) [Cap캡] Cap Rate  </summary>
        public double? dCapRate = null;

        /// <summary> (200) [기수익률기준일수/계산법] Day Count Convention  </summary>
        public string sDayCntConv;

        /// <summary> (248) [Floor플로어] Floor Rate  </summary>
        public double? dFloorRate = null;

        /// <summary> (275) [Gearing기어링계수] Gearing Rate  </summary>
        public double? dGearing = null;

        /// <summary> (337) MarginPostive/NegativeOrZero  </summary>
        public double? dMargin = null;

        /// <summary> (988) 구간조건1 Range-Condition: 1 </summary>
        public M_Range mRangeCond;

        /// <summary> (4572) 구간조건2 Range-Condition: 2 </summary>
        public M_Range mRangeCond2;

        /// <summary> (4575) [Cap캡있음여부YN] Does Cap-Rate Exist?  </summary>
        public bool? bCapRateYN = null;

        /// <summary> (4579) 누승근범위지표조건C     <see cref="M_CmpstRIdxC"/> </summary>
        public M_CmpstRIdxC mCmpstRIdxC;

        /// <summary> (4589) 누승근범위지표조건B 조건판단 누승근범위지표     <see cref="M_CmpstRIdxB"/> </summary>
        public M_CmpstRIdxB mCondCmpstRIdxB;

        /// <summary> (4590) 누승근범위지표조건B2 조건판단 누승근범위지표2     <see cref="M_CmpstRIdxB"/> </summary>
        public M_CmpstRIdxB mCondCmpstRIdxB2;

        /// <summary> (4608) [Floor있음여부YN] Does Floor Rate Exist?  </summary>
        public bool? bFloorRateYN = null;

        /// <summary> (4736) 누승근범위지표조건C2 누승근범위지표조건C2     <see cref="M_CmpstRIdxC"/> </summary>
        public M_CmpstRIdxC mCmpstRIdxC2;

        /// <summary> 생성자 </summary> 
        public M_IrDualCondFloaterCpn()
        {
            // This number is what CheckMsgNum compares against, so it identifies this coupon type
            // on the wire.
            m_iMsgNum = 3631;
            m_sMsgName = "M_IrDualCondFloaterCpn";
        }

        /// <summary> CMsgBase to M_IrDualCondFloaterCpn message class 복사
        /// <para> p_pMsg: 복사할 message CMsgBase 일반화 message, CMsgBase의 실제 객체는 M_IrDualCondFloaterCpn message.GetType()으로 얻을 수 있다. </para> 
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            // Null input leaves all fields, including nested objects, untouched.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());



            dCapRate = p_pMsg.GetDblVal(166);
            sDayCntConv = p_pMsg.GetStrVal(200);
            dFloorRate = p_pMsg.GetDblVal(248);
            dGearing = p_pMsg.GetDblVal(275);
            dMargin = p_pMsg.GetDblVal(337);

            // Each nested condition is recreated on every Load, so after a successful Load none of
            // the sub-objects is null even if its tag was missing.
            mRangeCond = new M_Range();
            mRangeCond.Load(p_pMsg.GetMsgVal(988));

            // The second range condition uses its own tag 4572 and must not share an instance with
            // the first.
            mRangeCond2 = new M_Range();
            mRangeCond2.Load(p_pMsg.GetMsgVal(4572));

            bCapRateYN = p_pMsg.GetBoolVal(4575);

            mCmpstRIdxC = new M_CmpstRIdxC();
            mCmpstRIdxC.Load(p_pMsg.GetMsgVal(4579));

            // Both B conditions are the same type under different tags; swapping the tags would
            // silently exchange them.
            mCondCmpstRIdxB = new M_CmpstRIdxB();
            mCondCmpstRIdxB.Load(p_pMsg.GetMsgVal(4589));

            mCondCmpstRIdxB2 = new M_CmpstRIdxB();
            mCondCmpstRIdxB2.Load(p_pMsg.GetMsgVal(4590));

            bFloorRateYN = p_pMsg.GetBoolVal(4608);

            mCmpstRIdxC2 = new M_CmpstRIdxC();
            mCmpstRIdxC2.Load(p_pMsg.GetMsgVal(4736));

        }

        /// <summary> M_IrDualCondFloaterCpn message class 의 message로 변환 </summary>
        public override CMsg ToMsg()
        {
            CMsg p_pMsg = new CMsg(m_iMsgNum);
            p_pMsg.SetValue(166, dCapRate);
            p_pMsg.SetValue(200, sDayCntConv);
            p_pMsg.SetValue(248, dFloorRate);
            p_pMsg.SetValue(275, dGearing);
            p_pMsg.SetValue(337, dMargin);
            // Sub-messages are written only when non-null, so a freshly constructed object sends
            // none of them until Load or assignment.
            if (mRangeCond != null) p_pMsg.SetValue(988, mRangeCond.ToMsg());
            if (mRangeCond2 != null) p_pMsg.SetValue(4572, mRangeCond2.ToMsg());
            p_pMsg.SetValue(4575, bCapRateYN);
            if (mCmpstRIdxC != null) p_pMsg.SetValue(4579, mCmpstRIdxC.ToMsg());
            if (mCondCmpstRIdxB != null) p_pMsg.SetValue(4589, mCondCmpstRIdxB.ToMsg());
            if (mCondCmpstRIdxB2 != null) p_pMsg.SetValue(4590, mCondCmpstRIdxB2.ToMsg());
            p_pMsg.SetValue(4608, bFloorRateYN);
            if (mCmpstRIdxC2 != null) p_pMsg.SetValue(4736, mCmpstRIdxC2.ToMsg());

            return p_pMsg;
        }

        /// <summary> M_IrDualCondFloaterCpn message class 정보를 예쁘게 추출</summary>
        public override String ToString()
        {
            // Nested objects are handed to DumpTag whole, so their text comes from their own
            // ToString.
            StringBuilder p_sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(p_sb, "dCapRate", dCapRate);
            DumpTag(p_sb, "sDayCntConv", sDayCntConv);
            DumpTag(p_sb, "dFloorRate", dFloorRate);
            DumpTag(p_sb, "dGearing", dGearing);
            DumpTag(p_sb, "dMargin", dMargin);
            DumpTag(p_sb, "mRangeCond", mRangeCond);
            DumpTag(p_sb, "mRangeCond2", mRangeCond2);
            DumpTag(p_sb, "bCapRateYN", bCapRateYN);
            DumpTag(p_sb, "mCmpstRIdxC", mCmpstRIdxC);
            DumpTag(p_sb, "mCondCmpstRIdxB", mCondCmpstRIdxB);
            DumpTag(p_sb, "mCondCmpstRIdxB2", mCondCmpstRIdxB2);
            DumpTag(p_sb, "bFloorRateYN", bFloorRateYN);
            DumpTag(p_sb, "mCmpstRIdxC2", mCmpstRIdxC2);

            DumpEnd(p_sb);
            return p_sb.ToString();
        }

    }//public class M_IrDualCondFloaterCpn : CMsgBase


}//namespace talvelio
