/*
 * Message 3915 is kept as six nested parts, among them a trigger-redemption part and a vanilla
 * part, and is converted between those parts and a CMsg. Load verifies the number and then loads
 * every part from its own key. ToMsg writes back only the non-null parts under those keys, and
 * ToString dumps all six by name. Keys are paired between Load and ToMsg; changing one side alone
 * would make a round trip drop or misplace a part.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// ID : 3915 
    /// 平均类灵活转换(HW带偏Tree)
    /// </summary>
    public class M_IrSwapAvgFlterGrHwTree : CMsgBase
    {
        /// <summary>
        /// 有效期内参数(PST_IrEffSensTreeParam)
        /// </summary>
        public  M_IrEffSensTreeParam mIrEffSensTreeParam;

        /// <summary>
        /// 平均(PST_IrAvg)
        /// </summary>
        public  M_IrAvg mIrAvg;

        /// <summary>
        /// 模型参数(PST_IrHwTreeParam)
        /// </summary>
        public  M_IrHwTreeParam mIrHwTreeParam;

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
        /// 构造 守护消息（3915） 的 M_IrSwapAvgFlterGrHwTree
        /// </summary>
        public M_IrSwapAvgFlterGrHwTree()
        {
            // The constructor fixes the message number and name; every part stays null until Load
            // or a direct assignment.
            m_iMsgNum = 3915;
            m_sMsgName = "M_IrSwapAvgFlterGrHwTree";
        }

        ///<summary>
        ///从消息(CMsg)加载(Load)M_IrSwapAvgFlterGrHwTree
        ///</summary>
        ///<param name="p_pMsg">消息内容</param>
        public override void Load(CMsg p_pMsg)
        {
            // Null input ends Load early and leaves all six fields untouched.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()); // 消息校验

       		 // Parts are rebuilt in field order; if a step throws, the fields before it hold new
       		 // instances and those after it keep their old values.
       		 mIrEffSensTreeParam = new M_IrEffSensTreeParam(); //有效期内参数
       		 mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));  
       		 mIrAvg = new M_IrAvg(); //平均
       		 mIrAvg.Load(p_pMsg.GetMsgVal(4617));  
       		 mIrHwTreeParam = new M_IrHwTreeParam(); //模型参数
       		 mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));  
       		 mIrNotionalInfo = new M_IrNotionalInfo(); //名义本金
       		 mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));  
       		 mIrTriggerRedemption = new M_IrTriggerRedemption(); //触及触发赎回--单向
       		 mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));  
       		 mIrVanillaB = new M_IrVanillaB(); //普通产品估值--美式
       		 mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));  
    }

        /// <summary>
        /// 将守护消息(M_IrSwapAvgFlterGrHwTree)转化为CMsg类
        /// </summary>
        /// <returns>转化后的CMsg类</returns>
        public override CMsg ToMsg()
        {
            // The message is created with m_iMsgNum, 3915 after construction, the same value Load
            // checks against.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrAvg != null)
            {
                pMsg.SetValue(4617, mIrAvg.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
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
            // Parts were added as the CMsg results of their own ToMsg calls, not as the field
            // objects themselves.
            return pMsg;
        }

        ///<summary>
        ///将 M_IrSwapAvgFlterGrHwTree 转化为 字符串
        ///</summary>
        ///<returns>M_IrSwapAvgFlterGrHwTree 字符串</returns>
        public override string ToString()
        {
            // Each of the six fields is dumped, null or not, in the order of the field
            // declarations.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrAvg", mIrAvg);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
