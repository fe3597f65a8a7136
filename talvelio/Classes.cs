/*
 * Defines eleven message classes that convert interest-rate pricing requests between typed
 * sub-message fields and a generic CMsg whose entries are keyed by integers. Each constructor
 * fixes the class's message number and name. Load checks the incoming number against that value
 * and rebuilds every sub-message from its assigned key. ToMsg writes the non-null sub-messages
 * back under the same keys, and ToString renders them through the base dump helpers in field
 * order. A sub-message type sits under the same key in every class that carries it;
 * M_IrNotionalInfo, for example, is at 4675 in all eleven.
 */
namespace talvelio {
	///<summary>
	///Interest 수익률스와프 Conditional Floater Target Redemption을 Hull-White MC로 평가 Message
	///</summary>
	public class M_IrSwapCondFlterTrHwMc : CMsgBase
	{
		/// <summary>
		/// The six sub-message fields are public and start out null. Load replaces all of them,
		/// while ToMsg and ToString both tolerate any of them being null.
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrCondFloater mIrCondFloater;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTargetRedemption mIrTargetRedemption;
		public M_IrVanillaB mIrVanillaB;
		/// <summary>
		/// Message number 3946 and the name are set once here, so Load, ToMsg and ToString need no
		/// further setup before use.
		/// </summary>
		public M_IrSwapCondFlterTrHwMc()
		{	
			m_iMsgNum = 3946;
			m_sMsgName = "M_IrSwapCondFlterTrHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns at once and leaves every field as it was, including values
			// from an earlier Load, instead of clearing them.
			if (p_pMsg == null) {
				return;
			}
			// The number check runs before any field is touched, so whatever it does on a mismatch
			// happens while the instance still holds its previous sub-objects.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Each sub-object is created fresh even when its key is absent from p_pMsg. Whatever
			// GetMsgVal returns for a missing key goes straight to that sub-object's own Load.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrCondFloater = new M_IrCondFloater();
			mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTargetRedemption = new M_IrTargetRedemption();
			mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		/// <summary>
		/// Builds a new CMsg tagged with 3946 and writes each field under the key Load reads it
		/// from. An instance filled by Load therefore comes back with all six keys, while one that
		/// was only constructed yields a message carrying just its number.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg a = new CMsg(m_iMsgNum);
			// Unset fields are skipped rather than written as empty entries, so a key missing from
			// the output means the field was null.
			if (mIrEffSensMcParam != null) {
				a.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrCondFloater != null) {
				a.SetValue(4626, mIrCondFloater.ToMsg());
			}
			if (mIrHwMcParam != null) {
				a.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				a.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrTargetRedemption != null) {
				a.SetValue(4693, mIrTargetRedemption.ToMsg());
			}
			if (mIrVanillaB != null) {
				a.SetValue(4700, mIrVanillaB.ToMsg());
			}
			return a;
		}
		
