/*
 * Maps seven nullable sensitivity flags and two type strings to and from a CMsg numbered 3701, and
 * renders them as a text dump. Load reads each field from its own numeric tag. ToMsg writes the
 * same fields back under the same tags. ToString lists them in that same order between DumpBegin
 * and DumpEnd.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// 유효반응민감도몬테카를로매개변수
    /// </summary>
    public class M_IrEffSensMcParam : CMsgBase 
    {
        /// <summary>
        /// Sets the message number and name that ToMsg, ToString and the check in Load all use, so
        /// every instance carries 3701.
        /// </summary>
        public M_IrEffSensMcParam() 
        {
            m_iMsgNum = 3701;
            m_sMsgName = "M_IrEffSensMcParam";
        }


        /// <summary>Spot델타계산여부</summary>
        public bool? bSpotDeltaYN = null;
        
        /// <summary>누적델타계산여부</summary>
        public bool? bAccumDeltaYN = null;
        
        /// <summary>재보정HW파라메타계산여부</summary>
        public bool? bReCalibYN = null;
        
        /// <summary>델타계산여부</summary>
        public bool? bDeltaYN = null;
        
        /// <summary>베가계산여부</summary>
        public bool? bVegaYN = null;
        
        /// <summary>세타계산여부</summary>
        public bool? bThetaYN = null;
        
        /// <summary>FX베가계산여부</summary>
        public bool? bFxVegaYN = null;
        
        /// <summary>리스크델타타입[SFR]</summary>
        public string sRDeltaType;
        
        /// <summary>리스크베가타입[SFR]</summary>
        public string sRVegaType;
        
        public override void Load(CMsg p_pMsg) 
        {
            // A null message leaves every field as it was, so an object loaded earlier keeps its
            // old values.
            if (p_pMsg == null) { return; }
            // The incoming message's own number is compared with 3701 before any field is read.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // The flags are bool?, so each read can store null as well as true or false, and the
            // field holds whatever GetBoolVal gives for its tag.
            this.bSpotDeltaYN = p_pMsg.GetBoolVal(2328);
            this.bAccumDeltaYN = p_pMsg.GetBoolVal(2393);
            this.bReCalibYN = p_pMsg.GetBoolVal(2655);
            this.bDeltaYN = p_pMsg.GetBoolVal(2656);
            this.bVegaYN = p_pMsg.GetBoolVal(2657);
            this.bThetaYN = p_pMsg.GetBoolVal(2658);
            this.bFxVegaYN = p_pMsg.GetBoolVal(4614);
            // The two type strings are read last, from tags 4715 and 4717, after the seven flags.
            this.sRDeltaType = p_pMsg.GetStrVal(4715);
            this.sRVegaType = p_pMsg.GetStrVal(4717);
        }
        
        public override CMsg ToMsg() 
        {
            // The new message takes this object's number, so its result matches what the check in
            // Load compares against when it is read back.
            CMsg pCMsg = new CMsg(m_iMsgNum);

            // Tags here mirror those in Load one for one, so Load on the result reads each field
            // from the tag it was written under.
            pCMsg.SetValue(2328, this.bSpotDeltaYN);
            pCMsg.SetValue(2393, this.bAccumDeltaYN);
            pCMsg.SetValue(2655, this.bReCalibYN);
            pCMsg.SetValue(2656, this.bDeltaYN);
            pCMsg.SetValue(2657, this.bVegaYN);
            pCMsg.SetValue(2658, this.bThetaYN);
            pCMsg.SetValue(4614, this.bFxVegaYN);
            pCMsg.SetValue(4715, this.sRDeltaType);
            pCMsg.SetValue(4717, this.sRVegaType);
            
            return pCMsg;
        }
        
        public override string ToString() 
        {
            // Fields are dumped in the same order that Load reads them and ToMsg writes them.
            StringBuilder msg = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(msg, "bSpotDeltaYN", this.bSpotDeltaYN);
            DumpTag(msg, "bAccumDeltaYN", this.bAccumDeltaYN);
            DumpTag(msg, "bReCalibYN", this.bReCalibYN);
            DumpTag(msg, "bDeltaYN", this.bDeltaYN);
            DumpTag(msg, "bVegaYN", this.bVegaYN);
            DumpTag(msg, "bThetaYN", this.bThetaYN);
            DumpTag(msg, "bFxVegaYN", this.bFxVegaYN);
            DumpTag(msg, "sRDeltaType", this.sRDeltaType);
            DumpTag(msg, "sRVegaType", this.sRVegaType);
            DumpEnd(msg);

            return msg.ToString();
        }
    }
}
