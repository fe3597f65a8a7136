/*
 * Two message classes, numbered 4174 and 4158, copy the tagged values of a CMsg into fields in
 * Load, rebuild a CMsg from those fields in ToMsg, and print them in ToString. The second class
 * holds an instance of the first under tag 4842. Loading the outer message therefore runs the
 * inner class's Load on that sub-message, including its own message-number check. ToMsg nests the
 * inner CMsg, numbered 4174, inside the outer one, numbered 4158.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Holds one date string, one nullable count, one string and five nested messages. Load and
    /// ToMsg both visit the tags in ascending order, from 558 to 5331.
    /// </summary>
    public class M_FiHwTreeParam : CMsgBase
    {
    	public string nCalcDate;
    	/// <summary>
    	/// Starts as null and stays null until Load assigns whatever GetIntVal returns for tag 816.
    	/// </summary>
    	public int? iNoStep = null;
    	public M_ZalravikSwapVolCurve mZalravikSwapVolCrv;
    	public M_ZalravikCapVolCurve mZalravikCapVolCrv;
    	public string sStepFreq;
    	public M_ZalravikRateCurveB mZalravikRateCrvB;
    	public M_IrHwCalibParam mIrHwCalibParam;
    	public M_ZalravikRateCurveB mZalravikRateCalibCrv;
        public M_FiHwTreeParam()
        {
            m_iMsgNum = 4174;
            m_sMsgName = "M_FiHwTreeParam";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            // This class's number, 4174, and the incoming message's own number are handed to
            // CheckMsgNum before any tag is read.
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());   // !!!아주 중요함!!!

            nCalcDate = p_pMsg.GetDateVal(558);
            mZalravikSwapVolCrv = new M_ZalravikSwapVolCurve();
            mZalravikSwapVolCrv.Load(p_pMsg.GetMsgVal(726));
            mZalravikCapVolCrv = new M_ZalravikCapVolCurve();
            mZalravikCapVolCrv.Load(p_pMsg.GetMsgVal(727));
            iNoStep = p_pMsg.GetIntVal(816);
            sStepFreq = p_pMsg.GetStrVal(2669);
            mZalravikRateCrvB = new M_ZalravikRateCurveB();
            mZalravikRateCrvB.Load(p_pMsg.GetMsgVal(4602));
            mIrHwCalibParam = new M_IrHwCalibParam();
            mIrHwCalibParam.Load(p_pMsg.GetMsgVal(4659));
            // Two different tags (4602 and 5331) both hold an M_ZalravikRateCurveB, so the tag number
            // is the only thing that tells the two curves apart.
            mZalravikRateCalibCrv = new M_ZalravikRateCurveB();
            mZalravikRateCalibCrv.Load(p_pMsg.GetMsgVal(5331));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(558, nCalcDate);
            if (mZalravikSwapVolCrv != null)
                pMsg.SetValue(726, mZalravikSwapVolCrv.ToMsg());
            if (mZalravikCapVolCrv != null)
                pMsg.SetValue(727, mZalravikCapVolCrv.ToMsg());
            // Unlike the nested members, the three scalar tags are passed to SetValue even when
            // their value is null.
            pMsg.SetValue(816, iNoStep);
            pMsg.SetValue(2669, sStepFreq);
            if (mZalravikRateCrvB != null)
                pMsg.SetValue(4602, mZalravikRateCrvB.ToMsg());
            if (mIrHwCalibParam != null)
                pMsg.SetValue(4659, mIrHwCalibParam.ToMsg());
            if (mZalravikRateCalibCrv != null)
                pMsg.SetValue(5331, mZalravikRateCalibCrv.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
        	StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        	DumpTag(sb, "nCalcDate", nCalcDate);
        	DumpTag(sb, "mZalravikSwapVolCrv", mZalravikSwapVolCrv);
        	DumpTag(sb, "mZalravikCapVolCrv", mZalravikCapVolCrv);
        	DumpTag(sb, "iNoStep", iNoStep);
        	DumpTag(sb, "sStepFreq", sStepFreq);
        	DumpTag(sb, "mZalravikRateCrvB", mZalravikRateCrvB);
        	DumpTag(sb, "mIrHwCalibParam", mIrHwCalibParam);
        	DumpTag(sb, "mZalravikRateCalibCrv", mZalravikRateCalibCrv);
        	DumpEnd(sb);
        	return sb.ToString();        	
        }
    }

    /// <summary>
    /// Groups five nested messages and no scalars. Each member is loaded from its own tag and
    /// written back under the same tag.
    /// </summary>
    public class M_FiZeroCpHwTree : CMsgBase
    {
    	public M_FiZero mFiZero;
    	public M_FiInstInfo mFiInstInfo;
    	public M_FiEmbOpt mFiEmbOpt;
    	public M_FiHwTreeParam mFiHwTreeParam;
    	public M_FiEffSensTreeParam mFiEffSensTreeParam;
        public M_FiZeroCpHwTree()
        {
            m_iMsgNum = 4158;
            m_sMsgName = "M_FiZeroCpHwTree";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());   // !!!아주 중요함!!!

            mFiZero = new M_FiZero();
            mFiZero.Load(p_pMsg.GetMsgVal(4814));
            mFiInstInfo = new M_FiInstInfo();
            mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));
            mFiEmbOpt = new M_FiEmbOpt();
            mFiEmbOpt.Load(p_pMsg.GetMsgVal(4828));
            // M_FiHwTreeParam.Load returns at once on a null message. When tag 4842 is absent,
            // this member is therefore an empty M_FiHwTreeParam whose fields are all null. ToMsg
            // still writes it under 4842, as a 4174 message that carries only the three null
            // scalar values.
            mFiHwTreeParam = new M_FiHwTreeParam();
            mFiHwTreeParam.Load(p_pMsg.GetMsgVal(4842));
            mFiEffSensTreeParam = new M_FiEffSensTreeParam();
            mFiEffSensTreeParam.Load(p_pMsg.GetMsgVal(4846));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Load assigns all five members, so round-tripping a loaded message writes all five
            // tags back, even those that were absent on input.
            if (mFiZero != null)
                pMsg.SetValue(4814, mFiZero.ToMsg());
            if (mFiInstInfo != null)
                pMsg.SetValue(4823, mFiInstInfo.ToMsg());
            if (mFiEmbOpt != null)
                pMsg.SetValue(4828, mFiEmbOpt.ToMsg());
            if (mFiHwTreeParam != null)
                pMsg.SetValue(4842, mFiHwTreeParam.ToMsg());
            if (mFiEffSensTreeParam != null)
                pMsg.SetValue(4846, mFiEffSensTreeParam.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
        	StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        	DumpTag(sb, "mFiZero", mFiZero);
        	DumpTag(sb, "mFiInstInfo", mFiInstInfo);
        	DumpTag(sb, "mFiEmbOpt", mFiEmbOpt);
        	DumpTag(sb, "mFiHwTreeParam", mFiHwTreeParam);
        	DumpTag(sb, "mFiEffSensTreeParam", mFiEffSensTreeParam);
        	DumpEnd(sb);
        	return sb.ToString();        	
        }
    }
}
