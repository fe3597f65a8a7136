/*
 * Holds the seven sub-messages of message 4210 and converts them to and from a CMsg. Load reads
 * each sub-message from its own tag into a newly created object. ToMsg writes each non-null object
 * back under the same tag. ToString lists the objects in that same order. A field's tag must match
 * between Load and ToMsg, or a round trip loses that field.
 */
using System.Xml.Serialization;
using System.Text;

namespace talvelio
{
/// <summary>
/// ZALRAVIK_FixedBondCpWarrantHullWhiteTree
/// </summary>
    public class M_FiFixedCpWrHwTree : CMsgBase {
		public M_FiFixed mFiFixed = null; // FI_FixedBond
		public M_FiInstInfo mFiInstInfo = null; // FI_InstrumentInfo
		public M_FiWarrantOpt mFiWarrantOpt = null; // FI_WarrantOption
		public M_FiEmbOpt mFiEmbOpt = null; // FI_EmbedOption
		public M_FiHwTreeParam mFiHwTreeParam = null; // FI_HullWhiteTreeParam
		public M_FiStockBlkParam mFiStockBlkParam = null; // FI_StockBlackParam
		public M_FiEffSensTreeParamB mFiEffSensTreeParamB = null; // FI_EffSensTreeParamB
		public M_FiFixedCpWrHwTree() {
			m_iMsgNum = 4210;
			m_sMsgName = "M_FiFixedCpWrHwTree";
		}

		/// <summary>
		/// A null message returns at once and keeps every field as it was. Otherwise CheckMsgNum
		/// receives this class's number and the incoming message's number before any field is read.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Each field is replaced by a new object whether or not its tag is present. After a
			// non-null Load all seven fields are non-null, and earlier instances are dropped.
			mFiFixed = new M_FiFixed();
			mFiFixed.Load(p_pMsg.GetMsgVal(4816));
			mFiInstInfo = new M_FiInstInfo();
			mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));
			mFiWarrantOpt = new M_FiWarrantOpt();
			mFiWarrantOpt.Load(p_pMsg.GetMsgVal(4827));
			mFiEmbOpt = new M_FiEmbOpt();
			mFiEmbOpt.Load(p_pMsg.GetMsgVal(4828));
			mFiHwTreeParam = new M_FiHwTreeParam();
			mFiHwTreeParam.Load(p_pMsg.GetMsgVal(4842));
			mFiStockBlkParam = new M_FiStockBlkParam();
			mFiStockBlkParam.Load(p_pMsg.GetMsgVal(4844));
			mFiEffSensTreeParamB = new M_FiEffSensTreeParamB();
			mFiEffSensTreeParamB.Load(p_pMsg.GetMsgVal(4845));
		}

		/// <summary>
		/// Null fields are skipped, so a newly constructed object gives a message holding only the
		/// number 4210. After a Load every field is set, so all seven tags are written, including
		/// ones absent from the loaded message.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			if (mFiFixed != null) {
				msg.SetValue(4816, mFiFixed.ToMsg());
			}
			if (mFiInstInfo != null) {
				msg.SetValue(4823, mFiInstInfo.ToMsg());
			}
			if (mFiWarrantOpt != null) {
				msg.SetValue(4827, mFiWarrantOpt.ToMsg());
			}
			if (mFiEmbOpt != null) {
				msg.SetValue(4828, mFiEmbOpt.ToMsg());
			}
			if (mFiHwTreeParam != null) {
				msg.SetValue(4842, mFiHwTreeParam.ToMsg());
			}
			if (mFiStockBlkParam != null) {
				msg.SetValue(4844, mFiStockBlkParam.ToMsg());
			}
			if (mFiEffSensTreeParamB != null) {
				msg.SetValue(4845, mFiEffSensTreeParamB.ToMsg());
			}
			return msg;
		}

		/// <summary>
		/// Fields are dumped in the order Load reads them, between the DumpBegin header and
		/// DumpEnd.
		/// </summary>
		public override string ToString() {
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mFiFixed", mFiFixed);
			DumpTag(sb, "mFiInstInfo", mFiInstInfo);
			DumpTag(sb, "mFiWarrantOpt", mFiWarrantOpt);
			DumpTag(sb, "mFiEmbOpt", mFiEmbOpt);
			DumpTag(sb, "mFiHwTreeParam", mFiHwTreeParam);
			DumpTag(sb, "mFiStockBlkParam", mFiStockBlkParam);
			DumpTag(sb, "mFiEffSensTreeParamB", mFiEffSensTreeParamB);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
