/*
 * Five message classes derived from CMsgBase convert between a generic tagged CMsg and typed
 * fields for one instrument layout each. Load checks the incoming message number, then reads each
 * single sub-message with GetMsgVal and each repeated one with GetMsgArr. Every piece goes to a
 * freshly built child object whose own Load parses it. ToMsg walks the same fields in the same
 * order and writes the non-null ones back under the same tags into a new CMsg that carries the
 * class's message number. ToString renders the fields through DumpBegin, DumpTag and DumpEnd and
 * lists collections inline by row. All five classes use tags 4532 to 4537 for the same six fields
 * and differ only in their remaining tags and their message numbers.
 */
using System;
using System.Text;

using System.Collections.ObjectModel;

namespace talvelio
{
  /// <summary>
  /// Message number 3547. Its two single children under 4491 and 4507 come ahead of the shared tags
  /// 4532 to 4537, and mOptSched under 4566 comes after them. Unlike the four classes below, it has
  /// no M_McParam or M_FdmParam child.
  /// </summary>
  public class M_EqLadder : CMsgBase
  {
    /// <summary>
    /// These are single-child fields. After any Load that gets past the null check, each one holds
    /// a new non-null object, whether or not its tag was present in the source message.
    /// </summary>
    public M_OptLadder mOptLadder;
    public M_MonLadder mMonLadder;
    public M_SensitivityB mSensitivityB;
    /// <summary>
    /// Collection fields start null and stay null until a Load finds their tag array. Once created,
    /// the same collection instance is kept and refilled on later loads, so code holding a
    /// reference to it sees the current contents.
    /// </summary>
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_OptSched mOptSched;

    public M_EqLadder() 
    {
      // This number is checked by Load, stamped on the CMsg built by ToMsg and printed by
      // ToString, and the name is printed by ToString. All other fields stay null until Load runs.
      m_iMsgNum = 3547;
      m_sMsgName = "M_EqLadder";
    }

    /// <summary>
    /// Rebuilds the fields from p_pMsg in tag order 4491, 4507, 4532 to 4537, then 4566. Each
    /// single child is read with GetMsgVal and each collection with GetMsgArr, and each child's own
    /// Load does the field-level parsing, so the parse descends into nested messages.
    /// </summary>
    public override
    void Load(
      CMsg p_pMsg
    ) 
    {
      // A null message returns before the number check and leaves every field as it was, including
      // collections loaded earlier.
      if( p_pMsg == null ) return; 
      // Passes the expected number 3547 and the message's own number to the base check. What a
      // mismatch does is decided there, and the loading below runs only if that call returns.
      CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
      ObservableCollection<CMsg> pMsgArr = null;

      // The child is replaced with a fresh object before loading, so values from an earlier Load
      // never mix into it. GetMsgVal's result is passed on as returned, even when tag 4491 is
      // absent.
      mOptLadder = new M_OptLadder();
      mOptLadder.Load( p_pMsg.GetMsgVal( 4491 ) );

      mMonLadder = new M_MonLadder();
      mMonLadder.Load( p_pMsg.GetMsgVal( 4507 ) );

      mSensitivityB = new M_SensitivityB();
      mSensitivityB.Load( p_pMsg.GetMsgVal( 4532 ) );

      // When GetMsgArr returns null the whole block is skipped, so the collection keeps what an
      // earlier Load put there instead of being emptied. An empty but non-null array does clear
      // it.
      pMsgArr = p_pMsg.GetMsgArr( 4533 );
      if( pMsgArr != null ) {
        if( maUnderSpecB == null ) {
          maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
        }
        // Clear on an ObservableCollection raises a Reset notification and each Add below raises
        // its own. Bound observers therefore see the list emptied and rebuilt one item at a time,
        // for example a reset followed by three adds for a three-element array.
        maUnderSpecB.Clear();
        // Items are added in the array's order, so row indices in ToString and the order written
        // by ToMsg both match the source message.
        foreach( CMsg pMsg in pMsgArr ) {
          M_UnderSpecB mUnderSpecB = new M_UnderSpecB();
          mUnderSpecB.Load( pMsg );
          maUnderSpecB.Add( mUnderSpecB );
        }
      }

      pMsgArr = p_pMsg.GetMsgArr( 4534 );
      if( pMsgArr != null ) {
        if( maUnderData == null ) {
          maUnderData = new ObservableCollection<M_UnderData>();
        }
        maUnderData.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_UnderData mUnderData = new M_UnderData();
          mUnderData.Load( pMsg );
          maUnderData.Add( mUnderData );
        }
      }

