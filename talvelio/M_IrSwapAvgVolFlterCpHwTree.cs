/*
 * Converts message number 3973 to and from six nested blocks and a text dump. Load checks the
 * number, then fills each field from keys 4600, 4620, 4624, 4661, 4675 and 4700. ToMsg writes the
 * non-null fields back under the same keys, in the same order. ToString dumps them in that order
 * too. Moving a key on one side only would make the field be read from, or written to, the wrong
 * place.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// IRスワップ フローター(平均ボラティリティ・キャンセラブル HWTree)
	/// </summary>
	public class M_IrSwapAvgVolFlterCpHwTree : CMsgBase
	{
		/// <summary>
		/// Every field is public and starts as null until Load runs or a caller sets it.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrAvgVolatility    mIrAvgVolatility;
		public M_IrCancelable       mIrCancelable;
		public M_IrHwTreeParam      mIrHwTreeParam;
		public M_IrNotionalInfo     mIrNotionalInfo;
		public M_IrVanillaB         mIrVanillaB;
		
		///<summary>メッセージ構築</summary>
		public M_IrSwapAvgVolFlterCpHwTree() : base()
		{
			// Load checks incoming messages against this number, and ToMsg stamps it on outgoing
			// ones.
			m_iMsgNum   = 3973;
			m_sMsgName  = "M_IrSwapAvgVolFlterCpHwTree";
		}
		
		///<summary>メッセージ取得</summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message exits before the check, so the object keeps whatever it held.
			if( p_pMsg == null)
			{
				return;
			}
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			
			// Each field gets a new instance before its nested Load, so results from a previous
			// Load do not linger.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			
			mIrAvgVolatility = new M_IrAvgVolatility();
			mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
			
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		///<summary>メッセージ設定</summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// Null fields add no key. Setting only mIrCancelable gives a 3973 message holding key
			// 4624 alone, and a full Load fills all six keys.
			if( mIrEffSensTreeParam != null )
			{
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			
			if( mIrAvgVolatility != null )
			{
				pMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
			}
			
			if( mIrCancelable != null )
			{
				pMsg.SetValue(4624, mIrCancelable.ToMsg());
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

			return pMsg;
		}
		
		/// <summary>メッセージ変換</summary>
		public override string  ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrAvgVolatility", mIrAvgVolatility);
			DumpTag(sb, "mIrCancelable", mIrCancelable);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			// New fields need a DumpTag line before this DumpEnd call to appear in the dump.
			DumpEnd( sb );
			return sb.ToString();
		}
		
	}
}
