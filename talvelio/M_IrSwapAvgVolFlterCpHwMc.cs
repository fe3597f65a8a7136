/*
 * Converts message number 3977 to and from six nested blocks and a text dump. Load first checks
 * the number, then builds the fields one by one from keys 4599, 4620, 4624, 4658, 4675 and 4700.
 * ToMsg is the inverse and writes only the fields that are non-null. ToString dumps all six in
 * declaration order. A key changed on one side only makes that block vanish after a round trip.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// IRスワップ フローター(平均ボラティリティ・キャンセラブル HWMC)
	/// </summary>
	public class M_IrSwapAvgVolFlterCpHwMc : CMsgBase
	{
		/// <summary>
		/// This block is stored under key 4599, and its tree-based counterpart elsewhere uses a
		/// different key.
		/// </summary>
		public M_IrEffSensMcParam   mIrEffSensMcParam;
		public M_IrAvgVolatility    mIrAvgVolatility;
		public M_IrCancelable       mIrCancelable;
		public M_IrHwMcParam        mIrHwMcParam;
		public M_IrNotionalInfo     mIrNotionalInfo;
		public M_IrVanillaB         mIrVanillaB;
		
		///<summary>メッセージ構築</summary>
		public M_IrSwapAvgVolFlterCpHwMc() : base()
		{
			// The number is written into every CMsg that ToMsg creates and is the value Load
			// checks against.
			m_iMsgNum   = 3977;
			m_sMsgName  = "M_IrSwapAvgVolFlterCpHwMc";
		}
		
		///<summary>メッセージ取得</summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null argument is a no-op, so no field is created or cleared.
			if( p_pMsg == null)
			{
				return;
			}
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			
			// Fresh instances are built before each nested Load, and earlier objects are not
			// reused.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			
			mIrAvgVolatility = new M_IrAvgVolatility();
			mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
			
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			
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

			// Skipping null fields lets a partly filled object produce a message with just the
			// keys it holds. After Load, all six keys from 4599 to 4700 are present.
			if( mIrEffSensMcParam != null )
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			
			if( mIrAvgVolatility != null )
			{
				pMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
			}
			
			if( mIrCancelable != null )
			{
				pMsg.SetValue(4624, mIrCancelable.ToMsg());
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
			DumpTag(sb, "mIrAvgVolatility", mIrAvgVolatility);
			DumpTag(sb, "mIrCancelable", mIrCancelable);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			// DumpEnd closes the sequence that DumpBegin started, and the fields sit in between.
			DumpEnd( sb );
			return sb.ToString();
		}
		
	}
}
