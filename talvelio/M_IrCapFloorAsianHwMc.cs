/*
 * Converts message number 4363 to and from a CMsg as four nested parameter blocks under tags 4599,
 * 4658, 4675 and 4976, with no scalar fields of its own.
 */
using System;
using System.Text;

namespace talvelio {
	public class M_IrCapFloorAsianHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrCapFloorAsian mIrCapFloorAsian;

		public M_IrCapFloorAsianHwMc(){
			m_iMsgNum = 4363;
			m_sMsgName = "M_IrCapFloorAsianHwMc";
		}

		public override void Load(CMsg p_pMsg){
			if(p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// All four blocks are recreated on each load, in tag order, so values from an earlier
			// load never survive; a block whose tag is missing gets whatever its own Load yields
			// for that input.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrCapFloorAsian = new M_IrCapFloorAsian();
			mIrCapFloorAsian.Load(p_pMsg.GetMsgVal(4976));

		}

		public override CMsg ToMsg() {
			CMsg v_msg = new CMsg(m_iMsgNum);

			// A block set to null after loading is skipped, so its tag is missing from the result.
			if(mIrEffSensMcParam != null){
				v_msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if(mIrHwMcParam != null){
				v_msg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if(mIrNotionalInfo != null){
				v_msg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if(mIrCapFloorAsian != null){
				v_msg.SetValue(4976, mIrCapFloorAsian.ToMsg());
			}

			return v_msg;
		}

		public override String ToString(){
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrCapFloorAsian", mIrCapFloorAsian);

			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
