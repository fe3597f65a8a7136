/*
 * Converts message number 3917 to and from six nested message blocks, and renders it as text. Load
 * checks the incoming number, then builds each field from its own key. ToMsg rebuilds a CMsg from
 * whichever fields are non-null. ToString writes the fields in declaration order between DumpBegin
 * and DumpEnd. Each field's key must match in Load and ToMsg, or the message will not survive a
 * round trip.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// IRスワップ 平均型フローター(トリガースイッチング HWTree)
	/// </summary>
	public class M_IrSwapAvgFlterGsHwTree : CMsgBase
	{
		/// <summary>
		/// Each field holds one nested block stored under a fixed key, 4600 for this one. Load and
		/// ToMsg must use the same key for the same field.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrAvg              mIrAvg;
		public M_IrHwTreeParam      mIrHwTreeParam;
		public M_IrNotionalInfo     mIrNotionalInfo;
		public M_IrTriggerSwitching mIrTriggerSwitching;
		public M_IrVanillaB         mIrVanillaB;
		
		///<summary>メッセージ構築</summary>
		public M_IrSwapAvgFlterGsHwTree() : base()
		{
			// The same number is checked against incoming messages in Load and stamped on outgoing
			// ones in ToMsg.
			m_iMsgNum   = 3917;
			m_sMsgName  = "M_IrSwapAvgFlterGsHwTree";
		}
		
		///<summary>メッセージ取得</summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns at once, leaving every field as it was before the call.
			if( p_pMsg == null)
			{
				return;
			}
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			
			// Each field gets a new instance before loading, so objects held from an earlier Load
			// are dropped.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			
			mIrAvg = new M_IrAvg();
			mIrAvg.Load(p_pMsg.GetMsgVal(4617));
			
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			
			mIrTriggerSwitching = new M_IrTriggerSwitching();
			mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
			
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		///<summary>メッセージ設定</summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// Null fields are skipped. A never-loaded object yields a message carrying only 3917,
			// while after Load all six keys, 4600 through 4700, are written.
			if( mIrEffSensTreeParam != null )
			{
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			
			if( mIrAvg != null )
			{
				pMsg.SetValue(4617, mIrAvg.ToMsg());
			}
			
			if( mIrHwTreeParam != null )
			{
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			
			if( mIrNotionalInfo != null )
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			
			if( mIrTriggerSwitching != null )
			{
				pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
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
			DumpTag(sb, "mIrAvg", mIrAvg);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrTriggerSwitching", mIrTriggerSwitching);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			// DumpEnd is called last on the shared builder, so any new field's DumpTag belongs
			// above it.
			DumpEnd( sb );
			return sb.ToString();
		}
		
	}
}
