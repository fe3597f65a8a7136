/*
 * Represents message 3483: two strings, a list of M_ChancePayoff rows, one nested M_RngPff and a
 * list of M_StarCpnPayoffU rows. Load reads the strings, refills the first list, recreates the
 * nested object and then refills the second list. ToMsg emits them in the same sequence, and
 * ToString prints them likewise. The two lists persist across Loads when their tags are missing,
 * while the strings and the nested object are overwritten on every Load of a non-null message.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace talvelio
{
    public class M_StarAutoRangeCpnPayoff : CMsgBase
	{
		public string                           sStarUnderType                                  = null     ; //(  449) Under 형식
		public string                           sStarCpnType                                    = null     ; //( 2460) Star 쿠폰형식
		public ObservableCollection<M_ChancePayoff> maChancePayoff                             = null     ; //( 4463) Chance_Payoff
		public M_RngPff                         mRngPff                                         = null     ; //( 4471) Range
		public ObservableCollection<M_StarCpnPayoffU> maStarCpnPayoffU                         = null     ; //( 4520) Period별쿠폰구간별Payoff

        public M_StarAutoRangeCpnPayoff()
        {
			m_iMsgNum   = 3483;
			m_sMsgName  = "M_StarAutoRangeCpnPayoff";
        }

        /// <summary>
        /// The null guard is the only early exit. After it every field is assigned, except a list
        /// whose tag is absent.
        /// </summary>
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			ObservableCollection<CMsg> aTmpMsgLst ;

			sStarUnderType                        = p_pMsg.GetStrVal( 449 ) ; //(  449) Under 형식
			sStarCpnType                          = p_pMsg.GetStrVal( 2460 ) ; //( 2460) Star 쿠폰형식

			// Chance payoffs are added in message order; when tag 4463 is absent the list stays as
			// it was.
			aTmpMsgLst = p_pMsg.GetMsgArr(  4463 ) ;
			if( aTmpMsgLst != null )                              
            {
				if( maChancePayoff == null ) maChancePayoff  = new ObservableCollection< M_ChancePayoff >( ); //Chance_Payoff
				maChancePayoff.Clear();
				foreach( CMsg pTmpMsg in aTmpMsgLst )            
				{
					M_ChancePayoff a_Ele = new M_ChancePayoff( );
					a_Ele.Load( pTmpMsg );
					maChancePayoff.Add( a_Ele ) ;
				} 
			}

			// The nested object is created anew even when the message has no tag 4471, so its old
			// contents are discarded here.
			mRngPff = new M_RngPff( ); //( 4471) Range
			mRngPff.Load( p_pMsg.GetMsgVal( 4471 ) );

			// The same temporary is reused for the second list. It is reassigned before being
			// tested, so the first list's result cannot leak into this one.
			aTmpMsgLst = p_pMsg.GetMsgArr(  4520 ) ;
			if( aTmpMsgLst != null )                              
            {
				if( maStarCpnPayoffU == null ) maStarCpnPayoffU  = new ObservableCollection< M_StarCpnPayoffU >( ); //Period별쿠폰구간별Payoff
				maStarCpnPayoffU.Clear();
				foreach( CMsg pTmpMsg in aTmpMsgLst )            
				{
					M_StarCpnPayoffU a_Ele = new M_StarCpnPayoffU( );
					a_Ele.Load( pTmpMsg );
					maStarCpnPayoffU.Add( a_Ele ) ;
				} 
			}
        }

        /// <summary>
        /// The strings are always passed to SetValue, the nested object only when non-null, and
        /// each list contributes one entry per row under its own tag.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			pMsg.SetValue( 449 , sStarUnderType ); //(  449) Under 형식
			pMsg.SetValue( 2460 , sStarCpnType ); //( 2460) Star 쿠폰형식
			if( maChancePayoff != null )
            {
                foreach( M_ChancePayoff Tmp in maChancePayoff )
                {
                    pMsg.SetValue( 4463, Tmp.ToMsg( ) ); //Chance_Payoff
                }
            }
			if( mRngPff != null ) pMsg.SetValue( 4471 , mRngPff.ToMsg( ) ); //( 4471) Range
			if( maStarCpnPayoffU != null )
            {
                foreach( M_StarCpnPayoffU Tmp in maStarCpnPayoffU )
                {
                    pMsg.SetValue( 4520, Tmp.ToMsg( ) ); //Period별쿠폰구간별Payoff
                }
            }
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag( pSBuff, "sStarUnderType", sStarUnderType ); 
			CMsgBase.DumpTag( pSBuff, "sStarCpnType", sStarCpnType ); 
			if( maChancePayoff != null ) 
            { 
                pSBuff.Append( "maChancePayoff:[\n" ); 
                // Each row is prefixed with its zero-based index. For example, a three-row list
                // prints row[0], row[1] and row[2] before the closing bracket.
                for( int i=0; i<maChancePayoff.Count; i++ )
                { 
                    pSBuff.Append( string.Format( "row[{0}] ", i ) + maChancePayoff[ i ].ToString( ) ); 
                }
                pSBuff.Append( "]\n" ); 
            }
			CMsgBase.DumpTag( pSBuff, "mRngPff", mRngPff ); 
			if( maStarCpnPayoffU != null ) 
            { 
                pSBuff.Append( "maStarCpnPayoffU:[\n" ); 
                for( int i=0; i<maStarCpnPayoffU.Count; i++ )
                { 
                    pSBuff.Append( string.Format( "row[{0}] ", i ) + maStarCpnPayoffU[ i ].ToString( ) ); 
                }
                pSBuff.Append( "]\n" ); 
            }
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
