/*
 * Bundles four nested sub-messages, each its own message type, into message 4472. Load builds each
 * part as a new object from its own tag. ToMsg writes back only the parts that are not null, and
 * ToString dumps the four in declaration order. The parts share no state. Each is owned by this
 * object and replaced wholesale on every Load of a non-null message.
 */
namespace talvelio
{
    public class M_CrClnFixGc : CMsgBase
	{
		public M_CreditNotionalInfo             mCreditNotionalInfo                             = null     ; //( 5095) Credit_Notional_Info
		public M_CreditModelParam               mCreditModelParam                               = null     ; //( 5098) Credit_Model_Param
		public M_CrNoteFixInfo                  mCreditNoteFixInfo                              = null     ; //( 5102) Credit_Note_Fix_Info
		public M_CreditMarketParam              mCreditMarketParam                              = null     ; //( 5115) Credit_Market_Param

        public M_CrClnFixGc()
        {
			m_iMsgNum   = 4472;
			m_sMsgName  = "M_CrClnFixGc";
        }

        /// <summary>
        /// After the number check, Load replaces all four members with new instances, so a part
        /// absent from the message does not keep its earlier value. What the new object then holds
        /// depends on its own Load given that tag's value.
        /// </summary>
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			mCreditNotionalInfo = new M_CreditNotionalInfo( ); //( 5095) Credit_Notional_Info
			mCreditNotionalInfo.Load( p_pMsg.GetMsgVal( 5095 ) );

			mCreditModelParam = new M_CreditModelParam( ); //( 5098) Credit_Model_Param
			mCreditModelParam.Load( p_pMsg.GetMsgVal( 5098 ) );

			mCreditNoteFixInfo = new M_CrNoteFixInfo( ); //( 5102) Credit_Note_Fix_Info
			mCreditNoteFixInfo.Load( p_pMsg.GetMsgVal( 5102 ) );

			mCreditMarketParam = new M_CreditMarketParam( ); //( 5115) Credit_Market_Param
			mCreditMarketParam.Load( p_pMsg.GetMsgVal( 5115 ) );
        }

        /// <summary>
        /// A member set to null is omitted from the output message rather than written as an empty
        /// value.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			if( mCreditNotionalInfo != null ) pMsg.SetValue( 5095 , mCreditNotionalInfo.ToMsg( ) ); //( 5095) Credit_Notional_Info
			if( mCreditModelParam != null ) pMsg.SetValue( 5098 , mCreditModelParam.ToMsg( ) ); //( 5098) Credit_Model_Param
			if( mCreditNoteFixInfo != null ) pMsg.SetValue( 5102 , mCreditNoteFixInfo.ToMsg( ) ); //( 5102) Credit_Note_Fix_Info
			if( mCreditMarketParam != null ) pMsg.SetValue( 5115 , mCreditMarketParam.ToMsg( ) ); //( 5115) Credit_Market_Param
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag( pSBuff, "mCreditNotionalInfo", mCreditNotionalInfo ); 
			CMsgBase.DumpTag( pSBuff, "mCreditModelParam", mCreditModelParam ); 
			CMsgBase.DumpTag( pSBuff, "mCreditNoteFixInfo", mCreditNoteFixInfo ); 
			CMsgBase.DumpTag( pSBuff, "mCreditMarketParam", mCreditMarketParam ); 
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
