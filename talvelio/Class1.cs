/*
 * Converts five instrument message types between the generic CMsg container and typed field sets,
 * each class a CMsgBase subclass with its own fixed message number. Load checks the incoming
 * number, then rebuilds each single sub-object from its key and refills each list from an array
 * key. ToMsg walks the same fields in the same order, writes back only the non-null ones, and
 * emits one SetValue per list row under a shared key. ToString dumps the fields in that order for
 * debugging. The classes share no state with one another, and the constructor must run first
 * because Load and ToMsg both depend on the m_iMsgNum it sets.
 */
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    /// Typed form of message 3581, with nine fields. Load, ToMsg and ToString each visit the same
    /// fields in the same order, so adding or removing a field means changing all three methods and
    /// the field list together.
    /// </summary>
    public class M_FxDblTouch : CMsgBase
    {

	////////////////////////////////////////////////////////////
	/// 변수 정의
	////////////////////////////////////////////////////////////
		public M_OptDblTouch mOptDblTouch;
		public M_MonBarr mMonBarr;
		public M_SensitivityB mSensitivityB;
		/// <summary>
		/// Rows read from the FDM.UnderSpecB array. This stays null until a Load sees that array,
		/// and it keeps the rows from an earlier Load when a later message has no such array.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public System.Collections.ObjectModel.ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_OptSched mOptSched;

	////////////////////////////////////////////////////////////
	/// 생성자
	////////////////////////////////////////////////////////////
		public M_FxDblTouch() : base()
		{
			// This number is passed to CheckMsgNum in Load and given to the CMsg built by ToMsg,
			// so it must match the number the sending side uses for this message.
			m_iMsgNum = 3581;
			m_sMsgName = "M_FxDblTouch";
		}

		////////////////////////////////////////////////////////////
		/// CMsg => CMsgBase		
		////////////////////////////////////////////////////////////
		public override void Load( CMsg p_pMsg )
		{
			// A null message returns before the number check and leaves every field as it was,
			// including the single sub-objects that a non-null message would replace.
			if ( p_pMsg == null ) 
				return;

			//메시지 번호 확인
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			// One local is reused for the three array reads below; each read overwrites it before
			// it is tested.
			ObservableCollection<CMsg> nodeCol = null;

			// Each single sub-object is created anew on every Load rather than reloaded in place,
			// so anyone holding the old reference keeps the old values. After a non-null Load
			// these fields are never null, whether or not the message had the key.
			mOptDblTouch = new M_OptDblTouch();
			mOptDblTouch.Load(p_pMsg.GetMsgVal((int)MT.Instrument.OptDblTouch));
			mMonBarr = new M_MonBarr();
			mMonBarr.Load(p_pMsg.GetMsgVal((int)MT.Instrument.MonBarr));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal((int)FDM.SensitivityB));
			nodeCol = p_pMsg.GetMsgArr((int)FDM.UnderSpecB);
			if ( nodeCol != null )
			{
				// An existing collection is emptied, not replaced, so objects already bound to it
				// keep their reference and see the new rows.
				if ( maUnderSpecB == null )
					maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
					
				// Rows are added in array order, so list index i matches element i of the message
				// array. An array with no elements leaves the list empty but non-null.
				foreach ( CMsg nd in nodeCol)
				{
					M_UnderSpecB newOne = new M_UnderSpecB();
					newOne.Load ( nd );
					maUnderSpecB.Add(newOne);
				}
			}
			// Same rebuild-in-place pattern as the list above, applied to the FDM.UnderData array.
			nodeCol = p_pMsg.GetMsgArr((int)FDM.UnderData);
			if ( nodeCol != null )
			{
				if ( maUnderData == null )
					maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_UnderData newOne = new M_UnderData();
					newOne.Load ( nd );
					maUnderData.Add(newOne);
				}
			}
			// Unlike the lists, mInstInfo is replaced unconditionally, with whatever GetMsgVal
			// returns for FDM.InstInfo passed straight to its Load.
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal((int)FDM.InstInfo));
			nodeCol = p_pMsg.GetMsgArr((int)FDM.RisklessCrv);
			if ( nodeCol != null )
			{
				if ( maRisklessCrv == null )
					maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_RateCrvB newOne = new M_RateCrvB();
					newOne.Load ( nd );
					maRisklessCrv.Add(newOne);
				}
			}
			// The discount curve is a single M_RateCrvB under FDM.DcntCrv, while maRisklessCrv
			// holds any number of M_RateCrvB rows under its own array key.
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal((int)FDM.DcntCrv));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal((int)MT.Instrument.OptSched));
		}

		////////////////////////////////////////////////////////////
		/// CMsgBase => CMsg
		////////////////////////////////////////////////////////////
		public override CMsg ToMsg()
		{
			// The outgoing message carries this type's number, so a receiving Load of the same
			// class passes its CheckMsgNum step.
			CMsg msg = new CMsg(m_iMsgNum);

			// The null checks let an object that was constructed but never loaded produce a
			// message with none of these keys set.
			if ( mOptDblTouch != null )
				msg.SetValue((int)MT.Instrument.OptDblTouch, mOptDblTouch.ToMsg());
			if ( mMonBarr != null )
				msg.SetValue((int)MT.Instrument.MonBarr, mMonBarr.ToMsg());
			if ( mSensitivityB != null )
				msg.SetValue((int)FDM.SensitivityB, mSensitivityB.ToMsg());
			if ( maUnderSpecB != null )
			{
				// Each row is written under the same FDM.UnderSpecB key, with one SetValue per row
				// in list order. An empty list and a null list both write nothing for that key.
				foreach ( M_UnderSpecB oneData in maUnderSpecB )
					msg.SetValue((int)FDM.UnderSpecB, oneData.ToMsg());
			}
			if ( maUnderData != null )
			{
				foreach ( M_UnderData oneData in maUnderData )
					msg.SetValue((int)FDM.UnderData, oneData.ToMsg());
			}
			if ( mInstInfo != null )
				msg.SetValue((int)FDM.InstInfo, mInstInfo.ToMsg());
			// Curve rows go out under FDM.RisklessCrv in list order, mirroring the order in which
			// Load added them.
			if ( maRisklessCrv != null )
			{
				foreach ( M_RateCrvB oneData in maRisklessCrv )
					msg.SetValue((int)FDM.RisklessCrv, oneData.ToMsg());
			}
			if ( mDcntCrv != null )
				msg.SetValue((int)FDM.DcntCrv, mDcntCrv.ToMsg());
			if ( mOptSched != null )
				msg.SetValue((int)MT.Instrument.OptSched, mOptSched.ToMsg());
	
			return (msg);
		}

		////////////////////////////////////////////////////////////
		/// //write class info for debug
		////////////////////////////////////////////////////////////
		public override string ToString()
		{
			// DumpBegin, DumpTag and DumpEnd come from CMsgBase. The lists are appended directly
			// here so that each row can be prefixed with its index.
			StringBuilder sb = DumpBegin( m_iMsgNum, m_sMsgName );

			DumpTag( sb, "mOptDblTouch", mOptDblTouch );
			DumpTag( sb, "mMonBarr", mMonBarr );
			DumpTag( sb, "mSensitivityB", mSensitivityB );
			// A null list is left out of the dump altogether, whereas an empty list still prints
			// its name followed by empty brackets.
			if ( maUnderSpecB != null )
			{
				sb.Append( "maUnderSpecB:[\n");
				// Each row prints as row[i] followed by the row's own ToString, with no separator
				// added here. For two rows the text between the brackets is row[0] and its text,
				// then row[1] and its text.
				for ( int i=0; i<maUnderSpecB.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maUnderSpecB[i]);
				sb.Append( "]\n" );
			}
			if ( maUnderData != null )
			{
				sb.Append( "maUnderData:[\n");
				for ( int i=0; i<maUnderData.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maUnderData[i]);
				sb.Append( "]\n" );
			}
			DumpTag( sb, "mInstInfo", mInstInfo );
			if ( maRisklessCrv != null )
			{
				sb.Append( "maRisklessCrv:[\n");
				for ( int i=0; i<maRisklessCrv.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maRisklessCrv[i]);
				sb.Append( "]\n" );
			}
			DumpTag( sb, "mDcntCrv", mDcntCrv );
			DumpTag( sb, "mOptSched", mOptSched );

			DumpEnd( sb );

			return ( sb.ToString() );
		}
    }
    /// <summary>
    /// Message 3559 has the same layout as M_FxDblTouch, except that its first two sub-objects are
    /// M_OptAccrBarr and M_MonAccr under their own MT.Instrument keys.
    /// </summary>
    public class M_EqAccrBarr : CMsgBase
    {

	////////////////////////////////////////////////////////////
	/// 변수 정의
	////////////////////////////////////////////////////////////
		public M_OptAccrBarr mOptAccrBarr;
		public M_MonAccr mMonAccr;
		public M_SensitivityB mSensitivityB;
		public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public System.Collections.ObjectModel.ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_OptSched mOptSched;

	////////////////////////////////////////////////////////////
	/// 생성자
	////////////////////////////////////////////////////////////
		public M_EqAccrBarr() : base()
		{
			// This is checked in Load and stamped in ToMsg, as in the other classes here.
			m_iMsgNum = 3559;
			m_sMsgName = "M_EqAccrBarr";
		}

		////////////////////////////////////////////////////////////
		/// CMsg => CMsgBase		
		////////////////////////////////////////////////////////////
		public override void Load( CMsg p_pMsg )
		{
			// A null message leaves all fields untouched, including lists from a previous Load.
			if ( p_pMsg == null ) 
				return;

			//메시지 번호 확인
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			ObservableCollection<CMsg> nodeCol = null;

			// Single fields are replaced unconditionally, while the three lists below are touched
			// only when GetMsgArr returns non-null.
			mOptAccrBarr = new M_OptAccrBarr();
			mOptAccrBarr.Load(p_pMsg.GetMsgVal((int)MT.Instrument.OptAccrBarr));
			mMonAccr = new M_MonAccr();
			mMonAccr.Load(p_pMsg.GetMsgVal((int)MT.Instrument.MonAccr));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal((int)FDM.SensitivityB));
			nodeCol = p_pMsg.GetMsgArr((int)FDM.UnderSpecB);
			if ( nodeCol != null )
			{
				if ( maUnderSpecB == null )
					maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				// Clearing before adding stops rows from piling up across repeated Loads. Without
				// it, a second Load of a two-row array would leave four rows.
				maUnderSpecB.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_UnderSpecB newOne = new M_UnderSpecB();
					newOne.Load ( nd );
					maUnderSpecB.Add(newOne);
				}
			}
			nodeCol = p_pMsg.GetMsgArr((int)FDM.UnderData);
			if ( nodeCol != null )
			{
				if ( maUnderData == null )
					maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_UnderData newOne = new M_UnderData();
					newOne.Load ( nd );
					maUnderData.Add(newOne);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal((int)FDM.InstInfo));
			// If this message lacks the curve array, maRisklessCrv keeps whatever an earlier Load
			// put there, so ToMsg would still write those rows.
			nodeCol = p_pMsg.GetMsgArr((int)FDM.RisklessCrv);
			if ( nodeCol != null )
			{
				if ( maRisklessCrv == null )
					maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_RateCrvB newOne = new M_RateCrvB();
					newOne.Load ( nd );
					maRisklessCrv.Add(newOne);
				}
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal((int)FDM.DcntCrv));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal((int)MT.Instrument.OptSched));
		}

		////////////////////////////////////////////////////////////
		/// CMsgBase => CMsg
		////////////////////////////////////////////////////////////
		public override CMsg ToMsg()
		{
			// The keys are written in the same order as in Load.
			CMsg msg = new CMsg(m_iMsgNum);

			if ( mOptAccrBarr != null )
				msg.SetValue((int)MT.Instrument.OptAccrBarr, mOptAccrBarr.ToMsg());
			if ( mMonAccr != null )
				msg.SetValue((int)MT.Instrument.MonAccr, mMonAccr.ToMsg());
			if ( mSensitivityB != null )
				msg.SetValue((int)FDM.SensitivityB, mSensitivityB.ToMsg());
			// An empty list writes no FDM.UnderSpecB entries at all.
			if ( maUnderSpecB != null )
			{
				foreach ( M_UnderSpecB oneData in maUnderSpecB )
					msg.SetValue((int)FDM.UnderSpecB, oneData.ToMsg());
			}
			if ( maUnderData != null )
			{
				foreach ( M_UnderData oneData in maUnderData )
					msg.SetValue((int)FDM.UnderData, oneData.ToMsg());
			}
			// After any non-null Load this is non-null, so it is written even when the source
			// message had no FDM.InstInfo key.
			if ( mInstInfo != null )
				msg.SetValue((int)FDM.InstInfo, mInstInfo.ToMsg());
			if ( maRisklessCrv != null )
			{
				foreach ( M_RateCrvB oneData in maRisklessCrv )
					msg.SetValue((int)FDM.RisklessCrv, oneData.ToMsg());
			}
			if ( mDcntCrv != null )
				msg.SetValue((int)FDM.DcntCrv, mDcntCrv.ToMsg());
			if ( mOptSched != null )
				msg.SetValue((int)MT.Instrument.OptSched, mOptSched.ToMsg());
	
			// The caller owns the returned message; each call builds a new one.
			return (msg);
		}

		////////////////////////////////////////////////////////////
		/// //write class info for debug
		////////////////////////////////////////////////////////////
		public override string ToString()
		{
			// The dump order follows the field order of Load and ToMsg.
			StringBuilder sb = DumpBegin( m_iMsgNum, m_sMsgName );

			DumpTag( sb, "mOptAccrBarr", mOptAccrBarr );
			DumpTag( sb, "mMonAccr", mMonAccr );
			DumpTag( sb, "mSensitivityB", mSensitivityB );
			if ( maUnderSpecB != null )
			{
				sb.Append( "maUnderSpecB:[\n");
				for ( int i=0; i<maUnderSpecB.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maUnderSpecB[i]);
				sb.Append( "]\n" );
			}
			if ( maUnderData != null )
			{
				sb.Append( "maUnderData:[\n");
				for ( int i=0; i<maUnderData.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maUnderData[i]);
				sb.Append( "]\n" );
			}
			DumpTag( sb, "mInstInfo", mInstInfo );
			if ( maRisklessCrv != null )
			{
				sb.Append( "maRisklessCrv:[\n");
				for ( int i=0; i<maRisklessCrv.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maRisklessCrv[i]);
				sb.Append( "]\n" );
			}
			DumpTag( sb, "mDcntCrv", mDcntCrv );
			DumpTag( sb, "mOptSched", mOptSched );

			DumpEnd( sb );

			return ( sb.ToString() );
		}
    }
    /// <summary>
    /// Message 3553 has no leading option object and starts with mMonBarr. It adds mOptDblBinBarr,
    /// which is loaded, written and dumped last in each method.
    /// </summary>
    public class M_EqDblBinBarr : CMsgBase
    {

	////////////////////////////////////////////////////////////
	/// 변수 정의
	////////////////////////////////////////////////////////////
		public M_MonBarr mMonBarr;
		public M_SensitivityB mSensitivityB;
		public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public System.Collections.ObjectModel.ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_OptSched mOptSched;
		/// <summary>
		/// Declared after mOptSched, and handled in that same position by Load, ToMsg and ToString.
		/// </summary>
		public M_OptDblBinBarr mOptDblBinBarr;

	////////////////////////////////////////////////////////////
	/// 생성자
	////////////////////////////////////////////////////////////
		public M_EqDblBinBarr() : base()
		{
			m_iMsgNum = 3553;
			m_sMsgName = "M_EqDblBinBarr";
		}

		////////////////////////////////////////////////////////////
		/// CMsg => CMsgBase		
		////////////////////////////////////////////////////////////
		public override void Load( CMsg p_pMsg )
		{
			if ( p_pMsg == null ) 
				return;

			//메시지 번호 확인
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			ObservableCollection<CMsg> nodeCol = null;

			// Like the other single fields, mMonBarr is a fresh object on each Load, not a reload
			// of the previous one.
			mMonBarr = new M_MonBarr();
			mMonBarr.Load(p_pMsg.GetMsgVal((int)MT.Instrument.MonBarr));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal((int)FDM.SensitivityB));
			nodeCol = p_pMsg.GetMsgArr((int)FDM.UnderSpecB);
			// A missing array leaves the existing collection untouched.
			if ( nodeCol != null )
			{
				if ( maUnderSpecB == null )
					maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_UnderSpecB newOne = new M_UnderSpecB();
					newOne.Load ( nd );
					maUnderSpecB.Add(newOne);
				}
			}
			// Reuses nodeCol. The earlier value is replaced before the null test, so a missing
			// FDM.UnderData array is judged on its own.
			nodeCol = p_pMsg.GetMsgArr((int)FDM.UnderData);
			if ( nodeCol != null )
			{
				if ( maUnderData == null )
					maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_UnderData newOne = new M_UnderData();
					newOne.Load ( nd );
					maUnderData.Add(newOne);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal((int)FDM.InstInfo));
			nodeCol = p_pMsg.GetMsgArr((int)FDM.RisklessCrv);
			if ( nodeCol != null )
			{
				if ( maRisklessCrv == null )
					maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				// The existing list object is kept and emptied, so its rows are replaced while its
				// reference stays the same.
				maRisklessCrv.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_RateCrvB newOne = new M_RateCrvB();
					newOne.Load ( nd );
					maRisklessCrv.Add(newOne);
				}
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal((int)FDM.DcntCrv));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal((int)MT.Instrument.OptSched));
			// Loaded last, after mOptSched, which matches its position in ToMsg and ToString.
			mOptDblBinBarr = new M_OptDblBinBarr();
			mOptDblBinBarr.Load(p_pMsg.GetMsgVal((int)MT.Instrument.OptDblBinBarr));
		}

		////////////////////////////////////////////////////////////
		/// CMsgBase => CMsg
		////////////////////////////////////////////////////////////
		public override CMsg ToMsg()
		{
			// Same construction as the other classes, using this class's number 3553.
			CMsg msg = new CMsg(m_iMsgNum);

			if ( mMonBarr != null )
				msg.SetValue((int)MT.Instrument.MonBarr, mMonBarr.ToMsg());
			if ( mSensitivityB != null )
				msg.SetValue((int)FDM.SensitivityB, mSensitivityB.ToMsg());
			if ( maUnderSpecB != null )
			{
				foreach ( M_UnderSpecB oneData in maUnderSpecB )
					msg.SetValue((int)FDM.UnderSpecB, oneData.ToMsg());
			}
			if ( maUnderData != null )
			{
				foreach ( M_UnderData oneData in maUnderData )
					msg.SetValue((int)FDM.UnderData, oneData.ToMsg());
			}
			if ( mInstInfo != null )
				msg.SetValue((int)FDM.InstInfo, mInstInfo.ToMsg());
			if ( maRisklessCrv != null )
			{
				foreach ( M_RateCrvB oneData in maRisklessCrv )
					msg.SetValue((int)FDM.RisklessCrv, oneData.ToMsg());
			}
			if ( mDcntCrv != null )
				msg.SetValue((int)FDM.DcntCrv, mDcntCrv.ToMsg());
			if ( mOptSched != null )
				msg.SetValue((int)MT.Instrument.OptSched, mOptSched.ToMsg());
			// Written last. Like the other single fields, it is non-null after any non-null Load.
			if ( mOptDblBinBarr != null )
				msg.SetValue((int)MT.Instrument.OptDblBinBarr, mOptDblBinBarr.ToMsg());
	
			return (msg);
		}

		////////////////////////////////////////////////////////////
		/// //write class info for debug
		////////////////////////////////////////////////////////////
		public override string ToString()
		{
			StringBuilder sb = DumpBegin( m_iMsgNum, m_sMsgName );

			DumpTag( sb, "mMonBarr", mMonBarr );
			DumpTag( sb, "mSensitivityB", mSensitivityB );
			if ( maUnderSpecB != null )
			{
				sb.Append( "maUnderSpecB:[\n");
				for ( int i=0; i<maUnderSpecB.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maUnderSpecB[i]);
				sb.Append( "]\n" );
			}
			if ( maUnderData != null )
			{
				sb.Append( "maUnderData:[\n");
				for ( int i=0; i<maUnderData.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maUnderData[i]);
				sb.Append( "]\n" );
			}
			DumpTag( sb, "mInstInfo", mInstInfo );
			if ( maRisklessCrv != null )
			{
				sb.Append( "maRisklessCrv:[\n");
				for ( int i=0; i<maRisklessCrv.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maRisklessCrv[i]);
				sb.Append( "]\n" );
			}
			DumpTag( sb, "mDcntCrv", mDcntCrv );
			DumpTag( sb, "mOptSched", mOptSched );
			// Listed last in the dump, matching its place in the other two methods.
			DumpTag( sb, "mOptDblBinBarr", mOptDblBinBarr );

			DumpEnd( sb );

			return ( sb.ToString() );
		}
    }
    /// <summary>
    /// Message 3551 has the smallest set of fields here, eight in all, with M_OptBin as the
    /// instrument-specific sub-object beside the shared ones.
    /// </summary>
    public class M_EqBin : CMsgBase
    {

	////////////////////////////////////////////////////////////
	/// 변수 정의
	////////////////////////////////////////////////////////////
		public M_OptBin mOptBin;
		public M_SensitivityB mSensitivityB;
		public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public System.Collections.ObjectModel.ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_OptSched mOptSched;

	////////////////////////////////////////////////////////////
	/// 생성자
	////////////////////////////////////////////////////////////
		public M_EqBin() : base()
		{
			// Load compares incoming messages against this number through CheckMsgNum.
			m_iMsgNum = 3551;
			m_sMsgName = "M_EqBin";
		}

		////////////////////////////////////////////////////////////
		/// CMsg => CMsgBase		
		////////////////////////////////////////////////////////////
		public override void Load( CMsg p_pMsg )
		{
			// A null message returns at once and changes nothing.
			if ( p_pMsg == null ) 
				return;

			//메시지 번호 확인
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			ObservableCollection<CMsg> nodeCol = null;

			// mOptBin is replaced by a new object, then loaded from the MT.Instrument.OptBin
			// entry.
			mOptBin = new M_OptBin();
			mOptBin.Load(p_pMsg.GetMsgVal((int)MT.Instrument.OptBin));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal((int)FDM.SensitivityB));
			nodeCol = p_pMsg.GetMsgArr((int)FDM.UnderSpecB);
			if ( nodeCol != null )
			{
				if ( maUnderSpecB == null )
					maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
					
				// Rows are built and loaded one at a time in array order, then appended, so the
				// list index follows the message array.
				foreach ( CMsg nd in nodeCol)
				{
					M_UnderSpecB newOne = new M_UnderSpecB();
					newOne.Load ( nd );
					maUnderSpecB.Add(newOne);
				}
			}
			nodeCol = p_pMsg.GetMsgArr((int)FDM.UnderData);
			if ( nodeCol != null )
			{
				if ( maUnderData == null )
					maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_UnderData newOne = new M_UnderData();
					newOne.Load ( nd );
					maUnderData.Add(newOne);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal((int)FDM.InstInfo));
			nodeCol = p_pMsg.GetMsgArr((int)FDM.RisklessCrv);
			// The curve list is rebuilt only when the array is present; otherwise rows from an
			// earlier Load remain.
			if ( nodeCol != null )
			{
				if ( maRisklessCrv == null )
					maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_RateCrvB newOne = new M_RateCrvB();
					newOne.Load ( nd );
					maRisklessCrv.Add(newOne);
				}
			}
			// This single curve is independent of the maRisklessCrv rows even though both use
			// M_RateCrvB.
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal((int)FDM.DcntCrv));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal((int)MT.Instrument.OptSched));
		}

		////////////////////////////////////////////////////////////
		/// CMsgBase => CMsg
		////////////////////////////////////////////////////////////
		public override CMsg ToMsg()
		{
			// The new CMsg takes this class's number, 3551.
			CMsg msg = new CMsg(m_iMsgNum);

			if ( mOptBin != null )
				msg.SetValue((int)MT.Instrument.OptBin, mOptBin.ToMsg());
			if ( mSensitivityB != null )
				msg.SetValue((int)FDM.SensitivityB, mSensitivityB.ToMsg());
			// One SetValue per row under a shared key. Zero rows means the key is never set.
			if ( maUnderSpecB != null )
			{
				foreach ( M_UnderSpecB oneData in maUnderSpecB )
					msg.SetValue((int)FDM.UnderSpecB, oneData.ToMsg());
			}
			if ( maUnderData != null )
			{
				foreach ( M_UnderData oneData in maUnderData )
					msg.SetValue((int)FDM.UnderData, oneData.ToMsg());
			}
			if ( mInstInfo != null )
				msg.SetValue((int)FDM.InstInfo, mInstInfo.ToMsg());
			if ( maRisklessCrv != null )
			{
				foreach ( M_RateCrvB oneData in maRisklessCrv )
					msg.SetValue((int)FDM.RisklessCrv, oneData.ToMsg());
			}
			if ( mDcntCrv != null )
				msg.SetValue((int)FDM.DcntCrv, mDcntCrv.ToMsg());
			if ( mOptSched != null )
				msg.SetValue((int)MT.Instrument.OptSched, mOptSched.ToMsg());
	
			return (msg);
		}

		////////////////////////////////////////////////////////////
		/// //write class info for debug
		////////////////////////////////////////////////////////////
		public override string ToString()
		{
			// This uses the same dump layout as the other classes, with mOptBin first.
			StringBuilder sb = DumpBegin( m_iMsgNum, m_sMsgName );

			DumpTag( sb, "mOptBin", mOptBin );
			DumpTag( sb, "mSensitivityB", mSensitivityB );
			if ( maUnderSpecB != null )
			{
				sb.Append( "maUnderSpecB:[\n");
				for ( int i=0; i<maUnderSpecB.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maUnderSpecB[i]);
				sb.Append( "]\n" );
			}
			if ( maUnderData != null )
			{
				sb.Append( "maUnderData:[\n");
				for ( int i=0; i<maUnderData.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maUnderData[i]);
				sb.Append( "]\n" );
			}
			DumpTag( sb, "mInstInfo", mInstInfo );
			if ( maRisklessCrv != null )
			{
				sb.Append( "maRisklessCrv:[\n");
				for ( int i=0; i<maRisklessCrv.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maRisklessCrv[i]);
				sb.Append( "]\n" );
			}
			DumpTag( sb, "mDcntCrv", mDcntCrv );
			DumpTag( sb, "mOptSched", mOptSched );

			DumpEnd( sb );

			return ( sb.ToString() );
		}
    }
    /// <summary>
    /// Message 3536 is the only class here without mOptSched, and the only one with mFdmParam,
    /// mStarSched and mMonDataStar. Its mStarAutoBarrCpnPayoff is handled last in each method.
    /// </summary>
    public class M_StarAutoBarrCpnFdm : CMsgBase
    {

	////////////////////////////////////////////////////////////
	/// 변수 정의
	////////////////////////////////////////////////////////////
		public M_MonDataStar mMonDataStar;
		public M_StarSched mStarSched;
		public M_FdmParam mFdmParam;
		public M_SensitivityB mSensitivityB;
		public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public System.Collections.ObjectModel.ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_StarAutoBarrCpnPayoff mStarAutoBarrCpnPayoff;

	////////////////////////////////////////////////////////////
	/// 생성자
	////////////////////////////////////////////////////////////
		public M_StarAutoBarrCpnFdm() : base()
		{
			// This number ties the class to one message type for the check in Load and the header
			// in ToMsg.
			m_iMsgNum = 3536;
			m_sMsgName = "M_StarAutoBarrCpnFdm";
		}

		////////////////////////////////////////////////////////////
		/// CMsg => CMsgBase		
		////////////////////////////////////////////////////////////
		public override void Load( CMsg p_pMsg )
		{
			// A null message leaves the current state untouched, lists and single fields alike.
			if ( p_pMsg == null ) 
				return;

			//메시지 번호 확인
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			ObservableCollection<CMsg> nodeCol = null;

			// The first two sub-objects are read from MT.Instrument keys, replaced on every
			// non-null Load.
			mMonDataStar = new M_MonDataStar();
			mMonDataStar.Load(p_pMsg.GetMsgVal((int)MT.Instrument.MonDataStar));
			mStarSched = new M_StarSched();
			mStarSched.Load(p_pMsg.GetMsgVal((int)MT.Instrument.StarSched));
			// mFdmParam is keyed from the FDM enum, not MT.Instrument; each field's key must come
			// from the same enum in Load and ToMsg.
			mFdmParam = new M_FdmParam();
			mFdmParam.Load(p_pMsg.GetMsgVal((int)FDM.FdmParam));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal((int)FDM.SensitivityB));
			nodeCol = p_pMsg.GetMsgArr((int)FDM.UnderSpecB);
			if ( nodeCol != null )
			{
				if ( maUnderSpecB == null )
					maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_UnderSpecB newOne = new M_UnderSpecB();
					newOne.Load ( nd );
					maUnderSpecB.Add(newOne);
				}
			}
			// Rebuilt only when the FDM.UnderData array is present; an absent array keeps the
			// earlier rows.
			nodeCol = p_pMsg.GetMsgArr((int)FDM.UnderData);
			if ( nodeCol != null )
			{
				if ( maUnderData == null )
					maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_UnderData newOne = new M_UnderData();
					newOne.Load ( nd );
					maUnderData.Add(newOne);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal((int)FDM.InstInfo));
			nodeCol = p_pMsg.GetMsgArr((int)FDM.RisklessCrv);
			if ( nodeCol != null )
			{
				if ( maRisklessCrv == null )
					maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
					
				foreach ( CMsg nd in nodeCol)
				{
					M_RateCrvB newOne = new M_RateCrvB();
					newOne.Load ( nd );
					maRisklessCrv.Add(newOne);
				}
			}
			// mDcntCrv is replaced on each Load even if the message lacks the key, so it is always
			// written back by ToMsg afterwards.
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal((int)FDM.DcntCrv));
			// Loaded last, in the same position it takes in ToMsg and ToString.
			mStarAutoBarrCpnPayoff = new M_StarAutoBarrCpnPayoff();
			mStarAutoBarrCpnPayoff.Load(p_pMsg.GetMsgVal((int)MT.Instrument.StarAutoBarrCpnPayoff));
		}

		////////////////////////////////////////////////////////////
		/// CMsgBase => CMsg
		////////////////////////////////////////////////////////////
		public override CMsg ToMsg()
		{
			// The new message carries this class's number, 3536.
			CMsg msg = new CMsg(m_iMsgNum);

			if ( mMonDataStar != null )
				msg.SetValue((int)MT.Instrument.MonDataStar, mMonDataStar.ToMsg());
			if ( mStarSched != null )
				msg.SetValue((int)MT.Instrument.StarSched, mStarSched.ToMsg());
			// Written only when non-null, which after a Load is always true.
			if ( mFdmParam != null )
				msg.SetValue((int)FDM.FdmParam, mFdmParam.ToMsg());
			if ( mSensitivityB != null )
				msg.SetValue((int)FDM.SensitivityB, mSensitivityB.ToMsg());
			if ( maUnderSpecB != null )
			{
				foreach ( M_UnderSpecB oneData in maUnderSpecB )
					msg.SetValue((int)FDM.UnderSpecB, oneData.ToMsg());
			}
			if ( maUnderData != null )
			{
				foreach ( M_UnderData oneData in maUnderData )
					msg.SetValue((int)FDM.UnderData, oneData.ToMsg());
			}
			if ( mInstInfo != null )
				msg.SetValue((int)FDM.InstInfo, mInstInfo.ToMsg());
			if ( maRisklessCrv != null )
			{
				foreach ( M_RateCrvB oneData in maRisklessCrv )
					msg.SetValue((int)FDM.RisklessCrv, oneData.ToMsg());
			}
			if ( mDcntCrv != null )
				msg.SetValue((int)FDM.DcntCrv, mDcntCrv.ToMsg());
			// Written last, so the key order matches the order of the Load calls.
			if ( mStarAutoBarrCpnPayoff != null )
				msg.SetValue((int)MT.Instrument.StarAutoBarrCpnPayoff, mStarAutoBarrCpnPayoff.ToMsg());
	
			return (msg);
		}

		////////////////////////////////////////////////////////////
		/// //write class info for debug
		////////////////////////////////////////////////////////////
		public override string ToString()
		{
			// The dump follows the field order used in Load and ToMsg.
			StringBuilder sb = DumpBegin( m_iMsgNum, m_sMsgName );

			DumpTag( sb, "mMonDataStar", mMonDataStar );
			DumpTag( sb, "mStarSched", mStarSched );
			DumpTag( sb, "mFdmParam", mFdmParam );
			DumpTag( sb, "mSensitivityB", mSensitivityB );
			if ( maUnderSpecB != null )
			{
				sb.Append( "maUnderSpecB:[\n");
				for ( int i=0; i<maUnderSpecB.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maUnderSpecB[i]);
				sb.Append( "]\n" );
			}
			if ( maUnderData != null )
			{
				sb.Append( "maUnderData:[\n");
				for ( int i=0; i<maUnderData.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maUnderData[i]);
				sb.Append( "]\n" );
			}
			DumpTag( sb, "mInstInfo", mInstInfo );
			if ( maRisklessCrv != null )
			{
				sb.Append( "maRisklessCrv:[\n");
				for ( int i=0; i<maRisklessCrv.Count; i++ ) sb.Append( string.Format( "row[{0}] ", i ) + maRisklessCrv[i]);
				sb.Append( "]\n" );
			}
			DumpTag( sb, "mDcntCrv", mDcntCrv );
			// The last field in the dump, before DumpEnd closes the text.
			DumpTag( sb, "mStarAutoBarrCpnPayoff", mStarAutoBarrCpnPayoff );

			DumpEnd( sb );

			// The result is text only and is not read by Load.
			return ( sb.ToString() );
		}
    }
}
