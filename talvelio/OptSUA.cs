/*
 * Maps financial message objects to and from the tagged CMsg container and to a readable dump.
 * Each class is a CMsgBase subclass whose constructor fixes a message number and name. Load checks
 * that number against the incoming message, then reads each field by a numeric tag and builds
 * nested messages and row collections by calling their own Load. ToMsg writes the same fields back
 * under the same tags. ToString feeds the same fields, in the same order, to the dump helpers. A
 * parent's Load, ToMsg or ToString therefore drives the matching call on every nested message
 * beneath it.
 */
using System.Text;
using System.Collections.ObjectModel;

using talvelio;
//------------------------------------------------------------------------------------
//OptSUA Info Start

namespace talvelio
{
    /// <summary>
    /// <b>Description</b>
    ///   - Define a StarHydraDblBarrPayoff message
    /// </summary>
    public class M_StarHydraDblBarrPayoff : CMsgBase
    {
        public string sStarUnderType;
        /// <summary>
        /// Nested payoff message kept under tag 4527; after any Load with a non-null message this
        /// field refers to a newly built object, not to the one held before.
        /// </summary>
        public M_HydraDblBarrPff mHydraDblBarrPff;

        /// <summary>
        /// 3502 is stamped on every CMsg that ToMsg builds and is also the number Load hands to
        /// CheckMsgNum, so changing it changes both directions at once.
        /// </summary>
        public M_StarHydraDblBarrPayoff()
        {
            m_iMsgNum = 3502;
            m_sMsgName = "M_StarHydraDblBarrPayoff";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_StarHydraDblBarrPayoff loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            // A null message returns before anything is assigned, so every field, nested object
            // included, keeps its previous value.
            if( p_pMsg == null )
                return;

            // The expected and the incoming message numbers go to CheckMsgNum before any field is
            // touched, so that check runs ahead of all the assignments below.
            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            sStarUnderType = p_pMsg.GetStrVal( 449 );
            // A fresh instance replaces the old one on each Load. If GetMsgVal yields null, the
            // nested Load returns at once and the field holds an object with default members
            // rather than null. For example, write with mHydraDblBarrPff null so that tag 4527 is
            // skipped, then Load that CMsg: if GetMsgVal yields null for the skipped tag, the
            // field comes back non-null but empty.
            mHydraDblBarrPff = new M_HydraDblBarrPff();
            mHydraDblBarrPff.Load( p_pMsg.GetMsgVal( 4527 ) );
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_StarHydraDblBarrPayoff creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            // The new CMsg carries this type's number, which a later Load of the result compares
            // against.
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Scalar fields are passed to SetValue even when null, unlike the nested message
            // below, which is only written when present.
            pMsg.SetValue( 449, sStarUnderType );
            // A null nested object is left out entirely, so nothing is written under 4527 for it.
            if( mHydraDblBarrPff != null )
                pMsg.SetValue( 4527, mHydraDblBarrPff.ToMsg() );

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_StarHydraDblBarrPayoff creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            // DumpBegin opens the text with the number and name, and DumpEnd closes it. Fields are
            // dumped in the same order Load reads them.
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            DumpTag( sbContent, "sStarUnderType", sStarUnderType );
            DumpTag( sbContent, "mHydraDblBarrPff", mHydraDblBarrPff );

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }

    /// <summary>
    /// <b>Description</b>
    ///   - Define an OptDblBinBarr message
    /// </summary>
    public class M_OptDblBinBarr : CMsgBase
    {
        public string sDblBarrType;
        /// <summary>
        /// Nested barrier part under tag 4450, rebuilt as a new object on each Load.
        /// </summary>
        public M_DblBarr mDblBarr;
        public M_OptBin mOptBin;

        /// <summary>
        /// 3449 is both the number stamped by ToMsg and the one Load checks incoming messages
        /// against.
        /// </summary>
        public M_OptDblBinBarr()
        {
            m_iMsgNum = 3449;
            m_sMsgName = "M_OptDblBinBarr";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_OptDblBinBarr loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null )
                return;

