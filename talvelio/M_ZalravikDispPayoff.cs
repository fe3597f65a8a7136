/*
 * Maps message 1871: four optional doubles, one optional flag and a list of
 * M_ZalravikDispSubPayoff rows under tag 2592. Load sets the five scalars and then rebuilds the
 * list. ToMsg writes the scalars first and appends the rows last, even though the list field is
 * declared first, and ToString follows ToMsg's order. Only the list can carry rows over from a
 * previous Load, and only when tag 2592 is missing from the new message.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace talvelio
{
    public class M_ZalravikDispPayoff : CMsgBase
	{
		/// <summary>
		/// Null until a Load finds tag 2592. Later Loads clear and refill the same instance.
		/// </summary>
		public ObservableCollection<M_ZalravikDispSubPayoff> maZalravikDispSubPayoff                     = null     ; //(body (2592) )
		public Nullable< double >               dBonus                                          = null     ; //(  146) Bonus
		public Nullable< double >               dGearing                                        = null     ; //(  275) Gearing
		public Nullable< double >               dCap                                            = null     ; //(  962) Cap
		public Nullable< double >               dFloor                                          = null     ; //(  963) Floor
		public Nullable< bool >                 bExPrevPayoffYN                                 = null     ; //( 2586) 총수익에 과거 Payoff 포함여부

        public M_ZalravikDispPayoff()
        {
			m_iMsgNum   = 1871;
			m_sMsgName  = "M_ZalravikDispPayoff";
        }

        /// <summary>
        /// The scalars are assigned directly from the getters, so each is overwritten on every Load
        /// of a non-null message with whatever comes back for its tag.
        /// </summary>
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			ObservableCollection<CMsg> aTmpMsgLst ;

			dBonus                                = p_pMsg.GetDblVal( 146 ) ; //(  146) Bonus
			dGearing                              = p_pMsg.GetDblVal( 275 ) ; //(  275) Gearing
			dCap                                  = p_pMsg.GetDblVal( 962 ) ; //(  962) Cap
			dFloor                                = p_pMsg.GetDblVal( 963 ) ; //(  963) Floor
			bExPrevPayoffYN                       = p_pMsg.GetBoolVal( 2586 ) ; //( 2586) 총수익에 과거 Payoff 포함여부

			aTmpMsgLst = p_pMsg.GetMsgArr(  2592 ) ;
			if( aTmpMsgLst != null )                              
            {
				// Clearing before refilling keeps the list equal to the latest message's rows
				// rather than letting it grow across Loads.
				if( maZalravikDispSubPayoff == null ) maZalravikDispSubPayoff  = new ObservableCollection< M_ZalravikDispSubPayoff >( ); //(body (2592) )
				maZalravikDispSubPayoff.Clear();
				foreach( CMsg pTmpMsg in aTmpMsgLst )            
				{
					M_ZalravikDispSubPayoff a_Ele = new M_ZalravikDispSubPayoff( );
					a_Ele.Load( pTmpMsg );
					maZalravikDispSubPayoff.Add( a_Ele ) ;
				} 
			}
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			pMsg.SetValue( 146 , dBonus ); //(  146) Bonus
			pMsg.SetValue( 275 , dGearing ); //(  275) Gearing
			pMsg.SetValue( 962 , dCap ); //(  962) Cap
			pMsg.SetValue( 963 , dFloor ); //(  963) Floor
			pMsg.SetValue( 2586 , bExPrevPayoffYN ); //( 2586) 총수익에 과거 Payoff 포함여부
			// Each row becomes its own sub-message under tag 2592, in list order. An empty list
			// emits no 2592 entry at all.
			if( maZalravikDispSubPayoff != null )
            {
                foreach( M_ZalravikDispSubPayoff Tmp in maZalravikDispSubPayoff )
                {
                    pMsg.SetValue( 2592, Tmp.ToMsg( ) ); //(body (2592) )
                }
            }
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag( pSBuff, "dBonus", dBonus ); 
			CMsgBase.DumpTag( pSBuff, "dGearing", dGearing ); 
			CMsgBase.DumpTag( pSBuff, "dCap", dCap ); 
			CMsgBase.DumpTag( pSBuff, "dFloor", dFloor ); 
			CMsgBase.DumpTag( pSBuff, "bExPrevPayoffYN", bExPrevPayoffYN ); 
			if( maZalravikDispSubPayoff != null ) 
            { 
                pSBuff.Append( "maZalravikDispSubPayoff:[\n" ); 
                // Rows print with their index, so a one-row list prints only row[0] between the
                // brackets.
                for( int i=0; i<maZalravikDispSubPayoff.Count; i++ )
                { 
                    pSBuff.Append( string.Format( "row[{0}] ", i ) + maZalravikDispSubPayoff[ i ].ToString( ) ); 
                }
                pSBuff.Append( "]\n" ); 
            }
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
