/*
 * Converts message number 3592 between a generic CMsg and typed fields, and renders those fields
 * as text. Load fills six single nested blocks and three row collections from tags of the incoming
 * message. ToMsg writes the same fields back, in the same tag order, into a fresh CMsg stamped
 * with this class's number, and ToString dumps them in that order once more. The methods share
 * only the public fields and the number set in the constructor, so Load, or direct assignment,
 * must come before ToMsg or ToString has anything to emit.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{

        public class M_FxFwdFwd : CMsgBase
        {
                public  M_OptFwd        mOptFwd;
                public  M_SensitivityB  mSensitivityB;
                public  ObservableCollection<M_UnderSpecB>  maUnderSpecB;
                public  ObservableCollection<M_UnderData>   maUnderData;
                public  M_InstInfo      mInstInfo;
                public  ObservableCollection<M_RateCrvB>    maRisklessCrv;
                public  M_RateCrvB      mDcntCrv;
                public  M_FxGear        mFxGear;
                public  M_SeriesSched   mSeriesSched;

                public M_FxFwdFwd()
                {
                        // Load checks incoming messages against this number and ToMsg stamps it on
                        // what it builds, so a message produced here passes the check when loaded
                        // back; the name only heads the ToString dump.
                        m_iMsgNum  = 3592;
                        m_sMsgName = "M_FxFwdFwd";
                }

                public override void Load(CMsg p_pMsg)
                {
                        // A null message returns before the number check and leaves every field as
                        // it was.
                        if ( p_pMsg == null ) return;

                        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

                        ObservableCollection<CMsg> oArr = null;

                        // Single blocks are replaced with a new object even when their tag is
                        // absent, so after Load none of them is null; what such an object then
                        // holds depends on how its own Load treats GetMsgVal's result.
                        this.mOptFwd = new M_OptFwd();
                        this.mOptFwd.Load( p_pMsg.GetMsgVal(4488) );

                        this.mSensitivityB = new M_SensitivityB();
                        this.mSensitivityB.Load( p_pMsg.GetMsgVal(4532) );

                        // A collection changes only when GetMsgArr returns non-null. The existing
                        // instance is then cleared and refilled rather than replaced, so code
                        // holding it sees the new rows. Three rows under 4533 give Count 3 in
                        // message order, and an empty array gives an empty, non-null list.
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

                        // A missing tag keeps the underlying data list as it was.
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

                        // The discount curve is one M_RateCrvB of its own under 4537, apart from
                        // the 4536 list.
                        this.mDcntCrv = new M_RateCrvB();
                        this.mDcntCrv.Load( p_pMsg.GetMsgVal(4537) );

                        this.mFxGear = new M_FxGear();
                        this.mFxGear.Load( p_pMsg.GetMsgVal(4568) );

                        this.mSeriesSched = new M_SeriesSched();
                        this.mSeriesSched.Load( p_pMsg.GetMsgVal(4570) );
                }

                public override CMsg ToMsg() 
                {
                        CMsg msg = new CMsg(m_iMsgNum);

                        // After a Load these blocks are never null, so the checks only skip fields
                        // that were never loaded or were set to null by hand.
                        if ( this.mOptFwd != null ) msg.SetValue(4488, this.mOptFwd.ToMsg() );
                        if ( this.mSensitivityB != null ) msg.SetValue(4532, this.mSensitivityB.ToMsg() );

                        // Each row is a separate SetValue call under the same tag, in collection
                        // order; a null or empty collection makes no call for 4533. How repeated
                        // calls on one tag combine is decided by SetValue.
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

                        return msg;
                }

                public override String ToString()
                {
                        StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);

                        DumpTag(sb, "mOptFwd", this.mOptFwd);
                        DumpTag(sb, "mSensitivityB", this.mSensitivityB);

                        // A null collection is left out of the dump, while an empty one still
                        // prints its header and closing bracket. Rows are prefixed row[0], row[1]
                        // and so on, and this code adds no separator beyond what each row's
                        // ToString ends with.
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

                        DumpEnd(sb);
                        return sb.ToString();
                }

        }
}