            // The number check comes before any of the three fields below is reassigned.
            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            sDblBarrType = p_pMsg.GetStrVal( 4431 );
            // The two nested parts are built independently, each from its own tag, so one empty or
            // absent part does not stop the other from loading.
            mDblBarr = new M_DblBarr();
            mDblBarr.Load( p_pMsg.GetMsgVal( 4450 ) );
            mOptBin = new M_OptBin();
            mOptBin.Load( p_pMsg.GetMsgVal( 4495 ) );
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_OptDblBinBarr creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue( 4431, sDblBarrType );
            // Each nested part is guarded on its own. With mDblBarr null and mOptBin set, only tag
            // 4495 is written besides the type string.
            if( mDblBarr != null )
                pMsg.SetValue( 4450, mDblBarr.ToMsg() );
            if( mOptBin != null )
                pMsg.SetValue( 4495, mOptBin.ToMsg() );

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_OptDblBinBarr creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            DumpTag( sbContent, "sDblBarrType", sDblBarrType );
            DumpTag( sbContent, "mDblBarr", mDblBarr );
            DumpTag( sbContent, "mOptBin", mOptBin );

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }

    /// <summary>
    /// <b>Description</b>
    ///   - Define an DblBarrPff message
    /// </summary>
    public class M_DblBarrPff : CMsgBase
    {
        public string sRangeUndType;
        public M_DblBarrB mDblBarrB;
        public string sPerfTypeC;
        /// <summary>
        /// Rows carried under tag 4467. The field is null until a Load finds that array. From then
        /// on the same instance is cleared and refilled rather than replaced.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<M_StarDblBarrPerf> maStarDblBarrPerf;

        public M_DblBarrPff()
        {
            m_iMsgNum = 3428;
            m_sMsgName = "M_DblBarrPff";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_DblBarrPff loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null )
                return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
            // Starts null so the row block below runs only when the message actually yields an
            // array.
            ObservableCollection<CMsg> oaStarDblBarrPerf = null;

            sRangeUndType = p_pMsg.GetStrVal( 1771 );
            mDblBarrB = new M_DblBarrB();
            mDblBarrB.Load( p_pMsg.GetMsgVal( 4454 ) );
            sPerfTypeC = p_pMsg.GetStrVal( 4464 );
            // When GetMsgArr yields null the whole block is skipped. The collection then keeps the
            // rows from an earlier Load or from the caller, while the scalar fields above are
            // still overwritten.
            oaStarDblBarrPerf = p_pMsg.GetMsgArr( 4467 );
            if( oaStarDblBarrPerf != null )
            {
                // The collection is created only on the first Load that finds rows.
                if( maStarDblBarrPerf == null )
                    maStarDblBarrPerf = new ObservableCollection<M_StarDblBarrPerf>();
                // Clearing the existing instance instead of assigning a new one keeps handlers on
                // its CollectionChanged event attached. They see a reset followed by one add per
                // row.
                maStarDblBarrPerf.Clear();

                // Rows are loaded in array order, each into its own new object, so index i in the
                // collection matches position i of the incoming array.
                foreach( CMsg pMsgs in oaStarDblBarrPerf )
                {
                    M_StarDblBarrPerf pM_StarDblBarrPerf = new M_StarDblBarrPerf();
                    pM_StarDblBarrPerf.Load( pMsgs );
                    maStarDblBarrPerf.Add( pM_StarDblBarrPerf );
                }
            }
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_DblBarrPff creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue( 1771, sRangeUndType );
            if( mDblBarrB != null )
                pMsg.SetValue( 4454, mDblBarrB.ToMsg() );
            // The string is written between the nested object and the rows, matching the order
            // Load reads them.
            pMsg.SetValue( 4464, sPerfTypeC );
            // SetValue is called under tag 4467 once per row in collection order, the same tag
            // Load reads back with GetMsgArr. A null or empty collection writes nothing under that
            // tag.
            if( maStarDblBarrPerf != null )
            {
                foreach( M_StarDblBarrPerf pM_StarDblBarrPerf in maStarDblBarrPerf )
                {
                    pMsg.SetValue( 4467, pM_StarDblBarrPerf.ToMsg() );
                }
            }

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_DblBarrPff creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            DumpTag( sbContent, "sRangeUndType", sRangeUndType );
            DumpTag( sbContent, "mDblBarrB", mDblBarrB );
            DumpTag( sbContent, "sPerfTypeC", sPerfTypeC );
            // A null collection adds no text, while an empty one prints only the header and
            // closing bracket. With two rows the text is the header line, then "row[0] " and the
            // first row's dump, then "row[1] " and the second, then "]" and a newline; no
            // separator is added between rows here.
            if( maStarDblBarrPerf != null )
            {
                sbContent.Append( "maStarDblBarrPerf:[\n" );
                for( int iInx = 0; iInx < maStarDblBarrPerf.Count; iInx++ )
                {
                    sbContent.Append(
                        "row[" + iInx + "] " +
                        maStarDblBarrPerf[iInx].ToString()
                    );
                }
                sbContent.Append( "]\n" );
            }

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }

