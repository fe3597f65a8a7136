/*
 * Converts M_IrLowestCpn, which holds five scalar values, two nullable flags and a nested
 * M_CmpstRIdxD, to and from a CMsg with message number 3627. Load reads by tag in ascending order,
 * from 166 up to 4608. ToMsg writes the same tags in the same order, and ToString dumps the fields
 * in that tag order rather than in declaration order.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrLowestCpn : CMsgBase
	{
    	public double? dCapRate = null;
    	public string sDayCntConv;
    	public double? dFloorRate = null;
    	public double? dGearing = null;
    	public double? dMargin = null;
    	/// <summary>
    	/// bCapRateYN and bFloorRateYN are separate nullable flags beside dCapRate and dFloorRate.
    	/// Nothing here ties a flag to its rate, so each value is stored and sent on its own.
    	/// </summary>
    	public bool? bCapRateYN = null;
    	public bool? bFloorRateYN = null;
    	public M_CmpstRIdxD mCmpstRIdxD;
	
		public M_IrLowestCpn()
		{
			m_iMsgNum = 3627;
			m_sMsgName = "M_IrLowestCpn";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message returns before the number check and keeps all previous field values.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

			dCapRate = p_pMsg.GetDblVal(166);
			sDayCntConv = p_pMsg.GetStrVal(200);
			dFloorRate = p_pMsg.GetDblVal(248);
			dGearing = p_pMsg.GetDblVal(275);
			dMargin = p_pMsg.GetDblVal(337);
			bCapRateYN = p_pMsg.GetBoolVal(4575);
			
			// The nested index object is rebuilt on every Load. It is read between the two flag
			// reads so the tag order 4575, 4580, 4608 is kept.
			mCmpstRIdxD = new M_CmpstRIdxD();
			mCmpstRIdxD.Load(p_pMsg.GetMsgVal(4580));
			
			bFloorRateYN = p_pMsg.GetBoolVal(4608);
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			
			pMsg.SetValue(166, dCapRate);
			pMsg.SetValue(200, sDayCntConv);
			pMsg.SetValue(248, dFloorRate);
			pMsg.SetValue(275, dGearing);
			pMsg.SetValue(337, dMargin);
			pMsg.SetValue(4575, bCapRateYN);
						
			// The nested message is written only when it is present. The nullable doubles and
			// flags are handed to SetValue even when null.
			if (this.mCmpstRIdxD != null) {
				pMsg.SetValue(4580, mCmpstRIdxD.ToMsg());
			}
			
			pMsg.SetValue(4608, bFloorRateYN);

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder pStr = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			
            CMsgBase.DumpTag(pStr, "dCapRate", this.dCapRate);
            CMsgBase.DumpTag(pStr, "sDayCntConv", this.sDayCntConv);
            CMsgBase.DumpTag(pStr, "dFloorRate", this.dFloorRate);
            CMsgBase.DumpTag(pStr, "dGearing", this.dGearing);
            CMsgBase.DumpTag(pStr, "dMargin", this.dMargin);
            CMsgBase.DumpTag(pStr, "bCapRateYN", this.bCapRateYN);
            CMsgBase.DumpTag(pStr, "mCmpstRIdxD", this.mCmpstRIdxD);
            CMsgBase.DumpTag(pStr, "bFloorRateYN", this.bFloorRateYN);

			CMsgBase.DumpEnd(pStr);

			return pStr.ToString();
		}


	}
}
