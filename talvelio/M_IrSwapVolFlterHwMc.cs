/*
 * Converts message number 3958 to and from five nested blocks and a text dump. Load checks the
 * number, then fills each field from keys 4599, 4658, 4675, 4700 and 4704. ToMsg writes back every
 * non-null field under the same key. ToString dumps all five in declaration order. Load and ToMsg
 * must use matching keys so that a loaded message is rebuilt intact.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// IRスワップ フローター(ボラティリティ HwMC)
	/// </summary>
	public class M_IrSwapVolFlterHwMc : CMsgBase
	{
		/// <summary>
		/// The key for each field is fixed, and Load and ToMsg must keep using the same one.
		/// </summary>
		public M_IrEffSensMcParam   mIrEffSensMcParam;
		public M_IrHwMcParam        mIrHwMcParam;
		public M_IrNotionalInfo     mIrNotionalInfo;
		public M_IrVanillaB         mIrVanillaB;
		public M_IrVolatility       mIrVolatility;
		
		///<summary>メッセージ構築</summary>
		public M_IrSwapVolFlterHwMc() : base()
		{
			// CheckMsgNum in Load compares against this number, and ToMsg builds messages with it.
			m_iMsgNum   = 3958;
			m_sMsgName  = "M_IrSwapVolFlterHwMc";
		}
		
		///<summary>メッセージ取得</summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves the object untouched.
			if( p_pMsg == null)
			{
				return;
			}
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			
			// Fresh objects replace the fields, including any the caller assigned before loading.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			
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

			// Null fields are left out. An unloaded object yields 3958 with no keys, and a loaded
			// one writes 4599 through 4704.
			if( mIrEffSensMcParam != null )
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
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
			
			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			DumpTag(sb, "mIrVolatility", mIrVolatility);
			// DumpEnd must stay after the last DumpTag call.
			DumpEnd( sb );
			return sb.ToString();
		}
		
	}
}