    /// <summary>
    /// <b>Description</b>
    ///   - Define an DblBarrB message
    /// </summary>
    public class M_DblBarrB : CMsgBase
    {
        public string sBarrUndTchType;
        public string sHitOrExpiry;
        /// <summary>
        /// Nested observation data under tag 4448, replaced with a new object on each Load.
        /// </summary>
        public M_BarrObs mEqBarrObs;
        /// <summary>
        /// Rows carried under tag 4452, following the same rule as elsewhere: null until first
        /// loaded, then cleared and refilled in place.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<M_UnderDblBarr> maUnderDblBarr;

        public M_DblBarrB()
        {
            m_iMsgNum = 3412;
            m_sMsgName = "M_DblBarrB";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_DblBarrB loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null )
                return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
            ObservableCollection<CMsg> oaUnderDblBarr = null;

            // The two strings come from tags 135 and 935 and are overwritten on every Load with a
            // non-null message, whatever GetStrVal returns.
            sBarrUndTchType = p_pMsg.GetStrVal( 135 );
            sHitOrExpiry = p_pMsg.GetStrVal( 935 );
            mEqBarrObs = new M_BarrObs();
            mEqBarrObs.Load( p_pMsg.GetMsgVal( 4448 ) );
            // A null array result skips the block, so earlier rows survive a Load that carries no
            // array under 4452.
            oaUnderDblBarr = p_pMsg.GetMsgArr( 4452 );
            if( oaUnderDblBarr != null )
            {
                if( maUnderDblBarr == null )
                    maUnderDblBarr = new ObservableCollection<M_UnderDblBarr>();
                // Clearing before the loop keeps a reload from appending to old rows. Loading
                // three rows twice leaves three, not six.
                maUnderDblBarr.Clear();

                foreach( CMsg pMsgs in oaUnderDblBarr )
                {
                    M_UnderDblBarr pM_UnderDblBarr = new M_UnderDblBarr();
                    pM_UnderDblBarr.Load( pMsgs );
                    maUnderDblBarr.Add( pM_UnderDblBarr );
                }
            }
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_DblBarrB creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue( 135, sBarrUndTchType );
            pMsg.SetValue( 935, sHitOrExpiry );
            if( mEqBarrObs != null )
                pMsg.SetValue( 4448, mEqBarrObs.ToMsg() );
            // One SetValue call per row under tag 4452, in collection order; nothing is written
            // for a null or empty collection.
            if( maUnderDblBarr != null )
            {
                foreach( M_UnderDblBarr pM_UnderDblBarr in maUnderDblBarr )
                {
                    pMsg.SetValue( 4452, pM_UnderDblBarr.ToMsg() );
                }
            }

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_DblBarrB creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            DumpTag( sbContent, "sBarrUndTchType", sBarrUndTchType );
            DumpTag( sbContent, "sHitOrExpiry", sHitOrExpiry );
            DumpTag( sbContent, "mEqBarrObs", mEqBarrObs );
            // Rows print as "row[i] " followed by each row's own dump, inside a bracketed block
            // that appears only when the collection is not null.
            if( maUnderDblBarr != null )
            {
                sbContent.Append( "maUnderDblBarr:[\n" );
                for( int iInx = 0; iInx < maUnderDblBarr.Count; iInx++ )
                {
                    sbContent.Append(
                        "row[" + iInx + "] " +
                        maUnderDblBarr[iInx].ToString()
                    );
                }
                sbContent.Append( "]\n" );
            }

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }

    /// <summary>
    /// <b>Description</b>
    ///   - Define an InstInfo message
    /// </summary>
    public class M_InstInfo : CMsgBase
    {
        public string sBuySell;
        /// <summary>
        /// Nullable so that null stays distinct from 0.0. Load assigns whatever GetDblVal returns,
        /// so the previous value is always overwritten when a non-null message is loaded.
        /// </summary>
        public double? dNotional = null;
        public double? dCapitalPaymentRatio = null;

