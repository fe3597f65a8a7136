/*
 * Converts message number 3629 between a CMsg and typed fields, with a text dump. The fields are
 * nullable rates, flags, two text fields and one nested index block. Load and ToMsg handle the
 * same ten tags in ascending order.
 */
using System;
using System.Text;

namespace talvelio
{

        public class M_IrAvgVolatilityCpn : CMsgBase
        {
                /// <summary>
                /// Values are nullable so a field can carry no value; the cap and floor rates are
                /// stored apart from their YN flags, and this class never checks one against the
                /// other.
                /// </summary>
                public  bool?           bAbsYN;
                public  double?         dCapRate;
                public  string          sDayCntConv;
                public  double?         dFloorRate;
                public  double?         dGearing;
                public  double?         dMargin;
                public  string          sObsFreqB;
                public  bool?           bCapRateYN;
                public  M_CmpstRIdxB    mCmpstRIdxB;
                public  bool?           bFloorRateYN;

                public M_IrAvgVolatilityCpn()
                {
                        m_iMsgNum  = 3629;
                        m_sMsgName = "M_IrAvgVolatilityCpn";
                }

                public override void Load(CMsg p_pMsg)
                {
                        if ( p_pMsg == null ) return;

                        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

                        // Scalars are assigned straight from the getters, so each field gets
                        // whatever the getter returns for an absent tag, and nothing from an
                        // earlier Load survives a Load of a non-null message.
                        this.bAbsYN = p_pMsg.GetBoolVal(101);
                        this.dCapRate = p_pMsg.GetDblVal(166);
                        this.sDayCntConv = p_pMsg.GetStrVal(200);
                        this.dFloorRate = p_pMsg.GetDblVal(248);
                        this.dGearing = p_pMsg.GetDblVal(275);
                        this.dMargin = p_pMsg.GetDblVal(337);
                        this.sObsFreqB = p_pMsg.GetStrVal(2121);
                        this.bCapRateYN = p_pMsg.GetBoolVal(4575);

                        // The nested index block is the one field built as a new object, so it is
                        // non-null after Load even when tag 4578 is missing.
                        this.mCmpstRIdxB = new M_CmpstRIdxB();
                        this.mCmpstRIdxB.Load( p_pMsg.GetMsgVal(4578) );
                        this.bFloorRateYN = p_pMsg.GetBoolVal(4608);
                }

                public override CMsg ToMsg() 
                {
                        CMsg msg = new CMsg(m_iMsgNum);

                        // Scalars go to SetValue even when null, while the nested block below is
                        // guarded; what a null scalar becomes in the message is up to SetValue.
                        msg.SetValue(101, this.bAbsYN);
                        msg.SetValue(166, this.dCapRate);
                        msg.SetValue(200, this.sDayCntConv);
                        msg.SetValue(248, this.dFloorRate);
                        msg.SetValue(275, this.dGearing);
                        msg.SetValue(337, this.dMargin);
                        msg.SetValue(2121, this.sObsFreqB);
                        msg.SetValue(4575, this.bCapRateYN);

                        if ( this.mCmpstRIdxB != null ) msg.SetValue(4578, this.mCmpstRIdxB.ToMsg() );
                        msg.SetValue(4608, this.bFloorRateYN);

                        return msg;
                }

                public override String ToString()
                {
                        StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

                        DumpTag(sb, "bAbsYN", this.bAbsYN);
                        DumpTag(sb, "dCapRate", this.dCapRate);
                        DumpTag(sb, "sDayCntConv", this.sDayCntConv);
                        DumpTag(sb, "dFloorRate", this.dFloorRate);
                        DumpTag(sb, "dGearing", this.dGearing);
                        DumpTag(sb, "dMargin", this.dMargin);
                        DumpTag(sb, "sObsFreqB", this.sObsFreqB);
                        DumpTag(sb, "bCapRateYN", this.bCapRateYN);

                        DumpTag(sb, "mCmpstRIdxB", this.mCmpstRIdxB);
                        DumpTag(sb, "bFloorRateYN", this.bFloorRateYN);

                        DumpEnd(sb);
                        return sb.ToString();
                }

        }
}
