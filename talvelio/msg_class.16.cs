/*
 * Converts five kinds of instrument message between a generic tagged CMsg and typed public fields,
 * and renders them as dump text. In each class, Load first checks the incoming message number with
 * CheckMsgNum. It then rebuilds every single member from its tag with GetMsgVal and refills each
 * collection from its tag with GetMsgArr. ToMsg walks the same fields in the same order and writes
 * them back under the same tags, skipping nulls, and ToString prints them between DumpBegin and
 * DumpEnd. All five share tags 4532 to 4537 and 4566 and differ only in their leading members,
 * plus a trailing one in M_FxDblBinBarr. The public fields are the only state the three methods
 * share, so ToMsg and ToString reflect whatever Load or a caller last stored there.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    /// Maps message number 3583 to typed members: mOptLbk at tag 4500 and mMonLbk at tag 4509,
    /// followed by the members common to all five classes.
    /// </summary>
    public class M_FxLbk : CMsgBase
    {
        /// <summary>
        /// Read from and written to tag 4500. Every non-null Load assigns a fresh instance, so a
        /// reference taken before the call keeps pointing at the old object.
        /// </summary>
        public M_OptLbk mOptLbk;
        public M_MonLbk mMonLbk;
        public M_SensitivityB mSensitivityB;
        /// <summary>
        /// Tag 4533. Unlike the single members, Load reuses this collection object and only clears
        /// it when the message actually carries the array.
        /// </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        /// <summary>
        /// Holds a list of curves from tag 4536, while mDcntCrv holds one curve of the same type
        /// from tag 4537.
        /// </summary>
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_OptSched mOptSched;

        /// <summary>
        /// Sets the number that Load passes to CheckMsgNum and that ToMsg stamps on each outgoing
        /// CMsg. Within this class, m_sMsgName is read only by DumpBegin.
        /// </summary>
        public M_FxLbk()
        {
            m_iMsgNum = 3583;
            m_sMsgName = "M_FxLbk";
        }


        /// <summary>
        /// Null input changes nothing. Otherwise every single member is replaced by a new instance,
        /// while each collection is left as it was whenever its tag yields no array.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            // Returning here also skips CheckMsgNum, so a null message neither fails nor resets
            // any field.
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One scratch reference serves all three array tags. Each GetMsgArr result is tested
            // for null before it is used.
            ObservableCollection<CMsg> _mArr = null;

			// Each single member is constructed anew before loading, so a previous value never
			// survives a Load, even when its tag is absent. What the new member then holds depends
			// on its own Load receiving whatever GetMsgVal returned.
			mOptLbk = new M_OptLbk();
			mOptLbk.Load(p_pMsg.GetMsgVal(4500));
			mMonLbk = new M_MonLbk();
			mMonLbk.Load(p_pMsg.GetMsgVal(4509));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            _mArr = p_pMsg.GetMsgArr(4533);
            // When the tag yields no array, the old contents stay. For example, load a message
            // with three underlying specs, then one without tag 4533: maUnderSpecB still holds the
            // earlier three rows.
            if (_mArr != null)
            {
                // The collection is created lazily once and then reused. Clear followed by Add
                // keeps the same object, so anyone holding a reference or listening to its change
                // events sees a Reset and then one Add per element.
                if (maUnderSpecB == null)
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                // An empty array clears the collection to zero rows. This differs from a missing
                // array, which keeps the old rows.
                maUnderSpecB.Clear();
                foreach (CMsg msg in _mArr)
                {
                    // A new element is built for each entry, so rows are never shared between
                    // loads, and they arrive in the order of the incoming array.
                    M_UnderSpecB ele = new M_UnderSpecB();
                    ele.Load(msg);
                    maUnderSpecB.Add(ele);
                }
			}
            _mArr = p_pMsg.GetMsgArr(4534);
            if (_mArr != null)
            {
                if (maUnderData == null)
                    maUnderData = new ObservableCollection<M_UnderData>();
                maUnderData.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_UnderData ele = new M_UnderData();
                    ele.Load(msg);
                    maUnderData.Add(ele);
                }
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            // The same keep-or-refill rule applies to the curve list at tag 4536.
            _mArr = p_pMsg.GetMsgArr(4536);
            if (_mArr != null)
            {
                if (maRisklessCrv == null)
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_RateCrvB ele = new M_RateCrvB();
                    ele.Load(msg);
                    maRisklessCrv.Add(ele);
                }
			}
			// Shares the element type of maRisklessCrv but is a single value, read with GetMsgVal
			// rather than GetMsgArr.
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}



        /// <summary>
        /// Builds a new CMsg stamped with m_iMsgNum and copies each non-null member into it under
        /// the same tag Load reads it from. This method assigns no field of the instance.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg _pmsg = new CMsg(m_iMsgNum);

            // Null members are left out of the message rather than written as empty values.
            if (mOptLbk != null) _pmsg.SetValue(4500, mOptLbk.ToMsg());
            if (mMonLbk != null) _pmsg.SetValue(4509, mMonLbk.ToMsg());
            if (mSensitivityB != null) _pmsg.SetValue(4532, mSensitivityB.ToMsg());
            // A collection is written as one SetValue call per element under a single tag, the tag
            // Load reads with GetMsgArr. An empty collection adds nothing, so its output matches
            // that of a null one.
            if (maUnderSpecB != null)
            {
                foreach (M_UnderSpecB ele in maUnderSpecB)
                    _pmsg.SetValue(4533, ele.ToMsg());
            }
            if (maUnderData != null)
            {
                foreach (M_UnderData ele in maUnderData)
                    _pmsg.SetValue(4534, ele.ToMsg());
            }
            if (mInstInfo != null) _pmsg.SetValue(4535, mInstInfo.ToMsg());
            if (maRisklessCrv != null)
            {
                foreach (M_RateCrvB ele in maRisklessCrv)
                    _pmsg.SetValue(4536, ele.ToMsg());
            }
            if (mDcntCrv != null) _pmsg.SetValue(4537, mDcntCrv.ToMsg());
            if (mOptSched != null) _pmsg.SetValue(4566, mOptSched.ToMsg());

			return _pmsg;
        }

        /// <summary>
        /// Produces a dump in which single members go through DumpTag and collections are written
        /// inline as a labelled bracket, with a "row[i] " prefix before each element.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mOptLbk", mOptLbk);
            DumpTag(sb, "mMonLbk", mMonLbk);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            // A null collection prints nothing. An empty one prints only the label and the
            // brackets, "maUnderSpecB:[\n]\n".
            if (maUnderSpecB != null)
            {
                sb.Append("maUnderSpecB:[\n");
                // No separator is added between rows here. With two elements, the text is "row[0]
                // " plus the first element's text, then "row[1] " plus the second. Every element
                // is dereferenced, so the collection must hold no null entries; Load itself only
                // adds new instances.
                for (int i=0; i<maUnderSpecB.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maUnderSpecB[i].ToString());
                sb.Append("]\n");
            }
            if (maUnderData != null)
            {
                sb.Append("maUnderData:[\n");
                for (int i=0; i<maUnderData.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maUnderData[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mInstInfo", mInstInfo);
            if (maRisklessCrv != null)
            {
                sb.Append("maRisklessCrv:[\n");
                for (int i=0; i<maRisklessCrv.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maRisklessCrv[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mOptSched", mOptSched);

			DumpEnd(sb);			
			return sb.ToString();
		}
	}

	/// <summary>
	/// Maps message number 3579. It has no leading option member: it starts with mMonBarr at tag
	/// 4506 and ends with mOptDblBinBarr at 4567, the only tag above 4566 in these classes.
	/// </summary>
	public class M_FxDblBinBarr : CMsgBase
    {
        public M_MonBarr mMonBarr;
        public M_SensitivityB mSensitivityB;
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_OptSched mOptSched;
        public M_OptDblBinBarr mOptDblBinBarr;

        /// <summary>
        /// 3579 is the number Load checks and ToMsg writes for this class.
        /// </summary>
        public M_FxDblBinBarr()
        {
            m_iMsgNum = 3579;
            m_sMsgName = "M_FxDblBinBarr";
        }


        /// <summary>
        /// This follows the same rules as the other containers. Null input changes nothing, single
        /// members are always replaced.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> _mArr = null;

			// Loaded from 4506 ahead of the shared tags, in the position where the other classes
			// load their option member.
			mMonBarr = new M_MonBarr();
			mMonBarr.Load(p_pMsg.GetMsgVal(4506));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            // The three arrays use the shared tags 4533, 4534 and 4536.
            _mArr = p_pMsg.GetMsgArr(4533);
            // A missing array leaves maUnderSpecB as it was; an array that is present but empty
            // clears it.
            if (_mArr != null)
            {
                if (maUnderSpecB == null)
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                maUnderSpecB.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_UnderSpecB ele = new M_UnderSpecB();
                    ele.Load(msg);
                    maUnderSpecB.Add(ele);
                }
			}
            _mArr = p_pMsg.GetMsgArr(4534);
            if (_mArr != null)
            {
                if (maUnderData == null)
                    maUnderData = new ObservableCollection<M_UnderData>();
                maUnderData.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_UnderData ele = new M_UnderData();
                    ele.Load(msg);
                    maUnderData.Add(ele);
                }
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            _mArr = p_pMsg.GetMsgArr(4536);
            if (_mArr != null)
            {
                if (maRisklessCrv == null)
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_RateCrvB ele = new M_RateCrvB();
                    ele.Load(msg);
                    maRisklessCrv.Add(ele);
                }
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
			// Loaded last, after mOptSched, matching its position at the end of ToMsg and
			// ToString.
			mOptDblBinBarr = new M_OptDblBinBarr();
			mOptDblBinBarr.Load(p_pMsg.GetMsgVal(4567));
		}



        /// <summary>
        /// Writes the same nine members in Load's order, with 4567 last, skipping any that are
        /// null.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg _pmsg = new CMsg(m_iMsgNum);

            if (mMonBarr != null) _pmsg.SetValue(4506, mMonBarr.ToMsg());
            if (mSensitivityB != null) _pmsg.SetValue(4532, mSensitivityB.ToMsg());
            // Three elements give three SetValue calls on 4533, and zero elements give none, so
            // the output cannot tell an empty collection from a null one.
            if (maUnderSpecB != null)
            {
                foreach (M_UnderSpecB ele in maUnderSpecB)
                    _pmsg.SetValue(4533, ele.ToMsg());
            }
            if (maUnderData != null)
            {
                foreach (M_UnderData ele in maUnderData)
                    _pmsg.SetValue(4534, ele.ToMsg());
            }
            if (mInstInfo != null) _pmsg.SetValue(4535, mInstInfo.ToMsg());
            if (maRisklessCrv != null)
            {
                foreach (M_RateCrvB ele in maRisklessCrv)
                    _pmsg.SetValue(4536, ele.ToMsg());
            }
            if (mDcntCrv != null) _pmsg.SetValue(4537, mDcntCrv.ToMsg());
            if (mOptSched != null) _pmsg.SetValue(4566, mOptSched.ToMsg());
            if (mOptDblBinBarr != null) _pmsg.SetValue(4567, mOptDblBinBarr.ToMsg());

			return _pmsg;
        }

        /// <summary>
        /// Uses the same dump layout as the other classes, with mOptDblBinBarr appended as the last
        /// tag.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mMonBarr", mMonBarr);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            if (maUnderSpecB != null)
            {
                sb.Append("maUnderSpecB:[\n");
                // Row indexes start at 0 and follow collection order, which after a Load is the
                // order of the incoming array.
                for (int i=0; i<maUnderSpecB.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maUnderSpecB[i].ToString());
                sb.Append("]\n");
            }
            if (maUnderData != null)
            {
                sb.Append("maUnderData:[\n");
                for (int i=0; i<maUnderData.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maUnderData[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mInstInfo", mInstInfo);
            if (maRisklessCrv != null)
            {
                sb.Append("maRisklessCrv:[\n");
                for (int i=0; i<maRisklessCrv.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maRisklessCrv[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mOptSched", mOptSched);
            DumpTag(sb, "mOptDblBinBarr", mOptDblBinBarr);

			DumpEnd(sb);			
			return sb.ToString();
		}
	}

	/// <summary>
	/// Maps message number 3575, with one leading member, mOptRatchet at tag 4493, followed by the
	/// shared tags.
	/// </summary>
	public class M_FxRat : CMsgBase
    {
        public M_OptRatchet mOptRatchet;
        public M_SensitivityB mSensitivityB;
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_OptSched mOptSched;

        public M_FxRat()
        {
            m_iMsgNum = 3575;
            m_sMsgName = "M_FxRat";
        }


        /// <summary>
        /// A null message returns early and leaves members unchanged. Otherwise single members are
        /// replaced.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> _mArr = null;

			// Tag 4493 is the only tag that sets this class apart; the rest of Load matches the
			// other classes step for step.
			mOptRatchet = new M_OptRatchet();
			mOptRatchet.Load(p_pMsg.GetMsgVal(4493));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            _mArr = p_pMsg.GetMsgArr(4533);
            if (_mArr != null)
            {
                if (maUnderSpecB == null)
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                maUnderSpecB.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_UnderSpecB ele = new M_UnderSpecB();
                    ele.Load(msg);
                    maUnderSpecB.Add(ele);
                }
			}
            // Tag 4534 follows the same rule: rows are rebuilt only when an array is present, and
            // otherwise the previous rows stay.
            _mArr = p_pMsg.GetMsgArr(4534);
            if (_mArr != null)
            {
                if (maUnderData == null)
                    maUnderData = new ObservableCollection<M_UnderData>();
                maUnderData.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_UnderData ele = new M_UnderData();
                    ele.Load(msg);
                    maUnderData.Add(ele);
                }
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            _mArr = p_pMsg.GetMsgArr(4536);
            if (_mArr != null)
            {
                if (maRisklessCrv == null)
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_RateCrvB ele = new M_RateCrvB();
                    ele.Load(msg);
                    maRisklessCrv.Add(ele);
                }
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}



        /// <summary>
        /// Returns a fresh CMsg on each call, so calling it twice yields two separate messages
        /// built from the same fields.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg _pmsg = new CMsg(m_iMsgNum);

            if (mOptRatchet != null) _pmsg.SetValue(4493, mOptRatchet.ToMsg());
            if (mSensitivityB != null) _pmsg.SetValue(4532, mSensitivityB.ToMsg());
            if (maUnderSpecB != null)
            {
                foreach (M_UnderSpecB ele in maUnderSpecB)
                    _pmsg.SetValue(4533, ele.ToMsg());
            }
            // Each element's own ToMsg builds its sub-message, and elements are written in
            // collection order.
            if (maUnderData != null)
            {
                foreach (M_UnderData ele in maUnderData)
                    _pmsg.SetValue(4534, ele.ToMsg());
            }
            if (mInstInfo != null) _pmsg.SetValue(4535, mInstInfo.ToMsg());
            if (maRisklessCrv != null)
            {
                foreach (M_RateCrvB ele in maRisklessCrv)
                    _pmsg.SetValue(4536, ele.ToMsg());
            }
            if (mDcntCrv != null) _pmsg.SetValue(4537, mDcntCrv.ToMsg());
            if (mOptSched != null) _pmsg.SetValue(4566, mOptSched.ToMsg());

			return _pmsg;
        }

        /// <summary>
        /// Dumps mOptRatchet first, then the shared members, in the same order that Load reads
        /// them.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mOptRatchet", mOptRatchet);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            if (maUnderSpecB != null)
            {
                sb.Append("maUnderSpecB:[\n");
                for (int i=0; i<maUnderSpecB.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maUnderSpecB[i].ToString());
                sb.Append("]\n");
            }
            if (maUnderData != null)
            {
                sb.Append("maUnderData:[\n");
                // Element text is appended as-is after its "row[i] " prefix, so any line breaks
                // between rows come only from the element's own ToString.
                for (int i=0; i<maUnderData.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maUnderData[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mInstInfo", mInstInfo);
            if (maRisklessCrv != null)
            {
                sb.Append("maRisklessCrv:[\n");
                for (int i=0; i<maRisklessCrv.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maRisklessCrv[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mOptSched", mOptSched);

			DumpEnd(sb);			
			return sb.ToString();
		}
	}

	/// <summary>
	/// Maps message number 3566, the plainest of the five: one leading member, mOptStd at tag 4479,
	/// then the shared tags.
	/// </summary>
	public class M_FxStd : CMsgBase
    {
        public M_OptStd mOptStd;
        public M_SensitivityB mSensitivityB;
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_OptSched mOptSched;

        public M_FxStd()
        {
            m_iMsgNum = 3566;
            m_sMsgName = "M_FxStd";
        }


        /// <summary>
        /// After the null check, mOptStd and every other single member become new instances, and
        /// each collection is refilled only when its tag yields an array.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> _mArr = null;

			mOptStd = new M_OptStd();
			mOptStd.Load(p_pMsg.GetMsgVal(4479));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            _mArr = p_pMsg.GetMsgArr(4533);
            // Clear runs before the refill, so a stored collection of two rows followed by an
            // incoming array of one ends with exactly one row.
            if (_mArr != null)
            {
                if (maUnderSpecB == null)
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                maUnderSpecB.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_UnderSpecB ele = new M_UnderSpecB();
                    ele.Load(msg);
                    maUnderSpecB.Add(ele);
                }
			}
            _mArr = p_pMsg.GetMsgArr(4534);
            if (_mArr != null)
            {
                if (maUnderData == null)
                    maUnderData = new ObservableCollection<M_UnderData>();
                maUnderData.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_UnderData ele = new M_UnderData();
                    ele.Load(msg);
                    maUnderData.Add(ele);
                }
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            // If GetMsgArr returns null for 4536, maRisklessCrv stays null on a first Load and
            // keeps its old rows on later ones.
            _mArr = p_pMsg.GetMsgArr(4536);
            if (_mArr != null)
            {
                if (maRisklessCrv == null)
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_RateCrvB ele = new M_RateCrvB();
                    ele.Load(msg);
                    maRisklessCrv.Add(ele);
                }
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}



        /// <summary>
        /// Writes mOptStd under 4479 and then the shared tags, in the same order Load reads them,
        /// leaving null members out.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg _pmsg = new CMsg(m_iMsgNum);

            if (mOptStd != null) _pmsg.SetValue(4479, mOptStd.ToMsg());
            if (mSensitivityB != null) _pmsg.SetValue(4532, mSensitivityB.ToMsg());
            // One SetValue per element under 4533; the collection itself is read and not modified.
            if (maUnderSpecB != null)
            {
                foreach (M_UnderSpecB ele in maUnderSpecB)
                    _pmsg.SetValue(4533, ele.ToMsg());
            }
            if (maUnderData != null)
            {
                foreach (M_UnderData ele in maUnderData)
                    _pmsg.SetValue(4534, ele.ToMsg());
            }
            if (mInstInfo != null) _pmsg.SetValue(4535, mInstInfo.ToMsg());
            if (maRisklessCrv != null)
            {
                foreach (M_RateCrvB ele in maRisklessCrv)
                    _pmsg.SetValue(4536, ele.ToMsg());
            }
            if (mDcntCrv != null) _pmsg.SetValue(4537, mDcntCrv.ToMsg());
            if (mOptSched != null) _pmsg.SetValue(4566, mOptSched.ToMsg());

			return _pmsg;
        }

        /// <summary>
        /// Dumps mOptStd ahead of the shared members. Collections that are null produce no label at
        /// all.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mOptStd", mOptStd);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            if (maUnderSpecB != null)
            {
                sb.Append("maUnderSpecB:[\n");
                for (int i=0; i<maUnderSpecB.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maUnderSpecB[i].ToString());
                sb.Append("]\n");
            }
            if (maUnderData != null)
            {
                sb.Append("maUnderData:[\n");
                for (int i=0; i<maUnderData.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maUnderData[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mInstInfo", mInstInfo);
            // Between the label and the closing bracket there is one "row[i] " chunk per curve,
            // numbered from 0.
            if (maRisklessCrv != null)
            {
                sb.Append("maRisklessCrv:[\n");
                for (int i=0; i<maRisklessCrv.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maRisklessCrv[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mOptSched", mOptSched);

			DumpEnd(sb);			
			return sb.ToString();
		}
	}

	/// <summary>
	/// Maps message number 3548 and leads with two members, mOptLadderBarr at tag 4492 and
	/// mMonLadder at tag 4507, before the shared tags.
	/// </summary>
	public class M_EqLadderBarr : CMsgBase
    {
        public M_OptLadderBarr mOptLadderBarr;
        public M_MonLadder mMonLadder;
        public M_SensitivityB mSensitivityB;
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_OptSched mOptSched;

        public M_EqLadderBarr()
        {
            m_iMsgNum = 3548;
            m_sMsgName = "M_EqLadderBarr";
        }


        /// <summary>
        /// A null message returns at once. Otherwise the two ladder members and all other single
        /// members are replaced.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> _mArr = null;

			// Read from 4492 and 4507 respectively, before any shared tag is touched.
			mOptLadderBarr = new M_OptLadderBarr();
			mOptLadderBarr.Load(p_pMsg.GetMsgVal(4492));
			mMonLadder = new M_MonLadder();
			mMonLadder.Load(p_pMsg.GetMsgVal(4507));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            _mArr = p_pMsg.GetMsgArr(4533);
            if (_mArr != null)
            {
                if (maUnderSpecB == null)
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                maUnderSpecB.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_UnderSpecB ele = new M_UnderSpecB();
                    ele.Load(msg);
                    maUnderSpecB.Add(ele);
                }
			}
            // The same keep-or-refill rule applies to tag 4534. Rows come back in the order of the
            // incoming array.
            _mArr = p_pMsg.GetMsgArr(4534);
            if (_mArr != null)
            {
                if (maUnderData == null)
                    maUnderData = new ObservableCollection<M_UnderData>();
                maUnderData.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_UnderData ele = new M_UnderData();
                    ele.Load(msg);
                    maUnderData.Add(ele);
                }
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            _mArr = p_pMsg.GetMsgArr(4536);
            if (_mArr != null)
            {
                if (maRisklessCrv == null)
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();
                foreach (CMsg msg in _mArr)
                {
                    M_RateCrvB ele = new M_RateCrvB();
                    ele.Load(msg);
                    maRisklessCrv.Add(ele);
                }
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}



        /// <summary>
        /// Writes 4492 and 4507 first, then the shared tags. A member the caller left null is
        /// simply absent from the result.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg _pmsg = new CMsg(m_iMsgNum);

            if (mOptLadderBarr != null) _pmsg.SetValue(4492, mOptLadderBarr.ToMsg());
            if (mMonLadder != null) _pmsg.SetValue(4507, mMonLadder.ToMsg());
            if (mSensitivityB != null) _pmsg.SetValue(4532, mSensitivityB.ToMsg());
            // An empty maUnderSpecB writes nothing under 4533, just as a null one does.
            if (maUnderSpecB != null)
            {
                foreach (M_UnderSpecB ele in maUnderSpecB)
                    _pmsg.SetValue(4533, ele.ToMsg());
            }
            if (maUnderData != null)
            {
                foreach (M_UnderData ele in maUnderData)
                    _pmsg.SetValue(4534, ele.ToMsg());
            }
            if (mInstInfo != null) _pmsg.SetValue(4535, mInstInfo.ToMsg());
            if (maRisklessCrv != null)
            {
                foreach (M_RateCrvB ele in maRisklessCrv)
                    _pmsg.SetValue(4536, ele.ToMsg());
            }
            if (mDcntCrv != null) _pmsg.SetValue(4537, mDcntCrv.ToMsg());
            if (mOptSched != null) _pmsg.SetValue(4566, mOptSched.ToMsg());

			return _pmsg;
        }

        /// <summary>
        /// Dumps both ladder members ahead of the shared ones, matching the order in Load and
        /// ToMsg.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mOptLadderBarr", mOptLadderBarr);
            DumpTag(sb, "mMonLadder", mMonLadder);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            if (maUnderSpecB != null)
            {
                sb.Append("maUnderSpecB:[\n");
                for (int i=0; i<maUnderSpecB.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maUnderSpecB[i].ToString());
                sb.Append("]\n");
            }
            if (maUnderData != null)
            {
                sb.Append("maUnderData:[\n");
                for (int i=0; i<maUnderData.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maUnderData[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mInstInfo", mInstInfo);
            if (maRisklessCrv != null)
            {
                sb.Append("maRisklessCrv:[\n");
                // Rows appear between "maRisklessCrv:[\n" and "]\n"; with zero curves, only those
                // two pieces are printed.
                for (int i=0; i<maRisklessCrv.Count; ++i)
                    sb.Append(string.Format("row[{0}] ", i)+maRisklessCrv[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mOptSched", mOptSched);

			DumpEnd(sb);			
			return sb.ToString();
		}
	}
}
