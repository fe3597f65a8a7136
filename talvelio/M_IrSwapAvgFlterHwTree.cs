/*
 * Converts message number 3912 to and from five nested blocks and a text dump. Load fills the
 * fields from keys 4600, 4617, 4661, 4675 and 4700. ToMsg writes back only the non-null fields
 * under those same keys. ToString lists the fields in the order they are declared. The key used
 * for a field in Load must equal the one in ToMsg for a loaded message to be rebuilt unchanged.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// IRスワップ 平均型フローター Hull-White Tree
	/// </summary>
	public class M_IrSwapAvgFlterHwTree : CMsgBase
	{
		/// <summary>
		/// Fields are public, so a caller can fill them directly and call ToMsg without any Load.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrAvg              mIrAvg;
		public M_IrHwTreeParam      mIrHwTreeParam;
		public M_IrNotionalInfo     mIrNotionalInfo;
		public M_IrVanillaB         mIrVanillaB;
		
		///<summary>メッセージ構築</summary>
		public M_IrSwapAvgFlterHwTree() : base()
		{
			// The name string is used only as the heading passed to DumpBegin.
			m_iMsgNum   = 3912;
			m_sMsgName  = "M_IrSwapAvgFlterHwTree";
		}
		
		///<summary>メッセージ取得</summary>
		public override void Load(CMsg p_pMsg)
		{
			// On a null message nothing is checked or replaced, and existing field values stay.
			if( p_pMsg == null)
			{
				return;
			}
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
			
			// Load overwrites every field with a new instance, even one the caller set beforehand.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			
			mIrAvg = new M_IrAvg();
			mIrAvg.Load(p_pMsg.GetMsgVal(4617));
			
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

			// A null field means its key is absent from the result. If only mIrAvg is set, the
			// message holds 3912 with key 4617 alone.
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
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			DumpEnd( sb );
			return sb.ToString();
		}
		
	}
}
