/*
 * Aggregates four nested sub-messages, each its own message type, into message 4371 and converts
 * the whole set between CMsg and objects. Load creates fresh child objects and hands each one the
 * sub-message under its tag. ToMsg asks each non-null child for its own message and attaches it
 * under the same tag, and ToString passes each child to DumpTag. The child types handle their own
 * fields, so this class only fixes which tag each child sits under.
 */
namespace talvelio
{
    public class M_IrCapFloorDigitalHwMc : CMsgBase
	{
		public M_IrEffSensMcParam               mIrEffSensMcParam                               = null     ; //( 4599) IR Eff Sens MC 파라미터
		public M_IrHwMcParam                    mIrHwMcParam                                    = null     ; //( 4658) Hull_White MC파라미터
		public M_IrNotionalInfo                 mIrNotionalInfo                                 = null     ; //( 4675) IrNotionalInfo : 계약정보
		public M_IrCapFloorDigital              mIrCapFloorDigital                              = null     ; //( 4978) IrCapFloorDigital : Cap/Floor,Digital 상품

        public M_IrCapFloorDigitalHwMc()
        {
			m_iMsgNum   = 4371;
			m_sMsgName  = "M_IrCapFloorDigitalHwMc";
        }

        /// <summary>
        /// Children load in tag order 4599, 4658, 4675, 4978. Each child reads only the sub-message
        /// under its own tag.
        /// </summary>
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			mIrEffSensMcParam = new M_IrEffSensMcParam( ); //( 4599) IR Eff Sens MC 파라미터
			mIrEffSensMcParam.Load( p_pMsg.GetMsgVal( 4599 ) );

			mIrHwMcParam = new M_IrHwMcParam( ); //( 4658) Hull_White MC파라미터
			mIrHwMcParam.Load( p_pMsg.GetMsgVal( 4658 ) );

			mIrNotionalInfo = new M_IrNotionalInfo( ); //( 4675) IrNotionalInfo : 계약정보
			mIrNotionalInfo.Load( p_pMsg.GetMsgVal( 4675 ) );

			mIrCapFloorDigital = new M_IrCapFloorDigital( ); //( 4978) IrCapFloorDigital : Cap/Floor,Digital 상품
			mIrCapFloorDigital.Load( p_pMsg.GetMsgVal( 4978 ) );
        }

        /// <summary>
        /// The tag numbers here must stay identical to those in Load. Otherwise a message built
        /// here would not reach the matching child on the next Load.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			if( mIrEffSensMcParam != null ) pMsg.SetValue( 4599 , mIrEffSensMcParam.ToMsg( ) ); //( 4599) IR Eff Sens MC 파라미터
			if( mIrHwMcParam != null ) pMsg.SetValue( 4658 , mIrHwMcParam.ToMsg( ) ); //( 4658) Hull_White MC파라미터
			if( mIrNotionalInfo != null ) pMsg.SetValue( 4675 , mIrNotionalInfo.ToMsg( ) ); //( 4675) IrNotionalInfo : 계약정보
			if( mIrCapFloorDigital != null ) pMsg.SetValue( 4978 , mIrCapFloorDigital.ToMsg( ) ); //( 4978) IrCapFloorDigital : Cap/Floor,Digital 상품
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag( pSBuff, "mIrEffSensMcParam", mIrEffSensMcParam ); 
			CMsgBase.DumpTag( pSBuff, "mIrHwMcParam", mIrHwMcParam ); 
			CMsgBase.DumpTag( pSBuff, "mIrNotionalInfo", mIrNotionalInfo ); 
			CMsgBase.DumpTag( pSBuff, "mIrCapFloorDigital", mIrCapFloorDigital ); 
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
