/*
 * Pairs a string from tag 449 with one nested M_PerfPff object as message 3493, converting both
 * ways between CMsg and object form and dumping them as tagged text.
 */
namespace talvelio
{
    public class M_StarPlainPayoff : CMsgBase
	{
		public string                           sStarUnderType                                  = null     ; //(  449) Under 형식
		public M_PerfPff                        mPerfPff                                        = null     ; //( 4470) 성과Payoff

        public M_StarPlainPayoff()
        {
			m_iMsgNum   = 3493;
			m_sMsgName  = "M_StarPlainPayoff";
        }

        /// <summary>
        /// A non-null message overwrites the string and replaces mPerfPff with a new object, so
        /// nothing from an earlier Load survives.
        /// </summary>
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			sStarUnderType                        = p_pMsg.GetStrVal( 449 ) ; //(  449) Under 형식
			mPerfPff = new M_PerfPff( ); //( 4470) 성과Payoff
			mPerfPff.Load( p_pMsg.GetMsgVal( 4470 ) );
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			pMsg.SetValue( 449 , sStarUnderType ); //(  449) Under 형식
			// mPerfPff is written only when non-null, whereas the string is passed to SetValue
			// even when null.
			if( mPerfPff != null ) pMsg.SetValue( 4470 , mPerfPff.ToMsg( ) ); //( 4470) 성과Payoff
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag( pSBuff, "sStarUnderType", sStarUnderType ); 
			CMsgBase.DumpTag( pSBuff, "mPerfPff", mPerfPff ); 
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
