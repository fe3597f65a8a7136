/*
 * Maps one message numbered 3561 to typed fields and back. Load checks the incoming message's
 * number, gives each of the five single keys to a new sub-object's own Load, and rebuilds the
 * three lists from their array keys. ToMsg writes the same keys in the same ascending order into a
 * new CMsg, and ToString renders the fields through the base class dump helpers. The three methods
 * share only the public fields and the message number set in the constructor.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using talvelio;


namespace talvelio
{
    /// <summary> 단기Re-Bounchable </summary> 
    public class M_EqRbw : CMsgBase
    {

        /// <summary> (4504) 옵션발생원     <see cref="M_OptRbw"/> </summary>
        public M_OptRbw mOptRbw;

        /// <summary> (4532) Sensitivity     <see cref="M_SensitivityB"/> </summary>
        public M_SensitivityB mSensitivityB;

        /// <summary> (4533) 기초상품입력자료 배열형   <see cref="M_UnderSpecB"/> </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;

        /// <summary> (4534) 기초상품관측자료 배열형   <see cref="M_UnderData"/> </summary>
        public ObservableCollection<M_UnderData> maUnderData;

        /// <summary> (4535) 상품정보     <see cref="M_InstInfo"/> </summary>
        public M_InstInfo mInstInfo;

        /// <summary> (4536) RisklessCrv 배열형   <see cref="M_RateCrvB"/> </summary>
        public ObservableCollection<M_RateCrvB> maRisklessCrv;

        /// <summary> (4537) DcntCrv     <see cref="M_RateCrvB"/> </summary>
        public M_RateCrvB mDcntCrv;

        /// <summary> (4566) [Array of [M_OptSched] Callability Schedule] Callability Schedule     <see cref="M_OptSched"/> </summary>
        public M_OptSched mOptSched;

        /// <summary> 생성자 </summary> 
        public M_EqRbw()
        {
            // Load passes this number to CheckMsgNum against the incoming message's own number,
            // and ToMsg stamps it on every CMsg it builds.
            m_iMsgNum = 3561;
            m_sMsgName = "M_EqRbw";
        }

        /// <summary> CMsgBase to M_EqRbw message class 복사
        /// <para> p_pMsg: 복사할 message CMsgBase 일반화 message, CMsgBase의 실제 객체는 M_EqRbw message.GetType()으로 얻을 수 있다. </para> 
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before anything is touched, so every field keeps the value it
            // held before the call.
            if (p_pMsg == null) return;
            // Compares 3561 with the number the incoming message reports for itself, before any
            // key is read.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            ObservableCollection<CMsg> p_pmArr = null;
            // Each single sub-object is replaced by a new instance on every Load, even when key
            // 4504 is absent, so references taken after an earlier Load no longer point at the
            // live field.
            mOptRbw = new M_OptRbw();
            mOptRbw.Load(p_pMsg.GetMsgVal(4504));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            // A list is rebuilt only when the key yields an array; if GetMsgArr(4533) returns
            // null, the old maUnderSpecB and its items stay as they were.
            p_pmArr = p_pMsg.GetMsgArr(4533);
            if (p_pmArr != null)
            {
                if (maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                // Clearing the reused collection stops items from an earlier Load from piling up;
                // observers of the ObservableCollection see a reset here, then one add per item in
                // message order.
                maUnderSpecB.Clear();
                foreach (CMsg p_pSubMsg in p_pmArr)
                {
                    M_UnderSpecB obj = new M_UnderSpecB();
                    obj.Load(p_pSubMsg);
                    maUnderSpecB.Add(obj);
                }
            }

            p_pmArr = p_pMsg.GetMsgArr(4534);
            if (p_pmArr != null)
            {
                if (maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
                maUnderData.Clear();
                foreach (CMsg p_pSubMsg in p_pmArr)
                {
                    M_UnderData obj = new M_UnderData();
                    obj.Load(p_pSubMsg);
                    maUnderData.Add(obj);
                }
            }

            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            p_pmArr = p_pMsg.GetMsgArr(4536);
            if (p_pmArr != null)
            {
                if (maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();
                foreach (CMsg p_pSubMsg in p_pmArr)
                {
                    M_RateCrvB obj = new M_RateCrvB();
                    obj.Load(p_pSubMsg);
                    maRisklessCrv.Add(obj);
                }
            }

            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            mOptSched = new M_OptSched();
            mOptSched.Load(p_pMsg.GetMsgVal(4566));

        }

        /// <summary> M_EqRbw message class 의 message로 변환 </summary>
        public override CMsg ToMsg()
        {
            CMsg p_pMsg = new CMsg(m_iMsgNum);
            // A null field writes nothing under its key; after Load this cannot happen for the
            // single sub-objects, since Load always assigns them.
            if (mOptRbw != null) p_pMsg.SetValue(4504, mOptRbw.ToMsg());
            if (mSensitivityB != null) p_pMsg.SetValue(4532, mSensitivityB.ToMsg());
            // Each element is written by a separate SetValue under the same key 4533, the form
            // Load reads back through GetMsgArr; two items give two SetValue(4533, ...) calls in
            // list order, and an empty list writes nothing, exactly like a null list.
            if (maUnderSpecB != null) foreach (M_UnderSpecB obj in maUnderSpecB)
                {
                    p_pMsg.SetValue(4533, obj.ToMsg());
                }
            if (maUnderData != null) foreach (M_UnderData obj in maUnderData)
                {
                    p_pMsg.SetValue(4534, obj.ToMsg());
                }
            if (mInstInfo != null) p_pMsg.SetValue(4535, mInstInfo.ToMsg());
            if (maRisklessCrv != null) foreach (M_RateCrvB obj in maRisklessCrv)
                {
                    p_pMsg.SetValue(4536, obj.ToMsg());
                }
            if (mDcntCrv != null) p_pMsg.SetValue(4537, mDcntCrv.ToMsg());
            if (mOptSched != null) p_pMsg.SetValue(4566, mOptSched.ToMsg());

            return p_pMsg;
        }

        /// <summary> M_EqRbw message class 정보를 예쁘게 추출</summary>
        public override String ToString()
        {
            StringBuilder p_sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(p_sb, "mOptRbw", mOptRbw);
            DumpTag(p_sb, "mSensitivityB", mSensitivityB);
            // A null list is left out of the dump entirely, while an empty list still prints its
            // header and closing bracket.
            if (maUnderSpecB != null)
            {
                p_sb.Append("maUnderSpecB:[\n");
                for (int i = 0; i < maUnderSpecB.Count; i++)
                {
                    // Each row is prefixed with its zero-based index, so the second item appears
                    // as "row[1] " followed by that item's own full dump.
                    p_sb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
                }
                p_sb.Append("]\n");
            }
            if (maUnderData != null)
            {
                p_sb.Append("maUnderData:[\n");
                for (int i = 0; i < maUnderData.Count; i++)
                {
                    p_sb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
                }
                p_sb.Append("]\n");
            }
            DumpTag(p_sb, "mInstInfo", mInstInfo);
            if (maRisklessCrv != null)
            {
                p_sb.Append("maRisklessCrv:[\n");
                for (int i = 0; i < maRisklessCrv.Count; i++)
                {
                    p_sb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
                }
                p_sb.Append("]\n");
            }
            DumpTag(p_sb, "mDcntCrv", mDcntCrv);
            DumpTag(p_sb, "mOptSched", mOptSched);

            DumpEnd(p_sb);
            return p_sb.ToString();
        }

    }//public class M_EqRbw : CMsgBase


}//namespace talvelio
