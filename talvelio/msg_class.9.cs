/*
 * Maps several pricing-parameter messages between public typed fields and the generic CMsg
 * tag/value format. Each class sets its message number and name in its constructor, and
 * CheckMsgNum compares that number in Load, while ToMsg stamps it on every message it builds. Load
 * reads each field by numeric tag and, for nested messages, creates a fresh child object and hands
 * it the nested CMsg, so loading recurses through the child classes. ToMsg walks the same tags in
 * the same ascending order to build a new CMsg, and ToString writes the same fields through the
 * base class's DumpBegin, DumpTag and DumpEnd helpers. Construct an instance before calling Load,
 * because the constructor is what sets the expected message number.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    /// Message 4176 holds a calc date, a volatility type string, one volatility curve, one
    /// volatility surface, a curve id, a current price, a dividend yield and a list of rate curves.
    /// The list is the only repeated field in this file; the other nested objects are replaced with
    /// new instances on each non-null Load.
    /// </summary>
    public class M_FiStockBlkParam : CMsgBase
    {
        /// <summary>
        /// The value comes from GetDateVal on tag 558 but is stored as a string, and ToMsg passes
        /// that string back to SetValue unchanged.
        /// </summary>
        public string nCalcDate;
        public string sVolType2;
        public M_ZalravikVolCurve mZalravikVolCrv;
        /// <summary>
        /// These nullable scalars start as null and hold only what Load last assigned from their
        /// tags, so an instance that was never loaded sends them to ToMsg as null.
        /// </summary>
        public int? iDisCrvId = null;
        public double? dCurrentPrice = null;
        public M_ZalravikVolSurface mZalravikVolSfc;
        public double? dDivdYield = null;
        /// <summary>
        /// Unlike the nested curve and surface, Load does not replace this collection. It reuses
        /// it, so outside references to it stay current across loads.
        /// </summary>
        public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB;

        /// <summary>
        /// m_iMsgNum must be set here, before any Load or ToMsg call, because both methods read it.
        /// </summary>
        public M_FiStockBlkParam()
        {
            m_iMsgNum = 4176;
            m_sMsgName = "M_FiStockBlkParam";
        }

        /// <summary>
        /// A null message returns at once and leaves every field as it was. Otherwise each tag is
        /// read in ascending tag order and overwrites its field.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }
            // Receives this class's number, 4176, and the number the incoming message reports
            // about itself, before any field is read.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> pmArr = null;
            // This one local is reassigned to a new instance on every loop pass, so each list
            // element is a separate object.
            M_ZalravikRateCurveB mZalravikRateCrvB;

            nCalcDate = p_pMsg.GetDateVal(558);
            sVolType2 = p_pMsg.GetStrVal(597);
            // Both sub-objects are created before their Load is called, whether or not the field
            // is present. After a non-null load, mZalravikVolCrv and mZalravikVolSfc are never null, so
            // ToMsg always writes fields 725 and 1457 for them.
            mZalravikVolCrv = new M_ZalravikVolCurve();
            mZalravikVolCrv.Load(p_pMsg.GetMsgVal(725));

            // The three scalars below are assigned whatever the getters return, including null, so
            // a previous value does not survive a reload.
            iDisCrvId = p_pMsg.GetIntVal(822);
            dCurrentPrice = p_pMsg.GetDblVal(883);
            // Any reference held to the previous surface object stops tracking this message after
            // the reload, because a new instance takes its place.
            mZalravikVolSfc = new M_ZalravikVolSurface();
            mZalravikVolSfc.Load(p_pMsg.GetMsgVal(1457));
            dDivdYield = p_pMsg.GetDblVal(1905);

            // Field 4602 is a repeated field. Each element becomes one M_ZalravikRateCurveB, kept in
            // message order. When the field is absent, maZalravikRateCrvB is left as it was, which may
            // be null.
            pmArr = p_pMsg.GetMsgArr(4602);
            if (pmArr != null)
            {
                // The list is created only when it is still null.
                if (maZalravikRateCrvB == null)
                {
                    maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
                }
                // Clearing and refilling the same instance keeps CollectionChanged subscribers
                // attached. For a three-element array they see one Reset and then three Add
                // notifications. An empty array leaves an empty list, not null.
                maZalravikRateCrvB.Clear();

                // Elements are loaded in array order, so row[0] in ToString is the first element
                // of tag 4602.
                foreach (CMsg pmTmp in pmArr)
                {
                    mZalravikRateCrvB = new M_ZalravikRateCurveB();
                    mZalravikRateCrvB.Load(pmTmp);
                    maZalravikRateCrvB.Add(mZalravikRateCrvB);
                }
            }
        }

        /// <summary>
        /// Builds a new CMsg on every call and does not change this object, so calling it twice
        /// gives two independent messages.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg rst = new CMsg(m_iMsgNum);

            rst.SetValue(558, nCalcDate);
            rst.SetValue(597, sVolType2);

            // The null checks matter only for instances that were never loaded, or whose fields
            // were set to null by hand.
            if (mZalravikVolCrv != null)
            {
                rst.SetValue(725, mZalravikVolCrv.ToMsg());
            }
            // Nullable scalars are passed to SetValue directly, with no null check, unlike the
            // nested objects.
            rst.SetValue(822, iDisCrvId);
            rst.SetValue(883, dCurrentPrice);
            if (mZalravikVolSfc != null)
            {
                rst.SetValue(1457, mZalravikVolSfc.ToMsg());
            }
            rst.SetValue(1905, dDivdYield);

            // A null list and an empty list give the same result: the message gets no tag 4602
            // entries at all.
            if (maZalravikRateCrvB != null)
            {
                foreach (M_ZalravikRateCurveB mZalravikRateCrvB in maZalravikRateCrvB)
                {
                    // SetValue is called once per element under the same tag 4602, in list order.
                    // Two curves produce two calls. Load reads these back with GetMsgArr(4602).
                    rst.SetValue(4602, mZalravikRateCrvB.ToMsg());
                }
            }

            return rst;
        }

        /// <summary>
        /// Fields are dumped in the same order Load reads them, and the list is written last as a
        /// bracketed block.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rst = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rst, "nCalcDate", nCalcDate);
            DumpTag(rst, "sVolType2", sVolType2);
            DumpTag(rst, "mZalravikVolCrv", mZalravikVolCrv);
            DumpTag(rst, "iDisCrvId", iDisCrvId);
            DumpTag(rst, "dCurrentPrice", dCurrentPrice);
            DumpTag(rst, "mZalravikVolSfc", mZalravikVolSfc);
            DumpTag(rst, "dDivdYield", dDivdYield);

            // A null list prints nothing. An empty list prints only the opening line and the
            // closing "]".
            if (maZalravikRateCrvB != null)
            {
                rst.Append("maZalravikRateCrvB:[\n");
                for (int iRow = 0; iRow < maZalravikRateCrvB.Count; iRow++)
                {
                    // Only the "row[i] " prefix is added before each element's text, with no
                    // separator, so any line breaks between rows must come from the element's own
                    // ToString. Two rows give "row[0] …row[1] …".
                    rst.Append(string.Format("row[{0}] ", iRow) + maZalravikRateCrvB[iRow].ToString());
                }
                rst.Append("]\n");
            }

            DumpEnd(rst);

            return rst.ToString();
        }
    }

    /// <summary>
    /// Message 4172 pairs a calc date with a single rate curve. It uses tag 4602 for one nested
    /// message, read with GetMsgVal, whereas M_FiStockBlkParam reads the same tag as an array with
    /// GetMsgArr.
    /// </summary>
    public class M_FiParam : CMsgBase
    {
        public string nCalcDate;
        public M_ZalravikRateCurveB mZalravikRateCrvB;

        public M_FiParam()
        {
            m_iMsgNum = 4172;
            m_sMsgName = "M_FiParam";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Tag 558 goes through GetDateVal into a string, the same as in M_FiStockBlkParam.
            nCalcDate = p_pMsg.GetDateVal(558);
            // A new curve object replaces the old one on every non-null Load, so a previously held
            // reference no longer reflects this object.
            mZalravikRateCrvB = new M_ZalravikRateCurveB();
            mZalravikRateCrvB.Load(p_pMsg.GetMsgVal(4602));
        }

        public override CMsg ToMsg()
        {
            CMsg rst = new CMsg(m_iMsgNum);

            rst.SetValue(558, nCalcDate);
            // The curve is written only when the field is non-null. Otherwise the message carries
            // just tag 558.
            if (mZalravikRateCrvB != null)
            {
                rst.SetValue(4602, mZalravikRateCrvB.ToMsg());
            }

            return rst;
        }

        public override string ToString()
        {
            StringBuilder rst = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rst, "nCalcDate", nCalcDate);
            DumpTag(rst, "mZalravikRateCrvB", mZalravikRateCrvB);

            DumpEnd(rst);

            return rst.ToString();
        }
    }

    /// <summary>
    /// Message 4170 is flat: six nullable flags and three strings, with no nested messages or
    /// lists. It is the only class in this file whose ToMsg writes every tag without any null
    /// check.
    /// </summary>
    public class M_FiEffSensTreeParam : CMsgBase
    {
        public bool? bSpotDeltaYN = null;
        public bool? bAccumDeltaYN = null;
        public bool? bReCalibYN = null;
        public bool? bThetaYN = null;
        public bool? bIrDeltaYN = null;
        public string sThetaType;
        public string sRDeltaType;
        public string sRVegaType;
        public bool? bIrVegaYN = null;

        public M_FiEffSensTreeParam()
        {
            m_iMsgNum = 4170;
            m_sMsgName = "M_FiEffSensTreeParam";
        }

        /// <summary>
        /// Every one of the nine fields is assigned on a non-null load, so no value from an earlier
        /// load survives. A null message changes nothing.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            bSpotDeltaYN = p_pMsg.GetBoolVal(2328);
            bAccumDeltaYN = p_pMsg.GetBoolVal(2393);
            bReCalibYN = p_pMsg.GetBoolVal(2655);
            bThetaYN = p_pMsg.GetBoolVal(2658);
            bIrDeltaYN = p_pMsg.GetBoolVal(3060);
            // The three type strings sit between the flag tags in ascending tag order: 3545
            // follows 3060, and 4715 and 4717 come before 4766.
            sThetaType = p_pMsg.GetStrVal(3545);
            sRDeltaType = p_pMsg.GetStrVal(4715);
            sRVegaType = p_pMsg.GetStrVal(4717);
            bIrVegaYN = p_pMsg.GetBoolVal(4766);
        }

        /// <summary>
        /// All nine tags are written whatever their values, including nulls, in the same ascending
        /// order Load reads them.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg rst = new CMsg(m_iMsgNum);

            rst.SetValue(2328, bSpotDeltaYN);
            rst.SetValue(2393, bAccumDeltaYN);
            rst.SetValue(2655, bReCalibYN);
            rst.SetValue(2658, bThetaYN);
            rst.SetValue(3060, bIrDeltaYN);
            rst.SetValue(3545, sThetaType);
            rst.SetValue(4715, sRDeltaType);
            rst.SetValue(4717, sRVegaType);
            rst.SetValue(4766, bIrVegaYN);

            return rst;
        }

        /// <summary>
        /// The dump order matches the field order in Load.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rst = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rst, "bSpotDeltaYN", bSpotDeltaYN);
            DumpTag(rst, "bAccumDeltaYN", bAccumDeltaYN);
            DumpTag(rst, "bReCalibYN", bReCalibYN);
            DumpTag(rst, "bThetaYN", bThetaYN);
            DumpTag(rst, "bIrDeltaYN", bIrDeltaYN);
            DumpTag(rst, "sThetaType", sThetaType);
            DumpTag(rst, "sRDeltaType", sRDeltaType);
            DumpTag(rst, "sRVegaType", sRVegaType);
            DumpTag(rst, "bIrVegaYN", bIrVegaYN);

            DumpEnd(rst);

            return rst.ToString();
        }
    }
    
    /// <summary>
    /// Message 4153 combines two nullable flags with four nested messages: yield parameters,
    /// fixed-grace terms, instrument info and amortization info.
    /// </summary>
    public class M_FiFixedGraceYield : CMsgBase
    {
        public M_FiYieldParam mFiYieldParam;
        public M_FiFixedGrace mFiFixedGrace;
        public M_FiInstInfo mFiInstInfo;
        public M_FiAmortInfo mFiAmortInfo;
        public bool? bDiffSensYN = null;
        public bool? bEffSensYN = null;

        public M_FiFixedGraceYield()
        {
            m_iMsgNum = 4153;
            m_sMsgName = "M_FiFixedGraceYield";
        }

        /// <summary>
        /// A null message returns early and leaves both the flags and the four nested objects
        /// untouched.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // The two flags are read first because their tags, 4595 and 4767, are lower than the
            // nested tags 4815 to 4856.
            bDiffSensYN = p_pMsg.GetBoolVal(4595);
            bEffSensYN = p_pMsg.GetBoolVal(4767);
            // Each nested object is rebuilt from scratch, so state from earlier loads is discarded
            // rather than merged.
            mFiYieldParam = new M_FiYieldParam();
            mFiYieldParam.Load(p_pMsg.GetMsgVal(4815));
            mFiFixedGrace = new M_FiFixedGrace();
            mFiFixedGrace.Load(p_pMsg.GetMsgVal(4817));
            mFiInstInfo = new M_FiInstInfo();
            mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));
            mFiAmortInfo = new M_FiAmortInfo();
            mFiAmortInfo.Load(p_pMsg.GetMsgVal(4856));
        }

        /// <summary>
        /// The flags are always written. Each nested object is written only when non-null, so a
        /// never-loaded instance gives a message with just tags 4595 and 4767.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg rst = new CMsg(m_iMsgNum);

            rst.SetValue(4595, bDiffSensYN);
            rst.SetValue(4767, bEffSensYN);
            if (mFiYieldParam != null)
            {
                rst.SetValue(4815, mFiYieldParam.ToMsg());
            }
            if (mFiFixedGrace != null)
            {
                rst.SetValue(4817, mFiFixedGrace.ToMsg());
            }
            if (mFiInstInfo != null)
            {
                rst.SetValue(4823, mFiInstInfo.ToMsg());
            }
            if (mFiAmortInfo != null)
            {
                rst.SetValue(4856, mFiAmortInfo.ToMsg());
            }

            return rst;
        }

        /// <summary>
        /// The dump follows the order of Load: flags first, then the four nested objects.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rst = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rst, "bDiffSensYN", bDiffSensYN);
            DumpTag(rst, "bEffSensYN", bEffSensYN);
            DumpTag(rst, "mFiYieldParam", mFiYieldParam);
            DumpTag(rst, "mFiFixedGrace", mFiFixedGrace);
            DumpTag(rst, "mFiInstInfo", mFiInstInfo);
            DumpTag(rst, "mFiAmortInfo", mFiAmortInfo);

            DumpEnd(rst);

            return rst.ToString();
        }
    }

    /// <summary>
    /// Message 4147 is a plain pair of nested messages under tags 4772 and 4809, with no scalar
    /// fields.
    /// </summary>
    public class M_EqSwapStarPlainFdm : CMsgBase
    {
        public M_IrNoteVanilla mIrNoteVanilla;
        public M_StarPlainFdm mStarPlainFdm;

        public M_EqSwapStarPlainFdm()
        {
            m_iMsgNum = 4147;
            m_sMsgName = "M_EqSwapStarPlainFdm";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Both children are replaced on every non-null Load, in ascending tag order.
            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarPlainFdm = new M_StarPlainFdm();
            mStarPlainFdm.Load(p_pMsg.GetMsgVal(4809));
        }

        /// <summary>
        /// With both fields null, the result is a message with only its number and no tags.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg rst = new CMsg(m_iMsgNum);

            if (mIrNoteVanilla != null)
            {
                rst.SetValue(4772, mIrNoteVanilla.ToMsg());
            }
            if (mStarPlainFdm != null)
            {
                rst.SetValue(4809, mStarPlainFdm.ToMsg());
            }

            return rst;
        }

        public override string ToString()
        {
            StringBuilder rst = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rst, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(rst, "mStarPlainFdm", mStarPlainFdm);

            DumpEnd(rst);

            return rst.ToString();
        }
    }
    
    /// <summary>
    /// Message 4065 is made only of six nested messages. Tags 4599, 4658, 4675 and 4700 carry the
    /// same child types here as in three other swap classes in this file. Its own parts are 4648
    /// for flip switching and 4678 for the ratchet combination.
    /// </summary>
    public class M_IrSwapRatCombiFsHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrFlipSwitching mIrFlipSwitching;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrRatchetCombi mIrRatchetCombi;
        public M_IrVanillaB mIrVanillaB;

        public M_IrSwapRatCombiFsHwMc()
        {
            m_iMsgNum = 4065;
            m_sMsgName = "M_IrSwapRatCombiFsHwMc";
        }

        /// <summary>
        /// Each child is created new and loaded from its tag, so after a non-null Load no field
        /// points at an object from an earlier load.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrFlipSwitching = new M_IrFlipSwitching();
            mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrRatchetCombi = new M_IrRatchetCombi();
            mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }

        /// <summary>
        /// Children are written in ascending tag order, each only when its field is non-null.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg rst = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
            {
                rst.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrFlipSwitching != null)
            {
                rst.SetValue(4648, mIrFlipSwitching.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                rst.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                rst.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrRatchetCombi != null)
            {
                rst.SetValue(4678, mIrRatchetCombi.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                rst.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return rst;
        }

        /// <summary>
        /// The dump lists the children in the same order as Load and ToMsg.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rst = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rst, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(rst, "mIrFlipSwitching", mIrFlipSwitching);
            DumpTag(rst, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(rst, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(rst, "mIrRatchetCombi", mIrRatchetCombi);
            DumpTag(rst, "mIrVanillaB", mIrVanillaB);

            DumpEnd(rst);

            return rst.ToString();
        }
    }
    
    /// <summary>
    /// Message 4036 uses the same shared tags 4599, 4658, 4675 and 4700 as the class above. Its
    /// only own child is the dual accrual floater under tag 4638, which makes five children instead
    /// of six.
    /// </summary>
    public class M_IrSwapDualRAccrFlterHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrDualAccrFloater mIrDualAccrFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVanillaB mIrVanillaB;

        public M_IrSwapDualRAccrFlterHwMc()
        {
            m_iMsgNum = 4036;
            m_sMsgName = "M_IrSwapDualRAccrFlterHwMc";
        }

        /// <summary>
        /// Same pattern as the other swap classes: return on a null message, then replace each
        /// child in tag order.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrDualAccrFloater = new M_IrDualAccrFloater();
            mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }

        /// <summary>
        /// A missing child only drops its tag from the output. The other children are still
        /// written.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg rst = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
            {
                rst.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrDualAccrFloater != null)
            {
                rst.SetValue(4638, mIrDualAccrFloater.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                rst.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                rst.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                rst.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return rst;
        }

        public override string ToString()
        {
            StringBuilder rst = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rst, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(rst, "mIrDualAccrFloater", mIrDualAccrFloater);
            DumpTag(rst, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(rst, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(rst, "mIrVanillaB", mIrVanillaB);

            DumpEnd(rst);

            return rst.ToString();
        }
    }
    
    /// <summary>
    /// Message 4020 adds a cancelable part under tag 4624 and a single-accrual averaging part under
    /// tag 4682 to the four shared swap tags.
    /// </summary>
    public class M_IrSwapSglRAccrAvgFlterCpHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCancelable mIrCancelable;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrAvg mIrSingleAccrAvg;
        public M_IrVanillaB mIrVanillaB;

        public M_IrSwapSglRAccrAvgFlterCpHwMc()
        {
            m_iMsgNum = 4020;
            m_sMsgName = "M_IrSwapSglRAccrAvgFlterCpHwMc";
        }

        /// <summary>
        /// Tag 4624 carries M_IrCancelable here and also in M_IrSwapSglRAccrCpBdt below.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrAvg = new M_IrSingleAccrAvg();
            mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }

        /// <summary>
        /// Output order is 4599, 4624, 4658, 4675, 4682, 4700, the same order Load uses.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg rst = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
            {
                rst.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                rst.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                rst.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                rst.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrAvg != null)
            {
                rst.SetValue(4682, mIrSingleAccrAvg.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                rst.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return rst;
        }

        public override string ToString()
        {
            StringBuilder rst = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rst, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(rst, "mIrCancelable", mIrCancelable);
            DumpTag(rst, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(rst, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(rst, "mIrSingleAccrAvg", mIrSingleAccrAvg);
            DumpTag(rst, "mIrVanillaB", mIrVanillaB);

            DumpEnd(rst);

            return rst.ToString();
        }
    }
    
    /// <summary>
    /// Message 3993 is the only class in this file that uses the tree sensitivity message under tag
    /// 4600 and M_IrBdtParam under tag 4623. The other swap classes use the MC pair under tags 4599
    /// and 4658. It shares 4624, 4675 and 4700 with them.
    /// </summary>
    public class M_IrSwapSglRAccrCpBdt : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrBdtParam mIrBdtParam;
        public M_IrCancelable mIrCancelable;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrFixed mIrSingleAccrFixed;
        public M_IrVanillaB mIrVanillaB;

        public M_IrSwapSglRAccrCpBdt()
        {
            m_iMsgNum = 3993;
            m_sMsgName = "M_IrSwapSglRAccrCpBdt";
        }

        /// <summary>
        /// The tree sensitivity child is loaded first because its tag, 4600, is the lowest in this
        /// class.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrBdtParam = new M_IrBdtParam();
            mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }

        /// <summary>
        /// Each of the six children is written only when non-null, in ascending tag order.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg rst = new CMsg(m_iMsgNum);

            if (mIrEffSensTreeParam != null)
            {
                rst.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrBdtParam != null)
            {
                rst.SetValue(4623, mIrBdtParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                rst.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                rst.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrFixed != null)
            {
                rst.SetValue(4685, mIrSingleAccrFixed.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                rst.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return rst;
        }

        public override string ToString()
        {
            StringBuilder rst = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rst, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(rst, "mIrBdtParam", mIrBdtParam);
            DumpTag(rst, "mIrCancelable", mIrCancelable);
            DumpTag(rst, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(rst, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            DumpTag(rst, "mIrVanillaB", mIrVanillaB);

            DumpEnd(rst);

            return rst.ToString();
        }
    }

    /// <summary>
    /// Message 3978 adds an averaged-volatility part under tag 4620 and a trigger-redemption part
    /// under tag 4696 to the four shared swap tags.
    /// </summary>
    public class M_IrSwapAvgVolFlterGrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrAvgVolatility mIrAvgVolatility;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerRedemption mIrTriggerRedemption;
        public M_IrVanillaB mIrVanillaB;
        public M_IrSwapAvgVolFlterGrHwMc()
        {
            m_iMsgNum = 3978;
            m_sMsgName = "M_IrSwapAvgVolFlterGrHwMc";
        }

        /// <summary>
        /// After a non-null Load, all six child fields are new instances, loaded in ascending tag
        /// order.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrAvgVolatility = new M_IrAvgVolatility();
            mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }

        /// <summary>
        /// The tags written here are the same ones Load reads, so a ToMsg result can be passed back
        /// to Load on another instance of this class.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg rst = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
            {
                rst.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrAvgVolatility != null)
            {
                rst.SetValue(4620, mIrAvgVolatility.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                rst.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                rst.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrTriggerRedemption != null)
            {
                rst.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                rst.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return rst;
        }

        /// <summary>
        /// The dump order matches Load and ToMsg: 4599, 4620, 4658, 4675, 4696, 4700.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rst = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rst, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(rst, "mIrAvgVolatility", mIrAvgVolatility);
            DumpTag(rst, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(rst, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(rst, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(rst, "mIrVanillaB", mIrVanillaB);

            DumpEnd(rst);

            return rst.ToString();
        }
    }
}
