using System;
using System.Text;

namespace talvelio
{
    /// <summary>
    /// スター型ターゲットクーポン
    /// </summary>
    public class M_StarCpnTgt : CMsgBase
    {
        /// <summary>
        /// Monte Carlo Parameters
        /// </summary>
        public M_McParam mMcParam;

        /// <summary>
        /// モンテカルロ用計算パラメータ
        /// </summary>
        public M_SensitivityB mSensitivityB;

        /// <summary>
        /// Underlying market price
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection< M_UnderSpecB > maUnderSpecB;

        /// <summary>
        /// Underlier information
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection< M_UnderData > maUnderData;

        /// <summary>
        /// 銘柄情報
        /// </summary>
        public M_InstInfo mInstInfo;

        /// <summary>
        /// Riskfree zero rate information
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection< M_RateCrvB > maRisklessCrv;

        /// <summary>
        /// Discounted rate base information
        /// </summary>
        public M_RateCrvB mDcntCrv;

        /// <summary>
        /// モニタリング
        /// </summary>
        public M_MonTgt mMonTgt;

        /// <summary>
        /// Payment Schedule
        /// </summary>
        public M_CpnSched mCpnSched;

        /// <summary>
        /// Payment Payoff
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection< M_TgtCpnPff > maTgtCpnPff;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_StarCpnTgt()
        {
            // Message number this type claims. Load compares it with the incoming message's own
            // number, and ToMsg stamps it on every message it builds, so it must stay in step with
            // the engine.
            m_iMsgNum = 4557;
            m_sMsgName = "M_StarCpnTgt";
        }

        /// <summary>
        /// メッセージ取り込み
        /// </summary>
        /// <returns></returns>
        /// <param name="p_pMsg">メッセージ</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was. Nothing is reset, so values from an
            // earlier Load or from direct assignment survive.
            if (p_pMsg == null)
                return;

            // check message number.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // One scratch reference, reused for each repeated tag. It is reassigned before every
            // use, so a result from one tag is never read for another.
            System.Collections.ObjectModel.ObservableCollection<CMsg> pMsgArr = null;

            // Monte Carlo Parameters (4529)
            this.mMcParam = new M_McParam();
            // The sub-object is created whether or not tag 4529 is present, so after Load this
            // field is never null. ToMsg then writes it back even if the incoming message lacked
            // the tag.
            this.mMcParam.Load(p_pMsg.GetMsgVal(4529));

            // モンテカルロ用計算パラメータ (4532)
            this.mSensitivityB = new M_SensitivityB();
            this.mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            // Underlying market price (4533)
            pMsgArr = p_pMsg.GetMsgArr(4533);
            // A missing repeated tag leaves the collection untouched, null if it was never filled.
            // ToMsg and ToString both skip a null collection.
            if (pMsgArr != null)
            {
                if (this.maUnderSpecB == null)
                {
                    this.maUnderSpecB = new
                        System.Collections.ObjectModel.ObservableCollection< M_UnderSpecB >();
                }
                this.maUnderSpecB.Clear();
                M_UnderSpecB pM_UnderSpecB;
                // Rows are added in the order GetMsgArr returns them. ToMsg writes them back in
                // that same order, and ToString numbers them from 0.
                for (int i = 0; i < pMsgArr.Count; i++)
                {
                    pM_UnderSpecB = new M_UnderSpecB();
                    pM_UnderSpecB.Load(pMsgArr[i]);
                    this.maUnderSpecB.Add(pM_UnderSpecB);
                }
            }

            // Underlier information (4534)
            pMsgArr = p_pMsg.GetMsgArr(4534);
            // Same rule as for tag 4533: absent means left as is.
            if (pMsgArr != null)
            {
                if (this.maUnderData == null)
                {
                    this.maUnderData = new
                        System.Collections.ObjectModel.ObservableCollection< M_UnderData >();
                }
                this.maUnderData.Clear();
                M_UnderData pM_UnderData;
                for (int i = 0; i < pMsgArr.Count; i++)
                {
                    pM_UnderData = new M_UnderData();
                    pM_UnderData.Load(pMsgArr[i]);
                    this.maUnderData.Add(pM_UnderData);
                }
            }

            // 銘柄情報 (4535)
            this.mInstInfo = new M_InstInfo();
            // Created unconditionally, like the other single sub-messages, so mInstInfo is
            // non-null after any Load of a non-null message.
            this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            // Riskfree zero rate information (4536)
            pMsgArr = p_pMsg.GetMsgArr(4536);
            if (pMsgArr != null)
            {
                if (this.maRisklessCrv == null)
                {
                    this.maRisklessCrv = new
                        System.Collections.ObjectModel.ObservableCollection< M_RateCrvB >();
                }
                this.maRisklessCrv.Clear();
                M_RateCrvB pM_RateCrvB;
                for (int i = 0; i < pMsgArr.Count; i++)
                {
                    pM_RateCrvB = new M_RateCrvB();
                    pM_RateCrvB.Load(pMsgArr[i]);
                    this.maRisklessCrv.Add(pM_RateCrvB);
                }
            }

            // Discounted rate base information (4537)
            this.mDcntCrv = new M_RateCrvB();
            // mDcntCrv is a single M_RateCrvB read with GetMsgVal. The riskless curves of the same
            // type come from the repeated tag 4536 instead.
            this.mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            // モニタリング (4571)
            this.mMonTgt = new M_MonTgt();
            this.mMonTgt.Load(p_pMsg.GetMsgVal(4571));

