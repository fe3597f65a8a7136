using System;
using System.Text;
namespace talvelio
{
    /// <summary>
    /// M_StarDblBarrPayoff
    /// </summary>
    public class M_StarDblBarrPayoff: CMsgBase
    {
    	/// <summary>Underlying asset type</summary>
    	public string sStarUnderType = default(string);
    	/// <summary>Double knockout payoff message</summary>
    	public M_DblBarrPff mDblBarrPff;

        public M_StarDblBarrPayoff()
        {
            // Message number 3499 identifies this type; Load rejects any other number.
            this.m_iMsgNum = 3499;
            this.m_sMsgName = "M_StarDblBarrPayoff";
        }

        /// <summary>
        /// CMsg 로부터 (deep) Load
        /// </summary>
        /// <param name="p_pMsg">미리 CMsg 생성</param>
        public override void Load(CMsg p_pMsg)
        {
           if(p_pMsg == null)
                return ;
            // Rejects a message of the wrong type before reading field 449 or 4525.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            this.sStarUnderType = p_pMsg.GetStrVal(449);
            // Always recreated, so mDblBarrPff is non-null after Load even if field 4525 is
            // absent.
            this.mDblBarrPff = new M_DblBarrPff();
            this.mDblBarrPff.Load(p_pMsg.GetMsgVal(4525));
        }//End of Load

        /// <summary>
        /// To CMsg
        /// </summary>
        /// <returns>CMsg</returns>
        public override CMsg ToMsg()
        {
            CMsg r_pMsg = new CMsg(this.m_iMsgNum);
            r_pMsg.SetValue(449, sStarUnderType);
            // A null payoff is omitted on write and comes back as an empty M_DblBarrPff on reload.
            if(this.mDblBarrPff != null)
                r_pMsg.SetValue(4525, this.mDblBarrPff.ToMsg());
            return r_pMsg;
        }//End of ToMsg

        /// <summary>
        /// To String
        /// </summary>
        /// <returns>String</returns>
        public override String ToString()
        {
            StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            DumpTag(sb, "sStarUnderType" , sStarUnderType);
            DumpTag(sb, "mDblBarrPff", mDblBarrPff);
            DumpEnd(sb);
            return sb.ToString();
        }//End of ToString
    }//End of M_StarDblBarrPayoff
}//End of namespace
