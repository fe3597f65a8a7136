/*
 * Converts message 3445, an option-right string plus a list of M_RatchetStrike rows, between CMsg
 * form and object form, and prints it as text. Load overwrites the string and rebuilds the list.
 * ToMsg emits the string and then one sub-message per row under tag 943. ToString prints each row
 * with its index.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace talvelio
{
    public class M_OptRatchet : CMsgBase
	{
		public string                           sOptRight                                       = null     ; //(  927) Option right
		/// <summary>
		/// Null until a Load finds tag 943. After that the same instance is kept and only its
		/// contents change.
		/// </summary>
		public ObservableCollection<M_RatchetStrike> maRatchetStrike                           = null     ; //(  943) Ratchet Option Strike Info

        public M_OptRatchet()
        {
			m_iMsgNum   = 3445;
			m_sMsgName  = "M_OptRatchet";
        }

        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			ObservableCollection<CMsg> aTmpMsgLst ;

			sOptRight                             = p_pMsg.GetStrVal( 927 ) ; //(  927) Option right

			// Strike rows keep message order; an absent tag leaves maRatchetStrike untouched.
			aTmpMsgLst = p_pMsg.GetMsgArr(  943 ) ;
			if( aTmpMsgLst != null )                              
            {
				if( maRatchetStrike == null ) maRatchetStrike  = new ObservableCollection< M_RatchetStrike >( ); //Ratchet Option Strike Info
				maRatchetStrike.Clear();
				foreach( CMsg pTmpMsg in aTmpMsgLst )            
				{
					M_RatchetStrike a_Ele = new M_RatchetStrike( );
					a_Ele.Load( pTmpMsg );
					maRatchetStrike.Add( a_Ele ) ;
				} 
			}
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			pMsg.SetValue( 927 , sOptRight ); //(  927) Option right
			if( maRatchetStrike != null )
            {
                // Rows are emitted in collection order, so reordering the collection changes the
                // order of the 943 entries. Zero rows emit none.
                foreach( M_RatchetStrike Tmp in maRatchetStrike )
                {
                    pMsg.SetValue( 943, Tmp.ToMsg( ) ); //Ratchet Option Strike Info
                }
            }
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag( pSBuff, "sOptRight", sOptRight ); 
			if( maRatchetStrike != null ) 
            { 
                pSBuff.Append( "maRatchetStrike:[\n" ); 
                // Example: with two strikes the text reads "maRatchetStrike:[" and a newline, then
                // "row[0] " plus the first row's text, "row[1] " plus the second's, then "]" and a
                // newline.
                for( int i=0; i<maRatchetStrike.Count; i++ )
                { 
                    pSBuff.Append( string.Format( "row[{0}] ", i ) + maRatchetStrike[ i ].ToString( ) ); 
                }
                pSBuff.Append( "]\n" ); 
            }
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
