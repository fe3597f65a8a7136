/*
 * Converts message number 3636 between a CMsg and typed fields, with a text dump. The fields are
 * nullable rates, a day count string, two M_Range conditions and two composite index blocks. Load
 * reads the tags in ascending order and ToMsg writes them in that same order. The four nested
 * blocks are written only when non-null, and every scalar is passed through as is.
 */
using System;
using System.Text;

namespace talvelio
{

        public class M_IrDualAccrFixedCpn : CMsgBase
        {
                public  double?         dCapRate;
                public  string          sDayCntConv;
                public  double?         dFixedRate;
                public  double?         dFloorRate;
                public  double?         dGearing;
                public  double?         dMargin;
                /// <summary>
                /// The two ranges and the two index blocks are independent fields under separate
                /// tags; nothing in this class ties a range to an index or compares the rates with
                /// one another, such as cap against floor.
                /// </summary>
                public  M_Range         mRangeCond;
                public  M_Range         mRangeCond2;
                public  bool?           bCapRateYN;
                public  M_CmpstRIdxB    mCondCmpstRIdxB;
                public  M_CmpstRIdxB    mCondCmpstRIdxB2;
                public  bool?           bFloorRateYN;
                public  double?         dOutRate;

                public M_IrDualAccrFixedCpn()
                {
                        m_iMsgNum  = 3636;
                        m_sMsgName = "M_IrDualAccrFixedCpn";
                }

                public override void Load(CMsg p_pMsg)
                {
                        if ( p_pMsg == null ) return;

                        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

                        // Scalars are overwritten from their getters on each non-null Load, so
                        // absent tags do not keep earlier values.
                        this.dCapRate = p_pMsg.GetDblVal(166);
                        this.sDayCntConv = p_pMsg.GetStrVal(200);
                        this.dFixedRate = p_pMsg.GetDblVal(239);
                        this.dFloorRate = p_pMsg.GetDblVal(248);
                        this.dGearing = p_pMsg.GetDblVal(275);
                        this.dMargin = p_pMsg.GetDblVal(337);

                        // Both ranges are always rebuilt, 988 first and 4572 second, even if a tag
                        // is absent, so neither is null afterwards.
                        this.mRangeCond = new M_Range();
                        this.mRangeCond.Load( p_pMsg.GetMsgVal(988) );
                        this.mRangeCond2 = new M_Range();
                        this.mRangeCond2.Load( p_pMsg.GetMsgVal(4572) );
                        this.bCapRateYN = p_pMsg.GetBoolVal(4575);

                        // The condition index blocks follow the same rule under 4589 and 4590;
                        // swapping these tags here without doing the same in ToMsg would exchange
                        // the two blocks on a round trip.
                        this.mCondCmpstRIdxB = new M_CmpstRIdxB();
                        this.mCondCmpstRIdxB.Load( p_pMsg.GetMsgVal(4589) );
                        this.mCondCmpstRIdxB2 = new M_CmpstRIdxB();
                        this.mCondCmpstRIdxB2.Load( p_pMsg.GetMsgVal(4590) );
                        this.bFloorRateYN = p_pMsg.GetBoolVal(4608);
                        this.dOutRate = p_pMsg.GetDblVal(4739);
                }

                public override CMsg ToMsg() 
                {
                        CMsg msg = new CMsg(m_iMsgNum);

                        msg.SetValue(166, this.dCapRate);
                        msg.SetValue(200, this.sDayCntConv);
                        msg.SetValue(239, this.dFixedRate);
                        msg.SetValue(248, this.dFloorRate);
                        msg.SetValue(275, this.dGearing);
                        msg.SetValue(337, this.dMargin);

                        // Nested conditions are skipped when null, which after a Load happens only
                        // to fields cleared by hand; scalars such as bCapRateYN go to SetValue
                        // even when null.
                        if ( this.mRangeCond != null ) msg.SetValue(988, this.mRangeCond.ToMsg() );
                        if ( this.mRangeCond2 != null ) msg.SetValue(4572, this.mRangeCond2.ToMsg() );
                        msg.SetValue(4575, this.bCapRateYN);

                        if ( this.mCondCmpstRIdxB != null ) msg.SetValue(4589, this.mCondCmpstRIdxB.ToMsg() );
                        if ( this.mCondCmpstRIdxB2 != null ) msg.SetValue(4590, this.mCondCmpstRIdxB2.ToMsg() );
                        msg.SetValue(4608, this.bFloorRateYN);
                        msg.SetValue(4739, this.dOutRate);

                        return msg;
                }

                public override String ToString()
                {
                        StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

                        // The dump lists fields in ToMsg order and passes nested blocks to DumpTag
                        // just like the scalars.
                        DumpTag(sb, "dCapRate", this.dCapRate);
                        DumpTag(sb, "sDayCntConv", this.sDayCntConv);
                        DumpTag(sb, "dFixedRate", this.dFixedRate);
                        DumpTag(sb, "dFloorRate", this.dFloorRate);
                        DumpTag(sb, "dGearing", this.dGearing);
                        DumpTag(sb, "dMargin", this.dMargin);

                        DumpTag(sb, "mRangeCond", this.mRangeCond);
                        DumpTag(sb, "mRangeCond2", this.mRangeCond2);
                        DumpTag(sb, "bCapRateYN", this.bCapRateYN);

                        DumpTag(sb, "mCondCmpstRIdxB", this.mCondCmpstRIdxB);
                        DumpTag(sb, "mCondCmpstRIdxB2", this.mCondCmpstRIdxB2);
                        DumpTag(sb, "bFloorRateYN", this.bFloorRateYN);
                        DumpTag(sb, "dOutRate", this.dOutRate);

                        DumpEnd(sb);
                        return sb.ToString();
                }

        }
}
