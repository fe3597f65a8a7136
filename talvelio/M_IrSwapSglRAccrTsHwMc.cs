/*
 * Pairs Monte Carlo and model parameters with notional, fixed single accrual, target switching and
 * vanilla data as the six parts of message 4003, and converts them to and from a CMsg. Load checks
 * the number and rebuilds each part from its key. ToMsg writes back each part that is not null,
 * and ToString prints all six by field name. The target switching part is kept under key 4694 both
 * when read and when written.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// ID : 4003 
    /// 单元积掷结构化产品--固定accrual--灵活转换alt(HW带偏MC)
    /// </summary>
    public class M_IrSwapSglRAccrTsHwMc : CMsgBase
    {
        /// <summary>
        /// 蒙特卡洛参数(PST_IrEffSensMcParam)
        /// </summary>
        public  M_IrEffSensMcParam mIrEffSensMcParam;

        /// <summary>
        /// 模型参数(PST_IrHwMcParam)
        /// </summary>
        public  M_IrHwMcParam mIrHwMcParam;

        /// <summary>
        /// 名义本金 : 名义本金信息(PST_IrNotionalInfo)
        /// </summary>
        public  M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// 单重积掷区间计息--固定(PST_IrSingleAccrFixed)
        /// </summary>
        public  M_IrSingleAccrFixed mIrSingleAccrFixed;

        /// <summary>
        /// 灵活转换(PST_IrTargetSwitching)
        /// </summary>
        public  M_IrTargetSwitching mIrTargetSwitching;

        /// <summary>
        /// 普通产品估值--美式(PST_IrVanillaB)
        /// </summary>
        public  M_IrVanillaB mIrVanillaB;

        /// <summary>
        /// 构造 守护消息（4003） 的 M_IrSwapSglRAccrTsHwMc
        /// </summary>
        public M_IrSwapSglRAccrTsHwMc()
        {
            // Load's check and ToMsg's new message both take their number from this field.
            m_iMsgNum = 4003;
            m_sMsgName = "M_IrSwapSglRAccrTsHwMc";
        }

        ///<summary>
        ///从消息(CMsg)加载(Load)M_IrSwapSglRAccrTsHwMc
        ///</summary>
        ///<param name="p_pMsg">消息内容</param>
        public override void Load(CMsg p_pMsg)
        {
            // With a null message the method does nothing, not even the number check.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()); // 消息校验

       		 // Fields are replaced one at a time; if any step throws, the parts before it are new
       		 // and those after it are unchanged.
       		 mIrEffSensMcParam = new M_IrEffSensMcParam(); //蒙特卡洛参数
       		 mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));  
       		 mIrHwMcParam = new M_IrHwMcParam(); //模型参数
       		 mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));  
       		 mIrNotionalInfo = new M_IrNotionalInfo(); //名义本金
       		 mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));  
       		 mIrSingleAccrFixed = new M_IrSingleAccrFixed(); //单重积掷区间计息--固定
       		 mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));  
       		 mIrTargetSwitching = new M_IrTargetSwitching(); //灵活转换
       		 mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));  
       		 mIrVanillaB = new M_IrVanillaB(); //普通产品估值--美式
       		 mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));  
    }

        /// <summary>
        /// 将守护消息(M_IrSwapSglRAccrTsHwMc)转化为CMsg类
        /// </summary>
        /// <returns>转化后的CMsg类</returns>
        public override CMsg ToMsg()
        {
            // Output starts from the message number alone, and each non-null part then adds one
            // value under its key.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrFixed != null)
            {
                pMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
            }
            if (mIrTargetSwitching != null)
            {
                pMsg.SetValue(4694, mIrTargetSwitching.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }
            // Null parts are absent from the result, so a message built from an unloaded object
            // has no parts added.
            return pMsg;
        }

        ///<summary>
        ///将 M_IrSwapSglRAccrTsHwMc 转化为 字符串
        ///</summary>
        ///<returns>M_IrSwapSglRAccrTsHwMc 字符串</returns>
        public override string ToString()
        {
            // Every field is dumped regardless of null, in the same order as in ToMsg.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            DumpTag(sb, "mIrTargetSwitching", mIrTargetSwitching);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
