/*
 * Bundles six child message objects, two of them of the same type, into one message numbered 4077.
 * Load builds a fresh object for every child and lets each child load its own sub-message, fetched
 * by tag. ToMsg nests each non-null child's message under that same tag, and ToString hands each
 * child to DumpTag.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_CcSwapVanillaHwTree : CMsgBase
	{
		public M_IrFixed mIrFixed;	//Fixed Leg
		public M_CcNotionalInfo mCcNotionalInfo;	//Float Leg 명목원금 정보
		public M_CcNotionalInfo mCcNotionalInfo2;	//Float Leg2 명목원금 정보
		public M_IrVanilla mIrVanilla;	//Float Leg
		public M_CcHwTreeParam mCcHwTreeParam;	//Cross Currency HW Tree 파라메터
		public M_CcEffSensTreeParam mCcEffSensTreeParam;	//Cross Currency Tree 효과 민감도 계산 파라메터

		public M_CcSwapVanillaHwTree()
		{
			m_iMsgNum = 4077;
			m_sMsgName = "M_CcSwapVanillaHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Every child is constructed whether or not its sub-message is present, so after Load
			// no child field is null, and earlier child objects are replaced rather than reused.
			mIrFixed = new M_IrFixed();
			mIrFixed.Load(p_pMsg.GetMsgVal(4645));
			mCcNotionalInfo = new M_CcNotionalInfo();
			mCcNotionalInfo.Load(p_pMsg.GetMsgVal(4676));
			// The same M_CcNotionalInfo type is read twice, from tags 4676 and 4677, so the two
			// fields differ only by tag.
			mCcNotionalInfo2 = new M_CcNotionalInfo();
			mCcNotionalInfo2.Load(p_pMsg.GetMsgVal(4677));
			mIrVanilla = new M_IrVanilla();
			mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
			mCcHwTreeParam = new M_CcHwTreeParam();
			mCcHwTreeParam.Load(p_pMsg.GetMsgVal(4725));
			mCcEffSensTreeParam = new M_CcEffSensTreeParam();
			// M_CcEffSensTreeParam.Load returns at once on a null message, so if GetMsgVal gives
			// null here, the child is non-null with all fields null.
			mCcEffSensTreeParam.Load(p_pMsg.GetMsgVal(4727));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// Load fills every child, so these checks only skip children on objects that were
			// never loaded or had a child set to null by hand.
			if (mIrFixed != null)
			{
				pMsg.SetValue(4645, mIrFixed.ToMsg());
			}
			if (mCcNotionalInfo != null)
			{
				pMsg.SetValue(4676, mCcNotionalInfo.ToMsg());
			}
			if (mCcNotionalInfo2 != null)
			{
				pMsg.SetValue(4677, mCcNotionalInfo2.ToMsg());
			}
			if (mIrVanilla != null)
			{
				pMsg.SetValue(4698, mIrVanilla.ToMsg());
			}
			if (mCcHwTreeParam != null)
			{
				pMsg.SetValue(4725, mCcHwTreeParam.ToMsg());
			}
			if (mCcEffSensTreeParam != null)
			{
				pMsg.SetValue(4727, mCcEffSensTreeParam.ToMsg());
			}
			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(sb, "mIrFixed", mIrFixed);
			CMsgBase.DumpTag(sb, "mCcNotionalInfo", mCcNotionalInfo);
			CMsgBase.DumpTag(sb, "mCcNotionalInfo2", mCcNotionalInfo2);
			CMsgBase.DumpTag(sb, "mIrVanilla", mIrVanilla);
			CMsgBase.DumpTag(sb, "mCcHwTreeParam", mCcHwTreeParam);
			CMsgBase.DumpTag(sb, "mCcEffSensTreeParam", mCcEffSensTreeParam);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
