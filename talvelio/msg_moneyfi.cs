using System;
using System.Text;

namespace talvelio
{
    /**************************************************************
        条件変動型不連続クーポン一方向利息情報（ファイラー）
        SSFfcal
    **************************************************************/
    public class M_HbCondFixedFlterCpn : CMsgBase
    {
        /* FiXedRate */
        public System.Nullable<double> dFixedRate = null;

        /* ## 利息条件種別 */
        /* Branching to preferential / non-preferential */
        /* (Range condition only: FIrangecond) */
        public string sIfCondType;

        /* クーポン番号 */
        public System.Nullable<int> iCpnNo = null;

        /* FiRangeCondOneDir */
        public System.Collections.ObjectModel.ObservableCollection<M_HbRangeCond> maHbRangeCond;

        /// <summary>
        /// Message number 4227 identifies this class on the wire. Load passes it to CheckMsgNum
        /// against the incoming message's own number, so it must stay paired with this class.
        /// </summary>
        public M_HbCondFixedFlterCpn()
        {
            m_iMsgNum = 4227;
            m_sMsgName = "M_HbCondFixedFlterCpn";
        }

        /**************************************************************
            条件変動型不連続クーポン一方向利息情報（ファイラー）
            CMsgから読込む
        **************************************************************/
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was rather than clearing it. A reused
            // instance therefore keeps its earlier values.
            if (p_pMsg == null) return; /* メッセージが紐づいていない場合は処理中断 */

            /* msg_num CHECK */
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // This one local is reused for each repeated sub-message field. Every array read below
            // reassigns it before testing it for null.
            System.Collections.ObjectModel.ObservableCollection<CMsg> pMsgArr;

            /* FiXedRate */
            dFixedRate = p_pMsg.GetDblVal(239); /* msg fieled { F_XFXDRATE,  CM_DOUBLE}, FiXedRate */

            /* ## 利息条件種別 */
            /* Branching to preferential / non-preferential */
            /* (Range condition only: FIrangecond) */
            sIfCondType = p_pMsg.GetStrVal(2484); /* msg fieled { F_CIFCONDTYPE ,  CM_STR   }, ## 利息条件種別 */

            /* クーポン番号 */
            iCpnNo = p_pMsg.GetIntVal(4860); /* msg fieled { F_ICPNNO      ,  CM_INT   }, クーポン番号 */

            /* FiRangeCondOneDir */
            pMsgArr = p_pMsg.GetMsgArr(4867); /* msg fieled { F_DRANGECOND  ,  CM_MSG   }, FiRangeCondOneDir */
            // When field 4867 is absent, maHbRangeCond is left untouched, which means null on a
            // fresh instance. It does not become an empty collection.
            if (pMsgArr != null)
            {
                if (maHbRangeCond == null) maHbRangeCond = new System.Collections.ObjectModel.ObservableCollection<M_HbRangeCond>();
                maHbRangeCond.Clear();
                foreach (CMsg pMsg in pMsgArr)
                {   /* Msg配列部 */
                    // Each element is a new M_HbRangeCond loaded from its own sub-message, so the
                    // order in the collection follows the order of the array in the message.
                    M_HbRangeCond pHbRangeCond = new M_HbRangeCond();
                    pHbRangeCond.Load(pMsg);
                    maHbRangeCond.Add(pHbRangeCond);
                }
            }
        }

        /**************************************************************
            条件変動型不連続クーポン一方向利息情報（ファイラー）
            CMsgに変換
        **************************************************************/
        public override CMsg ToMsg()
        {
            // The outgoing message carries the same number 4227, so a message produced here passes
            // CheckMsgNum when fed back into Load.
            CMsg pMsg = new CMsg(m_iMsgNum);

            /* FiXedRate */
            pMsg.SetValue(239, dFixedRate);    /* msg fieled { F_XFXDRATE,  CM_DOUBLE}, FiXedRate */

            /* ## 利息条件種別 */
            /* Branching to preferential / non-preferential */
            /* (Range condition only: FIrangecond) */
            pMsg.SetValue(2484, sIfCondType);  /* msg fieled { F_CIFCONDTYPE ,  CM_STR   }, ## 利息条件種別 */

            /* クーポン番号 */
            pMsg.SetValue(4860, iCpnNo);       /* msg fieled { F_ICPNNO      ,  CM_INT   }, クーポン番号 */

            /* FiRangeCondOneDir */
            if (maHbRangeCond != null)
            {
                // Field 4867 is set once per element, and Load reads it back with GetMsgArr.
                // Repeated SetValue calls under one field number form the array, so element order
                // is kept.
                foreach (M_HbRangeCond pHbRangeCond in maHbRangeCond)
                {   /* Msg配列部 */
                    // An empty or null collection writes no 4867 entries at all. On reload the
                    // collection then stays null rather than empty.
                    pMsg.SetValue(4867, pHbRangeCond.ToMsg()); /* msg fieled { F_DRANGECOND  ,  CM_MSG   }, FiRangeCondOneDir */
                }
            }
            return pMsg;
        }

