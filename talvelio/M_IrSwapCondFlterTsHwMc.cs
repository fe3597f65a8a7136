/*
 * Converts message number 3949 to and from six nested blocks and a text dump. Load checks the
 * number, then builds each field from keys 4599, 4626, 4658, 4675, 4694 and 4700. ToMsg writes
 * back only the non-null fields under the same keys. ToString dumps the fields in declaration
 * order. If a key differs between Load and ToMsg, that block is lost in a round trip.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// IRスワップ 条件付フローター(ターゲットスイッチング HWMC)
	/// </summary>
	public class M_IrSwapCondFlterTsHwMc : CMsgBase
	{
		/// <summary>
		/// Fields are null until Load runs or a caller assigns them, and ToMsg treats null as
		/// absent.
		/// </summary>
		public M_IrEffSensMcParam   mIrEffSensMcParam;
		public M_IrCondFloater      mIrCondFloater;
		public M_IrHwMcParam        mIrHwMcParam;
		public M_IrNotionalInfo     mIrNotionalInfo;
		public M_IrTargetSwitching  mIrTargetSwitching;
		public M_IrVanillaB         mIrVanillaB;
		
		///<summary>メッセージ構築</summary>
		public M_IrSwapCondFlterTsHwMc() : base()
		{
			// Load checks incoming messages against this value, and ToMsg creates outgoing ones
			// with it.
			m_iMsgNum   = 3949;
			m_sMsgName  = "M_IrSwapCondFlterTsHwMc";
		}
		
		///<summary>メッセージ取得</summary>
		public override void Load(CMsg p_pMsg)
		{
			// With a null message the method returns before CheckMsgNum, and no field changes.
			if( p_pMsg == null)
			{
				return;
			}
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			
			// Each field receives a brand-new object before loading, and earlier instances are
			// dropped.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			
			mIrCondFloater = new M_IrCondFloater();
			mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
			
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			
			mIrTargetSwitching = new M_IrTargetSwitching();
			mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
			
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		///<summary>メッセージ設定</summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// Null checks keep missing parts out of the message. With only mIrTargetSwitching set,
			// ToMsg returns 3949 carrying key 4694 alone, while after Load all six keys are
			// written.
			if( mIrEffSensMcParam != null )
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			
			if( mIrCondFloater != null )
			{
				pMsg.SetValue(4626, mIrCondFloater.ToMsg());
			}
			
			if( mIrHwMcParam != null )
			{
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			
			if( mIrNotionalInfo != null )
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			
			if( mIrTargetSwitching != null )
			{
				pMsg.SetValue(4694, mIrTargetSwitching.ToMsg());
			}
			
			if( mIrVanillaB != null )
			{
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());
			}

			return pMsg;
		}
		
		/// <summary>メッセージ変換</summary>
		public override string  ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			
			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrCondFloater", mIrCondFloater);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrTargetSwitching", mIrTargetSwitching);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			// The dump ends here, so any new field's DumpTag must come before this line.
			DumpEnd( sb );
			return sb.ToString();
		}
		
	}
}
