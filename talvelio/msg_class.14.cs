/*
 * Maps several message types between CMsg, a container of numbered tags, and typed objects that
 * derive from CMsgBase. Each constructor fixes the type's message number and name. Load returns on
 * a null message, otherwise passes that number and the message's own number to CheckMsgNum and
 * copies each tag into a field; ToMsg builds a new CMsg under the same number and writes the
 * fields back under the same tags; ToString renders them through CMsgBase's dump helpers. Nested
 * messages recurse through a child's Load and ToMsg, and repeated sub-messages live in
 * ObservableCollection fields that Load clears and refills. Tag numbers act as field identifiers
 * and recur across types.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    // 3441 = CMsg_OptFwdBarr::kiSelfNum
    public class M_OptFwdBarr: CMsgBase
    {
		  /// <summary>
		  /// Fields map to tags: sOptRight is 927, dStrike 928, nFwdStartDate 939, sSglBarrTypeB
		  /// 4430, and mSglBarr is the nested message under 4449. nFwdStartDate holds the string
		  /// that GetDateVal returns and is written back unchanged.
		  /// </summary>
		  public string sOptRight;
		  public string nFwdStartDate;
		  public string sSglBarrTypeB;
		  public M_SglBarr mSglBarr;
		  /// <summary>
		  /// Nullable, so the field can carry null; ToMsg passes it to SetValue as is, null
		  /// included.
		  /// </summary>
		  public Nullable<double> dStrike;

		  /// <summary>
		  /// Sets the number and name that Load checks against and that ToMsg and ToString stamp on
		  /// their output; a new instance carries 3441.
		  /// </summary>
		  public M_OptFwdBarr()
		  {
			  m_iMsgNum = 3441;
			  m_sMsgName = "M_OptFwdBarr";
		  }

		  public override void Load( CMsg p_pMsg )
		  {
              // A null message leaves every field exactly as it was, so Load(null) on a populated
              // object changes nothing rather than resetting it.
              if(p_pMsg == null) {
                 return;
              };       

			  // Runs before any tag is read, pairing this type's number with the number the
			  // incoming message reports for itself.
			  CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			      sOptRight = p_pMsg.GetStrVal(927);
			      dStrike = p_pMsg.GetDblVal(928);
			      nFwdStartDate = p_pMsg.GetDateVal(939);
			      sSglBarrTypeB = p_pMsg.GetStrVal(4430);
			      // The child is created before its sub-message is looked up, so after a non-null
			      // Load mSglBarr is never null, whatever GetMsgVal(4449) returns; the child's own
			      // Load decides what to do with that sub-message.
			      mSglBarr = new M_SglBarr();
				  mSglBarr.Load( p_pMsg.GetMsgVal(4449) );
		  }

		  public override CMsg ToMsg()
		  {
			  // Scalar tags are set even when their field is null, while tag 4449 is set only when
			  // mSglBarr exists; since a non-null Load always creates mSglBarr, a ToMsg after such
			  // a Load writes 4449.
			  CMsg pMsg = new CMsg(m_iMsgNum);
			      pMsg.SetValue(927, this.sOptRight);
			      pMsg.SetValue(928, this.dStrike);
			      pMsg.SetValue(939, this.nFwdStartDate);
			      pMsg.SetValue(4430, this.sSglBarrTypeB);
			  if( this.mSglBarr != null )
			  {
				  pMsg.SetValue( 4449, this.mSglBarr.ToMsg() );
			  }
			  return pMsg;
		  }

		  public override String ToString()
		  {
			  // DumpBegin opens the text with number and name, each DumpTag adds one labelled
			  // field in the same order ToMsg writes them, and DumpEnd closes it.
			  StringBuilder sb = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
			      CMsgBase.DumpTag(sb, "sOptRight", this.sOptRight);
			      CMsgBase.DumpTag(sb, "dStrike", this.dStrike);
			      CMsgBase.DumpTag(sb, "nFwdStartDate", this.nFwdStartDate);
			      CMsgBase.DumpTag(sb, "sSglBarrTypeB", this.sSglBarrTypeB);
			  CMsgBase.DumpTag( sb, "mSglBarr", this.mSglBarr );

			  CMsgBase.DumpEnd(sb);

			  return sb.ToString();
		  }
    };



    // 3436 = CMsg_OptAmr::kiSelfNum
    public class M_OptAmr: CMsgBase
    {
		  /// <summary>
		  /// Repeated sub-messages under tag 4447, one M_Period per element; stays null until a
		  /// Load finds that array.
		  /// </summary>
		  public ObservableCollection<M_Period> maObsPeriod;
		  public M_OptStd mOptStd;
		  public string sOptType;

		  public M_OptAmr()
		  {
			  m_iMsgNum = 3436;
			  m_sMsgName = "M_OptAmr";
		  }

		  public override void Load( CMsg p_pMsg )
		  {
              if(p_pMsg == null) {
                 return;
              };       

			  CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

              {
                // The enclosing braces scope pMsgArr to this one array section, so other array
                // sections in a Load can declare their own.
                ObservableCollection<CMsg> pMsgArr=null;

                pMsgArr = p_pMsg.GetMsgArr(4447);

                if( pMsgArr != null ) 
                {

                  // An existing collection is reused and cleared rather than replaced, so code
                  // holding a reference to it, or listening to its change events, sees the new
                  // rows; when GetMsgArr returns null this branch is skipped and the old rows
                  // stay.
                  if( this.maObsPeriod==null ) 
                      this.maObsPeriod = new ObservableCollection<M_Period>();
                  this.maObsPeriod.Clear();

                  // Each element of the array becomes a new M_Period appended to maObsPeriod.
                  foreach (CMsg pMsgN in pMsgArr) {
                        M_Period mMsgN = new M_Period();  
                        mMsgN.Load( pMsgN );  
                        this.maObsPeriod.Add( mMsgN ); 
                  } // foreach (CMsg pMsgN in pMsgArr) {

                } //  if( pMsgArr != null ) 

              } // maObsPeriod

			  // mOptStd is replaced by a fresh object on every non-null Load, unlike maObsPeriod,
			  // which keeps its rows when the array is absent.
			  this.mOptStd = new M_OptStd();
			  this.mOptStd.Load( p_pMsg.GetMsgVal(4479) );
			      this.sOptType = p_pMsg.GetStrVal(4480);
		  }

		  public override CMsg ToMsg()
		  {
			  CMsg pMsg = new CMsg(m_iMsgNum);


			  // Each period goes out as its own SetValue call under the same tag 4447, in
			  // collection order; Load reads that tag back as an array through GetMsgArr. A null
			  // or empty collection writes nothing for 4447.
			  if( maObsPeriod != null )
			  {
        	    foreach (M_Period mMsgN in maObsPeriod) 
        	    {
        	      pMsg.SetValue( 4447, mMsgN.ToMsg() );
        	    } /* foreach (M_Period mMsgN in maObsPeriod ) {
        	   */
			  }

			  if( this.mOptStd != null )
			  {
				  pMsg.SetValue( 4479, this.mOptStd.ToMsg() );
			  }
			      pMsg.SetValue(4480, this.sOptType);
			  return pMsg;
		  }

		  public override String ToString()
		  {
			  StringBuilder sb = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);


			  // A null collection is left out of the dump, while an empty one prints only the
			  // brackets. With two periods the text is the maObsPeriod:[ line, then row[0] and the
			  // first period's own dump, row[1] and the second, then the closing ] line.
			  if( maObsPeriod != null )
			  {
				  	int iIdx=0;
					sb.Append("maObsPeriod:[\n");
        	      foreach (M_Period mMsgN in maObsPeriod) 
        	      {
        	          // iIdx counts from zero only to label each row; it is not used to index the
        	          // collection.
        	          sb.Append( string.Format("row[{0}] ", iIdx) + mMsgN.ToString() );
        	      ++iIdx;
        	      } /* foreach (M_Period mMsgN in maObsPeriod ) {
        	     */
					sb.Append("]\n");

			  } /* if( maObsPeriod != null ) */


			  CMsgBase.DumpTag( sb, "mOptStd", this.mOptStd );

			  CMsgBase.DumpTag(sb, "sOptType", this.sOptType);

			  CMsgBase.DumpEnd(sb);

			  return sb.ToString();
		  }
    };



    // 3408 = CMsg_DblBarr::kiSelfNum
    public class M_DblBarr: CMsgBase
    {
		  /// <summary>
		  /// mBarrElmt1 and mBarrElmt2 (tags 930, 931) and mRebateElmt1 and mRebateElmt2 (932, 933)
		  /// are separate fields, each loaded and written on its own; 935 is the only scalar and
		  /// 4448 holds mEqBarrObs.
		  /// </summary>
		  public M_BarrElmt mBarrElmt1;
		  public M_BarrElmt mBarrElmt2;
		  public M_RebateElmt mRebateElmt1;
		  public M_RebateElmt mRebateElmt2;
		  public string sHitOrExpiry;
		  public M_BarrObs mEqBarrObs;

		  public M_DblBarr()
		  {
			  m_iMsgNum = 3408;
			  m_sMsgName = "M_DblBarr";
		  }

		  public override void Load( CMsg p_pMsg )
		  {
              if(p_pMsg == null) {
                 return;
              };       

			  CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			  // Each of the five nested fields is replaced by a new object on every non-null Load,
			  // so values from an earlier Load never carry over even when the new message lacks a
			  // tag.
			  this.mBarrElmt1 = new M_BarrElmt();
			  this.mBarrElmt1.Load( p_pMsg.GetMsgVal(930) );
			  this.mBarrElmt2 = new M_BarrElmt();
			  this.mBarrElmt2.Load( p_pMsg.GetMsgVal(931) );
			  this.mRebateElmt1 = new M_RebateElmt();
			  this.mRebateElmt1.Load( p_pMsg.GetMsgVal(932) );
			  this.mRebateElmt2 = new M_RebateElmt();
			  this.mRebateElmt2.Load( p_pMsg.GetMsgVal(933) );
			      this.sHitOrExpiry = p_pMsg.GetStrVal(935);
			  this.mEqBarrObs = new M_BarrObs();
			  this.mEqBarrObs.Load( p_pMsg.GetMsgVal(4448) );
		  }

		  public override CMsg ToMsg()
		  {
			  // After a non-null Load all five nested fields are set, so these null checks only
			  // skip fields that were never loaded or were set to null by other code; sHitOrExpiry
			  // at 935 is written unconditionally.
			  CMsg pMsg = new CMsg(m_iMsgNum);

			  if( this.mBarrElmt1 != null )
			  {
				  pMsg.SetValue( 930, this.mBarrElmt1.ToMsg() );
			  }
			  if( this.mBarrElmt2 != null )
			  {
				  pMsg.SetValue( 931, this.mBarrElmt2.ToMsg() );
			  }
			  if( this.mRebateElmt1 != null )
			  {
				  pMsg.SetValue( 932, this.mRebateElmt1.ToMsg() );
			  }
			  if( this.mRebateElmt2 != null )
			  {
				  pMsg.SetValue( 933, this.mRebateElmt2.ToMsg() );
			  }
			      pMsg.SetValue(935, this.sHitOrExpiry);
			  if( this.mEqBarrObs != null )
			  {
				  pMsg.SetValue( 4448, this.mEqBarrObs.ToMsg() );
			  }
			  return pMsg;
		  }

		  public override String ToString()
		  {
			  StringBuilder sb = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);

			  CMsgBase.DumpTag( sb, "mBarrElmt1", this.mBarrElmt1 );
			  CMsgBase.DumpTag( sb, "mBarrElmt2", this.mBarrElmt2 );
			  CMsgBase.DumpTag( sb, "mRebateElmt1", this.mRebateElmt1 );
			  CMsgBase.DumpTag( sb, "mRebateElmt2", this.mRebateElmt2 );
			  CMsgBase.DumpTag(sb, "sHitOrExpiry", this.sHitOrExpiry);
			  CMsgBase.DumpTag( sb, "mEqBarrObs", this.mEqBarrObs );

			  CMsgBase.DumpEnd(sb);

			  return sb.ToString();
		  }
    };



    // 2890 = CMsg_ZalravikFxPointElmt::kiSelfNum
    public class M_ZalravikFxPointElmt: CMsgBase
    {
		  /// <summary>
		  /// mTivMatur uses tag 695, as does mTivMatur in M_ZalravikVolSurfaceElmt, so both types
		  /// nest M_Tiv under the same tag.
		  /// </summary>
		  public M_Tiv mTivMatur;
		  public Nullable<double> dFxPoint;

		  public M_ZalravikFxPointElmt()
		  {
			  m_iMsgNum = 2890;
			  m_sMsgName = "M_ZalravikFxPointElmt";
		  }

		  public override void Load( CMsg p_pMsg )
		  {
              if(p_pMsg == null) {
                 return;
              };       

			  CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			  this.mTivMatur = new M_Tiv();
			  this.mTivMatur.Load( p_pMsg.GetMsgVal(695) );
			      this.dFxPoint = p_pMsg.GetDblVal(3746);
		  }

		  public override CMsg ToMsg()
		  {
			  CMsg pMsg = new CMsg(m_iMsgNum);

			  // Only the nested M_Tiv is null-checked; dFxPoint at 3746 is set even when it is
			  // null.
			  if( this.mTivMatur != null )
			  {
				  pMsg.SetValue( 695, this.mTivMatur.ToMsg() );
			  }
			      pMsg.SetValue(3746, this.dFxPoint);
			  return pMsg;
		  }

		  public override String ToString()
		  {
			  StringBuilder sb = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);

			  CMsgBase.DumpTag( sb, "mTivMatur", this.mTivMatur );
			  CMsgBase.DumpTag(sb, "dFxPoint", this.dFxPoint);

			  CMsgBase.DumpEnd(sb);

			  return sb.ToString();
		  }
    };



    // 2154 = CMsg_DivdElmt::kiSelfNum
    public class M_DivdElmt: CMsgBase
    {
		  /// <summary>
		  /// nDivdDate is the string GetDateVal returns for tag 915; dDividend is tag 914.
		  /// </summary>
		  public string nDivdDate;
		  public Nullable<double> dDividend;

		  public M_DivdElmt()
		  {
			  m_iMsgNum = 2154;
			  m_sMsgName = "M_DivdElmt";
		  }

		  public override void Load( CMsg p_pMsg )
		  {
              if(p_pMsg == null) {
                 return;
              };       

			  CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			      // Load, ToMsg and ToString all handle 914 before 915, the reverse of the field
			      // declaration order.
			      this.dDividend = p_pMsg.GetDblVal(914);
			      this.nDivdDate = p_pMsg.GetDateVal(915);
		  }

		  public override CMsg ToMsg()
		  {
			  CMsg pMsg = new CMsg(m_iMsgNum);
			      pMsg.SetValue(914, this.dDividend);
			      pMsg.SetValue(915, this.nDivdDate);
			  return pMsg;
		  }

		  public override String ToString()
		  {
			  StringBuilder sb = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
			      CMsgBase.DumpTag(sb, "dDividend", this.dDividend);
			      CMsgBase.DumpTag(sb, "nDivdDate", this.nDivdDate);

			  CMsgBase.DumpEnd(sb);

			  return sb.ToString();
		  }
    };



    // 1874 = CMsg_DispMon::kiSelfNum
    public class M_DispMon: CMsgBase
    {
		  /// <summary>
		  /// Plain doubles, unlike the Nullable scalars: elements cannot be null, only the
		  /// collection itself can.
		  /// </summary>
		  public ObservableCollection<double> daUnderAccumPerf;
		  public Nullable<double> dPrevAccumValue;
		  public Nullable<double> dAccumDelayValue;

		  public M_DispMon()
		  {
			  m_iMsgNum = 1874;
			  m_sMsgName = "M_DispMon";
		  }

		  public override void Load( CMsg p_pMsg )
		  {
              if(p_pMsg == null) {
                 return;
              };       

			  CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			      // Unlike the message arrays in the other types, whatever GetDblArr returns, null
			      // included, is assigned directly to daUnderAccumPerf, so a Load can set a
			      // previously filled collection back to null and never reuses an existing
			      // instance.
			      this.dPrevAccumValue = p_pMsg.GetDblVal(2568);
			      this.dAccumDelayValue = p_pMsg.GetDblVal(2569);
                  // The array replaces the field outright.
                  this.daUnderAccumPerf = p_pMsg.GetDblArr(2570);
		  }

		  public override CMsg ToMsg()
		  {
			  CMsg pMsg = new CMsg(m_iMsgNum);
			      pMsg.SetValue(2568, this.dPrevAccumValue);
			      pMsg.SetValue(2569, this.dAccumDelayValue);
	  // Each double is wrapped as Nullable<double> so it reaches SetValue with the same argument
	  // type as the scalar double fields, one call per element under tag 2570, in collection
	  // order; a collection of 1.5 and 2.0 gives two SetValue(2570, ...) calls.
	  if( this.daUnderAccumPerf != null )
	  {
		  foreach (double dUnderAccumPerfN in this.daUnderAccumPerf)
		  {
			  Nullable<double> dUnderAccumPerfN_dm = dUnderAccumPerfN;
			  pMsg.SetValue( 2570, dUnderAccumPerfN_dm );
		  }
	  }
			  return pMsg;
		  }

		  public override String ToString()
		  {
			  StringBuilder sb = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
			      CMsgBase.DumpTag(sb, "dPrevAccumValue", this.dPrevAccumValue);
			      CMsgBase.DumpTag(sb, "dAccumDelayValue", this.dAccumDelayValue);
                  // The whole collection goes to a single DumpTag call, not the row[n] loop used
                  // for collections of messages.
                  CMsgBase.DumpTag(sb, "daUnderAccumPerf", this.daUnderAccumPerf);

			  CMsgBase.DumpEnd(sb);

			  return sb.ToString();
		  }
    };



    // 1265 = CMsg_ZalravikVolSurfaceElmt::kiSelfNum
    public class M_ZalravikVolSurfaceElmt: CMsgBase
    {
		  /// <summary>
		  /// dStrike shares tag 928 with M_OptFwdBarr.dStrike, and mTivMatur shares 695 with
		  /// M_ZalravikFxPointElmt.mTivMatur.
		  /// </summary>
		  public M_Tiv mTivMatur;
		  public Nullable<double> dVol;
		  public Nullable<double> dStrike;

		  public M_ZalravikVolSurfaceElmt()
		  {
			  m_iMsgNum = 1265;
			  m_sMsgName = "M_ZalravikVolSurfaceElmt";
		  }

		  public override void Load( CMsg p_pMsg )
		  {
              if(p_pMsg == null) {
                 return;
              };       

			  CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			      // Tags are read in the order 636, 695, 928, and ToMsg and ToString follow that
			      // same order.
			      this.dVol = p_pMsg.GetDblVal(636);
			  this.mTivMatur = new M_Tiv();
			  this.mTivMatur.Load( p_pMsg.GetMsgVal(695) );
			      this.dStrike = p_pMsg.GetDblVal(928);
		  }

		  public override CMsg ToMsg()
		  {
			  CMsg pMsg = new CMsg(m_iMsgNum);
			      pMsg.SetValue(636, this.dVol);
			  if( this.mTivMatur != null )
			  {
				  pMsg.SetValue( 695, this.mTivMatur.ToMsg() );
			  }
			      pMsg.SetValue(928, this.dStrike);
			  return pMsg;
		  }

		  public override String ToString()
		  {
			  StringBuilder sb = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
			      CMsgBase.DumpTag(sb, "dVol", this.dVol);
			  CMsgBase.DumpTag( sb, "mTivMatur", this.mTivMatur );
			      CMsgBase.DumpTag(sb, "dStrike", this.dStrike);

			  CMsgBase.DumpEnd(sb);

			  return sb.ToString();
		  }
    };



    // 4860 = CMsg_HbSwapStarAutoRange::kiSelfNum
    public class M_HbSwapStarAutoRange: CMsgBase
    {
		  /// <summary>
		  /// Two repeated sections (tags 2369 and 4898) and six single nested messages; every part
		  /// is a sub-message, so this type has no scalar tags of its own.
		  /// </summary>
		  public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
		  public M_HbNotionalInfo mHbNotionalInfo;
		  public ObservableCollection<M_HbAssetData> maHbAssetData;
		  public M_HbQuanto mHbQuanto;
		  public M_HbEffSensParam mHbEffSensParam;
		  public M_HbHwMcParam mHbHwMcParam;
		  public M_HbIrNoteSide mHbIrNoteSide;
		  public M_HbStarAutoRng mHbStarAutoRng;

		  public M_HbSwapStarAutoRange()
		  {
			  m_iMsgNum = 4860;
			  m_sMsgName = "M_HbSwapStarAutoRange";
		  }

		  public override void Load( CMsg p_pMsg )
		  {
              if(p_pMsg == null) {
                 return;
              };       

			  CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

              {
                ObservableCollection<CMsg> pMsgArr=null;

                // If tag 2369 yields null, maZalravikUnderCorr keeps its previous rows, or stays
                // null on a fresh object.
                pMsgArr = p_pMsg.GetMsgArr(2369);

                if( pMsgArr != null ) 
                {

                  if( this.maZalravikUnderCorr==null ) 
                      this.maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                  this.maZalravikUnderCorr.Clear();

                  // Rows load in message order.
                  foreach (CMsg pMsgN in pMsgArr) {
                        M_ZalravikUnderCorr mMsgN = new M_ZalravikUnderCorr();  
                        mMsgN.Load( pMsgN );  
                        this.maZalravikUnderCorr.Add( mMsgN ); 
                  } // foreach (CMsg pMsgN in pMsgArr) {

                } //  if( pMsgArr != null ) 

              } // maZalravikUnderCorr

			  // Nested blocks after the arrays are always recreated.
			  this.mHbNotionalInfo = new M_HbNotionalInfo();
			  this.mHbNotionalInfo.Load( p_pMsg.GetMsgVal(4897) );
              {
                ObservableCollection<CMsg> pMsgArr=null;

                // Same pattern for 4898: its own braces block lets pMsgArr be declared again, and
                // maHbAssetData is created on first use, cleared and refilled.
                pMsgArr = p_pMsg.GetMsgArr(4898);

                if( pMsgArr != null ) 
                {

                  if( this.maHbAssetData==null ) 
                      this.maHbAssetData = new ObservableCollection<M_HbAssetData>();
                  this.maHbAssetData.Clear();

                  foreach (CMsg pMsgN in pMsgArr) {
                        M_HbAssetData mMsgN = new M_HbAssetData();  
                        mMsgN.Load( pMsgN );  
                        this.maHbAssetData.Add( mMsgN ); 
                  } // foreach (CMsg pMsgN in pMsgArr) {

                } //  if( pMsgArr != null ) 

              } // maHbAssetData

			  this.mHbQuanto = new M_HbQuanto();
			  this.mHbQuanto.Load( p_pMsg.GetMsgVal(4899) );
			  this.mHbEffSensParam = new M_HbEffSensParam();
			  this.mHbEffSensParam.Load( p_pMsg.GetMsgVal(4901) );
			  this.mHbHwMcParam = new M_HbHwMcParam();
			  this.mHbHwMcParam.Load( p_pMsg.GetMsgVal(4903) );
			  this.mHbIrNoteSide = new M_HbIrNoteSide();
			  this.mHbIrNoteSide.Load( p_pMsg.GetMsgVal(4904) );
			  this.mHbStarAutoRng = new M_HbStarAutoRng();
			  this.mHbStarAutoRng.Load( p_pMsg.GetMsgVal(5801) );
		  }

		  public override CMsg ToMsg()
		  {
			  CMsg pMsg = new CMsg(m_iMsgNum);


			  // Write order matches Load: the 2369 rows, 4897, the 4898 rows, then 4899, 4901,
			  // 4903, 4904 and 5801.
			  if( maZalravikUnderCorr != null )
			  {
        	    foreach (M_ZalravikUnderCorr mMsgN in maZalravikUnderCorr) 
        	    {
        	      pMsg.SetValue( 2369, mMsgN.ToMsg() );
        	    } /* foreach (M_ZalravikUnderCorr mMsgN in maZalravikUnderCorr ) {
        	   */
			  }

			  if( this.mHbNotionalInfo != null )
			  {
				  pMsg.SetValue( 4897, this.mHbNotionalInfo.ToMsg() );
			  }

			  if( maHbAssetData != null )
			  {
        	    foreach (M_HbAssetData mMsgN in maHbAssetData) 
        	    {
        	      pMsg.SetValue( 4898, mMsgN.ToMsg() );
        	    } /* foreach (M_HbAssetData mMsgN in maHbAssetData ) {
        	   */
			  }

			  if( this.mHbQuanto != null )
			  {
				  pMsg.SetValue( 4899, this.mHbQuanto.ToMsg() );
			  }
			  if( this.mHbEffSensParam != null )
			  {
				  pMsg.SetValue( 4901, this.mHbEffSensParam.ToMsg() );
			  }
			  if( this.mHbHwMcParam != null )
			  {
				  pMsg.SetValue( 4903, this.mHbHwMcParam.ToMsg() );
			  }
			  if( this.mHbIrNoteSide != null )
			  {
				  pMsg.SetValue( 4904, this.mHbIrNoteSide.ToMsg() );
			  }
			  if( this.mHbStarAutoRng != null )
			  {
				  pMsg.SetValue( 5801, this.mHbStarAutoRng.ToMsg() );
			  }
			  return pMsg;
		  }

		  public override String ToString()
		  {
			  StringBuilder sb = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);


			  // ToString follows the same order, printing each collection as a bracketed list of
			  // row[n] entries and leaving out a collection that is null.
			  if( maZalravikUnderCorr != null )
			  {
				  	int iIdx=0;
					sb.Append("maZalravikUnderCorr:[\n");
        	      foreach (M_ZalravikUnderCorr mMsgN in maZalravikUnderCorr) 
        	      {
        	          sb.Append( string.Format("row[{0}] ", iIdx) + mMsgN.ToString() );
        	      ++iIdx;
        	      } /* foreach (M_ZalravikUnderCorr mMsgN in maZalravikUnderCorr ) {
        	     */
					sb.Append("]\n");

			  } /* if( maZalravikUnderCorr != null ) */


			  CMsgBase.DumpTag( sb, "mHbNotionalInfo", this.mHbNotionalInfo );

			  if( maHbAssetData != null )
			  {
				  	int iIdx=0;
					sb.Append("maHbAssetData:[\n");
        	      foreach (M_HbAssetData mMsgN in maHbAssetData) 
        	      {
        	          sb.Append( string.Format("row[{0}] ", iIdx) + mMsgN.ToString() );
        	      ++iIdx;
        	      } /* foreach (M_HbAssetData mMsgN in maHbAssetData ) {
        	     */
					sb.Append("]\n");

			  } /* if( maHbAssetData != null ) */


			  CMsgBase.DumpTag( sb, "mHbQuanto", this.mHbQuanto );

			  CMsgBase.DumpTag( sb, "mHbEffSensParam", this.mHbEffSensParam );

			  CMsgBase.DumpTag( sb, "mHbHwMcParam", this.mHbHwMcParam );

			  CMsgBase.DumpTag( sb, "mHbIrNoteSide", this.mHbIrNoteSide );

			  CMsgBase.DumpTag( sb, "mHbStarAutoRng", this.mHbStarAutoRng );

			  CMsgBase.DumpEnd(sb);

			  return sb.ToString();
		  }
    };



    // 4543 = CMsg_IrSwapCombiCRCpHwMc::kiSelfNum
    public class M_IrSwapCombiCRCpHwMc: CMsgBase
    {
		  /// <summary>
		  /// Six nested messages at tags 4599, 4624, 4658, 4675, 4700 and 5170, with no scalars or
		  /// arrays; Load, ToMsg and ToString handle them in that order.
		  /// </summary>
		  public M_IrEffSensMcParam mIrEffSensMcParam;
		  public M_IrCancelable mIrCancelable;
		  public M_IrHwMcParam mIrHwMcParam;
		  public M_IrNotionalInfo mIrNotionalInfo;
		  public M_IrVanillaB mIrVanillaB;
		  public M_IrCombiCR mIrCombiCR;

		  public M_IrSwapCombiCRCpHwMc()
		  {
			  m_iMsgNum = 4543;
			  m_sMsgName = "M_IrSwapCombiCRCpHwMc";
		  }

		  public override void Load( CMsg p_pMsg )
		  {
              if(p_pMsg == null) {
                 return;
              };       

			  CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			  // Every field is recreated on a non-null Load, so all six are non-null afterwards; a
			  // null message returns early and leaves them as they were.
			  this.mIrEffSensMcParam = new M_IrEffSensMcParam();
			  this.mIrEffSensMcParam.Load( p_pMsg.GetMsgVal(4599) );
			  this.mIrCancelable = new M_IrCancelable();
			  this.mIrCancelable.Load( p_pMsg.GetMsgVal(4624) );
			  this.mIrHwMcParam = new M_IrHwMcParam();
			  this.mIrHwMcParam.Load( p_pMsg.GetMsgVal(4658) );
			  this.mIrNotionalInfo = new M_IrNotionalInfo();
			  this.mIrNotionalInfo.Load( p_pMsg.GetMsgVal(4675) );
			  this.mIrVanillaB = new M_IrVanillaB();
			  this.mIrVanillaB.Load( p_pMsg.GetMsgVal(4700) );
			  this.mIrCombiCR = new M_IrCombiCR();
			  this.mIrCombiCR.Load( p_pMsg.GetMsgVal(5170) );
		  }

		  public override CMsg ToMsg()
		  {
			  // A field that is null, because Load never received a message or other code cleared
			  // it, produces no tag at all.
			  CMsg pMsg = new CMsg(m_iMsgNum);

			  if( this.mIrEffSensMcParam != null )
			  {
				  pMsg.SetValue( 4599, this.mIrEffSensMcParam.ToMsg() );
			  }
			  if( this.mIrCancelable != null )
			  {
				  pMsg.SetValue( 4624, this.mIrCancelable.ToMsg() );
			  }
			  if( this.mIrHwMcParam != null )
			  {
				  pMsg.SetValue( 4658, this.mIrHwMcParam.ToMsg() );
			  }
			  if( this.mIrNotionalInfo != null )
			  {
				  pMsg.SetValue( 4675, this.mIrNotionalInfo.ToMsg() );
			  }
			  if( this.mIrVanillaB != null )
			  {
				  pMsg.SetValue( 4700, this.mIrVanillaB.ToMsg() );
			  }
			  if( this.mIrCombiCR != null )
			  {
				  pMsg.SetValue( 5170, this.mIrCombiCR.ToMsg() );
			  }
			  return pMsg;
		  }

		  public override String ToString()
		  {
			  StringBuilder sb = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);

			  CMsgBase.DumpTag( sb, "mIrEffSensMcParam", this.mIrEffSensMcParam );

			  CMsgBase.DumpTag( sb, "mIrCancelable", this.mIrCancelable );

			  CMsgBase.DumpTag( sb, "mIrHwMcParam", this.mIrHwMcParam );

			  CMsgBase.DumpTag( sb, "mIrNotionalInfo", this.mIrNotionalInfo );

			  CMsgBase.DumpTag( sb, "mIrVanillaB", this.mIrVanillaB );

			  CMsgBase.DumpTag( sb, "mIrCombiCR", this.mIrCombiCR );

			  CMsgBase.DumpEnd(sb);

			  return sb.ToString();
		  }
    };



    // 4540 = CMsg_FiResetFixedCpExBlk::kiSelfNum
    public class M_FiResetFixedCpExBlk: CMsgBase
    {
		  /// <summary>
		  /// Five nested messages at 4823, 4826, 4844, 4845 and 5167, handled in that same order by
		  /// Load, ToMsg and ToString.
		  /// </summary>
		  public M_FiInstInfo mFiInstInfo;
		  public M_FiExchangeOpt mFiExchangeOpt;
		  public M_FiStockBlkParam mFiStockBlkParam;
		  public M_FiEffSensTreeParamB mFiEffSensTreeParamB;
		  public M_FiResetFixed mFiResetFixed;

		  public M_FiResetFixedCpExBlk()
		  {
			  m_iMsgNum = 4540;
			  m_sMsgName = "M_FiResetFixedCpExBlk";
		  }

		  public override void Load( CMsg p_pMsg )
		  {
              if(p_pMsg == null) {
                 return;
              };       

			  CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			  // Each child is built before its sub-message is fetched and is then handed that
			  // sub-message, so the child's own Load decides what a missing tag means.
			  this.mFiInstInfo = new M_FiInstInfo();
			  this.mFiInstInfo.Load( p_pMsg.GetMsgVal(4823) );
			  this.mFiExchangeOpt = new M_FiExchangeOpt();
			  this.mFiExchangeOpt.Load( p_pMsg.GetMsgVal(4826) );
			  this.mFiStockBlkParam = new M_FiStockBlkParam();
			  this.mFiStockBlkParam.Load( p_pMsg.GetMsgVal(4844) );
			  this.mFiEffSensTreeParamB = new M_FiEffSensTreeParamB();
			  this.mFiEffSensTreeParamB.Load( p_pMsg.GetMsgVal(4845) );
			  this.mFiResetFixed = new M_FiResetFixed();
			  this.mFiResetFixed.Load( p_pMsg.GetMsgVal(5167) );
		  }

		  public override CMsg ToMsg()
		  {
			  CMsg pMsg = new CMsg(m_iMsgNum);

			  if( this.mFiInstInfo != null )
			  {
				  pMsg.SetValue( 4823, this.mFiInstInfo.ToMsg() );
			  }
			  if( this.mFiExchangeOpt != null )
			  {
				  pMsg.SetValue( 4826, this.mFiExchangeOpt.ToMsg() );
			  }
			  if( this.mFiStockBlkParam != null )
			  {
				  pMsg.SetValue( 4844, this.mFiStockBlkParam.ToMsg() );
			  }
			  if( this.mFiEffSensTreeParamB != null )
			  {
				  pMsg.SetValue( 4845, this.mFiEffSensTreeParamB.ToMsg() );
			  }
			  if( this.mFiResetFixed != null )
			  {
				  pMsg.SetValue( 5167, this.mFiResetFixed.ToMsg() );
			  }
			  return pMsg;
		  }

		  public override String ToString()
		  {
			  StringBuilder sb = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);

			  CMsgBase.DumpTag( sb, "mFiInstInfo", this.mFiInstInfo );

			  CMsgBase.DumpTag( sb, "mFiExchangeOpt", this.mFiExchangeOpt );

			  CMsgBase.DumpTag( sb, "mFiStockBlkParam", this.mFiStockBlkParam );

			  CMsgBase.DumpTag( sb, "mFiEffSensTreeParamB", this.mFiEffSensTreeParamB );

			  CMsgBase.DumpTag( sb, "mFiResetFixed", this.mFiResetFixed );

			  CMsgBase.DumpEnd(sb);

			  return sb.ToString();
		  }
    };



    // 4500 = CMsg_CreditMarketParam::kiSelfNum
    public class M_CreditMarketParam: CMsgBase
    {
		  /// <summary>
		  /// Mixes four Nullable scalars (822, 1464, 3021, 3022), two repeated sections (5099,
		  /// 5111) and two single nested messages (5100, 5290).
		  /// </summary>
		  public ObservableCollection<M_CreditCorr> maCreditCorr;
		  public M_CreditCurveParam mCreditCurveParam;
		  public ObservableCollection<M_CreditUnderParam> maCreditUnderParam;
		  public M_CreditCirParam mCreditCirParam;
		  /// <summary>
		  /// The Nullable&lt;int&gt; fields are read with GetIntVal and passed to SetValue even
		  /// when null.
		  /// </summary>
		  public Nullable<int> iDisCrvId;
		  public Nullable<double> dSpotFxRate;
		  public Nullable<int> iPremRfCurveId;
		  public Nullable<int> iProtRfCurveId;

		  public M_CreditMarketParam()
		  {
			  m_iMsgNum = 4500;
			  m_sMsgName = "M_CreditMarketParam";
		  }

		  public override void Load( CMsg p_pMsg )
		  {
              if(p_pMsg == null) {
                 return;
              };       

			  CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

              {
                    // The scalars sit inside the maCreditCorr block, but the braces only limit
                    // where pMsgArr is visible; the four assignments run on every non-null Load,
                    // before the array is fetched.
                    this.iDisCrvId = p_pMsg.GetIntVal(822);
                    this.dSpotFxRate = p_pMsg.GetDblVal(1464);
                    this.iPremRfCurveId = p_pMsg.GetIntVal(3021);
                    this.iProtRfCurveId = p_pMsg.GetIntVal(3022);
                ObservableCollection<CMsg> pMsgArr=null;

                pMsgArr = p_pMsg.GetMsgArr(5099);

                if( pMsgArr != null ) 
                {

                  // If 5099 is absent the earlier maCreditCorr rows stay while the scalars above
                  // have already been overwritten, so one Load can leave new scalars next to rows
                  // from a previous message.
                  if( this.maCreditCorr==null ) 
                      this.maCreditCorr = new ObservableCollection<M_CreditCorr>();
                  this.maCreditCorr.Clear();

                  foreach (CMsg pMsgN in pMsgArr) {
                        M_CreditCorr mMsgN = new M_CreditCorr();  
                        mMsgN.Load( pMsgN );  
                        this.maCreditCorr.Add( mMsgN ); 
                  } // foreach (CMsg pMsgN in pMsgArr) {

                } //  if( pMsgArr != null ) 

              } // maCreditCorr

			  // mCreditCurveParam sits between the two arrays in Load, ToMsg and ToString alike,
			  // matching the tag order 5099, 5100, 5111.
			  this.mCreditCurveParam = new M_CreditCurveParam();
			  this.mCreditCurveParam.Load( p_pMsg.GetMsgVal(5100) );
              {
                ObservableCollection<CMsg> pMsgArr=null;

                pMsgArr = p_pMsg.GetMsgArr(5111);

                if( pMsgArr != null ) 
                {

                  if( this.maCreditUnderParam==null ) 
                      this.maCreditUnderParam = new ObservableCollection<M_CreditUnderParam>();
                  this.maCreditUnderParam.Clear();

                  foreach (CMsg pMsgN in pMsgArr) {
                        M_CreditUnderParam mMsgN = new M_CreditUnderParam();  
                        mMsgN.Load( pMsgN );  
                        this.maCreditUnderParam.Add( mMsgN ); 
                  } // foreach (CMsg pMsgN in pMsgArr) {

                } //  if( pMsgArr != null ) 

              } // maCreditUnderParam

			  this.mCreditCirParam = new M_CreditCirParam();
			  this.mCreditCirParam.Load( p_pMsg.GetMsgVal(5290) );
		  }

		  public override CMsg ToMsg()
		  {
			  CMsg pMsg = new CMsg(m_iMsgNum);
			      // Scalars go first, then the 5099 rows, 5100, the 5111 rows and 5290, the same
			      // order Load reads them.
			      pMsg.SetValue(822, this.iDisCrvId);
			      pMsg.SetValue(1464, this.dSpotFxRate);
			      pMsg.SetValue(3021, this.iPremRfCurveId);
			      pMsg.SetValue(3022, this.iProtRfCurveId);
			  if( maCreditCorr != null )
			  {
        	    foreach (M_CreditCorr mMsgN in maCreditCorr) 
        	    {
        	      pMsg.SetValue( 5099, mMsgN.ToMsg() );
        	    } /* foreach (M_CreditCorr mMsgN in maCreditCorr ) {
        	   */
			  }

			  if( this.mCreditCurveParam != null )
			  {
				  pMsg.SetValue( 5100, this.mCreditCurveParam.ToMsg() );
			  }

			  if( maCreditUnderParam != null )
			  {
        	    foreach (M_CreditUnderParam mMsgN in maCreditUnderParam) 
        	    {
        	      pMsg.SetValue( 5111, mMsgN.ToMsg() );
        	    } /* foreach (M_CreditUnderParam mMsgN in maCreditUnderParam ) {
        	   */
			  }

			  if( this.mCreditCirParam != null )
			  {
				  pMsg.SetValue( 5290, this.mCreditCirParam.ToMsg() );
			  }
			  return pMsg;
		  }

		  public override String ToString()
		  {
			  StringBuilder sb = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName);
			      // ToString prints the four scalars first, then each collection as a bracketed
			      // row list and the nested messages through DumpTag, in Load's order.
			      CMsgBase.DumpTag(sb, "iDisCrvId", this.iDisCrvId);
			      CMsgBase.DumpTag(sb, "dSpotFxRate", this.dSpotFxRate);
			      CMsgBase.DumpTag(sb, "iPremRfCurveId", this.iPremRfCurveId);
			      CMsgBase.DumpTag(sb, "iProtRfCurveId", this.iProtRfCurveId);

			  if( maCreditCorr != null )
			  {
				  	int iIdx=0;
					sb.Append("maCreditCorr:[\n");
        	      foreach (M_CreditCorr mMsgN in maCreditCorr) 
        	      {
        	          sb.Append( string.Format("row[{0}] ", iIdx) + mMsgN.ToString() );
        	      ++iIdx;
        	      } /* foreach (M_CreditCorr mMsgN in maCreditCorr ) {
        	     */
					sb.Append("]\n");

			  } /* if( maCreditCorr != null ) */


			  CMsgBase.DumpTag( sb, "mCreditCurveParam", this.mCreditCurveParam );

			  if( maCreditUnderParam != null )
			  {
				  	int iIdx=0;
					sb.Append("maCreditUnderParam:[\n");
        	      foreach (M_CreditUnderParam mMsgN in maCreditUnderParam) 
        	      {
        	          sb.Append( string.Format("row[{0}] ", iIdx) + mMsgN.ToString() );
        	      ++iIdx;
        	      } /* foreach (M_CreditUnderParam mMsgN in maCreditUnderParam ) {
        	     */
					sb.Append("]\n");

			  } /* if( maCreditUnderParam != null ) */


			  CMsgBase.DumpTag( sb, "mCreditCirParam", this.mCreditCirParam );

			  CMsgBase.DumpEnd(sb);

			  return sb.ToString();
		  }
    };



} //namespace talvelio {
