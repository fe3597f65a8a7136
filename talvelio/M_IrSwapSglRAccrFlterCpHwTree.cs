/*
 * Converts message 4006, made of six nested parts including cancel conditions, a single floating
 * accrual part and a vanilla part, between those parts and a CMsg. Load validates the number, then
 * fills each field with a new object read from its key. ToMsg sets a value for each field that is
 * not null, and ToString dumps all the fields by name. The cancel part uses key 4624, the same key
 * the other cancelable messages here use.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// ID : 4006 
    /// 单元积掷结构化产品--两元灵活转换(HW带偏Tree)
    /// </summary>
    public class M_IrSwapSglRAccrFlterCpHwTree : CMsgBase
    {
        /// <summary>
        /// 有效期内参数(PST_IrEffSensTreeParam)
        /// </summary>
        public  M_IrEffSensTreeParam mIrEffSensTreeParam;

        /// <summary>
        /// 赎回条件(PST_IrCancelable)
        /// </summary>
        public  M_IrCancelable mIrCancelable;

        /// <summary>
        /// 模型参数(PST_IrHwTreeParam)
        /// </summary>
        public  M_IrHwTreeParam mIrHwTreeParam;

        /// <summary>
        /// 名义本金 : 名义本金信息(PST_IrNotionalInfo)
        /// </summary>
        public  M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// 单重积掷区间计息--浮动(PST_IrSingleAccrFloater)
        /// </summary>
        public  M_IrSingleAccrFloater mIrSingleAccrFloater;

        /// <summary>
        /// 普通产品估值--美式(PST_IrVanillaB)
        /// </summary>
        public  M_IrVanillaB mIrVanillaB;

        /// <summary>
        /// 构造 守护消息（4006） 的 M_IrSwapSglRAccrFlterCpHwTree
        /// </summary>
        public M_IrSwapSglRAccrFlterCpHwTree()
        {
            // The same value is checked in Load and used to create the message in ToMsg.
            m_iMsgNum = 4006;
            m_sMsgName = "M_IrSwapSglRAccrFlterCpHwTree";
        }

        ///<summary>
        ///从消息(CMsg)加载(Load)M_IrSwapSglRAccrFlterCpHwTree
        ///</summary>
        ///<param name="p_pMsg">消息内容</param>
        public override void Load(CMsg p_pMsg)
        {
            // No message, no change: the method returns before checking or assigning anything.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()); // 消息校验

       		 // For example, a message holding only key 4600 still yields six non-null fields, each
       		 // filled by its own Load from whatever GetMsgVal returned for its key.
       		 mIrEffSensTreeParam = new M_IrEffSensTreeParam(); //有效期内参数
       		 mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));  
       		 mIrCancelable = new M_IrCancelable(); //赎回条件
       		 mIrCancelable.Load(p_pMsg.GetMsgVal(4624));  
       		 mIrHwTreeParam = new M_IrHwTreeParam(); //模型参数
       		 mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));  
       		 mIrNotionalInfo = new M_IrNotionalInfo(); //名义本金
       		 mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));  
       		 mIrSingleAccrFloater = new M_IrSingleAccrFloater(); //单重积掷区间计息--浮动
       		 mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));  
       		 mIrVanillaB = new M_IrVanillaB(); //普通产品估值--美式
       		 mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));  
    }

        /// <summary>
        /// 将守护消息(M_IrSwapSglRAccrFlterCpHwTree)转化为CMsg类
        /// </summary>
        /// <returns>转化后的CMsg类</returns>
        public override CMsg ToMsg()
        {
            // The new container carries the message number passed here, and each block below adds
            // one part if it is present.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                pMsg.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrFloater != null)
            {
                // The single floating accrual part is written under 4688, the key it was read from
                // in Load.
                pMsg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }
            return pMsg;
        }

        ///<summary>
        ///将 M_IrSwapSglRAccrFlterCpHwTree 转化为 字符串
        ///</summary>
        ///<returns>M_IrSwapSglRAccrFlterCpHwTree 字符串</returns>
        public override string ToString()
        {
            // The dump lists the six parts in declaration order, ending with the vanilla part.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrSingleAccrFloater", mIrSingleAccrFloater);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
