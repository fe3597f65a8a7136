/*
 * Message 3971 consists of five nested parts, including an average-volatility part and a vanilla
 * part, and these methods convert it to and from a CMsg. Load checks the message number and
 * rebuilds every part from its key. ToMsg writes each non-null part under the same key, and
 * ToString lists all five. The keys 4600, 4661 and 4675 recur in the other tree-based messages
 * here for the same part types.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// ID : 3971 
    /// 年平均(波动率)灵活转换(HW带偏Tree)
    /// </summary>
    public class M_IrSwapAvgVolFlterHwTree : CMsgBase
    {
        /// <summary>
        /// 有效期内参数(PST_IrEffSensTreeParam)
        /// </summary>
        public  M_IrEffSensTreeParam mIrEffSensTreeParam;

        /// <summary>
        /// 年平均波动率(PST_IrAvgVolatility)
        /// </summary>
        public  M_IrAvgVolatility mIrAvgVolatility;

        /// <summary>
        /// 模型参数(PST_IrHwTreeParam)
        /// </summary>
        public  M_IrHwTreeParam mIrHwTreeParam;

        /// <summary>
        /// 名义本金 : 名义本金信息(PST_IrNotionalInfo)
        /// </summary>
        public  M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// 普通产品估值--美式(PST_IrVanillaB)
        /// </summary>
        public  M_IrVanillaB mIrVanillaB;

        /// <summary>
        /// 构造 守护消息（3971） 的 M_IrSwapAvgVolFlterHwTree
        /// </summary>
        public M_IrSwapAvgVolFlterHwTree()
        {
            // Both the check in Load and the container made in ToMsg read this number.
            m_iMsgNum = 3971;
            m_sMsgName = "M_IrSwapAvgVolFlterHwTree";
        }

        ///<summary>
        ///从消息(CMsg)加载(Load)M_IrSwapAvgVolFlterHwTree
        ///</summary>
        ///<param name="p_pMsg">消息内容</param>
        public override void Load(CMsg p_pMsg)
        {
            // Leaves all five fields unchanged when no message is given; the check below is
            // skipped too.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()); // 消息校验

       		 mIrEffSensTreeParam = new M_IrEffSensTreeParam(); //有效期内参数
       		 mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));  
       		 // Key 4620 is used by no other class here, and its counterpart in ToMsg must change
       		 // with it.
       		 mIrAvgVolatility = new M_IrAvgVolatility(); //年平均波动率
       		 mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));  
       		 mIrHwTreeParam = new M_IrHwTreeParam(); //模型参数
       		 mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));  
       		 mIrNotionalInfo = new M_IrNotionalInfo(); //名义本金
       		 mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));  
       		 mIrVanillaB = new M_IrVanillaB(); //普通产品估值--美式
       		 mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));  
    }

        /// <summary>
        /// 将守护消息(M_IrSwapAvgVolFlterHwTree)转化为CMsg类
        /// </summary>
        /// <returns>转化后的CMsg类</returns>
        public override CMsg ToMsg()
        {
            // Starting from a message that has only the number, parts are added one by one, and a
            // null part adds nothing.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrAvgVolatility != null)
            {
                pMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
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
        ///将 M_IrSwapAvgVolFlterHwTree 转化为 字符串
        ///</summary>
        ///<returns>M_IrSwapAvgVolFlterHwTree 字符串</returns>
        public override string ToString()
        {
            // The dump includes null fields too, since DumpTag is called for every field without a
            // check.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrAvgVolatility", mIrAvgVolatility);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