        public M_InstInfo()
        {
            m_iMsgNum = 3403;
            m_sMsgName = "M_InstInfo";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_InstInfo loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null )
                return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            // The three fields are read from tags 147, 2048 and 3634, the same tags ToMsg writes.
            sBuySell = p_pMsg.GetStrVal( 147 );
            dNotional = p_pMsg.GetDblVal( 2048 );
            dCapitalPaymentRatio = p_pMsg.GetDblVal( 3634 );
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_InstInfo creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Values go to SetValue as they stand, null included, with no guard like the one used
            // for nested messages.
            pMsg.SetValue( 147, sBuySell );
            pMsg.SetValue( 2048, dNotional );
            pMsg.SetValue( 3634, dCapitalPaymentRatio );

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_InstInfo creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            DumpTag( sbContent, "sBuySell", sBuySell );
            DumpTag( sbContent, "dNotional", dNotional );
            DumpTag( sbContent, "dCapitalPaymentRatio", dCapitalPaymentRatio );

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }

    /// <summary>
    /// <b>Description</b>
    ///   - Define an UnderData message
    /// </summary>
    public class M_UnderData : CMsgBase
    {
        /// <summary>
        /// This list is replaced on each Load.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<double> daCorrCoeff;
        /// <summary>
        /// Nullable price under tag 883, overwritten on each Load with a non-null message.
        /// </summary>
        public double? dCurrentPrice = null;
        public M_VolData mVolData;
        public M_DivdData mDivdData;
        public M_QuantoB mQuantoB;

        public M_UnderData()
        {
            m_iMsgNum = 3400;
            m_sMsgName = "M_UnderData";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_UnderData loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null )
                return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            // Unlike the message collections in this file, this field is reassigned directly. A
            // null result from GetDblArr leaves it null, and any handler on the previous
            // collection stays on that old instance.
            daCorrCoeff = p_pMsg.GetDblArr( 642 );
            dCurrentPrice = p_pMsg.GetDblVal( 883 );
            // The three nested parts under tags 4437, 4438 and 4439 are each rebuilt as new
            // objects, independently of one another.
            mVolData = new M_VolData();
            mVolData.Load( p_pMsg.GetMsgVal( 4437 ) );
            mDivdData = new M_DivdData();
            mDivdData.Load( p_pMsg.GetMsgVal( 4438 ) );
            mQuantoB = new M_QuantoB();
            mQuantoB.Load( p_pMsg.GetMsgVal( 4439 ) );
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_UnderData creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Each coefficient goes out under tag 642, one call per element in order, the tag
            // GetDblArr reads back. Three coefficients mean three calls; a null collection means
            // none.
            if( daCorrCoeff != null )
            {
                foreach( double values in daCorrCoeff )
                {
                    // Each element is converted to double? so the call takes the same form as the
                    // nullable scalar writes, such as dCurrentPrice.
                    double? dValues = values;
                    pMsg.SetValue( 642, dValues );
                }
            }
            pMsg.SetValue( 883, dCurrentPrice );
            if( mVolData != null )
                pMsg.SetValue( 4437, mVolData.ToMsg() );
            if( mDivdData != null )
                pMsg.SetValue( 4438, mDivdData.ToMsg() );
            if( mQuantoB != null )
                pMsg.SetValue( 4439, mQuantoB.ToMsg() );

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_UnderData creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            // The whole coefficient collection goes to DumpTag in one call, unlike the message
            // collections here, which are printed row by row.
            DumpTag( sbContent, "daCorrCoeff", daCorrCoeff );
            DumpTag( sbContent, "dCurrentPrice", dCurrentPrice );
            DumpTag( sbContent, "mVolData", mVolData );
            DumpTag( sbContent, "mDivdData", mDivdData );
            DumpTag( sbContent, "mQuantoB", mQuantoB );

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }

    /// <summary>
    /// <b>Description</b>
    ///   - Define an TreeParam message
    /// </summary>
    public class M_TreeParam : CMsgBase
    {
        /// <summary>
        /// Nullable int under tag 816; null is kept distinct from 0.
        /// </summary>
        public int? iNoStep = null;

        public M_TreeParam()
        {
            m_iMsgNum = 3393;
            m_sMsgName = "M_TreeParam";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_TreeParam loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null )
                return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            // Overwritten with whatever GetIntVal returns whenever a non-null message is loaded.
            iNoStep = p_pMsg.GetIntVal( 816 );
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_TreeParam creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Written even when null, since nothing guards this call.
            pMsg.SetValue( 816, iNoStep );

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_TreeParam creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            DumpTag( sbContent, "iNoStep", iNoStep );

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }

