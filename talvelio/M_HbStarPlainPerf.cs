using System;
using System.Text;
 
namespace talvelio
{
	/**@brief  Star kind plain, embedded in HB Swap*/
	public  class  M_HbStarPlainPerf: CMsgBase
	{
		public Nullable<double> dBonus = null;
		public string sFixedFloatSect;
		public Nullable<double> dGearing = null;
		public Nullable<int> iRangeNo = null;
		public Nullable<double> dFixed = null;
		public Nullable<double> dCap = null;
		public Nullable<double> dFloor = null;
		public M_Range mRangeCond;
		public M_HbStarPlainPerf():base()
		{
			// The message number must match the engine's number for this type, or Load rejects
			// input through CheckMsgNum.
			this.m_iMsgNum = 4247;
			this.m_sMsgName = "M_HbStarPlainPerf";
		}
		/// <summary>  
        /// load from CMsg object
        /// </summary> 
		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves all fields unchanged.
			if (p_pMsg == null)
				return;
			
			CMsgBase.CheckMsgNum(base.m_iMsgNum, p_pMsg.GetSelfNum());

			/*dBonus*/
			this.dBonus=p_pMsg.GetDblVal(146);
			/*sFixedFloatSect*/
			this.sFixedFloatSect=p_pMsg.GetStrVal(238);
			/*dGearing*/
			this.dGearing=p_pMsg.GetDblVal(275);
			/*iRangeNo*/
			this.iRangeNo=p_pMsg.GetIntVal(516);
			/* double, if null, there is no value for dFixed*/
			this.dFixed=p_pMsg.GetDblVal(961);
			/* double, if null, there is no value for dCap*/
			this.dCap=p_pMsg.GetDblVal(962);
			/* double, if null, there is no value for dFloor*/
			this.dFloor=p_pMsg.GetDblVal(963);
			/*mRangeCond*/
			this.mRangeCond = new M_Range();
			this.mRangeCond.Load(p_pMsg.GetMsgVal(988));

		}

		/// <summary>  
        /// convert to CMsg object
        /// </summary> 
		public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(base.m_iMsgNum);
			// Nullable values are passed as they are, so a null value reaches SetValue rather than
			// being skipped.
			p_pMsg.SetValue(146, this.dBonus);
			p_pMsg.SetValue(238, this.sFixedFloatSect);
			p_pMsg.SetValue(275, this.dGearing);
			p_pMsg.SetValue(516, this.iRangeNo);
			p_pMsg.SetValue(961, this.dFixed);
			p_pMsg.SetValue(962, this.dCap);
			p_pMsg.SetValue(963, this.dFloor);
			// Only the range condition is skipped when null, since it is the only sub-object here.
			if(this.mRangeCond != null)
				p_pMsg.SetValue(988, this.mRangeCond.ToMsg());
			return p_pMsg;
		}
		public override string ToString()
		{
			StringBuilder pSB=CMsgBase.DumpBegin(base.m_iMsgNum, base.m_sMsgName);
			CMsgBase.DumpTag(pSB, "dBonus", this.dBonus);
			CMsgBase.DumpTag(pSB, "sFixedFloatSect", this.sFixedFloatSect);
			CMsgBase.DumpTag(pSB, "dGearing", this.dGearing);
			CMsgBase.DumpTag(pSB, "iRangeNo", this.iRangeNo);
			CMsgBase.DumpTag(pSB, "dFixed", this.dFixed);
			CMsgBase.DumpTag(pSB, "dCap", this.dCap);
			CMsgBase.DumpTag(pSB, "dFloor", this.dFloor);
			CMsgBase.DumpTag(pSB, "mRangeCond", this.mRangeCond);

			CMsgBase.DumpEnd(pSB);
			return pSB.ToString();
		}
	}
}
