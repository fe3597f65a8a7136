/*
 * Converts message number 3935 to and from six nested blocks and a text dump. Load checks the
 * number, then fills the fields from keys 4599, 4624, 4658, 4662, 4675 and 4700. ToMsg writes the
 * non-null fields back under the same keys. ToString dumps the fields in declaration order. A key
 * that differs between Load and ToMsg makes that block come back empty after a round trip.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// IRスワップ フローター(最低金利・キャンセラブル HWMC)
	/// </summary>
	public class M_IrSwapLowFlterCpHwMc : CMsgBase
	{
		/// <summary>
		/// Fields are public and null until set, and each one is bound to one fixed key.
		/// </summary>
		public M_IrEffSensMcParam   mIrEffSensMcParam;
		public M_IrCancelable       mIrCancelable;
		public M_IrHwMcParam        mIrHwMcParam;
		public M_IrLowest           mIrLowest;
		public M_IrNotionalInfo     mIrNotionalInfo;
		public M_IrVanillaB         mIrVanillaB;
		
		///<summary>メッセージ構築</summary>
		public M_IrSwapLowFlterCpHwMc() : base()
		{
			// This number is the expected value in Load and the one stamped on messages in ToMsg.
			m_iMsgNum   = 3935;
			m_sMsgName  = "M_IrSwapLowFlterCpHwMc";
		}
		
		///<summary>メッセージ取得</summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns without any check, keeping the current fields.
			if( p_pMsg == null)
			{
				return;
			}
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			
			// Each field is rebuilt from scratch, so data from a previous message is not carried
			// over.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			
			mIrLowest = new M_IrLowest();
			mIrLowest.Load(p_pMsg.GetMsgVal(4662));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		///<summary>メッセージ設定</summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// Only non-null fields are written. With just mIrLowest set, the result is 3935
			// holding key 4662, and after Load all six keys appear.
			if( mIrEffSensMcParam != null )
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			
			if( mIrCancelable != null )
			{
				pMsg.SetValue(4624, mIrCancelable.ToMsg());
			}
			
			if( mIrHwMcParam != null )
			{
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			
			if( mIrLowest != null )
			{
				pMsg.SetValue(4662, mIrLowest.ToMsg());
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
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrLowest", mIrLowest);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			// New fields need their DumpTag placed before this closing call.
			DumpEnd( sb );
			return sb.ToString();
		}
		
	}
}