    /// <summary>
    /// <b>Description</b>
    ///   - Define an HbSglIdxRngAccrPayoff message
    /// </summary>
    public class M_HbSglIdxRngAccrPayoff : CMsgBase
    {
        public string sDayCntConv;
        public double? dFixedRate = null;
        public double? dCap = null;
        public double? dFloor = null;
        public double? dOutRate = null;
        /// <summary>
        /// The flag and the ratio sit under separate tags, 5273 and 5274. This class neither reads
        /// nor writes the ratio based on the flag; both always travel together.
        /// </summary>
        public bool? bTargetAccrRatioYN = null;
        public double? dTargetAccrRatio = null;
        public M_HbSglIdxRngAccrCond mHbSglIdxRngAccrCond;

        public M_HbSglIdxRngAccrPayoff()
        {
            // 4669 is both the number stamped by ToMsg and the one Load checks against.
            m_iMsgNum = 4669;
            m_sMsgName = "M_HbSglIdxRngAccrPayoff";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_HbSglIdxRngAccrPayoff loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null )
                return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            // The seven scalars are read first and the nested condition last; ToMsg and ToString
            // keep that same order.
            sDayCntConv = p_pMsg.GetStrVal( 200 );
            dFixedRate = p_pMsg.GetDblVal( 239 );
            dCap = p_pMsg.GetDblVal( 962 );
            dFloor = p_pMsg.GetDblVal( 963 );
            dOutRate = p_pMsg.GetDblVal( 4739 );
            bTargetAccrRatioYN = p_pMsg.GetBoolVal( 5273 );
            dTargetAccrRatio = p_pMsg.GetDblVal( 5274 );
            // The nested condition is rebuilt as a new object on every Load, even if the message
            // carries nothing for tag 5439.
            mHbSglIdxRngAccrCond = new M_HbSglIdxRngAccrCond();
            mHbSglIdxRngAccrCond.Load( p_pMsg.GetMsgVal( 5439 ) );
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_HbSglIdxRngAccrPayoff creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue( 200, sDayCntConv );
            pMsg.SetValue( 239, dFixedRate );
            pMsg.SetValue( 962, dCap );
            pMsg.SetValue( 963, dFloor );
            pMsg.SetValue( 4739, dOutRate );
            pMsg.SetValue( 5273, bTargetAccrRatioYN );
            pMsg.SetValue( 5274, dTargetAccrRatio );
            // Only the nested condition is guarded. All seven scalars are written even when null.
            if( mHbSglIdxRngAccrCond != null )
                pMsg.SetValue( 5439, mHbSglIdxRngAccrCond.ToMsg() );

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_HbSglIdxRngAccrPayoff creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            DumpTag( sbContent, "sDayCntConv", sDayCntConv );
            DumpTag( sbContent, "dFixedRate", dFixedRate );
            DumpTag( sbContent, "dCap", dCap );
            DumpTag( sbContent, "dFloor", dFloor );
            DumpTag( sbContent, "dOutRate", dOutRate );
            DumpTag( sbContent, "bTargetAccrRatioYN", bTargetAccrRatioYN );
            DumpTag( sbContent, "dTargetAccrRatio", dTargetAccrRatio );
            DumpTag( sbContent, "mHbSglIdxRngAccrCond", mHbSglIdxRngAccrCond );

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }

    /// <summary>
    /// <b>Description</b>
    ///   - Define an ClnFlterInfo message
    /// </summary>
    public class M_ClnFlterInfo : CMsgBase
    {
        public string sDayCntConv;
        /// <summary>
        /// The date from GetDateVal is kept as a string and handed back to SetValue unchanged; no
        /// parsing or validation happens in this class.
        /// </summary>
        public string nEndDate;
        public double? dFixedRate = null;
        public int? iFixedPeriodNo = null;
        /// <summary>
        /// Coupon schedule rows under tag 4631, null until a Load finds that array, then cleared
        /// and refilled in place.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
        public M_IrFloaterCpn mIrFloaterCpn;
        /// <summary>
        /// Monitoring rows under tag 4654, handled the same way as the coupon schedule but with no
        /// link between the two lists.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<M_IrFloaterMon> maIrFloaterMon;
        public string sPayTmPtC;

