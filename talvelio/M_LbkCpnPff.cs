/*
 * Maps message 4559, which holds two strings around a list of M_StarPerf rows under tag 4465. Load
 * reads the first string, refills the list and then reads the second string. ToMsg and ToString
 * follow the same order. The list is the only member that can keep data from an earlier Load,
 * because both strings are overwritten each time.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace talvelio
{
    public class M_LbkCpnPff : CMsgBase
	{
		public string                           sPerfTypeC                                      = null     ; //( 4464) CPerf형식1
		/// <summary>
		/// Created on the first Load that finds tag 4465 and reused afterwards.
		/// </summary>
		public ObservableCollection<M_StarPerf> maStarPerf                                     = null     ; //( 4465) 나스닥성과평가별Perf정보(basket지수포함)
		public string                           sLbkPerfType2                                   = null     ; //( 5196) LbkPerf성과평가방법2

        public M_LbkCpnPff()
        {
			m_iMsgNum   = 4559;
			m_sMsgName  = "M_LbkCpnPff";
        }

        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			ObservableCollection<CMsg> aTmpMsgLst ;

			sPerfTypeC                            = p_pMsg.GetStrVal( 4464 ) ; //( 4464) CPerf형식1

			aTmpMsgLst = p_pMsg.GetMsgArr(  4465 ) ;
			// An absent 4465 keeps the previous list.
			if( aTmpMsgLst != null )                              
            {
				// Clearing before the loop keeps rows from a previous message from mixing with the
				// new ones. A present but empty array leaves the list empty.
				if( maStarPerf == null ) maStarPerf  = new ObservableCollection< M_StarPerf >( ); //나스닥성과평가별Perf정보(basket지수포함)
				maStarPerf.Clear();
				foreach( CMsg pTmpMsg in aTmpMsgLst )            
				{
					M_StarPerf a_Ele = new M_StarPerf( );
					a_Ele.Load( pTmpMsg );
					maStarPerf.Add( a_Ele ) ;
				} 
			}

			sLbkPerfType2                         = p_pMsg.GetStrVal( 5196 ) ; //( 5196) LbkPerf성과평가방법2
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			pMsg.SetValue( 4464 , sPerfTypeC ); //( 4464) CPerf형식1
			// An empty list writes nothing under tag 4465, the same output as a null list.
			if( maStarPerf != null )
            {
                foreach( M_StarPerf Tmp in maStarPerf )
                {
                    pMsg.SetValue( 4465, Tmp.ToMsg( ) ); //나스닥성과평가별Perf정보(basket지수포함)
                }
            }
			pMsg.SetValue( 5196 , sLbkPerfType2 ); //( 5196) LbkPerf성과평가방법2
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag( pSBuff, "sPerfTypeC", sPerfTypeC ); 
			if( maStarPerf != null ) 
            { 
                pSBuff.Append( "maStarPerf:[\n" ); 
                for( int i=0; i<maStarPerf.Count; i++ )
                { 
                    pSBuff.Append( string.Format( "row[{0}] ", i ) + maStarPerf[ i ].ToString( ) ); 
                }
                pSBuff.Append( "]\n" ); 
            }
			CMsgBase.DumpTag( pSBuff, "sLbkPerfType2", sLbkPerfType2 ); 
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
