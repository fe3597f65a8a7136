using System;

using System.Text;




namespace talvelio
{
	/// <summary> Cap&amp;Floor의 Black모형Inputs</summary>
	public class M_IrCapFloorBlk : CMsgBase 
	{

		/// <summary> 브라이스사이드민감도분석(ID:4595)</summary>
		public Nullable<bool> bDiffSensYN = null;	
		
		/// <summary> CapF/Int가 적용되는 원금 정보(ID:4675)</summary>
		public M_IrNotionalInfo mIrNotionalInfo;
		
		/// <summary> Cap/Floor의 Black모형 Inputs(ID:4957)</summary>
		public M_IrBlkCapParam mIrBlkCapParam;
		
		/// <summary> Cap/Floor의 Black모형 시뮬레이션 조건(ID:4959)</summary>
		public M_IrEffSensBlkParam mIrEffSensBlkParam;
		
		/// <summary> Cap&amp;Floor 조건(ID:4975)</summary>
		public M_IrCapFloor mIrCapFloor;
				

		/// <summary>
		/// Cap&amp;Floor의 Black모형Inputs 생성자
		/// </summary>
		public M_IrCapFloorBlk()
		{
			// Message number this class is checked against when loading.
			m_iMsgNum = 4358;
			m_sMsgName = "M_IrCapFloorBlk";
		}
	
	
		/// <summary>
		/// CMsg 메시지를 해당 M_ 클래스로 변환해준다.
		/// </summary>
		/// <param name="p_pMsg">CMsg 메시지</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns early and leaves the flag and every block unchanged.
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// The flag is nullable, so an absent field stays null rather than becoming false.
			bDiffSensYN = p_pMsg.GetBoolVal(4595);
		
			// Each block is always replaced with a new instance, even when its field is missing
			// from the message.
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));			
			
			mIrBlkCapParam = new M_IrBlkCapParam();
			mIrBlkCapParam.Load(p_pMsg.GetMsgVal(4957));			
			
			mIrEffSensBlkParam = new M_IrEffSensBlkParam();
			mIrEffSensBlkParam.Load(p_pMsg.GetMsgVal(4959));			
			
			mIrCapFloor = new M_IrCapFloor();
			mIrCapFloor.Load(p_pMsg.GetMsgVal(4975));			
		}

		
		/// <summary>
		/// M_ 클래스를 CMsg 메시지로 변환해준다.
		/// </summary>
		/// <returns>M_ 클래스가 변환된 CMsg 메시지</returns>
		public override CMsg ToMsg()
		{
		
			CMsg linked_msg = new CMsg(m_iMsgNum);
			// The flag is written even when null, while null blocks below are skipped.
			linked_msg.SetValue(4595, bDiffSensYN);
			
			if(mIrNotionalInfo != null)
			{
				linked_msg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
		
			if(mIrBlkCapParam != null)
			{
				linked_msg.SetValue(4957, mIrBlkCapParam.ToMsg());
			}
		
			if(mIrEffSensBlkParam != null)
			{
				linked_msg.SetValue(4959, mIrEffSensBlkParam.ToMsg());
			}
		
			if(mIrCapFloor != null)
			{
				linked_msg.SetValue(4975, mIrCapFloor.ToMsg());
			}
		
			return linked_msg;
		}
		
		
		/// <summary>
		/// M_ 클래스를 문자열화 해줌.
		/// </summary>
		/// <returns>문자열화된 M_ 클래스</returns>
		public override  String ToString()
		{
			StringBuilder buff = DumpBegin(m_iMsgNum, m_sMsgName);
			
			DumpTag(buff, "bDiffSensYN", bDiffSensYN);
			
			DumpTag(buff, "mIrNotionalInfo", mIrNotionalInfo);
			
			DumpTag(buff, "mIrBlkCapParam", mIrBlkCapParam);
			
			DumpTag(buff, "mIrEffSensBlkParam", mIrEffSensBlkParam);
			
			DumpTag(buff, "mIrCapFloor", mIrCapFloor);
			DumpEnd(buff);
			return buff.ToString();
		}
		
	}

}
