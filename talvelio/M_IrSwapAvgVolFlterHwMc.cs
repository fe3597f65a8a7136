/*
 * Converts message number 3972 to and from five nested blocks and a text dump. Load fills the
 * fields from keys 4599, 4620, 4658, 4675 and 4700 after checking the number. ToMsg writes back
 * whichever fields are non-null. ToString lists all five in declaration order. Load and ToMsg must
 * agree on every key for a loaded message to be rebuilt intact.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// IRスワップ フローター(平均ボラティリティ HWMC)
	/// </summary>
	public class M_IrSwapAvgVolFlterHwMc : CMsgBase
	{
		/// <summary>
		/// The key for each field is fixed, 4599 for this one, and appears once in Load and once in
		/// ToMsg.
		/// </summary>
		public M_IrEffSensMcParam   mIrEffSensMcParam;
		public M_IrAvgVolatility    mIrAvgVolatility;
		public M_IrHwMcParam        mIrHwMcParam;
		public M_IrNotionalInfo     mIrNotionalInfo;
		public M_IrVanillaB         mIrVanillaB;
		
		///<summary>メッセージ構築</summary>
		public M_IrSwapAvgVolFlterHwMc() : base()
		{
			// This number is passed to CheckMsgNum in Load and used to create the message in
			// ToMsg.
			m_iMsgNum   = 3972;
			m_sMsgName  = "M_IrSwapAvgVolFlterHwMc";
		}
		
		///<summary>メッセージ取得</summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves every field as it was.
			if( p_pMsg == null)
			{
				return;
			}
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			
			// Instances are created anew here, replacing anything assigned to the fields earlier.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			
			mIrAvgVolatility = new M_IrAvgVolatility();
			mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
			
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

			// A field left null is omitted from the message. An unloaded object thus yields 3972
			// with no keys, and a loaded one carries all five.
			if( mIrEffSensMcParam != null )
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			
			if( mIrAvgVolatility != null )
			{
				pMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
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
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			// DumpEnd follows the last field, and new DumpTag lines go above it.
			DumpEnd( sb );
			return sb.ToString();
		}
		
	}
}
