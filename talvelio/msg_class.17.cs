/*
 * Converts between the numbered-field messages held in CMsg and typed classes that derive from
 * CMsgBase, for fixed-income, swap and cross-currency data. Each constructor sets the message
 * number and name. Load first runs CheckMsgNum against the incoming message's own number, then
 * reads each field by its numeric tag. ToMsg builds a new CMsg under the same number and writes
 * the same tags back. Nested messages and lists recurse into the child classes' own Load and
 * ToMsg, so a whole tree is read or written from its root. ToString dumps the current field values
 * through the base class's DumpBegin, DumpTag and DumpEnd helpers.
 */
using System.Text;
using System.Collections.ObjectModel;


namespace talvelio
{
    /// <summary>
    /// Holds three strings, two nested coupon messages, two repeated lists and a final string under
    /// message number 4219. The list fields stay null until a Load finds their array tag. The two
    /// nested fields are reassigned on every Load whose source is not null.
    /// </summary>
    public class M_HbIrNoteSide : CMsgBase {
        public string sCpnFreq;
        public string sPayRcvSect;
        public string sHbPayoffPatternIr;
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
        public M_IrFixedCpn mIrFixedCpn;
        public M_IrFloaterCpn mIrFloaterCpn;
        public ObservableCollection<M_IrFloaterMon> maIrFloaterMon;
        public string sPayTmPtC;

        /// <summary>
        /// Sets the number that CheckMsgNum compares on Load and that ToMsg stamps on the outgoing
        /// CMsg, plus the name DumpBegin prints as the dump header. Because the constructor sets
        /// both, they are in place before Load or ToMsg can run.
        /// </summary>
        public M_HbIrNoteSide () : base () {
            m_iMsgNum = 4219;
            m_sMsgName = "M_HbIrNoteSide";
            
        }



        public override void Load(CMsg p_pMsg)
        {
            
            // A null source returns before the number check, so every field, lists included, keeps
            // its earlier value.
            if(p_pMsg == null) {
                return;
            }
            // The check runs before any field is read. It compares 4219 with the number the
            // incoming message reports for itself.
            CheckMsgNum (m_iMsgNum , p_pMsg.GetSelfNum ());
            // This one local holds each array in turn and is reassigned for every tag, so a null
            // result for one tag never inherits the previous tag's array.
            ObservableCollection<CMsg> aMsg = null ;

            // Scalar strings are overwritten unconditionally, so whatever GetStrVal yields for an
            // absent tag replaces the earlier value.
            sCpnFreq = p_pMsg.GetStrVal ( 190);
            sPayRcvSect = p_pMsg.GetStrVal ( 772);
            sHbPayoffPatternIr = p_pMsg.GetStrVal ( 2772);
            // A null array leaves maIrCpnSchedule untouched.
            aMsg = p_pMsg.GetMsgArr ( 4631);
            if(aMsg !=null) {
                // The collection is created only once and then reused on later loads, so any
                // binding or CollectionChanged handler attached to it keeps receiving updates.
                if(maIrCpnSchedule == null){
                    maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                }
                // Clearing first leaves exactly the incoming rows. For example, three old rows
                // followed by an incoming array of two leaves two rows, not five. Clear raises a
                // reset notification and each Add raises an add notification.
                maIrCpnSchedule.Clear();
                foreach(CMsg subMsg in aMsg) {
                    M_IrCpnSchedule a = new M_IrCpnSchedule();
                    // Each row loads from its own sub-message, and rows are added in the order the
                    // array delivers them.
                    a.Load(subMsg);
                    maIrCpnSchedule.Add(a);
                }
            }
            // Unlike the lists, this nested field is replaced with a new instance even when
            // GetMsgVal(4647) yields nothing. What that instance then holds is up to
            // M_IrFixedCpn's own Load.
            mIrFixedCpn = new  M_IrFixedCpn();
            mIrFixedCpn.Load(p_pMsg.GetMsgVal(4647));
            mIrFloaterCpn = new  M_IrFloaterCpn();
            mIrFloaterCpn.Load(p_pMsg.GetMsgVal(4653));
            // The floater monitoring rows under tag 4654 follow the same create-once, clear and
            // refill steps as the schedule list.
            aMsg = p_pMsg.GetMsgArr ( 4654);
            if(aMsg !=null) {
                if(maIrFloaterMon == null){
                    maIrFloaterMon = new ObservableCollection<M_IrFloaterMon>();
                }
                maIrFloaterMon.Clear();
                foreach(CMsg subMsg in aMsg) {
                    M_IrFloaterMon a = new M_IrFloaterMon();
                    a.Load(subMsg);
                    maIrFloaterMon.Add(a);
                }
            }
            // This field is read last here, but each value is fetched by its tag, so the order of
            // these reads carries no meaning.
            sPayTmPtC = p_pMsg.GetStrVal ( 4709);


        }

