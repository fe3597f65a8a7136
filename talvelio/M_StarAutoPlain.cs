/*
 * Assembles message 3503 from ten members: seven single nested objects and three lists of nested
 * rows. Load walks the tags from 4442 to 4538, either replacing a single member with a freshly
 * loaded object or refilling a list. ToMsg writes the members back in the same tag order, skipping
 * null ones, and ToString prints them in that order as well. The single curve and each row of the
 * curve list share the M_RateCrvB type but sit under different tags: 4537 for the single curve and
 * 4536 for the list.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace talvelio
{
    public class M_StarAutoPlain : CMsgBase
	{
		public M_MonDataStar                    mMonDataStar                                    = null     ; //( 4442) MonDataStar
		public M_StarSched                      mStarSched                                      = null     ; //( 4446) StarSched
		public M_McParam                        mMcParam                                        = null     ; //( 4529) McParam
		public M_SensitivityB                   mSensitivityB                                   = null     ; //( 4532) SensitivityB
		/// <summary>
		/// The three list fields stay null until a Load finds their tags, and once created they
		/// keep the same instance. A later message missing one of these tags leaves that list with
		/// its old rows.
		/// </summary>
		public ObservableCollection<M_UnderSpecB>   maUnderSpecB                               = null     ; //( 4533) UnderSpecB
		public ObservableCollection<M_UnderData>    maUnderData                                = null     ; //( 4534) UnderData
		public M_InstInfo                       mInstInfo                                       = null     ; //( 4535) InstInfo
		public ObservableCollection<M_RateCrvB>     maRisklessCrv                               = null     ; //( 4536) RateCrvB
		public M_RateCrvB                       mDcntCrv                                        = null     ; //( 4537) RateCrvB
		public M_StarAutoPlainPayoff            mStarAutoPlainPayoff                            = null     ; //( 4538) StarAutoPlainPayoff

        public M_StarAutoPlain()
        {
			m_iMsgNum   = 3503;
			m_sMsgName  = "M_StarAutoPlain";
        }

        /// <summary>
        /// Single members and lists behave differently when a message lacks their tag. A single
        /// member is still replaced by a new object, while a list keeps its previous contents.
        /// </summary>
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			// One temporary reference serves all three list reads. Each GetMsgArr call overwrites
			// it before its null check, so no list picks up another's rows.
			ObservableCollection<CMsg> aTmpMsgLst ;

			mMonDataStar = new M_MonDataStar( ); //( 4442) MonDataStar
			mMonDataStar.Load( p_pMsg.GetMsgVal( 4442 ) );

			mStarSched = new M_StarSched( ); //( 4446) StarSched
			mStarSched.Load( p_pMsg.GetMsgVal( 4446 ) );

			mMcParam = new M_McParam( ); //( 4529) McParam
			mMcParam.Load( p_pMsg.GetMsgVal( 4529 ) );

			mSensitivityB = new M_SensitivityB( ); //( 4532) SensitivityB
			mSensitivityB.Load( p_pMsg.GetMsgVal( 4532 ) );

			aTmpMsgLst = p_pMsg.GetMsgArr(  4533 ) ;
			if( aTmpMsgLst != null )                              
            {
				if( maUnderSpecB == null ) maUnderSpecB  = new ObservableCollection< M_UnderSpecB >( ); //UnderSpecB
				maUnderSpecB.Clear();
				foreach( CMsg pTmpMsg in aTmpMsgLst )            
				{
					// Each row is a new M_UnderSpecB built from its own sub-message, added in
					// array order.
					M_UnderSpecB a_Ele = new M_UnderSpecB( );
					a_Ele.Load( pTmpMsg );
					maUnderSpecB.Add( a_Ele ) ;
				} 
			}

			aTmpMsgLst = p_pMsg.GetMsgArr(  4534 ) ;
			if( aTmpMsgLst != null )                              
            {
				if( maUnderData == null ) maUnderData  = new ObservableCollection< M_UnderData >( ); //UnderData
				maUnderData.Clear();
				foreach( CMsg pTmpMsg in aTmpMsgLst )            
				{
					M_UnderData a_Ele = new M_UnderData( );
					a_Ele.Load( pTmpMsg );
					maUnderData.Add( a_Ele ) ;
				} 
			}

			mInstInfo = new M_InstInfo( ); //( 4535) InstInfo
			mInstInfo.Load( p_pMsg.GetMsgVal( 4535 ) );

			aTmpMsgLst = p_pMsg.GetMsgArr(  4536 ) ;
			if( aTmpMsgLst != null )                              
            {
				// This list and mDcntCrv are separate objects even though both use M_RateCrvB.
				// Loading one never touches the other.
				if( maRisklessCrv == null ) maRisklessCrv  = new ObservableCollection< M_RateCrvB >( ); //RateCrvB
				maRisklessCrv.Clear();
				foreach( CMsg pTmpMsg in aTmpMsgLst )            
				{
					M_RateCrvB a_Ele = new M_RateCrvB( );
					a_Ele.Load( pTmpMsg );
					maRisklessCrv.Add( a_Ele ) ;
				} 
			}

			// Recreated unconditionally, like the other single members, so the previous curve
			// object does not survive a Load.
			mDcntCrv = new M_RateCrvB( ); //( 4537) RateCrvB
			mDcntCrv.Load( p_pMsg.GetMsgVal( 4537 ) );

			mStarAutoPlainPayoff = new M_StarAutoPlainPayoff( ); //( 4538) StarAutoPlainPayoff
			mStarAutoPlainPayoff.Load( p_pMsg.GetMsgVal( 4538 ) );
        }

        /// <summary>
        /// Output follows tag order, with each list expanded into one SetValue call per row under
        /// its tag. A list with zero rows adds nothing, just like a null one.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			if( mMonDataStar != null ) pMsg.SetValue( 4442 , mMonDataStar.ToMsg( ) ); //( 4442) MonDataStar
			if( mStarSched != null ) pMsg.SetValue( 4446 , mStarSched.ToMsg( ) ); //( 4446) StarSched
			if( mMcParam != null ) pMsg.SetValue( 4529 , mMcParam.ToMsg( ) ); //( 4529) McParam
			if( mSensitivityB != null ) pMsg.SetValue( 4532 , mSensitivityB.ToMsg( ) ); //( 4532) SensitivityB
			if( maUnderSpecB != null )
            {
                foreach( M_UnderSpecB Tmp in maUnderSpecB )
                {
                    pMsg.SetValue( 4533, Tmp.ToMsg( ) ); //UnderSpecB
                }
            }
			if( maUnderData != null )
            {
                foreach( M_UnderData Tmp in maUnderData )
                {
                    pMsg.SetValue( 4534, Tmp.ToMsg( ) ); //UnderData
                }
            }
			if( mInstInfo != null ) pMsg.SetValue( 4535 , mInstInfo.ToMsg( ) ); //( 4535) InstInfo
			if( maRisklessCrv != null )
            {
                foreach( M_RateCrvB Tmp in maRisklessCrv )
                {
                    pMsg.SetValue( 4536, Tmp.ToMsg( ) ); //RateCrvB
                }
            }
			if( mDcntCrv != null ) pMsg.SetValue( 4537 , mDcntCrv.ToMsg( ) ); //( 4537) RateCrvB
			if( mStarAutoPlainPayoff != null ) pMsg.SetValue( 4538 , mStarAutoPlainPayoff.ToMsg( ) ); //( 4538) StarAutoPlainPayoff
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag( pSBuff, "mMonDataStar", mMonDataStar ); 
			CMsgBase.DumpTag( pSBuff, "mStarSched", mStarSched ); 
			CMsgBase.DumpTag( pSBuff, "mMcParam", mMcParam ); 
			CMsgBase.DumpTag( pSBuff, "mSensitivityB", mSensitivityB ); 
			// Lists are printed inline rather than through DumpTag, each as a bracketed block with
			// "row[i] " before every element.
			if( maUnderSpecB != null ) 
            { 
                pSBuff.Append( "maUnderSpecB:[\n" ); 
                for( int i=0; i<maUnderSpecB.Count; i++ )
                { 
                    pSBuff.Append( string.Format( "row[{0}] ", i ) + maUnderSpecB[ i ].ToString( ) ); 
                }
                pSBuff.Append( "]\n" ); 
            }
			if( maUnderData != null ) 
            { 
                pSBuff.Append( "maUnderData:[\n" ); 
                for( int i=0; i<maUnderData.Count; i++ )
                { 
                    pSBuff.Append( string.Format( "row[{0}] ", i ) + maUnderData[ i ].ToString( ) ); 
                }
                pSBuff.Append( "]\n" ); 
            }
			CMsgBase.DumpTag( pSBuff, "mInstInfo", mInstInfo ); 
			if( maRisklessCrv != null ) 
            { 
                pSBuff.Append( "maRisklessCrv:[\n" ); 
                for( int i=0; i<maRisklessCrv.Count; i++ )
                { 
                    pSBuff.Append( string.Format( "row[{0}] ", i ) + maRisklessCrv[ i ].ToString( ) ); 
                }
                pSBuff.Append( "]\n" ); 
            }
			CMsgBase.DumpTag( pSBuff, "mDcntCrv", mDcntCrv ); 
			CMsgBase.DumpTag( pSBuff, "mStarAutoPlainPayoff", mStarAutoPlainPayoff ); 
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
