/*
 * Message 3934 is six nested parts, including a lowest part, a trigger-redemption part and a
 * vanilla part, converted to and from a CMsg. Load checks the message number and loads each part
 * from its key in ascending key order. ToMsg writes the non-null parts back under the same keys in
 * the same order, and ToString dumps all six. A part can reach ToMsg's output only if Load or a
 * caller assigned it.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// ID : 3934 
    /// 障碍类(Lowest)灵活转换(HW带偏Tree)
    /// </summary>
    public class M_IrSwapLowFlterGrHwTree : CMsgBase
    {
        /// <summary>
        /// 有效期内参数(PST_IrEffSensTreeParam)
        /// </summary>
        public  M_IrEffSensTreeParam mIrEffSensTreeParam;

        /// <summary>
        /// 模型参数(PST_IrHwTreeParam)
        /// </summary>
        public  M_IrHwTreeParam mIrHwTreeParam;

        /// <summary>
        /// 最低(PST_IrLowest)
        /// </summary>
        public  M_IrLowest mIrLowest;

        /// <summary>
        /// 名义本金 : 名义本金信息(PST_IrNotionalInfo)
        /// </summary>
        public  M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// 触及触发赎回--单向(PST_IrTriggerRedemption)
        /// </summary>
        public  M_IrTriggerRedemption mIrTriggerRedemption;

        /// <summary>
        /// 普通产品估值--美式(PST_IrVanillaB)
        /// </summary>
        public  M_IrVanillaB mIrVanillaB;

        /// <summary>
        /// 构造 守护消息（3934） 的 M_IrSwapLowFlterGrHwTree
        /// </summary>
        public M_IrSwapLowFlterGrHwTree()
        {
            // This number ties the class to Load's check and to the message ToMsg creates.
            m_iMsgNum = 3934;
            m_sMsgName = "M_IrSwapLowFlterGrHwTree";
        }

        ///<summary>
        ///从消息(CMsg)加载(Load)M_IrSwapLowFlterGrHwTree
        ///</summary>
        ///<param name="p_pMsg">消息内容</param>
        public override void Load(CMsg p_pMsg)
        {
            // Null input leaves the object exactly as it was.
            if (p_pMsg == null) return;
            // The check runs before any field is replaced, so whatever it does on a mismatch
            // happens with the old parts still in place.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()); // 消息校验

       		 mIrEffSensTreeParam = new M_IrEffSensTreeParam(); //有效期内参数
       		 mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));  
       		 mIrHwTreeParam = new M_IrHwTreeParam(); //模型参数
       		 mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));  
       		 // Loaded third, following the ascending key order 4600, 4661, 4662, 4675, 4696, 4700.
       		 mIrLowest = new M_IrLowest(); //最低
       		 mIrLowest.Load(p_pMsg.GetMsgVal(4662));  
       		 mIrNotionalInfo = new M_IrNotionalInfo(); //名义本金
       		 mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));  
       		 mIrTriggerRedemption = new M_IrTriggerRedemption(); //触及触发赎回--单向
       		 mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));  
       		 mIrVanillaB = new M_IrVanillaB(); //普通产品估值--美式
       		 mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));  
    }

        /// <summary>
        /// 将守护消息(M_IrSwapLowFlterGrHwTree)转化为CMsg类
        /// </summary>
        /// <returns>转化后的CMsg类</returns>
        public override CMsg ToMsg()
        {
            // A null part is left out rather than sent empty, so the output gets as many parts as
            // there are non-null fields, from zero to six.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrLowest != null)
            {
                pMsg.SetValue(4662, mIrLowest.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrTriggerRedemption != null)
            {
                pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }
            return pMsg;
        }

        ///<summary>
        ///将 M_IrSwapLowFlterGrHwTree 转化为 字符串
        ///</summary>
        ///<returns>M_IrSwapLowFlterGrHwTree 字符串</returns>
        public override string ToString()
        {
            // All six fields go to DumpTag whether or not they are null.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrLowest", mIrLowest);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
