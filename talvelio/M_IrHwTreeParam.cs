/*
 * Carries a calculation date, step count, correlation, step frequency, five lists of curve or
 * calibration rows and one quanto object as a CMsg numbered 3688. Load walks the tags in ascending
 * order and turns each repeated sub-message into a typed row by calling that row type's own Load.
 * ToMsg reverses this by calling each row's ToMsg and writing the result under the same tag.
 * ToString builds a nested dump in which each list appears as a bracketed block of numbered rows.
 * The quanto object is the only single nested message; everything else is either a scalar or a
 * list.
 */
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    /// 1Factor Hull and White 이항트리 매개변수
    /// </summary>
    public class M_IrHwTreeParam : CMsgBase 
    {
        /// <summary>
        /// Fixes the message number 3688, which Load checks and which every ToMsg result carries.
        /// </summary>
        public M_IrHwTreeParam() 
        {
            m_iMsgNum = 3688;
            m_sMsgName = "M_IrHwTreeParam";
        }


        /// <summary>계산일자</summary>
        public string nCalcDate;
        
        /// <summary>스텝수</summary>
        public int? iNoStep = null;
        
        /// <summary>상관계수</summary>
        public double? dRCorrCoeff = null;
        
        /// <summary>스텝주기(KFD)</summary>
        public string sStepFreq;
        
        /// <summary>스왑변동성만기</summary>
        public ObservableCollection<M_ZalravikSwapVolCurve> maZalravikSwapVolCrv;
        
        /// <summary>금리캡변동성만기</summary>
        public ObservableCollection<M_ZalravikCapVolCurve> maZalravikCapVolCrv;
        
        /// <summary>환율포인트/금리커브[ZALRAVIK]</summary>
        public ObservableCollection<M_ZalravikFxPointRateCurve> maZalravikFxPointRateCrv;
        
        /// <summary>금리커브[ZALRAVIK]</summary>
        public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB;
        
        /// <summary>금리퀀토조정</summary>
        public M_IrCcyQuanto mIrCcyQuanto;
        
        /// <summary>Hull and White 금리모형캘리브레이션 매개변수</summary>
        public ObservableCollection<M_IrHwCalibParam> maIrHwCalibParam;
        
        public override void Load(CMsg p_pMsg) 
        {
            // A null message returns before the number check and leaves all lists, scalars and the
            // quanto object untouched.
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One local is reused for every array read; each block tests it right after its own
            // GetMsgArr call, so a value left from an earlier tag never reaches the next block.
            ObservableCollection<CMsg> pMsgs = null;

            this.nCalcDate = p_pMsg.GetDateVal(558);
            // A null array leaves the swap-vol list as it was, including null on a new object,
            // whereas an empty array clears it.
            pMsgs = p_pMsg.GetMsgArr(726);
            if(pMsgs != null) 
            {
                // The list is created only on first use; later loads clear and refill the same
                // instance, so any code holding a reference to it sees the new rows.
                if(this.maZalravikSwapVolCrv == null) 
                {
                    this.maZalravikSwapVolCrv = new ObservableCollection<M_ZalravikSwapVolCurve>();
                }
                this.maZalravikSwapVolCrv.Clear();
                foreach(CMsg pMsg in pMsgs) 
                {
                    // Each row is built by its own type's Load, which receives one sub-message of
                    // the array.
                    M_ZalravikSwapVolCurve temp = new M_ZalravikSwapVolCurve();
                    temp.Load(pMsg);
                    this.maZalravikSwapVolCrv.Add(temp);
                }
            }
            // Cap volatility rows use tag 727.
            pMsgs = p_pMsg.GetMsgArr(727);
            if(pMsgs != null) 
            {
                if(this.maZalravikCapVolCrv == null) 
                {
                    this.maZalravikCapVolCrv = new ObservableCollection<M_ZalravikCapVolCurve>();
                }
                this.maZalravikCapVolCrv.Clear();
                foreach(CMsg pMsg in pMsgs) 
                {
                    M_ZalravikCapVolCurve temp = new M_ZalravikCapVolCurve();
                    temp.Load(pMsg);
                    this.maZalravikCapVolCrv.Add(temp);
                }
            }
            // These scalars are assigned without a null test, unlike the lists, so their values
            // always come from this message.
            this.iNoStep = p_pMsg.GetIntVal(816);
            this.dRCorrCoeff = p_pMsg.GetDblVal(861);
            this.sStepFreq = p_pMsg.GetStrVal(2669);
            // The FX-point and rate-curve lists follow the same rule as the volatility lists: a
            // null array keeps the old rows, and a non-null one replaces them.
            pMsgs = p_pMsg.GetMsgArr(4601);
            if(pMsgs != null) 
            {
                if(this.maZalravikFxPointRateCrv == null) 
                {
                    this.maZalravikFxPointRateCrv = new ObservableCollection<M_ZalravikFxPointRateCurve>();
                }
                this.maZalravikFxPointRateCrv.Clear();
                foreach(CMsg pMsg in pMsgs) 
                {
                    M_ZalravikFxPointRateCurve temp = new M_ZalravikFxPointRateCurve();
                    temp.Load(pMsg);
                    this.maZalravikFxPointRateCrv.Add(temp);
                }
            }
            pMsgs = p_pMsg.GetMsgArr(4602);
            if(pMsgs != null) 
            {
                if(this.maZalravikRateCrvB == null) 
                {
                    this.maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
                }
                this.maZalravikRateCrvB.Clear();
                foreach(CMsg pMsg in pMsgs) 
                {
                    M_ZalravikRateCurveB temp = new M_ZalravikRateCurveB();
                    temp.Load(pMsg);
                    this.maZalravikRateCrvB.Add(temp);
                }
            }
            // Unlike the lists, the quanto object is replaced on every load even when tag 4625 is
            // absent, so after Load it is never null.
            this.mIrCcyQuanto = new M_IrCcyQuanto();
            this.mIrCcyQuanto.Load(p_pMsg.GetMsgVal(4625));
            // The calibration rows come last and follow the same create-once, clear-and-refill
            // pattern as the other lists.
            pMsgs = p_pMsg.GetMsgArr(4659);
            if(pMsgs != null) 
            {
                if(this.maIrHwCalibParam == null) 
                {
                    this.maIrHwCalibParam = new ObservableCollection<M_IrHwCalibParam>();
                }
                this.maIrHwCalibParam.Clear();
                foreach(CMsg pMsg in pMsgs) 
                {
                    M_IrHwCalibParam temp = new M_IrHwCalibParam();
                    temp.Load(pMsg);
                    this.maIrHwCalibParam.Add(temp);
                }
            }
        }
        
        public override CMsg ToMsg() 
        {
            // Builds a fresh message, so nothing from an earlier call is reused.
            CMsg pCMsg = new CMsg(m_iMsgNum);

            pCMsg.SetValue(558, this.nCalcDate);
            // A null list and an empty list both add nothing under tag 726.
            if(this.maZalravikSwapVolCrv != null) 
            {
                foreach(M_ZalravikSwapVolCurve val in this.maZalravikSwapVolCrv) 
                {
                    // The same tag is set once per row, in collection order, and Load reads that
                    // tag back as an array.
                    pCMsg.SetValue(726, val.ToMsg());
                }
            }
            if(this.maZalravikCapVolCrv != null) 
            {
                foreach(M_ZalravikCapVolCurve val in this.maZalravikCapVolCrv) 
                {
                    pCMsg.SetValue(727, val.ToMsg());
                }
            }
            // Scalars are passed to SetValue without a null check, as the nullable values they
            // are.
            pCMsg.SetValue(816, this.iNoStep);
            pCMsg.SetValue(861, this.dRCorrCoeff);
            pCMsg.SetValue(2669, this.sStepFreq);
            if(this.maZalravikFxPointRateCrv != null) 
            {
                foreach(M_ZalravikFxPointRateCurve val in this.maZalravikFxPointRateCrv) 
                {
                    pCMsg.SetValue(4601, val.ToMsg());
                }
            }
            if(this.maZalravikRateCrvB != null) 
            {
                foreach(M_ZalravikRateCurveB val in this.maZalravikRateCrvB) 
                {
                    pCMsg.SetValue(4602, val.ToMsg());
                }
            }
            // This is skipped only when the field is null, which can happen only on an instance
            // whose Load never got past the null check.
            if(this.mIrCcyQuanto != null) 
            {
                pCMsg.SetValue(4625, this.mIrCcyQuanto.ToMsg());
            }
            if(this.maIrHwCalibParam != null) 
            {
                foreach(M_IrHwCalibParam val in this.maIrHwCalibParam) 
                {
                    pCMsg.SetValue(4659, val.ToMsg());
                }
            }
            
            return pCMsg;
        }
        
        public override string ToString() 
        {
            // The dump follows the tag order of Load and ToMsg, with list blocks placed between
            // the scalar entries.
            StringBuilder msg = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(msg, "nCalcDate", this.nCalcDate);
            // A null list is left out of the dump entirely, while an empty one still shows its
            // header and closing bracket.
            if(this.maZalravikSwapVolCrv != null) 
            {
                msg.Append("maZalravikSwapVolCrv:[\n");
                for(int i=0; i<this.maZalravikSwapVolCrv.Count; i++) 
                {
                    // Rows are joined with only the row[i] prefix before each, so any line break
                    // between rows has to come from the row's own ToString.
                    msg.Append(string.Format("row[{0}] ", i) + this.maZalravikSwapVolCrv[i]);
                }
                msg.Append("]\n");
            }
            if(this.maZalravikCapVolCrv != null) 
            {
                msg.Append("maZalravikCapVolCrv:[\n");
                for(int i=0; i<this.maZalravikCapVolCrv.Count; i++) 
                {
                    msg.Append(string.Format("row[{0}] ", i) + this.maZalravikCapVolCrv[i]);
                }
                msg.Append("]\n");
            }
            DumpTag(msg, "iNoStep", this.iNoStep);
            DumpTag(msg, "dRCorrCoeff", this.dRCorrCoeff);
            DumpTag(msg, "sStepFreq", this.sStepFreq);
            if(this.maZalravikFxPointRateCrv != null) 
            {
                msg.Append("maZalravikFxPointRateCrv:[\n");
                for(int i=0; i<this.maZalravikFxPointRateCrv.Count; i++) 
                {
                    msg.Append(string.Format("row[{0}] ", i) + this.maZalravikFxPointRateCrv[i]);
                }
                msg.Append("]\n");
            }
            if(this.maZalravikRateCrvB != null) 
            {
                msg.Append("maZalravikRateCrvB:[\n");
                for(int i=0; i<this.maZalravikRateCrvB.Count; i++) 
                {
                    msg.Append(string.Format("row[{0}] ", i) + this.maZalravikRateCrvB[i]);
                }
                msg.Append("]\n");
            }
            // The quanto object goes through DumpTag like a scalar rather than as a bracketed
            // block.
            DumpTag(msg, "mIrCcyQuanto", this.mIrCcyQuanto);
            if(this.maIrHwCalibParam != null) 
            {
                msg.Append("maIrHwCalibParam:[\n");
                for(int i=0; i<this.maIrHwCalibParam.Count; i++) 
                {
                    msg.Append(string.Format("row[{0}] ", i) + this.maIrHwCalibParam[i]);
                }
                msg.Append("]\n");
            }
            DumpEnd(msg);

            return msg.ToString();
        }
    }
}
