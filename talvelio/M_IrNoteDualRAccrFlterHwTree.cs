/*
 * Converts message 3857, held as four nested parts, to and from a CMsg. Load reads the parts under
 * keys 4600, 4638, 4661 and 4675 into new objects. ToMsg writes any non-null part back under the
 * same key, and ToString lists the parts by field name. Load must run, or the fields must be set
 * by hand, before ToMsg has any part to write.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// ID : 3857 
    /// 双重积掷--浮动accrual--赎回(HW带偏Tree)
    /// </summary>
    public class M_IrNoteDualRAccrFlterHwTree : CMsgBase
    {
        /// <summary>
        /// 有效期内参数(PST_IrEffSensTreeParam)
        /// </summary>
        public  M_IrEffSensTreeParam mIrEffSensTreeParam;

        /// <summary>
        /// 双重积掷区间计息--浮动(PST_IrDualAccrFloater)
        /// </summary>
        public  M_IrDualAccrFloater mIrDualAccrFloater;

        /// <summary>
        /// 模型参数(PST_IrHwTreeParam)
        /// </summary>
        public  M_IrHwTreeParam mIrHwTreeParam;

        /// <summary>
        /// 名义本金 : 名义本金信息(PST_IrNotionalInfo)
        /// </summary>
        public  M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// 构造 守护消息（3857） 的 M_IrNoteDualRAccrFlterHwTree
        /// </summary>
        public M_IrNoteDualRAccrFlterHwTree()
        {
            // The one number used both for the check in Load and for the message created in ToMsg.
            m_iMsgNum = 3857;
            m_sMsgName = "M_IrNoteDualRAccrFlterHwTree";
        }

        ///<summary>
        ///从消息(CMsg)加载(Load)M_IrNoteDualRAccrFlterHwTree
        ///</summary>
        ///<param name="p_pMsg">消息内容</param>
        public override void Load(CMsg p_pMsg)
        {
            // Returning on null skips the check as well, so a null message is neither checked nor
            // loaded.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum()); // 消息校验

       		 // Assigning before calling Load means a field is never left pointing at an instance
       		 // from a previous Load.
       		 mIrEffSensTreeParam = new M_IrEffSensTreeParam(); //有效期内参数
       		 mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));  
       		 mIrDualAccrFloater = new M_IrDualAccrFloater(); //双重积掷区间计息--浮动
       		 mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));  
       		 mIrHwTreeParam = new M_IrHwTreeParam(); //模型参数
       		 mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));  
       		 mIrNotionalInfo = new M_IrNotionalInfo(); //名义本金
       		 mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));  
    }

        /// <summary>
        /// 将守护消息(M_IrNoteDualRAccrFlterHwTree)转化为CMsg类
        /// </summary>
        /// <returns>转化后的CMsg类</returns>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // A part left null is omitted from the message rather than written as empty, so the
            // result gets between zero and four parts.
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrDualAccrFloater != null)
            {
                pMsg.SetValue(4638, mIrDualAccrFloater.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            return pMsg;
        }

        ///<summary>
        ///将 M_IrNoteDualRAccrFlterHwTree 转化为 字符串
        ///</summary>
        ///<returns>M_IrNoteDualRAccrFlterHwTree 字符串</returns>
        public override string ToString()
        {
            // DumpBegin opens the text with the number and name, each DumpTag adds one field under
            // its field name, and DumpEnd closes it before the builder becomes the string.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrDualAccrFloater", mIrDualAccrFloater);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);

            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