        public M_ClnFlterInfo()
        {
            m_iMsgNum = 4617;
            m_sMsgName = "M_ClnFlterInfo";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_ClnFlterInfo loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null )
                return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );
            // Both locals start null so each row block runs only when its own array is present.
            ObservableCollection<CMsg> oaIrCpnSchedule = null;
            ObservableCollection<CMsg> oaIrFloaterMon = null;

            sDayCntConv = p_pMsg.GetStrVal( 200 );
            nEndDate = p_pMsg.GetDateVal( 205 );
            dFixedRate = p_pMsg.GetDblVal( 239 );
            iFixedPeriodNo = p_pMsg.GetIntVal( 4607 );
            oaIrCpnSchedule = p_pMsg.GetMsgArr( 4631 );
            // A missing coupon array leaves any earlier rows in maIrCpnSchedule untouched, while
            // the fields above are still overwritten.
            if( oaIrCpnSchedule != null )
            {
                if( maIrCpnSchedule == null )
                    maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                maIrCpnSchedule.Clear();

                // Schedule rows are added in array order, so their order matches the message.
                foreach( CMsg pMsgs in oaIrCpnSchedule )
                {
                    M_IrCpnSchedule pM_IrCpnSchedule = new M_IrCpnSchedule();
                    pM_IrCpnSchedule.Load( pMsgs );
                    maIrCpnSchedule.Add( pM_IrCpnSchedule );
                }
            }
            // The nested floater coupon sits between the two arrays in read order and is always
            // replaced with a new object.
            mIrFloaterCpn = new M_IrFloaterCpn();
            mIrFloaterCpn.Load( p_pMsg.GetMsgVal( 4653 ) );
            oaIrFloaterMon = p_pMsg.GetMsgArr( 4654 );
            // Handled independently of the schedule block: one array can be present and refilled
            // while the other keeps its old rows.
            if( oaIrFloaterMon != null )
            {
                if( maIrFloaterMon == null )
                    maIrFloaterMon = new ObservableCollection<M_IrFloaterMon>();
                maIrFloaterMon.Clear();

                foreach( CMsg pMsgs in oaIrFloaterMon )
                {
                    M_IrFloaterMon pM_IrFloaterMon = new M_IrFloaterMon();
                    pM_IrFloaterMon.Load( pMsgs );
                    maIrFloaterMon.Add( pM_IrFloaterMon );
                }
            }
            // Read last, but each tag is fetched by number, so its place in the sequence does not
            // affect the value.
            sPayTmPtC = p_pMsg.GetStrVal( 4709 );
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_ClnFlterInfo creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue( 200, sDayCntConv );
            pMsg.SetValue( 205, nEndDate );
            pMsg.SetValue( 239, dFixedRate );
            pMsg.SetValue( 4607, iFixedPeriodNo );
            // Each schedule row is written under 4631 in collection order. ToMsg then writes the
            // floater coupon and the monitoring rows, matching the order Load reads them.
            if( maIrCpnSchedule != null )
            {
                foreach( M_IrCpnSchedule pM_IrCpnSchedule in maIrCpnSchedule )
                {
                    pMsg.SetValue( 4631, pM_IrCpnSchedule.ToMsg() );
                }
            }
            if( mIrFloaterCpn != null )
                pMsg.SetValue( 4653, mIrFloaterCpn.ToMsg() );
            // Monitoring rows are written under 4654 once per element; a null or empty collection
            // writes nothing under that tag.
            if( maIrFloaterMon != null )
            {
                foreach( M_IrFloaterMon pM_IrFloaterMon in maIrFloaterMon )
                {
                    pMsg.SetValue( 4654, pM_IrFloaterMon.ToMsg() );
                }
            }
            pMsg.SetValue( 4709, sPayTmPtC );

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_ClnFlterInfo creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            DumpTag( sbContent, "sDayCntConv", sDayCntConv );
            DumpTag( sbContent, "nEndDate", nEndDate );
            DumpTag( sbContent, "dFixedRate", dFixedRate );
            DumpTag( sbContent, "iFixedPeriodNo", iFixedPeriodNo );
            // Both row collections print as bracketed blocks only when not null, each row prefixed
            // "row[i] " with its index restarting at 0 in each block.
            if( maIrCpnSchedule != null )
            {
                sbContent.Append( "maIrCpnSchedule:[\n" );
                for( int iInx = 0; iInx < maIrCpnSchedule.Count; iInx++ )
                {
                    sbContent.Append(
                        "row[" + iInx + "] " +
                        maIrCpnSchedule[iInx].ToString()
                    );
                }
                sbContent.Append( "]\n" );
            }
            DumpTag( sbContent, "mIrFloaterCpn", mIrFloaterCpn );
            if( maIrFloaterMon != null )
            {
                sbContent.Append( "maIrFloaterMon:[\n" );
                for( int iInx = 0; iInx < maIrFloaterMon.Count; iInx++ )
                {
                    sbContent.Append(
                        "row[" + iInx + "] " +
                        maIrFloaterMon[iInx].ToString()
                    );
                }
                sbContent.Append( "]\n" );
            }
            DumpTag( sbContent, "sPayTmPtC", sPayTmPtC );

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }

