/*
 * Message 3891 is kept as five nested parts, covering tree parameters, a fixed part, model
 * parameters, notional and a vanilla part, and converted between those parts and a CMsg. Load
 * verifies the number and loads each part from its key. ToMsg writes the parts that are set, and
 * ToString dumps all of them. Unlike several other messages here, the vanilla part is M_IrVanilla
 * under key 4698 rather than M_IrVanillaB under 4700.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// ID : 3891 
    /// 普通产品估值(HW带偏Tree)
    /// </summary>
    public class M_IrSwapVanillaHwTree : CMsgBase
    {
        /// <summary>
        /// 有效期内参数(PST_IrEffSensTreeParam)
        /// </summary>
        public  M_IrEffSensTreeParam mIrEffSensTreeParam;

        /// <summary>
        /// 固定产品(PST_IrFixed)
        /// </summary>
        public  M_IrFixed mIrFixed;

        /// <summary>
        /// 模型参数(PST_IrHwTreeParam)
        /// </summary>
        public  M_IrHwTreeParam mIrHwTreeParam;

        /// <summary>
        /// 名义本金 : 名义本金信息(PST_IrNotionalInfo)
        /// </summary>
        public  M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// 普通(PST_IrVanilla)
        /// </summary>
        public  M_IrVanilla mIrVanilla;

        /// <summary>
        /// 构造 守护消息（3891） 的 M_IrSwapVanillaHwTree
        /// </summary>
        public M_IrSwapVanillaHwTree()
        {
            // Shared by Load's check and the container made in ToMsg.
            m_iMsgNum = 3891;
            m_sMsgName = "M_IrSwapVanillaHwTree";
        }

        ///<summary>
        ///从消息(CMsg)加载(Load)M_IrSwapVanillaHwTree
        ///</summary>
        ///<param name="p_pMsg">消息内容</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns early and no field is touched.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()); // 消息校验

       		 mIrEffSensTreeParam = new M_IrEffSensTreeParam(); //有效期内参数
       		 mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));  
       		 // The fixed part is read from key 4645 and must be written to the same key in ToMsg.
       		 mIrFixed = new M_IrFixed(); //固定产品
       		 mIrFixed.Load(p_pMsg.GetMsgVal(4645));  
       		 mIrHwTreeParam = new M_IrHwTreeParam(); //模型参数
       		 mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));  
       		 mIrNotionalInfo = new M_IrNotionalInfo(); //名义本金
       		 mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));  
       		 mIrVanilla = new M_IrVanilla(); //普通
       		 mIrVanilla.Load(p_pMsg.GetMsgVal(4698));  
    }

        /// <summary>
        /// 将守护消息(M_IrSwapVanillaHwTree)转化为CMsg类
        /// </summary>
        /// <returns>转化后的CMsg类</returns>
        public override CMsg ToMsg()
        {
            // Each part that is still null is left out, so from zero up to five values are added.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrFixed != null)
            {
                pMsg.SetValue(4645, mIrFixed.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrVanilla != null)
            {
                pMsg.SetValue(4698, mIrVanilla.ToMsg());
            }
            return pMsg;
        }

        ///<summary>
        ///将 M_IrSwapVanillaHwTree 转化为 字符串
        ///</summary>
        ///<returns>M_IrSwapVanillaHwTree 字符串</returns>
        public override string ToString()
        {
            // Opens with the number and name, adds one tag per field, then closes; null fields are
            // passed to DumpTag unchanged.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrFixed", mIrFixed);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanilla", mIrVanilla);

            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
