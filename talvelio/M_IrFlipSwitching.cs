/*
 * Converts M_IrFlipSwitching to and from a CMsg with message number 3683. Load reads each field by
 * its numeric tag, and ToMsg writes the same tags back in the same ascending order. ToString dumps
 * the fields in that order for display. The nested M_IrVanillaCpnB travels under tag 4702 through
 * its own Load and ToMsg.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	public class M_IrFlipSwitching : CMsgBase
	{
    	public int? iAppEndPeriodNo = null;
    	public int? iAppStartPeriodNo = null;
    	public string sFlipOwner;
    	public M_IrVanillaCpnB mIrVanillaCpnB;
    	public int? iSwitObservedPeriodNo = null;
    	public bool? bSwitOccuredYN = null;
    	public string sAppPeriodType;
    	public ObservableCollection<int> iaAppPeriodNo;
	
		/// <summary>
		/// The number set here is used three ways: Load checks incoming messages against it, ToMsg
		/// stamps it on the new CMsg, and ToString prints it.
		/// </summary>
		public M_IrFlipSwitching()
		{
			m_iMsgNum = 3683;
			m_sMsgName = "M_IrFlipSwitching";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message returns at once and leaves every field as it was, so a reused
			// instance keeps its earlier values.
			if (p_pMsg == null)
				return;

			// The number check runs before any field is read. It receives this class's number
			// first and the incoming message's own number second.
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

			iAppEndPeriodNo = p_pMsg.GetIntVal(117);
			iAppStartPeriodNo = p_pMsg.GetIntVal(118);
			sFlipOwner = p_pMsg.GetStrVal(785);
			
			// A new nested object is created on every Load, so any earlier M_IrVanillaCpnB is
			// dropped. That object's own Load decides what it holds when tag 4702 yields null.
			mIrVanillaCpnB = new M_IrVanillaCpnB();
			mIrVanillaCpnB.Load(p_pMsg.GetMsgVal(4702));
			
			iSwitObservedPeriodNo = p_pMsg.GetIntVal(5075);
			bSwitOccuredYN = p_pMsg.GetBoolVal(5076);
			sAppPeriodType = p_pMsg.GetStrVal(5145);
			// The list is replaced by the one read from tag 5146 rather than appended to.
			iaAppPeriodNo = p_pMsg.GetIntArr(5146);
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			
			pMsg.SetValue(117, iAppEndPeriodNo);
			pMsg.SetValue(118, iAppStartPeriodNo);
			pMsg.SetValue(785, sFlipOwner);
						
			// Nothing is written under tag 4702 when the nested object is null. The nullable
			// scalars around it are passed to SetValue even when null.
			if (this.mIrVanillaCpnB != null) {
				pMsg.SetValue(4702, mIrVanillaCpnB.ToMsg());
			}
			
			pMsg.SetValue(5075, iSwitObservedPeriodNo);
			pMsg.SetValue(5076, bSwitOccuredYN);
			pMsg.SetValue(5145, sAppPeriodType);
			
			// Each element goes out as a separate SetValue on tag 5146, in collection order, so
			// elements 3, 5 and 7 make three calls. A null or empty list makes no call at all.
			if (iaAppPeriodNo != null) {
				int? nValue;
				foreach (int val in iaAppPeriodNo) {
					nValue = val;
					pMsg.SetValue(5146, nValue);
				}
			}

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder pStr = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			
            CMsgBase.DumpTag(pStr, "iAppEndPeriodNo", this.iAppEndPeriodNo);
            CMsgBase.DumpTag(pStr, "iAppStartPeriodNo", this.iAppStartPeriodNo);
            CMsgBase.DumpTag(pStr, "sFlipOwner", this.sFlipOwner);
            CMsgBase.DumpTag(pStr, "mIrVanillaCpnB", this.mIrVanillaCpnB);
            CMsgBase.DumpTag(pStr, "iSwitObservedPeriodNo", this.iSwitObservedPeriodNo);
            CMsgBase.DumpTag(pStr, "bSwitOccuredYN", this.bSwitOccuredYN);
            CMsgBase.DumpTag(pStr, "sAppPeriodType", this.sAppPeriodType);
            CMsgBase.DumpTag(pStr, "iaAppPeriodNo", this.iaAppPeriodNo);

			CMsgBase.DumpEnd(pStr);

			return pStr.ToString();
		}


	}
}