    /// <summary>
    /// <b>Description</b>
    ///   - Define an CreditTermOut message
    /// </summary>
    public class M_CreditTermOut : CMsgBase
    {
        /// <summary>
        /// Nested term details under tag 5281, rebuilt on each Load after the scalar amounts are
        /// read.
        /// </summary>
        public M_CreditTermInfo mCreditTermInfo;
        public M_CreditCf mCreditCf;
        /// <summary>
        /// The five amounts and rates are nullable doubles under tags 343, 850, 2199, 2903 and
        /// 2904, each read and written independently.
        /// </summary>
        public double? dNotionAmt = null;
        public double? dPv = null;
        public double? dRecoveryAmt = null;
        public double? dDefaultRate = null;
        public double? dAccumDefaultRate = null;

        public M_CreditTermOut()
        {
            // 4609 is stamped by ToMsg and checked by Load.
            m_iMsgNum = 4609;
            m_sMsgName = "M_CreditTermOut";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_CreditTermOut loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null )
                return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            // Load reads the scalars before the nested parts, unlike the field declarations. ToMsg
            // and ToString follow this read order.
            dNotionAmt = p_pMsg.GetDblVal( 343 );
            dPv = p_pMsg.GetDblVal( 850 );
            dRecoveryAmt = p_pMsg.GetDblVal( 2199 );
            dDefaultRate = p_pMsg.GetDblVal( 2903 );
            dAccumDefaultRate = p_pMsg.GetDblVal( 2904 );
            // Both nested parts are replaced with new objects on every non-null Load, whether or
            // not tags 5281 and 5282 carry anything.
            mCreditTermInfo = new M_CreditTermInfo();
            mCreditTermInfo.Load( p_pMsg.GetMsgVal( 5281 ) );
            mCreditCf = new M_CreditCf();
            mCreditCf.Load( p_pMsg.GetMsgVal( 5282 ) );
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_CreditTermOut creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue( 343, dNotionAmt );
            pMsg.SetValue( 850, dPv );
            pMsg.SetValue( 2199, dRecoveryAmt );
            pMsg.SetValue( 2903, dDefaultRate );
            pMsg.SetValue( 2904, dAccumDefaultRate );
            // The nested parts are written only when set, after all five scalars, which are
            // written even when null.
            if( mCreditTermInfo != null )
                pMsg.SetValue( 5281, mCreditTermInfo.ToMsg() );
            if( mCreditCf != null )
                pMsg.SetValue( 5282, mCreditCf.ToMsg() );

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_CreditTermOut creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            DumpTag( sbContent, "dNotionAmt", dNotionAmt );
            DumpTag( sbContent, "dPv", dPv );
            DumpTag( sbContent, "dRecoveryAmt", dRecoveryAmt );
            DumpTag( sbContent, "dDefaultRate", dDefaultRate );
            DumpTag( sbContent, "dAccumDefaultRate", dAccumDefaultRate );
            DumpTag( sbContent, "mCreditTermInfo", mCreditTermInfo );
            DumpTag( sbContent, "mCreditCf", mCreditCf );

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }

    /// <summary>
    /// <b>Description</b>
    ///   - Define an CreditTermInfo message
    /// </summary>
    public class M_CreditTermInfo : CMsgBase
    {
        public string sCcy;
        /// <summary>
        /// The three dates are held as strings exactly as GetDateVal returns them and are written
        /// back the same way.
        /// </summary>
        public string nFormerDate;
        public string nAfterDate;
        public string nCashflowDate;
        public int? iPeriodNo = null;

