using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_FiFixedYield : CMsgBase
    {
        //constructor
        public M_FiFixedYield() {
            // The message number set here decides which message Load accepts and which number
            // ToMsg stamps on its output, so it must stay in step with the class.
            m_iMsgNum = (int)MsgCodestl.MSG_FiFixedYield;
            m_sMsgName = "M_FiFixedYield";
        }

        /// <summary>
        /// Null means the flag was absent from the loaded message; ToMsg still writes the tag, even
        /// when the value is null.
        /// </summary>
        public Nullable<bool> bDiffSensYN = default(Nullable<bool>);
        public Nullable<bool> bEffSensYN = default(Nullable<bool>);
        public M_FiYieldParam mFiYieldParam;
        public M_FiFixed mFiFixed;
        public M_FiInstInfo mFiInstInfo;
        public M_FiAmortInfo mFiAmortInfo;

        //CMsg => C# Object
        public override void Load(CMsg p_pMsg)
        {
            // 전달받은 Msg가 null이면 return한다
            if (p_pMsg == null)
            {
                // A null message leaves every member as it was, so a reused object keeps its
                // earlier contents.
                return;
            }
            // 전달받은 Msg번호를 확인한다
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // 전달받은 요소(element)를 클래스의 멤버로 로드한다
            // 원시메시지(Integer, String, Double 등)는 바로 로드할 수 있다
            bDiffSensYN = p_pMsg.GetBoolVal((int)MsgCodeEtcStl.Tag_DiffSens);
            // The scalars are read straight from their tags; a missing tag comes back as whatever
            // GetBoolVal yields for it.
            bEffSensYN = p_pMsg.GetBoolVal((int)MsgCodeEtcStl.Tag_EffSens);
            // 복합메시지(CMsg)를 로드할 때는 그 타입의 C# 객체를 생성한 후 Load를 호출한다

            // 1
            mFiYieldParam = new M_FiYieldParam();
            // The child is created before its tag is looked up, so after Load it is never null
            // even when the message lacked that part. ToMsg will then write it back, possibly as
            // an empty child.
            mFiYieldParam.Load(p_pMsg.GetMsgVal((int)MsgCodeFiCommon.MSG_FiYieldParam));
            mFiFixed = new M_FiFixed();
            mFiFixed.Load(p_pMsg.GetMsgVal((int)MsgCodeFiCommon.MSG_FiFixed));

            // 2
            mFiInstInfo = new M_FiInstInfo();
            mFiInstInfo.Load(p_pMsg.GetMsgVal((int)MsgCodeFiCommon.MSG_FiInstInfo));
            mFiAmortInfo = new M_FiAmortInfo();
            mFiAmortInfo.Load(p_pMsg.GetMsgVal((int)MsgCodeFiCommon.MSG_FiAmortInfo));
        }

        //C# Object => CMsg
        public override CMsg ToMsg()
        {
            // 내 자신(클래스)의 메시지번호로 빈 CMsg를 생성한다
            CMsg result = new CMsg(m_iMsgNum);
            // 클래스 멤버를 요소(element)로 지정한다
            result.SetValue((int)MsgCodeEtcStl.Tag_DiffSens, bDiffSensYN);
            // The flags are written without a null check, unlike the nested messages below, which
            // are skipped when null.
            result.SetValue((int)MsgCodeEtcStl.Tag_EffSens, bEffSensYN);
            // Each nested message is written only when the member is non-null, so clearing a
            // member leaves its tag out.
            if (mFiYieldParam != null)
            {
                // 1
                result.SetValue((int)MsgCodeFiCommon.MSG_FiYieldParam, mFiYieldParam.ToMsg());
            }
            if (mFiFixed != null)
            {
                result.SetValue((int)MsgCodeFiCommon.MSG_FiFixed, mFiFixed.ToMsg());
            }
            if (mFiInstInfo != null)
            {
                // 2
                result.SetValue((int)MsgCodeFiCommon.MSG_FiInstInfo, mFiInstInfo.ToMsg());
            }
            if (mFiAmortInfo != null)
            {
                result.SetValue((int)MsgCodeFiCommon.MSG_FiAmortInfo, mFiAmortInfo.ToMsg());
            }
            // 채운 CMsg를 반환한다
            return result;
        }
        // 멤버 정보를 string으로 붙여 반환해주는 함수
        public override String ToString()
        {
            // 메시지번호, 이름을 붙인다
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            // 클래스의 각 멤버별로 "<멤버> <값>" string을 붙인다
            CMsgBase.DumpTag(sb, "bDiffSensYN", bDiffSensYN);
            CMsgBase.DumpTag(sb, "bEffSensYN", bEffSensYN);
            // CMsg의 경우 각 멤버의 ToString()을 호출해 준다 

            // 1
            CMsgBase.DumpTag(sb, "mFiYieldParam", mFiYieldParam);
            CMsgBase.DumpTag(sb, "mFiFixed", mFiFixed);

            // 2
            CMsgBase.DumpTag(sb, "mFiInstInfo", mFiInstInfo);
            CMsgBase.DumpTag(sb, "mFiAmortInfo", mFiAmortInfo);

            // DumpEnd closes the block that DumpBegin opened; nested members print inside it
            // through their own ToString.
            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    public class M_CcHwMcParam : CMsgBase
    {
        //constructor
        public M_CcHwMcParam() {
            m_iMsgNum = (int)MsgCodestl.MSG_CcHwMcParam;
            m_sMsgName = "M_CcHwMcParam";
        }

        /// <summary>
        /// iNoSim and dFxRate stay null when their tags are absent, and ToMsg writes them back as
        /// null rather than dropping them.
        /// </summary>
        public int? iNoSim = default(Nullable<int>);
        public String nCalcDate;
        public ObservableCollection<M_ZalravikSwapVolCurve> maZalravikSwapVolCrv;
        public ObservableCollection<M_ZalravikCapVolCurve> maZalravikCapVolCrv;
        public String sSeedType;
        public String sCalcCcy;
        public double? dFxRate = default(Nullable<double>);
        public ObservableCollection<M_ZalravikFxPointRateCurve> maZalravikFxPointRateCrv;
        public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB;
        public ObservableCollection<M_IrHwCalibParam> maIrHwCalibParam;
        public ObservableCollection<M_IrRateQuanto> maIrRateQuanto;
        public ObservableCollection<M_RIdxCorrCoeff> maRIdxCorrCoeff;

        //CMsg => C# Object
        public override void Load(CMsg p_pMsg)
        {
            // 전달받은 Msg가 null이면 return한다
            if (p_pMsg == null)
            {
                return;
            }
            // 전달받은 Msg번호를 확인한다
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // 전달받은 요소(element)를 클래스의 멤버로 로드한다
            // 원시메시지(Integer, String, Double 등)는 바로 로드할 수 있다
            nCalcDate = p_pMsg.GetDateVal((int)MsgCodeCommon.Tag_CalcDate);
            // This tag is read with GetDateVal into a string member, so the date travels in
            // whatever string form CMsg uses.
            iNoSim = p_pMsg.GetIntVal((int)MsgCodeCommon.Tag_NoSim);
            sSeedType = p_pMsg.GetStrVal((int)MsgCodeCommon.Tag_SeedType);
            sCalcCcy = p_pMsg.GetStrVal((int)MsgCodeCommon.Tag_CalcCurrency);
            dFxRate = p_pMsg.GetDblVal((int)MsgCodeCommon.Tag_FxRate);
            // 복합메시지(CMsg)를 로드할 때는 그 타입의 C# 객체를 생성한 후 Load를 호출한다

            // 1
            ObservableCollection<CMsg> maZalravikSwapVolCrv_cmsgs1 = p_pMsg.GetMsgArr((int)MsgCodeFiCommon.MSG_ZalravikSwapVolCurve);
            // A null array means the tag was absent. The member is then left untouched, and it may
            // still be null or hold rows from earlier.
            if (maZalravikSwapVolCrv_cmsgs1 != null)
            {
                // C# 멤버에 new를 통해 빈 객체를 생성
                if (maZalravikSwapVolCrv == null)
                {
                    maZalravikSwapVolCrv = new ObservableCollection<M_ZalravikSwapVolCurve>();
                }
                maZalravikSwapVolCrv.Clear();
                // 전달받은 CMsg의 수만큼 C# 객체를 마련해 Load를 호출한다
                foreach (CMsg maZalravikSwapVolCrv_cmsg in maZalravikSwapVolCrv_cmsgs1)
                {
                    // Each row gets its own object, and rows keep the order the message gave them.
                    M_ZalravikSwapVolCurve maZalravikSwapVolCrv_temp = new M_ZalravikSwapVolCurve();
                    maZalravikSwapVolCrv_temp.Load(maZalravikSwapVolCrv_cmsg);
                    maZalravikSwapVolCrv.Add(maZalravikSwapVolCrv_temp);
                }
            }

            ObservableCollection<CMsg> maZalravikCapVolCrv_cmsgs1 = p_pMsg.GetMsgArr((int)MsgCodeFiCommon.MSG_ZalravikCapVolCurve);
            if (maZalravikCapVolCrv_cmsgs1 != null)
            {
                // C# 멤버에 new를 통해 빈 객체를 생성
                if (maZalravikCapVolCrv == null)
                {
                    maZalravikCapVolCrv = new ObservableCollection<M_ZalravikCapVolCurve>();
                }
                maZalravikCapVolCrv.Clear();
                // 전달받은 CMsg의 수만큼 C# 객체를 마련해 Load를 호출한다
                foreach (CMsg maZalravikCapVolCrv_cmsg in maZalravikCapVolCrv_cmsgs1)
                {
                    M_ZalravikCapVolCurve maZalravikCapVolCrv_temp = new M_ZalravikCapVolCurve();
                    maZalravikCapVolCrv_temp.Load(maZalravikCapVolCrv_cmsg);
                    maZalravikCapVolCrv.Add(maZalravikCapVolCrv_temp);
                }
            }

            // 2
            ObservableCollection<CMsg> maZalravikFxPointRateCrv_cmsgs1 = p_pMsg.GetMsgArr((int)MsgCodeIrCommon.MSG_ZalravikFxPointRateCurve);
            if (maZalravikFxPointRateCrv_cmsgs1 != null)
            {
                // C# 멤버에 new를 통해 빈 객체를 생성
                if (maZalravikFxPointRateCrv == null)
                {
                    maZalravikFxPointRateCrv = new ObservableCollection<M_ZalravikFxPointRateCurve>();
                }
                maZalravikFxPointRateCrv.Clear();
                // 전달받은 CMsg의 수만큼 C# 객체를 마련해 Load를 호출한다
                foreach (CMsg maZalravikFxPointRateCrv_cmsg in maZalravikFxPointRateCrv_cmsgs1)
                {
                    M_ZalravikFxPointRateCurve maZalravikFxPointRateCrv_temp = new M_ZalravikFxPointRateCurve();
                    maZalravikFxPointRateCrv_temp.Load(maZalravikFxPointRateCrv_cmsg);
                    maZalravikFxPointRateCrv.Add(maZalravikFxPointRateCrv_temp);
                }
            }

            ObservableCollection<CMsg> maZalravikRateCrvB_cmsgs1 = p_pMsg.GetMsgArr((int)MsgCodeIrStl.MSG_ZalravikRateCurveB);
            if (maZalravikRateCrvB_cmsgs1 != null)
            {
                // C# 멤버에 new를 통해 빈 객체를 생성
                if (maZalravikRateCrvB == null)
                {
                    maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
                }
                maZalravikRateCrvB.Clear();
                // 전달받은 CMsg의 수만큼 C# 객체를 마련해 Load를 호출한다
                foreach (CMsg maZalravikRateCrvB_cmsg in maZalravikRateCrvB_cmsgs1)
                {
                    M_ZalravikRateCurveB maZalravikRateCrvB_temp = new M_ZalravikRateCurveB();
                    maZalravikRateCrvB_temp.Load(maZalravikRateCrvB_cmsg);
                    maZalravikRateCrvB.Add(maZalravikRateCrvB_temp);
                }
            }

            ObservableCollection<CMsg> maIrHwCalibParam_cmsgs1 = p_pMsg.GetMsgArr((int)MsgCodeFmStl.MSG_IrHwCalibParam);
            if (maIrHwCalibParam_cmsgs1 != null)
            {
                // C# 멤버에 new를 통해 빈 객체를 생성
                if (maIrHwCalibParam == null)
                {
                    maIrHwCalibParam = new ObservableCollection<M_IrHwCalibParam>();
                }
                maIrHwCalibParam.Clear();
                // 전달받은 CMsg의 수만큼 C# 객체를 마련해 Load를 호출한다
                foreach (CMsg maIrHwCalibParam_cmsg in maIrHwCalibParam_cmsgs1)
                {
                    M_IrHwCalibParam maIrHwCalibParam_temp = new M_IrHwCalibParam();
                    maIrHwCalibParam_temp.Load(maIrHwCalibParam_cmsg);
                    maIrHwCalibParam.Add(maIrHwCalibParam_temp);
                }
            }

            // 3
            ObservableCollection<CMsg> maIrRateQuanto_cmsgs1 = p_pMsg.GetMsgArr((int)MsgCodeIrHyb.MSG_IrRateQuanto);
            if (maIrRateQuanto_cmsgs1 != null)
            {
                // C# 멤버에 new를 통해 빈 객체를 생성
                if (maIrRateQuanto == null)
                {
                    maIrRateQuanto = new ObservableCollection<M_IrRateQuanto>();
                }
                maIrRateQuanto.Clear();
                // 전달받은 CMsg의 수만큼 C# 객체를 마련해 Load를 호출한다
                foreach (CMsg maIrRateQuanto_cmsg in maIrRateQuanto_cmsgs1)
                {
                    M_IrRateQuanto maIrRateQuanto_temp = new M_IrRateQuanto();
                    maIrRateQuanto_temp.Load(maIrRateQuanto_cmsg);
                    maIrRateQuanto.Add(maIrRateQuanto_temp);
                }
            }

            ObservableCollection<CMsg> maRIdxCorrCoeff_cmsgs1 = p_pMsg.GetMsgArr((int)MsgCodeFmRate.MSG_RIdxCorrCoeff);
            if (maRIdxCorrCoeff_cmsgs1 != null)
            {
                // C# 멤버에 new를 통해 빈 객체를 생성
                if (maRIdxCorrCoeff == null)
                {
                    maRIdxCorrCoeff = new ObservableCollection<M_RIdxCorrCoeff>();
                }
                maRIdxCorrCoeff.Clear();
                // 전달받은 CMsg의 수만큼 C# 객체를 마련해 Load를 호출한다
                foreach (CMsg maRIdxCorrCoeff_cmsg in maRIdxCorrCoeff_cmsgs1)
                {
                    M_RIdxCorrCoeff maRIdxCorrCoeff_temp = new M_RIdxCorrCoeff();
                    maRIdxCorrCoeff_temp.Load(maRIdxCorrCoeff_cmsg);
                    maRIdxCorrCoeff.Add(maRIdxCorrCoeff_temp);
                }
            }
        }

        //C# Object => CMsg
        public override CMsg ToMsg()
        {
            // 내 자신(클래스)의 메시지번호로 빈 CMsg를 생성한다
            CMsg result = new CMsg(m_iMsgNum);
            // 클래스 멤버를 요소(element)로 지정한다
            result.SetValue((int)MsgCodeCommon.Tag_CalcDate, nCalcDate);

            // 1
            if (maZalravikSwapVolCrv != null)
            {
                // C# 멤버가 CMsg인 경우 저장된 데이터 갯수만큼 SetValue를 호출해 준다
                foreach (M_ZalravikSwapVolCurve maZalravikSwapVolCrv_temp in maZalravikSwapVolCrv)
                {
                    // Rows are written in collection order, which is the order a later Load will
                    // rebuild them in.
                    result.SetValue((int)MsgCodeFiCommon.MSG_ZalravikSwapVolCurve, maZalravikSwapVolCrv_temp.ToMsg());
                }
            }

            if (maZalravikCapVolCrv != null)
            {
                // C# 멤버가 CMsg인 경우 저장된 데이터 갯수만큼 SetValue를 호출해 준다
                foreach (M_ZalravikCapVolCurve maZalravikCapVolCrv_temp in maZalravikCapVolCrv)
                {
                    result.SetValue((int)MsgCodeFiCommon.MSG_ZalravikCapVolCurve, maZalravikCapVolCrv_temp.ToMsg());
                }
            }

            // 2
            result.SetValue((int)MsgCodeCommon.Tag_SeedType, sSeedType);
            result.SetValue((int)MsgCodeCommon.Tag_CalcCurrency, sCalcCcy);
            result.SetValue((int)MsgCodeCommon.Tag_NoSim, iNoSim);
            result.SetValue((int)MsgCodeCommon.Tag_FxRate, dFxRate);
            if (maZalravikFxPointRateCrv != null)
            {
                // C# 멤버가 CMsg인 경우 저장된 데이터 갯수만큼 SetValue를 호출해 준다
                foreach (M_ZalravikFxPointRateCurve maZalravikFxPointRateCrv_temp in maZalravikFxPointRateCrv)
                {
                    result.SetValue((int)MsgCodeIrCommon.MSG_ZalravikFxPointRateCurve, maZalravikFxPointRateCrv_temp.ToMsg());
                }
            }

            if (maZalravikRateCrvB != null)
            {
                // C# 멤버가 CMsg인 경우 저장된 데이터 갯수만큼 SetValue를 호출해 준다
                foreach (M_ZalravikRateCurveB maZalravikRateCrvB_temp in maZalravikRateCrvB)
                {
                    result.SetValue((int)MsgCodeIrStl.MSG_ZalravikRateCurveB, maZalravikRateCrvB_temp.ToMsg());
                }
            }

            // 3
            if (maIrHwCalibParam != null)
            {
                // C# 멤버가 CMsg인 경우 저장된 데이터 갯수만큼 SetValue를 호출해 준다
                foreach (M_IrHwCalibParam maIrHwCalibParam_temp in maIrHwCalibParam)
                {
                    result.SetValue((int)MsgCodeFmStl.MSG_IrHwCalibParam, maIrHwCalibParam_temp.ToMsg());
                }
            }

            if (maIrRateQuanto != null)
            {
                // C# 멤버가 CMsg인 경우 저장된 데이터 갯수만큼 SetValue를 호출해 준다
                foreach (M_IrRateQuanto maIrRateQuanto_temp in maIrRateQuanto)
                {
                    result.SetValue((int)MsgCodeIrHyb.MSG_IrRateQuanto, maIrRateQuanto_temp.ToMsg());
                }
            }

            if (maRIdxCorrCoeff != null)
            {
                // C# 멤버가 CMsg인 경우 저장된 데이터 갯수만큼 SetValue를 호출해 준다
                foreach (M_RIdxCorrCoeff maRIdxCorrCoeff_temp in maRIdxCorrCoeff)
                {
                    result.SetValue((int)MsgCodeFmRate.MSG_RIdxCorrCoeff, maRIdxCorrCoeff_temp.ToMsg());
                }
            }
            // 채운 CMsg를 반환한다
            return result;
        }
        // 멤버 정보를 string으로 붙여 반환해주는 함수
        public override String ToString()
        {
            // 메시지번호, 이름을 붙인다
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            // 클래스의 각 멤버별로 "<멤버> <값>" string을 붙인다
            CMsgBase.DumpTag(sb, "nCalcDate", nCalcDate);
            // CMsg의 경우 각 멤버의 ToString()을 호출해 준다 

            // 1
            if (maZalravikSwapVolCrv != null)
            {
                // 데이터 갯수만큼 각 ToString을 붙여준다
                sb.Append("maZalravikSwapVolCrv:" + "[\n");
                for (int maZalravikSwapVolCrv_idx = 0; maZalravikSwapVolCrv_idx < maZalravikSwapVolCrv.Count; maZalravikSwapVolCrv_idx++)
                {
                    // Each row label carries its zero-based index, followed by the element's own
                    // ToString. No separator is added here, so line breaks come from the element's
                    // text.
                    sb.Append("row[" + maZalravikSwapVolCrv_idx + "] " + maZalravikSwapVolCrv[maZalravikSwapVolCrv_idx]);
                }
                sb.Append("]\n");
            }

            if (maZalravikCapVolCrv != null)
            {
                // 데이터 갯수만큼 각 ToString을 붙여준다
                sb.Append("maZalravikCapVolCrv:" + "[\n");
                for (int maZalravikCapVolCrv_idx = 0; maZalravikCapVolCrv_idx < maZalravikCapVolCrv.Count; maZalravikCapVolCrv_idx++)
                {
                    sb.Append("row[" + maZalravikCapVolCrv_idx + "] " + maZalravikCapVolCrv[maZalravikCapVolCrv_idx]);
                }
                sb.Append("]\n");
            }

            // 2
            CMsgBase.DumpTag(sb, "sSeedType", sSeedType);
            CMsgBase.DumpTag(sb, "sCalcCcy", sCalcCcy);
            CMsgBase.DumpTag(sb, "iNoSim", iNoSim);
            CMsgBase.DumpTag(sb, "dFxRate", dFxRate);
            if (maZalravikFxPointRateCrv != null)
            {
                // 데이터 갯수만큼 각 ToString을 붙여준다
                sb.Append("maZalravikFxPointRateCrv:" + "[\n");
                for (int maZalravikFxPointRateCrv_idx = 0; maZalravikFxPointRateCrv_idx < maZalravikFxPointRateCrv.Count; maZalravikFxPointRateCrv_idx++)
                {
                    sb.Append("row[" + maZalravikFxPointRateCrv_idx + "] " + maZalravikFxPointRateCrv[maZalravikFxPointRateCrv_idx]);
                }
                sb.Append("]\n");
            }

            if (maZalravikRateCrvB != null)
            {
                // 데이터 갯수만큼 각 ToString을 붙여준다
                sb.Append("maZalravikRateCrvB:" + "[\n");
                for (int maZalravikRateCrvB_idx = 0; maZalravikRateCrvB_idx < maZalravikRateCrvB.Count; maZalravikRateCrvB_idx++)
                {
                    sb.Append("row[" + maZalravikRateCrvB_idx + "] " + maZalravikRateCrvB[maZalravikRateCrvB_idx]);
                }
                sb.Append("]\n");
            }

            // 3
            if (maIrHwCalibParam != null)
            {
                // 데이터 갯수만큼 각 ToString을 붙여준다
                sb.Append("maIrHwCalibParam:" + "[\n");
                for (int maIrHwCalibParam_idx = 0; maIrHwCalibParam_idx < maIrHwCalibParam.Count; maIrHwCalibParam_idx++)
                {
                    sb.Append("row[" + maIrHwCalibParam_idx + "] " + maIrHwCalibParam[maIrHwCalibParam_idx]);
                }
                sb.Append("]\n");
            }

            if (maIrRateQuanto != null)
            {
                // 데이터 갯수만큼 각 ToString을 붙여준다
                sb.Append("maIrRateQuanto:" + "[\n");
                for (int maIrRateQuanto_idx = 0; maIrRateQuanto_idx < maIrRateQuanto.Count; maIrRateQuanto_idx++)
                {
                    sb.Append("row[" + maIrRateQuanto_idx + "] " + maIrRateQuanto[maIrRateQuanto_idx]);
                }
                sb.Append("]\n");
            }

            if (maRIdxCorrCoeff != null)
            {
                // 데이터 갯수만큼 각 ToString을 붙여준다
                sb.Append("maRIdxCorrCoeff:" + "[\n");
                for (int maRIdxCorrCoeff_idx = 0; maRIdxCorrCoeff_idx < maRIdxCorrCoeff.Count; maRIdxCorrCoeff_idx++)
                {
                    sb.Append("row[" + maRIdxCorrCoeff_idx + "] " + maRIdxCorrCoeff[maRIdxCorrCoeff_idx]);
                }
                sb.Append("]\n");
            }

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    public class M_CcSwapFixedHwMc : CMsgBase
    {
        //constructor
        public M_CcSwapFixedHwMc() {
            // Two members of the same type are told apart only by their tags, for example
            // MSG_IrFixed and MSG_IrFixed2. Swapping a tag swaps the legs.
            m_iMsgNum = (int)MsgCodestl.MSG_CcSwapFixedHwMc;
            m_sMsgName = "M_CcSwapFixedHwMc";
        }

        public M_IrFixed mIrFixed;
        public M_IrFixed mIrFixed2;
        public M_CcNotionalInfo mCcNotionalInfo;
        public M_CcNotionalInfo mCcNotionalInfo2;
        public M_CcHwMcParam mCcHwMcParam;
        public M_CcEffSensMcParam mCcEffSensMcParam;

        //CMsg => C# Object
        public override void Load(CMsg p_pMsg)
        {
            // 전달받은 Msg가 null이면 return한다
            if (p_pMsg == null)
            {
                return;
            }
            // 전달받은 Msg번호를 확인한다
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // 전달받은 요소(element)를 클래스의 멤버로 로드한다
            // 원시메시지(Integer, String, Double 등)는 바로 로드할 수 있다
            // 복합메시지(CMsg)를 로드할 때는 그 타입의 C# 객체를 생성한 후 Load를 호출한다

            // 1
            mIrFixed = new M_IrFixed();
            // Nothing is read for the number, name or other scalars; this message is made only of
            // nested parts, each created even if its tag is absent.
            mIrFixed.Load(p_pMsg.GetMsgVal((int)MsgCodeIrVanilla.MSG_IrFixed));
            mIrFixed2 = new M_IrFixed();
            mIrFixed2.Load(p_pMsg.GetMsgVal((int)MsgCodeIrVanilla.MSG_IrFixed2));

            // 2
            mCcNotionalInfo = new M_CcNotionalInfo();
            mCcNotionalInfo.Load(p_pMsg.GetMsgVal((int)MsgCodeCcCommon.MSG_CcNotionalInfo));
            mCcNotionalInfo2 = new M_CcNotionalInfo();
            mCcNotionalInfo2.Load(p_pMsg.GetMsgVal((int)MsgCodeCcCommon.MSG_CcNotionalInfo2));

            // 3
            mCcHwMcParam = new M_CcHwMcParam();
            // This nested M_CcHwMcParam loads into a fresh object, so its arrays start empty here.
            mCcHwMcParam.Load(p_pMsg.GetMsgVal((int)MsgCodeCcVanilla.MSG_CcHwMcParam));
            mCcEffSensMcParam = new M_CcEffSensMcParam();
            mCcEffSensMcParam.Load(p_pMsg.GetMsgVal((int)MsgCodeCcVanilla.MSG_CcEffSensMcParam));
        }

        //C# Object => CMsg
        public override CMsg ToMsg()
        {
            // 내 자신(클래스)의 메시지번호로 빈 CMsg를 생성한다
            CMsg result = new CMsg(m_iMsgNum);
            // 클래스 멤버를 요소(element)로 지정한다
            if (mIrFixed != null)
            {
                // 1
                result.SetValue((int)MsgCodeIrVanilla.MSG_IrFixed, mIrFixed.ToMsg());
            }

            if (mIrFixed2 != null)
            {
                result.SetValue((int)MsgCodeIrVanilla.MSG_IrFixed2, mIrFixed2.ToMsg());
            }

            if (mCcNotionalInfo != null)
            {
                // 2
                result.SetValue((int)MsgCodeCcCommon.MSG_CcNotionalInfo, mCcNotionalInfo.ToMsg());
            }

            if (mCcNotionalInfo2 != null)
            {
                result.SetValue((int)MsgCodeCcCommon.MSG_CcNotionalInfo2, mCcNotionalInfo2.ToMsg());
            }

            if (mCcHwMcParam != null)
            {
                // 3
                result.SetValue((int)MsgCodeCcVanilla.MSG_CcHwMcParam, mCcHwMcParam.ToMsg());
            }

            if (mCcEffSensMcParam != null)
            {
                result.SetValue((int)MsgCodeCcVanilla.MSG_CcEffSensMcParam, mCcEffSensMcParam.ToMsg());
            }
            // 채운 CMsg를 반환한다
            return result;
        }
        // 멤버 정보를 string으로 붙여 반환해주는 함수
        public override String ToString()
        {
            // 메시지번호, 이름을 붙인다
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            // 클래스의 각 멤버별로 "<멤버> <값>" string을 붙인다
            // CMsg의 경우 각 멤버의 ToString()을 호출해 준다 

            // 1
            CMsgBase.DumpTag(sb, "mIrFixed", mIrFixed);
            CMsgBase.DumpTag(sb, "mIrFixed2", mIrFixed2);

            // 2
            CMsgBase.DumpTag(sb, "mCcNotionalInfo", mCcNotionalInfo);
            CMsgBase.DumpTag(sb, "mCcNotionalInfo2", mCcNotionalInfo2);

            // 3
            CMsgBase.DumpTag(sb, "mCcHwMcParam", mCcHwMcParam);
            CMsgBase.DumpTag(sb, "mCcEffSensMcParam", mCcEffSensMcParam);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    public class M_CcSwapBasis : CMsgBase
    {
        //constructor
        public M_CcSwapBasis() {
            // This class pairs notionals and vanilla legs by suffix: the first with
            // MSG_CcNotionalInfo and MSG_IrVanilla, the second with the tags ending in 2.
            m_iMsgNum = (int)MsgCodestl.MSG_CcSwapBasis;
            m_sMsgName = "M_CcSwapBasis";
        }

        public Nullable<bool> bDiffSensYN = default(Nullable<bool>);
        public M_CcNotionalInfo mCcNotionalInfo;
        public M_CcNotionalInfo mCcNotionalInfo2;
        public M_IrVanilla mIrVanilla;
        public M_IrVanilla mIrVanilla2;
        public M_CcParam mCcParam;
        public M_CcEffSensTreeParam mCcEffSensTreeParam;

        //CMsg => C# Object
        public override void Load(CMsg p_pMsg)
        {
            // 전달받은 Msg가 null이면 return한다
            if (p_pMsg == null)
            {
                return;
            }
            // 전달받은 Msg번호를 확인한다
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // 전달받은 요소(element)를 클래스의 멤버로 로드한다
            // 원시메시지(Integer, String, Double 등)는 바로 로드할 수 있다
            bDiffSensYN = p_pMsg.GetBoolVal((int)MsgCodeEtcStl.Tag_DiffSens);
            // 복합메시지(CMsg)를 로드할 때는 그 타입의 C# 객체를 생성한 후 Load를 호출한다

            // 1
            mCcNotionalInfo = new M_CcNotionalInfo();
            mCcNotionalInfo.Load(p_pMsg.GetMsgVal((int)MsgCodeCcCommon.MSG_CcNotionalInfo));
            mCcNotionalInfo2 = new M_CcNotionalInfo();
            mCcNotionalInfo2.Load(p_pMsg.GetMsgVal((int)MsgCodeCcCommon.MSG_CcNotionalInfo2));

            // 2
            mIrVanilla = new M_IrVanilla();
            mIrVanilla.Load(p_pMsg.GetMsgVal((int)MsgCodeIrVanilla.MSG_IrVanilla));
            mIrVanilla2 = new M_IrVanilla();
            mIrVanilla2.Load(p_pMsg.GetMsgVal((int)MsgCodeIrVanilla.MSG_IrVanilla2));

            // 3
            mCcParam = new M_CcParam();
            mCcParam.Load(p_pMsg.GetMsgVal((int)MsgCodeCcVanilla.MSG_CcParam));
            mCcEffSensTreeParam = new M_CcEffSensTreeParam();
            mCcEffSensTreeParam.Load(p_pMsg.GetMsgVal((int)MsgCodeCcVanilla.MSG_CcEffSensTreeParam));
        }

        //C# Object => CMsg
        public override CMsg ToMsg()
        {
            // 내 자신(클래스)의 메시지번호로 빈 CMsg를 생성한다
            CMsg result = new CMsg(m_iMsgNum);
            // 클래스 멤버를 요소(element)로 지정한다
            result.SetValue((int)MsgCodeEtcStl.Tag_DiffSens, bDiffSensYN);

            // 1
            if (mCcNotionalInfo != null)
            {
                result.SetValue((int)MsgCodeCcCommon.MSG_CcNotionalInfo, mCcNotionalInfo.ToMsg());
            }
            if (mCcNotionalInfo2 != null)
            {
                result.SetValue((int)MsgCodeCcCommon.MSG_CcNotionalInfo2, mCcNotionalInfo2.ToMsg());
            }

            // 2
            if (mIrVanilla != null)
            {
                result.SetValue((int)MsgCodeIrVanilla.MSG_IrVanilla, mIrVanilla.ToMsg());
            }
            if (mIrVanilla2 != null)
            {
                result.SetValue((int)MsgCodeIrVanilla.MSG_IrVanilla2, mIrVanilla2.ToMsg());
            }

            // 3
            if (mCcParam != null)
            {
                result.SetValue((int)MsgCodeCcVanilla.MSG_CcParam, mCcParam.ToMsg());
            }
            if (mCcEffSensTreeParam != null)
            {
                result.SetValue((int)MsgCodeCcVanilla.MSG_CcEffSensTreeParam, mCcEffSensTreeParam.ToMsg());
            }
            // 채운 CMsg를 반환한다
            return result;
        }
        // 멤버 정보를 string으로 붙여 반환해주는 함수
        public override String ToString()
        {
            // 메시지번호, 이름을 붙인다
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            // 클래스의 각 멤버별로 "<멤버> <값>" string을 붙인다
            CMsgBase.DumpTag(sb, "bDiffSensYN", bDiffSensYN);
            // CMsg의 경우 각 멤버의 ToString()을 호출해 준다 

            // 1
            CMsgBase.DumpTag(sb, "mCcNotionalInfo", mCcNotionalInfo);
            CMsgBase.DumpTag(sb, "mCcNotionalInfo2", mCcNotionalInfo2);

            // 2
            CMsgBase.DumpTag(sb, "mIrVanilla", mIrVanilla);
            CMsgBase.DumpTag(sb, "mIrVanilla2", mIrVanilla2);

            // 3
            CMsgBase.DumpTag(sb, "mCcParam", mCcParam);
            CMsgBase.DumpTag(sb, "mCcEffSensTreeParam", mCcEffSensTreeParam);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    public class M_IrSwapFlterCombiCpHwMc : CMsgBase
    {
        //constructor
        public M_IrSwapFlterCombiCpHwMc() {
            m_iMsgNum = (int)MsgCodestl.MSG_IrSwapFlterCombiCpHwMc;
            m_sMsgName = "M_IrSwapFlterCombiCpHwMc";
        }

        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCancelable mIrCancelable;
        public M_IrFloaterCombi mIrFloaterCombi;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVanillaB mIrVanillaB;

        //CMsg => C# Object
        public override void Load(CMsg p_pMsg)
        {
            // 전달받은 Msg가 null이면 return한다
            if (p_pMsg == null)
            {
                return;
            }
            // 전달받은 Msg번호를 확인한다
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // 전달받은 요소(element)를 클래스의 멤버로 로드한다
            // 원시메시지(Integer, String, Double 등)는 바로 로드할 수 있다
            // 복합메시지(CMsg)를 로드할 때는 그 타입의 C# 객체를 생성한 후 Load를 호출한다

            // 1
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            // Each part is created before its tag is looked up, so all six members are non-null
            // after Load, and ToMsg writes all six back.
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrEffSensMcParam));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrCancelable));

            // 2
            mIrFloaterCombi = new M_IrFloaterCombi();
            mIrFloaterCombi.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrFloaterCombi));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrHwMcParam));

            // 3
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrNotionalInfo));
            mIrVanillaB = new M_IrVanillaB();
            // This part takes its tag from MsgCodeIrVanilla while the others use MsgCodeIrStl.
            // Moving it to another code set would change the tag number on the wire.
            mIrVanillaB.Load(p_pMsg.GetMsgVal((int)MsgCodeIrVanilla.MSG_IrVanillaB));
        }

        //C# Object => CMsg
        public override CMsg ToMsg()
        {
            // 내 자신(클래스)의 메시지번호로 빈 CMsg를 생성한다
            CMsg result = new CMsg(m_iMsgNum);
            // 클래스 멤버를 요소(element)로 지정한다

            // 1
            if (mIrEffSensMcParam != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrEffSensMcParam, mIrEffSensMcParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrCancelable, mIrCancelable.ToMsg());
            }

            // 2
            if (mIrFloaterCombi != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrFloaterCombi, mIrFloaterCombi.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrHwMcParam, mIrHwMcParam.ToMsg());
            }

            // 3
            if (mIrNotionalInfo != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrNotionalInfo, mIrNotionalInfo.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                result.SetValue((int)MsgCodeIrVanilla.MSG_IrVanillaB, mIrVanillaB.ToMsg());
            }
            // 채운 CMsg를 반환한다
            return result;
        }
        // 멤버 정보를 string으로 붙여 반환해주는 함수
        public override String ToString()
        {
            // 메시지번호, 이름을 붙인다
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            // 클래스의 각 멤버별로 "<멤버> <값>" string을 붙인다
            // CMsg의 경우 각 멤버의 ToString()을 호출해 준다 

            // 1
            CMsgBase.DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            CMsgBase.DumpTag(sb, "mIrCancelable", mIrCancelable);

            // 2
            CMsgBase.DumpTag(sb, "mIrFloaterCombi", mIrFloaterCombi);
            CMsgBase.DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);

            // 3
            CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            CMsgBase.DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    public class M_IrSwapSglRAccrAvgFlterHwTree : CMsgBase
    {
        //constructor
        public M_IrSwapSglRAccrAvgFlterHwTree() {
            m_iMsgNum = (int)MsgCodestl.MSG_IrSwapSglRAccrAvgFlterHwTree;
            m_sMsgName = "M_IrSwapSglRAccrAvgFlterHwTree";
        }

        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrAvg mIrSingleAccrAvg;
        public M_IrVanillaB mIrVanillaB;

        //CMsg => C# Object
        public override void Load(CMsg p_pMsg)
        {
            // 전달받은 Msg가 null이면 return한다
            if (p_pMsg == null)
            {
                return;
            }
            // 전달받은 Msg번호를 확인한다
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // 전달받은 요소(element)를 클래스의 멤버로 로드한다
            // 원시메시지(Integer, String, Double 등)는 바로 로드할 수 있다
            // 복합메시지(CMsg)를 로드할 때는 그 타입의 C# 객체를 생성한 후 Load를 호출한다

            // 1
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            // Tree-based sensitivity and tree parameters pair with this class; the HwMc classes
            // use the Mc parameter types instead.
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrEffSensTreeParam));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrHwTreeParam));

            // 2
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrNotionalInfo));
            mIrSingleAccrAvg = new M_IrSingleAccrAvg();
            mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrSingleAccrAvg));

            // 3
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal((int)MsgCodeIrVanilla.MSG_IrVanillaB));
        }

        //C# Object => CMsg
        public override CMsg ToMsg()
        {
            // 내 자신(클래스)의 메시지번호로 빈 CMsg를 생성한다
            CMsg result = new CMsg(m_iMsgNum);
            // 클래스 멤버를 요소(element)로 지정한다

            // 1
            if (mIrEffSensTreeParam != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrEffSensTreeParam, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrHwTreeParam, mIrHwTreeParam.ToMsg());
            }

            // 2
            if (mIrNotionalInfo != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrNotionalInfo, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrAvg != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrSingleAccrAvg, mIrSingleAccrAvg.ToMsg());
            }

            // 3
            if (mIrVanillaB != null)
            {
                result.SetValue((int)MsgCodeIrVanilla.MSG_IrVanillaB, mIrVanillaB.ToMsg());
            }
            // 채운 CMsg를 반환한다
            return result;
        }
        // 멤버 정보를 string으로 붙여 반환해주는 함수
        public override String ToString()
        {
            // 메시지번호, 이름을 붙인다
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            // 클래스의 각 멤버별로 "<멤버> <값>" string을 붙인다
            // CMsg의 경우 각 멤버의 ToString()을 호출해 준다 

            // 1
            CMsgBase.DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            CMsgBase.DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);

            // 2
            CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            CMsgBase.DumpTag(sb, "mIrSingleAccrAvg", mIrSingleAccrAvg);

            // 3
            CMsgBase.DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    public class M_IrSwapSglRAccrFsHwMc : CMsgBase
    {
        //constructor
        public M_IrSwapSglRAccrFsHwMc() {
            m_iMsgNum = (int)MsgCodestl.MSG_IrSwapSglRAccrFsHwMc;
            m_sMsgName = "M_IrSwapSglRAccrFsHwMc";
        }

        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrFlipSwitching mIrFlipSwitching;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrFixed mIrSingleAccrFixed;
        public M_IrVanillaB mIrVanillaB;

        //CMsg => C# Object
        public override void Load(CMsg p_pMsg)
        {
            // 전달받은 Msg가 null이면 return한다
            if (p_pMsg == null)
            {
                return;
            }
            // 전달받은 Msg번호를 확인한다
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // 전달받은 요소(element)를 클래스의 멤버로 로드한다
            // 원시메시지(Integer, String, Double 등)는 바로 로드할 수 있다
            // 복합메시지(CMsg)를 로드할 때는 그 타입의 C# 객체를 생성한 후 Load를 호출한다

            // 1
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            // This class differs from M_IrSwapSglRAccrHwMc only by the extra MSG_IrFlipSwitching
            // part, so a change to one of them likely applies to the other.
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrEffSensMcParam));
            mIrFlipSwitching = new M_IrFlipSwitching();
            mIrFlipSwitching.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrFlipSwitching));

            // 2
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrHwMcParam));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrNotionalInfo));

            // 3
            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrSingleAccrFixed));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal((int)MsgCodeIrVanilla.MSG_IrVanillaB));
        }

        //C# Object => CMsg
        public override CMsg ToMsg()
        {
            // 내 자신(클래스)의 메시지번호로 빈 CMsg를 생성한다
            CMsg result = new CMsg(m_iMsgNum);
            // 클래스 멤버를 요소(element)로 지정한다

            // 1
            if (mIrEffSensMcParam != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrEffSensMcParam, mIrEffSensMcParam.ToMsg());
            }
            if (mIrFlipSwitching != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrFlipSwitching, mIrFlipSwitching.ToMsg());
            }

            // 2
            if (mIrHwMcParam != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrHwMcParam, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrNotionalInfo, mIrNotionalInfo.ToMsg());
            }

            // 3
            if (mIrSingleAccrFixed != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrSingleAccrFixed, mIrSingleAccrFixed.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                result.SetValue((int)MsgCodeIrVanilla.MSG_IrVanillaB, mIrVanillaB.ToMsg());
            }
            // 채운 CMsg를 반환한다
            return result;
        }
        // 멤버 정보를 string으로 붙여 반환해주는 함수
        public override String ToString()
        {
            // 메시지번호, 이름을 붙인다
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            // 클래스의 각 멤버별로 "<멤버> <값>" string을 붙인다
            // CMsg의 경우 각 멤버의 ToString()을 호출해 준다 

            // 1
            CMsgBase.DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            CMsgBase.DumpTag(sb, "mIrFlipSwitching", mIrFlipSwitching);

            // 2
            CMsgBase.DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);

            // 3
            CMsgBase.DumpTag(sb, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            CMsgBase.DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }

    public class M_IrSwapSglRAccrHwMc : CMsgBase
    {
        //constructor
        public M_IrSwapSglRAccrHwMc() {
            m_iMsgNum = (int)MsgCodestl.MSG_IrSwapSglRAccrHwMc;
            m_sMsgName = "M_IrSwapSglRAccrHwMc";
        }

        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrFixed mIrSingleAccrFixed;
        public M_IrVanillaB mIrVanillaB;

        //CMsg => C# Object
        public override void Load(CMsg p_pMsg)
        {
            // 전달받은 Msg가 null이면 return한다
            if (p_pMsg == null)
            {
                return;
            }
            // 전달받은 Msg번호를 확인한다
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // 전달받은 요소(element)를 클래스의 멤버로 로드한다
            // 원시메시지(Integer, String, Double 등)는 바로 로드할 수 있다
            // 복합메시지(CMsg)를 로드할 때는 그 타입의 C# 객체를 생성한 후 Load를 호출한다

            // 1
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            // As in the classes above, Load leaves no member null once a non-null message has been
            // read.
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrEffSensMcParam));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrHwMcParam));

            // 2
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrNotionalInfo));
            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal((int)MsgCodeIrStl.MSG_IrSingleAccrFixed));

            // 3
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal((int)MsgCodeIrVanilla.MSG_IrVanillaB));
        }

        //C# Object => CMsg
        public override CMsg ToMsg()
        {
            // 내 자신(클래스)의 메시지번호로 빈 CMsg를 생성한다
            CMsg result = new CMsg(m_iMsgNum);
            // 클래스 멤버를 요소(element)로 지정한다

            // 1
            if (mIrEffSensMcParam != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrEffSensMcParam, mIrEffSensMcParam.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrHwMcParam, mIrHwMcParam.ToMsg());
            }

            // 2
            if (mIrNotionalInfo != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrNotionalInfo, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrFixed != null)
            {
                result.SetValue((int)MsgCodeIrStl.MSG_IrSingleAccrFixed, mIrSingleAccrFixed.ToMsg());
            }

            // 3
            if (mIrVanillaB != null)
            {
                result.SetValue((int)MsgCodeIrVanilla.MSG_IrVanillaB, mIrVanillaB.ToMsg());
            }
            // 채운 CMsg를 반환한다
            return result;
        }
        // 멤버 정보를 string으로 붙여 반환해주는 함수
        public override String ToString()
        {
            // 메시지번호, 이름을 붙인다
            StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            // 클래스의 각 멤버별로 "<멤버> <값>" string을 붙인다
            // CMsg의 경우 각 멤버의 ToString()을 호출해 준다 

            // 1
            CMsgBase.DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            CMsgBase.DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);

            // 2
            CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            CMsgBase.DumpTag(sb, "mIrSingleAccrFixed", mIrSingleAccrFixed);

            // 3
            CMsgBase.DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            CMsgBase.DumpEnd(sb);

            return sb.ToString();
        }
    }
}
