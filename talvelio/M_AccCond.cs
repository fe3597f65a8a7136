/*
 * Converts message 4402 to and from a single list of M_Range rows stored under tag 5034, and
 * renders it as text. Load fills the list from a message, ToMsg builds a new message from it, and
 * ToString prints it row by row. The three methods share only the list field and the number set in
 * the constructor.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace talvelio
{
    public class M_AccCond : CMsgBase
	{
		/// <summary>
		/// Stays null until a Load finds tag 5034. ToMsg and ToString both leave out a null list
		/// entirely.
		/// </summary>
		public ObservableCollection<M_Range>    maUnderRangeB                                   = null     ; //( 5034) UnderRangeB

        public M_AccCond()
        {
			m_iMsgNum   = 4402;
			m_sMsgName  = "M_AccCond";
        }

        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			ObservableCollection<CMsg> aTmpMsgLst ;

			aTmpMsgLst = p_pMsg.GetMsgArr(  5034 ) ;
			if( aTmpMsgLst != null )                              
            {
				// The same collection instance is reused and cleared rather than replaced.
				// Anything bound to it therefore sees a reset followed by one add per row.
				if( maUnderRangeB == null ) maUnderRangeB  = new ObservableCollection< M_Range >( ); //UnderRangeB
				maUnderRangeB.Clear();
				foreach( CMsg pTmpMsg in aTmpMsgLst )            
				{
					M_Range a_Ele = new M_Range( );
					a_Ele.Load( pTmpMsg );
					maUnderRangeB.Add( a_Ele ) ;
				} 
			}
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			if( maUnderRangeB != null )
            {
                foreach( M_Range Tmp in maUnderRangeB )
                {
                    pMsg.SetValue( 5034, Tmp.ToMsg( ) ); //UnderRangeB
                }
            }
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			if( maUnderRangeB != null ) 
            { 
                pSBuff.Append( "maUnderRangeB:[\n" ); 
                for( int i=0; i<maUnderRangeB.Count; i++ )
                { 
                    pSBuff.Append( string.Format( "row[{0}] ", i ) + maUnderRangeB[ i ].ToString( ) ); 
                }
                pSBuff.Append( "]\n" ); 
            }
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
