/*
 * Holds six message classes, each tied to one message number, that map a CMsg to typed fields and
 * back. Load copies the message into fields, ToMsg rebuilds a message under the same number, and
 * ToString produces a readable dump in the same field order. Two classes carry only nullable
 * doubles, and one carries a string, a repeated payoff array and one sub-object. The other three
 * are composite messages: head sub-objects followed by shared sensitivity, underlying, instrument
 * and curve parts and a closing schedule or payoff part. In every class a reload replaces single
 * sub-objects outright, while a repeated field changes only when the incoming message carries it.
 */
namespace talvelio
{
    /// <summary>
    /// Holds two nullable doubles and exchanges them with a message numbered 3564.
    /// </summary>
    public class M_MonTgt: CMsgBase
    {
        /// <summary>
        /// Both fields start as null, so a new instance that is never loaded sends nulls from
        /// ToMsg.
        /// </summary>
        public double?							dTgtAccrValue =							null;
        public double?							dFixedCpn =								null;

        public M_MonTgt() 
        {
            m_iMsgNum =					3564;
            m_sMsgName =				"M_MonTgt";
        }
        public override void Load(CMsg p_pMsg) 
        {
            // A null message returns before the number check and leaves both values as they were.
            if(p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // On every non-null Load both values are overwritten from the message, so unlike the
            // arrays in the composite classes nothing from an earlier load survives here.
            dTgtAccrValue =				p_pMsg.GetDblVal(Msg.uwTGT_ACCR_VALUE);
            dFixedCpn =					p_pMsg.GetDblVal(Msg.uwFIXED_CPN);

        }
        public override CMsg ToMsg()
        {
            CMsg mq =					new CMsg(m_iMsgNum);

            // The doubles go to SetValue without a null check, unlike the sub-message fields of
            // the composite classes, so an unset value is passed on as null.
            mq.SetValue(Msg.uwTGT_ACCR_VALUE, dTgtAccrValue);
            mq.SetValue(Msg.uwFIXED_CPN, dFixedCpn);

            return mq;
        }
        public override string ToString()
        {
            System.Text.StringBuilder sb =			DumpBegin(m_iMsgNum, m_sMsgName);

            // DumpTag gets the nullable values directly, so a null value reaches the dump helper
            // unchanged.
            DumpTag(sb, "dTgtAccrValue", dTgtAccrValue);
            DumpTag(sb, "dFixedCpn", dFixedCpn);

            DumpEnd(sb);

            return sb.ToString();
		}
    }
    /// <summary>
    /// Has the same shape as the class above: two nullable doubles under message number 3563.
    /// </summary>
    public class M_FxGear:				CMsgBase
    {
        public double?							dLowGearing =							null;
        public double?							dUpGearing =							null;

        public M_FxGear() 
        {
            m_iMsgNum =					3563;
            m_sMsgName =				"M_FxGear";
        }
        public override void Load(CMsg p_pMsg) 
        {
            // Returning early on null keeps any values from an earlier Load or assignment.
            if(p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each value is read by its own key. Swapping the two keys would swap the values
            // silently, because both fields have the same type.
            dLowGearing =				p_pMsg.GetDblVal(Msg.uwLOW_GEARING);
            dUpGearing =				p_pMsg.GetDblVal(Msg.uwUP_GEARING);

        }
        public override CMsg ToMsg()
        {
            CMsg mq =					new CMsg(m_iMsgNum);

            // The write order matches the read order in Load, and an unset value is sent as null
            // because nothing checks it first.
            mq.SetValue(Msg.uwLOW_GEARING, dLowGearing);
            mq.SetValue(Msg.uwUP_GEARING, dUpGearing);

            return mq;
        }
        public override string ToString()
        {
            System.Text.StringBuilder sb =			DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "dLowGearing", dLowGearing);
            DumpTag(sb, "dUpGearing", dUpGearing);

            DumpEnd(sb);

            return sb.ToString();
		}
    }
    /// <summary>
    /// Mirrors the forward-start composite class in layout. Its only difference is the head
    /// sub-object, read and written under the touch option key, with message number 3554.
    /// </summary>
    public class M_EqTouch: CMsgBase
    {
        public M_OptTouch						mOptTouch;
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