        public M_CreditTermInfo()
        {
            // 4607 is stamped by ToMsg and checked by Load.
            m_iMsgNum = 4607;
            m_sMsgName = "M_CreditTermInfo";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_CreditTermInfo loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null )
                return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            // Tags are read in ascending order, which puts iPeriodNo before the dates despite its
            // later declaration. ToMsg and ToString use this same order.
            sCcy = p_pMsg.GetStrVal( 170 );
            iPeriodNo = p_pMsg.GetIntVal( 383 );
            nFormerDate = p_pMsg.GetDateVal( 868 );
            nAfterDate = p_pMsg.GetDateVal( 869 );
            nCashflowDate = p_pMsg.GetDateVal( 1091 );
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_CreditTermInfo creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue( 170, sCcy );
            pMsg.SetValue( 383, iPeriodNo );
            pMsg.SetValue( 868, nFormerDate );
            pMsg.SetValue( 869, nAfterDate );
            pMsg.SetValue( 1091, nCashflowDate );

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_CreditTermInfo creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            DumpTag( sbContent, "sCcy", sCcy );
            DumpTag( sbContent, "iPeriodNo", iPeriodNo );
            DumpTag( sbContent, "nFormerDate", nFormerDate );
            DumpTag( sbContent, "nAfterDate", nAfterDate );
            DumpTag( sbContent, "nCashflowDate", nCashflowDate );

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }

    /// <summary>
    /// <b>Description</b>
    ///   - Define an CreditCirParam message
    /// </summary>
    public class M_CreditCirParam : CMsgBase
    {
        public string sCcy;
        /// <summary>
        /// Nullable curve identifier under tag 599; null stays distinct from 0.
        /// </summary>
        public int? iRateCrvId = null;
        public double? dMeanReversion = null;
        /// <summary>
        /// The flag under tag 5277 is loaded and written alongside the three numeric parameters.
        /// Nothing in this class makes those parameters depend on it.
        /// </summary>
        public bool? bParamInYN = null;
        public double? dShortRateVol = null;
        public double? dLongTermAvg = null;

        public M_CreditCirParam()
        {
            m_iMsgNum = 4604;
            m_sMsgName = "M_CreditCirParam";
        }

        /// <summary>
        /// <b>Load</b>
        ///   - M_CreditCirParam loads values into the message area
        /// </summary>
        /// <param name="p_pMsg">CMsg </param> 
        public override void Load( CMsg p_pMsg )
        {
            if( p_pMsg == null )
                return;

            CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            // Every field is overwritten from its tag on each non-null Load, in the order the tags
            // ascend.
            sCcy = p_pMsg.GetStrVal( 170 );
            iRateCrvId = p_pMsg.GetIntVal( 599 );
            dMeanReversion = p_pMsg.GetDblVal( 823 );
            bParamInYN = p_pMsg.GetBoolVal( 5277 );
            dShortRateVol = p_pMsg.GetDblVal( 5278 );
            dLongTermAvg = p_pMsg.GetDblVal( 5279 );
        }

        /// <summary>
        /// <b>ToMsg</b>
        ///   - M_CreditCirParam creates a message area
        ///   - It sets member variables in the message area
        /// </summary>
        /// <returns>CMsg </returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // All six fields are written unconditionally, null included, under the same tags Load
            // reads.
            pMsg.SetValue( 170, sCcy );
            pMsg.SetValue( 599, iRateCrvId );
            pMsg.SetValue( 823, dMeanReversion );
            pMsg.SetValue( 5277, bParamInYN );
            pMsg.SetValue( 5278, dShortRateVol );
            pMsg.SetValue( 5279, dLongTermAvg );

            return pMsg;
        }

        /// <summary>
        /// <b>ToString</b>
        ///   - M_CreditCirParam creates a message string for debug
        /// </summary>
        /// <returns>string </returns>
        public override string ToString()
        {
            // Fields are dumped in Load order, so the text can be compared field by field with the
            // message contents.
            StringBuilder sbContent = DumpBegin( m_iMsgNum, m_sMsgName );

            DumpTag( sbContent, "sCcy", sCcy );
            DumpTag( sbContent, "iRateCrvId", iRateCrvId );
            DumpTag( sbContent, "dMeanReversion", dMeanReversion );
            DumpTag( sbContent, "bParamInYN", bParamInYN );
            DumpTag( sbContent, "dShortRateVol", dShortRateVol );
            DumpTag( sbContent, "dLongTermAvg", dLongTermAvg );

            DumpEnd( sbContent );

            return sbContent.ToString();
        }
    }
}
//OptSUA Info End
//------------------------------------------------------------------------------------