      mInstInfo = new M_InstInfo();
      mInstInfo.Load( p_pMsg.GetMsgVal( 4535 ) );

      pMsgArr = p_pMsg.GetMsgArr( 4536 );
      if( pMsgArr != null ) {
        if( maRisklessCrv == null ) {
          maRisklessCrv = new ObservableCollection<M_RateCrvB>();
        }
        maRisklessCrv.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_RateCrvB mRateCrvB = new M_RateCrvB();
          mRateCrvB.Load( pMsg );
          maRisklessCrv.Add( mRateCrvB );
        }
      }

      // mDcntCrv uses the same M_RateCrvB type as the maRisklessCrv rows, but it is one child
      // under 4537, not a collection.
      mDcntCrv = new M_RateCrvB();
      mDcntCrv.Load( p_pMsg.GetMsgVal( 4537 ) );

      mOptSched = new M_OptSched();
      mOptSched.Load( p_pMsg.GetMsgVal( 4566 ) );

    }

    /// <summary>
    /// Writes fields back in the same tag order Load reads them, into a new CMsg numbered 3547.
    /// Null fields are skipped. After a Load that got past the checks, only collections that never
    /// saw their array can be null.
    /// </summary>
    public override
    CMsg ToMsg()
    {
      CMsg pMsg = new CMsg( m_iMsgNum );
      if( mOptLadder != null ) {
        pMsg.SetValue( 4491, mOptLadder.ToMsg() );
      }
      if( mMonLadder != null ) {
        pMsg.SetValue( 4507, mMonLadder.ToMsg() );
      }
      if( mSensitivityB != null ) {
        pMsg.SetValue( 4532, mSensitivityB.ToMsg() );
      }
      // Each element is written with its own SetValue call under tag 4533, in collection order. A
      // collection that exists but is empty makes no call, so the tag is left out just as it is
      // for null.
      if( maUnderSpecB != null ) {
        foreach( M_UnderSpecB m in maUnderSpecB ) {
           pMsg.SetValue( 4533, m.ToMsg() );
        }
      }
      if( maUnderData != null ) {
        foreach( M_UnderData m in maUnderData ) {
           pMsg.SetValue( 4534, m.ToMsg() );
        }
      }
      if( mInstInfo != null ) {
        pMsg.SetValue( 4535, mInstInfo.ToMsg() );
      }
      if( maRisklessCrv != null ) {
        foreach( M_RateCrvB m in maRisklessCrv ) {
           pMsg.SetValue( 4536, m.ToMsg() );
        }
      }
      if( mDcntCrv != null ) {
        pMsg.SetValue( 4537, mDcntCrv.ToMsg() );
      }
      if( mOptSched != null ) {
        pMsg.SetValue( 4566, mOptSched.ToMsg() );
      }

      return pMsg;
    }

    /// <summary>
    /// Builds a text dump. Single fields go through DumpTag in declaration order, collections are
    /// listed inline at their declared positions, and DumpEnd closes the block.
    /// </summary>
    public override
    string ToString()
    {
      StringBuilder sb = DumpBegin( m_iMsgNum, m_sMsgName );

      DumpTag( sb, "mOptLadder", mOptLadder );
      DumpTag( sb, "mMonLadder", mMonLadder );
      DumpTag( sb, "mSensitivityB", mSensitivityB );
      // A null collection is left out of the dump entirely, while DumpTag is called for single
      // fields whether or not they are null.
      if( maUnderSpecB != null ) {
        sb.Append( "maUnderSpecB:[\n" );
        for( int i = 0; i < maUnderSpecB.Count; i++ ) {
          // Rows get an index prefix and are concatenated with no separator added here. With two
          // rows the output is the header, then row[0] and the first row's text, then row[1] and
          // the second row's text, then the closing bracket. Any line breaks between rows come
          // only from each row's own ToString.
          sb.Append( String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      if( maUnderData != null ) {
        sb.Append( "maUnderData:[\n" );
        for( int i = 0; i < maUnderData.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maUnderData[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      DumpTag( sb, "mInstInfo", mInstInfo );
      if( maRisklessCrv != null ) {
        sb.Append( "maRisklessCrv:[\n" );
        for( int i = 0; i < maRisklessCrv.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      DumpTag( sb, "mDcntCrv", mDcntCrv );
      DumpTag( sb, "mOptSched", mOptSched );

      DumpEnd( sb );

      return sb.ToString();

    }
  }

// Predefined to solve a financial instrument of type
// STAR_BARR_FDM
  public class M_StarBarrFdm : CMsgBase
  {
    /// <summary>
    /// Message number 3539. mMonDataStar under 4442, mStarSched under 4446 and mFdmParam under 4531
    /// come ahead of the shared tags, and mStarBarrPayoff under 4560 comes last.
    /// </summary>
    public M_MonDataStar mMonDataStar;
    public M_StarSched mStarSched;
    /// <summary>
    /// mFdmParam fills the parameter slot that the three classes below fill with M_McParam under
    /// 4529. Tag 4531 is read and written only in this class.
    /// </summary>
    public M_FdmParam mFdmParam;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_StarBarrPayoff mStarBarrPayoff;

    public M_StarBarrFdm() 
    {
      // This number sets both which incoming messages pass the Load check and what number outgoing
      // ToMsg results carry.
      m_iMsgNum = 3539;
      m_sMsgName = "M_StarBarrFdm";
    }

    public override
    void Load(
      CMsg p_pMsg
    ) 
    {
      // The null guard resets nothing, so a null message keeps the previous state intact.
      if( p_pMsg == null ) return; 
      CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
      ObservableCollection<CMsg> pMsgArr = null;

      // Children are built in tag order 4442, 4446, 4531, 4532. Each assignment drops the old
      // child object, so an outside reference to a previous mMonDataStar no longer follows this
      // message.
      mMonDataStar = new M_MonDataStar();
      mMonDataStar.Load( p_pMsg.GetMsgVal( 4442 ) );

      mStarSched = new M_StarSched();
      mStarSched.Load( p_pMsg.GetMsgVal( 4446 ) );

      mFdmParam = new M_FdmParam();
      mFdmParam.Load( p_pMsg.GetMsgVal( 4531 ) );

      mSensitivityB = new M_SensitivityB();
      mSensitivityB.Load( p_pMsg.GetMsgVal( 4532 ) );

      // Collections here are refilled in place. A present array of, say, two underlying specs
      // leaves maUnderSpecB holding exactly those two, whatever its count was before.
      pMsgArr = p_pMsg.GetMsgArr( 4533 );
      if( pMsgArr != null ) {
        if( maUnderSpecB == null ) {
          maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
        }
        maUnderSpecB.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_UnderSpecB mUnderSpecB = new M_UnderSpecB();
          mUnderSpecB.Load( pMsg );
          maUnderSpecB.Add( mUnderSpecB );
        }
      }

      pMsgArr = p_pMsg.GetMsgArr( 4534 );
      if( pMsgArr != null ) {
        if( maUnderData == null ) {
          maUnderData = new ObservableCollection<M_UnderData>();
        }
        maUnderData.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_UnderData mUnderData = new M_UnderData();
          mUnderData.Load( pMsg );
          maUnderData.Add( mUnderData );
        }
      }

      mInstInfo = new M_InstInfo();
      mInstInfo.Load( p_pMsg.GetMsgVal( 4535 ) );

      // maRisklessCrv shares its element type with the single field mDcntCrv below, so both go
      // through M_RateCrvB's Load and ToMsg.
      pMsgArr = p_pMsg.GetMsgArr( 4536 );
      if( pMsgArr != null ) {
        if( maRisklessCrv == null ) {
          maRisklessCrv = new ObservableCollection<M_RateCrvB>();
        }
        maRisklessCrv.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_RateCrvB mRateCrvB = new M_RateCrvB();
          mRateCrvB.Load( pMsg );
          maRisklessCrv.Add( mRateCrvB );
        }
      }

      mDcntCrv = new M_RateCrvB();
      mDcntCrv.Load( p_pMsg.GetMsgVal( 4537 ) );

      // The payoff child under 4560 is loaded last. If this call throws, every earlier field has
      // already been replaced and mStarBarrPayoff holds the new, partly loaded object.
      mStarBarrPayoff = new M_StarBarrPayoff();
      mStarBarrPayoff.Load( p_pMsg.GetMsgVal( 4560 ) );

    }

    /// <summary>
    /// Uses the same tag-to-field pairs as Load. A field added to one method but not the other
    /// would be lost on a Load-then-ToMsg round trip.
    /// </summary>
    public override
    CMsg ToMsg()
    {
      CMsg pMsg = new CMsg( m_iMsgNum );
      if( mMonDataStar != null ) {
        pMsg.SetValue( 4442, mMonDataStar.ToMsg() );
      }
      if( mStarSched != null ) {
        pMsg.SetValue( 4446, mStarSched.ToMsg() );
      }
      if( mFdmParam != null ) {
        pMsg.SetValue( 4531, mFdmParam.ToMsg() );
      }
      if( mSensitivityB != null ) {
        pMsg.SetValue( 4532, mSensitivityB.ToMsg() );
      }
      // The three collections are written under 4533, 4534 and 4536, with mInstInfo's 4535 between
      // the second and third. This follows declaration order rather than grouping the collections
      // together.
      if( maUnderSpecB != null ) {
        foreach( M_UnderSpecB m in maUnderSpecB ) {
           pMsg.SetValue( 4533, m.ToMsg() );
        }
      }
      if( maUnderData != null ) {
        foreach( M_UnderData m in maUnderData ) {
           pMsg.SetValue( 4534, m.ToMsg() );
        }
      }
      if( mInstInfo != null ) {
        pMsg.SetValue( 4535, mInstInfo.ToMsg() );
      }
      if( maRisklessCrv != null ) {
        foreach( M_RateCrvB m in maRisklessCrv ) {
           pMsg.SetValue( 4536, m.ToMsg() );
        }
      }
      if( mDcntCrv != null ) {
        pMsg.SetValue( 4537, mDcntCrv.ToMsg() );
      }
      if( mStarBarrPayoff != null ) {
        pMsg.SetValue( 4560, mStarBarrPayoff.ToMsg() );
      }

      return pMsg;
    }

    /// <summary>
    /// Dump order follows declaration order: mMonDataStar, mStarSched and mFdmParam first, then the
    /// shared fields, then the payoff.
    /// </summary>
    public override
    string ToString()
    {
      StringBuilder sb = DumpBegin( m_iMsgNum, m_sMsgName );

      DumpTag( sb, "mMonDataStar", mMonDataStar );
      DumpTag( sb, "mStarSched", mStarSched );
      DumpTag( sb, "mFdmParam", mFdmParam );
      DumpTag( sb, "mSensitivityB", mSensitivityB );
      if( maUnderSpecB != null ) {
        sb.Append( "maUnderSpecB:[\n" );
        for( int i = 0; i < maUnderSpecB.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      if( maUnderData != null ) {
        sb.Append( "maUnderData:[\n" );
        for( int i = 0; i < maUnderData.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maUnderData[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      DumpTag( sb, "mInstInfo", mInstInfo );
      if( maRisklessCrv != null ) {
        sb.Append( "maRisklessCrv:[\n" );
        for( int i = 0; i < maRisklessCrv.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      DumpTag( sb, "mDcntCrv", mDcntCrv );
      DumpTag( sb, "mStarBarrPayoff", mStarBarrPayoff );

      DumpEnd( sb );

      return sb.ToString();

    }
  }

// Predefined to solve a financial instrument of type
// STAR_HYDRA_DBL_BARR
  public class M_StarHydraDblBarr : CMsgBase
  {
    /// <summary>
    /// Message number 3530. The layout matches M_StarBarrFdm except that the parameter child is
    /// M_McParam under 4529 and the payoff is M_StarHydraDblBarrPayoff under 4565.
    /// </summary>
    public M_MonDataStar mMonDataStar;
    public M_StarSched mStarSched;
    public M_McParam mMcParam;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_StarHydraDblBarrPayoff mStarHydraDblBarrPayoff;

    public M_StarHydraDblBarr() 
    {
      m_iMsgNum = 3530;
      m_sMsgName = "M_StarHydraDblBarr";
    }

    public override
    void Load(
      CMsg p_pMsg
    ) 
    {
      // Returning on null also skips CheckMsgNum, so a missing message gets no number check.
      if( p_pMsg == null ) return; 
      CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
      ObservableCollection<CMsg> pMsgArr = null;

      mMonDataStar = new M_MonDataStar();
      mMonDataStar.Load( p_pMsg.GetMsgVal( 4442 ) );

      mStarSched = new M_StarSched();
      mStarSched.Load( p_pMsg.GetMsgVal( 4446 ) );

      // Tag 4529 is the parameter tag this class shares with M_StarRangeCancel and
      // M_StarAutoPlainCpn.
      mMcParam = new M_McParam();
      mMcParam.Load( p_pMsg.GetMsgVal( 4529 ) );

      mSensitivityB = new M_SensitivityB();
      mSensitivityB.Load( p_pMsg.GetMsgVal( 4532 ) );

      pMsgArr = p_pMsg.GetMsgArr( 4533 );
      if( pMsgArr != null ) {
        if( maUnderSpecB == null ) {
          maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
        }
        maUnderSpecB.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_UnderSpecB mUnderSpecB = new M_UnderSpecB();
          mUnderSpecB.Load( pMsg );
          maUnderSpecB.Add( mUnderSpecB );
        }
      }

      // maUnderData is refilled only when tag 4534 yields an array. A message that carries
      // underlying specs but no data leaves the data rows from the previous Load beside the new
      // specs.
      pMsgArr = p_pMsg.GetMsgArr( 4534 );
      if( pMsgArr != null ) {
        if( maUnderData == null ) {
          maUnderData = new ObservableCollection<M_UnderData>();
        }
        maUnderData.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_UnderData mUnderData = new M_UnderData();
          mUnderData.Load( pMsg );
          maUnderData.Add( mUnderData );
        }
      }

      mInstInfo = new M_InstInfo();
      mInstInfo.Load( p_pMsg.GetMsgVal( 4535 ) );

      pMsgArr = p_pMsg.GetMsgArr( 4536 );
      if( pMsgArr != null ) {
        if( maRisklessCrv == null ) {
          maRisklessCrv = new ObservableCollection<M_RateCrvB>();
        }
        maRisklessCrv.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_RateCrvB mRateCrvB = new M_RateCrvB();
          mRateCrvB.Load( pMsg );
          maRisklessCrv.Add( mRateCrvB );
        }
      }

      mDcntCrv = new M_RateCrvB();
      mDcntCrv.Load( p_pMsg.GetMsgVal( 4537 ) );

      // Apart from the message number, payoff tag 4565 is the only tag that separates this Load
      // from M_StarRangeCancel's.
      mStarHydraDblBarrPayoff = new M_StarHydraDblBarrPayoff();
      mStarHydraDblBarrPayoff.Load( p_pMsg.GetMsgVal( 4565 ) );

    }

    /// <summary>
    /// For an object that was constructed and never loaded, every field is null, so the result
    /// carries only the number 3530.
    /// </summary>
    public override
    CMsg ToMsg()
    {
      CMsg pMsg = new CMsg( m_iMsgNum );
      if( mMonDataStar != null ) {
        pMsg.SetValue( 4442, mMonDataStar.ToMsg() );
      }
      if( mStarSched != null ) {
        pMsg.SetValue( 4446, mStarSched.ToMsg() );
      }
      if( mMcParam != null ) {
        pMsg.SetValue( 4529, mMcParam.ToMsg() );
      }
      if( mSensitivityB != null ) {
        pMsg.SetValue( 4532, mSensitivityB.ToMsg() );
      }
      if( maUnderSpecB != null ) {
        foreach( M_UnderSpecB m in maUnderSpecB ) {
           pMsg.SetValue( 4533, m.ToMsg() );
        }
      }
      if( maUnderData != null ) {
        foreach( M_UnderData m in maUnderData ) {
           pMsg.SetValue( 4534, m.ToMsg() );
        }
      }
      if( mInstInfo != null ) {
        pMsg.SetValue( 4535, mInstInfo.ToMsg() );
      }
      if( maRisklessCrv != null ) {
        foreach( M_RateCrvB m in maRisklessCrv ) {
           pMsg.SetValue( 4536, m.ToMsg() );
        }
      }
      if( mDcntCrv != null ) {
        pMsg.SetValue( 4537, mDcntCrv.ToMsg() );
      }
      if( mStarHydraDblBarrPayoff != null ) {
        pMsg.SetValue( 4565, mStarHydraDblBarrPayoff.ToMsg() );
      }

      return pMsg;
    }

    /// <summary>
    /// The dump has the same shape as the other ToString methods, with mMcParam in the third slot.
    /// </summary>
    public override
    string ToString()
    {
      StringBuilder sb = DumpBegin( m_iMsgNum, m_sMsgName );

      DumpTag( sb, "mMonDataStar", mMonDataStar );
      DumpTag( sb, "mStarSched", mStarSched );
      DumpTag( sb, "mMcParam", mMcParam );
      DumpTag( sb, "mSensitivityB", mSensitivityB );
      if( maUnderSpecB != null ) {
        sb.Append( "maUnderSpecB:[\n" );
        for( int i = 0; i < maUnderSpecB.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      if( maUnderData != null ) {
        sb.Append( "maUnderData:[\n" );
        for( int i = 0; i < maUnderData.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maUnderData[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      DumpTag( sb, "mInstInfo", mInstInfo );
      if( maRisklessCrv != null ) {
        sb.Append( "maRisklessCrv:[\n" );
        for( int i = 0; i < maRisklessCrv.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      DumpTag( sb, "mDcntCrv", mDcntCrv );
      DumpTag( sb, "mStarHydraDblBarrPayoff", mStarHydraDblBarrPayoff );

      DumpEnd( sb );

      return sb.ToString();

    }
  }

// Predefined to solve a financial instrument of type
// STAR_RANGE_CANCELABLE
  public class M_StarRangeCancel : CMsgBase
  {
    /// <summary>
    /// Message number 3524, with M_StarRangeCancelPayoff under 4559 as the payoff. Otherwise it
    /// matches M_StarHydraDblBarr tag for tag.
    /// </summary>
    public M_MonDataStar mMonDataStar;
    public M_StarSched mStarSched;
    public M_McParam mMcParam;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_StarRangeCancelPayoff mStarRangeCancelPayoff;

    public M_StarRangeCancel() 
    {
      m_iMsgNum = 3524;
      m_sMsgName = "M_StarRangeCancel";
    }

    public override
    void Load(
      CMsg p_pMsg
    ) 
    {
      if( p_pMsg == null ) return; 
      CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
      ObservableCollection<CMsg> pMsgArr = null;

      // The leading children under 4442 and 4446 are replaced even when those tags are absent, so
      // neither field is null after Load.
      mMonDataStar = new M_MonDataStar();
      mMonDataStar.Load( p_pMsg.GetMsgVal( 4442 ) );

      mStarSched = new M_StarSched();
      mStarSched.Load( p_pMsg.GetMsgVal( 4446 ) );

      mMcParam = new M_McParam();
      mMcParam.Load( p_pMsg.GetMsgVal( 4529 ) );

      mSensitivityB = new M_SensitivityB();
      mSensitivityB.Load( p_pMsg.GetMsgVal( 4532 ) );

      pMsgArr = p_pMsg.GetMsgArr( 4533 );
      if( pMsgArr != null ) {
        if( maUnderSpecB == null ) {
          maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
        }
        maUnderSpecB.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_UnderSpecB mUnderSpecB = new M_UnderSpecB();
          mUnderSpecB.Load( pMsg );
          maUnderSpecB.Add( mUnderSpecB );
        }
      }

      pMsgArr = p_pMsg.GetMsgArr( 4534 );
      if( pMsgArr != null ) {
        if( maUnderData == null ) {
          maUnderData = new ObservableCollection<M_UnderData>();
        }
        maUnderData.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_UnderData mUnderData = new M_UnderData();
          mUnderData.Load( pMsg );
          maUnderData.Add( mUnderData );
        }
      }

      mInstInfo = new M_InstInfo();
      mInstInfo.Load( p_pMsg.GetMsgVal( 4535 ) );

      // Like the other two collections, maRisklessCrv keeps its previous rows when tag 4536 yields
      // no array.
      pMsgArr = p_pMsg.GetMsgArr( 4536 );
      if( pMsgArr != null ) {
        if( maRisklessCrv == null ) {
          maRisklessCrv = new ObservableCollection<M_RateCrvB>();
        }
        maRisklessCrv.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_RateCrvB mRateCrvB = new M_RateCrvB();
          mRateCrvB.Load( pMsg );
          maRisklessCrv.Add( mRateCrvB );
        }
      }

      // Unlike maRisklessCrv, mDcntCrv is recreated on every Load, so it never carries values over
      // from a previous message.
      mDcntCrv = new M_RateCrvB();
      mDcntCrv.Load( p_pMsg.GetMsgVal( 4537 ) );

      mStarRangeCancelPayoff = new M_StarRangeCancelPayoff();
      mStarRangeCancelPayoff.Load( p_pMsg.GetMsgVal( 4559 ) );

    }

    /// <summary>
    /// After a Load, the single children are always non-null and so always written. Their null
    /// checks matter only for objects filled by hand or never loaded.
    /// </summary>
    public override
    CMsg ToMsg()
    {
      CMsg pMsg = new CMsg( m_iMsgNum );
      if( mMonDataStar != null ) {
        pMsg.SetValue( 4442, mMonDataStar.ToMsg() );
      }
      if( mStarSched != null ) {
        pMsg.SetValue( 4446, mStarSched.ToMsg() );
      }
      if( mMcParam != null ) {
        pMsg.SetValue( 4529, mMcParam.ToMsg() );
      }
      if( mSensitivityB != null ) {
        pMsg.SetValue( 4532, mSensitivityB.ToMsg() );
      }
      if( maUnderSpecB != null ) {
        foreach( M_UnderSpecB m in maUnderSpecB ) {
           pMsg.SetValue( 4533, m.ToMsg() );
        }
      }
      if( maUnderData != null ) {
        foreach( M_UnderData m in maUnderData ) {
           pMsg.SetValue( 4534, m.ToMsg() );
        }
      }
      if( mInstInfo != null ) {
        pMsg.SetValue( 4535, mInstInfo.ToMsg() );
      }
      if( maRisklessCrv != null ) {
        foreach( M_RateCrvB m in maRisklessCrv ) {
           pMsg.SetValue( 4536, m.ToMsg() );
        }
      }
      if( mDcntCrv != null ) {
        pMsg.SetValue( 4537, mDcntCrv.ToMsg() );
      }
      // The payoff goes out under 4559, the same tag Load reads it from. Changing one side alone
      // would make a round trip lose the payoff.
      if( mStarRangeCancelPayoff != null ) {
        pMsg.SetValue( 4559, mStarRangeCancelPayoff.ToMsg() );
      }

      return pMsg;
    }

    /// <summary>
    /// Same dump layout as M_StarHydraDblBarr, headed by number 3524 and the name
    /// M_StarRangeCancel.
    /// </summary>
    public override
    string ToString()
    {
      StringBuilder sb = DumpBegin( m_iMsgNum, m_sMsgName );

      DumpTag( sb, "mMonDataStar", mMonDataStar );
      DumpTag( sb, "mStarSched", mStarSched );
      DumpTag( sb, "mMcParam", mMcParam );
      DumpTag( sb, "mSensitivityB", mSensitivityB );
      if( maUnderSpecB != null ) {
        sb.Append( "maUnderSpecB:[\n" );
        for( int i = 0; i < maUnderSpecB.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      if( maUnderData != null ) {
        sb.Append( "maUnderData:[\n" );
        for( int i = 0; i < maUnderData.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maUnderData[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      DumpTag( sb, "mInstInfo", mInstInfo );
      if( maRisklessCrv != null ) {
        sb.Append( "maRisklessCrv:[\n" );
        for( int i = 0; i < maRisklessCrv.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      DumpTag( sb, "mDcntCrv", mDcntCrv );
      DumpTag( sb, "mStarRangeCancelPayoff", mStarRangeCancelPayoff );

      DumpEnd( sb );

      return sb.ToString();

    }
  }

// Predefined to solve a financial instrument of type
// STAR_AUTO_PLAIN_CPN
  public class M_StarAutoPlainCpn : CMsgBase
  {
    /// <summary>
    /// Message number 3506, with M_StarAutoPlainCpnPayoff under 4541 as the payoff, the lowest
    /// payoff tag among the five classes. The other tags match M_StarRangeCancel.
    /// </summary>
    public M_MonDataStar mMonDataStar;
    public M_StarSched mStarSched;
    public M_McParam mMcParam;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_StarAutoPlainCpnPayoff mStarAutoPlainCpnPayoff;

    public M_StarAutoPlainCpn() 
    {
      m_iMsgNum = 3506;
      m_sMsgName = "M_StarAutoPlainCpn";
    }

    public override
    void Load(
      CMsg p_pMsg
    ) 
    {
      // A null message leaves the object as it was, including the number check not being run.
      if( p_pMsg == null ) return; 
      CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
      ObservableCollection<CMsg> pMsgArr = null;

      mMonDataStar = new M_MonDataStar();
      mMonDataStar.Load( p_pMsg.GetMsgVal( 4442 ) );

      mStarSched = new M_StarSched();
      mStarSched.Load( p_pMsg.GetMsgVal( 4446 ) );

      mMcParam = new M_McParam();
      mMcParam.Load( p_pMsg.GetMsgVal( 4529 ) );

      mSensitivityB = new M_SensitivityB();
      mSensitivityB.Load( p_pMsg.GetMsgVal( 4532 ) );

      // Each element gets its own new M_UnderSpecB, so rows never share a child object with each
      // other or with rows from an earlier Load.
      pMsgArr = p_pMsg.GetMsgArr( 4533 );
      if( pMsgArr != null ) {
        if( maUnderSpecB == null ) {
          maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
        }
        maUnderSpecB.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_UnderSpecB mUnderSpecB = new M_UnderSpecB();
          mUnderSpecB.Load( pMsg );
          maUnderSpecB.Add( mUnderSpecB );
        }
      }

      pMsgArr = p_pMsg.GetMsgArr( 4534 );
      if( pMsgArr != null ) {
        if( maUnderData == null ) {
          maUnderData = new ObservableCollection<M_UnderData>();
        }
        maUnderData.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_UnderData mUnderData = new M_UnderData();
          mUnderData.Load( pMsg );
          maUnderData.Add( mUnderData );
        }
      }

      mInstInfo = new M_InstInfo();
      mInstInfo.Load( p_pMsg.GetMsgVal( 4535 ) );

      pMsgArr = p_pMsg.GetMsgArr( 4536 );
      if( pMsgArr != null ) {
        if( maRisklessCrv == null ) {
          maRisklessCrv = new ObservableCollection<M_RateCrvB>();
        }
        maRisklessCrv.Clear();
        foreach( CMsg pMsg in pMsgArr ) {
          M_RateCrvB mRateCrvB = new M_RateCrvB();
          mRateCrvB.Load( pMsg );
          maRisklessCrv.Add( mRateCrvB );
        }
      }

      mDcntCrv = new M_RateCrvB();
      mDcntCrv.Load( p_pMsg.GetMsgVal( 4537 ) );

      // Tag 4541 is read only here, so a message of this number that lacks it still gets a new,
      // non-null payoff child from GetMsgVal's result.
      mStarAutoPlainCpnPayoff = new M_StarAutoPlainCpnPayoff();
      mStarAutoPlainCpnPayoff.Load( p_pMsg.GetMsgVal( 4541 ) );

    }

    /// <summary>
    /// Builds a CMsg numbered 3506 with the same ten tags Load reads, skipping only null fields.
    /// </summary>
    public override
    CMsg ToMsg()
    {
      CMsg pMsg = new CMsg( m_iMsgNum );
      if( mMonDataStar != null ) {
        pMsg.SetValue( 4442, mMonDataStar.ToMsg() );
      }
      if( mStarSched != null ) {
        pMsg.SetValue( 4446, mStarSched.ToMsg() );
      }
      if( mMcParam != null ) {
        pMsg.SetValue( 4529, mMcParam.ToMsg() );
      }
      if( mSensitivityB != null ) {
        pMsg.SetValue( 4532, mSensitivityB.ToMsg() );
      }
      if( maUnderSpecB != null ) {
        foreach( M_UnderSpecB m in maUnderSpecB ) {
           pMsg.SetValue( 4533, m.ToMsg() );
        }
      }
      if( maUnderData != null ) {
        foreach( M_UnderData m in maUnderData ) {
           pMsg.SetValue( 4534, m.ToMsg() );
        }
      }
      if( mInstInfo != null ) {
        pMsg.SetValue( 4535, mInstInfo.ToMsg() );
      }
      if( maRisklessCrv != null ) {
        foreach( M_RateCrvB m in maRisklessCrv ) {
           pMsg.SetValue( 4536, m.ToMsg() );
        }
      }
      if( mDcntCrv != null ) {
        pMsg.SetValue( 4537, mDcntCrv.ToMsg() );
      }
      // The payoff is written last and under the same tag 4541 that Load reads.
      if( mStarAutoPlainCpnPayoff != null ) {
        pMsg.SetValue( 4541, mStarAutoPlainCpnPayoff.ToMsg() );
      }

      return pMsg;
    }

    /// <summary>
    /// Dumps the fields in declaration order, with the payoff last.
    /// </summary>
    public override
    string ToString()
    {
      StringBuilder sb = DumpBegin( m_iMsgNum, m_sMsgName );

      DumpTag( sb, "mMonDataStar", mMonDataStar );
      DumpTag( sb, "mStarSched", mStarSched );
      DumpTag( sb, "mMcParam", mMcParam );
      DumpTag( sb, "mSensitivityB", mSensitivityB );
      if( maUnderSpecB != null ) {
        sb.Append( "maUnderSpecB:[\n" );
        for( int i = 0; i < maUnderSpecB.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      if( maUnderData != null ) {
        sb.Append( "maUnderData:[\n" );
        for( int i = 0; i < maUnderData.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maUnderData[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      DumpTag( sb, "mInstInfo", mInstInfo );
      if( maRisklessCrv != null ) {
        sb.Append( "maRisklessCrv:[\n" );
        // Index i starts at zero again for each collection, so the maRisklessCrv listing begins at
        // row[0] no matter how many spec or data rows came before it.
        for( int i = 0; i < maRisklessCrv.Count; i++ ) {
          sb.Append( String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString() );
        }
        sb.Append( "]\n" );
      }
      DumpTag( sb, "mDcntCrv", mDcntCrv );
      DumpTag( sb, "mStarAutoPlainCpnPayoff", mStarAutoPlainCpnPayoff );

      DumpEnd( sb );

      return sb.ToString();

    }
  }

}
