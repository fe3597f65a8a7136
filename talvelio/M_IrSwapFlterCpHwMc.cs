/*
 * Converts message number 3906 to and from six nested blocks and a text dump. Load checks the
 * number and then fills each field from keys 4599, 4624, 4649, 4658, 4675 and 4700. ToMsg writes
 * the non-null fields back under those keys. ToString dumps all six in declaration order. Each key
 * must stay the same in Load and ToMsg for the fields to survive a round trip.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// IRスワップ フローター(キャンセラブル HWMC)
	/// </summary>
	public class M_IrSwapFlterCpHwMc : CMsgBase
	{
		/// <summary>
		/// Each public field maps to exactly one key in the parent message, 4599 for this one.
		/// </summary>
		public M_IrEffSensMcParam   mIrEffSensMcParam;
		public M_IrCancelable       mIrCancelable;
		public M_IrFloater          mIrFloater;
		public M_IrHwMcParam        mIrHwMcParam;
		public M_IrNotionalInfo     mIrNotionalInfo;
		public M_IrVanillaB         mIrVanillaB;
		
		///<summary>メッセージ構築</summary>
		public M_IrSwapFlterCpHwMc() : base()
		{
			// Load checks incoming messages against this value, and ToMsg creates outgoing ones
			// with it.
			m_iMsgNum   = 3906;
			m_sMsgName  = "M_IrSwapFlterCpHwMc";
		}
		
		///<summary>メッセージ取得</summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message changes nothing and skips the number check.
			if( p_pMsg == null)
			{
				return;
			}
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			
			// New instances replace the fields before each nested Load, whatever was set before.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			
			mIrFloater = new M_IrFloater();
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));
			
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		///<summary>メッセージ設定</summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// Fields that are null add no key. A caller that sets only mIrFloater gets 3906 with
			// key 4649, and a loaded object emits all six.
			if( mIrEffSensMcParam != null )
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			
			if( mIrCancelable != null )
			{
				pMsg.SetValue(4624, mIrCancelable.ToMsg());
			}
			
			if( mIrFloater != null )
			{
				pMsg.SetValue(4649, mIrFloater.ToMsg());
			}
			
			if( mIrHwMcParam != null )
			{
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			
			if( mIrNotionalInfo != null )
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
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
			DumpTag(sb, "mIrCancelable", mIrCancelable);
			DumpTag(sb, "mIrFloater", mIrFloater);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			// DumpEnd is the final call on the builder, after every field has been dumped.
			DumpEnd( sb );
			return sb.ToString();
		}
		
	}
}
