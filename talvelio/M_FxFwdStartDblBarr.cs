/*
 * Converts one composite message to and from typed fields, and renders those fields as text for
 * logs. Load reads a CMsg into several single sub-objects and three repeated collections. ToMsg
 * builds a new CMsg from the current fields, and ToString walks the same fields in the same order.
 * A reload always replaces the single sub-objects with new instances. The collections change only
 * when the incoming message carries that array, so values from an earlier load can remain.
 */
namespace talvelio
{
    public class M_FxFwdStartDblBarr: CMsgBase
    {
        public M_OptFwdDblBarr					mOptFwdDblBarr;
        public M_MonBarr						mMonBarr;

        public M_SensitivityB					mSensitivityB;
        public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>		
            maUnderSpecB;
        public System.Collections.ObjectModel.ObservableCollection<M_UnderData>		
            maUnderData;
        public M_InstInfo						mInstInfo;
        public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>		
            maRisklessCrv;
        public M_RateCrvB						mDcntCrv;

        public M_OptSched						mOptSched;

        public M_FxFwdStartDblBarr() 
        {
            // Load checks the incoming message's number against this value, and ToMsg stamps it on
            // each message it builds, so both directions depend on it.
            m_iMsgNum =				3572;
            m_sMsgName =			"M_FxFwdStartDblBarr";
        }
        public override void Load(CMsg p_pMsg) 
        {
            // A null message changes nothing, so every field keeps what an earlier Load or a
            // caller put there.
            if(p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // The one local amsg is reused for all three arrays, and it is reassigned right before
            // each null test, so one lookup's result never reaches the next.
            System.Collections.ObjectModel.ObservableCollection<CMsg> amsg = null;

            // Each single sub-object gets a new instance before its Load call, even when the
            // message has no entry for that key, so its earlier contents never survive a reload.
            mOptFwdDblBarr =			new M_OptFwdDblBarr();
            mOptFwdDblBarr.Load(p_pMsg.GetMsgVal(Msg.uwFX_OPT_FWD_DBL_BARR));

            mMonBarr =			        new M_MonBarr();
            mMonBarr.Load(p_pMsg.GetMsgVal(Msg.uwMON_BARR));

            mSensitivityB =				new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(Msg.uwSENSITIVITY_B));

            amsg =						p_pMsg.GetMsgArr(Msg.uwUNDER_SPEC_B);
            if(amsg != null)
            {
                // If the array is absent, any earlier rows are left as they were.
                if(maUnderSpecB == null)
                    maUnderSpecB =		new System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>();
                // Clearing before the loop makes an incoming array replace the earlier rows rather
                // than add to them. An empty incoming array leaves an empty collection that is not
                // null.
                maUnderSpecB.Clear();
                foreach (CMsg mqtmp in amsg) 
                {
                    M_UnderSpecB mtmp = new M_UnderSpecB();
                    mtmp.Load(mqtmp);
                    maUnderSpecB.Add(mtmp);
                }
            }
            amsg =						p_pMsg.GetMsgArr(Msg.uwUNDER_DATA);
            if(amsg != null)
            {
                if(maUnderData == null)
                    maUnderData =		new System.Collections.ObjectModel.ObservableCollection<M_UnderData>();
                maUnderData.Clear();
                foreach (CMsg mqtmp in amsg) 
                {
                    M_UnderData mtmp = new M_UnderData();
                    mtmp.Load(mqtmp);
                    maUnderData.Add(mtmp);
                }
            }
            mInstInfo =					new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(Msg.uwINST_INFO));

            amsg =						p_pMsg.GetMsgArr(Msg.uwRISKLESS_CRV);
            if(amsg != null)
            {
                if(maRisklessCrv == null)
                    maRisklessCrv =		new System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();
                foreach (CMsg mqtmp in amsg) 
                {
                    M_RateCrvB mtmp = new M_RateCrvB();
                    mtmp.Load(mqtmp);
                    maRisklessCrv.Add(mtmp);
                }
            }
            mDcntCrv =					new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(Msg.uwDCNT_CRV));

            mOptSched =					new M_OptSched();
            mOptSched.Load(p_pMsg.GetMsgVal(Msg.uwOPT_SCHED));
        }
        public override CMsg ToMsg()
        {
            CMsg mq =					new CMsg(m_iMsgNum);

            // Null sub-objects are skipped, so a field that was never loaded or set is left out of
            // the output instead of being written as an empty entry.
            if(mOptFwdDblBarr != null)
                mq.SetValue(Msg.uwFX_OPT_FWD_DBL_BARR, mOptFwdDblBarr.ToMsg());

            if(mMonBarr != null)
                mq.SetValue(Msg.uwMON_BARR, mMonBarr.ToMsg());

            if(mSensitivityB != null)
                mq.SetValue(Msg.uwSENSITIVITY_B, mSensitivityB.ToMsg());

            // Each row is written by its own SetValue call under the same key, in collection
            // order, and an empty collection writes nothing for that key.
            if(maUnderSpecB != null)
                foreach (M_UnderSpecB m in maUnderSpecB) 
                    mq.SetValue(Msg.uwUNDER_SPEC_B, m.ToMsg());

            if(maUnderData != null)
                foreach (M_UnderData m in maUnderData) 
                    mq.SetValue(Msg.uwUNDER_DATA, m.ToMsg());

            if(mInstInfo != null)
                mq.SetValue(Msg.uwINST_INFO, mInstInfo.ToMsg());

            if(maRisklessCrv != null)
                foreach (M_RateCrvB m in maRisklessCrv) 
                    mq.SetValue(Msg.uwRISKLESS_CRV, m.ToMsg());

            if(mDcntCrv != null)
                mq.SetValue(Msg.uwDCNT_CRV, mDcntCrv.ToMsg());

            if(mOptSched != null)
                mq.SetValue(Msg.uwOPT_SCHED, mOptSched.ToMsg());

            return mq;
        }
        public override string ToString()
        {
            System.Text.StringBuilder sb =			DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mOptFwdDblBarr", mOptFwdDblBarr);
            DumpTag(sb, "mMonBarr", mMonBarr);

            DumpTag(sb, "mSensitivityB", mSensitivityB);

            // A null collection prints nothing, but an empty one still prints its brackets. With
            // two rows the output is "maUnderSpecB:[\n", then "row[0] " plus row 0's own text,
            // "row[1] " plus row 1's, then "]\n".
            if(maUnderSpecB != null)
            {
                sb.Append("maUnderSpecB:[\n");
                for(int i = 0; i < maUnderSpecB.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
                sb.Append("]\n");
            }
            if(maUnderData != null)
            {
                sb.Append("maUnderData:[\n");
                for(int i = 0; i < maUnderData.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maUnderData[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mInstInfo", mInstInfo);

            if(maRisklessCrv != null)
            {
                sb.Append("maRisklessCrv:[\n");
                for(int i = 0; i < maRisklessCrv.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mDcntCrv", mDcntCrv);

            DumpTag(sb, "mOptSched", mOptSched);

            DumpEnd(sb);

            return sb.ToString();
		}
    }
}