        /**************************************************************
            条件変動型不連続クーポン一方向利息情報（ファイラー）
            文字列に変換
        **************************************************************/
        public override string ToString()
        {
            StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            /* FiXedRate */
            CMsgBase.DumpTag(s, "dFixedRate", dFixedRate);

            /* ## 利息条件種別 */
            /* Branching to preferential / non-preferential */
            /* (Range condition only: FIrangecond) */
            CMsgBase.DumpTag(s, "sIfCondType", sIfCondType);

            /* クーポン番号 */
            CMsgBase.DumpTag(s, "iCpnNo", iCpnNo);

            /* FiRangeCondOneDir */
            if (maHbRangeCond != null)
            {
                // The dump prints the collection only when it is non-null. A null list and a
                // missing field both produce no "maHbRangeCond" line.
                s.Append("maHbRangeCond:[\n");
                for (int i = 0; i < maHbRangeCond.Count; i++)
                {
                    // Each row is prefixed with its zero-based index. For example, three
                    // conditions print row[0], row[1] and row[2], each followed by that element's
                    // own dump.
                    s.Append(string.Format("row[{0}] ", i) + maHbRangeCond[i].ToString());
                }
                s.Append("]\n");
            }
            CMsgBase.DumpEnd(s);
            return s.ToString();
        }
    }

    /**************************************************************
        HW1Fモンテカルロパラメータ情報（ファイラー）
        SSFmcsethw
    **************************************************************/
    public class M_HbHwMcParam : CMsgBase
    {

        /* 評価対象日 */
        /* Valuation date */
        public string nCalcDate;

        /* FiSwaptionVolCurve */
        public System.Collections.ObjectModel.ObservableCollection<M_ZalravikSwapVolCurve> maZalravikSwapVolCrv;

        /* FiCapletVolCurve */
        public System.Collections.ObjectModel.ObservableCollection<M_ZalravikCapVolCurve> maZalravikCapVolCrv;

        /* ## ＭＣパラメータ */
        /* MC parameters */
        public M_McParam mMcParam;

        /* ## 基準用ゼロレート曲線 */
        /* Dsc curve */
        public M_RateCrvB mDcntCrv;

        /* FiRateCurveBs */
        public System.Collections.ObjectModel.ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB;
        
        /* ## ＩＲＳキャリブレーションパラメータ */
        /* 容量：固定数 FI_HW1F_ESTMATE_PARAM_SIZE=200 */
        /* Parameter for HW1F calibration */
        public System.Collections.ObjectModel.ObservableCollection<M_IrHwCalibParam> maIrHwCalibParam;

        /// <summary>
        /// Message number 4222 must match what CheckMsgNum expects in Load and what ToMsg stamps on
        /// output.
        /// </summary>
        public M_HbHwMcParam()
        {
            m_iMsgNum = 4222;
            m_sMsgName = "M_HbHwMcParam";
        }

        /**************************************************************
            HW1Fモンテカルロパラメータ情報（ファイラー）
            CMsgから読込む
        **************************************************************/
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all fields unchanged. Collections loaded earlier keep their
            // contents.
            if (p_pMsg == null) return; /* メッセージが紐づいていない場合は処理中断 */

            /* msg_num CHECK */
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            System.Collections.ObjectModel.ObservableCollection<CMsg> pMsgArr;

            /* 評価対象日 */
            /* Valuation date */
            nCalcDate = p_pMsg.GetDateVal(558); /* msg fieled { F_LCALCDATE    ,  CM_DATE  }, 評価対象日 */

            /* FiSwaptionVolCurve */
            pMsgArr = p_pMsg.GetMsgArr(726); /* msg fieled { F_DSWAPTIONVOL ,  CM_MSG   }, FiSwaptionVolCurve */
            // Absent field 726 leaves maZalravikSwapVolCrv as it was.
            if (pMsgArr != null)
            {
                if (maZalravikSwapVolCrv == null) maZalravikSwapVolCrv = new System.Collections.ObjectModel.ObservableCollection<M_ZalravikSwapVolCurve>();
                maZalravikSwapVolCrv.Clear();
                foreach (CMsg pMsg in pMsgArr)
                {   /* Msg配列部 */
                    M_ZalravikSwapVolCurve pZalravikSwapVolCrv = new M_ZalravikSwapVolCurve();
                    pZalravikSwapVolCrv.Load(pMsg);
                    maZalravikSwapVolCrv.Add(pZalravikSwapVolCrv);
                }
            }

            /* FiCapletVolCurve */
            pMsgArr = p_pMsg.GetMsgArr(727); /* msg fieled { F_DCAPLETVOL   ,  CM_MSG   }, FiCapletVolCurve */
            // The caplet collection is created only when field 727 is present.
            if (pMsgArr != null)
            {
                if (maZalravikCapVolCrv == null) maZalravikCapVolCrv = new System.Collections.ObjectModel.ObservableCollection<M_ZalravikCapVolCurve>();
                maZalravikCapVolCrv.Clear();
                foreach (CMsg pMsg in pMsgArr)
                {   /* Msg配列部 */
                    M_ZalravikCapVolCurve pZalravikCapVolCrv = new M_ZalravikCapVolCurve();
                    pZalravikCapVolCrv.Load(pMsg);
                    maZalravikCapVolCrv.Add(pZalravikCapVolCrv);
                }
            }

            /* ## ＭＣパラメータ */
            /* MC parameters */
            mMcParam = new M_McParam(); /* msg fieled { F_XMCPARAM     ,  CM_MSG   }, ## ＭＣパラメータ */
            // mMcParam is replaced with a new object on every load, even when field 4529 is
            // absent. In that case the new object's Load returns early and it keeps its defaults,
            // so this member is never null after a non-null load.
            mMcParam.Load(p_pMsg.GetMsgVal(4529));

            /* ## 基準用ゼロレート曲線 */
            /* Dsc curve */
            mDcntCrv = new M_RateCrvB();  /* msg fieled { F_XCURVEDSC    ,  CM_MSG   }, ## 基準用ゼロレート曲線 */
            // Like mMcParam, mDcntCrv is always recreated. A missing 4537 yields a default
            // M_RateCrvB rather than null, so ToMsg will then write an empty sub-message for it.
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            /* FiRateCurveBs */
            pMsgArr = p_pMsg.GetMsgArr(4602); /* msg fieled { F_RATECURVE    ,  CM_MSG   }, FiRateCurveBs */
            // Field 4602 carries an array here. M_FiBdtParam reads the same field number as a
            // single message with GetMsgVal.
            if (pMsgArr != null)
            {
                if (maZalravikRateCrvB == null) maZalravikRateCrvB = new System.Collections.ObjectModel.ObservableCollection<M_ZalravikRateCurveB>();
                maZalravikRateCrvB.Clear();
                foreach (CMsg pMsg in pMsgArr)
                {   /* Msg配列部 */
                    M_ZalravikRateCurveB pZalravikRateCrvB = new M_ZalravikRateCurveB();
                    pZalravikRateCrvB.Load(pMsg);
                    maZalravikRateCrvB.Add(pZalravikRateCrvB);
                }
            }

            /* ## ＩＲＳキャリブレーションパラメータ */
            /* 容量：固定数 FI_HW1F_ESTMATE_PARAM_SIZE=200 */
            /* Parameter for HW1F calibration */
            pMsgArr = p_pMsg.GetMsgArr(4659); /* msg fieled { F_XHW1FPARAM   ,  CM_MSG   }, ## ＩＲＳキャリブレーションパラメータ */
            // The field comments give the calibration array a fixed capacity of 200. This loader
            // applies no limit and appends every element present in field 4659.
            if (pMsgArr != null)
            {
                if (maIrHwCalibParam == null) maIrHwCalibParam = new System.Collections.ObjectModel.ObservableCollection<M_IrHwCalibParam>();
                maIrHwCalibParam.Clear();
                foreach (CMsg pMsg in pMsgArr)
                {   /* Msg配列部 */
                    M_IrHwCalibParam pIrHwCalibParam = new M_IrHwCalibParam();
                    pIrHwCalibParam.Load(pMsg);
                    maIrHwCalibParam.Add(pIrHwCalibParam);
                }
            }

        }

        /**************************************************************
            HW1Fモンテカルロパラメータ情報（ファイラー）
            CMsgに変換
        **************************************************************/
        public override CMsg ToMsg()
        {
            // Fields are written in field-number order. Load reads 558, 726, 727, 4529, 4537, 4602
            // and 4659 in the same order.
            CMsg pMsg = new CMsg(m_iMsgNum);

            /* 評価対象日 */
            /* Valuation date */
            pMsg.SetValue(558, nCalcDate);/* msg fieled { F_LCALCDATE    ,  CM_DATE  }, 評価対象日 */

            /* FiSwaptionVolCurve */
            if (maZalravikSwapVolCrv != null)
            {
                foreach (M_ZalravikSwapVolCurve pZalravikSwapVolCrv in maZalravikSwapVolCrv)
                {   /* Msg配列部 */
                    pMsg.SetValue(726, pZalravikSwapVolCrv.ToMsg());    /* msg fieled { F_DSWAPTIONVOL ,  CM_MSG   }, FiSwaptionVolCurve */
                }
            }

            /* FiCapletVolCurve */
            if (maZalravikCapVolCrv != null)
            {
                foreach (M_ZalravikCapVolCurve pZalravikCapVolCrv in maZalravikCapVolCrv)
                {   /* Msg配列部 */
                    pMsg.SetValue(727, pZalravikCapVolCrv.ToMsg());  /* msg fieled { F_DCAPLETVOL   ,  CM_MSG   }, FiCapletVolCurve */
                }
            }

            /* ## ＭＣパラメータ */
            /* MC parameters */
            if (mMcParam != null)
            {
                // This is skipped only when mMcParam is null. After a non-null Load it is always
                // written, because Load always creates it.
                pMsg.SetValue(4529, mMcParam.ToMsg()); /* msg fieled { F_XMCPARAM     ,  CM_MSG   }, ## ＭＣパラメータ */
            }

            /* ## 基準用ゼロレート曲線 */
            /* Dsc curve */
            if (mDcntCrv != null)
            {
                // The discount curve is written under 4537, the same number Load reads it from
                // with GetMsgVal.
                pMsg.SetValue(4537, mDcntCrv.ToMsg());   /* msg fieled { F_XCURVEDSC    ,  CM_MSG   }, ## 基準用ゼロレート曲線 */
            }

            /* FiRateCurveBs */
            if (maZalravikRateCrvB != null)
            {
                foreach (M_ZalravikRateCurveB pZalravikRateCrvB in maZalravikRateCrvB)
                {   /* Msg配列部 */
                    // Each rate curve goes out under 4602 as a repeated entry. An empty collection
                    // emits nothing for this field.
                    pMsg.SetValue(4602, pZalravikRateCrvB.ToMsg());  /* msg fieled { F_RATECURVE    ,  CM_MSG   }, FiRateCurveBs */
                }
            }

            /* ## ＩＲＳキャリブレーションパラメータ */
            /* 容量：固定数 FI_HW1F_ESTMATE_PARAM_SIZE=200 */
            /* Parameter for HW1F calibration */
            if (maIrHwCalibParam != null)
            {
                // Calibration parameters are written one entry per element under 4659, with no
                // check against the stated fixed size of 200.
                foreach (M_IrHwCalibParam pIrHwCalibParam in maIrHwCalibParam)
                {   /* Msg配列部 */
                    pMsg.SetValue(4659, pIrHwCalibParam.ToMsg());/* msg fieled { F_XHW1FPARAM   ,  CM_MSG   }, ## ＩＲＳキャリブレーションパラメータ */
                }
            }

            return pMsg;
        }


        /**************************************************************
            HW1Fモンテカルロパラメータ情報（ファイラー）
            文字列に変換
        **************************************************************/
        public override string ToString()
        {
            // The dump order mirrors ToMsg. Collections use the "name:[ ... ]" block form, and
            // single sub-messages go through DumpTag.
            StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            /* 評価対象日 */
            /* Valuation date */
            CMsgBase.DumpTag(s, "nCalcDate", nCalcDate);

            /* FiSwaptionVolCurve */
            if (maZalravikSwapVolCrv != null)
            {
                s.Append("maZalravikSwapVolCrv:[\n");
                for (int i = 0; i < maZalravikSwapVolCrv.Count; i++)
                {
                    s.Append(string.Format("row[{0}] ", i) + maZalravikSwapVolCrv[i].ToString());
                }
                s.Append("]\n");
            }

            /* FiCapletVolCurve */
            if (maZalravikCapVolCrv != null)
            {
                s.Append("maZalravikCapVolCrv:[\n");
                for (int i = 0; i < maZalravikCapVolCrv.Count; i++)
                {
                    s.Append(string.Format("row[{0}] ", i) + maZalravikCapVolCrv[i].ToString());
                }
                s.Append("]\n");
            }

            /* ## ＭＣパラメータ */
            /* MC parameters */
            CMsgBase.DumpTag(s, "mMcParam", mMcParam);


            /* ## 基準用ゼロレート曲線 */
            /* Dsc curve */
            CMsgBase.DumpTag(s, "mDcntCrv", mDcntCrv);

            /* FiRateCurveBs */
            if (maZalravikRateCrvB != null)
            {
                s.Append("maZalravikRateCrvB:[\n");
                for (int i = 0; i < maZalravikRateCrvB.Count; i++)
                {
                    s.Append(string.Format("row[{0}] ", i) + maZalravikRateCrvB[i].ToString());
                }
                s.Append("]\n");
            }

            /* ## ＩＲＳキャリブレーションパラメータ */
            /* 容量：固定数 FI_HW1F_ESTMATE_PARAM_SIZE=200 */
            /* Parameter for HW1F calibration */
            if (maIrHwCalibParam != null)
            {
                s.Append("maIrHwCalibParam:[\n");
                for (int i = 0; i < maIrHwCalibParam.Count; i++)
                {
                    s.Append(string.Format("row[{0}] ", i) + maIrHwCalibParam[i].ToString());
                }
                s.Append("]\n");
            }

            CMsgBase.DumpEnd(s);

            return s.ToString();
        }
    }

