/*
 * Combines one optional boolean with four nested sub-messages as message 4379. Load sets the flag
 * first and then replaces each nested member with a freshly loaded object. ToMsg always writes the
 * flag and writes each nested member only if it is not null. ToString dumps the flag followed by
 * the four members.
 */
using System;

namespace talvelio
{
    public class M_IrSwptnBlk : CMsgBase
	{
		public M_IrNotionalInfo                 mIrNotionalInfo                                 = null     ; //( 4675) IrNotionalInfo : 계약정보
		public M_IrBlkSwptnParam                mIrBlkSwptnParam                                = null     ; //( 4958) IR Blk Swaption 모델 파라미터
		public M_IrEffSensBlkParam              mIrEffSensBlkParam                              = null     ; //( 4959) IrEffSensBlkParam
		public M_IrSwptn                        mIrSwptn                                        = null     ; //( 4991) IR Swaption 상품정보
		/// <summary>
		/// Unlike the nested members, this flag is passed to SetValue by ToMsg even when null, so
		/// tag 4595 is always set on the output message.
		/// </summary>
		public Nullable< bool >                 bDiffSensYN                                     = null     ; //( 4595) Gaussian 여부

        public M_IrSwptnBlk()
        {
			m_iMsgNum   = 4379;
			m_sMsgName  = "M_IrSwptnBlk";
        }

        /// <summary>
        /// A null message leaves every field, including the flag, as it was. A non-null one
        /// overwrites the flag and replaces all four nested objects.
        /// </summary>
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			bDiffSensYN                           = p_pMsg.GetBoolVal( 4595 ) ; //( 4595) Gaussian 여부
			mIrNotionalInfo = new M_IrNotionalInfo( ); //( 4675) IrNotionalInfo : 계약정보
			mIrNotionalInfo.Load( p_pMsg.GetMsgVal( 4675 ) );

			mIrBlkSwptnParam = new M_IrBlkSwptnParam( ); //( 4958) IR Blk Swaption 모델 파라미터
			mIrBlkSwptnParam.Load( p_pMsg.GetMsgVal( 4958 ) );

			mIrEffSensBlkParam = new M_IrEffSensBlkParam( ); //( 4959) IrEffSensBlkParam
			mIrEffSensBlkParam.Load( p_pMsg.GetMsgVal( 4959 ) );

			mIrSwptn = new M_IrSwptn( ); //( 4991) IR Swaption 상품정보
			mIrSwptn.Load( p_pMsg.GetMsgVal( 4991 ) );
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			pMsg.SetValue( 4595 , bDiffSensYN ); //( 4595) Gaussian 여부
			if( mIrNotionalInfo != null ) pMsg.SetValue( 4675 , mIrNotionalInfo.ToMsg( ) ); //( 4675) IrNotionalInfo : 계약정보
			if( mIrBlkSwptnParam != null ) pMsg.SetValue( 4958 , mIrBlkSwptnParam.ToMsg( ) ); //( 4958) IR Blk Swaption 모델 파라미터
			if( mIrEffSensBlkParam != null ) pMsg.SetValue( 4959 , mIrEffSensBlkParam.ToMsg( ) ); //( 4959) IrEffSensBlkParam
			if( mIrSwptn != null ) pMsg.SetValue( 4991 , mIrSwptn.ToMsg( ) ); //( 4991) IR Swaption 상품정보
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag( pSBuff, "bDiffSensYN", bDiffSensYN ); 
			CMsgBase.DumpTag( pSBuff, "mIrNotionalInfo", mIrNotionalInfo ); 
			CMsgBase.DumpTag( pSBuff, "mIrBlkSwptnParam", mIrBlkSwptnParam ); 
			CMsgBase.DumpTag( pSBuff, "mIrEffSensBlkParam", mIrEffSensBlkParam ); 
			CMsgBase.DumpTag( pSBuff, "mIrSwptn", mIrSwptn ); 
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