            // Payment Schedule (5027)
            this.mCpnSched = new M_CpnSched();
            this.mCpnSched.Load(p_pMsg.GetMsgVal(5027));

            // Payment Payoff (5195)
            pMsgArr = p_pMsg.GetMsgArr(5195);
            // An empty array gives an empty, non-null collection, unlike an absent tag, which
            // leaves it null.
            if (pMsgArr != null)
            {
                if (this.maTgtCpnPff == null)
                {
                    this.maTgtCpnPff = new
                        System.Collections.ObjectModel.ObservableCollection< M_TgtCpnPff >();
                }
                this.maTgtCpnPff.Clear();
                M_TgtCpnPff pM_TgtCpnPff;
                for (int i = 0; i < pMsgArr.Count; i++)
                {
                    pM_TgtCpnPff = new M_TgtCpnPff();
                    pM_TgtCpnPff.Load(pMsgArr[i]);
                    this.maTgtCpnPff.Add(pM_TgtCpnPff);
                }
            }
        }

        /// <summary>
        /// メッセージ設定
        /// </summary>
        /// <returns>メッセージ</returns>
        public override CMsg ToMsg()
        {
            // The outgoing message carries this type's own number, the one Load expects back.
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // Monte Carlo Parameters (4529)
            if (this.mMcParam != null)
            {
                // Single sub-messages are written only when non-null. A null field drops its tag
                // from the output entirely.
                pMsg.SetValue(4529, this.mMcParam.ToMsg());
            }

            // モンテカルロ用計算パラメータ (4532)
            if (this.mSensitivityB != null)
            {
                pMsg.SetValue(4532, this.mSensitivityB.ToMsg());
            }

            // Underlying market price (4533)
            if (this.maUnderSpecB != null)
            {
                // Each row is written with its own SetValue call under the same tag 4533, in
                // collection order. An empty collection writes nothing for this tag.
                foreach (M_UnderSpecB val in this.maUnderSpecB)
                {
                    pMsg.SetValue(4533, val.ToMsg());
                }
            }

            // Underlier information (4534)
            if (this.maUnderData != null)
            {
                foreach (M_UnderData val in this.maUnderData)
                {
                    pMsg.SetValue(4534, val.ToMsg());
                }
            }

            // 銘柄情報 (4535)
            if (this.mInstInfo != null)
            {
                pMsg.SetValue(4535, this.mInstInfo.ToMsg());
            }

            // Riskfree zero rate information (4536)
            if (this.maRisklessCrv != null)
            {
                // Each curve is written under tag 4536, one call per element, mirroring how Load
                // reads the tag with GetMsgArr.
                foreach (M_RateCrvB val in this.maRisklessCrv)
                {
                    pMsg.SetValue(4536, val.ToMsg());
                }
            }

            // Discounted rate base information (4537)
            if (this.mDcntCrv != null)
            {
                pMsg.SetValue(4537, this.mDcntCrv.ToMsg());
            }

            // モニタリング (4571)
            if (this.mMonTgt != null)
            {
                pMsg.SetValue(4571, this.mMonTgt.ToMsg());
            }

            // Payment Schedule (5027)
            if (this.mCpnSched != null)
            {
                pMsg.SetValue(5027, this.mCpnSched.ToMsg());
            }

            // Payment Payoff (5195)
            if (this.maTgtCpnPff != null)
            {
                // Rows go out in collection order. Reordering maTgtCpnPff changes the order in the
                // message.
                foreach (M_TgtCpnPff val in this.maTgtCpnPff)
                {
                    pMsg.SetValue(5195, val.ToMsg());
                }
            }
            // Tags are added in ascending number order, the same order Load reads them.
            return pMsg;
        }

        /// <summary>
        /// 要素の文字列展開
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // DumpBegin opens the text with the message number and name, and DumpEnd closes it.
            // Every field dump goes between the two.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // Monte Carlo Parameters
            CMsgBase.DumpTag(sb, "mMcParam", mMcParam);

            // モンテカルロ用計算パラメータ
            CMsgBase.DumpTag(sb, "mSensitivityB", mSensitivityB);

