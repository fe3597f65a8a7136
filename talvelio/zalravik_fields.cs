/*
 * Maps numbered message records to typed C# objects and back, one class per message kind, eleven
 * kinds in all. Each class derives from CMsgBase and sets its message number and name in its
 * constructor. Load copies fields out of a CMsg by numeric field id, ToMsg builds a new CMsg with
 * the same ids, and ToString renders a text dump with the CMsgBase Dump helpers. Nested records
 * and record arrays are handed to the nested type's own Load, ToMsg and ToString, so a whole tree
 * converts recursively. Load, ToMsg and ToString all read the number set in the constructor, and
 * Load passes it to CheckMsgNum with the incoming message's own number before copying any field.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    #region CLS_M_OptRatchetBarr:3446
    /// <summary>
    /// 3446,"ObsBarrierInputReqOpt"(메시지 설명입니다),M_OptRatchetBarr
    /// </summary>
    public class M_OptRatchetBarr : CMsgBase
    {
        /// <summary>
        /// 927(StrVal):StrW
        /// </summary>
        public string sOptRight;
        /// <summary>
        /// 943(MsgArr):RatchetStrikeInfo
        /// </summary>
        public ObservableCollection<M_RatchetStrike> maRatchetStrike;
        /// <summary>
        /// 4430(StrVal):StrN
        /// </summary>
        public string sSglBarrTypeB;
        /// <summary>
        /// 4449(MsgVal):SglBarr
        /// </summary>
        public M_SglBarr mSglBarr;

        /// <summary>
        /// Sets the number 3446 that Load hands to CheckMsgNum and ToMsg stamps on each new CMsg.
        /// DumpBegin prints this number together with the name, so changing either value changes
        /// all three paths at once.
        /// </summary>
        public M_OptRatchetBarr()
        {
              m_iMsgNum = 3446;
              // In this class, only DumpBegin in ToString reads m_sMsgName.
              m_sMsgName = "M_OptRatchetBarr";
        }

        #region func_load
        /// <summary>
        /// Load C# Object from Message
        /// </summary>
        /// <param name="p_pMsg">object to copy values</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns at once and leaves every field as it was. A nested record
            // that is absent can therefore be passed in without a check by the caller.
            if(p_pMsg == null) {
                return;
            }
            // Runs before any field is assigned, so whatever CheckMsgNum does about a mismatch
            // happens while the object is still unchanged.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> msgarr = null;

            // Scalars are assigned from the getter every time. The array below is different: it is
            // only touched when it is present.
            sOptRight = p_pMsg.GetStrVal(927);
            msgarr = p_pMsg.GetMsgArr(943);
            // Only a present array replaces the rows. With 3 old rows and field 943 absent, the 3
            // rows stay. With 943 holding 2 entries, Clear empties the list and 2 newly loaded
            // rows are added in message order. A present but empty array leaves an empty, non-null
            // list.
            if(msgarr != null) {
                // The list is created once and then reused rather than replaced. Observers of this
                // instance's CollectionChanged therefore see a reset followed by one add per row,
                // and references to the list held elsewhere stay valid.
                if(maRatchetStrike == null) {
                    maRatchetStrike = new ObservableCollection<M_RatchetStrike>();
                }
                maRatchetStrike.Clear();
                foreach(CMsg m in msgarr) {
                    // Each row is a new object loaded from its own sub-message, so no row shares
                    // state with the previous contents.
                    M_RatchetStrike x = new M_RatchetStrike(); 
                    x.Load(m);
                    maRatchetStrike.Add(x);
                }
            }
            sSglBarrTypeB = p_pMsg.GetStrVal(4430);
            // A new M_SglBarr is created even when field 4449 is absent. After Load returns,
            // mSglBarr is therefore non-null, and a following ToMsg writes 4449 back even if the
            // loaded message lacked it.
            mSglBarr = new M_SglBarr();
            mSglBarr.Load(p_pMsg.GetMsgVal(4449));

        }
        #endregion

        #region func_ToMsg
        /// <summary>
        /// Create CMsg from C# Object
        /// </summary>
        /// <returns>CMsg of C# Object</returns>
        public override CMsg ToMsg()
        {
            // Builds a fresh CMsg stamped with this object's number on each call. Nothing is
            // cached, so the result always reflects the current field values.
            CMsg pMsg = new CMsg(m_iMsgNum);
            
            
            // Scalars are passed as they are, null included. Only the list and the nested record
            // are guarded.
            pMsg.SetValue(927, sOptRight);

            // A null list writes nothing for 943. Otherwise each row is converted by its own ToMsg
            // and set under the same id, in list order. An empty list also leads to no SetValue
            // call for 943.
            if(maRatchetStrike != null) {
                foreach(M_RatchetStrike m in maRatchetStrike) {
                    pMsg.SetValue(943, m.ToMsg());
                }
            }

            pMsg.SetValue(4430, sSglBarrTypeB);
            // This is null after a Load only if Load returned early on a null message.
            if(mSglBarr != null) {
                pMsg.SetValue(4449, mSglBarr.ToMsg());
            }

            return pMsg;
        }
        #endregion

        #region func_dump
        /// <summary>
        /// Object to String
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            // DumpBegin opens the text with the number and name from the constructor and DumpEnd
            // closes it. Fields are printed between them in the order Load reads them.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(sb, "sOptRight", sOptRight);
            // A null list prints nothing, while an empty list prints only the opening and closing
            // bracket lines. With two rows the text is "maRatchetStrike:[" and a newline, then
            // "row[0] " and "row[1] ", each followed by that row's own ToString, then "]" and a
            // newline.
            if(maRatchetStrike != null) {
                sb.Append("maRatchetStrike:[\n");
                for(int i = 0; i < maRatchetStrike.Count; i++) {
                    // This line adds only the row[i] prefix; any line break after a row has to
                    // come from that row's ToString.
                    sb.Append(String.Format("row[{0}] ", i) + maRatchetStrike[i].ToString());
                }
                sb.Append("]\n");
            }
            CMsgBase.DumpTag(sb, "sSglBarrTypeB", sSglBarrTypeB);
            CMsgBase.DumpTag(sb, "mSglBarr", mSglBarr);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
        #endregion
    }
    #endregion

    #region CLS_M_StarHydraDblBarrPerf:3424
    /// <summary>
    /// 3424,"StarHydraDblBarrierPerf"(메시지 설명입니다),M_StarHydraDblBarrPerf
    /// </summary>
    public class M_StarHydraDblBarrPerf : CMsgBase
    {
        /// <summary>
        /// 146(DblVal):FltI
        /// </summary>
        public double? dBonus = null;
        /// <summary>
        /// 275(DblVal):FltI
        /// </summary>
        public double? dGearing = null;
        /// <summary>
        /// 961(DblVal):FltI
        /// </summary>
        public double? dFixed = null;
        /// <summary>
        /// 962(DblVal):FltN
        /// </summary>
        public double? dCap = null;
        /// <summary>
        /// 963(DblVal):FltN
        /// </summary>
        public double? dFloor = null;
        /// <summary>
        /// 988(MsgVal):Range
        /// </summary>
        public M_Range mRangeCond;
        /// <summary>
        /// 4459(MsgVal):HydraBarrCond
        /// </summary>
        public M_HydraBarrCond mHydraBarrCond;

        /// <summary>
        /// Same five rate fields and two nested conditions, with the same ids, as
        /// M_StarHydraBarrPerf. Only the number 3424 set here tells the two apart, and it is the
        /// value Load hands to CheckMsgNum and ToMsg writes out.
        /// </summary>
        public M_StarHydraDblBarrPerf()
        {
              m_iMsgNum = 3424;
              m_sMsgName = "M_StarHydraDblBarrPerf";
        }

        #region func_load
        /// <summary>
        /// Load C# Object from Message
        /// </summary>
        /// <param name="p_pMsg">object to copy values</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before CheckMsgNum, leaving all seven fields with their
            // previous values.
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            // Each double is held as a nullable field, so an absent value can be carried as null
            // instead of as zero.
            dBonus = p_pMsg.GetDblVal(146);
            dGearing = p_pMsg.GetDblVal(275);
            dFixed = p_pMsg.GetDblVal(961);
            dCap = p_pMsg.GetDblVal(962);
            dFloor = p_pMsg.GetDblVal(963);
            // Both nested conditions are rebuilt as new objects on every Load. A reference to
            // mRangeCond or mHydraBarrCond taken before the call keeps pointing at the old object
            // and its old data.
            mRangeCond = new M_Range();
            mRangeCond.Load(p_pMsg.GetMsgVal(988));
            mHydraBarrCond = new M_HydraBarrCond();
            mHydraBarrCond.Load(p_pMsg.GetMsgVal(4459));

        }
        #endregion

        #region func_ToMsg
        /// <summary>
        /// Create CMsg from C# Object
        /// </summary>
        /// <returns>CMsg of C# Object</returns>
        public override CMsg ToMsg()
        {
            // The five doubles are written even when null, while the two nested conditions are
            // written only when they are non-null.
            CMsg pMsg = new CMsg(m_iMsgNum);
            
            pMsg.SetValue(146, dBonus);
            pMsg.SetValue(275, dGearing);
            pMsg.SetValue(961, dFixed);
            pMsg.SetValue(962, dCap);
            pMsg.SetValue(963, dFloor);
            if(mRangeCond != null) {
                pMsg.SetValue(988, mRangeCond.ToMsg());
            }
            if(mHydraBarrCond != null) {
                pMsg.SetValue(4459, mHydraBarrCond.ToMsg());
            }

            return pMsg;
        }
        #endregion

        #region func_dump
        /// <summary>
        /// Object to String
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            // Dumps the fields in the same order that Load reads them and ToMsg writes them.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(sb, "dBonus", dBonus);
            CMsgBase.DumpTag(sb, "dGearing", dGearing);
            CMsgBase.DumpTag(sb, "dFixed", dFixed);
            CMsgBase.DumpTag(sb, "dCap", dCap);
            CMsgBase.DumpTag(sb, "dFloor", dFloor);
            CMsgBase.DumpTag(sb, "mRangeCond", mRangeCond);
            CMsgBase.DumpTag(sb, "mHydraBarrCond", mHydraBarrCond);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
        #endregion
    }
    #endregion

    #region CLS_M_StarHydraBarrPerf:3423
    /// <summary>
    /// 3423,"StarHydraBarrierPerf"(메시지 설명입니다),M_StarHydraBarrPerf
    /// </summary>
    public class M_StarHydraBarrPerf : CMsgBase
    {
        /// <summary>
        /// 146(DblVal):FltI
        /// </summary>
        public double? dBonus = null;
        /// <summary>
        /// 275(DblVal):FltI
        /// </summary>
        public double? dGearing = null;
        /// <summary>
        /// 961(DblVal):FltI
        /// </summary>
        public double? dFixed = null;
        /// <summary>
        /// 962(DblVal):FltN
        /// </summary>
        public double? dCap = null;
        /// <summary>
        /// 963(DblVal):FltN
        /// </summary>
        public double? dFloor = null;
        /// <summary>
        /// 988(MsgVal):Range
        /// </summary>
        public M_Range mRangeCond;
        /// <summary>
        /// 4459(MsgVal):HydraBarrCond
        /// </summary>
        public M_HydraBarrCond mHydraBarrCond;

        /// <summary>
        /// Field layout and ids match M_StarHydraDblBarrPerf exactly; the number 3423 is the only
        /// difference. To move data between the two kinds, the class must change, not only the
        /// data.
        /// </summary>
        public M_StarHydraBarrPerf()
        {
              m_iMsgNum = 3423;
              m_sMsgName = "M_StarHydraBarrPerf";
        }

        #region func_load
        /// <summary>
        /// Load C# Object from Message
        /// </summary>
        /// <param name="p_pMsg">object to copy values</param>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) {
                return;
            }
            // Checks the number before any assignment, so a 3424 message offered to this class
            // reaches CheckMsgNum with the object still untouched.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            // The ids 146, 275, 961, 962 and 963 are the same in M_StarHydraDblBarrPerf and
            // M_StarPerf, which makes the mapping code of all three interchangeable line for line.
            dBonus = p_pMsg.GetDblVal(146);
            dGearing = p_pMsg.GetDblVal(275);
            dFixed = p_pMsg.GetDblVal(961);
            dCap = p_pMsg.GetDblVal(962);
            dFloor = p_pMsg.GetDblVal(963);
            // Both nested conditions are rebuilt even when 988 or 4459 is missing from the
            // message. After Load both are non-null, so ToMsg writes both back.
            mRangeCond = new M_Range();
            mRangeCond.Load(p_pMsg.GetMsgVal(988));
            mHydraBarrCond = new M_HydraBarrCond();
            mHydraBarrCond.Load(p_pMsg.GetMsgVal(4459));

        }
        #endregion

        #region func_ToMsg
        /// <summary>
        /// Create CMsg from C# Object
        /// </summary>
        /// <returns>CMsg of C# Object</returns>
        public override CMsg ToMsg()
        {
            // A null nested condition is the only thing this method leaves out of the message; the
            // five scalars are always set.
            CMsg pMsg = new CMsg(m_iMsgNum);
            
            pMsg.SetValue(146, dBonus);
            pMsg.SetValue(275, dGearing);
            pMsg.SetValue(961, dFixed);
            pMsg.SetValue(962, dCap);
            pMsg.SetValue(963, dFloor);
            if(mRangeCond != null) {
                pMsg.SetValue(988, mRangeCond.ToMsg());
            }
            if(mHydraBarrCond != null) {
                pMsg.SetValue(4459, mHydraBarrCond.ToMsg());
            }

            return pMsg;
        }
        #endregion

        #region func_dump
        /// <summary>
        /// Object to String
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            // Each field is printed through DumpTag, whatever its type, including the two nested
            // records.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(sb, "dBonus", dBonus);
            CMsgBase.DumpTag(sb, "dGearing", dGearing);
            CMsgBase.DumpTag(sb, "dFixed", dFixed);
            CMsgBase.DumpTag(sb, "dCap", dCap);
            CMsgBase.DumpTag(sb, "dFloor", dFloor);
            CMsgBase.DumpTag(sb, "mRangeCond", mRangeCond);
            CMsgBase.DumpTag(sb, "mHydraBarrCond", mHydraBarrCond);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
        #endregion
    }
    #endregion

    #region CLS_M_StarPerf:3420
    /// <summary>
    /// 3420,"StarPerf"(메시지 설명입니다),M_StarPerf
    /// </summary>
    public class M_StarPerf : CMsgBase
    {
        /// <summary>
        /// 146(DblVal):FltI
        /// </summary>
        public double? dBonus = null;
        /// <summary>
        /// 275(DblVal):FltI
        /// </summary>
        public double? dGearing = null;
        /// <summary>
        /// 961(DblVal):FltI
        /// </summary>
        public double? dFixed = null;
        /// <summary>
        /// 962(DblVal):FltN
        /// </summary>
        public double? dCap = null;
        /// <summary>
        /// 963(DblVal):FltN
        /// </summary>
        public double? dFloor = null;
        /// <summary>
        /// 988(MsgVal):Range
        /// </summary>
        public M_Range mRangeCond;

        /// <summary>
        /// Under number 3420, holds the same five rate fields and range condition as the two
        /// barrier variants, but has no 4459 condition.
        /// </summary>
        public M_StarPerf()
        {
              m_iMsgNum = 3420;
              m_sMsgName = "M_StarPerf";
        }

        #region func_load
        /// <summary>
        /// Load C# Object from Message
        /// </summary>
        /// <param name="p_pMsg">object to copy values</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves the previous values in place, including the old mRangeCond
            // object.
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            dBonus = p_pMsg.GetDblVal(146);
            dGearing = p_pMsg.GetDblVal(275);
            dFixed = p_pMsg.GetDblVal(961);
            dCap = p_pMsg.GetDblVal(962);
            dFloor = p_pMsg.GetDblVal(963);
            // mRangeCond is always a new object after Load, so ToMsg writes 988 back even when the
            // source message had no range.
            mRangeCond = new M_Range();
            mRangeCond.Load(p_pMsg.GetMsgVal(988));

        }
        #endregion

        #region func_ToMsg
        /// <summary>
        /// Create CMsg from C# Object
        /// </summary>
        /// <returns>CMsg of C# Object</returns>
        public override CMsg ToMsg()
        {
            // Scalars are written first and the range last, so the output order matches Load and
            // ToString.
            CMsg pMsg = new CMsg(m_iMsgNum);
            
            pMsg.SetValue(146, dBonus);
            pMsg.SetValue(275, dGearing);
            pMsg.SetValue(961, dFixed);
            pMsg.SetValue(962, dCap);
            pMsg.SetValue(963, dFloor);
            if(mRangeCond != null) {
                pMsg.SetValue(988, mRangeCond.ToMsg());
            }

            return pMsg;
        }
        #endregion

        #region func_dump
        /// <summary>
        /// Object to String
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(sb, "dBonus", dBonus);
            CMsgBase.DumpTag(sb, "dGearing", dGearing);
            CMsgBase.DumpTag(sb, "dFixed", dFixed);
            CMsgBase.DumpTag(sb, "dCap", dCap);
            CMsgBase.DumpTag(sb, "dFloor", dFloor);
            CMsgBase.DumpTag(sb, "mRangeCond", mRangeCond);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
        #endregion
    }
    #endregion

    #region CLS_M_BarrObs:3406
    /// <summary>
    /// 3406,"BarrObs"(메시지 설명입니다),M_BarrObs
    /// </summary>
    public class M_BarrObs : CMsgBase
    {
        /// <summary>
        /// 4447(MsgVal):Period
        /// </summary>
        public M_Period mObsPeriod;

        /// <summary>
        /// Wraps a single observation period, stored under id 4447, in message number 3406.
        /// </summary>
        public M_BarrObs()
        {
              m_iMsgNum = 3406;
              m_sMsgName = "M_BarrObs";
        }

        #region func_load
        /// <summary>
        /// Load C# Object from Message
        /// </summary>
        /// <param name="p_pMsg">object to copy values</param>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            // The period is replaced on every Load that gets past the null check, so mObsPeriod is
            // then non-null even if 4447 was absent.
            mObsPeriod = new M_Period();
            mObsPeriod.Load(p_pMsg.GetMsgVal(4447));

        }
        #endregion

        #region func_ToMsg
        /// <summary>
        /// Create CMsg from C# Object
        /// </summary>
        /// <returns>CMsg of C# Object</returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            
            // mObsPeriod is null here only if Load was never called or returned early; in that
            // case the message carries no 4447 at all.
            if(mObsPeriod != null) {
                pMsg.SetValue(4447, mObsPeriod.ToMsg());
            }

            return pMsg;
        }
        #endregion

        #region func_dump
        /// <summary>
        /// Object to String
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            // The dump holds only the period, printed through DumpTag between the begin and end
            // markers.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(sb, "mObsPeriod", mObsPeriod);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
        #endregion
    }
    #endregion

    #region CLS_M_StpLssBarrHit:3325
    /// <summary>
    /// 3325,"StpLssBarrierHit"(메시지 설명입니다),M_StpLssBarrHit
    /// </summary>
    public class M_StpLssBarrHit : CMsgBase
    {
        /// <summary>
        /// 875(BoolVal):BoolI
        /// </summary>
        public bool? bHitYN = null;
        /// <summary>
        /// 1042(DblVal):FltN
        /// </summary>
        public double? dPerfRate = null;
        /// <summary>
        /// 1549(DblVal):FltN
        /// </summary>
        public double? dPreClosePrice = null;
        /// <summary>
        /// 2043(DateVal):DateN
        /// </summary>
        public string nHitDate;

        /// <summary>
        /// Under number 3325, holds a flag, two rates and a date, all of them flat fields with no
        /// nested records or arrays.
        /// </summary>
        public M_StpLssBarrHit()
        {
              m_iMsgNum = 3325;
              m_sMsgName = "M_StpLssBarrHit";
        }

        #region func_load
        /// <summary>
        /// Load C# Object from Message
        /// </summary>
        /// <param name="p_pMsg">object to copy values</param>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) {
                return;
            }
            // After this check, the four assignments below run unconditionally, with no guard for
            // missing fields.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            // The flag and the two doubles are nullable, so a null can pass through Load and ToMsg
            // unchanged.
            bHitYN = p_pMsg.GetBoolVal(875);
            dPerfRate = p_pMsg.GetDblVal(1042);
            dPreClosePrice = p_pMsg.GetDblVal(1549);
            // The date is kept as the string that GetDateVal returns and is written back through
            // SetValue as that same string; this class never parses it.
            nHitDate = p_pMsg.GetDateVal(2043);

        }
        #endregion

        #region func_ToMsg
        /// <summary>
        /// Create CMsg from C# Object
        /// </summary>
        /// <returns>CMsg of C# Object</returns>
        public override CMsg ToMsg()
        {
            // All four fields are written without any null guard, since none of them is a nested
            // record.
            CMsg pMsg = new CMsg(m_iMsgNum);
            
            pMsg.SetValue(875, bHitYN);
            pMsg.SetValue(1042, dPerfRate);
            pMsg.SetValue(1549, dPreClosePrice);
            pMsg.SetValue(2043, nHitDate);

            return pMsg;
        }
        #endregion

        #region func_dump
        /// <summary>
        /// Object to String
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            // Prints the four fields in the order Load reads them.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(sb, "bHitYN", bHitYN);
            CMsgBase.DumpTag(sb, "dPerfRate", dPerfRate);
            CMsgBase.DumpTag(sb, "dPreClosePrice", dPreClosePrice);
            CMsgBase.DumpTag(sb, "nHitDate", nHitDate);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
        #endregion
    }
    #endregion

    #region CLS_M_AccumData:2159
    /// <summary>
    /// 2159,"MonitoringResult"(메시지 설명입니다),M_AccumData
    /// </summary>
    public class M_AccumData : CMsgBase
    {
        /// <summary>
        /// 919(IntVal):IntI
        /// </summary>
        public int? iMonTotalCnt = null;
        /// <summary>
        /// 920(IntVal):IntI
        /// </summary>
        public int? iMonCnt = null;
        /// <summary>
        /// 921(IntVal):IntI
        /// </summary>
        public int? iMonCondInCnt = null;

        /// <summary>
        /// Under number 2159, holds three nullable counts and nothing else.
        /// </summary>
        public M_AccumData()
        {
              m_iMsgNum = 2159;
              m_sMsgName = "M_AccumData";
        }

        #region func_load
        /// <summary>
        /// Load C# Object from Message
        /// </summary>
        /// <param name="p_pMsg">object to copy values</param>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            // The three counts are copied independently, and this class places no relation between
            // them.
            iMonTotalCnt = p_pMsg.GetIntVal(919);
            iMonCnt = p_pMsg.GetIntVal(920);
            iMonCondInCnt = p_pMsg.GetIntVal(921);

        }
        #endregion

        #region func_ToMsg
        /// <summary>
        /// Create CMsg from C# Object
        /// </summary>
        /// <returns>CMsg of C# Object</returns>
        public override CMsg ToMsg()
        {
            // Writes the three counts in id order 919, 920, 921, null values included.
            CMsg pMsg = new CMsg(m_iMsgNum);
            
            pMsg.SetValue(919, iMonTotalCnt);
            pMsg.SetValue(920, iMonCnt);
            pMsg.SetValue(921, iMonCondInCnt);

            return pMsg;
        }
        #endregion

        #region func_dump
        /// <summary>
        /// Object to String
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(sb, "iMonTotalCnt", iMonTotalCnt);
            CMsgBase.DumpTag(sb, "iMonCnt", iMonCnt);
            CMsgBase.DumpTag(sb, "iMonCondInCnt", iMonCondInCnt);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
        #endregion
    }
    #endregion

    #region CLS_M_HbSwapIrPerformance:4732
    /// <summary>
    /// 4732,"HullWhite스왑금리성과"(메시지 설명입니다),M_HbSwapIrPerformance
    /// </summary>
    public class M_HbSwapIrPerformance : CMsgBase
    {
        /// <summary>
        /// 2369(MsgArr):ZalravikUnderCorr
        /// </summary>
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
        /// <summary>
        /// 4897(MsgVal):HbNotionalInfo
        /// </summary>
        public M_HbNotionalInfo mHbNotionalInfo;
        /// <summary>
        /// 4898(MsgArr):HbAssetData
        /// </summary>
        public ObservableCollection<M_HbAssetData> maHbAssetData;
        /// <summary>
        /// 4899(MsgVal):HbQuanto
        /// </summary>
        public M_HbQuanto mHbQuanto;
        /// <summary>
        /// 4901(MsgVal):HbEffSensParam
        /// </summary>
        public M_HbEffSensParam mHbEffSensParam;
        /// <summary>
        /// 4903(MsgVal):HbHwMcParam
        /// </summary>
        public M_HbHwMcParam mHbHwMcParam;
        /// <summary>
        /// 4904(MsgVal):HbIrNoteSide
        /// </summary>
        public M_HbIrNoteSide mHbIrNoteSide;
        /// <summary>
        /// 5510(MsgVal):HbIrPerformance
        /// </summary>
        public M_HbIrPerformance mHbIrPerformance;

        /// <summary>
        /// The largest record here, under number 4732: two arrays and six nested records, each
        /// mapped by its own id.
        /// </summary>
        public M_HbSwapIrPerformance()
        {
              m_iMsgNum = 4732;
              m_sMsgName = "M_HbSwapIrPerformance";
        }

        #region func_load
        /// <summary>
        /// Load C# Object from Message
        /// </summary>
        /// <param name="p_pMsg">object to copy values</param>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) {
                return;
            }
            // The number check comes first, so a wrong message kind is caught before either array
            // is cleared.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> msgarr = null;

            msgarr = p_pMsg.GetMsgArr(2369);
            // A missing array keeps the previous rows.
            if(msgarr != null) {
                // The list is created only on first use, and the same instance is cleared and
                // refilled on later loads.
                if(maZalravikUnderCorr == null) {
                    maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                }
                maZalravikUnderCorr.Clear();
                foreach(CMsg m in msgarr) {
                    M_ZalravikUnderCorr x = new M_ZalravikUnderCorr(); 
                    x.Load(m);
                    maZalravikUnderCorr.Add(x);
                }
            }
            // Nested records are always rebuilt, while an absent array keeps its rows. A message
            // without 2369 can therefore leave rows from an earlier Load next to nested records
            // built just now.
            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
            // msgarr is reused here. Each GetMsgArr result is checked for null on its own, so 2369
            // being absent has no effect on how 4898 is handled.
            msgarr = p_pMsg.GetMsgArr(4898);
            if(msgarr != null) {
                if(maHbAssetData == null) {
                    maHbAssetData = new ObservableCollection<M_HbAssetData>();
                }
                maHbAssetData.Clear();
                foreach(CMsg m in msgarr) {
                    M_HbAssetData x = new M_HbAssetData(); 
                    x.Load(m);
                    maHbAssetData.Add(x);
                }
            }
            // The remaining five nested records are each rebuilt from their own id, in ascending
            // order from 4899 to 5510.
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            mHbIrNoteSide = new M_HbIrNoteSide();
            mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
            mHbIrPerformance = new M_HbIrPerformance();
            mHbIrPerformance.Load(p_pMsg.GetMsgVal(5510));

        }
        #endregion

        #region func_ToMsg
        /// <summary>
        /// Create CMsg from C# Object
        /// </summary>
        /// <returns>CMsg of C# Object</returns>
        public override CMsg ToMsg()
        {
            // Writes fields in the same order Load reads them: 2369, 4897, 4898, 4899, 4901, 4903,
            // 4904, 5510.
            CMsg pMsg = new CMsg(m_iMsgNum);
            
            // Each correlation row becomes its own SetValue call under 2369. A null or empty list
            // writes no 2369 value.
            if(maZalravikUnderCorr != null) {
                foreach(M_ZalravikUnderCorr m in maZalravikUnderCorr) {
                    pMsg.SetValue(2369, m.ToMsg());
                }
            }

            if(mHbNotionalInfo != null) {
                pMsg.SetValue(4897, mHbNotionalInfo.ToMsg());
            }

            if(maHbAssetData != null) {
                foreach(M_HbAssetData m in maHbAssetData) {
                    pMsg.SetValue(4898, m.ToMsg());
                }
            }

            if(mHbQuanto != null) {
                pMsg.SetValue(4899, mHbQuanto.ToMsg());
            }
            if(mHbEffSensParam != null) {
                pMsg.SetValue(4901, mHbEffSensParam.ToMsg());
            }
            if(mHbHwMcParam != null) {
                pMsg.SetValue(4903, mHbHwMcParam.ToMsg());
            }
            if(mHbIrNoteSide != null) {
                pMsg.SetValue(4904, mHbIrNoteSide.ToMsg());
            }
            if(mHbIrPerformance != null) {
                pMsg.SetValue(5510, mHbIrPerformance.ToMsg());
            }

            return pMsg;
        }
        #endregion

        #region func_dump
        /// <summary>
        /// Object to String
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // Each array prints a bracketed block of "row[i] " entries only when the list is
            // non-null. Nested records go through DumpTag in between.
            if(maZalravikUnderCorr != null) {
                sb.Append("maZalravikUnderCorr:[\n");
                for(int i = 0; i < maZalravikUnderCorr.Count; i++) {
                    sb.Append(String.Format("row[{0}] ", i) + maZalravikUnderCorr[i].ToString());
                }
                sb.Append("]\n");
            }
            CMsgBase.DumpTag(sb, "mHbNotionalInfo", mHbNotionalInfo);
            if(maHbAssetData != null) {
                sb.Append("maHbAssetData:[\n");
                for(int i = 0; i < maHbAssetData.Count; i++) {
                    sb.Append(String.Format("row[{0}] ", i) + maHbAssetData[i].ToString());
                }
                sb.Append("]\n");
            }
            CMsgBase.DumpTag(sb, "mHbQuanto", mHbQuanto);
            CMsgBase.DumpTag(sb, "mHbEffSensParam", mHbEffSensParam);
            CMsgBase.DumpTag(sb, "mHbHwMcParam", mHbHwMcParam);
            CMsgBase.DumpTag(sb, "mHbIrNoteSide", mHbIrNoteSide);
            CMsgBase.DumpTag(sb, "mHbIrPerformance", mHbIrPerformance);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
        #endregion
    }
    #endregion

    #region CLS_M_HbIrPerfPayoff:4730
    /// <summary>
    /// 4730,"HbIrPerfPayoff(HullWhite스왑금리성과Payoff)"(메시지 설명입니다),M_HbIrPerfPayoff
    /// </summary>
    public class M_HbIrPerfPayoff : CMsgBase
    {
        /// <summary>
        /// 5508(MsgArr):HbIrPerfCpn
        /// </summary>
        public ObservableCollection<M_HbIrPerfCpn> maHbIrPerfCpn;

        /// <summary>
        /// Under number 4730, holds only a list of coupon records stored under 5508.
        /// </summary>
        public M_HbIrPerfPayoff()
        {
              m_iMsgNum = 4730;
              m_sMsgName = "M_HbIrPerfPayoff";
        }

        #region func_load
        /// <summary>
        /// Load C# Object from Message
        /// </summary>
        /// <param name="p_pMsg">object to copy values</param>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> msgarr = null;

            // With 5508 absent, the earlier list is left as it is, or stays null if nothing was
            // ever loaded. With 5508 present, the list is emptied and refilled in message order.
            msgarr = p_pMsg.GetMsgArr(5508);
            if(msgarr != null) {
                if(maHbIrPerfCpn == null) {
                    maHbIrPerfCpn = new ObservableCollection<M_HbIrPerfCpn>();
                }
                maHbIrPerfCpn.Clear();
                foreach(CMsg m in msgarr) {
                    M_HbIrPerfCpn x = new M_HbIrPerfCpn(); 
                    x.Load(m);
                    maHbIrPerfCpn.Add(x);
                }
            }

        }
        #endregion

        #region func_ToMsg
        /// <summary>
        /// Create CMsg from C# Object
        /// </summary>
        /// <returns>CMsg of C# Object</returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            
            // Each coupon becomes its own SetValue call under 5508. A null or empty list puts no
            // 5508 value in the message.
            if(maHbIrPerfCpn != null) {
                foreach(M_HbIrPerfCpn m in maHbIrPerfCpn) {
                    pMsg.SetValue(5508, m.ToMsg());
                }
            }

            return pMsg;
        }
        #endregion

        #region func_dump
        /// <summary>
        /// Object to String
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // With three coupons the dump shows "row[0] ", "row[1] " and "row[2] ", each followed
            // by that coupon's own text, inside the bracket lines.
            if(maHbIrPerfCpn != null) {
                sb.Append("maHbIrPerfCpn:[\n");
                for(int i = 0; i < maHbIrPerfCpn.Count; i++) {
                    sb.Append(String.Format("row[{0}] ", i) + maHbIrPerfCpn[i].ToString());
                }
                sb.Append("]\n");
            }

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
        #endregion
    }
    #endregion

    #region CLS_M_IrCombiCR:4541
    /// <summary>
    /// 4541,"금리이벤트복합구조기본자료"(메시지 설명입니다),M_IrCombiCR
    /// </summary>
    public class M_IrCombiCR : CMsgBase
    {
        /// <summary>
        /// 200(StrVal):StrW
        /// </summary>
        public string sDayCntConv;
        /// <summary>
        /// 239(DblVal):FltN
        /// </summary>
        public double? dFixedRate = null;
        /// <summary>
        /// 772(StrVal):StrW
        /// </summary>
        public string sPayRcvSect;
        /// <summary>
        /// 4607(IntVal):IntN
        /// </summary>
        public int? iFixedPeriodNo = null;
        /// <summary>
        /// 4631(MsgArr):IrCpnSchedule
        /// </summary>
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
        /// <summary>
        /// 4709(StrVal):StrW
        /// </summary>
        public string sPayTmPtC;
        /// <summary>
        /// 5168(MsgArr):IrCombiCRCpnU
        /// </summary>
        public ObservableCollection<M_IrCombiCRCpnU> maIrCombiCRCpnU;
        /// <summary>
        /// 5169(MsgArr):IrCombiCRMonU
        /// </summary>
        public ObservableCollection<M_IrCombiCRMonU> maIrCombiCRMonU;

        /// <summary>
        /// Under number 4541, holds four scalars, three record arrays and one more scalar read
        /// between the arrays.
        /// </summary>
        public M_IrCombiCR()
        {
              m_iMsgNum = 4541;
              m_sMsgName = "M_IrCombiCR";
        }

        #region func_load
        /// <summary>
        /// Load C# Object from Message
        /// </summary>
        /// <param name="p_pMsg">object to copy values</param>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> msgarr = null;

            // The scalars at 200, 239, 772 and 4607 are assigned before any array is read, and
            // they are overwritten every time.
            sDayCntConv = p_pMsg.GetStrVal(200);
            dFixedRate = p_pMsg.GetDblVal(239);
            sPayRcvSect = p_pMsg.GetStrVal(772);
            iFixedPeriodNo = p_pMsg.GetIntVal(4607);
            msgarr = p_pMsg.GetMsgArr(4631);
            // All three arrays (4631, 5168, 5169) keep old rows when absent.
            if(msgarr != null) {
                if(maIrCpnSchedule == null) {
                    maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                }
                maIrCpnSchedule.Clear();
                foreach(CMsg m in msgarr) {
                    M_IrCpnSchedule x = new M_IrCpnSchedule(); 
                    x.Load(m);
                    maIrCpnSchedule.Add(x);
                }
            }
            // Read between the first and second arrays, in the same place where ToMsg writes it.
            sPayTmPtC = p_pMsg.GetStrVal(4709);
            // msgarr is reused for each array, and each array is checked on its own. With 4631
            // present and 5168 absent, for example, the schedule is rebuilt while maIrCombiCRCpnU
            // keeps its earlier rows.
            msgarr = p_pMsg.GetMsgArr(5168);
            if(msgarr != null) {
                if(maIrCombiCRCpnU == null) {
                    maIrCombiCRCpnU = new ObservableCollection<M_IrCombiCRCpnU>();
                }
                maIrCombiCRCpnU.Clear();
                foreach(CMsg m in msgarr) {
                    M_IrCombiCRCpnU x = new M_IrCombiCRCpnU(); 
                    x.Load(m);
                    maIrCombiCRCpnU.Add(x);
                }
            }
            msgarr = p_pMsg.GetMsgArr(5169);
            if(msgarr != null) {
                if(maIrCombiCRMonU == null) {
                    maIrCombiCRMonU = new ObservableCollection<M_IrCombiCRMonU>();
                }
                maIrCombiCRMonU.Clear();
                foreach(CMsg m in msgarr) {
                    M_IrCombiCRMonU x = new M_IrCombiCRMonU(); 
                    x.Load(m);
                    maIrCombiCRMonU.Add(x);
                }
            }

        }
        #endregion

        #region func_ToMsg
        /// <summary>
        /// Create CMsg from C# Object
        /// </summary>
        /// <returns>CMsg of C# Object</returns>
        public override CMsg ToMsg()
        {
            // Scalars go in without a guard, so null values of dFixedRate or iFixedPeriodNo are
            // passed on as they are.
            CMsg pMsg = new CMsg(m_iMsgNum);
            
            pMsg.SetValue(200, sDayCntConv);
            pMsg.SetValue(239, dFixedRate);
            pMsg.SetValue(772, sPayRcvSect);
            pMsg.SetValue(4607, iFixedPeriodNo);

            // For each of the three arrays, one SetValue call is made per row under that array's
            // id, in list order. A null or empty list writes nothing for its id.
            if(maIrCpnSchedule != null) {
                foreach(M_IrCpnSchedule m in maIrCpnSchedule) {
                    pMsg.SetValue(4631, m.ToMsg());
                }
            }

            pMsg.SetValue(4709, sPayTmPtC);

            if(maIrCombiCRCpnU != null) {
                foreach(M_IrCombiCRCpnU m in maIrCombiCRCpnU) {
                    pMsg.SetValue(5168, m.ToMsg());
                }
            }

            if(maIrCombiCRMonU != null) {
                foreach(M_IrCombiCRMonU m in maIrCombiCRMonU) {
                    pMsg.SetValue(5169, m.ToMsg());
                }
            }

            return pMsg;
        }
        #endregion

        #region func_dump
        /// <summary>
        /// Object to String
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            // The dump follows the Load order, with each non-null array printed as a bracketed
            // block of numbered rows.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(sb, "sDayCntConv", sDayCntConv);
            CMsgBase.DumpTag(sb, "dFixedRate", dFixedRate);
            CMsgBase.DumpTag(sb, "sPayRcvSect", sPayRcvSect);
            CMsgBase.DumpTag(sb, "iFixedPeriodNo", iFixedPeriodNo);
            if(maIrCpnSchedule != null) {
                sb.Append("maIrCpnSchedule:[\n");
                for(int i = 0; i < maIrCpnSchedule.Count; i++) {
                    sb.Append(String.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            CMsgBase.DumpTag(sb, "sPayTmPtC", sPayTmPtC);
            if(maIrCombiCRCpnU != null) {
                sb.Append("maIrCombiCRCpnU:[\n");
                for(int i = 0; i < maIrCombiCRCpnU.Count; i++) {
                    sb.Append(String.Format("row[{0}] ", i) + maIrCombiCRCpnU[i].ToString());
                }
                sb.Append("]\n");
            }
            if(maIrCombiCRMonU != null) {
                sb.Append("maIrCombiCRMonU:[\n");
                for(int i = 0; i < maIrCombiCRMonU.Count; i++) {
                    sb.Append(String.Format("row[{0}] ", i) + maIrCombiCRMonU[i].ToString());
                }
                sb.Append("]\n");
            }

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
        #endregion
    }
    #endregion

    #region CLS_M_CrCdsOut:4490
    /// <summary>
    /// 4490,"CDS시나리오평가결과"(메시지 설명입니다),M_CrCdsOut
    /// </summary>
    public class M_CrCdsOut : CMsgBase
    {
        /// <summary>
        /// 5109(MsgArr):CrCreditTotal
        /// </summary>
        public ObservableCollection<M_CrCreditTotal> maCrCreditTotal;
        /// <summary>
        /// 5110(MsgVal):CrCreditSensOut
        /// </summary>
        public M_CrCreditSensOut mCrCreditSensOut;

        /// <summary>
        /// Under number 4490, pairs a list of credit totals with a single sensitivity output
        /// record.
        /// </summary>
        public M_CrCdsOut()
        {
              m_iMsgNum = 4490;
              m_sMsgName = "M_CrCdsOut";
        }

        #region func_load
        /// <summary>
        /// Load C# Object from Message
        /// </summary>
        /// <param name="p_pMsg">object to copy values</param>
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null) {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> msgarr = null;

            msgarr = p_pMsg.GetMsgArr(5109);
            // A missing field keeps the old maCrCreditTotal rows.
            if(msgarr != null) {
                if(maCrCreditTotal == null) {
                    maCrCreditTotal = new ObservableCollection<M_CrCreditTotal>();
                }
                maCrCreditTotal.Clear();
                foreach(CMsg m in msgarr) {
                    M_CrCreditTotal x = new M_CrCreditTotal(); 
                    x.Load(m);
                    maCrCreditTotal.Add(x);
                }
            }
            // The sensitivity output is replaced with a new object on every Load, unlike the array
            // above, so it is non-null after Load even if 5110 was absent.
            mCrCreditSensOut = new M_CrCreditSensOut();
            mCrCreditSensOut.Load(p_pMsg.GetMsgVal(5110));

        }
        #endregion

        #region func_ToMsg
        /// <summary>
        /// Create CMsg from C# Object
        /// </summary>
        /// <returns>CMsg of C# Object</returns>
        public override CMsg ToMsg()
        {
            // Writes the totals first, one SetValue per row under 5109, then the sensitivity
            // output when it is non-null.
            CMsg pMsg = new CMsg(m_iMsgNum);
            
            if(maCrCreditTotal != null) {
                foreach(M_CrCreditTotal m in maCrCreditTotal) {
                    pMsg.SetValue(5109, m.ToMsg());
                }
            }

            if(mCrCreditSensOut != null) {
                pMsg.SetValue(5110, mCrCreditSensOut.ToMsg());
            }

            return pMsg;
        }
        #endregion

        #region func_dump
        /// <summary>
        /// Object to String
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // A null list is left out of the dump entirely, while an empty one still prints its
            // two bracket lines.
            if(maCrCreditTotal != null) {
                sb.Append("maCrCreditTotal:[\n");
                for(int i = 0; i < maCrCreditTotal.Count; i++) {
                    sb.Append(String.Format("row[{0}] ", i) + maCrCreditTotal[i].ToString());
                }
                sb.Append("]\n");
            }
            CMsgBase.DumpTag(sb, "mCrCreditSensOut", mCrCreditSensOut);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
        #endregion
    }
    #endregion

}
