/*
 * Converts message 4167 to and from five nested parts, each under its own tag. Load checks the
 * message number and then rebuilds every part from its sub-message. ToMsg writes back the parts
 * that are non-null, and ToString dumps them. The instrument-info part uses tag 4823, the same tag
 * M_FiZeroCrv uses for it.
 */
using System.Text;
namespace talvelio
{
    /// <summary>
    /// 계산응답_이자율_고정계산데이터블록CpCv ID:4167
    /// interface class definition.
    /// </summary>
    public class M_FiFixedCpCvBlk : CMsgBase
    {

        public M_FiFixed mFiFixed = null;
        public M_FiInstInfo mFiInstInfo = null;
        public M_FiConvertibleOpt mFiConvertibleOpt = null;
        public M_FiStockBlkParam mFiStockBlkParam = null;
        public M_FiEffSensTreeParamB mFiEffSensTreeParamB = null;

        public M_FiFixedCpCvBlk()
        {
            m_iMsgNum = 4167;
            m_sMsgName = "M_FiFixedCpCvBlk";
        }

        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null) ) return;
            
            // The number passed first is this class's own, 4167; the second is what the incoming
            // message reports.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // All five fields are replaced with new objects on each Load past the number check, so
            // none stays null afterwards and ToMsg then writes all five tags.
            this.mFiFixed = new M_FiFixed();
            this.mFiFixed.Load(p_pMsg.GetMsgVal(4816));
            this.mFiInstInfo = new M_FiInstInfo();
            this.mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));
            this.mFiConvertibleOpt = new M_FiConvertibleOpt();
            this.mFiConvertibleOpt.Load(p_pMsg.GetMsgVal(4825));
            this.mFiStockBlkParam = new M_FiStockBlkParam();
            this.mFiStockBlkParam.Load(p_pMsg.GetMsgVal(4844));
            this.mFiEffSensTreeParamB = new M_FiEffSensTreeParamB();
            this.mFiEffSensTreeParamB.Load(p_pMsg.GetMsgVal(4845));
        }


        /// <summary>
        /// Parts are written in the same order Load reads them; a null part is simply left out.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            if ((this.mFiFixed != null) )
                msg.SetValue(4816, this.mFiFixed.ToMsg());
            if ((this.mFiInstInfo != null) )
                msg.SetValue(4823, this.mFiInstInfo.ToMsg());
            if ((this.mFiConvertibleOpt != null) )
                msg.SetValue(4825, this.mFiConvertibleOpt.ToMsg());
            if ((this.mFiStockBlkParam != null) )
                msg.SetValue(4844, this.mFiStockBlkParam.ToMsg());
            if ((this.mFiEffSensTreeParamB != null) )
                msg.SetValue(4845, this.mFiEffSensTreeParamB.ToMsg());

            return msg;
        }


        /// <summary>
        /// The dump lists parts in tag order, matching Load and ToMsg, so a dump can be lined up
        /// against the raw message.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(builder, "mFiFixed", this.mFiFixed);
            DumpTag(builder, "mFiInstInfo", this.mFiInstInfo);
            DumpTag(builder, "mFiConvertibleOpt", this.mFiConvertibleOpt);
            DumpTag(builder, "mFiStockBlkParam", this.mFiStockBlkParam);
            DumpTag(builder, "mFiEffSensTreeParamB", this.mFiEffSensTreeParamB);
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