		/// <summary>
		/// Emits the header from the number and name, then one tag per field in the same order Load
		/// uses. Null fields are passed to DumpTag unchanged.
		/// </summary>
		public override string ToString()
		{
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrCondFloater", mIrCondFloater);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrTargetRedemption", mIrTargetRedemption);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
            DumpEnd(sb);
			return sb.ToString();
		}
	}

	///<summary>
	///Interest 수익률스와프 Lowest Floater를 Hull-White 삼항트리로 평가 Message
	///</summary>
	public class M_IrSwapLowFlterHwTree : CMsgBase
	{
		/// <summary>
		/// Tree-based counterpart to the Monte Carlo messages: its sensitivity and model parameters
		/// use keys 4600 and 4661 instead of 4599 and 4658. The notional and M_IrVanillaB keys,
		/// 4675 and 4700, match the other swap classes.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrLowest mIrLowest;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;
		/// <summary>
		/// 3931 is the value Load later hands to CheckMsgNum as the expected number.
		/// </summary>
		public M_IrSwapLowFlterHwTree()
		{	
			m_iMsgNum = 3931;
			m_sMsgName = "M_IrSwapLowFlterHwTree";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) {
				return;
			}
			// Comparing against the number set in the constructor keeps a message built for
			// another class in this file from being read into this one's fields.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			// M_IrLowest under 4662 appears in no other class here, so changing that key affects
			// only this message.
			mIrLowest = new M_IrLowest();
			mIrLowest.Load(p_pMsg.GetMsgVal(4662));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		/// <summary>
		/// Keys here must stay identical to those in Load. If one side moves, for instance 4662 to
		/// another number, a message written by ToMsg would no longer be found by Load.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg a = new CMsg(m_iMsgNum);
			if (mIrEffSensTreeParam != null) {
				a.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (mIrHwTreeParam != null) {
				a.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			if (mIrLowest != null) {
				a.SetValue(4662, mIrLowest.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				a.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrVanillaB != null) {
				a.SetValue(4700, mIrVanillaB.ToMsg());
			}
			return a;
		}
		
		public override string ToString()
		{
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrLowest", mIrLowest);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
            DumpEnd(sb);
			return sb.ToString();
		}
	}

	///<summary>
	///Interest 수익률스와프 Floater를 Hull-White MC로 평가 Message
	///</summary>
	public class M_IrSwapFlterHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		/// <summary>
		/// M_IrFloater under 4649 is shared with M_IrSwapFlterHwTree. The two classes differ only
		/// in their message number and in which sensitivity and model parameter pair they carry.
		/// </summary>
		public M_IrFloater mIrFloater;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;
		public M_IrSwapFlterHwMc()
		{	
			// 3899 sits next to 3898 used by the tree variant. Load relies on this value to tell
			// the two apart, since their payloads share three of five keys.
			m_iMsgNum = 3899;
			m_sMsgName = "M_IrSwapFlterHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) {
				return;
			}
			// Because the Monte Carlo and tree variants share 4649, 4675 and 4700, this check is
			// the only step in Load that distinguishes their messages.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrFloater = new M_IrFloater();
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		/// <summary>
		/// Writes at most five entries: 4599, 4649, 4658, 4675 and 4700, in that order, each only
		/// when its field is non-null.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg a = new CMsg(m_iMsgNum);
			if (mIrEffSensMcParam != null) {
				a.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrFloater != null) {
				a.SetValue(4649, mIrFloater.ToMsg());
			}
			if (mIrHwMcParam != null) {
				a.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				a.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrVanillaB != null) {
				a.SetValue(4700, mIrVanillaB.ToMsg());
			}
			return a;
		}
		
		public override string ToString()
		{
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrFloater", mIrFloater);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
            DumpEnd(sb);
			return sb.ToString();
		}
	}

	///<summary>
	///Interest 수익률스와프 Floater를 Hull-White 삼항트리로 평가 Message
	///</summary>
	public class M_IrSwapFlterHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrFloater mIrFloater;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;
		/// <summary>
		/// 3898 is compared in Load, so a message numbered 3899 offered here reaches CheckMsgNum
		/// with a different expected value.
		/// </summary>
		public M_IrSwapFlterHwTree()
		{	
			m_iMsgNum = 3898;
			m_sMsgName = "M_IrSwapFlterHwTree";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) {
				return;
			}
			// Replacement of the fields starts only after the number check, so the old sub-objects
			// stay in place until then.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrFloater = new M_IrFloater();
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		/// <summary>
		/// Mirrors Load key for key: 4600, 4649, 4661, 4675 and 4700. Any null field is simply left
		/// out of the resulting message.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg a = new CMsg(m_iMsgNum);
			if (mIrEffSensTreeParam != null) {
				a.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (mIrFloater != null) {
				a.SetValue(4649, mIrFloater.ToMsg());
			}
			if (mIrHwTreeParam != null) {
				a.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				a.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrVanillaB != null) {
				a.SetValue(4700, mIrVanillaB.ToMsg());
			}
			return a;
		}
		
		public override string ToString()
		{
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrFloater", mIrFloater);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
            DumpEnd(sb);
			return sb.ToString();
		}
	}

	///<summary>
	///Interest Note Ratchet Combination Autocall을 Hull-White MC로 평가 Message
	///</summary>
	public class M_IrNoteRatCombiGrHwMc : CMsgBase
	{
		/// <summary>
		/// Unlike the swap classes, this message carries no M_IrVanillaB. Its product terms come
		/// from M_IrRatchetCombi under 4678 and M_IrTriggerRedemption under 4696.
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrRatchetCombi mIrRatchetCombi;
		public M_IrTriggerRedemption mIrTriggerRedemption;
		public M_IrNoteRatCombiGrHwMc()
		{	
			m_iMsgNum = 3885;
			m_sMsgName = "M_IrNoteRatCombiGrHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) {
				return;
			}
			// The expected number here is 3885, set by the constructor. The check precedes the
			// five sub-object loads.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrRatchetCombi = new M_IrRatchetCombi();
			mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));
			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
		}
		
		/// <summary>
		/// Produces up to five keys. An instance with only mIrRatchetCombi set, for example, yields
		/// a 3885 message holding just key 4678.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg a = new CMsg(m_iMsgNum);
			if (mIrEffSensMcParam != null) {
				a.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrHwMcParam != null) {
				a.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				a.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrRatchetCombi != null) {
				a.SetValue(4678, mIrRatchetCombi.ToMsg());
			}
			if (mIrTriggerRedemption != null) {
				a.SetValue(4696, mIrTriggerRedemption.ToMsg());
			}
			return a;
		}
		
		public override string ToString()
		{
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrRatchetCombi", mIrRatchetCombi);
			DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpEnd(sb);
			return sb.ToString();
		}
	}

	///<summary>
	///Interest Dual-Range Accrual Autocall Note를 Hull-White MC로 평가 Message
	///</summary>
	public class M_IrNoteDualRAccrAvgFlterGrHwMc : CMsgBase
	{
		/// <summary>
		/// M_IrTriggerRedemption under 4696 is shared with M_IrNoteRatCombiGrHwMc. M_IrDualAccrAvg
		/// under 4632 is used only by this class.
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrDualAccrAvg mIrDualAccrAvg;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerRedemption mIrTriggerRedemption;
		public M_IrNoteDualRAccrAvgFlterGrHwMc()
		{	
			m_iMsgNum = 3869;
			m_sMsgName = "M_IrNoteDualRAccrAvgFlterGrHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) {
				return;
			}
			// A null message never reaches this check, because the early return above skips the
			// number comparison as well as all field loads.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrDualAccrAvg = new M_IrDualAccrAvg();
			mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
		}
		
		/// <summary>
		/// Writes 4599, 4632, 4658, 4675 and 4696 for non-null fields. The order follows Load,
		/// which keeps ToString output and message layout aligned.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg a = new CMsg(m_iMsgNum);
			if (mIrEffSensMcParam != null) {
				a.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrDualAccrAvg != null) {
				a.SetValue(4632, mIrDualAccrAvg.ToMsg());
			}
			if (mIrHwMcParam != null) {
				a.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				a.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrTriggerRedemption != null) {
				a.SetValue(4696, mIrTriggerRedemption.ToMsg());
			}
			return a;
		}
		
		public override string ToString()
		{
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrDualAccrAvg", mIrDualAccrAvg);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpEnd(sb);
			return sb.ToString();
		}
	}

	///<summary>
	///Interest Range Accrual Note를 Hull-White MC로 평가 Message
	///</summary>
	public class M_IrNoteSglRAccrAvgFlterHwMc : CMsgBase
	{
		/// <summary>
		/// Four fields only: no redemption or M_IrVanillaB field exists here, so ToMsg writes at
		/// most four keys.
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		/// <summary>
		/// M_IrSingleAccrAvg under 4682 is also read by the tree variant,
		/// M_IrNoteSglRAccrAvgFlterHwTree.
		/// </summary>
		public M_IrSingleAccrAvg mIrSingleAccrAvg;
		public M_IrNoteSglRAccrAvgFlterHwMc()
		{	
			m_iMsgNum = 3839;
			m_sMsgName = "M_IrNoteSglRAccrAvgFlterHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) {
				return;
			}
			// Expected number 3839 differs from the tree variant's 3838 by one, and this check is
			// what separates their otherwise overlapping keys.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrSingleAccrAvg = new M_IrSingleAccrAvg();
			mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));
		}
		
		/// <summary>
		/// After a successful Load every field is non-null, so this writes 4599, 4658, 4675 and
		/// 4682.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg a = new CMsg(m_iMsgNum);
			if (mIrEffSensMcParam != null) {
				a.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrHwMcParam != null) {
				a.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				a.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrSingleAccrAvg != null) {
				a.SetValue(4682, mIrSingleAccrAvg.ToMsg());
			}
			return a;
		}
		
		public override string ToString()
		{
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrSingleAccrAvg", mIrSingleAccrAvg);
            DumpEnd(sb);
			return sb.ToString();
		}
	}

	///<summary>
	///Interest Range Accrual Note를 Hull-White 삼항트리로 평가 Message
	///</summary>
	public class M_IrNoteSglRAccrAvgFlterHwTree : CMsgBase
	{
		/// <summary>
		/// Same layout as the Monte Carlo range-accrual message, with the tree sensitivity key 4600
		/// and model key 4661 in place of 4599 and 4658.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrSingleAccrAvg mIrSingleAccrAvg;
		public M_IrNoteSglRAccrAvgFlterHwTree()
		{	
			m_iMsgNum = 3838;
			m_sMsgName = "M_IrNoteSglRAccrAvgFlterHwTree";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) {
				return;
			}
			// Compares against 3838 before any of the four sub-objects is rebuilt.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrSingleAccrAvg = new M_IrSingleAccrAvg();
			mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));
		}
		
		/// <summary>
		/// Writes 4600, 4661, 4675 and 4682 when set. These are the keys Load reads back.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg a = new CMsg(m_iMsgNum);
			if (mIrEffSensTreeParam != null) {
				a.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (mIrHwTreeParam != null) {
				a.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				a.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrSingleAccrAvg != null) {
				a.SetValue(4682, mIrSingleAccrAvg.ToMsg());
			}
			return a;
		}
		
		public override string ToString()
		{
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrSingleAccrAvg", mIrSingleAccrAvg);
            DumpEnd(sb);
			return sb.ToString();
		}
	}

	///<summary>
	///Interest Range Accrual Note를 BDT로 평가 Message
	///</summary>
	public class M_IrNoteSglRAccrBdt : CMsgBase
	{
		/// <summary>
		/// Reuses the tree sensitivity parameters under 4600 but takes its model settings from
		/// M_IrBdtParam under 4623. Its terms come from M_IrSingleAccrFixed under 4685 rather than
		/// the averaged 4682.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrBdtParam mIrBdtParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrSingleAccrFixed mIrSingleAccrFixed;
		public M_IrNoteSglRAccrBdt()
		{	
			m_iMsgNum = 3814;
			m_sMsgName = "M_IrNoteSglRAccrBdt";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) {
				return;
			}
			// Expected number is 3814. Nothing is assigned to the fields until after this check.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrBdtParam = new M_IrBdtParam();
			mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrSingleAccrFixed = new M_IrSingleAccrFixed();
			mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
		}
		
		/// <summary>
		/// Emits up to four keys: 4600, 4623, 4675 and 4685.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg a = new CMsg(m_iMsgNum);
			if (mIrEffSensTreeParam != null) {
				a.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (mIrBdtParam != null) {
				a.SetValue(4623, mIrBdtParam.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				a.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrSingleAccrFixed != null) {
				a.SetValue(4685, mIrSingleAccrFixed.ToMsg());
			}
			return a;
		}
		
		public override string ToString()
		{
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrBdtParam", mIrBdtParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            DumpEnd(sb);
			return sb.ToString();
		}
	}

	///<summary>
	///Interest Cancelable Multi-Range Accrual Note를 Hull-White MC로 평가 Message
	///</summary>
	public class M_IrNoteMultiRAccrCpHwMc : CMsgBase
	{
		/// <summary>
		/// M_IrCancelable under 4624 and M_IrMultiAccrFixed under 4665 are shared only with
		/// M_IrNoteMultiRAccrCpHwTree.
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrCancelable mIrCancelable;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrMultiAccrFixed mIrMultiAccrFixed;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrNoteMultiRAccrCpHwMc()
		{	
			m_iMsgNum = 3809;
			m_sMsgName = "M_IrNoteMultiRAccrCpHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) {
				return;
			}
			// Checks against 3809, then rebuilds five sub-objects in ascending key order from 4599
			// to 4675.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrMultiAccrFixed = new M_IrMultiAccrFixed();
			mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}
		
		/// <summary>
		/// Writes each non-null field under its Load key: 4599, 4624, 4658, 4665, then 4675.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg a = new CMsg(m_iMsgNum);
			if (mIrEffSensMcParam != null) {
				a.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrCancelable != null) {
				a.SetValue(4624, mIrCancelable.ToMsg());
			}
			if (mIrHwMcParam != null) {
				a.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrMultiAccrFixed != null) {
				a.SetValue(4665, mIrMultiAccrFixed.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				a.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			return a;
		}
		
		public override string ToString()
		{
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrCancelable", mIrCancelable);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrMultiAccrFixed", mIrMultiAccrFixed);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(sb);
			return sb.ToString();
		}
	}

	///<summary>
	///Interest Cancelable Multi-Range Accrual Note를 Hull-White 삼항트리로 평가 Message
	///</summary>
	public class M_IrNoteMultiRAccrCpHwTree : CMsgBase
	{
		/// <summary>
		/// Tree counterpart of M_IrNoteMultiRAccrCpHwMc. The cancel and multi-accrual keys are
		/// identical, and only the sensitivity and model parameter pair changes, to 4600 and 4661.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrCancelable mIrCancelable;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrMultiAccrFixed mIrMultiAccrFixed;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrNoteMultiRAccrCpHwTree()
		{	
			m_iMsgNum = 3807;
			m_sMsgName = "M_IrNoteMultiRAccrCpHwTree";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) {
				return;
			}
			// 3807 is the expected number here. A 3809 message from the Monte Carlo variant would
			// carry matching 4624, 4665 and 4675 keys, so only this comparison tells the two
			// apart.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrMultiAccrFixed = new M_IrMultiAccrFixed();
			mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}
		
		/// <summary>
		/// Builds a 3807 message with up to five keys: 4600, 4624, 4661, 4665 and 4675.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg a = new CMsg(m_iMsgNum);
			if (mIrEffSensTreeParam != null) {
				a.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (mIrCancelable != null) {
				a.SetValue(4624, mIrCancelable.ToMsg());
			}
			if (mIrHwTreeParam != null) {
				a.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			if (mIrMultiAccrFixed != null) {
				a.SetValue(4665, mIrMultiAccrFixed.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				a.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			return a;
		}
		
		/// <summary>
		/// Lists fields in declaration order, which here matches the key order used by Load and
		/// ToMsg.
		/// </summary>
		public override string ToString()
		{
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrCancelable", mIrCancelable);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrMultiAccrFixed", mIrMultiAccrFixed);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(sb);
			return sb.ToString();
		}
	}

}
