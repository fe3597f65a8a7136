/*
 * Maps message 4154: a nullable flag under tag 4595 and four nested parts. Load reads the flag,
 * then rebuilds each part from its sub-message. ToMsg writes the flag and the non-null parts back
 * under the same tags, and ToString dumps them in the same order.
 */
using System.Text;
namespace talvelio
{
    /// <summary>
    /// 계산응답_이자율_제로커브 ID:4154
    /// interface class definition.
    /// </summary>
    public class M_FiZeroCrv : CMsgBase
    {

        /// <summary>
        /// Nullable, so it can hold null as a third state besides true and false, and that null is
        /// passed on to SetValue as is.
        /// </summary>
        public bool? bDiffSensYN = null;
        public M_FiZero mFiZero = null;
        public M_FiInstInfo mFiInstInfo = null;
        public M_FiParam mFiParam = null;
        public M_FiEffSensTreeParam mFiEffSensTreeParam = null;

        public M_FiZeroCrv()
        {
            m_iMsgNum = 4154;
            m_sMsgName = "M_FiZeroCrv";
        }

        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null) ) return;
            
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            this.bDiffSensYN = p_pMsg.GetBoolVal(4595);
            // Every part is replaced by a new object on each Load past the number check, so none
            // stays null afterwards and ToMsg then writes all four part tags.
            this.mFiZero = new M_FiZero();
            this.mFiZero.Load(p_pMsg.GetMsgVal(4814));
            this.mFiInstInfo = new M_FiInstInfo();
            this.mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));
            this.mFiParam = new M_FiParam();
            this.mFiParam.Load(p_pMsg.GetMsgVal(4841));
            this.mFiEffSensTreeParam = new M_FiEffSensTreeParam();
            this.mFiEffSensTreeParam.Load(p_pMsg.GetMsgVal(4846));
        }


        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            // The flag is written unconditionally, while each part is written only when non-null.
            msg.SetValue(4595, this.bDiffSensYN);
            if ((this.mFiZero != null) )
                msg.SetValue(4814, this.mFiZero.ToMsg());
            if ((this.mFiInstInfo != null) )
                msg.SetValue(4823, this.mFiInstInfo.ToMsg());
            if ((this.mFiParam != null) )
                msg.SetValue(4841, this.mFiParam.ToMsg());
            if ((this.mFiEffSensTreeParam != null) )
                msg.SetValue(4846, this.mFiEffSensTreeParam.ToMsg());

            return msg;
        }


        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(builder, "bDiffSensYN", this.bDiffSensYN);
            DumpTag(builder, "mFiZero", this.mFiZero);
            DumpTag(builder, "mFiInstInfo", this.mFiInstInfo);
            DumpTag(builder, "mFiParam", this.mFiParam);
            DumpTag(builder, "mFiEffSensTreeParam", this.mFiEffSensTreeParam);
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
