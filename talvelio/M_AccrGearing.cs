/*
 * Holds a comparison-operator string and three optional doubles carried by message 2172. It copies
 * them field for field between a CMsg and this object and dumps them as tagged text. Load and
 * ToMsg use the same four tag numbers.
 */
using System;

namespace talvelio
{
    public class M_AccrGearing : CMsgBase
	{
		public string                           sCmpOp                                          = null     ; //(  176) 비교연산
		public Nullable< double >               dLower                                          = null     ; //(  944) 하한
		public Nullable< double >               dUpper                                          = null     ; //(  945) 상한
		public Nullable< double >               dMultiplier                                     = null     ; //(  957) 승수

        public M_AccrGearing()
        {
			m_iMsgNum   = 2172;
			m_sMsgName  = "M_AccrGearing";
        }

        /// <summary>
        /// A null message returns before any field changes. Otherwise each of the four fields is
        /// overwritten with whatever the getter returns for its tag.
        /// </summary>
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null ) return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			sCmpOp                                = p_pMsg.GetStrVal( 176 ) ; //(  176) 비교연산
			dLower                                = p_pMsg.GetDblVal( 944 ) ; //(  944) 하한
			dUpper                                = p_pMsg.GetDblVal( 945 ) ; //(  945) 상한
			dMultiplier                           = p_pMsg.GetDblVal( 957 ) ; //(  957) 승수
        }

        /// <summary>
        /// All four values are passed to SetValue even when null. Nested members elsewhere in these
        /// classes are skipped when null.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );
			pMsg.SetValue( 176 , sCmpOp ); //(  176) 비교연산
			pMsg.SetValue( 944 , dLower ); //(  944) 하한
			pMsg.SetValue( 945 , dUpper ); //(  945) 상한
			pMsg.SetValue( 957 , dMultiplier ); //(  957) 승수
            return pMsg;
        }

        public override string ToString()
        {
            var pSBuff = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag( pSBuff, "sCmpOp", sCmpOp ); 
			CMsgBase.DumpTag( pSBuff, "dLower", dLower ); 
			CMsgBase.DumpTag( pSBuff, "dUpper", dUpper ); 
			CMsgBase.DumpTag( pSBuff, "dMultiplier", dMultiplier ); 
            CMsgBase.DumpEnd(pSBuff);
            return pSBuff.ToString( );
        }
    }
}
