using System;
using System.Text;
using talvelio;


namespace talvelio
{
    /// <summary> 연속형 중 최대 </summary> 
    public class M_IrHighestCpn : CMsgBase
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

        /// <summary> (4575) [Cap캡있음여부YN] Does Cap-Rate Exist?  </summary>
        public bool? bCapRateYN = null;

        /// <summary> (4580) M승근범위지표D)     <see cref="M_CmpstRIdxD"/> </summary>
        public M_CmpstRIdxD mCmpstRIdxD;

        /// <summary> (4608) [Floor있음여부YN] Does Floor Rate Exist?  </summary>
        public bool? bFloorRateYN = null;

        /// <summary> 생성자 </summary> 
        public M_IrHighestCpn()
        {
            // This number is checked on Load and stamped by ToMsg, so it must stay unique among
            // message classes.
            m_iMsgNum = 3626;
            m_sMsgName = "M_IrHighestCpn";
        }

        /// <summary> CMsgBase to M_IrHighestCpn message class 복사
        /// <para> p_pMsg: 복사할 message CMsgBase 일반화 message, CMsgBase의 실제 객체는 M_IrHighestCpn message.GetType()으로 얻을 수 있다. </para> 
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            // A null message is ignored and the fields keep their previous values.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            dCapRate = p_pMsg.GetDblVal(166);
            sDayCntConv = p_pMsg.GetStrVal(200);
            dFloorRate = p_pMsg.GetDblVal(248);
            dGearing = p_pMsg.GetDblVal(275);
            dMargin = p_pMsg.GetDblVal(337);
            bCapRateYN = p_pMsg.GetBoolVal(4575);

            // The index object is always replaced on Load, so it is non-null afterwards even if
            // tag 4580 is absent.
            mCmpstRIdxD = new M_CmpstRIdxD();
            mCmpstRIdxD.Load(p_pMsg.GetMsgVal(4580));
            bFloorRateYN = p_pMsg.GetBoolVal(4608);

        }

        /// <summary> M_IrHighestCpn message class 의 message로 변환 </summary>
        public override CMsg ToMsg()
        {
            CMsg p_pMsg = new CMsg(m_iMsgNum);
            p_pMsg.SetValue(166, dCapRate);
            p_pMsg.SetValue(200, sDayCntConv);
            p_pMsg.SetValue(248, dFloorRate);
            p_pMsg.SetValue(275, dGearing);
            p_pMsg.SetValue(337, dMargin);
            p_pMsg.SetValue(4575, bCapRateYN);
            // Without a loaded or assigned index object, tag 4580 is left out of the outgoing
            // message.
            if (mCmpstRIdxD != null) p_pMsg.SetValue(4580, mCmpstRIdxD.ToMsg());
            p_pMsg.SetValue(4608, bFloorRateYN);

            return p_pMsg;
        }

        /// <summary> M_IrHighestCpn message class 정보를 예쁘게 추출</summary>
        public override String ToString()
        {
            StringBuilder p_sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(p_sb, "dCapRate", dCapRate);
            DumpTag(p_sb, "sDayCntConv", sDayCntConv);
            DumpTag(p_sb, "dFloorRate", dFloorRate);
            DumpTag(p_sb, "dGearing", dGearing);
            DumpTag(p_sb, "dMargin", dMargin);
            DumpTag(p_sb, "bCapRateYN", bCapRateYN);
            DumpTag(p_sb, "mCmpstRIdxD", mCmpstRIdxD);
            DumpTag(p_sb, "bFloorRateYN", bFloorRateYN);

            DumpEnd(p_sb);
            return p_sb.ToString();
        }

    }//public class M_IrHighestCpn : CMsgBase


}//namespace talvelio
