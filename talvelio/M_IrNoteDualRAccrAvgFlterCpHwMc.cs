/*
 * Moves message 3868 between five typed nested parts and the generic CMsg container. Load checks
 * the incoming number, then builds each part afresh from its own numeric key. ToMsg writes every
 * non-null part back under the same key, and ToString dumps the parts in field order. The number
 * set in the constructor feeds both the check in Load and the message built by ToMsg. Each key
 * must be the same in Load and ToMsg for a Load followed by ToMsg to return the parts it read.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// ID : 3868 
    /// 双重积掷--平均accrual--赎回(HW带偏MC)
    /// </summary>
    public class M_IrNoteDualRAccrAvgFlterCpHwMc : CMsgBase
    {
        /// <summary>
        /// 蒙特卡洛参数(PST_IrEffSensMcParam)
        /// </summary>
        public  M_IrEffSensMcParam mIrEffSensMcParam;

        /// <summary>
        /// 赎回条件(PST_IrCancelable)
        /// </summary>
        public  M_IrCancelable mIrCancelable;

        /// <summary>
        /// 双重积掷区间计息--平均(PST_IrDualAccrAvg)
        /// </summary>
        public  M_IrDualAccrAvg mIrDualAccrAvg;

        /// <summary>
        /// 模型参数(PST_IrHwMcParam)
        /// </summary>
        public  M_IrHwMcParam mIrHwMcParam;

        /// <summary>
        /// 名义本金 : 名义本金信息(PST_IrNotionalInfo)
        /// </summary>
        public  M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// 构造 守护消息（3868） 的 M_IrNoteDualRAccrAvgFlterCpHwMc
        /// </summary>
        public M_IrNoteDualRAccrAvgFlterCpHwMc()
        {
            // Set once here and read by Load for the check and by ToMsg for the new message, so a
            // change here moves both directions together.
            m_iMsgNum = 3868;
            m_sMsgName = "M_IrNoteDualRAccrAvgFlterCpHwMc";
        }

        ///<summary>
        ///从消息(CMsg)加载(Load)M_IrNoteDualRAccrAvgFlterCpHwMc
        ///</summary>
        ///<param name="p_pMsg">消息内容</param>
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before the check and leaves every field as it was, which is
            // null on a newly constructed object.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()); // 消息校验

       		 // Each part is replaced by a fresh instance before loading, so nothing from an
       		 // earlier Load or an earlier assignment survives.
       		 mIrEffSensMcParam = new M_IrEffSensMcParam(); //蒙特卡洛参数
       		 mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));  
       		 mIrCancelable = new M_IrCancelable(); //赎回条件
       		 mIrCancelable.Load(p_pMsg.GetMsgVal(4624));  
       		 mIrDualAccrAvg = new M_IrDualAccrAvg(); //双重积掷区间计息--平均
       		 mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632));  
       		 mIrHwMcParam = new M_IrHwMcParam(); //模型参数
       		 mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));  
       		 mIrNotionalInfo = new M_IrNotionalInfo(); //名义本金
       		 mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));  
    }

        /// <summary>
        /// 将守护消息(M_IrNoteDualRAccrAvgFlterCpHwMc)转化为CMsg类
        /// </summary>
        /// <returns>转化后的CMsg类</returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Null parts are skipped, so ToMsg on an object that was never loaded adds no part to
            // the message it returns.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                pMsg.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrDualAccrAvg != null)
            {
                pMsg.SetValue(4632, mIrDualAccrAvg.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            return pMsg;
        }

        ///<summary>
        ///将 M_IrNoteDualRAccrAvgFlterCpHwMc 转化为 字符串
        ///</summary>
        ///<returns>M_IrNoteDualRAccrAvgFlterCpHwMc 字符串</returns>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrDualAccrAvg", mIrDualAccrAvg);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);

            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