        /// <summary>
        /// Builds a fresh CMsg from the current field values. No field of this object is assigned
        /// here, so repeated calls start from the same state.
        /// </summary>
        public override CMsg ToMsg()
        {
            
            CMsg msg = new CMsg(m_iMsgNum);
            
            // Scalars are passed to SetValue even when null; how a null is recorded is decided
            // inside CMsg.
            msg.SetValue (190 , sCpnFreq);
            msg.SetValue (772 , sPayRcvSect);
            msg.SetValue (2772 , sHbPayoffPatternIr);
            // Each row goes out through its own SetValue call under the shared tag 4631, in list
            // order. A null list and an empty list both make no call, so the message carries
            // nothing for this tag in either case.
            if(maIrCpnSchedule != null) {
                foreach(M_IrCpnSchedule subMsg in maIrCpnSchedule) {
                    msg.SetValue ( 4631, subMsg.ToMsg());
                }
            }
            // A null nested message is skipped entirely rather than written as an empty
            // sub-message.
            if(mIrFixedCpn != null ){
                msg.SetValue(4647 , mIrFixedCpn.ToMsg());
            }
            if(mIrFloaterCpn != null ){
                msg.SetValue(4653 , mIrFloaterCpn.ToMsg());
            }
            if(maIrFloaterMon != null) {
                foreach(M_IrFloaterMon subMsg in maIrFloaterMon) {
                    msg.SetValue ( 4654, subMsg.ToMsg());
                }
            }
            msg.SetValue (4709 , sPayTmPtC);

            return msg;
        }


        /// <summary>
        /// Frames the dump with DumpBegin and DumpEnd. Scalars and nested messages go through
        /// DumpTag, while each list is written inline as a header, one prefixed entry per row and a
        /// closing bracket.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin (m_iMsgNum , m_sMsgName );

            DumpTag(sb , "sCpnFreq" , sCpnFreq);
            DumpTag(sb , "sPayRcvSect" , sPayRcvSect);
            DumpTag(sb , "sHbPayoffPatternIr" , sHbPayoffPatternIr);
            // A null list is left out of the dump, while an empty list still prints its header and
            // closing bracket. So the two cases differ here even though ToMsg treats them alike.
            if(maIrCpnSchedule != null) {
                sb.Append ("maIrCpnSchedule:[\n");
                for(int i =0 ; i < maIrCpnSchedule.Count ; i ++) {
                    // Each row is prefixed with its zero-based index. With two rows the text reads
                    // 'row[0] ' followed by the first row's own ToString, then 'row[1] ' followed
                    // by the second's.
                    sb.Append(string .Format("row[{0}] ",i) + maIrCpnSchedule [i].ToString());
                }
                sb.Append ("]\n");
            }
            DumpTag(sb , "mIrFixedCpn" , mIrFixedCpn);
            DumpTag(sb , "mIrFloaterCpn" , mIrFloaterCpn);
            if(maIrFloaterMon != null) {
                sb.Append ("maIrFloaterMon:[\n");
                for(int i =0 ; i < maIrFloaterMon.Count ; i ++) {
                    sb.Append(string .Format("row[{0}] ",i) + maIrFloaterMon [i].ToString());
                }
                sb.Append ("]\n");
            }
            DumpTag(sb , "sPayTmPtC" , sPayTmPtC);

