/*
 * Translates message 4032, held as six parts that combine Monte Carlo, fixed dual-accrual,
 * switching and vanilla data, to and from a CMsg. Load validates the number and then replaces each
 * part with a new object filled from its key. ToMsg emits every non-null part under that key, and
 * ToString prints all six. Keys 4599 and 4658 are the same ones the other MC-based messages here
 * use for their parameter parts.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// ID : 4032 
    /// 二元积掷结构化产品--双重固定accrual--灵活转换alt(HW带偏MC)
    /// </summary>
    public class M_IrSwapDualRAccrFsHwMc : CMsgBase
    {
        /// <summary>
        /// 蒙特卡洛参数(PST_IrEffSensMcParam)
        /// </summary>
        public  M_IrEffSensMcParam mIrEffSensMcParam;

        /// <summary>
        /// 双重积掷区间计息--固定(PST_IrDualAccrFixed)
        /// </summary>
        public  M_IrDualAccrFixed mIrDualAccrFixed;

        /// <summary>
        /// 灵活转换(PST_IrFlipSwitching)
        /// </summary>
        public  M_IrFlipSwitching mIrFlipSwitching;

        /// <summary>
        /// 模型参数(PST_IrHwMcParam)
        /// </summary>
        public  M_IrHwMcParam mIrHwMcParam;

        /// <summary>
        /// 名义本金 : 名义本金信息(PST_IrNotionalInfo)
        /// </summary>
        public  M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// 普通产品估值--美式(PST_IrVanillaB)
        /// </summary>
        public  M_IrVanillaB mIrVanillaB;

        /// <summary>
        /// 构造 守护消息（4032） 的 M_IrSwapDualRAccrFsHwMc
        /// </summary>
        public M_IrSwapDualRAccrFsHwMc()
        {
            // Read by Load for validation and by ToMsg for the outgoing message, so both use 4032.
            m_iMsgNum = 4032;
            m_sMsgName = "M_IrSwapDualRAccrFsHwMc";
        }

        ///<summary>
        ///从消息(CMsg)加载(Load)M_IrSwapDualRAccrFsHwMc
        ///</summary>
        ///<param name="p_pMsg">消息内容</param>
        public override void Load(CMsg p_pMsg)
        {
            // Nothing is checked or replaced when the message is null.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()); // 消息校验

       		 // Every part is created whatever the message holds under its key; what such a part
       		 // then contains depends on its own Load.
       		 mIrEffSensMcParam = new M_IrEffSensMcParam(); //蒙特卡洛参数
       		 mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));  
       		 mIrDualAccrFixed = new M_IrDualAccrFixed(); //双重积掷区间计息--固定
       		 mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));  
       		 mIrFlipSwitching = new M_IrFlipSwitching(); //灵活转换
       		 mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));  
       		 mIrHwMcParam = new M_IrHwMcParam(); //模型参数
       		 mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));  
       		 mIrNotionalInfo = new M_IrNotionalInfo(); //名义本金
       		 mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));  
       		 mIrVanillaB = new M_IrVanillaB(); //普通产品估值--美式
       		 // The vanilla part under 4700 comes last both here and in ToMsg, matching its place
       		 // in the field list.
       		 mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));  
    }

        /// <summary>
        /// 将守护消息(M_IrSwapDualRAccrFsHwMc)转化为CMsg类
        /// </summary>
        /// <returns>转化后的CMsg类</returns>
        public override CMsg ToMsg()
        {
            // With all six parts null no value is added; each non-null part adds exactly one.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrDualAccrFixed != null)
            {
                pMsg.SetValue(4635, mIrDualAccrFixed.ToMsg());
            }
            if (mIrFlipSwitching != null)
            {
                pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }
            return pMsg;
        }

        ///<summary>
        ///将 M_IrSwapDualRAccrFsHwMc 转化为 字符串
        ///</summary>
        ///<returns>M_IrSwapDualRAccrFsHwMc 字符串</returns>
        public override string ToString()
        {
            // The six DumpTag calls mirror the six fields, so a field added to the class also
            // needs a line here, in ToMsg and in Load.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrDualAccrFixed", mIrDualAccrFixed);
            DumpTag(sb, "mIrFlipSwitching", mIrFlipSwitching);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
