/*
 * Message 3960 uses BDT parameters in place of the model parameters the other tree messages carry,
 * plus cancel, notional, vanilla and volatility parts, six in all, converted between those parts
 * and a CMsg. Load checks the number and builds each part from its key. ToMsg writes each non-null
 * part under the same key, and ToString dumps all six. The tree parameters still come from key
 * 4600, as in the other tree messages here.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// ID : 3960 
    /// 波动率条件触发灵活转换(BDT)
    /// </summary>
    public class M_IrSwapVolFlterCpBdt : CMsgBase
    {
        /// <summary>
        /// 有效期内参数(PST_IrEffSensTreeParam)
        /// </summary>
        public  M_IrEffSensTreeParam mIrEffSensTreeParam;

        /// <summary>
        /// BDT参数(PST_IrBdtParam)
        /// </summary>
        public  M_IrBdtParam mIrBdtParam;

        /// <summary>
        /// 赎回条件(PST_IrCancelable)
        /// </summary>
        public  M_IrCancelable mIrCancelable;

        /// <summary>
        /// 名义本金 : 名义本金信息(PST_IrNotionalInfo)
        /// </summary>
        public  M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// 普通产品估值--美式(PST_IrVanillaB)
        /// </summary>
        public  M_IrVanillaB mIrVanillaB;

        /// <summary>
        /// 波动率(PST_IrVolatility)
        /// </summary>
        public  M_IrVolatility mIrVolatility;

        /// <summary>
        /// 构造 守护消息（3960） 的 M_IrSwapVolFlterCpBdt
        /// </summary>
        public M_IrSwapVolFlterCpBdt()
        {
            // Load compares incoming messages against this number and ToMsg builds its message
            // with it.
            m_iMsgNum = 3960;
            m_sMsgName = "M_IrSwapVolFlterCpBdt";
        }

        ///<summary>
        ///从消息(CMsg)加载(Load)M_IrSwapVolFlterCpBdt
        ///</summary>
        ///<param name="p_pMsg">消息内容</param>
        public override void Load(CMsg p_pMsg)
        {
            // Nothing is loaded or checked when the message is null.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()); // 消息校验

       		 mIrEffSensTreeParam = new M_IrEffSensTreeParam(); //有效期内参数
       		 mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));  
       		 // The BDT parameters come from key 4623 and go back out under the same key.
       		 mIrBdtParam = new M_IrBdtParam(); //BDT参数
       		 mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));  
       		 mIrCancelable = new M_IrCancelable(); //赎回条件
       		 mIrCancelable.Load(p_pMsg.GetMsgVal(4624));  
       		 mIrNotionalInfo = new M_IrNotionalInfo(); //名义本金
       		 mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));  
       		 mIrVanillaB = new M_IrVanillaB(); //普通产品估值--美式
       		 mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));  
       		 // The volatility part is loaded last, from key 4704, the highest key in this message.
       		 mIrVolatility = new M_IrVolatility(); //波动率
       		 mIrVolatility.Load(p_pMsg.GetMsgVal(4704));  
    }

        /// <summary>
        /// 将守护消息(M_IrSwapVolFlterCpBdt)转化为CMsg类
        /// </summary>
        /// <returns>转化后的CMsg类</returns>
        public override CMsg ToMsg()
        {
            // No part is added until a non-null check passes; with every part set, six values are
            // added.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrBdtParam != null)
            {
                pMsg.SetValue(4623, mIrBdtParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                pMsg.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }
            if (mIrVolatility != null)
            {
                pMsg.SetValue(4704, mIrVolatility.ToMsg());
            }
            return pMsg;
        }

        ///<summary>
        ///将 M_IrSwapVolFlterCpBdt 转化为 字符串
        ///</summary>
        ///<returns>M_IrSwapVolFlterCpBdt 字符串</returns>
        public override string ToString()
        {
            // All six fields are dumped by name whether set or not.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrBdtParam", mIrBdtParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);
            DumpTag(sb, "mIrVolatility", mIrVolatility);

            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
