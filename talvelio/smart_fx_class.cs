/*
 * Four message classes, numbered 4141, 4137, 4135 and 4114, share one shape. Each holds an
 * M_IrNoteVanilla under tag 4772 plus one other nested member whose tag differs per class: 4803,
 * 4799, 4797 or 4776. Load fills both members from sub-messages, ToMsg writes them back under the
 * same tags into a new CMsg carrying the class number, and ToString prints both. Because tag 4772
 * is common to all four, the class chosen decides how the second sub-message is read.
 */
using System.Text;

namespace talvelio
{
    public class M_EqSwapStarAutoPlainFdm : CMsgBase
    {
    	public M_IrNoteVanilla mIrNoteVanilla;
    	public M_StarAutoPlainFdm mStarAutoPlainFdm;
        /// <summary>
        /// The m_iMsgNum set here is used three ways: Load passes it to CheckMsgNum, ToMsg uses it
        /// as the new message's number, and ToString passes it to DumpBegin together with
        /// m_sMsgName.
        /// </summary>
        public M_EqSwapStarAutoPlainFdm()
        {
            m_iMsgNum = 4141;
            m_sMsgName = "M_EqSwapStarAutoPlainFdm";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before the number check, so the earlier members stay as they
            // were.
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());   // !!!아주 중요함!!!

            // Both members are recreated on every non-null Load. Any reference a caller kept to
            // the old instances no longer reflects this object.
            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarAutoPlainFdm = new M_StarAutoPlainFdm();
            mStarAutoPlainFdm.Load(p_pMsg.GetMsgVal(4803));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // A member that a caller set to null is left out of the message rather than written as
            // an empty sub-message.
            if (mIrNoteVanilla != null)
                pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
            if (mStarAutoPlainFdm != null)
                pMsg.SetValue(4803, mStarAutoPlainFdm.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
        	StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        	DumpTag(sb, "mIrNoteVanilla", mIrNoteVanilla);
        	DumpTag(sb, "mStarAutoPlainFdm", mStarAutoPlainFdm);
        	DumpEnd(sb);
        	return sb.ToString();        	
        }
    }

    /// <summary>
    /// Same layout as the class above, with number 4137 and the second member under tag 4799
    /// instead of 4803.
    /// </summary>
    public class M_EqSwapStarDblBarr : CMsgBase
    {
    	public M_IrNoteVanilla mIrNoteVanilla;
    	public M_StarDblBarr mStarDblBarr;
        public M_EqSwapStarDblBarr()
        {
            m_iMsgNum = 4137;
            m_sMsgName = "M_EqSwapStarDblBarr";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());   // !!!아주 중요함!!!

            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarDblBarr = new M_StarDblBarr();
            mStarDblBarr.Load(p_pMsg.GetMsgVal(4799));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrNoteVanilla != null)
                pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
            if (mStarDblBarr != null)
                pMsg.SetValue(4799, mStarDblBarr.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
        	StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        	DumpTag(sb, "mIrNoteVanilla", mIrNoteVanilla);
        	DumpTag(sb, "mStarDblBarr", mStarDblBarr);
        	DumpEnd(sb);
        	return sb.ToString();        	
        }
    }

    /// <summary>
    /// Same layout, with number 4135 and tag 4797. A message numbered 4137 handed to this Load
    /// still reaches CheckMsgNum, with 4135 and 4137 as its arguments.
    /// </summary>
    public class M_EqSwapStarBarr : CMsgBase
    {
    	public M_IrNoteVanilla mIrNoteVanilla;
    	public M_StarBarr mStarBarr;
        public M_EqSwapStarBarr()
        {
            m_iMsgNum = 4135;
            m_sMsgName = "M_EqSwapStarBarr";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());   // !!!아주 중요함!!!

            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarBarr = new M_StarBarr();
            mStarBarr.Load(p_pMsg.GetMsgVal(4797));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrNoteVanilla != null)
                pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
            if (mStarBarr != null)
                pMsg.SetValue(4797, mStarBarr.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
        	StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        	DumpTag(sb, "mIrNoteVanilla", mIrNoteVanilla);
        	DumpTag(sb, "mStarBarr", mStarBarr);
        	DumpEnd(sb);
        	return sb.ToString();        	
        }
    }

    public class M_EqSwapStarAutoPlainCancel : CMsgBase
    {
    	public M_IrNoteVanilla mIrNoteVanilla;
    	public M_StarAutoPlainCancel mStarAutoPlainCancel;
        public M_EqSwapStarAutoPlainCancel()
        {
            m_iMsgNum = 4114;
            m_sMsgName = "M_EqSwapStarAutoPlainCancel";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());   // !!!아주 중요함!!!

            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarAutoPlainCancel = new M_StarAutoPlainCancel();
            // This class reads its second member from tag 4776, whereas the other three classes in
            // this group use 4797, 4799 or 4803.
            mStarAutoPlainCancel.Load(p_pMsg.GetMsgVal(4776));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrNoteVanilla != null)
                pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
            if (mStarAutoPlainCancel != null)
                pMsg.SetValue(4776, mStarAutoPlainCancel.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
        	// Prints the members in the same order that Load reads them, with tag 4772 first.
        	StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        	DumpTag(sb, "mIrNoteVanilla", mIrNoteVanilla);
        	DumpTag(sb, "mStarAutoPlainCancel", mStarAutoPlainCancel);
        	DumpEnd(sb);
        	return sb.ToString();        	
        }
    }
}
