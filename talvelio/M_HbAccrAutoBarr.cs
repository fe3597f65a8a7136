/*
 * Converts one composite message between the CMsg form and typed fields, and renders it as text.
 * The message holds five single nested parts and two repeated ones. Load reads each part under its
 * numeric tag and passes it to a child object's own Load. ToMsg walks the same tags in the same
 * order and asks each non-null child for its ToMsg, and ToString prints the fields in that order
 * too. The tag numbers in Load and ToMsg must stay paired, or a round trip will not restore the
 * fields.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
 
namespace talvelio
{
	/**@brief Range Accrual auto-callable, Barrier, embedded in HB Swap*/
	public  class  M_HbAccrAutoBarr: CMsgBase
	{
		public M_InstInfo mInstInfo;
		public M_IrCpnSchedule mHbMtrSchedule;
		/// <summary>
		/// Rows come from the array under tag 4892 in message order. The same collection instance
		/// is kept across loads and is cleared only when that array is present.
		/// </summary>
		public ObservableCollection<M_HbRdmSchedule> maHbRdmSchedule;
		public M_HbStarRngIrAccrChancePayoff mHbStarRngIrAccrChancePayoff;
		public M_HbStarBarrPayoff mHbStarBarrPayoff;
		public ObservableCollection<M_HbStarRngIrAccrChanceMon> maHbStarRngIrAccrChanceMon;
		public M_HbStarBarrMon mHbStarBarrMon;
		/// <summary>
		/// Load checks incoming messages against the number set here, and ToMsg stamps it on each
		/// new message, so both directions depend on it.
		/// </summary>
		public M_HbAccrAutoBarr():base()
		{
			this.m_iMsgNum = 4261;
			this.m_sMsgName = "M_HbAccrAutoBarr";
		}
		/// <summary>  
        /// load from CMsg object
        /// </summary> 
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			
			// Compares this type's number with the message's own number before any field is
			// touched; what happens on a mismatch is decided by CheckMsgNum.
			CMsgBase.CheckMsgNum(base.m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> tMXVArr = null;
			/*mInstInfo*/
			this.mInstInfo = new M_InstInfo();
			// A new M_InstInfo is assigned whether or not tag 4535 is present, so after Load this
			// field is non-null and ToMsg will write the tag back.
			this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));

			/*mHbMtrSchedule*/
			this.mHbMtrSchedule = new M_IrCpnSchedule();
			this.mHbMtrSchedule.Load(p_pMsg.GetMsgVal(4864));

			/*maHbRdmSchedule*/
			tMXVArr = p_pMsg.GetMsgArr(4892);
			// When the array is absent, the collection left by an earlier Load or by the caller
			// stays as it was and is not emptied.
			if(tMXVArr != null)
			{
				if(this.maHbRdmSchedule == null)
					this.maHbRdmSchedule = new ObservableCollection<M_HbRdmSchedule>();
				// Reusing and clearing the existing collection keeps any handler attached to it.
				// Clear raises one reset notification, and each Add raises its own event.
				this.maHbRdmSchedule.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_HbRdmSchedule pObj = new M_HbRdmSchedule();
					pObj.Load(mMsg);
					this.maHbRdmSchedule.Add(pObj);
				}
			}
			/*mHbStarRngIrAccrChancePayoff*/
			this.mHbStarRngIrAccrChancePayoff = new M_HbStarRngIrAccrChancePayoff();
			this.mHbStarRngIrAccrChancePayoff.Load(p_pMsg.GetMsgVal(4894));

			/*mHbStarBarrPayoff*/
			this.mHbStarBarrPayoff = new M_HbStarBarrPayoff();
			this.mHbStarBarrPayoff.Load(p_pMsg.GetMsgVal(4896));

			/*maHbStarRngIrAccrChanceMon*/
			tMXVArr = p_pMsg.GetMsgArr(5055);
			if(tMXVArr != null)
			{
				if(this.maHbStarRngIrAccrChanceMon == null)
					this.maHbStarRngIrAccrChanceMon = new ObservableCollection<M_HbStarRngIrAccrChanceMon>();
				this.maHbStarRngIrAccrChanceMon.Clear();
				foreach (CMsg mMsg in tMXVArr)
				{
					M_HbStarRngIrAccrChanceMon pObj = new M_HbStarRngIrAccrChanceMon();
					pObj.Load(mMsg);
					this.maHbStarRngIrAccrChanceMon.Add(pObj);
				}
			}
			/*mHbStarBarrMon*/
			this.mHbStarBarrMon = new M_HbStarBarrMon();
			this.mHbStarBarrMon.Load(p_pMsg.GetMsgVal(5060));

		}

		/// <summary>  
        /// convert to CMsg object
        /// </summary> 
		public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(base.m_iMsgNum);
			if(this.mInstInfo != null)
				p_pMsg.SetValue(4535, this.mInstInfo.ToMsg());
			if(this.mHbMtrSchedule != null)
				p_pMsg.SetValue(4864, this.mHbMtrSchedule.ToMsg());
			// Each row goes under the same tag 4892 in collection order, one SetValue per row; an
			// empty collection writes nothing for that tag.
			if(this.maHbRdmSchedule != null)
			{
				foreach (M_HbRdmSchedule mObj in this.maHbRdmSchedule)
					p_pMsg.SetValue(4892, mObj.ToMsg());
			}
			if(this.mHbStarRngIrAccrChancePayoff != null)
				p_pMsg.SetValue(4894, this.mHbStarRngIrAccrChancePayoff.ToMsg());
			if(this.mHbStarBarrPayoff != null)
				p_pMsg.SetValue(4896, this.mHbStarBarrPayoff.ToMsg());
			if(this.maHbStarRngIrAccrChanceMon != null)
			{
				foreach (M_HbStarRngIrAccrChanceMon mObj in this.maHbStarRngIrAccrChanceMon)
					p_pMsg.SetValue(5055, mObj.ToMsg());
			}
			if(this.mHbStarBarrMon != null)
				p_pMsg.SetValue(5060, this.mHbStarBarrMon.ToMsg());
			return p_pMsg;
		}
		public override string ToString()
		{
			StringBuilder pSB=CMsgBase.DumpBegin(base.m_iMsgNum, base.m_sMsgName);
			CMsgBase.DumpTag(pSB, "mInstInfo", this.mInstInfo);
			CMsgBase.DumpTag(pSB, "mHbMtrSchedule", this.mHbMtrSchedule);
			// A null collection is left out of the dump, while an empty one prints as its name
			// with empty brackets.
			if(this.maHbRdmSchedule != null)
			{	
				pSB.Append("maHbRdmSchedule:[\n");
				for(int i = 0; i < this.maHbRdmSchedule.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maHbRdmSchedule[i].ToString());
				pSB.Append("]\n");
			}
			CMsgBase.DumpTag(pSB, "mHbStarRngIrAccrChancePayoff", this.mHbStarRngIrAccrChancePayoff);
			CMsgBase.DumpTag(pSB, "mHbStarBarrPayoff", this.mHbStarBarrPayoff);
			if(this.maHbStarRngIrAccrChanceMon != null)
			{	
				pSB.Append("maHbStarRngIrAccrChanceMon:[\n");
				for(int i = 0; i < this.maHbStarRngIrAccrChanceMon.Count; i++)
				pSB.Append(string.Format("row[{0}] ", i) + this.maHbStarRngIrAccrChanceMon[i].ToString());
				pSB.Append("]\n");
			}
			CMsgBase.DumpTag(pSB, "mHbStarBarrMon", this.mHbStarBarrMon);

			CMsgBase.DumpEnd(pSB);
			return pSB.ToString();
		}
	}
}
