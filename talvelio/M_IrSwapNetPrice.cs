/*
 * Carries one price row, made of a string and three optional doubles, and moves it to and from a
 * CMsg under fixed keys or into a dump string. M_IrSwapHwOut stores rows of this type in
 * maIrSwapNetPrice and writes each one through this ToMsg.
 */
using System.Text;
using System.Windows;

namespace talvelio
{
    public class M_IrSwapNetPrice : CMsgBase
    {
        // Property
        public string sPriceType;
        /// <summary>
        /// The doubles start as null, so an unset value stays distinct from 0.0 until Load or a
        /// caller sets it.
        /// </summary>
        public double? dDirtyPrice = null;
        public double? dCleanPrice = null;
        public double? dAccrInterest = null;

		public M_IrSwapNetPrice()
		{
			m_iMsgNum = 3708;
			m_sMsgName = "M_IrSwapNetPrice";
		}

		//////////////////////////////////////////////////////////////////////
		// CMsg <==> C#
		//////////////////////////////////////////////////////////////////////

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Load overwrites all four fields with whatever the getters return for their keys.
			this.sPriceType = p_pMsg.GetStrVal(778);
			this.dDirtyPrice = p_pMsg.GetDblVal(825);
			this.dCleanPrice = p_pMsg.GetDblVal(826);
			this.dAccrInterest = p_pMsg.GetDblVal(827);
		}

		public override CMsg ToMsg()
		{
			CMsg pmsg = new CMsg(m_iMsgNum);

			// Unlike the composite message types, this method writes every field with no null
			// check, so even unset values go through SetValue.
			pmsg.SetValue(778, this.sPriceType);
			pmsg.SetValue(825, this.dDirtyPrice);
			pmsg.SetValue(826, this.dCleanPrice);
			pmsg.SetValue(827, this.dAccrInterest);

 			return pmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

 			CMsgBase.DumpTag(sb, "sPriceType", this.sPriceType);
 			CMsgBase.DumpTag(sb, "dDirtyPrice", this.dDirtyPrice);
 			CMsgBase.DumpTag(sb, "dCleanPrice", this.dCleanPrice);
 			CMsgBase.DumpTag(sb, "dAccrInterest", this.dAccrInterest);

			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
    }
}
