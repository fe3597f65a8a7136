/*
 * Converts message number 3957 to and from five nested blocks and a text dump. Load checks the
 * number, then builds the fields from keys 4600, 4661, 4675, 4700 and 4704. ToMsg writes the
 * non-null fields back under those keys. ToString lists the fields in declaration order. Each key
 * must match between Load and ToMsg, or the field will not survive a round trip.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// IRスワップ フローター(ボラティリティ HwTree)
	/// </summary>
	public class M_IrSwapVolFlterHwTree : CMsgBase
	{
		/// <summary>
		/// Each public field stays null until Load or a caller sets it, and it lives under one
		/// fixed key.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrHwTreeParam      mIrHwTreeParam;
		public M_IrNotionalInfo     mIrNotionalInfo;
		public M_IrVanillaB         mIrVanillaB;
		public M_IrVolatility       mIrVolatility;
		
		///<summary>メッセージ構築</summary>
		public M_IrSwapVolFlterHwTree() : base()
		{
			// This number is both the value Load checks against and the one ToMsg stamps on new
			// messages.
			m_iMsgNum   = 3957;
			m_sMsgName  = "M_IrSwapVolFlterHwTree";
		}
		
		///<summary>メッセージ取得</summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message makes Load return with every field unchanged.
			if( p_pMsg == null)
			{
				return;
			}
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			
			// Each field is replaced with a new instance before its nested Load runs.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
			
			mIrVolatility = new M_IrVolatility();
			mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
		}
		
		///<summary>メッセージ設定</summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// Skipping null fields means a caller that sets only mIrVolatility gets 3957 with key
			// 4704 alone. After Load, all five keys are written.
			if( mIrEffSensTreeParam != null )
			{
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			
			if( mIrHwTreeParam != null )
			{
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			
			if( mIrNotionalInfo != null )
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			
			if( mIrVanillaB != null )
			{
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());
			}
			
			if( mIrVolatility != null )
			{
				pMsg.SetValue(4704, mIrVolatility.ToMsg());
			}

			return pMsg;
		}
		
		/// <summary>メッセージ変換</summary>
		public override string  ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			DumpTag(sb, "mIrVolatility", mIrVolatility);
			// DumpEnd closes the dump, and any new DumpTag lines go above it.
			DumpEnd( sb );
			return sb.ToString();
		}
		
	}
}