//---------------------------------------------------

    /**************************************************************
        感応度情報
        (FiFdInfo)
    **************************************************************/
    public class M_FiDiffSens : CMsgBase
    {

        /* ## 導出項目 */
        /* Quote conversion of price */
        public System.Nullable<double> dYield = null;

        /* デュレーション */
        /* Duration */
        public System.Nullable<double> dDuration = null;

        /* コンベキシティ */
        /* Convexity */
        public System.Nullable<double> dConvexity = null;

        /* ベーシスポイントバリュー */
        /* Basis Point Value */
        public System.Nullable<double> dBasisPoint = null;

        /* モディファイドデュレーション */
        /* Modified Duration */
        public System.Nullable<double> dModDuration = null;

        /// <summary>
        /// Message number 4204 pairs this class with CheckMsgNum in Load and with the number
        /// stamped in ToMsg.
        /// </summary>
        public M_FiDiffSens()
        {
            m_iMsgNum = 4204;
            m_sMsgName = "M_FiDiffSens";
        }

        /**************************************************************
            感応度情報
            (FiFdInfo)
            CMsgから読込む
        **************************************************************/
        public override void Load(CMsg p_pMsg)
        {
            // With a null message, all five values keep their previous state, which is null on a
            // fresh instance.
            if (p_pMsg == null) return; /* メッセージが紐づいていない場合は処理中断 */

            /* msg_num CHECK */
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            /* ## 導出項目 */
            /* Quote conversion of price */
            dYield = p_pMsg.GetDblVal(1174); /* msg fieled { F_DYIELD       ,  CM_DOUBLE}, ## 導出項目 */

            /* デュレーション */
            /* Duration */
            dDuration = p_pMsg.GetDblVal(1492); /* msg fieled { F_DDURATION    ,  CM_DOUBLE}, デュレーション */

            /* コンベキシティ */
            /* Convexity */
            dConvexity = p_pMsg.GetDblVal(1493); /* msg fieled { F_DCONVEXITY   ,  CM_DOUBLE}, コンベキシティ */

            /* ベーシスポイントバリュー */
            /* Basis Point Value */
            dBasisPoint = p_pMsg.GetDblVal(1494); /* msg fieled { F_DBASISPOINT  ,  CM_DOUBLE}, ベーシスポイントバリュー */

            /* モディファイドデュレーション */
            /* Modified Duration */
            dModDuration = p_pMsg.GetDblVal(1495); /* msg fieled { F_DMODDURATION ,  CM_DOUBLE}, モディファイドデュレーション */

        }

        /**************************************************************
            感応度情報
            (FiFdInfo)
            CMsgに変換
        **************************************************************/
        public override CMsg ToMsg()
        {
            // Every field is written even when its value is null. SetValue receives the nullable
            // unchanged, and what it does with null is decided inside CMsg.
            CMsg pMsg = new CMsg(m_iMsgNum);

            /* ## 導出項目 */
            /* Quote conversion of price */
            pMsg.SetValue(1174, dYield);       /* msg fieled { F_DYIELD       ,  CM_DOUBLE}, ## 導出項目 */

            /* デュレーション */
            /* Duration */
            pMsg.SetValue(1492, dDuration);    /* msg fieled { F_DDURATION    ,  CM_DOUBLE}, デュレーション */

            /* コンベキシティ */
            /* Convexity */
            pMsg.SetValue(1493, dConvexity);   /* msg fieled { F_DCONVEXITY   ,  CM_DOUBLE}, コンベキシティ */

            /* ベーシスポイントバリュー */
            /* Basis Point Value */
            pMsg.SetValue(1494, dBasisPoint);  /* msg fieled { F_DBASISPOINT  ,  CM_DOUBLE}, ベーシスポイントバリュー */

            /* モディファイドデュレーション */
            /* Modified Duration */
            pMsg.SetValue(1495, dModDuration); /* msg fieled { F_DMODDURATION ,  CM_DOUBLE}, モディファイドデュレーション */

            return pMsg;
        }

        /**************************************************************
            感応度情報
            (FiFdInfo)
            文字列に変換
        **************************************************************/
        public override string ToString()
        {
            StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            /* ## 導出項目 */
            /* Quote conversion of price */
            CMsgBase.DumpTag(s, "dYield", dYield);

            /* デュレーション */
            /* Duration */
            CMsgBase.DumpTag(s, "dDuration", dDuration);

            /* コンベキシティ */
            /* Convexity */
            CMsgBase.DumpTag(s, "dConvexity", dConvexity);

            /* ベーシスポイントバリュー */
            /* Basis Point Value */
            CMsgBase.DumpTag(s, "dBasisPoint", dBasisPoint);

            /* モディファイドデュレーション */
            /* Modified Duration */
            CMsgBase.DumpTag(s, "dModDuration", dModDuration);

            CMsgBase.DumpEnd(s);

            return s.ToString();
        }
    }

    /**************************************************************
        短期金利モデル情報（ファイラー）
        SSFcBdt（ＢＤＴ関数計算）？
    **************************************************************/
    public class M_FiBdtParam : CMsgBase
    {

        /* 評価対象日 */
        /* Valuation date */
        public string nCalcDate;

        /* Vol curve 4025 */
        public M_ZalravikVolCurve mZalravikVolCrv;

        /* ステップ項目（週日月年） */
        /* Year/Month/Week/Day */
        public string sStepFreq;

        /* FiRateCurveB */
        public M_ZalravikRateCurveB mZalravikRateCrvB;

        /* 0:日毎ステップ 1:月毎(暦月)ステップ 0-":日毎ステップ 1-":失効日ステップ+補間 固定(2:無効：全ステップスキップ)/1:月毎ステップ/0:日毎ステップ */
        /* 1: Monthly step, 0: Daily step */
        public System.Nullable<int> iNoStep = null;

        /// <summary>
        /// Message number 4175 is also what a container such as M_FiZeroCpWrBdt expects when it
        /// loads this object from field 4843.
        /// </summary>
        public M_FiBdtParam()
        {
            m_iMsgNum = 4175;
            m_sMsgName = "M_FiBdtParam";
        }

        /**************************************************************
            短期金利モデル情報（ファイラー）
            (FiBdtParam)
            CMsgから読込む
        **************************************************************/
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every member unchanged, including the two sub-objects.
            if (p_pMsg == null) return; /* メッセージが紐づいていない場合は処理中断 */

            /* msg_num CHECK */
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            /* 評価対象日 */
            /* Valuation date */
            nCalcDate = p_pMsg.GetDateVal(558); /* msg fieled { F_LCALCDATE    ,  CM_DATE  }, 評価対象日 */

            /* Vol curve 4025 */
            mZalravikVolCrv = new M_ZalravikVolCurve();  /* msg fieled { F_XCURVEVOL    ,  CM_MSG   }, Vol curve 4025 */
            // mZalravikVolCrv is always recreated. A missing field 725 leaves a default M_ZalravikVolCurve,
            // never null.
            mZalravikVolCrv.Load(p_pMsg.GetMsgVal(725));

            /* 0:日毎ステップ 1:月毎(暦月)ステップ 0-":日毎ステップ 1-":失効日ステップ+補間 固定(2:無効：全ステップスキップ)/1:月毎ステップ/0:日毎ステップ */
            /* 1: Monthly step, 0: Daily step */
            iNoStep = p_pMsg.GetIntVal(816); /* msg fieled { F_INOSTEP      ,  CM_BOOL  }, 0:日毎ステップ 1:月毎(暦月)ステップ 0-":日毎ステップ 1-":失効日ステップ+補間 固定(2:無効：全ステップスキップ)/1:月毎ステップ/0:日毎ステップ */

            /* ステップ項目（週日月年） */
            /* Year/Month/Week/Day */
            sStepFreq = p_pMsg.GetStrVal(2669); /* msg fieled { F_CSTEPFREQ    ,  CM_STR   },ステップ項目（週日月年） */

            /* FiRateCurveB */
            mZalravikRateCrvB = new M_ZalravikRateCurveB();  /* msg fieled { F_RATECURVE    ,  CM_MSG   }, FiRateCurveB */
            // Field 4602 is read here as one message. M_HbHwMcParam reads the same number as an
            // array.
            mZalravikRateCrvB.Load(p_pMsg.GetMsgVal(4602));
        }

        /**************************************************************
            短期金利モデル情報（ファイラー）
            (FiBdtParam)
            CMsgに変換
        **************************************************************/
        public override CMsg ToMsg()
        {
            // The step flag is written back as the nullable int read in, under field 816.
            CMsg pMsg = new CMsg(m_iMsgNum);

            /* 評価対象日 */
            /* Valuation date */
            pMsg.SetValue(558, nCalcDate);     /* msg fieled { F_LCALCDATE    ,  CM_DATE  }, 評価対象日 */

            /* Vol curve 4025 */
            if (mZalravikVolCrv != null)
            {
                pMsg.SetValue(725, mZalravikVolCrv.ToMsg());/* msg fieled { F_XCURVEVOL    ,  CM_MSG   }, Vol curve 4025 */
            }

            /* 0:日毎ステップ 1:月毎(暦月)ステップ 0-":日毎ステップ 1-":失効日ステップ+補間 固定(2:無効：全ステップスキップ)/1:月毎ステップ/0:日毎ステップ */
            /* 1: Monthly step, 0: Daily step */
            pMsg.SetValue(816, iNoStep);       /* msg fieled { F_INOSTEP      ,  CM_BOOL  }, 0:日毎ステップ 1:月毎(暦月)ステップ 0-":日毎ステップ 1-":失効日ステップ+補間 固定(2:無効：全ステップスキップ)/1:月毎ステップ/0:日毎ステップ */

            /* ステップ項目（週日月年） */
            /* Year/Month/Week/Day */
            pMsg.SetValue(2669, sStepFreq);    /* msg fieled { F_CSTEPFREQ    ,  CM_STR   },ステップ項目（週日月年） */

            /* FiRateCurveB */
            if (mZalravikRateCrvB != null)
            {
                // This is written only when mZalravikRateCrvB is non-null, which after any non-null
                // Load it always is.
                pMsg.SetValue(4602, mZalravikRateCrvB.ToMsg()); /* msg fieled { F_RATECURVE    ,  CM_MSG   }, FiRateCurveB */
            }

            return pMsg;
        }

        /**************************************************************
            短期金利モデル情報（ファイラー）
            (FiBdtParam)
            文字列に変換
        **************************************************************/
        public override string ToString()
        {
            StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            /* 評価対象日 */
            /* Valuation date */
            CMsgBase.DumpTag(s, "nCalcDate", nCalcDate);

            /* Vol curve 4025 */
            CMsgBase.DumpTag(s, "mZalravikVolCrv", mZalravikVolCrv);

            /* 0:日毎ステップ 1:月毎(暦月)ステップ 0-":日毎ステップ 1-":失効日ステップ+補間 固定(2:無効：全ステップスキップ)/1:月毎ステップ/0:日毎ステップ */
            /* 1: Monthly step, 0: Daily step */
            CMsgBase.DumpTag(s, "iNoStep", iNoStep);

            /* ステップ項目（週日月年） */
            /* Year/Month/Week/Day */
            CMsgBase.DumpTag(s, "sStepFreq", sStepFreq);

            /* FiRateCurveB */
            CMsgBase.DumpTag(s, "mZalravikRateCrvB", mZalravikRateCrvB);

            CMsgBase.DumpEnd(s);

            return s.ToString();
        }
    }

    /**************************************************************
        ゼロクーポンオプション債（ウォラント債）（ワイルドカード約定期日モンテカルロ）再構築情報（ファイラー）
        (ESSFplzero)
    **************************************************************/
    public class M_FiZeroCpWrBdt : CMsgBase
    {

        /* ## 共通部 */
        /* Definition of zero coupon */
        public M_FiZero mFiZero;

        /* ## 商品定義部（ワイルドカード約定期日） */
        public M_FiInstInfo mFiInstInfo;

        /* ## ワイルドカード対象債券定義 */
        public M_FiWarrantOpt mFiWarrantOpt;

        /* ## 債券埋込オプション定義 */
        /* Definition of embedded option */
        public M_FiEmbOpt mFiEmbOpt;

        /* ## ファイラー：BDT計算部 */
        /* Filler: BDT */
        public M_FiBdtParam mFiBdtParam;

        /* ## ブロック感応度部（ウォラント債） */
        /* Block-sensitivity */
        public M_FiStockBlkParam mFiStockBlkParam;

        /* ## リスクシナリオプライシング部（ウォラント債） */
        /* Risk scenario pricing */
        public M_FiEffSensTreeParamB mFiEffSensTreeParamB;

        /// <summary>
        /// Message number 4166 must match the incoming message number checked in Load.
        /// </summary>
        public M_FiZeroCpWrBdt()
        {
            m_iMsgNum = 4166;
            m_sMsgName = "M_FiZeroCpWrBdt";
        }

        /**************************************************************
            ゼロクーポンオプション債（ウォラント債）（ワイルドカード約定期日モンテカルロ）再構築情報（ファイラー）
            (ESSFplzero)
            CMsgから読込む
        **************************************************************/
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return; /* メッセージが紐づいていない場合は処理中断 */

            /* msg_num CHECK */
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            /* ## 共通部 */
            /* Definition of zero coupon */
            mFiZero = new M_FiZero(); /* msg fieled { F_XFIZERO      ,  CM_MSG   }, ## 共通部 */
            // Each part is recreated on every load whether or not its field is present. After a
            // non-null load every member is non-null, and ToMsg writes all seven.
            mFiZero.Load(p_pMsg.GetMsgVal(4814));

            /* ## 商品定義部（ワイルドカード約定期日） */
            mFiInstInfo = new M_FiInstInfo(); /* msg fieled { F_XFIINSTINFO  ,  CM_MSG   }, ## 商品定義部（ワイルドカード約定期日） */
            mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));

            /* ## ワイルドカード対象債券定義 */
            mFiWarrantOpt = new M_FiWarrantOpt();  /* msg fieled { F_XWARRANTOPT   ,  CM_MSG   }, ## ワイルドカード対象債券定義 */
            mFiWarrantOpt.Load(p_pMsg.GetMsgVal(4827));

            /* ## 債券埋込オプション定義 */
            /* Definition of embedded option */
            mFiEmbOpt = new M_FiEmbOpt(); /* msg fieled { F_XFIEMBOPT    , CM_MSG   }, ## 債券埋込オプション定義 */
            mFiEmbOpt.Load(p_pMsg.GetMsgVal(4828));

            /* ## ファイラー：BDT計算部 */
            /* Filler: BDT */
            mFiBdtParam = new M_FiBdtParam();  /* msg fieled { F_XFIBDTPARAM   ,  CM_MSG   }, ## ファイラー：BDT計算部 */
            // The nested BDT parameters go through M_FiBdtParam.Load, which checks for message
            // number 4175 inside field 4843.
            mFiBdtParam.Load(p_pMsg.GetMsgVal(4843));

            /* ## ブロック感応度部（ウォラント債） */
            /* Block-sensitivity */
            mFiStockBlkParam = new M_FiStockBlkParam();    /* msg fieled { F_FISTOCKBLKPARAM ,CM_MSG  }, ## ブロック感応度部（ウォラント債） */
            mFiStockBlkParam.Load(p_pMsg.GetMsgVal(4844));

            /* ## リスクシナリオプライシング部（ウォラント債） */
            /* Risk scenario pricing */
            mFiEffSensTreeParamB = new M_FiEffSensTreeParamB();    /* msg fieled { F_IEFFSENSTREEPARAMB, CM_MSG },  ## リスクシナリオプライシング部（ウォラント債） */
            mFiEffSensTreeParamB.Load(p_pMsg.GetMsgVal(4845));

        }

        /**************************************************************
            ゼロクーポンオプション債（ウォラント債）（ワイルドカード約定期日モンテカルロ）再構築情報（ファイラー）
            (ESSFplzero)
            CMsgに変換
        **************************************************************/
        public override CMsg ToMsg()
        {
            // Each sub-message is written only when its member is non-null. A freshly constructed,
            // unloaded object therefore produces a message with no fields.
            CMsg pMsg = new CMsg(m_iMsgNum);

            /* ## 共通部 */
            /* Definition of zero coupon */
            if (mFiZero != null)
            {
                pMsg.SetValue(4814, mFiZero.ToMsg());  /* msg fieled { F_XFIZERO      ,  CM_MSG   }, ## 共通部 */
            }

            /* ## 商品定義部（ワイルドカード約定期日） */
            if (mFiInstInfo != null)
            {
                pMsg.SetValue(4823, mFiInstInfo.ToMsg());  /* msg fieled { F_XFIINSTINFO  ,  CM_MSG   }, ## 商品定義部（ワイルドカード約定期日） */
            }

            /* ## ワイルドカード対象債券定義 */
            if (mFiWarrantOpt != null)
            {
                pMsg.SetValue(4827, mFiWarrantOpt.ToMsg());    /* msg fieled { F_XWARRANTOPT   ,  CM_MSG   }, ## ワイルドカード対象債券定義 */
            }

            /* ## 債券埋込オプション定義 */
            /* Definition of embedded option */
            if (mFiEmbOpt != null)
            {
                pMsg.SetValue(4828, mFiEmbOpt.ToMsg()); /* msg fieled { F_XFIEMBOPT    , CM_MSG   }, ## 債券埋込オプション定義 */
            }

            /* ## ファイラー：BDT計算部 */
            /* Filler: BDT */
            if (mFiBdtParam != null)
            {
                pMsg.SetValue(4843, mFiBdtParam.ToMsg());  /* msg fieled { F_XFIBDTPARAM   ,  CM_MSG   }, ## ファイラー：BDT計算部 */
            }

            /* ## ブロック感応度部（ウォラント債） */
            /* Block-sensitivity */
            if (mFiStockBlkParam != null)
            {
                pMsg.SetValue(4844, mFiStockBlkParam.ToMsg());    /* msg fieled { F_FISTOCKBLKPARAM ,CM_MSG  }, ## ブロック感応度部（ウォラント債） */
            }

            /* ## リスクシナリオプライシング部（ウォラント債） */
            /* Risk scenario pricing */
            if (mFiEffSensTreeParamB != null)
            {
                pMsg.SetValue(4845, mFiEffSensTreeParamB.ToMsg());    /* msg fieled { F_IEFFSENSTREEPARAMB, CM_MSG },  ## リスクシナリオプライシング部（ウォラント債） */
            }

            return pMsg;
        }

        /**************************************************************
            ゼロクーポンオプション債（ウォラント債）（ワイルドカード約定期日モンテカルロ）再構築情報（ファイラー）
            (ESSFplzero)
            文字列に変換
        **************************************************************/
        public override string ToString()
        {
            StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            /* ## 共通部 */
            /* Definition of zero coupon */
            CMsgBase.DumpTag(s, "mFiZero", mFiZero);

            /* ## 商品定義部（ワイルドカード約定期日） */
            CMsgBase.DumpTag(s, "mFiInstInfo", mFiInstInfo);

            /* ## ワイルドカード対象債券定義 */
            CMsgBase.DumpTag(s, "mFiWarrantOpt", mFiWarrantOpt);

            /* ## 債券埋込オプション定義 */
            /* Definition of embedded option */
            CMsgBase.DumpTag(s, "mFiEmbOpt", mFiEmbOpt);

            /* ## ファイラー：BDT計算部 */
            /* Filler: BDT */
            CMsgBase.DumpTag(s, "mFiBdtParam", mFiBdtParam);

            /* ## ブロック感応度部（ウォラント債） */
            /* Block-sensitivity */
            CMsgBase.DumpTag(s, "mFiStockBlkParam", mFiStockBlkParam);

            /* ## リスクシナリオプライシング部（ウォラント債） */
            /* Risk scenario pricing */
            CMsgBase.DumpTag(s, "mFiEffSensTreeParamB", mFiEffSensTreeParamB);

            CMsgBase.DumpEnd(s);

            return s.ToString();
        }
    }

    /**************************************************************
        ゼロクーポン債（ＣＢ式クーポン）（ブロック感応度式）再構築情報（ファイラー）
        (ESSFplzero)
    **************************************************************/
    public class M_FiZeroCpCvBlk : CMsgBase
    {

        /* ## 共通部 */
        /* Definition of zero coupon */
        public M_FiZero mFiZero;

        /* ## 商品定義部 */
        public M_FiInstInfo mFiInstInfo;

        /* ## 転換オプション定義 */
        public M_FiConvertibleOpt mFiConvertibleOpt;

        /* ## ブロック感応度部 */
        public M_FiStockBlkParam mFiStockBlkParam;

        /* ## リスクシナリオプライシング部 */
        public M_FiEffSensTreeParamB mFiEffSensTreeParamB;

        /// <summary>
        /// Message number 4164 must match the incoming message number checked in Load.
        /// </summary>
        public M_FiZeroCpCvBlk()
        {
            m_iMsgNum = 4164;
            m_sMsgName = "M_FiZeroCpCvBlk";
        }

        /**************************************************************
            ゼロクーポン債（ＣＢ式クーポン）（ブロック感応度式）再構築情報（ファイラー）
            (ESSFplzero)
            CMsgから読込む
        **************************************************************/
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return; /* メッセージが紐づいていない場合は処理中断 */

            /* msg_num CHECK */
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            /* ## 共通部 */
            /* Definition of zero coupon */
            mFiZero = new M_FiZero(); /* msg fieled { F_XFIZERO      ,  CM_MSG   }, ## 共通部 */
            // Each part is recreated unconditionally, so a missing field gives a default object
            // rather than null.
            mFiZero.Load(p_pMsg.GetMsgVal(4814));

            /* ## 商品定義部 */
            mFiInstInfo = new M_FiInstInfo(); /* msg fieled { F_XFIINSTINFO  ,  CM_MSG   }, ## 商品定義部 */
            mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));

            /* ## 転換オプション定義 */
            mFiConvertibleOpt = new M_FiConvertibleOpt();  /* msg fieled { F_XFICONVERTIBLEOPT ,CM_MSG },  ## 転換オプション定義 */
            // Field 4825 holds the conversion option. The other four fields share their numbers
            // with M_FiZeroCpWrBdt.
            mFiConvertibleOpt.Load(p_pMsg.GetMsgVal(4825));

            /* ## ブロック感応度部 */
            mFiStockBlkParam = new M_FiStockBlkParam();    /* msg fieled { F_FISTOCKBLKPARAM ,CM_MSG  }, ## ブロック感応度部 */
            mFiStockBlkParam.Load(p_pMsg.GetMsgVal(4844));

            /* ## リスクシナリオプライシング部 */
            mFiEffSensTreeParamB = new M_FiEffSensTreeParamB();    /* msg fieled { F_IEFFSENSTREEPARAMB, CM_MSG },  ## リスクシナリオプライシング部 */
            mFiEffSensTreeParamB.Load(p_pMsg.GetMsgVal(4845));

        }

        /**************************************************************
            ゼロクーポン債（ＣＢ式クーポン）（ブロック感応度式）再構築情報（ファイラー）
            (ESSFplzero)
            CMsgに変換
        **************************************************************/
        public override CMsg ToMsg()
        {
            // Only non-null parts are written, so after a non-null Load all five fields are always
            // present.
            CMsg pMsg = new CMsg(m_iMsgNum);

            /* ## 共通部 */
            /* Definition of zero coupon */
            if (mFiZero != null)
            {
                pMsg.SetValue(4814, mFiZero.ToMsg());  /* msg fieled { F_XFIZERO      ,  CM_MSG   }, ## 共通部 */
            }

            /* ## 商品定義部 */
            if (mFiInstInfo != null)
            {
                pMsg.SetValue(4823, mFiInstInfo.ToMsg());  /* msg fieled { F_XFIINSTINFO  ,  CM_MSG   }, ## 商品定義部 */
            }

            /* ## 転換オプション定義 */
            if (mFiConvertibleOpt != null)
            {
                pMsg.SetValue(4825, mFiConvertibleOpt.ToMsg());    /* msg fieled { F_XFICONVERTIBLEOPT ,CM_MSG },  ## 転換オプション定義 */
            }

            /* ## ブロック感応度部 */
            if (mFiStockBlkParam != null)
            {
                pMsg.SetValue(4844, mFiStockBlkParam.ToMsg());    /* msg fieled { F_FISTOCKBLKPARAM ,CM_MSG  }, ## ブロック感応度部 */
            }

            /* ## リスクシナリオプライシング部 */
            if (mFiEffSensTreeParamB != null)
            {
                pMsg.SetValue(4845, mFiEffSensTreeParamB.ToMsg());    /* msg fieled { F_IEFFSENSTREEPARAMB, CM_MSG },  ## リスクシナリオプライシング部 */
            }

            return pMsg;
        }

        /**************************************************************
            ゼロクーポン債（ＣＢ式クーポン）（ブロック感応度式）再構築情報（ファイラー）
            (ESSFplzero)
            文字列に変換
        **************************************************************/
        public override string ToString()
        {
            StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            /* ## 共通部 */
            /* Definition of zero coupon */
            CMsgBase.DumpTag(s, "mFiZero", mFiZero);

            /* ## 商品定義部 */
            CMsgBase.DumpTag(s, "mFiInstInfo", mFiInstInfo);

            /* ## 転換オプション定義 */
            CMsgBase.DumpTag(s, "mFiConvertibleOpt", mFiConvertibleOpt);

            /* ## ブロック感応度部 */
            CMsgBase.DumpTag(s, "mFiStockBlkParam", mFiStockBlkParam);

            /* ## リスクシナリオプライシング部 */
            CMsgBase.DumpTag(s, "mFiEffSensTreeParamB", mFiEffSensTreeParamB);

            CMsgBase.DumpEnd(s);

            return s.ToString();
        }
    }

    /**************************************************************
        等価ＯＩＳスワップション延長対象判定付バリア付ＦＤｍオートコーラブル型ＳＴＡＲ再構築情報（ファイラー）
        (ESSQ01_Arr)
    **************************************************************/
    public class M_EqSwapStarAutoBarrFdm : CMsgBase
    {

        /* ## 金利側沈商品共通部【併用の場合は選択】 */
        public M_IrNoteVanilla mIrNoteVanilla;

        /* ## リファレンス共通部【併用の場合は選択】 */
        public M_StarAutoBarrFdm mStarAutoBarrFdm;


        /// <summary>
        /// Message number 4145 must match the incoming message number checked in Load.
        /// </summary>
        public M_EqSwapStarAutoBarrFdm()
        {
            m_iMsgNum = 4145;
            m_sMsgName = "M_EqSwapStarAutoBarrFdm";
        }

        /**************************************************************
            等価ＯＩＳスワップション延長対象判定付バリア付ＦＤｍオートコーラブル型ＳＴＡＲ再構築情報（ファイラー）
            (ESSQ01_Arr)
            CMsgから読込む
        **************************************************************/
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return; /* メッセージが紐づいていない場合は処理中断 */

            /* msg_num CHECK */
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            /* ## 金利側沈商品共通部【併用の場合は選択】 */
            mIrNoteVanilla = new M_IrNoteVanilla();    /* msg fieled { F_XFIRNOTEVANILLA ,  CM_MSG   }, ## 金利側沈商品共通部【併用の場合は選択】 */
            // Both parts are always created during Load. The field comments say to choose one when
            // both are used, but both are loaded and both are written back.
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));

            /* ## リファレンス共通部【併用の場合は選択】 */
            mStarAutoBarrFdm = new M_StarAutoBarrFdm(); /* msg fieled { F_FISTARAUTOBARRFDM,  CM_MSG   }, ## リファレンス共通部【併用の場合は選択】 */
            mStarAutoBarrFdm.Load(p_pMsg.GetMsgVal(4807));

        }

        /**************************************************************
            等価ＯＩＳスワップション延長対象判定付バリア付ＦＤｍオートコーラブル型ＳＴＡＲ再構築情報（ファイラー）
            (ESSQ01_Arr)
            CMsgに変換
        **************************************************************/
        public override CMsg ToMsg()
        {
            // Nothing here enforces the choose-one rule. Whichever members are non-null are
            // written.
            CMsg pMsg = new CMsg(m_iMsgNum);

            /* ## 金利側沈商品共通部【併用の場合は選択】 */
            if (mIrNoteVanilla != null)
            {
                pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());   /* msg fieled { F_XFIRNOTEVANILLA ,  CM_MSG   }, ## 金利側沈商品共通部【併用の場合は選択】 */
            }

            /* ## リファレンス共通部【併用の場合は選択】 */
            if (mStarAutoBarrFdm != null)
            {
                pMsg.SetValue(4807, mStarAutoBarrFdm.ToMsg());  /* msg fieled { F_FISTARAUTOBARRFDM,  CM_MSG   }, ## リファレンス共通部【併用の場合は選択】 */
            }

            return pMsg;
        }

        /**************************************************************
            等価ＯＩＳスワップション延長対象判定付バリア付ＦＤｍオートコーラブル型ＳＴＡＲ再構築情報（ファイラー）
            (ESSQ01_Arr)
            文字列に変換
        **************************************************************/
        public override string ToString()
        {
            StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            /* ## 金利側沈商品共通部【併用の場合は選択】 */
            CMsgBase.DumpTag(s, "mIrNoteVanilla", mIrNoteVanilla);

            /* ## リファレンス共通部【併用の場合は選択】 */
            CMsgBase.DumpTag(s, "mStarAutoBarrFdm", mStarAutoBarrFdm);

            CMsgBase.DumpEnd(s);

            return s.ToString();
        }
    }

    /**************************************************************
        通貨沈債感応度情報（ファイラー）
        (ESSQ07)
    **************************************************************/
    public class M_CcNoteEffSens : CMsgBase
    {

        /* ## 価格のタイプ */
        /* Price type */
        /* can be / / / , but only supports NPV / d NPV / Revel NPV (SSBIFF-4604) */
        public string sPriceType;

        /* 固定レート側リスク情報 */
        /* Sensit(G) */
        public System.Collections.ObjectModel.ObservableCollection<M_DeltaOut> maDeltaOut;

        /* 為替リスク情報 */
        /* Sensit(FX) */
        public System.Collections.ObjectModel.ObservableCollection<M_FxVegaOut> maFxVegaOut;

        /* DeltaK情報 */
        /* Sensit(K) */
        public System.Collections.ObjectModel.ObservableCollection<M_VegaOut> maVegaOut;
        
        /* Theta */
        public System.Nullable<double> dTheta = null;
        
        /* ## 為替デルタ */
        public System.Nullable<double> dFxDelta = null;

        /// <summary>
        /// Message number 4089 must match the incoming message number checked in Load.
        /// </summary>
        public M_CcNoteEffSens()
        {
            m_iMsgNum = 4089;
            m_sMsgName = "M_CcNoteEffSens";
        }

        /**************************************************************
            通貨沈債感応度情報（ファイラー）
            (ESSQ07)
            CMsgから読込む
        **************************************************************/
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return; /* メッセージが紐づいていない場合は処理中断 */

            /* msg_num CHECK */
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One array local serves the three repeated fields 4594, 4613 and 4719.
            System.Collections.ObjectModel.ObservableCollection<CMsg> pMsgArr;

            /* Theta */
            dTheta = p_pMsg.GetDblVal(615); /* msg fieled { F_DTHETA       ,  CM_DOUBLE}, Theta */

            /* ## 価格のタイプ */
            /* Price type */
            /* can be / / / , but only supports NPV / d NPV / Revel NPV (SSBIFF-4604) */
            sPriceType = p_pMsg.GetStrVal(778); /* msg fieled { F_CTERMPOINT   ,  CM_STR   }, ## 価格のタイプ */

            /* 固定レート側リスク情報 */
            /* Sensit(G) */
            pMsgArr = p_pMsg.GetMsgArr(4594); /* msg fieled { F_XDELTAOUT    ,  CM_MSG   }, 固定レート側リスク情報 */
            if (pMsgArr != null)
            {
                if (maDeltaOut == null) maDeltaOut = new System.Collections.ObjectModel.ObservableCollection<M_DeltaOut>();
                maDeltaOut.Clear();
                foreach (CMsg pMsg in pMsgArr)
                {   /* Msg配列部 */
                    M_DeltaOut pDeltaOut = new M_DeltaOut();
                    pDeltaOut.Load(pMsg);
                    maDeltaOut.Add(pDeltaOut);
                }
            }

            /* ## 為替デルタ */
            dFxDelta = p_pMsg.GetDblVal(4610); /* msg fieled { F_DFXDELTA     ,  CM_DOUBLE}, ## 為替デルタ */

            /* 為替リスク情報 */
            /* Sensit(FX) */
            pMsgArr = p_pMsg.GetMsgArr(4613); /* msg fieled { F_XFXVEGAOUT   ,  CM_MSG   }, 為替リスク情報 */
            if (pMsgArr != null)
            {
                if (maFxVegaOut == null) maFxVegaOut = new System.Collections.ObjectModel.ObservableCollection<M_FxVegaOut>();
                maFxVegaOut.Clear();
                foreach (CMsg pMsg in pMsgArr)
                {   /* Msg配列部 */
                    M_FxVegaOut pFxVegaOut = new M_FxVegaOut();
                    pFxVegaOut.Load(pMsg);
                    maFxVegaOut.Add(pFxVegaOut);
                }
            }

            /* DeltaK情報 */
            /* Sensit(K) */
            pMsgArr = p_pMsg.GetMsgArr(4719); /* msg fieled { F_XVEGAOUT     ,  CM_MSG   }, DeltaK情報 */
            if (pMsgArr != null)
            {
                if (maVegaOut == null) maVegaOut = new System.Collections.ObjectModel.ObservableCollection<M_VegaOut>();
                maVegaOut.Clear();
                foreach (CMsg pMsg in pMsgArr)
                {   /* Msg配列部 */
                    M_VegaOut pVegaOut = new M_VegaOut();
                    pVegaOut.Load(pMsg);
                    maVegaOut.Add(pVegaOut);
                }
            }
        }

        /**************************************************************
            通貨沈債感応度情報（ファイラー）
            (ESSQ07)
            CMsgに変換
        **************************************************************/
        public override CMsg ToMsg()
        {
            // Theta and FX delta are always written, even when null. The three arrays are written
            // only when they are non-null.
            CMsg pMsg = new CMsg(m_iMsgNum);

            /* Theta */
            pMsg.SetValue(615, dTheta);        /* msg fieled { F_DTHETA       ,  CM_DOUBLE}, Theta */

            /* ## 価格のタイプ */
            /* Price type */
            /* can be / / / , but only supports NPV / d NPV / Revel NPV (SSBIFF-4604) */
            pMsg.SetValue(778, sPriceType);    /* msg fieled { F_CTERMPOINT   ,  CM_STR   }, ## 価格のタイプ */

            /* 固定レート側リスク情報 */
            /* Sensit(G) */
            if (maDeltaOut != null)
            {
                foreach (M_DeltaOut pDeltaOut in maDeltaOut)
                {   /* Msg配列部 */
                    // One 4594 entry is written per delta row. An empty collection leaves the
                    // field absent, and the next Load then keeps the collection null.
                    pMsg.SetValue(4594, pDeltaOut.ToMsg());    /* msg fieled { F_XDELTAOUT    ,  CM_MSG   }, 固定レート側リスク情報 */
                }
            }

            /* ## 為替デルタ */
            pMsg.SetValue(4610, dFxDelta);     /* msg fieled { F_DFXDELTA     ,  CM_DOUBLE}, ## 為替デルタ */

            /* 為替リスク情報 */
            /* Sensit(FX) */
            if (maFxVegaOut != null)
            {
                foreach (M_FxVegaOut pFxVegaOut in maFxVegaOut)
                {   /* Msg配列部 */
                    pMsg.SetValue(4613, pFxVegaOut.ToMsg());    /* msg fieled { F_XFXVEGAOUT   ,  CM_MSG   }, 為替リスク情報 */
                }
            }

            /* DeltaK情報 */
            /* Sensit(K) */
            if (maVegaOut != null)
            {
                foreach (M_VegaOut pVegaOut in maVegaOut)
                {   /* Msg配列部 */
                    pMsg.SetValue(4719, pVegaOut.ToMsg()); /* msg fieled { F_XVEGAOUT     ,  CM_MSG   }, DeltaK情報 */
                }
            }

            return pMsg;
        }

        /**************************************************************
            通貨沈債感応度情報（ファイラー）
            (ESSQ07)
            文字列に変換
        **************************************************************/
        public override string ToString()
        {
            StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            /* Theta */
            CMsgBase.DumpTag(s, "dTheta", dTheta);

            /* ## 価格のタイプ */
            /* Price type */
            /* can be / / / , but only supports NPV / d NPV / Revel NPV (SSBIFF-4604) */
            CMsgBase.DumpTag(s, "sPriceType", sPriceType);

            /* 固定レート側リスク情報 */
            /* Sensit(G) */
            if (maDeltaOut != null)
            {
                // Each of the three collections dumps as its own indexed block, and only when it
                // is non-null.
                s.Append("maDeltaOut:[\n");
                for (int i = 0; i < maDeltaOut.Count; i++)
                {
                    s.Append(string.Format("row[{0}] ", i) + maDeltaOut[i].ToString());
                }
                s.Append("]\n");
            }

            /* ## 為替デルタ */
            CMsgBase.DumpTag(s, "dFxDelta", dFxDelta);

            /* 為替リスク情報 */
            /* Sensit(FX) */
            if (maFxVegaOut != null)
            {
                s.Append("maFxVegaOut:[\n");
                for (int i = 0; i < maFxVegaOut.Count; i++)
                {
                    s.Append(string.Format("row[{0}] ", i) + maFxVegaOut[i].ToString());
                }
                s.Append("]\n");
            }

            /* DeltaK情報 */
            /* Sensit(K) */
            if (maVegaOut != null)
            {
                s.Append("maVegaOut:[\n");
                for (int i = 0; i < maVegaOut.Count; i++)
                {
                    s.Append(string.Format("row[{0}] ", i) + maVegaOut[i].ToString());
                }
                s.Append("]\n");
            }

            CMsgBase.DumpEnd(s);

            return s.ToString();
        }
    }

    /**************************************************************
        スワップレートスワップレート合成型商品デリバティブ評価詳細情報
        ＨＷ１Ｆ：モンテカルロ法（ファイラー）
    **************************************************************/
    public class M_IrSwapRatCombiCpHwMc : CMsgBase
    {

        /* ## 感応度試算用シナリオ */
        /* Scenario for Estimation of sensitivity */
        public M_IrEffSensMcParam mIrEffSensMcParam;

        /* ## キャンセラブル部 */
        public M_IrCancelable mIrCancelable;

        /* ## ＨＷ１Ｆモンテカルロ法共通部 */
        public M_IrHwMcParam mIrHwMcParam;

        /* ## 固定表面的金額部 */
        public M_IrNotionalInfo mIrNotionalInfo;

        /* ## スワップレート連動部（レシービー用） */
        public M_IrRatchetCombi mIrRatchetCombi;

        /* ## バニラILS部 */
        public M_IrVanillaB mIrVanillaB;

        /// <summary>
        /// Message number 4062 must match the incoming message number checked in Load.
        /// </summary>
        public M_IrSwapRatCombiCpHwMc()
        {
            m_iMsgNum = 4062;
            m_sMsgName = "M_IrSwapRatCombiCpHwMc";
        }

        /**************************************************************
            スワップレートスワップレート合成型商品デリバティブ評価詳細情報
            ＨＷ１Ｆ：モンテカルロ法（ファイラー）
            CMsgから読込む
        **************************************************************/
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return; /* メッセージが紐づいていない場合は処理中断 */

            /* msg_num CHECK */
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            
            /* ## 感応度試算用シナリオ */
            /* Scenario for Estimation of sensitivity */
            mIrEffSensMcParam = new M_IrEffSensMcParam();  /* msg fieled { F_XEFFSENSMCPARAM,  CM_MSG   }, ## 感応度試算用シナリオ */
            // All six parts are recreated on each non-null Load. Missing fields produce default
            // objects, which ToMsg then writes as sub-messages.
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            /* ## キャンセラブル部 */
            mIrCancelable = new M_IrCancelable();  /* msg fieled { F_XCANCELABLE  ,  CM_MSG   }, ## キャンセラブル部 */
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            /* ## ＨＷ１Ｆモンテカルロ法共通部 */
            mIrHwMcParam = new M_IrHwMcParam();    /* msg fieled { F_XHW1FMCPARAM ,  CM_MSG   }, ## ＨＷ１Ｆモンテカルロ法共通部 */
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            /* ## 固定表面的金額部 */
            mIrNotionalInfo = new M_IrNotionalInfo();  /* msg fieled { F_XVNOTIONALINFO, CM_MSG },   ## 固定表面的金額部 */
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            /* ## スワップレート連動部（レシービー用） */
            mIrRatchetCombi = new M_IrRatchetCombi();  /* msg fieled { F_ISRTABLEOPTION,  CM_MSG   }, ## スワップレート連動部（レシービー用） */
            mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));

            /* ## バニラILS部 */
            mIrVanillaB = new M_IrVanillaB();  /* msg fieled { F_FIRVANILLAB  ,  CM_MSG   }, ## バニラILS部 */
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

        }

        /**************************************************************
            スワップレートスワップレート合成型商品デリバティブ評価詳細情報
            ＨＷ１Ｆ：モンテカルロ法（ファイラー）
            CMsgに変換
        **************************************************************/
        public override CMsg ToMsg()
        {
            // Fields are written in ascending field-number order from 4599 to 4700, matching the
            // order Load reads them in.
            CMsg pMsg = new CMsg(m_iMsgNum);

            /* ## 感応度試算用シナリオ */
            /* Scenario for Estimation of sensitivity */
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());    /* msg fieled { F_XEFFSENSMCPARAM,  CM_MSG   }, ## 感応度試算用シナリオ */
            }

            /* ## キャンセラブル部 */
            if (mIrCancelable != null)
            {
                pMsg.SetValue(4624, mIrCancelable.ToMsg());    /* msg fieled { F_XCANCELABLE  ,  CM_MSG   }, ## キャンセラブル部 */
            }

            /* ## ＨＷ１Ｆモンテカルロ法共通部 */
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());   /* msg fieled { F_XHW1FMCPARAM ,  CM_MSG   }, ## ＨＷ１Ｆモンテカルロ法共通部 */
            }

            /* ## 固定表面的金額部 */
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());   /* msg fieled { F_XVNOTIONALINFO, CM_MSG },   ## 固定表面的金額部 */
            }

            /* ## スワップレート連動部（レシービー用） */
            if (mIrRatchetCombi != null)
            {
                pMsg.SetValue(4678, mIrRatchetCombi.ToMsg());    /* msg fieled { F_ISRTABLEOPTION,  CM_MSG   }, ## スワップレート連動部（レシービー用） */
            }

            /* ## バニラILS部 */
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());  /* msg fieled { F_FIRVANILLAB  ,  CM_MSG   }, ## バニラILS部 */
            }

            return pMsg;
        }

        /**************************************************************
            スワップレートスワップレート合成型商品デリバティブ評価詳細情報
            ＨＷ１Ｆ：モンテカルロ法（ファイラー）
            文字列に変換
        **************************************************************/
        public override string ToString()
        {
            StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            /* ## 感応度試算用シナリオ */
            /* Scenario for Estimation of sensitivity */
            CMsgBase.DumpTag(s, "mIrEffSensMcParam", mIrEffSensMcParam);

            /* ## キャンセラブル部 */
            CMsgBase.DumpTag(s, "mIrCancelable", mIrCancelable);

            /* ## ＨＷ１Ｆモンテカルロ法共通部 */
            CMsgBase.DumpTag(s, "mIrHwMcParam", mIrHwMcParam);

            /* ## 固定表面的金額部 */
            CMsgBase.DumpTag(s, "mIrNotionalInfo", mIrNotionalInfo);

            /* ## スワップレート連動部（レシービー用） */
            CMsgBase.DumpTag(s, "mIrRatchetCombi", mIrRatchetCombi);

            /* ## バニラILS部 */
            CMsgBase.DumpTag(s, "mIrVanillaB", mIrVanillaB);

            CMsgBase.DumpEnd(s);

            return s.ToString();
        }
    }

}
