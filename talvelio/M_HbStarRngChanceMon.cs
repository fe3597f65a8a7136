/*
 * Carries message 4856: a period number, a fixing value, a fixing flag and one nested
 * HbStarRngCondMon object. Load reads the three scalars first and then rebuilds the nested object.
 * ToMsg writes them back in the same order, and ToString lists them in that order too.
 */
using System;

namespace talvelio
{
    public class M_HbStarRngChanceMon : CMsgBase
	{
		public M_HbStarRngCondMon               mHbStarRngCondMon                               = null     ; //( 5056) HbStarRng_Cond_Mon
		public Nullable< int >                  iPeriodNo                                       = null     ; //(  383) Period Number
		public Nullable< double >               dFixingValue                                    = null     ; //(  856) Fixing Value
		public Nullable< bool >                 bFixingYN                                       = null     ; //(  874) Fixing YN

        public M_HbStarRngChanceMon()
        {
			m_iMsgNum   = 4856;
			m_sMsgName  = "M_HbStarRngChanceMon";
        }

        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			iPeriodNo                             = p_pMsg.GetIntVal( 383 ) ; //(  383) Period Number
			dFixingValue                          = p_pMsg.GetDblVal( 856 ) ; //(  856) Fixing Value
			bFixingYN                             = p_pMsg.GetBoolVal( 874 ) ; //(  874) Fixing YN
			// The nested object is recreated on every Load of a non-null message, so one loaded
			// from an earlier message never carries over.
			mHbStarRngCondMon = new M_HbStarRngCondMon( ); //( 5056) HbStarRng_Cond_Mon
			mHbStarRngCondMon.Load( p_pMsg.GetMsgVal( 5056 ) );
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			pMsg.SetValue( 383 , iPeriodNo ); //(  383) Period Number
			pMsg.SetValue( 856 , dFixingValue ); //(  856) Fixing Value
			pMsg.SetValue( 874 , bFixingYN ); //(  874) Fixing YN
			// The scalars are written unconditionally, but the nested object only when it is
			// non-null. Setting it to null therefore drops tag 5056 from the output.
			if( mHbStarRngCondMon != null ) pMsg.SetValue( 5056 , mHbStarRngCondMon.ToMsg( ) ); //( 5056) HbStarRng_Cond_Mon
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag( pSBuff, "iPeriodNo", iPeriodNo ); 
			CMsgBase.DumpTag( pSBuff, "dFixingValue", dFixingValue ); 
			CMsgBase.DumpTag( pSBuff, "bFixingYN", bFixingYN ); 
			CMsgBase.DumpTag( pSBuff, "mHbStarRngCondMon", mHbStarRngCondMon ); 
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