            // Underlying market price
            if (this.maUnderSpecB != null)
            {
                // Lists are dumped by hand rather than through DumpTag. Example with two rows:
                // "maUnderSpecB:[\n" + "row[0] " + first row text + "row[1] " + second row text +
                // "]\n". No separator is added between rows beyond what each row's ToString
                // yields.
                sb.Append("maUnderSpecB:[\n");
                for (int i = 0; i<maUnderSpecB.Count; i++)
                {
                    // A null element in the collection would throw here, because ToString is
                    // called on it directly.
                    sb.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i].ToString() );
                }
                sb.Append("]\n");
            }

            // Underlier information
            if (this.maUnderData != null)
            {
                sb.Append("maUnderData:[\n");
                for (int i = 0; i<maUnderData.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maUnderData[i].ToString() );
                }
                sb.Append("]\n");
            }

            // 銘柄情報
            CMsgBase.DumpTag(sb, "mInstInfo", mInstInfo);

            // Riskfree zero rate information
            if (this.maRisklessCrv != null)
            {
                sb.Append("maRisklessCrv:[\n");
                for (int i = 0; i<maRisklessCrv.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i].ToString() );
                }
                sb.Append("]\n");
            }

            // Discounted rate base information
            CMsgBase.DumpTag(sb, "mDcntCrv", mDcntCrv);

            // モニタリング
            CMsgBase.DumpTag(sb, "mMonTgt", mMonTgt);

            // Payment Schedule
            CMsgBase.DumpTag(sb, "mCpnSched", mCpnSched);

            // Payment Payoff
            if (this.maTgtCpnPff != null)
            {
                sb.Append("maTgtCpnPff:[\n");
                for (int i = 0; i<maTgtCpnPff.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maTgtCpnPff[i].ToString() );
                }
                sb.Append("]\n");
            }

            // Must stay last, so that every field dump lands inside the opening and closing
            // written by DumpBegin and DumpEnd.
            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// スプレッドなし・複合金利・プレーン HWモデル
    /// </summary>
    public class M_IrNoteCombiCRCpHwMc : CMsgBase
    {
        /// <summary>
        /// 感応度計算用パラメータ
        /// </summary>
        public M_IrEffSensMcParam mIrEffSensMcParam;

        /// <summary>
        /// 早期償還
        /// </summary>
        public M_IrCancelable mIrCancelable;

        /// <summary>
        /// HW モデルパラメータ
        /// </summary>
        public M_IrHwMcParam mIrHwMcParam;

        /// <summary>
        /// 元金情報
        /// </summary>
        public M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// 複合金利
        /// </summary>
        public M_IrCombiCR mIrCombiCR;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_IrNoteCombiCRCpHwMc()
        {
            // Message number checked on Load and stamped on the message ToMsg builds.
            m_iMsgNum = 4542;
            m_sMsgName = "M_IrNoteCombiCRCpHwMc";
        }

        /// <summary>
        /// メッセージ取り込み
        /// </summary>
        /// <returns></returns>
        /// <param name="p_pMsg">メッセージ</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message changes nothing. Earlier field values stay.
            if (p_pMsg == null)
                return;

            // check message number.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // 感応度計算用パラメータ (4599)
            this.mIrEffSensMcParam = new M_IrEffSensMcParam();
            // Each of the five sub-objects is created before its tag is read. After Load none of
            // them is null, even when the tag is missing.
            this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            // 早期償還 (4624)
            this.mIrCancelable = new M_IrCancelable();
            this.mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            // HW モデルパラメータ (4658)
            this.mIrHwMcParam = new M_IrHwMcParam();
            this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            // 元金情報 (4675)
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            // 複合金利 (5170)
            this.mIrCombiCR = new M_IrCombiCR();
            this.mIrCombiCR.Load(p_pMsg.GetMsgVal(5170));
        }

        /// <summary>
        /// メッセージ設定
        /// </summary>
        /// <returns>メッセージ</returns>
        public override CMsg ToMsg()
        {
            // Only non-null sub-objects are written. Their tags appear in ascending order,
            // matching Load.
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // 感応度計算用パラメータ (4599)
            if (this.mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, this.mIrEffSensMcParam.ToMsg());
            }

            // 早期償還 (4624)
            if (this.mIrCancelable != null)
            {
                pMsg.SetValue(4624, this.mIrCancelable.ToMsg());
            }

            // HW モデルパラメータ (4658)
            if (this.mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, this.mIrHwMcParam.ToMsg());
            }

            // 元金情報 (4675)
            if (this.mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            }

            // 複合金利 (5170)
            if (this.mIrCombiCR != null)
            {
                pMsg.SetValue(5170, this.mIrCombiCR.ToMsg());
            }
            return pMsg;
        }

        /// <summary>
        /// 要素の文字列展開
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // Field dumps follow the same order as the tags in Load and ToMsg.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // 感応度計算用パラメータ
            CMsgBase.DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);

            // 早期償還
            CMsgBase.DumpTag(sb, "mIrCancelable", mIrCancelable);

            // HW モデルパラメータ
            CMsgBase.DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);

            // 元金情報
            CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);

            // 複合金利
            CMsgBase.DumpTag(sb, "mIrCombiCR", mIrCombiCR);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// FI 変動利付社債
    /// </summary>
    public class M_FiResetFixedMon : CMsgBase
    {
        /// <summary>
        /// 期数
        /// </summary>
        public int? iPeriodNo = null;

        /// <summary>
        /// リセットの有無
        /// </summary>
        public bool? bResetYN = null;

        /// <summary>
        /// リセット金利
        /// </summary>
        public double? dResetRate = null;

        /// <summary>
        /// 適用金利
        /// </summary>
        public double? dCouponRate = null;

        /// <summary>
        /// クーポン金利確定フラグ
        /// </summary>
        public bool? bCouponFixingYN = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_FiResetFixedMon()
        {
            // Message number for this type. Load checks it and ToMsg stamps it.
            m_iMsgNum = 4536;
            m_sMsgName = "M_FiResetFixedMon";
        }

        /// <summary>
        /// メッセージ取り込み
        /// </summary>
        /// <returns></returns>
        /// <param name="p_pMsg">メッセージ</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message keeps the current nullable values rather than resetting them to null.
            if (p_pMsg == null)
                return;

            // check message number.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // 期数 (383)
            this.iPeriodNo = p_pMsg.GetIntVal(383);

            // リセットの有無 (1072)
            this.bResetYN = p_pMsg.GetBoolVal(1072);

            // リセット金利 (3494)
            this.dResetRate = p_pMsg.GetDblVal(3494);

            // 適用金利 (4344)
            this.dCouponRate = p_pMsg.GetDblVal(4344);

            // クーポン金利確定フラグ (4593)
            this.bCouponFixingYN = p_pMsg.GetBoolVal(4593);
        }

        /// <summary>
        /// メッセージ設定
        /// </summary>
        /// <returns>メッセージ</returns>
        public override CMsg ToMsg()
        {
            // Scalar fields are passed to SetValue even when null. Unlike the sub-messages, there
            // is no null guard here.
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // 期数 (383)
            pMsg.SetValue(383, this.iPeriodNo);

            // リセットの有無 (1072)
            pMsg.SetValue(1072, this.bResetYN);

            // リセット金利 (3494)
            pMsg.SetValue(3494, this.dResetRate);

            // 適用金利 (4344)
            pMsg.SetValue(4344, this.dCouponRate);

            // クーポン金利確定フラグ (4593)
            pMsg.SetValue(4593, this.bCouponFixingYN);
            return pMsg;
        }

        /// <summary>
        /// 要素の文字列展開
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // Nullable fields are handed to DumpTag as they are, null included.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // 期数
            CMsgBase.DumpTag(sb, "iPeriodNo", iPeriodNo);

            // リセットの有無
            CMsgBase.DumpTag(sb, "bResetYN", bResetYN);

            // リセット金利
            CMsgBase.DumpTag(sb, "dResetRate", dResetRate);

            // 適用金利
            CMsgBase.DumpTag(sb, "dCouponRate", dCouponRate);

            // クーポン金利確定フラグ
            CMsgBase.DumpTag(sb, "bCouponFixingYN", bCouponFixingYN);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// スワップション Black モデル出力
    /// </summary>
    public class M_IrSwptnBlkOut : CMsgBase
    {
        /// <summary>
        /// Price
        /// </summary>
        public M_IrNotePrice mIrNotePrice;

        /// <summary>
        /// Price 2
        /// </summary>
        public M_IrNotePrice mIrNotePrice2;

        /// <summary>
        /// Price with Counter Coupon
        /// </summary>
        public M_IrSwapNetPrice mIrSwapNetPrice;

        /// <summary>
        /// PU 差分理論価格
        /// </summary>
        public double? dSwptnPrice = null;

        /// <summary>
        /// 差分方式感応度
        /// </summary>
        public M_IrSwptnDiffSens mIrSwptnDiffSens;

        /// <summary>
        /// 有効方式感応度
        /// </summary>
        public M_IrSwptnEffSens mIrSwptnEffSens;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_IrSwptnBlkOut()
        {
            // Message number checked on Load and stamped by ToMsg.
            m_iMsgNum = 4387;
            m_sMsgName = "M_IrSwptnBlkOut";
        }

        /// <summary>
        /// メッセージ取り込み
        /// </summary>
        /// <returns></returns>
        /// <param name="p_pMsg">メッセージ</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all six fields unchanged.
            if (p_pMsg == null)
                return;

            // check message number.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // Price (4673)
            this.mIrNotePrice = new M_IrNotePrice();
            // mIrNotePrice and mIrNotePrice2 share one type but come from separate tags, 4673 and
            // 4674. Swapping the tags swaps the two prices.
            this.mIrNotePrice.Load(p_pMsg.GetMsgVal(4673));

            // Price 2 (4674)
            this.mIrNotePrice2 = new M_IrNotePrice();
            this.mIrNotePrice2.Load(p_pMsg.GetMsgVal(4674));

            // Price with Counter Coupon (4692)
            this.mIrSwapNetPrice = new M_IrSwapNetPrice();
            this.mIrSwapNetPrice.Load(p_pMsg.GetMsgVal(4692));

            // PU 差分理論価格 (4955)
            this.dSwptnPrice = p_pMsg.GetDblVal(4955);

            // 差分方式感応度 (4989)
            this.mIrSwptnDiffSens = new M_IrSwptnDiffSens();
            this.mIrSwptnDiffSens.Load(p_pMsg.GetMsgVal(4989));

            // 有効方式感応度 (4990)
            this.mIrSwptnEffSens = new M_IrSwptnEffSens();
            this.mIrSwptnEffSens.Load(p_pMsg.GetMsgVal(4990));
        }

        /// <summary>
        /// メッセージ設定
        /// </summary>
        /// <returns>メッセージ</returns>
        public override CMsg ToMsg()
        {
            // The sub-messages are written only when set, while dSwptnPrice is always passed to
            // SetValue.
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // Price (4673)
            if (this.mIrNotePrice != null)
            {
                pMsg.SetValue(4673, this.mIrNotePrice.ToMsg());
            }

            // Price 2 (4674)
            if (this.mIrNotePrice2 != null)
            {
                pMsg.SetValue(4674, this.mIrNotePrice2.ToMsg());
            }

            // Price with Counter Coupon (4692)
            if (this.mIrSwapNetPrice != null)
            {
                pMsg.SetValue(4692, this.mIrSwapNetPrice.ToMsg());
            }

            // PU 差分理論価格 (4955)
            pMsg.SetValue(4955, this.dSwptnPrice);

            // 差分方式感応度 (4989)
            if (this.mIrSwptnDiffSens != null)
            {
                pMsg.SetValue(4989, this.mIrSwptnDiffSens.ToMsg());
            }

            // 有効方式感応度 (4990)
            if (this.mIrSwptnEffSens != null)
            {
                pMsg.SetValue(4990, this.mIrSwptnEffSens.ToMsg());
            }
            return pMsg;
        }

        /// <summary>
        /// 要素の文字列展開
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // Dump order follows the tag order used in Load and ToMsg.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // Price
            CMsgBase.DumpTag(sb, "mIrNotePrice", mIrNotePrice);

            // Price 2
            CMsgBase.DumpTag(sb, "mIrNotePrice2", mIrNotePrice2);

            // Price with Counter Coupon
            CMsgBase.DumpTag(sb, "mIrSwapNetPrice", mIrSwapNetPrice);

            // PU 差分理論価格
            CMsgBase.DumpTag(sb, "dSwptnPrice", dSwptnPrice);

            // 差分方式感応度
            CMsgBase.DumpTag(sb, "mIrSwptnDiffSens", mIrSwptnDiffSens);

            // 有効方式感応度
            CMsgBase.DumpTag(sb, "mIrSwptnEffSens", mIrSwptnEffSens);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// キャップ・フロア戦略型金利・プレーン HW モデル
    /// </summary>
    public class M_IrCapFloorStratHwMc : CMsgBase
    {
        /// <summary>
        /// 感応度計算用パラメータ
        /// </summary>
        public M_IrEffSensMcParam mIrEffSensMcParam;

        /// <summary>
        /// HW モデルパラメータ
        /// </summary>
        public M_IrHwMcParam mIrHwMcParam;

        /// <summary>
        /// 元金情報
        /// </summary>
        public M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// キャップ・フロア戦略型金利
        /// </summary>
        public M_IrCapFloorStrat mIrCapFloorStrat;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_IrCapFloorStratHwMc()
        {
            // Message number checked on Load and stamped by ToMsg.
            m_iMsgNum = 4375;
            m_sMsgName = "M_IrCapFloorStratHwMc";
        }

        /// <summary>
        /// メッセージ取り込み
        /// </summary>
        /// <returns></returns>
        /// <param name="p_pMsg">メッセージ</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all four fields unchanged.
            if (p_pMsg == null)
                return;

            // check message number.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // 感応度計算用パラメータ (4599)
            this.mIrEffSensMcParam = new M_IrEffSensMcParam();
            // Each sub-object is created before its tag is read, so none is null after a Load of a
            // non-null message.
            this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            // HW モデルパラメータ (4658)
            this.mIrHwMcParam = new M_IrHwMcParam();
            this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            // 元金情報 (4675)
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            // キャップ・フロア戦略型金利 (4979)
            this.mIrCapFloorStrat = new M_IrCapFloorStrat();
            this.mIrCapFloorStrat.Load(p_pMsg.GetMsgVal(4979));
        }

        /// <summary>
        /// メッセージ設定
        /// </summary>
        /// <returns>メッセージ</returns>
        public override CMsg ToMsg()
        {
            // Null sub-objects are skipped, and the tags present are written in ascending order.
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // 感応度計算用パラメータ (4599)
            if (this.mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, this.mIrEffSensMcParam.ToMsg());
            }

            // HW モデルパラメータ (4658)
            if (this.mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, this.mIrHwMcParam.ToMsg());
            }

            // 元金情報 (4675)
            if (this.mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            }

            // キャップ・フロア戦略型金利 (4979)
            if (this.mIrCapFloorStrat != null)
            {
                pMsg.SetValue(4979, this.mIrCapFloorStrat.ToMsg());
            }
            return pMsg;
        }

        /// <summary>
        /// 要素の文字列展開
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // Fields are dumped in tag order.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // 感応度計算用パラメータ
            CMsgBase.DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);

            // HW モデルパラメータ
            CMsgBase.DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);

            // 元金情報
            CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);

            // キャップ・フロア戦略型金利
            CMsgBase.DumpTag(sb, "mIrCapFloorStrat", mIrCapFloorStrat);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// 平均型フレキシブル金利・プレーン HW モデル
    /// </summary>
    public class M_IrCapFloorAsianFlHwMc : CMsgBase
    {
        /// <summary>
        /// 感応度計算用パラメータ
        /// </summary>
        public M_IrEffSensMcParam mIrEffSensMcParam;

        /// <summary>
        /// HW モデルパラメータ
        /// </summary>
        public M_IrHwMcParam mIrHwMcParam;

        /// <summary>
        /// 元金情報
        /// </summary>
        public M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// フレキシブルキャップ
        /// </summary>
        public M_IrCapFlexible mIrCapFlexible;

        /// <summary>
        /// 平均型キャップ・フロア
        /// </summary>
        public M_IrCapFloorAsian mIrCapFloorAsian;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_IrCapFloorAsianFlHwMc()
        {
            // Message number checked on Load and stamped by ToMsg.
            m_iMsgNum = 4365;
            m_sMsgName = "M_IrCapFloorAsianFlHwMc";
        }

        /// <summary>
        /// メッセージ取り込み
        /// </summary>
        /// <returns></returns>
        /// <param name="p_pMsg">メッセージ</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all five fields unchanged.
            if (p_pMsg == null)
                return;

            // check message number.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // 感応度計算用パラメータ (4599)
            this.mIrEffSensMcParam = new M_IrEffSensMcParam();
            // The sub-objects are always created here. Their tags 4599, 4658 and 4675 match the
            // other HW model types in this file.
            this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            // HW モデルパラメータ (4658)
            this.mIrHwMcParam = new M_IrHwMcParam();
            this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            // 元金情報 (4675)
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            // フレキシブルキャップ (4960)
            this.mIrCapFlexible = new M_IrCapFlexible();
            this.mIrCapFlexible.Load(p_pMsg.GetMsgVal(4960));

            // 平均型キャップ・フロア (4976)
            this.mIrCapFloorAsian = new M_IrCapFloorAsian();
            this.mIrCapFloorAsian.Load(p_pMsg.GetMsgVal(4976));
        }

        /// <summary>
        /// メッセージ設定
        /// </summary>
        /// <returns>メッセージ</returns>
        public override CMsg ToMsg()
        {
            // Only non-null sub-objects are emitted, in ascending tag order.
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // 感応度計算用パラメータ (4599)
            if (this.mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, this.mIrEffSensMcParam.ToMsg());
            }

            // HW モデルパラメータ (4658)
            if (this.mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, this.mIrHwMcParam.ToMsg());
            }

            // 元金情報 (4675)
            if (this.mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            }

            // フレキシブルキャップ (4960)
            if (this.mIrCapFlexible != null)
            {
                pMsg.SetValue(4960, this.mIrCapFlexible.ToMsg());
            }

            // 平均型キャップ・フロア (4976)
            if (this.mIrCapFloorAsian != null)
            {
                pMsg.SetValue(4976, this.mIrCapFloorAsian.ToMsg());
            }
            return pMsg;
        }

        /// <summary>
        /// 要素の文字列展開
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // Fields are dumped in tag order.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // 感応度計算用パラメータ
            CMsgBase.DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);

            // HW モデルパラメータ
            CMsgBase.DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);

            // 元金情報
            CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);

            // フレキシブルキャップ
            CMsgBase.DumpTag(sb, "mIrCapFlexible", mIrCapFlexible);

            // 平均型キャップ・フロア
            CMsgBase.DumpTag(sb, "mIrCapFloorAsian", mIrCapFloorAsian);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// キャップ・フロア金利（カーブ）
    /// </summary>
    public class M_IrCapFloorCrv : CMsgBase
    {
        /// <summary>
        /// 金利感応度パラメータ (4644)
        /// </summary>
        public M_IrParam mIrParam;

        /// <summary>
        /// Notional Information (4675)
        /// </summary>
        public M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// Cap or floor (4975)
        /// </summary>
        public M_IrCapFloor mIrCapFloor;

        /// <summary>
        /// Interest Rate Sensitivity Calculation Parameter (4993)
        /// </summary>
        public M_IrEffSensBlkParam mIrEffSensParam;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_IrCapFloorCrv()
        {
            // Message number checked on Load and stamped by ToMsg.
            m_iMsgNum = 4359;
            m_sMsgName = "M_IrCapFloorCrv";
        }

        /// <summary>
        /// メッセージ取り込み
        /// </summary>
        /// <returns></returns>
        /// <param name="p_pMsg">メッセージ</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all four fields unchanged.
            if (p_pMsg == null)
                return;

            // check message number.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // 金利感応度パラメータ (4644)
            this.mIrParam = new M_IrParam();
            // Tags are read in ascending order: 4644, 4675, 4975, 4993. Each sub-object is created
            // even if its tag is absent.
            this.mIrParam.Load(p_pMsg.GetMsgVal(4644));

            // Notional Information (4675)
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            // Cap or floor (4975)
            this.mIrCapFloor = new M_IrCapFloor();
            this.mIrCapFloor.Load(p_pMsg.GetMsgVal(4975));

            // Interest Rate Sensitivity Calculation Parameter (4993)
            this.mIrEffSensParam = new M_IrEffSensBlkParam();
            // Tag 4993 is read into M_IrEffSensBlkParam. The HW types use M_IrEffSensMcParam under
            // tag 4599 instead.
            this.mIrEffSensParam.Load(p_pMsg.GetMsgVal(4993));
        }

        /// <summary>
        /// メッセージ設定
        /// </summary>
        /// <returns>メッセージ</returns>
        public override CMsg ToMsg()
        {
            // Null sub-objects are skipped. Present ones go out in the same tag order as Load.
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // 金利感応度パラメータ (4644)
            if (this.mIrParam != null)
            {
                pMsg.SetValue(4644, this.mIrParam.ToMsg());
            }

            // Notional Information (4675)
            if (this.mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            }

            // Cap or floor (4975)
            if (this.mIrCapFloor != null)
            {
                pMsg.SetValue(4975, this.mIrCapFloor.ToMsg());
            }

            // Interest Rate Sensitivity Calculation Parameter (4993)
            if (this.mIrEffSensParam != null)
            {
                pMsg.SetValue(4993, this.mIrEffSensParam.ToMsg());
            }
            return pMsg;
        }

        /// <summary>
        /// 要素の文字列展開
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // Fields are dumped in tag order.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // 金利感応度パラメータ
            CMsgBase.DumpTag(sb, "mIrParam", mIrParam);

            // Notional Information
            CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);

            // Cap or floor
            CMsgBase.DumpTag(sb, "mIrCapFloor", mIrCapFloor);

            // Interest Rate Sensitivity Calculation Parameter
            CMsgBase.DumpTag(sb, "mIrEffSensParam", mIrEffSensParam);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// FRA クーポンプライシング
    /// </summary>
    public class M_IrFraCpn : CMsgBase
    {
        /// <summary>
        /// Day count convention, see DayCount type
        /// </summary>
        public string sDayCntConv;

        /// <summary>
        /// 基準金利情報
        /// </summary>
        public M_ZalravikRateIndexB mZalravikRateIndexB;

        /// <summary>
        /// Fixed rate %
        /// </summary>
        public double? dFixedRate = null;

        /// <summary>
        /// Margin rate
        /// </summary>
        public double? dMargin = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_IrFraCpn()
        {
            // Message number checked on Load and stamped by ToMsg.
            m_iMsgNum = 4339;
            m_sMsgName = "M_IrFraCpn";
        }

        /// <summary>
        /// メッセージ取り込み
        /// </summary>
        /// <returns></returns>
        /// <param name="p_pMsg">メッセージ</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves the string, the two rates and the index unchanged.
            if (p_pMsg == null)
                return;

            // check message number.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // Day count convention, see DayCount type (200)
            this.sDayCntConv = p_pMsg.GetStrVal(200);

            // Fixed rate % (239)
            this.dFixedRate = p_pMsg.GetDblVal(239);

            // Margin rate (337)
            this.dMargin = p_pMsg.GetDblVal(337);

            // 基準金利情報 (4603)
            this.mZalravikRateIndexB = new M_ZalravikRateIndexB();
            // mZalravikRateIndexB is always created here, so after Load it is non-null and ToMsg writes
            // tag 4603.
            this.mZalravikRateIndexB.Load(p_pMsg.GetMsgVal(4603));
        }

        /// <summary>
        /// メッセージ設定
        /// </summary>
        /// <returns>メッセージ</returns>
        public override CMsg ToMsg()
        {
            // The string and the nullable doubles are passed to SetValue as they are, null
            // included. Only the index sub-message is guarded.
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // Day count convention, see DayCount type (200)
            pMsg.SetValue(200, this.sDayCntConv);

            // Fixed rate % (239)
            pMsg.SetValue(239, this.dFixedRate);

            // Margin rate (337)
            pMsg.SetValue(337, this.dMargin);

            // Index Information (4603)
            if (this.mZalravikRateIndexB != null)
            {
                pMsg.SetValue(4603, this.mZalravikRateIndexB.ToMsg());
            }
            return pMsg;
        }

        /// <summary>
        /// 要素の文字列展開
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // Fields are dumped in declaration order, which differs from the tag order used by
            // Load and ToMsg.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // Day count convention, see DayCount type
            CMsgBase.DumpTag(sb, "sDayCntConv", sDayCntConv);

            // Fixed rate %
            CMsgBase.DumpTag(sb, "dFixedRate", dFixedRate);

            // Margin rate
            CMsgBase.DumpTag(sb, "dMargin", dMargin);

            // 基準金利情報
            CMsgBase.DumpTag(sb, "mZalravikRateIndexB", mZalravikRateIndexB);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// キャップ・フロア戦略型金利クーポンプライシング
    /// </summary>
    public class M_IrCapFloorStratCpn : CMsgBase
    {
        /// <summary>
        /// Day count convention, see DayCount type
        /// </summary>
        public string sDayCntConv;

        /// <summary>
        /// Cap or floor, see Strategy type
        /// </summary>
        public string sCapFloorStrategyType;

        /// <summary>
        /// 基準金利情報
        /// </summary>
        public M_ZalravikRateIndexB mZalravikRateIndexB;

        /// <summary>
        /// Strike rate %
        /// </summary>
        public double? dStrikeRate = null;

        /// <summary>
        /// Strike rate 2 %
        /// </summary>
        public double? dStrikeRate2 = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_IrCapFloorStratCpn()
        {
            // Message number checked on Load and stamped by ToMsg.
            m_iMsgNum = 4338;
            m_sMsgName = "M_IrCapFloorStratCpn";
        }

        /// <summary>
        /// メッセージ取り込み
        /// </summary>
        /// <returns></returns>
        /// <param name="p_pMsg">メッセージ</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all five fields unchanged.
            if (p_pMsg == null)
                return;

            // check message number.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // Day count convention, see DayCount type (200)
            this.sDayCntConv = p_pMsg.GetStrVal(200);

            // Strike rate % (462)
            this.dStrikeRate = p_pMsg.GetDblVal(462);

            // Cap or floor, see Strategy type (2379)
            this.sCapFloorStrategyType = p_pMsg.GetStrVal(2379);

            // Index Information (4603)
            this.mZalravikRateIndexB = new M_ZalravikRateIndexB();
            // Always created, so mZalravikRateIndexB is non-null after Load.
            this.mZalravikRateIndexB.Load(p_pMsg.GetMsgVal(4603));

            // Strike rate 2 % (4950)
            this.dStrikeRate2 = p_pMsg.GetDblVal(4950);
        }

        /// <summary>
        /// メッセージ設定
        /// </summary>
        /// <returns>メッセージ</returns>
        public override CMsg ToMsg()
        {
            // Scalars are written even when null. Only mZalravikRateIndexB is skipped when null.
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // Day count convention, see DayCount type (200)
            pMsg.SetValue(200, this.sDayCntConv);

            // Strike rate % (462)
            pMsg.SetValue(462, this.dStrikeRate);

            // Cap or floor, see Strategy type (2379)
            pMsg.SetValue(2379, this.sCapFloorStrategyType);

            // Index Information (4603)
            if (this.mZalravikRateIndexB != null)
            {
                pMsg.SetValue(4603, this.mZalravikRateIndexB.ToMsg());
            }

            // Strike rate 2 % (4950)
            pMsg.SetValue(4950, this.dStrikeRate2);
            return pMsg;
        }

        /// <summary>
        /// 要素の文字列展開
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // Fields are dumped in tag order, matching Load and ToMsg.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // Day count convention, see DayCount type
            CMsgBase.DumpTag(sb, "sDayCntConv", sDayCntConv);

            // Strike rate %
            CMsgBase.DumpTag(sb, "dStrikeRate", dStrikeRate);

            // Cap or floor, see Strategy type
            CMsgBase.DumpTag(sb, "sCapFloorStrategyType", sCapFloorStrategyType);

            // Index Information
            CMsgBase.DumpTag(sb, "mZalravikRateIndexB", mZalravikRateIndexB);

            // Strike rate 2 %
            CMsgBase.DumpTag(sb, "dStrikeRate2", dStrikeRate2);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// スター型定期ペイオフ
    /// </summary>
    public class M_StarPrdicPayoff : CMsgBase
    {
        /// <summary>
        /// Performance base, see Strategy type
        /// </summary>
        public string sPerfBaseSect;

        /// <summary>
        /// Type of star payoff underlier, see StarUnderType type
        /// </summary>
        public string sStarUnderTypeB;

        /// <summary>
        /// Periodic payoff performance type, see Strategy type
        /// </summary>
        public string sPrdicPerfType;

        /// <summary>
        /// Periodic Payoff
        /// </summary>
        public M_PrdicPff mMtrPff;

        /// <summary>
        /// Fixed Performance Payoff
        /// </summary>
        public M_PerfPff mFixPerfPff;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_StarPrdicPayoff()
        {
            // Message number checked on Load and stamped by ToMsg.
            m_iMsgNum = 4305;
            m_sMsgName = "M_StarPrdicPayoff";
        }

        /// <summary>
        /// メッセージ取り込み
        /// </summary>
        /// <returns></returns>
        /// <param name="p_pMsg">メッセージ</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves the three strings and two sub-objects unchanged.
            if (p_pMsg == null)
                return;

            // check message number.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // Performance base, see Strategy type (382)
            this.sPerfBaseSect = p_pMsg.GetStrVal(382);

            // Type of star payoff underlier, see StarUnderType type (450)
            this.sStarUnderTypeB = p_pMsg.GetStrVal(450);

            // Periodic payoff performance type, see Strategy type (4859)
            this.sPrdicPerfType = p_pMsg.GetStrVal(4859);

            // Periodic Payoff (4925)
            this.mMtrPff = new M_PrdicPff();
            // Tag 4925 fills mMtrPff, of type M_PrdicPff. Tag 4926 fills mFixPerfPff. Both are
            // created even when their tag is absent.
            this.mMtrPff.Load(p_pMsg.GetMsgVal(4925));

            // Fixed Performance Payoff (4926)
            this.mFixPerfPff = new M_PerfPff();
            this.mFixPerfPff.Load(p_pMsg.GetMsgVal(4926));
        }

        /// <summary>
        /// メッセージ設定
        /// </summary>
        /// <returns>メッセージ</returns>
        public override CMsg ToMsg()
        {
            // Strings are written unconditionally, and the two sub-messages only when non-null.
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // Performance base, see Strategy type (382)
            pMsg.SetValue(382, this.sPerfBaseSect);

            // Type of star payoff underlier, see StarUnderType type (450)
            pMsg.SetValue(450, this.sStarUnderTypeB);

            // Periodic payoff performance type, see Strategy type (4859)
            pMsg.SetValue(4859, this.sPrdicPerfType);

            // Periodic Payoff (4925)
            if (this.mMtrPff != null)
            {
                pMsg.SetValue(4925, this.mMtrPff.ToMsg());
            }

            // Fixed Performance Payoff (4926)
            if (this.mFixPerfPff != null)
            {
                pMsg.SetValue(4926, this.mFixPerfPff.ToMsg());
            }
            return pMsg;
        }

        /// <summary>
        /// 要素の文字列展開
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // Fields are dumped in tag order, matching Load and ToMsg.
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            // Performance base, see Strategy type
            CMsgBase.DumpTag(sb, "sPerfBaseSect", sPerfBaseSect);

            // Type of star payoff underlier, see StarUnderType type
            CMsgBase.DumpTag(sb, "sStarUnderTypeB", sStarUnderTypeB);

            // Periodic payoff performance type, see Strategy type
            CMsgBase.DumpTag(sb, "sPrdicPerfType", sPrdicPerfType);

            // Periodic Payoff
            CMsgBase.DumpTag(sb, "mMtrPff", mMtrPff);

            // Fixed Performance Payoff
            CMsgBase.DumpTag(sb, "mFixPerfPff", mFixPerfPff);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

}
