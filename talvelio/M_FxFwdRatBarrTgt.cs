/*
 * Converts message number 3607 between a generic CMsg and typed fields, with a text dump for
 * inspection. The collections and curve fields are handled as in M_FxFwdFwd, and five more single
 * nested blocks sit under tags 964, 4494, 4506, 4529 and 4571. Load reads the tags in the order
 * the fields are declared, and ToMsg writes them in that order into a new CMsg carrying this
 * number; ToString prints them in the same order again. The only state the three share is the
 * public fields and the number, so Load or direct assignment must come first.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{

        public class M_FxFwdRatBarrTgt : CMsgBase
        {
                public  M_TgtRedmption  mTgtRedmption;
                public  M_OptRatchetBarr mOptRatchetBarr;
                public  M_MonBarr       mMonBarr;
                public  M_McParam       mMcParam;
                public  M_SensitivityB  mSensitivityB;
                public  ObservableCollection<M_UnderSpecB>  maUnderSpecB;
                public  ObservableCollection<M_UnderData>   maUnderData;
                public  M_InstInfo      mInstInfo;
                public  ObservableCollection<M_RateCrvB>    maRisklessCrv;
                public  M_RateCrvB      mDcntCrv;
                public  M_FxGear        mFxGear;
                public  M_SeriesSched   mSeriesSched;
                public  M_MonTgt        mMonTgt;

                public M_FxFwdRatBarrTgt()
                {
                        // This number is both what Load checks an incoming message against and
                        // what ToMsg stamps on its output.
                        m_iMsgNum  = 3607;
                        m_sMsgName = "M_FxFwdRatBarrTgt";
                }

                public override void Load(CMsg p_pMsg)
                {
                        // Null input returns before any check, so every field keeps its previous
                        // value, including lists loaded earlier.
                        if ( p_pMsg == null ) return;

                        // The number check runs before the first field is read, so whatever
                        // CheckMsgNum does on a mismatch happens before any state changes.
                        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

                        ObservableCollection<CMsg> oArr = null;

                        // Tag 964 is read first although it is far below the others; the order
                        // here only decides the order of assignments, and every single block gets
                        // a new object whether or not its tag is present.
                        this.mTgtRedmption = new M_TgtRedmption();
                        this.mTgtRedmption.Load( p_pMsg.GetMsgVal(964) );

                        this.mOptRatchetBarr = new M_OptRatchetBarr();
                        this.mOptRatchetBarr.Load( p_pMsg.GetMsgVal(4494) );

                        this.mMonBarr = new M_MonBarr();
                        this.mMonBarr.Load( p_pMsg.GetMsgVal(4506) );

                        this.mMcParam = new M_McParam();
                        this.mMcParam.Load( p_pMsg.GetMsgVal(4529) );

                        this.mSensitivityB = new M_SensitivityB();
                        this.mSensitivityB.Load( p_pMsg.GetMsgVal(4532) );

                        // A missing tag 4533 leaves the list null or as it was.
                        oArr = p_pMsg.GetMsgArr(4533);
                        // When 4533 is present, the collection is cleared and refilled in place,
                        // with one new M_UnderSpecB per row in message order; an empty array
                        // leaves it empty but non-null.
                        if ( oArr != null ) {
                                if ( this.maUnderSpecB == null ) this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                                this.maUnderSpecB.Clear();
                                foreach ( CMsg m in oArr ) {
                                        M_UnderSpecB obj = new M_UnderSpecB();
                                        obj.Load( m );
                                        this.maUnderSpecB.Add( obj );
                                }
                        }

                        // The same rule holds for 4534: an absent tag keeps the old rows and a
                        // present one replaces them all, so two Loads with 2 and then 5 rows end
                        // with 5, not 7.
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

                        // Riskless curves stay null when tag 4536 is absent. The
                        // discount curve at 4537 is a single curve of the same type.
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

                        // Unlike the riskless list, which survives an absent tag, this curve is a
                        // new object after every non-null Load.
                        this.mDcntCrv = new M_RateCrvB();
                        this.mDcntCrv.Load( p_pMsg.GetMsgVal(4537) );

                        this.mFxGear = new M_FxGear();
                        this.mFxGear.Load( p_pMsg.GetMsgVal(4568) );

                        this.mSeriesSched = new M_SeriesSched();
                        this.mSeriesSched.Load( p_pMsg.GetMsgVal(4570) );

                        // mMonTgt under 4571 is read last and is also created unconditionally, so
                        // it is non-null after any Load of a non-null message.
                        this.mMonTgt = new M_MonTgt();
                        this.mMonTgt.Load( p_pMsg.GetMsgVal(4571) );
                }

                public override CMsg ToMsg() 
                {
                        CMsg msg = new CMsg(m_iMsgNum);

                        // Single blocks are skipped only when null, which after a Load happens
                        // only to fields never loaded or cleared by hand.
                        if ( this.mTgtRedmption != null ) msg.SetValue(964, this.mTgtRedmption.ToMsg() );
                        if ( this.mOptRatchetBarr != null ) msg.SetValue(4494, this.mOptRatchetBarr.ToMsg() );
                        if ( this.mMonBarr != null ) msg.SetValue(4506, this.mMonBarr.ToMsg() );
                        if ( this.mMcParam != null ) msg.SetValue(4529, this.mMcParam.ToMsg() );
                        if ( this.mSensitivityB != null ) msg.SetValue(4532, this.mSensitivityB.ToMsg() );

                        // Each row goes out through its own SetValue call under 4533, preserving
                        // collection order; a null or empty list writes nothing under that tag.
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
                        if ( this.mFxGear != null ) msg.SetValue(4568, this.mFxGear.ToMsg() );
                        if ( this.mSeriesSched != null ) msg.SetValue(4570, this.mSeriesSched.ToMsg() );
                        // mMonTgt is written last, matching its place in Load.
                        if ( this.mMonTgt != null ) msg.SetValue(4571, this.mMonTgt.ToMsg() );

                        return msg;
                }

                public override String ToString()
                {
                        // The dump follows the declaration and ToMsg order, with each collection
                        // shown as a bracketed block of indexed rows.
                        StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

                        DumpTag(sb, "mTgtRedmption", this.mTgtRedmption);
                        DumpTag(sb, "mOptRatchetBarr", this.mOptRatchetBarr);
                        DumpTag(sb, "mMonBarr", this.mMonBarr);
                        DumpTag(sb, "mMcParam", this.mMcParam);
                        DumpTag(sb, "mSensitivityB", this.mSensitivityB);

                        // A null list prints nothing at all, and an empty one prints only its
                        // header and bracket. With two rows the text reads maUnderSpecB:[ then
                        // row[0] and row[1], each followed by its own ToString, then ].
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
                        DumpTag(sb, "mFxGear", this.mFxGear);
                        DumpTag(sb, "mSeriesSched", this.mSeriesSched);
                        DumpTag(sb, "mMonTgt", this.mMonTgt);

                        DumpEnd(sb);
                        return sb.ToString();
                }

        }
}