            DumpEnd (sb);
            return sb.ToString();
        }

    }


    /// <summary>
    /// Carries one optional number and one list of delta rows under message number 4205.
    /// </summary>
    public class M_FiEffSens : CMsgBase {
        public double? dTheta = null ; // Optional変数
        public ObservableCollection<M_DeltaOut> maIrDeltaOut;

        public M_FiEffSens () : base () {
            m_iMsgNum = 4205;
            m_sMsgName = "M_FiEffSens";
            
        }



        public override void Load(CMsg p_pMsg)
        {
            
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum (m_iMsgNum , p_pMsg.GetSelfNum ());
            // Used only for the single array tag 4812 in this class.
            ObservableCollection<CMsg> aMsg = null ;

            // The result goes straight into the nullable field and no default is substituted.
            dTheta = p_pMsg.GetDblVal ( 615);
            // Delta rows arrive under tag 4812. When that array is present the list is cleared and
            // rebuilt in incoming order.
            aMsg = p_pMsg.GetMsgArr ( 4812);
            if(aMsg !=null) {
                if(maIrDeltaOut == null){
                    maIrDeltaOut = new ObservableCollection<M_DeltaOut>();
                }
                maIrDeltaOut.Clear();
                foreach(CMsg subMsg in aMsg) {
                    M_DeltaOut a = new M_DeltaOut();
                    a.Load(subMsg);
                    maIrDeltaOut.Add(a);
                }
            }


        }

        /// <summary>
        /// Writes tag 615 first and then one sub-message per delta row. The rows appear only when
        /// the list is not null.
        /// </summary>
        public override CMsg ToMsg()
        {
            
            CMsg msg = new CMsg(m_iMsgNum);
            
            // The nullable value is handed to SetValue as is, null included.
            msg.SetValue (615 , dTheta);
            if(maIrDeltaOut != null) {
                foreach(M_DeltaOut subMsg in maIrDeltaOut) {
                    msg.SetValue ( 4812, subMsg.ToMsg());
                }
            }

            return msg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin (m_iMsgNum , m_sMsgName );

            DumpTag(sb , "dTheta" , dTheta);
            // The delta list is dumped only when it exists; the nullable scalar above is always
            // passed to DumpTag.
            if(maIrDeltaOut != null) {
                sb.Append ("maIrDeltaOut:[\n");
                for(int i =0 ; i < maIrDeltaOut.Count ; i ++) {
                    sb.Append(string .Format("row[{0}] ",i) + maIrDeltaOut [i].ToString());
                }
                sb.Append ("]\n");
            }

            DumpEnd (sb);
            return sb.ToString();
        }

    }


    /// <summary>
    /// Has the same two fields and the same tags, 200 and 4765, as M_FiZeroCpn. Only the message
    /// number 4183 differs, and that number is what marks which of the two a message is.
    /// </summary>
    public class M_FiSimpleCpn : CMsgBase {
        public double? dIssueRate = null ; // Optional変数
        public string sDayCntConv;

        public M_FiSimpleCpn () : base () {
            m_iMsgNum = 4183;
            m_sMsgName = "M_FiSimpleCpn";
            
        }



        public override void Load(CMsg p_pMsg)
        {
            
            if(p_pMsg == null) {
                return;
            }
            // Since the tags are identical, this check is the only step in Load that tells a
            // simple-coupon message from a zero-coupon one.
            CheckMsgNum (m_iMsgNum , p_pMsg.GetSelfNum ());

            // Tag 200 is read before tag 4765, the reverse of the field declarations. The order is
            // free because each value is fetched by its tag.
            sDayCntConv = p_pMsg.GetStrVal ( 200);
            dIssueRate = p_pMsg.GetDblVal ( 4765);


        }

        /// <summary>
        /// Produces a message with the same two tags as M_FiZeroCpn's, under number 4183.
        /// </summary>
        public override CMsg ToMsg()
        {
            
            CMsg msg = new CMsg(m_iMsgNum);
            
            msg.SetValue (200 , sDayCntConv);
            // The optional rate is written even when it is null.
            msg.SetValue (4765 , dIssueRate);

            return msg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin (m_iMsgNum , m_sMsgName );

            // The dump lists the fields in tag order rather than declaration order.
            DumpTag(sb , "sDayCntConv" , sDayCntConv);
            DumpTag(sb , "dIssueRate" , dIssueRate);

            DumpEnd (sb);
            return sb.ToString();
        }

    }


    /// <summary>
    /// Identical in shape to M_FiSimpleCpn, but registered under message number 4182.
    /// </summary>
    public class M_FiZeroCpn : CMsgBase {
        public double? dIssueRate = null ; // Optional変数
        public string sDayCntConv;

        public M_FiZeroCpn () : base () {
            m_iMsgNum = 4182;
            m_sMsgName = "M_FiZeroCpn";
            
        }



        public override void Load(CMsg p_pMsg)
        {
            
            if(p_pMsg == null) {
                return;
            }
            // A message built by M_FiSimpleCpn reaches this check with 4183 instead of 4182, even
            // though its fields would otherwise read the same.
            CheckMsgNum (m_iMsgNum , p_pMsg.GetSelfNum ());

            sDayCntConv = p_pMsg.GetStrVal ( 200);
            dIssueRate = p_pMsg.GetDblVal ( 4765);


        }

        /// <summary>
        /// Writes the same tags as M_FiSimpleCpn.ToMsg. Only the number passed to the CMsg
        /// constructor differs.
        /// </summary>
        public override CMsg ToMsg()
        {
            
            CMsg msg = new CMsg(m_iMsgNum);
            
            msg.SetValue (200 , sDayCntConv);
            msg.SetValue (4765 , dIssueRate);

            return msg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin (m_iMsgNum , m_sMsgName );

            DumpTag(sb , "sDayCntConv" , sDayCntConv);
            DumpTag(sb , "dIssueRate" , dIssueRate);

            DumpEnd (sb);
            return sb.ToString();
        }

    }


    /// <summary>
    /// Holds two optional flags and three nested messages under message number 4150.
    /// </summary>
    public class M_FiZeroYield : CMsgBase {
        public bool? bDiffSensYN = null ; // Optional変数
        public bool? bEffSensYN = null ; // Optional変数
        public M_FiZero mFiZero;
        public M_FiYieldParam mFiYieldParam;
        public M_FiInstInfo mFiInstInfo;

        public M_FiZeroYield () : base () {
            m_iMsgNum = 4150;
            m_sMsgName = "M_FiZeroYield";
            
        }



        public override void Load(CMsg p_pMsg)
        {
            
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum (m_iMsgNum , p_pMsg.GetSelfNum ());

            // The fields are bool?, so they can also hold null as well as true or false. Whether
            // GetBoolVal ever yields null is up to CMsg.
            bDiffSensYN = p_pMsg.GetBoolVal ( 4595);
            bEffSensYN = p_pMsg.GetBoolVal ( 4767);
            // The three nested messages are rebuilt in tag order 4814, 4815 and 4823. Each field
            // gets a new instance on every Load whose source is not null.
            mFiZero = new  M_FiZero();
            mFiZero.Load(p_pMsg.GetMsgVal(4814));
            mFiYieldParam = new  M_FiYieldParam();
            mFiYieldParam.Load(p_pMsg.GetMsgVal(4815));
            mFiInstInfo = new  M_FiInstInfo();
            mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));


        }

        public override CMsg ToMsg()
        {
            
            CMsg msg = new CMsg(m_iMsgNum);
            
            // Both flags are written even when null, while a nested field that is null is skipped
            // below.
            msg.SetValue (4595 , bDiffSensYN);
            msg.SetValue (4767 , bEffSensYN);
            if(mFiZero != null ){
                msg.SetValue(4814 , mFiZero.ToMsg());
            }
            if(mFiYieldParam != null ){
                msg.SetValue(4815 , mFiYieldParam.ToMsg());
            }
            if(mFiInstInfo != null ){
                msg.SetValue(4823 , mFiInstInfo.ToMsg());
            }

            return msg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin (m_iMsgNum , m_sMsgName );

            DumpTag(sb , "bDiffSensYN" , bDiffSensYN);
            DumpTag(sb , "bEffSensYN" , bEffSensYN);
            // DumpTag receives the nested objects themselves. How each one, or a null, is rendered
            // is handled in CMsgBase.
            DumpTag(sb , "mFiZero" , mFiZero);
            DumpTag(sb , "mFiYieldParam" , mFiYieldParam);
            DumpTag(sb , "mFiInstInfo" , mFiInstInfo);

            DumpEnd (sb);
            return sb.ToString();
        }

    }


    /// <summary>
    /// Pairs a vanilla note leg under tag 4772 with a plain-coupon leg under tag 4804, under
    /// message number 4142.
    /// </summary>
    public class M_EqSwapStarAutoPlainCpnFdm : CMsgBase {
        public M_IrNoteVanilla mIrNoteVanilla;
        public M_StarAutoPlainCpnFdm mStarAutoPlainCpnFdm;

        public M_EqSwapStarAutoPlainCpnFdm () : base () {
            m_iMsgNum = 4142;
            m_sMsgName = "M_EqSwapStarAutoPlainCpnFdm";
            
        }



        public override void Load(CMsg p_pMsg)
        {
            
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum (m_iMsgNum , p_pMsg.GetSelfNum ());

            // Both legs are replaced with new instances on each Load whose source is not null, in
            // tag order 4772 then 4804.
            mIrNoteVanilla = new  M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarAutoPlainCpnFdm = new  M_StarAutoPlainCpnFdm();
            mStarAutoPlainCpnFdm.Load(p_pMsg.GetMsgVal(4804));


        }

        public override CMsg ToMsg()
        {
            
            CMsg msg = new CMsg(m_iMsgNum);
            
            // A leg that is null is left out of the message rather than written empty.
            if(mIrNoteVanilla != null ){
                msg.SetValue(4772 , mIrNoteVanilla.ToMsg());
            }
            if(mStarAutoPlainCpnFdm != null ){
                msg.SetValue(4804 , mStarAutoPlainCpnFdm.ToMsg());
            }

            return msg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin (m_iMsgNum , m_sMsgName );

            DumpTag(sb , "mIrNoteVanilla" , mIrNoteVanilla);
            DumpTag(sb , "mStarAutoPlainCpnFdm" , mStarAutoPlainCpnFdm);

            DumpEnd (sb);
            return sb.ToString();
        }

    }


    /// <summary>
    /// Shares the vanilla note leg and its tag 4772 with M_EqSwapStarAutoPlainCpnFdm. Its second
    /// leg is a barrier-cancel message under tag 4786, and the whole class uses message number
    /// 4124.
    /// </summary>
    public class M_EqSwapStarAutoBarrCancel : CMsgBase {
        public M_IrNoteVanilla mIrNoteVanilla;
        public M_StarAutoBarrCancel mStarAutoBarrCancel;

        public M_EqSwapStarAutoBarrCancel () : base () {
            m_iMsgNum = 4124;
            m_sMsgName = "M_EqSwapStarAutoBarrCancel";
            
        }



        public override void Load(CMsg p_pMsg)
        {
            
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum (m_iMsgNum , p_pMsg.GetSelfNum ());

            // The vanilla leg is rebuilt the same way as in the plain-coupon class, so the two
            // classes share tag 4772 for it.
            mIrNoteVanilla = new  M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            // The second leg is read from tag 4786, which is where this class differs from the
            // plain-coupon one.
            mStarAutoBarrCancel = new  M_StarAutoBarrCancel();
            mStarAutoBarrCancel.Load(p_pMsg.GetMsgVal(4786));


        }

        public override CMsg ToMsg()
        {
            
            CMsg msg = new CMsg(m_iMsgNum);
            
            // Each leg is emitted only if it is set, so a half-filled object produces a message
            // with a single leg.
            if(mIrNoteVanilla != null ){
                msg.SetValue(4772 , mIrNoteVanilla.ToMsg());
            }
            if(mStarAutoBarrCancel != null ){
                msg.SetValue(4786 , mStarAutoBarrCancel.ToMsg());
            }

            return msg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin (m_iMsgNum , m_sMsgName );

            DumpTag(sb , "mIrNoteVanilla" , mIrNoteVanilla);
            DumpTag(sb , "mStarAutoBarrCancel" , mStarAutoBarrCancel);

            DumpEnd (sb);
            return sb.ToString();
        }

    }


    /// <summary>
    /// Holds a fixed amount, a rate, a fixing flag, a date and two type strings under message
    /// number 4110. Three of these fields are nullable.
    /// </summary>
    public class M_FiSales : CMsgBase {
        public double? dFixedAmt = null ; // Optional変数
        public double? dRate = null ; // Optional変数
        public bool? bFixingYN = null ; // Optional変数
        public string nSalesDate;
        public string sSalesDateType;
        public string sSalesPaymentType;

        public M_FiSales () : base () {
            m_iMsgNum = 4110;
            m_sMsgName = "M_FiSales";
            
        }



        public override void Load(CMsg p_pMsg)
        {
            
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum (m_iMsgNum , p_pMsg.GetSelfNum ());

            // Tags are read in ascending order 234, 396, 411, 413, 414 and 874, which is not the
            // order the fields are declared in.
            dFixedAmt = p_pMsg.GetDblVal ( 234);
            dRate = p_pMsg.GetDblVal ( 396);
            // The date is kept as the string GetDateVal returns and written back unchanged by
            // ToMsg. Nothing here parses it.
            nSalesDate = p_pMsg.GetDateVal ( 411);
            sSalesDateType = p_pMsg.GetStrVal ( 413);
            sSalesPaymentType = p_pMsg.GetStrVal ( 414);
            // The fixing flag has the highest tag, so it is read last even though it is declared
            // third.
            bFixingYN = p_pMsg.GetBoolVal ( 874);


        }

        public override CMsg ToMsg()
        {
            
            CMsg msg = new CMsg(m_iMsgNum);
            
            // Every field is written whether or not it holds a value; none of them is skipped on
            // null.
            msg.SetValue (234 , dFixedAmt);
            msg.SetValue (396 , dRate);
            msg.SetValue (411 , nSalesDate);
            msg.SetValue (413 , sSalesDateType);
            msg.SetValue (414 , sSalesPaymentType);
            msg.SetValue (874 , bFixingYN);

            return msg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin (m_iMsgNum , m_sMsgName );

            DumpTag(sb , "dFixedAmt" , dFixedAmt);
            DumpTag(sb , "dRate" , dRate);
            DumpTag(sb , "nSalesDate" , nSalesDate);
            DumpTag(sb , "sSalesDateType" , sSalesDateType);
            DumpTag(sb , "sSalesPaymentType" , sSalesPaymentType);
            DumpTag(sb , "bFixingYN" , bFixingYN);

            DumpEnd (sb);
            return sb.ToString();
        }

    }


    /// <summary>
    /// Carries six lists under tags 4730 to 4735 and message number 4091. Two lists share the
    /// M_CcNotePrice row type and three share M_CcNoteEffSens, so the tag alone decides which list
    /// a row belongs to.
    /// </summary>
    public class M_CcSwapBdtOut : CMsgBase {
        public ObservableCollection<M_CcNotePrice> maCcNotePrice;
        public ObservableCollection<M_CcSwapNetPrice> maCcSwapNetPrice;
        public ObservableCollection<M_CcNotePrice> maCcNotePrice2;
        public ObservableCollection<M_CcNoteEffSens> maCcNoteEffSens;
        public ObservableCollection<M_CcNoteEffSens> maCcNoteEffSens2;
        public ObservableCollection<M_CcNoteEffSens> maCcSwapNetEffSens;

        public M_CcSwapBdtOut () : base () {
            m_iMsgNum = 4091;
            m_sMsgName = "M_CcSwapBdtOut";
            
        }



        public override void Load(CMsg p_pMsg)
        {
            
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum (m_iMsgNum , p_pMsg.GetSelfNum ());
            // Reused for all six array tags; it is reassigned before each check.
            ObservableCollection<CMsg> aMsg = null ;

            // Every list below follows the same rule: a null array leaves the list as it was.
            aMsg = p_pMsg.GetMsgArr ( 4730);
            if(aMsg !=null) {
                if(maCcNotePrice == null){
                    maCcNotePrice = new ObservableCollection<M_CcNotePrice>();
                }
                maCcNotePrice.Clear();
                foreach(CMsg subMsg in aMsg) {
                    M_CcNotePrice a = new M_CcNotePrice();
                    a.Load(subMsg);
                    maCcNotePrice.Add(a);
                }
            }
            // Net swap price rows come from tag 4731 and use their own row type.
            aMsg = p_pMsg.GetMsgArr ( 4731);
            if(aMsg !=null) {
                if(maCcSwapNetPrice == null){
                    maCcSwapNetPrice = new ObservableCollection<M_CcSwapNetPrice>();
                }
                maCcSwapNetPrice.Clear();
                foreach(CMsg subMsg in aMsg) {
                    M_CcSwapNetPrice a = new M_CcSwapNetPrice();
                    a.Load(subMsg);
                    maCcSwapNetPrice.Add(a);
                }
            }
            // Uses the same row type as maCcNotePrice, but tag 4732 keeps these rows in a separate
            // list.
            aMsg = p_pMsg.GetMsgArr ( 4732);
            if(aMsg !=null) {
                if(maCcNotePrice2 == null){
                    maCcNotePrice2 = new ObservableCollection<M_CcNotePrice>();
                }
                maCcNotePrice2.Clear();
                foreach(CMsg subMsg in aMsg) {
                    M_CcNotePrice a = new M_CcNotePrice();
                    a.Load(subMsg);
                    maCcNotePrice2.Add(a);
                }
            }
            // The first of three lists of M_CcNoteEffSens rows, each kept apart only by its tag:
            // 4733 here, then 4734 and 4735.
            aMsg = p_pMsg.GetMsgArr ( 4733);
            if(aMsg !=null) {
                if(maCcNoteEffSens == null){
                    maCcNoteEffSens = new ObservableCollection<M_CcNoteEffSens>();
                }
                maCcNoteEffSens.Clear();
                foreach(CMsg subMsg in aMsg) {
                    M_CcNoteEffSens a = new M_CcNoteEffSens();
                    a.Load(subMsg);
                    maCcNoteEffSens.Add(a);
                }
            }
            aMsg = p_pMsg.GetMsgArr ( 4734);
            if(aMsg !=null) {
                if(maCcNoteEffSens2 == null){
                    maCcNoteEffSens2 = new ObservableCollection<M_CcNoteEffSens>();
                }
                maCcNoteEffSens2.Clear();
                foreach(CMsg subMsg in aMsg) {
                    M_CcNoteEffSens a = new M_CcNoteEffSens();
                    a.Load(subMsg);
                    maCcNoteEffSens2.Add(a);
                }
            }
            // Although named for the swap net, this list holds M_CcNoteEffSens rows, the same type
            // as the two lists above.
            aMsg = p_pMsg.GetMsgArr ( 4735);
            if(aMsg !=null) {
                if(maCcSwapNetEffSens == null){
                    maCcSwapNetEffSens = new ObservableCollection<M_CcNoteEffSens>();
                }
                maCcSwapNetEffSens.Clear();
                foreach(CMsg subMsg in aMsg) {
                    M_CcNoteEffSens a = new M_CcNoteEffSens();
                    a.Load(subMsg);
                    maCcSwapNetEffSens.Add(a);
                }
            }


        }

        /// <summary>
        /// Writes the six lists in tag order 4730 to 4735. A null list is skipped, and each row
        /// gets its own SetValue call under its list's tag.
        /// </summary>
        public override CMsg ToMsg()
        {
            
            CMsg msg = new CMsg(m_iMsgNum);
            
            if(maCcNotePrice != null) {
                foreach(M_CcNotePrice subMsg in maCcNotePrice) {
                    msg.SetValue ( 4730, subMsg.ToMsg());
                }
            }
            if(maCcSwapNetPrice != null) {
                foreach(M_CcSwapNetPrice subMsg in maCcSwapNetPrice) {
                    msg.SetValue ( 4731, subMsg.ToMsg());
                }
            }
            // Rows from maCcNotePrice2 go out under 4732, never under 4730, so a reader can
            // separate them from maCcNotePrice rows.
            if(maCcNotePrice2 != null) {
                foreach(M_CcNotePrice subMsg in maCcNotePrice2) {
                    msg.SetValue ( 4732, subMsg.ToMsg());
                }
            }
            if(maCcNoteEffSens != null) {
                foreach(M_CcNoteEffSens subMsg in maCcNoteEffSens) {
                    msg.SetValue ( 4733, subMsg.ToMsg());
                }
            }
            if(maCcNoteEffSens2 != null) {
                foreach(M_CcNoteEffSens subMsg in maCcNoteEffSens2) {
                    msg.SetValue ( 4734, subMsg.ToMsg());
                }
            }
            if(maCcSwapNetEffSens != null) {
                foreach(M_CcNoteEffSens subMsg in maCcSwapNetEffSens) {
                    msg.SetValue ( 4735, subMsg.ToMsg());
                }
            }

            return msg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin (m_iMsgNum , m_sMsgName );

            // Only lists that exist appear in the dump, each with its rows indexed from zero.
            if(maCcNotePrice != null) {
                sb.Append ("maCcNotePrice:[\n");
                for(int i =0 ; i < maCcNotePrice.Count ; i ++) {
                    sb.Append(string .Format("row[{0}] ",i) + maCcNotePrice [i].ToString());
                }
                sb.Append ("]\n");
            }
            if(maCcSwapNetPrice != null) {
                sb.Append ("maCcSwapNetPrice:[\n");
                for(int i =0 ; i < maCcSwapNetPrice.Count ; i ++) {
                    sb.Append(string .Format("row[{0}] ",i) + maCcSwapNetPrice [i].ToString());
                }
                sb.Append ("]\n");
            }
            if(maCcNotePrice2 != null) {
                sb.Append ("maCcNotePrice2:[\n");
                for(int i =0 ; i < maCcNotePrice2.Count ; i ++) {
                    sb.Append(string .Format("row[{0}] ",i) + maCcNotePrice2 [i].ToString());
                }
                sb.Append ("]\n");
            }
            if(maCcNoteEffSens != null) {
                sb.Append ("maCcNoteEffSens:[\n");
                for(int i =0 ; i < maCcNoteEffSens.Count ; i ++) {
                    sb.Append(string .Format("row[{0}] ",i) + maCcNoteEffSens [i].ToString());
                }
                sb.Append ("]\n");
            }
            if(maCcNoteEffSens2 != null) {
                sb.Append ("maCcNoteEffSens2:[\n");
                for(int i =0 ; i < maCcNoteEffSens2.Count ; i ++) {
                    sb.Append(string .Format("row[{0}] ",i) + maCcNoteEffSens2 [i].ToString());
                }
                sb.Append ("]\n");
            }
            if(maCcSwapNetEffSens != null) {
                sb.Append ("maCcSwapNetEffSens:[\n");
                for(int i =0 ; i < maCcSwapNetEffSens.Count ; i ++) {
                    sb.Append(string .Format("row[{0}] ",i) + maCcSwapNetEffSens [i].ToString());
                }
                sb.Append ("]\n");
            }

            DumpEnd (sb);
            return sb.ToString();
        }

    }


    /// <summary>
    /// Holds a calculation date, a currency, an optional FX rate and two curve lists under message
    /// number 4080.
    /// </summary>
    public class M_CcParam : CMsgBase {
        public double? dFxRate = null ; // Optional変数
        public string nCalcDate;
        public string sCalcCcy;
        public ObservableCollection<M_ZalravikFxPointRateCurve> maZalravikFxPointRateCrv;
        public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB;

        public M_CcParam () : base () {
            m_iMsgNum = 4080;
            m_sMsgName = "M_CcParam";
            
        }



        public override void Load(CMsg p_pMsg)
        {
            
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum (m_iMsgNum , p_pMsg.GetSelfNum ());
            // Reused for the two curve array tags, 4601 and 4602.
            ObservableCollection<CMsg> aMsg = null ;

            // The calculation date stays as the string GetDateVal returns; it is written back
            // unchanged by ToMsg.
            nCalcDate = p_pMsg.GetDateVal ( 558);
            sCalcCcy = p_pMsg.GetStrVal ( 802);
            // The optional FX rate comes from tag 851 and is assigned without a default.
            dFxRate = p_pMsg.GetDblVal ( 851);
            // FX point curves come from tag 4601 and rate curves from tag 4602. Each list is
            // cleared and refilled only when its own array is present.
            aMsg = p_pMsg.GetMsgArr ( 4601);
            if(aMsg !=null) {
                if(maZalravikFxPointRateCrv == null){
                    maZalravikFxPointRateCrv = new ObservableCollection<M_ZalravikFxPointRateCurve>();
                }
                maZalravikFxPointRateCrv.Clear();
                foreach(CMsg subMsg in aMsg) {
                    M_ZalravikFxPointRateCurve a = new M_ZalravikFxPointRateCurve();
                    a.Load(subMsg);
                    maZalravikFxPointRateCrv.Add(a);
                }
            }
            aMsg = p_pMsg.GetMsgArr ( 4602);
            if(aMsg !=null) {
                if(maZalravikRateCrvB == null){
                    maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
                }
                maZalravikRateCrvB.Clear();
                foreach(CMsg subMsg in aMsg) {
                    M_ZalravikRateCurveB a = new M_ZalravikRateCurveB();
                    a.Load(subMsg);
                    maZalravikRateCrvB.Add(a);
                }
            }


        }

        /// <summary>
        /// Writes the three scalars first, then one sub-message per curve row under each list's
        /// tag.
        /// </summary>
        public override CMsg ToMsg()
        {
            
            CMsg msg = new CMsg(m_iMsgNum);
            
            msg.SetValue (558 , nCalcDate);
            msg.SetValue (802 , sCalcCcy);
            msg.SetValue (851 , dFxRate);
            // A curve list that is null adds nothing; an empty list also adds nothing.
            if(maZalravikFxPointRateCrv != null) {
                foreach(M_ZalravikFxPointRateCurve subMsg in maZalravikFxPointRateCrv) {
                    msg.SetValue ( 4601, subMsg.ToMsg());
                }
            }
            if(maZalravikRateCrvB != null) {
                foreach(M_ZalravikRateCurveB subMsg in maZalravikRateCrvB) {
                    msg.SetValue ( 4602, subMsg.ToMsg());
                }
            }

            return msg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin (m_iMsgNum , m_sMsgName );

            DumpTag(sb , "nCalcDate" , nCalcDate);
            DumpTag(sb , "sCalcCcy" , sCalcCcy);
            DumpTag(sb , "dFxRate" , dFxRate);
            // Curve lists are dumped after the scalars, each only when it exists.
            if(maZalravikFxPointRateCrv != null) {
                sb.Append ("maZalravikFxPointRateCrv:[\n");
                for(int i =0 ; i < maZalravikFxPointRateCrv.Count ; i ++) {
                    sb.Append(string .Format("row[{0}] ",i) + maZalravikFxPointRateCrv [i].ToString());
                }
                sb.Append ("]\n");
            }
            if(maZalravikRateCrvB != null) {
                sb.Append ("maZalravikRateCrvB:[\n");
                for(int i =0 ; i < maZalravikRateCrvB.Count ; i ++) {
                    sb.Append(string .Format("row[{0}] ",i) + maZalravikRateCrvB [i].ToString());
                }
                sb.Append ("]\n");
            }

            DumpEnd (sb);
            return sb.ToString();
        }

    }


    /// <summary>
    /// Groups six nested messages under message number 4060: a Monte Carlo sensitivity parameter
    /// set, a floater combination, a model parameter set, notional information, target switching
    /// data and a vanilla part.
    /// </summary>
    public class M_IrSwapFlterCombiTsHwMc : CMsgBase {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrFloaterCombi mIrFloaterCombi;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTargetSwitching mIrTargetSwitching;
        public M_IrVanillaB mIrVanillaB;

        public M_IrSwapFlterCombiTsHwMc () : base () {
            m_iMsgNum = 4060;
            m_sMsgName = "M_IrSwapFlterCombiTsHwMc";
            
        }



        public override void Load(CMsg p_pMsg)
        {
            
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum (m_iMsgNum , p_pMsg.GetSelfNum ());

            // Each nested field is replaced with a new instance on every Load whose source is not
            // null, in tag order 4599, 4650, 4658, 4675, 4694 and 4700.
            mIrEffSensMcParam = new  M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrFloaterCombi = new  M_IrFloaterCombi();
            mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
            mIrHwMcParam = new  M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new  M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTargetSwitching = new  M_IrTargetSwitching();
            mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
            mIrVanillaB = new  M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));


        }

        /// <summary>
        /// Writes only the nested messages that are set. An object with some fields null produces a
        /// message with fewer sub-messages, not empty placeholders.
        /// </summary>
        public override CMsg ToMsg()
        {
            
            CMsg msg = new CMsg(m_iMsgNum);
            
            if(mIrEffSensMcParam != null ){
                msg.SetValue(4599 , mIrEffSensMcParam.ToMsg());
            }
            if(mIrFloaterCombi != null ){
                msg.SetValue(4650 , mIrFloaterCombi.ToMsg());
            }
            if(mIrHwMcParam != null ){
                msg.SetValue(4658 , mIrHwMcParam.ToMsg());
            }
            if(mIrNotionalInfo != null ){
                msg.SetValue(4675 , mIrNotionalInfo.ToMsg());
            }
            if(mIrTargetSwitching != null ){
                msg.SetValue(4694 , mIrTargetSwitching.ToMsg());
            }
            if(mIrVanillaB != null ){
                msg.SetValue(4700 , mIrVanillaB.ToMsg());
            }

            return msg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin (m_iMsgNum , m_sMsgName );

            // All six parts go through DumpTag, so their rendering, including for null, comes from
            // CMsgBase rather than from inline list formatting.
            DumpTag(sb , "mIrEffSensMcParam" , mIrEffSensMcParam);
            DumpTag(sb , "mIrFloaterCombi" , mIrFloaterCombi);
            DumpTag(sb , "mIrHwMcParam" , mIrHwMcParam);
            DumpTag(sb , "mIrNotionalInfo" , mIrNotionalInfo);
            DumpTag(sb , "mIrTargetSwitching" , mIrTargetSwitching);
            DumpTag(sb , "mIrVanillaB" , mIrVanillaB);

            DumpEnd (sb);
            return sb.ToString();
        }

    }


}