        public M_EqTouch() 
        {
            m_iMsgNum =					3554;
            m_sMsgName =				"M_EqTouch";
        }
        public override void Load(CMsg p_pMsg) 
        {
            // A null message is ignored completely, so sub-objects and collections from an earlier
            // Load stay in place.
            if(p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One local holds each array lookup in turn, and each use reassigns it first.
            System.Collections.ObjectModel.ObservableCollection<CMsg> amsg = null;

            // The head sub-object is created new before loading, so its earlier state is dropped
            // even when the key is missing from the message.
            mOptTouch =					new M_OptTouch();
            mOptTouch.Load(p_pMsg.GetMsgVal(Msg.uwOPT_TOUCH));

            mMonBarr =					new M_MonBarr();
            mMonBarr.Load(p_pMsg.GetMsgVal(Msg.uwMON_BARR));

            mSensitivityB =				new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(Msg.uwSENSITIVITY_B));

            amsg =						p_pMsg.GetMsgArr(Msg.uwUNDER_SPEC_B);
            if(amsg != null)
            {
                // An array missing from the message leaves any old rows in place.
                if(maUnderSpecB == null)
                    maUnderSpecB =		new System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>();
                // Clearing before the loop makes a present array replace the old rows, so loading
                // the same message twice gives the same row count rather than double.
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
            // mInstInfo sits between the two array groups in both Load and ToMsg, and ToString
            // keeps that same position.
            mInstInfo =					new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(Msg.uwINST_INFO));

            amsg =						p_pMsg.GetMsgArr(Msg.uwRISKLESS_CRV);
            if(amsg != null)
            {
                if(maRisklessCrv == null)
                    maRisklessCrv =		new System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>();
                // An empty risk-free curve array still clears earlier curves and leaves an empty,
                // non-null collection. An absent array leaves the earlier curves untouched.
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

            // A sub-object is written only when it is non-null, so a freshly constructed instance
            // that was never loaded produces a message with no sub-entries.
            if(mOptTouch != null)
                mq.SetValue(Msg.uwOPT_TOUCH, mOptTouch.ToMsg());

            if(mMonBarr != null)
                mq.SetValue(Msg.uwMON_BARR, mMonBarr.ToMsg());

            if(mSensitivityB != null)
                mq.SetValue(Msg.uwSENSITIVITY_B, mSensitivityB.ToMsg());

            // Each row is written by a separate SetValue call under the same key, following
            // collection order.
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

            DumpTag(sb, "mOptTouch", mOptTouch);
            DumpTag(sb, "mMonBarr", mMonBarr);

            DumpTag(sb, "mSensitivityB", mSensitivityB);

            // A null collection prints nothing, and an empty one prints just
            // "maUnderSpecB:[\n]\n". Each row is prefixed "row[i] " with a zero-based index.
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
    /// <summary>
    /// Composite message number 3521. Three head sub-objects come before the shared underlying,
    /// instrument and curve parts, and it ends with its own payoff part instead of an option
    /// schedule.
    /// </summary>
    public class M_StarPlain: CMsgBase
    {
        public M_MonDataStar					mMonDataStar;
        public M_StarSched						mStarSched;
        public M_McParam						mMcParam;

        public M_SensitivityB					mSensitivityB;
        public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>		
            maUnderSpecB;
        public System.Collections.ObjectModel.ObservableCollection<M_UnderData>		
            maUnderData;
        public M_InstInfo						mInstInfo;
        public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>		
            maRisklessCrv;
        public M_RateCrvB						mDcntCrv;

        public M_StarPlainPayoff				mStarPlainPayoff;

        public M_StarPlain() 
        {
            m_iMsgNum =					3521;
            m_sMsgName =				"M_StarPlain";
        }
        public override void Load(CMsg p_pMsg) 
        {
            // Nothing is reset on a null message, so a caller reusing an instance keeps the
            // earlier contents.
            if(p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            System.Collections.ObjectModel.ObservableCollection<CMsg> amsg = null;

            // The three head sub-objects are each replaced by a new instance and loaded from their
            // own keys, in the same order that ToMsg writes them.
            mMonDataStar =				new M_MonDataStar();
            mMonDataStar.Load(p_pMsg.GetMsgVal(Msg.uwMON_DATA_STAR));

            mStarSched =				new M_StarSched();
            mStarSched.Load(p_pMsg.GetMsgVal(Msg.uwSTAR_SCHED));

            mMcParam =					new M_McParam();
            mMcParam.Load(p_pMsg.GetMsgVal(Msg.uwMC_PARAM));

            mSensitivityB =				new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(Msg.uwSENSITIVITY_B));

            amsg =						p_pMsg.GetMsgArr(Msg.uwUNDER_SPEC_B);
            if(amsg != null)
            {
                if(maUnderSpecB == null)
                    maUnderSpecB =		new System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>();
                // The collection is created on first use and then cleared. An incoming array of
                // three rows therefore always leaves exactly three rows, whatever the earlier
                // count was.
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

            // The payoff part is rebuilt on every Load, even when the message has no payoff entry.
            mStarPlainPayoff =			new M_StarPlainPayoff();
            mStarPlainPayoff.Load(p_pMsg.GetMsgVal(Msg.uwSTAR_PLAIN_PAYOFF));
        }
        public override CMsg ToMsg()
        {
            CMsg mq =					new CMsg(m_iMsgNum);

            if(mMonDataStar != null)
                mq.SetValue(Msg.uwMON_DATA_STAR, mMonDataStar.ToMsg());

            if(mStarSched != null)
                mq.SetValue(Msg.uwSTAR_SCHED, mStarSched.ToMsg());

            if(mMcParam != null)
                mq.SetValue(Msg.uwMC_PARAM, mMcParam.ToMsg());

            if(mSensitivityB != null)
                mq.SetValue(Msg.uwSENSITIVITY_B, mSensitivityB.ToMsg());

            // The underlying rows are written one SetValue call per row under the same key. An
            // empty collection adds nothing, while a null one is skipped.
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

            // The payoff is written last, matching its place in Load and ToString.
            if(mStarPlainPayoff != null)
                mq.SetValue(Msg.uwSTAR_PLAIN_PAYOFF, mStarPlainPayoff.ToMsg());

            return mq;
        }
        public override string ToString()
        {
            System.Text.StringBuilder sb =			DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mMonDataStar", mMonDataStar);
            DumpTag(sb, "mStarSched", mStarSched);
            DumpTag(sb, "mMcParam", mMcParam);

            DumpTag(sb, "mSensitivityB", mSensitivityB);

            // The bracketed block appears only for a non-null collection, and its rows are
            // numbered from zero in collection order.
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

            DumpTag(sb, "mStarPlainPayoff", mStarPlainPayoff);

            DumpEnd(sb);

            return sb.ToString();
		}
    }
    /// <summary>
    /// Shares its whole layout with the class above, under message number 3520. Only the closing
    /// payoff part differs, with its own type and key.
    /// </summary>
    public class M_StarAutoDualBarr: CMsgBase
    {
        public M_MonDataStar					mMonDataStar;
        public M_StarSched						mStarSched;
        public M_McParam						mMcParam;

        public M_SensitivityB					mSensitivityB;
        public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>		
            maUnderSpecB;
        public System.Collections.ObjectModel.ObservableCollection<M_UnderData>		
            maUnderData;
        public M_InstInfo						mInstInfo;
        public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>		
            maRisklessCrv;
        public M_RateCrvB						mDcntCrv;

        public M_StarAutoDualBarrPayoff			mStarAutoDualBarrPayoff;

        public M_StarAutoDualBarr() 
        {
            m_iMsgNum =					3520;
            m_sMsgName =				"M_StarAutoDualBarr";
        }
        public override void Load(CMsg p_pMsg) 
        {
            if(p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            System.Collections.ObjectModel.ObservableCollection<CMsg> amsg = null;

            // Every single sub-object is replaced before loading, so only the arrays can keep
            // values from an earlier Load.
            mMonDataStar =				new M_MonDataStar();
            mMonDataStar.Load(p_pMsg.GetMsgVal(Msg.uwMON_DATA_STAR));

            mStarSched =				new M_StarSched();
            mStarSched.Load(p_pMsg.GetMsgVal(Msg.uwSTAR_SCHED));

            mMcParam =					new M_McParam();
            mMcParam.Load(p_pMsg.GetMsgVal(Msg.uwMC_PARAM));

            mSensitivityB =				new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(Msg.uwSENSITIVITY_B));

            // Stale rows remain when the array is absent.
            amsg =						p_pMsg.GetMsgArr(Msg.uwUNDER_SPEC_B);
            if(amsg != null)
            {
                if(maUnderSpecB == null)
                    maUnderSpecB =		new System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>();
                // Clear runs only once the incoming array is known to exist, which keeps earlier
                // rows when the message leaves this array out.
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
            // The instrument part is rebuilt on every Load, even when the message lacks that key.
            mInstInfo =					new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(Msg.uwINST_INFO));

            // The same absent-versus-empty rule applies to the curve array: an empty array empties
            // the collection, an absent one keeps the old curves.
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

            mStarAutoDualBarrPayoff =	new M_StarAutoDualBarrPayoff();
            mStarAutoDualBarrPayoff.Load(p_pMsg.GetMsgVal(Msg.uwSTAR_AUTO_DUAL_BARR_PAYOFF));
        }
        public override CMsg ToMsg()
        {
            CMsg mq =					new CMsg(m_iMsgNum);

            // Null checks keep missing parts out of the output, so a partly filled instance gives
            // a partial message rather than failing on a null sub-object.
            if(mMonDataStar != null)
                mq.SetValue(Msg.uwMON_DATA_STAR, mMonDataStar.ToMsg());

            if(mStarSched != null)
                mq.SetValue(Msg.uwSTAR_SCHED, mStarSched.ToMsg());

            if(mMcParam != null)
                mq.SetValue(Msg.uwMC_PARAM, mMcParam.ToMsg());

            if(mSensitivityB != null)
                mq.SetValue(Msg.uwSENSITIVITY_B, mSensitivityB.ToMsg());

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

            // The payoff part goes last in the output, under its own key.
            if(mStarAutoDualBarrPayoff != null)
                mq.SetValue(Msg.uwSTAR_AUTO_DUAL_BARR_PAYOFF, mStarAutoDualBarrPayoff.ToMsg());

            return mq;
        }
        public override string ToString()
        {
            System.Text.StringBuilder sb =			DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mMonDataStar", mMonDataStar);
            DumpTag(sb, "mStarSched", mStarSched);
            DumpTag(sb, "mMcParam", mMcParam);

            DumpTag(sb, "mSensitivityB", mSensitivityB);

            // A collection that was never created is left out of the dump entirely, unlike the
            // single sub-objects, which are always passed to DumpTag.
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

            DumpTag(sb, "mStarAutoDualBarrPayoff", mStarAutoDualBarrPayoff);

            DumpEnd(sb);

            return sb.ToString();
		}
    }
    /// <summary>
    /// Maps message number 3480 to a string, a repeated payoff array and one range payoff
    /// sub-object.
    /// </summary>
    public class M_StarAutoRangePayoff: CMsgBase
    {
        public string sStarUnderType =	null;
        public System.Collections.ObjectModel.ObservableCollection<M_ChancePayoff>		
            maChancePayoff;
        public M_RngPff							mRngPff;

        public M_StarAutoRangePayoff() 
        {
            m_iMsgNum =					3480;
            m_sMsgName =				"M_StarAutoRangePayoff";
        }
        public override void Load(CMsg p_pMsg) 
        {
            // A null message leaves the string, the rows and the sub-object untouched.
            if(p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            System.Collections.ObjectModel.ObservableCollection<CMsg> amsg = null;

            // The string is overwritten on every non-null Load with whatever GetStrVal returns for
            // that key.
            sStarUnderType =			p_pMsg.GetStrVal(Msg.uwSTAR_UNDER_TYPE);

            amsg =						p_pMsg.GetMsgArr(Msg.uwCHANCE_PAYOFF);
            if(amsg != null)
            {
                if(maChancePayoff == null)
                    maChancePayoff =	new System.Collections.ObjectModel.ObservableCollection<M_ChancePayoff>();
                // Clearing first makes a present array replace the earlier payoff rows. An absent
                // array keeps them, and an empty one leaves zero rows.
                maChancePayoff.Clear();
                foreach (CMsg mqtmp in amsg) 
                {
                    M_ChancePayoff mtmp = new M_ChancePayoff();
                    mtmp.Load(mqtmp);
                    maChancePayoff.Add(mtmp);
                }
            }
            // The range payoff sub-object is always a new instance, so its earlier state is
            // dropped even when the key is missing.
            mRngPff =					new M_RngPff();
            mRngPff.Load(p_pMsg.GetMsgVal(Msg.uwRNG_PFF));
        }
        public override CMsg ToMsg()
        {
            CMsg mq =					new CMsg(m_iMsgNum);

            // The string is written with no null check, unlike the sub-objects, so a null string
            // is passed to SetValue as it is.
            mq.SetValue(Msg.uwSTAR_UNDER_TYPE, sStarUnderType);

            // Each payoff row becomes its own SetValue call under the same key, in collection
            // order.
            if(maChancePayoff != null)
                foreach (M_ChancePayoff m in maChancePayoff) 
                    mq.SetValue(Msg.uwCHANCE_PAYOFF, m.ToMsg());

            // The sub-object is written only when it is non-null.
            if(mRngPff != null)
                mq.SetValue(Msg.uwRNG_PFF, mRngPff.ToMsg());

            return mq;
        }
        public override string ToString()
        {
            System.Text.StringBuilder sb =			DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "sStarUnderType", sStarUnderType);

            // With two payoff rows the dump shows "maChancePayoff:[\n", then "row[0] " and "row[1]
            // " each followed by that row's text, then "]\n". A null collection prints no block at
            // all.
            if(maChancePayoff != null)
            {
                sb.Append("maChancePayoff:[\n");
                for(int i = 0; i < maChancePayoff.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maChancePayoff[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mRngPff", mRngPff);

            DumpEnd(sb);

            return sb.ToString();
		}
    }
}
