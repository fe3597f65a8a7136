/*
 * Converts a set of message classes to and from the tagged CMsg container and renders them as text
 * dumps. Every class follows the same pattern. The constructor stamps the message number and name.
 * Load reads scalars, nested messages and repeated rows by TAG id. ToMsg writes them back under
 * the same tags in the same order, and ToString formats them through CMsgBase's dump helpers.
 * Composite classes hold other message classes, so Load and ToMsg recurse; for example,
 * M_FiFixedCpHwTree loads an M_FiFixed, which loads its own sales entry, coupon rows and fixed
 * coupon. Nested messages are rebuilt as fresh objects on every Load, while repeated rows are
 * cleared into the existing ObservableCollection, so the two kinds of field behave differently
 * when a tag is missing.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
/// <summary>
/// Holds two row collections and five nested messages, each carried under its own TAG id inside one
/// CMsg numbered FUNC_CALL_CUSTOM.HbStarNoteAccrAutoPlain.
/// </summary>
public class M_HbStarNoteAccrAutoPlain : CMsgBase 
{
	/// <summary>
	/// Rows map to TAG.A_ZALRAVIK_CORR. The field stays null until a Load finds that array, and
	/// while it is null ToMsg skips the tag.
	/// </summary>
	public ObservableCollection<M_ZalravikUnderCorr>	maZalravikUnderCorr ;

	public M_HbNotionalInfo	mHbNotionalInfo ;
	/// <summary>
	/// Rows map to TAG.A_HB_ASSET_INFO, whose name differs from the field's; the tag, not the field
	/// name, decides which CMsg entry is read and written.
	/// </summary>
	public ObservableCollection<M_HbAssetData>	maHbAssetData ;
	public M_HbQuanto	mHbQuanto ;
	/// <summary>
	/// Mapped to TAG.M_HB_ANAL_INFO in both Load and ToMsg, so renaming the field does not change
	/// the message layout but changing the tag does.
	/// </summary>
	public M_HbEffSensParam	mHbEffSensParam ;
	/// <summary>
	/// Mapped to TAG.M_HB_MC.
	/// </summary>
	public M_HbHwMcParam	mHbHwMcParam ;
	public M_HbAccrAutoPlain	mHbAccrAutoPlain ;


	/// <summary>
	/// The number set here is compared against incoming messages in Load and stamped on outgoing
	/// ones in ToMsg. The name is printed as the header by ToString.
	/// </summary>
	public M_HbStarNoteAccrAutoPlain()
	{
		m_iMsgNum 	= 	(int)FUNC_CALL_CUSTOM.HbStarNoteAccrAutoPlain ;
		m_sMsgName 	= "M_HbStarNoteAccrAutoPlain" ;
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message returns at once and leaves every field unchanged, including rows from an
		// earlier load.
		if(p_pMsg == null) return ;
		// The expected number and the incoming message's own number go to CMsgBase.CheckMsgNum
		// before any field is touched.
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()) ;
		// One scratch variable is reused for every array tag read below.
		ObservableCollection<CMsg> rMsgArr = null ;


		// If GetMsgArr gives null, this block is skipped and the collection keeps the rows it
		// already had, or stays null. An empty array instead clears it to zero rows.
		rMsgArr = p_pMsg.GetMsgArr((int)TAG.A_ZALRAVIK_CORR);
		if(rMsgArr != null){
			// The list is created only when it is still null.
			if(maZalravikUnderCorr == null){
				maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
			}
			// The same instance is cleared rather than replaced, so anything holding a reference
			// to this ObservableCollection sees a Reset and then one Add per row instead of losing
			// track of a swapped-out list.
			maZalravikUnderCorr.Clear();
			// Rows keep the order of the source array, so index positions survive a round trip
			// through ToMsg and Load.
			foreach(CMsg psCMsg in rMsgArr){
				M_ZalravikUnderCorr msg = new M_ZalravikUnderCorr();
				msg.Load(psCMsg);
				maZalravikUnderCorr.Add(msg);
			}
		}

		// Nested messages are replaced with a new object on every Load, even when the tag is
		// absent. What that object then holds depends on its own Load and on whatever GetMsgVal
		// returns.
		mHbNotionalInfo = new M_HbNotionalInfo();
		mHbNotionalInfo.Load(p_pMsg.GetMsgVal((int)TAG.M_HB_NOTIONAL_INFO));

		rMsgArr = p_pMsg.GetMsgArr((int)TAG.A_HB_ASSET_INFO);
		if(rMsgArr != null){
			if(maHbAssetData == null){
				maHbAssetData = new ObservableCollection<M_HbAssetData>();
			}
			maHbAssetData.Clear();
			foreach(CMsg psCMsg in rMsgArr){
				M_HbAssetData msg = new M_HbAssetData();
				msg.Load(psCMsg);
				maHbAssetData.Add(msg);
			}
		}

		mHbQuanto = new M_HbQuanto();
		mHbQuanto.Load(p_pMsg.GetMsgVal((int)TAG.M_HB_QUANTO));

		mHbEffSensParam = new M_HbEffSensParam();
		mHbEffSensParam.Load(p_pMsg.GetMsgVal((int)TAG.M_HB_ANAL_INFO));

		mHbHwMcParam = new M_HbHwMcParam();
		mHbHwMcParam.Load(p_pMsg.GetMsgVal((int)TAG.M_HB_MC));

		mHbAccrAutoPlain = new M_HbAccrAutoPlain();
		mHbAccrAutoPlain.Load(p_pMsg.GetMsgVal((int)TAG.M_HB_ACCR_AUTO_PLAIN));

	}

	public override CMsg ToMsg()
	{
		// The outgoing CMsg carries this class's number, the same one the receiving Load hands to
		// CheckMsgNum.
		CMsg	pCMsg = new CMsg(m_iMsgNum) ;

		// Each row is written by a separate SetValue call under the same tag, in collection order,
		// and Load reads that tag back as one array through GetMsgArr. A null or empty collection
		// writes nothing under the tag.
		if(maZalravikUnderCorr != null){
			foreach(M_ZalravikUnderCorr msg in maZalravikUnderCorr){
				pCMsg.SetValue((int)TAG.A_ZALRAVIK_CORR, msg.ToMsg());
			}
		}

		// A null nested field is left out of the message entirely rather than written as an empty
		// message.
		if(mHbNotionalInfo != null){
			pCMsg.SetValue((int)TAG.M_HB_NOTIONAL_INFO, mHbNotionalInfo.ToMsg());
		}

		if(maHbAssetData != null){
			foreach(M_HbAssetData msg in maHbAssetData){
				pCMsg.SetValue((int)TAG.A_HB_ASSET_INFO, msg.ToMsg());
			}
		}

		if(mHbQuanto != null){
			pCMsg.SetValue((int)TAG.M_HB_QUANTO, mHbQuanto.ToMsg());
		}

		if(mHbEffSensParam != null){
			pCMsg.SetValue((int)TAG.M_HB_ANAL_INFO, mHbEffSensParam.ToMsg());
		}

		if(mHbHwMcParam != null){
			pCMsg.SetValue((int)TAG.M_HB_MC, mHbHwMcParam.ToMsg());
		}

		if(mHbAccrAutoPlain != null){
			pCMsg.SetValue((int)TAG.M_HB_ACCR_AUTO_PLAIN, mHbAccrAutoPlain.ToMsg());
		}

		return pCMsg ;
	}


	public override string ToString()
	{
		// DumpBegin opens the buffer with the number and name, and DumpEnd closes it. Every
		// section is appended in between, in the same order Load reads the fields.
		StringBuilder	p1StringBuf  = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
		// A null collection prints no section at all, while an empty one prints only the opening
		// and closing brackets.
		if(maZalravikUnderCorr != null){
			p1StringBuf.Append("maZalravikUnderCorr:[\n");
			for(int i_maZalravikUnderCorr = 0 ; i_maZalravikUnderCorr < maZalravikUnderCorr.Count; i_maZalravikUnderCorr++){
				// Each row is prefixed with its zero-based index, and this code adds no separator.
				// For two rows the output is "maZalravikUnderCorr:[\n", then "row[0] " with the
				// first row's text, then "row[1] " with the second row's text, then "]\n".
				p1StringBuf.Append(string.Format("row[{0}] ",i_maZalravikUnderCorr) + maZalravikUnderCorr[i_maZalravikUnderCorr].ToString());
			}
			p1StringBuf.Append("]\n");
		}
		// DumpTag is called even when the field is null, unlike the collections, which are guarded
		// here.
		CMsgBase.DumpTag(p1StringBuf, "mHbNotionalInfo", mHbNotionalInfo);
		if(maHbAssetData != null){
			p1StringBuf.Append("maHbAssetData:[\n");
			for(int i_maHbAssetData = 0 ; i_maHbAssetData < maHbAssetData.Count; i_maHbAssetData++){
				p1StringBuf.Append(string.Format("row[{0}] ",i_maHbAssetData) + maHbAssetData[i_maHbAssetData].ToString());
			}
			p1StringBuf.Append("]\n");
		}
		CMsgBase.DumpTag(p1StringBuf, "mHbQuanto", mHbQuanto);
		CMsgBase.DumpTag(p1StringBuf, "mHbEffSensParam", mHbEffSensParam);
		CMsgBase.DumpTag(p1StringBuf, "mHbHwMcParam", mHbHwMcParam);
		CMsgBase.DumpTag(p1StringBuf, "mHbAccrAutoPlain", mHbAccrAutoPlain);
		CMsgBase.DumpEnd(p1StringBuf);

		return p1StringBuf.ToString();
	}

}

/// <summary>
/// Container for the range accrual auto-call inputs.
/// </summary>
public class M_HbAccrAutoRng : CMsgBase 
{
	public M_InstInfo	mInstInfo ;
	/// <summary>
	/// Typed M_IrCpnSchedule but carried under TAG.M_HB_MTR_SCHEDULE. Changing the type changes
	/// which Load and ToMsg handle this entry.
	/// </summary>
	public M_IrCpnSchedule	mHbMtrSchedule ;
	public ObservableCollection<M_HbRdmSchedule>	maHbRdmSchedule ;
	public M_HbStarRngIrAccrChancePayoff	mHbStarRngIrAccrChancePayoff ;
	public M_HbStarRngPayoff	mHbStarRngPayoff ;
	public ObservableCollection<M_HbStarRngIrAccrChanceMon>	maHbStarRngIrAccrChanceMon ;
	public M_HbStarRngMon	mHbStarRngMon ;


	/// <summary>
	/// Sets the number FUNC_CALL_CUSTOM.HbAccrAutoRng, which ties this class to messages carrying
	/// that number in Load and ToMsg.
	/// </summary>
	public M_HbAccrAutoRng()
	{
		m_iMsgNum 	= 	(int)FUNC_CALL_CUSTOM.HbAccrAutoRng ;
		m_sMsgName 	= "M_HbAccrAutoRng" ;
	}

	public override void Load(CMsg p_pMsg)
	{
		// As in the other classes, a null message leaves all seven fields as they were.
		if(p_pMsg == null) return ;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()) ;
		ObservableCollection<CMsg> rMsgArr = null ;


		// Fields are read in declaration order, the same order that ToMsg writes them and ToString
		// prints them. A new field must be added at the matching position in all three to keep
		// them aligned.
		mInstInfo = new M_InstInfo();
		mInstInfo.Load(p_pMsg.GetMsgVal((int)TAG.M_INST_INFO));

		mHbMtrSchedule = new M_IrCpnSchedule();
		mHbMtrSchedule.Load(p_pMsg.GetMsgVal((int)TAG.M_HB_MTR_SCHEDULE));

		// The first of two row collections. Each is guarded separately, so one can be refreshed
		// while the other keeps stale rows if its tag is absent.
		rMsgArr = p_pMsg.GetMsgArr((int)TAG.A_HB_RDM_SCHEDULE);
		if(rMsgArr != null){
			// Created only when null.
			if(maHbRdmSchedule == null){
				maHbRdmSchedule = new ObservableCollection<M_HbRdmSchedule>();
			}
			maHbRdmSchedule.Clear();
			foreach(CMsg psCMsg in rMsgArr){
				M_HbRdmSchedule msg = new M_HbRdmSchedule();
				msg.Load(psCMsg);
				maHbRdmSchedule.Add(msg);
			}
		}

		// This nested message and the next are rebuilt unconditionally, whether or not their tags
		// were present.
		mHbStarRngIrAccrChancePayoff = new M_HbStarRngIrAccrChancePayoff();
		mHbStarRngIrAccrChancePayoff.Load(p_pMsg.GetMsgVal((int)TAG.M_HB_STAR_RNG_IR_ACCR_CHANCE_PAYOFF));

		mHbStarRngPayoff = new M_HbStarRngPayoff();
		mHbStarRngPayoff.Load(p_pMsg.GetMsgVal((int)TAG.M_HB_STAR_RNG_PAYOFF));

		// The second row collection uses TAG.A_HB_STAR_RNG_IR_ACCR_CHANCE_MON and follows the same
		// clear-and-refill rule as the first.
		rMsgArr = p_pMsg.GetMsgArr((int)TAG.A_HB_STAR_RNG_IR_ACCR_CHANCE_MON);
		if(rMsgArr != null){
			if(maHbStarRngIrAccrChanceMon == null){
				maHbStarRngIrAccrChanceMon = new ObservableCollection<M_HbStarRngIrAccrChanceMon>();
			}
			maHbStarRngIrAccrChanceMon.Clear();
			foreach(CMsg psCMsg in rMsgArr){
				M_HbStarRngIrAccrChanceMon msg = new M_HbStarRngIrAccrChanceMon();
				msg.Load(psCMsg);
				maHbStarRngIrAccrChanceMon.Add(msg);
			}
		}

		mHbStarRngMon = new M_HbStarRngMon();
		mHbStarRngMon.Load(p_pMsg.GetMsgVal((int)TAG.M_HB_STAR_RNG_MON));

	}

	public override CMsg ToMsg()
	{
		CMsg	pCMsg = new CMsg(m_iMsgNum) ;

		if(mInstInfo != null){
			pCMsg.SetValue((int)TAG.M_INST_INFO, mInstInfo.ToMsg());
		}

		if(mHbMtrSchedule != null){
			pCMsg.SetValue((int)TAG.M_HB_MTR_SCHEDULE, mHbMtrSchedule.ToMsg());
		}

		// The row loop writes one SetValue per element under TAG.A_HB_RDM_SCHEDULE, so the count
		// written equals maHbRdmSchedule.Count.
		if(maHbRdmSchedule != null){
			foreach(M_HbRdmSchedule msg in maHbRdmSchedule){
				pCMsg.SetValue((int)TAG.A_HB_RDM_SCHEDULE, msg.ToMsg());
			}
		}

		if(mHbStarRngIrAccrChancePayoff != null){
			pCMsg.SetValue((int)TAG.M_HB_STAR_RNG_IR_ACCR_CHANCE_PAYOFF, mHbStarRngIrAccrChancePayoff.ToMsg());
		}

		if(mHbStarRngPayoff != null){
			pCMsg.SetValue((int)TAG.M_HB_STAR_RNG_PAYOFF, mHbStarRngPayoff.ToMsg());
		}

		if(maHbStarRngIrAccrChanceMon != null){
			foreach(M_HbStarRngIrAccrChanceMon msg in maHbStarRngIrAccrChanceMon){
				pCMsg.SetValue((int)TAG.A_HB_STAR_RNG_IR_ACCR_CHANCE_MON, msg.ToMsg());
			}
		}

		if(mHbStarRngMon != null){
			pCMsg.SetValue((int)TAG.M_HB_STAR_RNG_MON, mHbStarRngMon.ToMsg());
		}

		return pCMsg ;
	}


	public override string ToString()
	{
		StringBuilder	p1StringBuf  = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
		CMsgBase.DumpTag(p1StringBuf, "mInstInfo", mInstInfo);
		CMsgBase.DumpTag(p1StringBuf, "mHbMtrSchedule", mHbMtrSchedule);
		// Prints the redemption rows only when the collection exists, using the same row[i]
		// labelling as the other collections.
		if(maHbRdmSchedule != null){
			p1StringBuf.Append("maHbRdmSchedule:[\n");
			for(int i_maHbRdmSchedule = 0 ; i_maHbRdmSchedule < maHbRdmSchedule.Count; i_maHbRdmSchedule++){
				p1StringBuf.Append(string.Format("row[{0}] ",i_maHbRdmSchedule) + maHbRdmSchedule[i_maHbRdmSchedule].ToString());
			}
			p1StringBuf.Append("]\n");
		}
		CMsgBase.DumpTag(p1StringBuf, "mHbStarRngIrAccrChancePayoff", mHbStarRngIrAccrChancePayoff);
		CMsgBase.DumpTag(p1StringBuf, "mHbStarRngPayoff", mHbStarRngPayoff);
		if(maHbStarRngIrAccrChanceMon != null){
			p1StringBuf.Append("maHbStarRngIrAccrChanceMon:[\n");
			for(int i_maHbStarRngIrAccrChanceMon = 0 ; i_maHbStarRngIrAccrChanceMon < maHbStarRngIrAccrChanceMon.Count; i_maHbStarRngIrAccrChanceMon++){
				p1StringBuf.Append(string.Format("row[{0}] ",i_maHbStarRngIrAccrChanceMon) + maHbStarRngIrAccrChanceMon[i_maHbStarRngIrAccrChanceMon].ToString());
			}
			p1StringBuf.Append("]\n");
		}
		CMsgBase.DumpTag(p1StringBuf, "mHbStarRngMon", mHbStarRngMon);
		CMsgBase.DumpEnd(p1StringBuf);

		return p1StringBuf.ToString();
	}

}

/// <summary>
/// Carries one nullable period number and two row collections, with no nested single messages.
/// </summary>
public class M_HbRngAccrPayoff : CMsgBase 
{
	/// <summary>
	/// Starts null, and Load overwrites it with whatever GetIntVal returns for TAG.PERIOD_NO.
	/// </summary>
	public int? iPeriodNo = null;
	public ObservableCollection<M_HbUnderRngCond>	maHbUnderRngCond ;
	public ObservableCollection<M_HbRngAccrCpn>	maHbRngAccrCpn ;


	public M_HbRngAccrPayoff()
	{
		m_iMsgNum 	= 	(int)FUNC_CALL_CUSTOM.HbRngAccrPayoff ;
		m_sMsgName 	= "M_HbRngAccrPayoff" ;
	}

	public override void Load(CMsg p_pMsg)
	{
		if(p_pMsg == null) return ;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()) ;
		ObservableCollection<CMsg> rMsgArr = null ;


		// Scalars are assigned on every Load, unlike collections, so a value from an earlier load
		// never survives into the next one.
		iPeriodNo 	= p_pMsg.GetIntVal((int)TAG.PERIOD_NO);

		// The two row collections are loaded independently; an absent tag keeps that collection's
		// earlier rows.
		rMsgArr = p_pMsg.GetMsgArr((int)TAG.A_HB_UNDER_RNG_COND);
		if(rMsgArr != null){
			if(maHbUnderRngCond == null){
				maHbUnderRngCond = new ObservableCollection<M_HbUnderRngCond>();
			}
			maHbUnderRngCond.Clear();
			foreach(CMsg psCMsg in rMsgArr){
				M_HbUnderRngCond msg = new M_HbUnderRngCond();
				msg.Load(psCMsg);
				maHbUnderRngCond.Add(msg);
			}
		}

		rMsgArr = p_pMsg.GetMsgArr((int)TAG.A_HB_RNG_ACCR_CPN);
		if(rMsgArr != null){
			if(maHbRngAccrCpn == null){
				maHbRngAccrCpn = new ObservableCollection<M_HbRngAccrCpn>();
			}
			maHbRngAccrCpn.Clear();
			foreach(CMsg psCMsg in rMsgArr){
				M_HbRngAccrCpn msg = new M_HbRngAccrCpn();
				msg.Load(psCMsg);
				maHbRngAccrCpn.Add(msg);
			}
		}

	}

	public override CMsg ToMsg()
	{
		CMsg	pCMsg = new CMsg(m_iMsgNum) ;

		// The scalar is passed to SetValue with no null check, unlike the nested and collection
		// fields elsewhere in this file.
		pCMsg.SetValue((int)TAG.PERIOD_NO, iPeriodNo);

		if(maHbUnderRngCond != null){
			foreach(M_HbUnderRngCond msg in maHbUnderRngCond){
				pCMsg.SetValue((int)TAG.A_HB_UNDER_RNG_COND, msg.ToMsg());
			}
		}

		if(maHbRngAccrCpn != null){
			foreach(M_HbRngAccrCpn msg in maHbRngAccrCpn){
				pCMsg.SetValue((int)TAG.A_HB_RNG_ACCR_CPN, msg.ToMsg());
			}
		}

		return pCMsg ;
	}


	public override string ToString()
	{
		StringBuilder	p1StringBuf  = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
		// The nullable period number goes to DumpTag as it stands, including when it is null.
		CMsgBase.DumpTag(p1StringBuf, "iPeriodNo", iPeriodNo);
		if(maHbUnderRngCond != null){
			p1StringBuf.Append("maHbUnderRngCond:[\n");
			for(int i_maHbUnderRngCond = 0 ; i_maHbUnderRngCond < maHbUnderRngCond.Count; i_maHbUnderRngCond++){
				p1StringBuf.Append(string.Format("row[{0}] ",i_maHbUnderRngCond) + maHbUnderRngCond[i_maHbUnderRngCond].ToString());
			}
			p1StringBuf.Append("]\n");
		}
		if(maHbRngAccrCpn != null){
			p1StringBuf.Append("maHbRngAccrCpn:[\n");
			for(int i_maHbRngAccrCpn = 0 ; i_maHbRngAccrCpn < maHbRngAccrCpn.Count; i_maHbRngAccrCpn++){
				p1StringBuf.Append(string.Format("row[{0}] ",i_maHbRngAccrCpn) + maHbRngAccrCpn[i_maHbRngAccrCpn].ToString());
			}
			p1StringBuf.Append("]\n");
		}
		CMsgBase.DumpEnd(p1StringBuf);

		return p1StringBuf.ToString();
	}

}

/// <summary>
/// Carries a period number, a fixing flag and a fixing rate, plus one row collection under
/// TAG.A_HB_COND_FLTER_MON.
/// </summary>
public class M_HbCondFloatFlterMon : CMsgBase 
{
	public int? iPeriodNo = null;
	/// <summary>
	/// The flag and the rate are independent fields; nothing in this class requires dFixingRate to
	/// be set when bFixingYN is true, or clears it otherwise.
	/// </summary>
	public bool? bFixingYN = null;
	public double? dFixingRate = null;
	public ObservableCollection<M_HbCondFlterMon>	maHbCondFlterMon ;


	public M_HbCondFloatFlterMon()
	{
		m_iMsgNum 	= 	(int)FUNC_CALL_CUSTOM.HbCondFloatFlterMon ;
		m_sMsgName 	= "M_HbCondFloatFlterMon" ;
	}

	public override void Load(CMsg p_pMsg)
	{
		if(p_pMsg == null) return ;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()) ;
		ObservableCollection<CMsg> rMsgArr = null ;


		// The three scalars are read with type-specific getters: GetIntVal, GetBoolVal and
		// GetDblVal.
		iPeriodNo 	= p_pMsg.GetIntVal((int)TAG.PERIOD_NO);
		bFixingYN 	= p_pMsg.GetBoolVal((int)TAG.FIXING_YN);
		dFixingRate 	= p_pMsg.GetDblVal((int)TAG.FIXING_RATE);

		rMsgArr = p_pMsg.GetMsgArr((int)TAG.A_HB_COND_FLTER_MON);
		if(rMsgArr != null){
			if(maHbCondFlterMon == null){
				maHbCondFlterMon = new ObservableCollection<M_HbCondFlterMon>();
			}
			maHbCondFlterMon.Clear();
			foreach(CMsg psCMsg in rMsgArr){
				M_HbCondFlterMon msg = new M_HbCondFlterMon();
				msg.Load(psCMsg);
				maHbCondFlterMon.Add(msg);
			}
		}

	}

	public override CMsg ToMsg()
	{
		CMsg	pCMsg = new CMsg(m_iMsgNum) ;

		// All three scalars are written on every call, null or not, in the same order Load reads
		// them.
		pCMsg.SetValue((int)TAG.PERIOD_NO, iPeriodNo);
		pCMsg.SetValue((int)TAG.FIXING_YN, bFixingYN);
		pCMsg.SetValue((int)TAG.FIXING_RATE, dFixingRate);

		if(maHbCondFlterMon != null){
			foreach(M_HbCondFlterMon msg in maHbCondFlterMon){
				pCMsg.SetValue((int)TAG.A_HB_COND_FLTER_MON, msg.ToMsg());
			}
		}

		return pCMsg ;
	}


	public override string ToString()
	{
		StringBuilder	p1StringBuf  = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
		CMsgBase.DumpTag(p1StringBuf, "iPeriodNo", iPeriodNo);
		CMsgBase.DumpTag(p1StringBuf, "bFixingYN", bFixingYN);
		CMsgBase.DumpTag(p1StringBuf, "dFixingRate", dFixingRate);
		if(maHbCondFlterMon != null){
			p1StringBuf.Append("maHbCondFlterMon:[\n");
			for(int i_maHbCondFlterMon = 0 ; i_maHbCondFlterMon < maHbCondFlterMon.Count; i_maHbCondFlterMon++){
				p1StringBuf.Append(string.Format("row[{0}] ",i_maHbCondFlterMon) + maHbCondFlterMon[i_maHbCondFlterMon].ToString());
			}
			p1StringBuf.Append("]\n");
		}
		CMsgBase.DumpEnd(p1StringBuf);

		return p1StringBuf.ToString();
	}

}

/// <summary>
/// Carries a day-count string plus one row collection under TAG.A_HB_COND_FLOAT_FLTER_CPN.
/// </summary>
public class M_HbCondFloatFlterPayoff : CMsgBase 
{
	public string sDayCntConv;
	public ObservableCollection<M_HbCondFloatFlterCpn>	maHbCondFloatFlterCpn ;


	public M_HbCondFloatFlterPayoff()
	{
		m_iMsgNum 	= 	(int)FUNC_CALL_CUSTOM.HbCondFloatFlterPayoff ;
		m_sMsgName 	= "M_HbCondFloatFlterPayoff" ;
	}

	public override void Load(CMsg p_pMsg)
	{
		if(p_pMsg == null) return ;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()) ;
		ObservableCollection<CMsg> rMsgArr = null ;


		// The value from GetStrVal is stored as returned; no trimming, default or validation
		// happens here.
		sDayCntConv	= p_pMsg.GetStrVal((int)TAG.DAYCNT_CONV);

		rMsgArr = p_pMsg.GetMsgArr((int)TAG.A_HB_COND_FLOAT_FLTER_CPN);
		if(rMsgArr != null){
			if(maHbCondFloatFlterCpn == null){
				maHbCondFloatFlterCpn = new ObservableCollection<M_HbCondFloatFlterCpn>();
			}
			maHbCondFloatFlterCpn.Clear();
			foreach(CMsg psCMsg in rMsgArr){
				M_HbCondFloatFlterCpn msg = new M_HbCondFloatFlterCpn();
				msg.Load(psCMsg);
				maHbCondFloatFlterCpn.Add(msg);
			}
		}

	}

	public override CMsg ToMsg()
	{
		CMsg	pCMsg = new CMsg(m_iMsgNum) ;

		// Written unconditionally, so a null string still reaches SetValue.
		pCMsg.SetValue((int)TAG.DAYCNT_CONV,sDayCntConv);

		if(maHbCondFloatFlterCpn != null){
			foreach(M_HbCondFloatFlterCpn msg in maHbCondFloatFlterCpn){
				pCMsg.SetValue((int)TAG.A_HB_COND_FLOAT_FLTER_CPN, msg.ToMsg());
			}
		}

		return pCMsg ;
	}


	public override string ToString()
	{
		StringBuilder	p1StringBuf  = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
		CMsgBase.DumpTag(p1StringBuf, "sDayCntConv", sDayCntConv);
		if(maHbCondFloatFlterCpn != null){
			p1StringBuf.Append("maHbCondFloatFlterCpn:[\n");
			for(int i_maHbCondFloatFlterCpn = 0 ; i_maHbCondFloatFlterCpn < maHbCondFloatFlterCpn.Count; i_maHbCondFloatFlterCpn++){
				p1StringBuf.Append(string.Format("row[{0}] ",i_maHbCondFloatFlterCpn) + maHbCondFloatFlterCpn[i_maHbCondFloatFlterCpn].ToString());
			}
			p1StringBuf.Append("]\n");
		}
		CMsgBase.DumpEnd(p1StringBuf);

		return p1StringBuf.ToString();
	}

}

/// <summary>
/// Carries a nullable theta, a price-type string and two output row collections: delta rows and
/// vega rows.
/// </summary>
public class M_FiEffSensC : CMsgBase 
{
	public double? dTheta = null;
	public string sPriceType;
	/// <summary>
	/// Rows map to TAG.A_FI_IR_DELTA.
	/// </summary>
	public ObservableCollection<M_DeltaOut>	maIrDeltaOut ;
	/// <summary>
	/// Rows map to TAG.A_FI_IR_VEGA.
	/// </summary>
	public ObservableCollection<M_VegaOut>	maIrVegaOut ;


	public M_FiEffSensC()
	{
		m_iMsgNum 	= 	(int)FUNC_CALL_CUSTOM.FiEffSensC ;
		m_sMsgName 	= "M_FiEffSensC" ;
	}

	public override void Load(CMsg p_pMsg)
	{
		if(p_pMsg == null) return ;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()) ;
		ObservableCollection<CMsg> rMsgArr = null ;


		// Both scalars are replaced on each Load. The collections below are touched only when
		// their arrays exist.
		dTheta 	= p_pMsg.GetDblVal((int)TAG.THETA);
		sPriceType	= p_pMsg.GetStrVal((int)TAG.PRICE_TYPE);

		// Delta rows come from the FI_IR_DELTA tag and vega rows from FI_IR_VEGA.
		rMsgArr = p_pMsg.GetMsgArr((int)TAG.A_FI_IR_DELTA);
		if(rMsgArr != null){
			if(maIrDeltaOut == null){
				maIrDeltaOut = new ObservableCollection<M_DeltaOut>();
			}
			maIrDeltaOut.Clear();
			foreach(CMsg psCMsg in rMsgArr){
				M_DeltaOut msg = new M_DeltaOut();
				msg.Load(psCMsg);
				maIrDeltaOut.Add(msg);
			}
		}

		// The vega rows are handled independently of the delta rows. A message with only delta
		// rows refreshes maIrDeltaOut and leaves maIrVegaOut as it was.
		rMsgArr = p_pMsg.GetMsgArr((int)TAG.A_FI_IR_VEGA);
		if(rMsgArr != null){
			if(maIrVegaOut == null){
				maIrVegaOut = new ObservableCollection<M_VegaOut>();
			}
			maIrVegaOut.Clear();
			foreach(CMsg psCMsg in rMsgArr){
				M_VegaOut msg = new M_VegaOut();
				msg.Load(psCMsg);
				maIrVegaOut.Add(msg);
			}
		}

	}

	public override CMsg ToMsg()
	{
		CMsg	pCMsg = new CMsg(m_iMsgNum) ;

		// Theta and price type are written before any rows, matching the order in Load.
		pCMsg.SetValue((int)TAG.THETA, dTheta);
		pCMsg.SetValue((int)TAG.PRICE_TYPE,sPriceType);

		if(maIrDeltaOut != null){
			foreach(M_DeltaOut msg in maIrDeltaOut){
				pCMsg.SetValue((int)TAG.A_FI_IR_DELTA, msg.ToMsg());
			}
		}

		if(maIrVegaOut != null){
			foreach(M_VegaOut msg in maIrVegaOut){
				pCMsg.SetValue((int)TAG.A_FI_IR_VEGA, msg.ToMsg());
			}
		}

		return pCMsg ;
	}


	public override string ToString()
	{
		StringBuilder	p1StringBuf  = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
		CMsgBase.DumpTag(p1StringBuf, "dTheta", dTheta);
		CMsgBase.DumpTag(p1StringBuf, "sPriceType", sPriceType);
		// The delta section is printed before the vega section; each is omitted when its
		// collection is null.
		if(maIrDeltaOut != null){
			p1StringBuf.Append("maIrDeltaOut:[\n");
			for(int i_maIrDeltaOut = 0 ; i_maIrDeltaOut < maIrDeltaOut.Count; i_maIrDeltaOut++){
				p1StringBuf.Append(string.Format("row[{0}] ",i_maIrDeltaOut) + maIrDeltaOut[i_maIrDeltaOut].ToString());
			}
			p1StringBuf.Append("]\n");
		}
		if(maIrVegaOut != null){
			p1StringBuf.Append("maIrVegaOut:[\n");
			for(int i_maIrVegaOut = 0 ; i_maIrVegaOut < maIrVegaOut.Count; i_maIrVegaOut++){
				p1StringBuf.Append(string.Format("row[{0}] ",i_maIrVegaOut) + maIrVegaOut[i_maIrVegaOut].ToString());
			}
			p1StringBuf.Append("]\n");
		}
		CMsgBase.DumpEnd(p1StringBuf);

		return p1StringBuf.ToString();
	}

}

/// <summary>
/// Carries one nested sales message, a coupon schedule row collection and one nested fixed-coupon
/// message. It is also nested inside M_FiFixedCpHwTree below.
/// </summary>
public class M_FiFixed : CMsgBase 
{
	public M_FiSales	mFiSales ;
	public ObservableCollection<M_FiCpnSchedule>	maFiCpnSchedule ;
	public M_FiFixedCpn	mFiFixedCpn ;


	public M_FiFixed()
	{
		m_iMsgNum 	= 	(int)FUNC_CALL_CUSTOM.FiFixed ;
		m_sMsgName 	= "M_FiFixed" ;
	}

	public override void Load(CMsg p_pMsg)
	{
		if(p_pMsg == null) return ;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()) ;
		ObservableCollection<CMsg> rMsgArr = null ;


		// If this class's own Load got a null message, it returned earlier. Otherwise all three
		// nested entries below are rebuilt or refilled from p_pMsg.
		mFiSales = new M_FiSales();
		mFiSales.Load(p_pMsg.GetMsgVal((int)TAG.M_FI_SALES));

		rMsgArr = p_pMsg.GetMsgArr((int)TAG.A_FI_CPN_SCHEDULE);
		if(rMsgArr != null){
			if(maFiCpnSchedule == null){
				maFiCpnSchedule = new ObservableCollection<M_FiCpnSchedule>();
			}
			maFiCpnSchedule.Clear();
			foreach(CMsg psCMsg in rMsgArr){
				M_FiCpnSchedule msg = new M_FiCpnSchedule();
				msg.Load(psCMsg);
				maFiCpnSchedule.Add(msg);
			}
		}

		// Rebuilt on every Load, like mFiSales, regardless of whether TAG.M_FI_FIXED_CPN is
		// present.
		mFiFixedCpn = new M_FiFixedCpn();
		mFiFixedCpn.Load(p_pMsg.GetMsgVal((int)TAG.M_FI_FIXED_CPN));

	}

	public override CMsg ToMsg()
	{
		CMsg	pCMsg = new CMsg(m_iMsgNum) ;

		// Null nested fields are skipped. An M_FiFixed with every field null produces a CMsg
		// holding only its number.
		if(mFiSales != null){
			pCMsg.SetValue((int)TAG.M_FI_SALES, mFiSales.ToMsg());
		}

		if(maFiCpnSchedule != null){
			foreach(M_FiCpnSchedule msg in maFiCpnSchedule){
				pCMsg.SetValue((int)TAG.A_FI_CPN_SCHEDULE, msg.ToMsg());
			}
		}

		if(mFiFixedCpn != null){
			pCMsg.SetValue((int)TAG.M_FI_FIXED_CPN, mFiFixedCpn.ToMsg());
		}

		return pCMsg ;
	}


	public override string ToString()
	{
		StringBuilder	p1StringBuf  = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
		CMsgBase.DumpTag(p1StringBuf, "mFiSales", mFiSales);
		if(maFiCpnSchedule != null){
			p1StringBuf.Append("maFiCpnSchedule:[\n");
			for(int i_maFiCpnSchedule = 0 ; i_maFiCpnSchedule < maFiCpnSchedule.Count; i_maFiCpnSchedule++){
				p1StringBuf.Append(string.Format("row[{0}] ",i_maFiCpnSchedule) + maFiCpnSchedule[i_maFiCpnSchedule].ToString());
			}
			p1StringBuf.Append("]\n");
		}
		CMsgBase.DumpTag(p1StringBuf, "mFiFixedCpn", mFiFixedCpn);
		CMsgBase.DumpEnd(p1StringBuf);

		return p1StringBuf.ToString();
	}

}

/// <summary>
/// Holds seven nullable flags and three type strings, with no nested messages or rows, so Load
/// needs no array scratch variable.
/// </summary>
public class M_FiEffSensTreeParamB : CMsgBase 
{
	public bool? bSpotDeltaYN = null;
	public bool? bAccumDeltaYN = null;
	public bool? bDeltaYN = null;
	public bool? bVegaYN = null;
	public bool? bThetaYN = null;
	public bool? bIrDeltaYN = null;
	public string sThetaType;
	public string sRDeltaType;
	public string sRVegaType;
	/// <summary>
	/// Declared after the three strings, and Load, ToMsg and ToString all keep it in that last
	/// position.
	/// </summary>
	public bool? bIrVegaYN = null;


	public M_FiEffSensTreeParamB()
	{
		m_iMsgNum 	= 	(int)FUNC_CALL_CUSTOM.FiEffSensTreeParamB ;
		m_sMsgName 	= "M_FiEffSensTreeParamB" ;
	}

	public override void Load(CMsg p_pMsg)
	{
		if(p_pMsg == null) return ;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()) ;


		// Every flag and string is assigned on each Load from the message's values for the
		// matching tags.
		bSpotDeltaYN 	= p_pMsg.GetBoolVal((int)TAG.SPOT_DELTA_YN);
		bAccumDeltaYN 	= p_pMsg.GetBoolVal((int)TAG.ACCUM_DELTA_YN);
		bDeltaYN 	= p_pMsg.GetBoolVal((int)TAG.DELTA_YN);
		bVegaYN 	= p_pMsg.GetBoolVal((int)TAG.VEGA_YN);
		bThetaYN 	= p_pMsg.GetBoolVal((int)TAG.THETA_YN);
		bIrDeltaYN 	= p_pMsg.GetBoolVal((int)TAG.IR_DELTA_YN);
		sThetaType	= p_pMsg.GetStrVal((int)TAG.THETA_TYPE);
		sRDeltaType	= p_pMsg.GetStrVal((int)TAG.RDELTA_TYPE);
		sRVegaType	= p_pMsg.GetStrVal((int)TAG.RVEGA_TYPE);
		bIrVegaYN 	= p_pMsg.GetBoolVal((int)TAG.IR_VEGA_YN);

	}

	public override CMsg ToMsg()
	{
		CMsg	pCMsg = new CMsg(m_iMsgNum) ;

		// All ten values are written with no null checks, in declaration order.
		pCMsg.SetValue((int)TAG.SPOT_DELTA_YN, bSpotDeltaYN);
		pCMsg.SetValue((int)TAG.ACCUM_DELTA_YN, bAccumDeltaYN);
		pCMsg.SetValue((int)TAG.DELTA_YN, bDeltaYN);
		pCMsg.SetValue((int)TAG.VEGA_YN, bVegaYN);
		pCMsg.SetValue((int)TAG.THETA_YN, bThetaYN);
		pCMsg.SetValue((int)TAG.IR_DELTA_YN, bIrDeltaYN);
		pCMsg.SetValue((int)TAG.THETA_TYPE,sThetaType);
		pCMsg.SetValue((int)TAG.RDELTA_TYPE,sRDeltaType);
		pCMsg.SetValue((int)TAG.RVEGA_TYPE,sRVegaType);
		pCMsg.SetValue((int)TAG.IR_VEGA_YN, bIrVegaYN);

		return pCMsg ;
	}


	public override string ToString()
	{
		StringBuilder	p1StringBuf  = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
		// Each field is printed through DumpTag in the same declaration order, so the dump order
		// matches the message order.
		CMsgBase.DumpTag(p1StringBuf, "bSpotDeltaYN", bSpotDeltaYN);
		CMsgBase.DumpTag(p1StringBuf, "bAccumDeltaYN", bAccumDeltaYN);
		CMsgBase.DumpTag(p1StringBuf, "bDeltaYN", bDeltaYN);
		CMsgBase.DumpTag(p1StringBuf, "bVegaYN", bVegaYN);
		CMsgBase.DumpTag(p1StringBuf, "bThetaYN", bThetaYN);
		CMsgBase.DumpTag(p1StringBuf, "bIrDeltaYN", bIrDeltaYN);
		CMsgBase.DumpTag(p1StringBuf, "sThetaType", sThetaType);
		CMsgBase.DumpTag(p1StringBuf, "sRDeltaType", sRDeltaType);
		CMsgBase.DumpTag(p1StringBuf, "sRVegaType", sRVegaType);
		CMsgBase.DumpTag(p1StringBuf, "bIrVegaYN", bIrVegaYN);
		CMsgBase.DumpEnd(p1StringBuf);

		return p1StringBuf.ToString();
	}

}

/// <summary>
/// Holds six nested messages and no scalars or rows. Load and ToMsg simply delegate to each nested
/// class in turn.
/// </summary>
public class M_FiFixedCpHwTree : CMsgBase 
{
	/// <summary>
	/// M_FiFixed is itself a composite defined above, so loading this field recurses into
	/// M_FiSales, the coupon rows and M_FiFixedCpn.
	/// </summary>
	public M_FiFixed	mFiFixed ;
	public M_FiInstInfo	mFiInstInfo ;
	public M_FiEmbOpt	mFiEmbOpt ;
	public M_FiHwTreeParam	mFiHwTreeParam ;
	/// <summary>
	/// Typed M_FiEffSensTreeParam and mapped to TAG.M_FI_EFF_SENS_TREE. Changing the type would
	/// change which Load and ToMsg handle that entry.
	/// </summary>
	public M_FiEffSensTreeParam	mFiEffSensTreeParam ;
	public M_FiAmortInfo	mFiAmortInfo ;


	public M_FiFixedCpHwTree()
	{
		m_iMsgNum 	= 	(int)FUNC_CALL_CUSTOM.FiFixedCpHwTree ;
		m_sMsgName 	= "M_FiFixedCpHwTree" ;
	}

	public override void Load(CMsg p_pMsg)
	{
		if(p_pMsg == null) return ;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()) ;


		// If GetMsgVal returns null for TAG.M_FI_FIXED, M_FiFixed.Load returns at once and
		// mFiFixed is left as a fresh object with all fields null. ToMsg then still writes it, as
		// an M_FiFixed message carrying only its number.
		mFiFixed = new M_FiFixed();
		mFiFixed.Load(p_pMsg.GetMsgVal((int)TAG.M_FI_FIXED));

		mFiInstInfo = new M_FiInstInfo();
		mFiInstInfo.Load(p_pMsg.GetMsgVal((int)TAG.M_FI_INST_INFO));

		mFiEmbOpt = new M_FiEmbOpt();
		mFiEmbOpt.Load(p_pMsg.GetMsgVal((int)TAG.M_FI_EMB_OPT));

		mFiHwTreeParam = new M_FiHwTreeParam();
		mFiHwTreeParam.Load(p_pMsg.GetMsgVal((int)TAG.M_FI_HW_TREE));

		mFiEffSensTreeParam = new M_FiEffSensTreeParam();
		mFiEffSensTreeParam.Load(p_pMsg.GetMsgVal((int)TAG.M_FI_EFF_SENS_TREE));

		mFiAmortInfo = new M_FiAmortInfo();
		mFiAmortInfo.Load(p_pMsg.GetMsgVal((int)TAG.M_FI_AMORT_INFO));

	}

	public override CMsg ToMsg()
	{
		// The outgoing message is numbered FUNC_CALL_CUSTOM.FiFixedCpHwTree, and each non-null
		// nested field adds one entry under its tag.
		CMsg	pCMsg = new CMsg(m_iMsgNum) ;

		if(mFiFixed != null){
			pCMsg.SetValue((int)TAG.M_FI_FIXED, mFiFixed.ToMsg());
		}

		if(mFiInstInfo != null){
			pCMsg.SetValue((int)TAG.M_FI_INST_INFO, mFiInstInfo.ToMsg());
		}

		if(mFiEmbOpt != null){
			pCMsg.SetValue((int)TAG.M_FI_EMB_OPT, mFiEmbOpt.ToMsg());
		}

		if(mFiHwTreeParam != null){
			pCMsg.SetValue((int)TAG.M_FI_HW_TREE, mFiHwTreeParam.ToMsg());
		}

		if(mFiEffSensTreeParam != null){
			pCMsg.SetValue((int)TAG.M_FI_EFF_SENS_TREE, mFiEffSensTreeParam.ToMsg());
		}

		if(mFiAmortInfo != null){
			pCMsg.SetValue((int)TAG.M_FI_AMORT_INFO, mFiAmortInfo.ToMsg());
		}

		return pCMsg ;
	}


	public override string ToString()
	{
		StringBuilder	p1StringBuf  = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
		// The six nested fields are printed in declaration order, matching Load and ToMsg.
		CMsgBase.DumpTag(p1StringBuf, "mFiFixed", mFiFixed);
		CMsgBase.DumpTag(p1StringBuf, "mFiInstInfo", mFiInstInfo);
		CMsgBase.DumpTag(p1StringBuf, "mFiEmbOpt", mFiEmbOpt);
		CMsgBase.DumpTag(p1StringBuf, "mFiHwTreeParam", mFiHwTreeParam);
		CMsgBase.DumpTag(p1StringBuf, "mFiEffSensTreeParam", mFiEffSensTreeParam);
		CMsgBase.DumpTag(p1StringBuf, "mFiAmortInfo", mFiAmortInfo);
		CMsgBase.DumpEnd(p1StringBuf);

		return p1StringBuf.ToString();
	}

}
}
