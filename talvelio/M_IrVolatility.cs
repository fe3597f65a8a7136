using System;
using System.Text;
using System.Collections.ObjectModel;
using talvelio;


namespace talvelio
{
    /// <summary> 동일우량등급 3M Libor 변동금리부채권 </summary> 
    public class M_IrVolatility : CMsgBase
    {

        /// <summary> (200) [기수익률기준일수/계산법] Day Count Convention  </summary>
        public string sDayCntConv;

        /// <summary> (239) [Cpn쿠폰] Fixed Rate  </summary>
        public double? dFixedRate = null;

        /// <summary> (772) [수지구분] Pay/Receive Leg Sector  </summary>
        public string sPayRcvSect;

        /// <summary> (4607) [이자구간개수] # of Coupon Periods  </summary>
        public int? iFixedPeriodNo = null;

        /// <summary> (4631) 쿠폰지급일정 배열형   <see cref="M_IrCpnSchedule"/> </summary>
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;

        /// <summary> (4705) 변동쿠폰공통     <see cref="M_IrVolatilityCpn"/> </summary>
        public M_IrVolatilityCpn mIrVolatilityCpn;

        /// <summary> (4706) 동적차입월별데이터 배열형   <see cref="M_IrVolatilityMon"/> </summary>
        public ObservableCollection<M_IrVolatilityMon> maIrVolatilityMon;

        /// <summary> (4709) 지급시점 Payment Time Point Convention  </summary>
        public string sPayTmPtC;

        /// <summary> 생성자 </summary> 
        public M_IrVolatility()
        {
            // The message number is checked against the incoming message's own number in Load and
            // stamped on every message built by ToMsg, so it must stay unique to this class.
            m_iMsgNum = 3664;
            m_sMsgName = "M_IrVolatility";
        }

        /// <summary> CMsgBase to M_IrVolatility message class 복사
        /// <para> p_pMsg: 복사할 message CMsgBase 일반화 message, CMsgBase의 실제 객체는 M_IrVolatility message.GetType()으로 얻을 수 있다. </para> 
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was, so Load on null is a no-op rather than
            // a reset.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            ObservableCollection<CMsg> p_pmArr = null;
            sDayCntConv = p_pMsg.GetStrVal(200);
            dFixedRate = p_pMsg.GetDblVal(239);
            sPayRcvSect = p_pMsg.GetStrVal(772);
            iFixedPeriodNo = p_pMsg.GetIntVal(4607);

            // All repeated 4631 entries come back as one array; each element is loaded into a
            // fresh M_IrCpnSchedule in wire order.
            p_pmArr = p_pMsg.GetMsgArr(4631);
            if (p_pmArr != null)
            {
                if (maIrCpnSchedule == null) maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                maIrCpnSchedule.Clear();
                foreach (CMsg p_pSubMsg in p_pmArr)
                {
                    M_IrCpnSchedule obj = new M_IrCpnSchedule();
                    obj.Load(p_pSubMsg);
                    maIrCpnSchedule.Add(obj);
                }
            }

            // The nested object is always replaced with a new instance, even when tag 4705 is
            // absent, so after Load it is never null.
            mIrVolatilityCpn = new M_IrVolatilityCpn();
            mIrVolatilityCpn.Load(p_pMsg.GetMsgVal(4705));

            p_pmArr = p_pMsg.GetMsgArr(4706);
            if (p_pmArr != null)
            {
                if (maIrVolatilityMon == null) maIrVolatilityMon = new ObservableCollection<M_IrVolatilityMon>();
                maIrVolatilityMon.Clear();
                foreach (CMsg p_pSubMsg in p_pmArr)
                {
                    M_IrVolatilityMon obj = new M_IrVolatilityMon();
                    obj.Load(p_pSubMsg);
                    maIrVolatilityMon.Add(obj);
                }
            }

            sPayTmPtC = p_pMsg.GetStrVal(4709);

        }

        /// <summary> M_IrVolatility message class 의 message로 변환 </summary>
        public override CMsg ToMsg()
        {
            CMsg p_pMsg = new CMsg(m_iMsgNum);
            p_pMsg.SetValue(200, sDayCntConv);
            p_pMsg.SetValue(239, dFixedRate);
            p_pMsg.SetValue(772, sPayRcvSect);
            p_pMsg.SetValue(4607, iFixedPeriodNo);
            // Each row is written under the same tag 4631, so the list is carried as repeated
            // values of one tag and read back by GetMsgArr.
            if (maIrCpnSchedule != null) foreach (M_IrCpnSchedule obj in maIrCpnSchedule)
                {
                    p_pMsg.SetValue(4631, obj.ToMsg());
                }
            // Sub-messages are emitted only when set, so an object built by hand without this part
            // produces a message without tag 4705.
            if (mIrVolatilityCpn != null) p_pMsg.SetValue(4705, mIrVolatilityCpn.ToMsg());
            if (maIrVolatilityMon != null) foreach (M_IrVolatilityMon obj in maIrVolatilityMon)
                {
                    p_pMsg.SetValue(4706, obj.ToMsg());
                }
            p_pMsg.SetValue(4709, sPayTmPtC);

            return p_pMsg;
        }

        /// <summary> M_IrVolatility message class 정보를 예쁘게 추출</summary>
        public override String ToString()
        {
            StringBuilder p_sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(p_sb, "sDayCntConv", sDayCntConv);
            DumpTag(p_sb, "dFixedRate", dFixedRate);
            DumpTag(p_sb, "sPayRcvSect", sPayRcvSect);
            DumpTag(p_sb, "iFixedPeriodNo", iFixedPeriodNo);
            // A null list prints nothing, while an empty list still prints the bracketed header,
            // which tells the two cases apart in a dump.
            if (maIrCpnSchedule != null)
            {
                p_sb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < maIrCpnSchedule.Count; i++)
                {
                    p_sb.Append(String.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
                }
                p_sb.Append("]\n");
            }
            DumpTag(p_sb, "mIrVolatilityCpn", mIrVolatilityCpn);
            if (maIrVolatilityMon != null)
            {
                p_sb.Append("maIrVolatilityMon:[\n");
                for (int i = 0; i < maIrVolatilityMon.Count; i++)
                {
                    p_sb.Append(String.Format("row[{0}] ", i) + maIrVolatilityMon[i].ToString());
                }
                p_sb.Append("]\n");
            }
            DumpTag(p_sb, "sPayTmPtC", sPayTmPtC);

            DumpEnd(p_sb);
            return p_sb.ToString();
        }

    }//public class M_IrVolatility : CMsgBase


}//namespace talvelio
