/*
 * Converts message number 4478 to and from five nested child messages, each kept under its own
 * tag: 4644, 5095, 5098, 5103 and 5115. Load passes the expected and incoming numbers to
 * CheckMsgNum, then reads each tag into a new child object. ToMsg writes every non-null child back
 * under the same tag, and ToString dumps all five in that order.
 */
using System.Text;

namespace talvelio
{
    public class M_CrFltClnGc : CMsgBase
    {
        public M_IrParam mIrParam;

        public M_CreditNotionalInfo mCreditNotionalInfo;

        public M_CreditModelParam mCreditModelParam;

        public M_CrNoteFltGcInfo mCreditNoteFltInfo;

        public M_CreditMarketParam mCreditMarketParam;

        #region Constructor
        public M_CrFltClnGc() : base()
        {
            // ToMsg stamps this number on the outgoing CMsg, and Load compares it with the
            // incoming message's self number.
            m_iMsgNum = 4478;
            m_sMsgName = "M_CrFltClnGc";
        }
        #endregion Constructor

        #region Method
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was, so an object loaded earlier keeps its
            // children.
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            {
                // Each Load replaces the child with a fresh instance, whatever GetMsgVal returns,
                // so references to the old child taken before the call no longer follow this
                // object.
                CMsg pMsg = p_pMsg.GetMsgVal(4644);
                mIrParam = new M_IrParam();
				mIrParam.Load(pMsg);
			}

            {
                CMsg pMsg = p_pMsg.GetMsgVal(5095);
                mCreditNotionalInfo = new M_CreditNotionalInfo();
				mCreditNotionalInfo.Load(pMsg);
			}

            {
                CMsg pMsg = p_pMsg.GetMsgVal(5098);
                mCreditModelParam = new M_CreditModelParam();
				mCreditModelParam.Load(pMsg);
			}

            {
                CMsg pMsg = p_pMsg.GetMsgVal(5103);
                mCreditNoteFltInfo = new M_CrNoteFltGcInfo();
				mCreditNoteFltInfo.Load(pMsg);
			}

            {
                CMsg pMsg = p_pMsg.GetMsgVal(5115);
                mCreditMarketParam = new M_CreditMarketParam();
				mCreditMarketParam.Load(pMsg);
			}

        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // A child is written only when it is non-null, because calling ToMsg on a null child
            // would throw; a newly constructed object that was never loaded yields a message with
            // none of the five tags.
            if (mIrParam != null) pMsg.SetValue(4644, mIrParam.ToMsg());
			if (mCreditNotionalInfo != null) pMsg.SetValue(5095, mCreditNotionalInfo.ToMsg());
			if (mCreditModelParam != null) pMsg.SetValue(5098, mCreditModelParam.ToMsg());
			if (mCreditNoteFltInfo != null) pMsg.SetValue(5103, mCreditNoteFltInfo.ToMsg());
			if (mCreditMarketParam != null) pMsg.SetValue(5115, mCreditMarketParam.ToMsg());
			
			return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sbMsg = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(  sbMsg, "mIrParam", mIrParam);
			DumpTag(  sbMsg, "mCreditNotionalInfo", mCreditNotionalInfo);
			DumpTag(  sbMsg, "mCreditModelParam", mCreditModelParam);
			DumpTag(  sbMsg, "mCreditNoteFltInfo", mCreditNoteFltInfo);
			DumpTag(  sbMsg, "mCreditMarketParam", mCreditMarketParam);
			
            DumpEnd(sbMsg);
            return sbMsg.ToString();
        }
        #endregion Method
    } // end of public class M_CrFltClnGc : CMsgBase
} // end of namespace talvelio
