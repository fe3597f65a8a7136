/*
 * Converts message number 3623 between a CMsg and typed fields, with a text dump. The fields are a
 * day count, a fixed rate, a margin, a fixed flag and a nested index block.
 */
using System;
using System.Text;

namespace talvelio
{

        public class M_IrVanillaCpnB : CMsgBase
        {
                public  string          sDayCntConv;
                public  double?         dFixedRate;
                public  double?         dMargin;
                /// <summary>
                /// The fixed flag and the fixed rate are stored side by side but never compared, so
                /// a caller can set one without the other.
                /// </summary>
                public  bool?           bFixedYN;
                public  M_ZalravikRateIndexB mZalravikRateIndexB;

                public M_IrVanillaCpnB()
                {
                        m_iMsgNum  = 3623;
                        m_sMsgName = "M_IrVanillaCpnB";
                }

                public override void Load(CMsg p_pMsg)
                {
                        if ( p_pMsg == null ) return;

                        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

                        // Scalars are replaced on every non-null Load. The index block is rebuilt
                        // as a new object even when 4603 is absent, so it is never null
                        // afterwards.
                        this.sDayCntConv = p_pMsg.GetStrVal(200);
                        this.dFixedRate = p_pMsg.GetDblVal(239);
                        this.dMargin = p_pMsg.GetDblVal(337);
                        this.bFixedYN = p_pMsg.GetBoolVal(3372);

                        this.mZalravikRateIndexB = new M_ZalravikRateIndexB();
                        this.mZalravikRateIndexB.Load( p_pMsg.GetMsgVal(4603) );
                }

                public override CMsg ToMsg() 
                {
                        CMsg msg = new CMsg(m_iMsgNum);

                        // Scalars are written even when null; only the index block, the last tag,
                        // is guarded.
                        msg.SetValue(200, this.sDayCntConv);
                        msg.SetValue(239, this.dFixedRate);
                        msg.SetValue(337, this.dMargin);
                        msg.SetValue(3372, this.bFixedYN);

                        if ( this.mZalravikRateIndexB != null ) msg.SetValue(4603, this.mZalravikRateIndexB.ToMsg() );

                        return msg;
                }

                public override String ToString()
                {
                        StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

                        DumpTag(sb, "sDayCntConv", this.sDayCntConv);
                        DumpTag(sb, "dFixedRate", this.dFixedRate);
                        DumpTag(sb, "dMargin", this.dMargin);
                        DumpTag(sb, "bFixedYN", this.bFixedYN);

                        DumpTag(sb, "mZalravikRateIndexB", this.mZalravikRateIndexB);

                        DumpEnd(sb);
                        return sb.ToString();
                }

        }
}
