/*
 * Maps tagged CMsg messages to and from typed objects, one class per message kind, for pricing
 * inputs, results and payoff terms. Each class sets its message number and name in its
 * constructor. Load checks the incoming number with CheckMsgNum and copies each tag into a field.
 * ToMsg builds a new CMsg with that same number and writes the fields back under the same tags, so
 * its output passes the check in Load. ToString writes a readable dump through the DumpBegin,
 * DumpTag and DumpEnd helpers. Nested messages and lists of messages are handled by calling the
 * same three methods on the child objects, so one call walks the whole tree.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio {
  /// <summary>
  /// Payoff message 3476 made of a string, two lists of child messages and one nested M_PerfPff.
  /// The M_ChancePayoff rows are the class defined further down, so loading this message also runs
  /// that class's Load once per row, and its ToMsg once per row on output.
  /// </summary>
  public class M_StarAutoPlainCancelPayoff : CMsgBase {
    public String sStarUnderType;
    public ObservableCollection<M_ZalravikStarCancel> maZalravikStarCancelPayoff;
    public ObservableCollection<M_ChancePayoff> maChancePayoff;
    public M_PerfPff mPerfPff;
    public M_StarAutoPlainCancelPayoff() {
      // The number given to CMsgBase here is what CheckMsgNum compares against in Load, and what
      // ToMsg stamps on every message it builds.
      m_iMsgNum = 3476; m_sMsgName = "M_StarAutoPlainCancelPayoff";
    }
    /// <summary>
    /// If the incoming message has no array for a tag, that list keeps whatever it held before.
    /// </summary>
    public override void Load(CMsg p_pMsg) {
      // A null message returns before any field is touched, so the object keeps all of its earlier
      // values, lists and nested objects alike.
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      // One local holds the array for each list tag in turn. It is reassigned before each null
      // test, so a result left over from tag 4313 can't be mistaken for tag 4463.
      ObservableCollection<CMsg> pMsgArr = null;
      sStarUnderType = p_pMsg.GetStrVal(449);
      pMsgArr = p_pMsg.GetMsgArr(4313);
      if (pMsgArr != null) {
        if (maZalravikStarCancelPayoff == null) {
          maZalravikStarCancelPayoff = new ObservableCollection<M_ZalravikStarCancel>();
        }
        // The existing collection is cleared and refilled rather than replaced. Code that holds or
        // binds to this ObservableCollection keeps the same instance and gets a reset notice, then
        // one add notice per row.
        maZalravikStarCancelPayoff.Clear();
        foreach(CMsg pLocalMsg in pMsgArr) {
          // Each row gets a fresh typed object loaded from its own sub-message and is added in
          // array order. For example, three sub-messages under 4313 give rows 0, 1 and 2 in that
          // order.
          M_ZalravikStarCancel pLocalTypedMsg= new M_ZalravikStarCancel();
          pLocalTypedMsg.Load(pLocalMsg);
          maZalravikStarCancelPayoff.Add(pLocalTypedMsg);
        }
      }
      pMsgArr = p_pMsg.GetMsgArr(4463);
      if (pMsgArr != null) {
        if (maChancePayoff == null) {
          maChancePayoff = new ObservableCollection<M_ChancePayoff>();
        }
        maChancePayoff.Clear();
        foreach(CMsg pLocalMsg in pMsgArr) {
          M_ChancePayoff pLocalTypedMsg= new M_ChancePayoff();
          pLocalTypedMsg.Load(pLocalMsg);
          maChancePayoff.Add(pLocalTypedMsg);
        }
      }
      // Unlike the lists, the nested object is replaced with a new instance on every Load, whether
      // or not tag 4470 is present. After a Load on a non-null message, mPerfPff is never null.
      mPerfPff = new M_PerfPff();
      mPerfPff.Load(p_pMsg.GetMsgVal(4470));
    }
    /// <summary>
    /// Tags are written in ascending order, 449, 4313, 4463 and then 4470, which is the order Load
    /// reads them. Every class in this file keeps that pattern.
    /// </summary>
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      pMsg.SetValue(449, sStarUnderType);
      if (maZalravikStarCancelPayoff != null) {
        foreach(M_ZalravikStarCancel pLocalTypedMsg in maZalravikStarCancelPayoff) {
          // One SetValue call per element, all under the same tag, in collection order. Every
          // element must be non-null, since ToMsg is called on each. An empty or null list writes
          // nothing for the tag, and a later Load of that message then leaves the list as it was.
          pMsg.SetValue(4313, pLocalTypedMsg.ToMsg());
        }
      }
      if (maChancePayoff != null) {
        foreach(M_ChancePayoff pLocalTypedMsg in maChancePayoff) {
          pMsg.SetValue(4463, pLocalTypedMsg.ToMsg());
        }
      }
      // A null nested object is skipped, so no tag 4470 is written. Scalar fields, by contrast,
      // are passed to SetValue even when they hold null.
      if (mPerfPff != null) {
        pMsg.SetValue(4470, mPerfPff.ToMsg());
      }
      return pMsg;
    }
    /// <summary>
    /// Lists are dumped by hand as "name:[", then one "row[i] " line per element, then "]". A null
    /// list is left out altogether, while an empty list prints only the brackets. Elements must be
    /// non-null, since ToString is called on each.
    /// </summary>
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "sStarUnderType", sStarUnderType);
      if (maZalravikStarCancelPayoff != null) {
        pSb.Append("maZalravikStarCancelPayoff:[\n");
        for (int i = 0; i < maZalravikStarCancelPayoff.Count; i++) {
          pSb.Append("row[" + i + "] " + maZalravikStarCancelPayoff[i].ToString());
        }
        pSb.Append("]\n");
      }
      if (maChancePayoff != null) {
        pSb.Append("maChancePayoff:[\n");
        for (int i = 0; i < maChancePayoff.Count; i++) {
          pSb.Append("row[" + i + "] " + maChancePayoff[i].ToString());
        }
        pSb.Append("]\n");
      }
      DumpTag(pSb, "mPerfPff", mPerfPff);
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Greeks message 3463. Delta, gamma and vega are lists of doubles, and the other greeks are
  /// single nullable doubles.
  /// </summary>
  public class M_GreeksVal : CMsgBase {
    public ObservableCollection<double> daDelta;
    public ObservableCollection<double> daGamma;
    public ObservableCollection<double> daVega;
    public double? dTheta = null;
    public double? dRho = null;
    public double? dZeta = null;
    public double? dPhi = null;
    public double? dFwdDelta = null;
    public M_GreeksVal() {
      m_iMsgNum = 3463; m_sMsgName = "M_GreeksVal";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      // Double arrays replace the field outright.
      daDelta = p_pMsg.GetDblArr(612);
      daGamma = p_pMsg.GetDblArr(613);
      daVega = p_pMsg.GetDblArr(614);
      dTheta = p_pMsg.GetDblVal(615);
      dRho = p_pMsg.GetDblVal(616);
      dZeta = p_pMsg.GetDblVal(617);
      dPhi = p_pMsg.GetDblVal(1260);
      dFwdDelta = p_pMsg.GetDblVal(1364);
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      if (daDelta != null) {
        foreach(double d in daDelta) {
          // Each element is converted to double? so that it goes through the same SetValue form
          // used below for the scalar greeks such as dTheta. Each value is written under its
          // list's tag in list order.
          double? dd= d;
          pMsg.SetValue(612, dd);
        }
      }
      if (daGamma != null) {
        foreach(double d in daGamma) {
          double? dd= d;
          pMsg.SetValue(613, dd);
        }
      }
      if (daVega != null) {
        foreach(double d in daVega) {
          double? dd= d;
          pMsg.SetValue(614, dd);
        }
      }
      // Scalars are written with no null check. How a null value is stored is left to
      // CMsg.SetValue.
      pMsg.SetValue(615, dTheta);
      pMsg.SetValue(616, dRho);
      pMsg.SetValue(617, dZeta);
      pMsg.SetValue(1260, dPhi);
      pMsg.SetValue(1364, dFwdDelta);
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "daDelta", daDelta);
      DumpTag(pSb, "daGamma", daGamma);
      DumpTag(pSb, "daVega", daVega);
      DumpTag(pSb, "dTheta", dTheta);
      DumpTag(pSb, "dRho", dRho);
      DumpTag(pSb, "dZeta", dZeta);
      DumpTag(pSb, "dPhi", dPhi);
      DumpTag(pSb, "dFwdDelta", dFwdDelta);
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Asian option message 3452: a type string plus two nested messages, M_OptStd and M_Period.
  /// </summary>
  public class M_OptAsian : CMsgBase {
    public String sAsianOptType;
    public M_OptStd mOptStd;
    public M_Period mAvgPeriodB;
    public M_OptAsian() {
      m_iMsgNum = 3452; m_sMsgName = "M_OptAsian";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      sAsianOptType = p_pMsg.GetStrVal(120);
      // Both nested objects are rebuilt on every Load, so earlier instances are dropped even when
      // their tags are absent.
      mOptStd = new M_OptStd();
      mOptStd.Load(p_pMsg.GetMsgVal(4479));
      mAvgPeriodB = new M_Period();
      mAvgPeriodB.Load(p_pMsg.GetMsgVal(4483));
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      pMsg.SetValue(120, sAsianOptType);
      if (mOptStd != null) {
        pMsg.SetValue(4479, mOptStd.ToMsg());
      }
      if (mAvgPeriodB != null) {
        pMsg.SetValue(4483, mAvgPeriodB.ToMsg());
      }
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "sAsianOptType", sAsianOptType);
      DumpTag(pSb, "mOptStd", mOptStd);
      DumpTag(pSb, "mAvgPeriodB", mAvgPeriodB);
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Double-touch option message 3451. It holds three M_RebateElmt objects under tags 938, 948 and
  /// 949, a type string and an M_DblBarr. All four nested objects are recreated on each Load and
  /// are skipped in ToMsg when null.
  /// </summary>
  public class M_OptDblTouch : CMsgBase {
    public M_RebateElmt mCashPmt;
    public M_RebateElmt mUpCashPmt;
    public M_RebateElmt mLowCashPmt;
    public String sDblTouchType;
    public M_DblBarr mDblBarr;
    public M_OptDblTouch() {
      m_iMsgNum = 3451; m_sMsgName = "M_OptDblTouch";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      mCashPmt = new M_RebateElmt();
      mCashPmt.Load(p_pMsg.GetMsgVal(938));
      mUpCashPmt = new M_RebateElmt();
      mUpCashPmt.Load(p_pMsg.GetMsgVal(948));
      mLowCashPmt = new M_RebateElmt();
      mLowCashPmt.Load(p_pMsg.GetMsgVal(949));
      sDblTouchType = p_pMsg.GetStrVal(4435);
      mDblBarr = new M_DblBarr();
      mDblBarr.Load(p_pMsg.GetMsgVal(4450));
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      if (mCashPmt != null) {
        pMsg.SetValue(938, mCashPmt.ToMsg());
      }
      if (mUpCashPmt != null) {
        pMsg.SetValue(948, mUpCashPmt.ToMsg());
      }
      if (mLowCashPmt != null) {
        pMsg.SetValue(949, mLowCashPmt.ToMsg());
      }
      pMsg.SetValue(4435, sDblTouchType);
      if (mDblBarr != null) {
        pMsg.SetValue(4450, mDblBarr.ToMsg());
      }
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "mCashPmt", mCashPmt);
      DumpTag(pSb, "mUpCashPmt", mUpCashPmt);
      DumpTag(pSb, "mLowCashPmt", mLowCashPmt);
      DumpTag(pSb, "sDblTouchType", sDblTouchType);
      DumpTag(pSb, "mDblBarr", mDblBarr);
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Message 3419, which is also the row type for tag 4463 of M_StarAutoPlainCancelPayoff. It holds
  /// a string, one nested M_SglBarrB and a list of M_RngBarrPff rows.
  /// </summary>
  public class M_ChancePayoff : CMsgBase {
    public String sRangeUndType;
    public M_SglBarrB mSglBarrB;
    public ObservableCollection<M_RngBarrPff> maRngBarrPff;
    public M_ChancePayoff() {
      m_iMsgNum = 3419; m_sMsgName = "M_ChancePayoff";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      ObservableCollection<CMsg> pMsgArr = null;
      sRangeUndType = p_pMsg.GetStrVal(1771);
      // The nested barrier is always a new instance after Load. The list below follows the
      // keep-if-absent rule instead.
      mSglBarrB = new M_SglBarrB();
      mSglBarrB.Load(p_pMsg.GetMsgVal(4453));
      pMsgArr = p_pMsg.GetMsgArr(4462);
      if (pMsgArr != null) {
        if (maRngBarrPff == null) {
          maRngBarrPff = new ObservableCollection<M_RngBarrPff>();
        }
        // Clear comes before the loop, so rows from an earlier Load never mix with the new ones.
        maRngBarrPff.Clear();
        foreach(CMsg pLocalMsg in pMsgArr) {
          M_RngBarrPff pLocalTypedMsg= new M_RngBarrPff();
          pLocalTypedMsg.Load(pLocalMsg);
          maRngBarrPff.Add(pLocalTypedMsg);
        }
      }
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      pMsg.SetValue(1771, sRangeUndType);
      if (mSglBarrB != null) {
        pMsg.SetValue(4453, mSglBarrB.ToMsg());
      }
      if (maRngBarrPff != null) {
        foreach(M_RngBarrPff pLocalTypedMsg in maRngBarrPff) {
          pMsg.SetValue(4462, pLocalTypedMsg.ToMsg());
        }
      }
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "sRangeUndType", sRangeUndType);
      DumpTag(pSb, "mSglBarrB", mSglBarrB);
      if (maRngBarrPff != null) {
        pSb.Append("maRngBarrPff:[\n");
        for (int i = 0; i < maRngBarrPff.Count; i++) {
          pSb.Append("row[" + i + "] " + maRngBarrPff[i].ToString());
        }
        pSb.Append("]\n");
      }
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Message 3399 with two nullable doubles under tags 642 and 1509. Each field is null when Load
  /// finds no value.
  /// </summary>
  public class M_QuantoB : CMsgBase {
    public double? dCorrCoeff = null;
    public double? dFxVol = null;
    public M_QuantoB() {
      m_iMsgNum = 3399; m_sMsgName = "M_QuantoB";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      dCorrCoeff = p_pMsg.GetDblVal(642);
      dFxVol = p_pMsg.GetDblVal(1509);
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      pMsg.SetValue(642, dCorrCoeff);
      pMsg.SetValue(1509, dFxVol);
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "dCorrCoeff", dCorrCoeff);
      DumpTag(pSb, "dFxVol", dFxVol);
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Message 3394 with a scheme string and a nullable step count. Load and ToMsg handle tag 816
  /// before tag 906, even though the fields are declared in the other order.
  /// </summary>
  public class M_FdmParam : CMsgBase {
    public String sScheme;
    public int? iNoStep = null;
    public M_FdmParam() {
      m_iMsgNum = 3394; m_sMsgName = "M_FdmParam";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      iNoStep = p_pMsg.GetIntVal(816);
      sScheme = p_pMsg.GetStrVal(906);
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      pMsg.SetValue(816, iNoStep);
      pMsg.SetValue(906, sScheme);
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "iNoStep", iNoStep);
      DumpTag(pSb, "sScheme", sScheme);
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Message 2258, a flat set of six nullable doubles. Load overwrites every field, so any tag
  /// missing from the message clears the matching field to whatever GetDblVal returns for it.
  /// </summary>
  public class M_UnderTermOut : CMsgBase {
    public double? dInterestRate = null;
    public double? dVolatility = null;
    public double? dDividend = null;
    public double? dFwdFxRate = null;
    public double? dSwapPoint = null;
    public double? dSpotFxRate = null;
    public M_UnderTermOut() {
      m_iMsgNum = 2258; m_sMsgName = "M_UnderTermOut";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      dInterestRate = p_pMsg.GetDblVal(842);
      dVolatility = p_pMsg.GetDblVal(911);
      dDividend = p_pMsg.GetDblVal(914);
      dFwdFxRate = p_pMsg.GetDblVal(1362);
      dSwapPoint = p_pMsg.GetDblVal(1363);
      dSpotFxRate = p_pMsg.GetDblVal(1464);
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      pMsg.SetValue(842, dInterestRate);
      pMsg.SetValue(911, dVolatility);
      pMsg.SetValue(914, dDividend);
      pMsg.SetValue(1362, dFwdFxRate);
      pMsg.SetValue(1363, dSwapPoint);
      pMsg.SetValue(1464, dSpotFxRate);
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "dInterestRate", dInterestRate);
      DumpTag(pSb, "dVolatility", dVolatility);
      DumpTag(pSb, "dDividend", dDividend);
      DumpTag(pSb, "dFwdFxRate", dFwdFxRate);
      DumpTag(pSb, "dSwapPoint", dSwapPoint);
      DumpTag(pSb, "dSpotFxRate", dSpotFxRate);
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Message 1925 pairing a nullable double under tag 580 with a nullable int under tag 599.
  /// </summary>
  public class M_RhoValue : CMsgBase {
    public double? dValue = null;
    public int? iRateCrvId = null;
    public M_RhoValue() {
      m_iMsgNum = 1925; m_sMsgName = "M_RhoValue";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      dValue = p_pMsg.GetDblVal(580);
      iRateCrvId = p_pMsg.GetIntVal(599);
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      pMsg.SetValue(580, dValue);
      pMsg.SetValue(599, iRateCrvId);
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "dValue", dValue);
      DumpTag(pSb, "iRateCrvId", iRateCrvId);
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Message 4852, which mixes scalar fields with two nested objects, M_Range and
  /// M_ZalravikRateIndexB. The nested objects are rebuilt on every Load, while the scalars are
  /// overwritten from their tags.
  /// </summary>
  public class M_HbStarAutoRngCond : CMsgBase {
    public int? iRangeNo = null;
    public String sUnderCd;
    public M_Range mRangeCond;
    public String sHybridSymbolType;
    public M_ZalravikRateIndexB mZalravikRateIndexB;
    public double? dPerfBase = null;
    public M_HbStarAutoRngCond() {
      m_iMsgNum = 4852; m_sMsgName = "M_HbStarAutoRngCond";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      // The int, string and double fields are read in ascending tag order, interleaved with the
      // nested loads at 988 and 4603.
      iRangeNo = p_pMsg.GetIntVal(516);
      sUnderCd = p_pMsg.GetStrVal(638);
      mRangeCond = new M_Range();
      mRangeCond.Load(p_pMsg.GetMsgVal(988));
      sHybridSymbolType = p_pMsg.GetStrVal(2398);
      mZalravikRateIndexB = new M_ZalravikRateIndexB();
      mZalravikRateIndexB.Load(p_pMsg.GetMsgVal(4603));
      dPerfBase = p_pMsg.GetDblVal(5507);
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      pMsg.SetValue(516, iRangeNo);
      pMsg.SetValue(638, sUnderCd);
      if (mRangeCond != null) {
        pMsg.SetValue(988, mRangeCond.ToMsg());
      }
      pMsg.SetValue(2398, sHybridSymbolType);
      if (mZalravikRateIndexB != null) {
        pMsg.SetValue(4603, mZalravikRateIndexB.ToMsg());
      }
      pMsg.SetValue(5507, dPerfBase);
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "iRangeNo", iRangeNo);
      DumpTag(pSb, "sUnderCd", sUnderCd);
      DumpTag(pSb, "mRangeCond", mRangeCond);
      DumpTag(pSb, "sHybridSymbolType", sHybridSymbolType);
      DumpTag(pSb, "mZalravikRateIndexB", mZalravikRateIndexB);
      DumpTag(pSb, "dPerfBase", dPerfBase);
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Message 4618. It holds a rate, a period count, a day-count string, an end date kept as a
  /// string, a list of M_IrCpnSchedule rows and a trailing string under tag 4709.
  /// </summary>
  public class M_ClnFixedInfo : CMsgBase {
    public double? dFixedRate = null;
    public int? iFixedPeriodNo = null;
    public String sDayCntConv;
    public String nEndDate;
    public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
    public String sPayTmPtC;
    public M_ClnFixedInfo() {
      m_iMsgNum = 4618; m_sMsgName = "M_ClnFixedInfo";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      ObservableCollection<CMsg> pMsgArr = null;
      sDayCntConv = p_pMsg.GetStrVal(200);
      // The date is read through GetDateVal into a String field and written back from that string
      // in ToMsg. No date parsing happens in this class.
      nEndDate = p_pMsg.GetDateVal(205);
      dFixedRate = p_pMsg.GetDblVal(239);
      iFixedPeriodNo = p_pMsg.GetIntVal(4607);
      // The coupon schedule rows under tag 4631 keep their incoming order.
      pMsgArr = p_pMsg.GetMsgArr(4631);
      if (pMsgArr != null) {
        if (maIrCpnSchedule == null) {
          maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
        }
        // Rows from an earlier Load are dropped only when tag 4631 is present. Otherwise the old
        // schedule remains.
        maIrCpnSchedule.Clear();
        foreach(CMsg pLocalMsg in pMsgArr) {
          M_IrCpnSchedule pLocalTypedMsg= new M_IrCpnSchedule();
          pLocalTypedMsg.Load(pLocalMsg);
          maIrCpnSchedule.Add(pLocalTypedMsg);
        }
      }
      sPayTmPtC = p_pMsg.GetStrVal(4709);
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      pMsg.SetValue(200, sDayCntConv);
      pMsg.SetValue(205, nEndDate);
      pMsg.SetValue(239, dFixedRate);
      pMsg.SetValue(4607, iFixedPeriodNo);
      if (maIrCpnSchedule != null) {
        foreach(M_IrCpnSchedule pLocalTypedMsg in maIrCpnSchedule) {
          // Rows are written one SetValue call each, in schedule order. Tag 4709 follows them,
          // keeping the ascending tag order.
          pMsg.SetValue(4631, pLocalTypedMsg.ToMsg());
        }
      }
      pMsg.SetValue(4709, sPayTmPtC);
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "sDayCntConv", sDayCntConv);
      DumpTag(pSb, "nEndDate", nEndDate);
      DumpTag(pSb, "dFixedRate", dFixedRate);
      DumpTag(pSb, "iFixedPeriodNo", iFixedPeriodNo);
      if (maIrCpnSchedule != null) {
        pSb.Append("maIrCpnSchedule:[\n");
        for (int i = 0; i < maIrCpnSchedule.Count; i++) {
          pSb.Append("row[" + i + "] " + maIrCpnSchedule[i].ToString());
        }
        pSb.Append("]\n");
      }
      DumpTag(pSb, "sPayTmPtC", sPayTmPtC);
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Message 4506 wrapping a single list of M_StarPerf rows under tag 4465, with no other fields.
  /// </summary>
  public class M_PrdicPff : CMsgBase {
    public ObservableCollection<M_StarPerf> maStarPerf;
    public M_PrdicPff() {
      m_iMsgNum = 4506; m_sMsgName = "M_PrdicPff";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      ObservableCollection<CMsg> pMsgArr = null;
      // When the tag is absent, the field is left as it was.
      pMsgArr = p_pMsg.GetMsgArr(4465);
      if (pMsgArr != null) {
        if (maStarPerf == null) {
          maStarPerf = new ObservableCollection<M_StarPerf>();
        }
        maStarPerf.Clear();
        foreach(CMsg pLocalMsg in pMsgArr) {
          M_StarPerf pLocalTypedMsg= new M_StarPerf();
          pLocalTypedMsg.Load(pLocalMsg);
          maStarPerf.Add(pLocalTypedMsg);
        }
      }
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      // An empty list and a null list both produce a message with no 4465 entries. Loading that
      // message into an object that already has rows leaves those rows unchanged.
      if (maStarPerf != null) {
        foreach(M_StarPerf pLocalTypedMsg in maStarPerf) {
          pMsg.SetValue(4465, pLocalTypedMsg.ToMsg());
        }
      }
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      if (maStarPerf != null) {
        pSb.Append("maStarPerf:[\n");
        // Each row is labelled by its index, for example "row[0] " followed by that row's own
        // dump.
        for (int i = 0; i < maStarPerf.Count; i++) {
          pSb.Append("row[" + i + "] " + maStarPerf[i].ToString());
        }
        pSb.Append("]\n");
      }
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
  /// <summary>
  /// Message 4492, one flat cash-flow row. It holds a currency string, three dates kept as strings,
  /// an int period number and ten nullable doubles, with no nested messages or lists.
  /// </summary>
  public class M_CrCreditCF : CMsgBase {
    public String sCcy;
    public String nFormerDate;
    public String nAfterDate;
    public String nCashflowDate;
    public double? dNotionAmt = null;
    public int? iPeriodNo = null;
    public double? dAccrInterest = null;
    public double? dCashFlow = null;
    public double? dPv = null;
    public double? dPremium = null;
    public double? dRecoveryAmt = null;
    public double? dDefaultAcc = null;
    public double? dDefaultRate = null;
    public double? dAccumDefaultRate = null;
    public M_CrCreditCF() {
      m_iMsgNum = 4492; m_sMsgName = "M_CrCreditCF";
    }
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) { return; }
      CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
      // Every field is overwritten on each Load, so reusing an instance never carries old values
      // past a new non-null message.
      sCcy = p_pMsg.GetStrVal(170);
      dNotionAmt = p_pMsg.GetDblVal(343);
      iPeriodNo = p_pMsg.GetIntVal(383);
      dAccrInterest = p_pMsg.GetDblVal(827);
      dCashFlow = p_pMsg.GetDblVal(845);
      dPv = p_pMsg.GetDblVal(850);
      dPremium = p_pMsg.GetDblVal(860);
      // The three dates come through GetDateVal as strings and are written back unchanged under
      // tags 868, 869 and 1091.
      nFormerDate = p_pMsg.GetDateVal(868);
      nAfterDate = p_pMsg.GetDateVal(869);
      nCashflowDate = p_pMsg.GetDateVal(1091);
      dRecoveryAmt = p_pMsg.GetDblVal(2199);
      dDefaultAcc = p_pMsg.GetDblVal(2901);
      dDefaultRate = p_pMsg.GetDblVal(2903);
      dAccumDefaultRate = p_pMsg.GetDblVal(2904);
    }
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);
      pMsg.SetValue(170, sCcy);
      pMsg.SetValue(343, dNotionAmt);
      pMsg.SetValue(383, iPeriodNo);
      pMsg.SetValue(827, dAccrInterest);
      pMsg.SetValue(845, dCashFlow);
      pMsg.SetValue(850, dPv);
      pMsg.SetValue(860, dPremium);
      pMsg.SetValue(868, nFormerDate);
      pMsg.SetValue(869, nAfterDate);
      pMsg.SetValue(1091, nCashflowDate);
      pMsg.SetValue(2199, dRecoveryAmt);
      pMsg.SetValue(2901, dDefaultAcc);
      pMsg.SetValue(2903, dDefaultRate);
      pMsg.SetValue(2904, dAccumDefaultRate);
      return pMsg;
    }
    public override String ToString() {
      StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
      DumpTag(pSb, "sCcy", sCcy);
      DumpTag(pSb, "dNotionAmt", dNotionAmt);
      DumpTag(pSb, "iPeriodNo", iPeriodNo);
      DumpTag(pSb, "dAccrInterest", dAccrInterest);
      DumpTag(pSb, "dCashFlow", dCashFlow);
      DumpTag(pSb, "dPv", dPv);
      DumpTag(pSb, "dPremium", dPremium);
      DumpTag(pSb, "nFormerDate", nFormerDate);
      DumpTag(pSb, "nAfterDate", nAfterDate);
      DumpTag(pSb, "nCashflowDate", nCashflowDate);
      DumpTag(pSb, "dRecoveryAmt", dRecoveryAmt);
      DumpTag(pSb, "dDefaultAcc", dDefaultAcc);
      DumpTag(pSb, "dDefaultRate", dDefaultRate);
      DumpTag(pSb, "dAccumDefaultRate", dAccumDefaultRate);
      DumpEnd(pSb);
      return pSb.ToString();
    }
  }
}
