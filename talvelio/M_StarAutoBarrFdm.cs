/*
 * Converts message number 3535 between a CMsg and typed fields, with a text dump. It shares the
 * sensitivity, underlying, instrument and curve fields, with their tags 4532 to 4537, with
 * M_FxFwdFwd, and adds its own single blocks under 4442, 4446, 4531 and 4548. Load reads the tags
 * in ascending order, ToMsg writes them in that order into a new CMsg carrying this number, and
 * ToString prints them the same way. Only the public fields and the number link the three methods,
 * so Load or direct assignment must come first.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{

        public class M_StarAutoBarrFdm : CMsgBase
        {
                /// <summary>
                /// Every single nested field is created afresh in each non-null Load, while the
                /// three collections keep their instances across Loads.
                /// </summary>
                public  M_MonDataStar   mMonDataStar;
                public  M_StarSched     mStarSched;
                public  M_FdmParam      mFdmParam;
                public  M_SensitivityB  mSensitivityB;
                public  ObservableCollection<M_UnderSpecB>  maUnderSpecB;
                public  ObservableCollection<M_UnderData>   maUnderData;
                public  M_InstInfo      mInstInfo;
                public  ObservableCollection<M_RateCrvB>    maRisklessCrv;
                public  M_RateCrvB      mDcntCrv;
                public  M_StarAutoBarrPayoff    mStarAutoBarrPayoff;

                public M_StarAutoBarrFdm()
                {
                        // Incoming messages are checked against this number and ToMsg stamps it on
                        // its output, so a message built here loads back without a mismatch.
                        m_iMsgNum  = 3535;
                        m_sMsgName = "M_StarAutoBarrFdm";
                }

                public override void Load(CMsg p_pMsg)
                {
                        // A null message leaves all fields untouched, including collections from
                        // earlier Loads.
                        if ( p_pMsg == null ) return;

                        // The check comes before every read, so whatever it does on a mismatch
                        // happens before any field changes.
                        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

                        ObservableCollection<CMsg> oArr = null;

                        // A new object is built for each block whether or not its tag exists, so
                        // these fields are non-null after Load; their content for an absent tag is
                        // set by the nested Load.
                        this.mMonDataStar = new M_MonDataStar();
                        this.mMonDataStar.Load( p_pMsg.GetMsgVal(4442) );

                        this.mStarSched = new M_StarSched();
                        this.mStarSched.Load( p_pMsg.GetMsgVal(4446) );

                        this.mFdmParam = new M_FdmParam();
                        this.mFdmParam.Load( p_pMsg.GetMsgVal(4531) );

                        this.mSensitivityB = new M_SensitivityB();
                        this.mSensitivityB.Load( p_pMsg.GetMsgVal(4532) );

                        // A present tag replaces the rows in place: the old list is cleared and
                        // one new M_UnderSpecB is added per incoming row, in order. An absent tag
                        // skips the block entirely, so loading a message with 4 rows and then one
                        // with none still leaves 4.
                        oArr = p_pMsg.GetMsgArr(4533);
                        if ( oArr != null ) {
                                if ( this.maUnderSpecB == null ) this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                                this.maUnderSpecB.Clear();
                                foreach ( CMsg m in oArr ) {
                                        M_UnderSpecB obj = new M_UnderSpecB();
                                        obj.Load( m );
                                        this.maUnderSpecB.Add( obj );
                                }
                        }

                        oArr = p_pMsg.GetMsgArr(4534);
                        if ( oArr != null ) {
                                if ( this.maUnderData == null ) this.maUnderData = new ObservableCollection<M_UnderData>();
                                this.maUnderData.Clear();
                                foreach ( CMsg m in oArr ) {
                                        M_UnderData obj = new M_UnderData();
                                        obj.Load( m );
                                        this.maUnderData.Add( obj );
                                }
                        }

                        this.mInstInfo = new M_InstInfo();
                        this.mInstInfo.Load( p_pMsg.GetMsgVal(4535) );

                        // Riskless curves follow the same in-place rule, while the discount curve
                        // below is a single block rebuilt every time.
                        oArr = p_pMsg.GetMsgArr(4536);
                        if ( oArr != null ) {
                                if ( this.maRisklessCrv == null ) this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                                this.maRisklessCrv.Clear();
                                foreach ( CMsg m in oArr ) {
                                        M_RateCrvB obj = new M_RateCrvB();
                                        obj.Load( m );
                                        this.maRisklessCrv.Add( obj );
                                }
                        }

                        // The discount curve stays separate from the 4536 list even though both
                        // use M_RateCrvB.
                        this.mDcntCrv = new M_RateCrvB();
                        this.mDcntCrv.Load( p_pMsg.GetMsgVal(4537) );

                        this.mStarAutoBarrPayoff = new M_StarAutoBarrPayoff();
                        this.mStarAutoBarrPayoff.Load( p_pMsg.GetMsgVal(4548) );
                }

                public override CMsg ToMsg() 
                {
                        CMsg msg = new CMsg(m_iMsgNum);

                        // Single blocks are written only when non-null; after any non-null Load
                        // none of them is null, so nothing is skipped.
                        if ( this.mMonDataStar != null ) msg.SetValue(4442, this.mMonDataStar.ToMsg() );
                        if ( this.mStarSched != null ) msg.SetValue(4446, this.mStarSched.ToMsg() );
                        if ( this.mFdmParam != null ) msg.SetValue(4531, this.mFdmParam.ToMsg() );
                        if ( this.mSensitivityB != null ) msg.SetValue(4532, this.mSensitivityB.ToMsg() );

                        // Rows are emitted with one SetValue call each under the shared tag, in
                        // collection order; a null or empty list emits no call.
                        if ( this.maUnderSpecB != null ) {
                                foreach ( M_UnderSpecB obj in this.maUnderSpecB ) {
                                        msg.SetValue(4533, obj.ToMsg() );
                                }
                        }

                        if ( this.maUnderData != null ) {
                                foreach ( M_UnderData obj in this.maUnderData ) {
                                        msg.SetValue(4534, obj.ToMsg() );
                                }
                        }

                        if ( this.mInstInfo != null ) msg.SetValue(4535, this.mInstInfo.ToMsg() );

                        if ( this.maRisklessCrv != null ) {
                                foreach ( M_RateCrvB obj in this.maRisklessCrv ) {
                                        msg.SetValue(4536, obj.ToMsg() );
                                }
                        }

                        if ( this.mDcntCrv != null ) msg.SetValue(4537, this.mDcntCrv.ToMsg() );
                        if ( this.mStarAutoBarrPayoff != null ) msg.SetValue(4548, this.mStarAutoBarrPayoff.ToMsg() );

                        return msg;
                }

                public override String ToString()
                {
                        // Fields are dumped in ToMsg order.
                        StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

                        DumpTag(sb, "mMonDataStar", this.mMonDataStar);
                        DumpTag(sb, "mStarSched", this.mStarSched);
                        DumpTag(sb, "mFdmParam", this.mFdmParam);
                        DumpTag(sb, "mSensitivityB", this.mSensitivityB);

                        // A null list is omitted, and an empty one prints maUnderSpecB:[ and ]
                        // with no rows between. Each row's text is its index prefix, for example
                        // row[1] for the second row, followed directly by that row's ToString.
                        if ( this.maUnderSpecB != null ) {
                                sb.Append("maUnderSpecB:[\n");
                                for ( int i = 0; i < this.maUnderSpecB.Count; i++ ) {
                                        sb.Append( String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString() );
                                }
                                sb.Append("]\n");
                        }

                        if ( this.maUnderData != null ) {
                                sb.Append("maUnderData:[\n");
                                for ( int i = 0; i < this.maUnderData.Count; i++ ) {
                                        sb.Append( String.Format("row[{0}] ", i) + maUnderData[i].ToString() );
                                }
                                sb.Append("]\n");
                        }

                        DumpTag(sb, "mInstInfo", this.mInstInfo);

                        if ( this.maRisklessCrv != null ) {
                                sb.Append("maRisklessCrv:[\n");
                                for ( int i = 0; i < this.maRisklessCrv.Count; i++ ) {
                                        sb.Append( String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString() );
                                }
                                sb.Append("]\n");
                        }

                        DumpTag(sb, "mDcntCrv", this.mDcntCrv);
                        DumpTag(sb, "mStarAutoBarrPayoff", this.mStarAutoBarrPayoff);

                        DumpEnd(sb);
                        return sb.ToString();
                }

        }
}
