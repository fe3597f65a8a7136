/*
 * Holds five nested messages (zero, instrument info, exchange option, block parameters and a
 * sensitivity tree set) and maps them to and from a CMsg numbered 4165. Load passes its own number
 * and the message's to CMsgBase.CheckMsgNum, then rebuilds each member from its own tag. ToMsg
 * writes every non-null member back under the same tag, and ToString dumps them by name. There are
 * no scalar fields, so every value in this type passes through nested Load and ToMsg calls.
 */
using System.Collections.Generic;                           // List<>, AD
using System.Collections.ObjectModel;                       // ObservableCollection
using System.Linq.Expressions;
using Clifdk;

namespace talvelio
{
    public class M_FiZeroCpExBlk : CMsgBase {
        public M_FiZero mFiZero = null;
        public M_FiInstInfo mFiInstInfo = null;
        public M_FiExchangeOpt mFiExchangeOpt = null;
        public M_FiStockBlkParam mFiStockBlkParam = null;
        public M_FiEffSensTreeParamB mFiEffSensTreeParamB = null;
        public M_FiZeroCpExBlk()
        {
            // Load checks incoming messages against this number, and ToMsg gives it to new ones.
            m_iMsgNum = 4165;
            m_sMsgName = "M_FiZeroCpExBlk";
        }
        override public void Load(CMsg p_pMsg)
        {
            // A null message returns at once, leaving all five members unchanged.
            if (p_pMsg == null) return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            //--------------------------------------------------------------------------------------
            this.mFiZero = new M_FiZero();
            this.mFiZero.Load(p_pMsg.GetMsgVal((int)TAGS.MFIZERO));
            this.mFiInstInfo = new M_FiInstInfo();
            this.mFiInstInfo.Load(p_pMsg.GetMsgVal((int)TAGS.MFIINSTINFO));
            this.mFiExchangeOpt = new M_FiExchangeOpt();
            this.mFiExchangeOpt.Load(p_pMsg.GetMsgVal((int)TAGS.MFIEXCHANGEOPT));
            this.mFiStockBlkParam = new M_FiStockBlkParam();
            this.mFiStockBlkParam.Load(p_pMsg.GetMsgVal((int)TAGS.MFISTOCKBLKPARAM));
            this.mFiEffSensTreeParamB = new M_FiEffSensTreeParamB();
            this.mFiEffSensTreeParamB.Load(p_pMsg.GetMsgVal((int)TAGS.MFIEFFSENSTREEPARAMB));
        }
        override public CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(m_iMsgNum);
            //-----------------------------------------------------------
            if (this.mFiZero != null) oMsg.SetValue((int)TAGS.MFIZERO, this.mFiZero.ToMsg());
            if (this.mFiInstInfo != null) oMsg.SetValue((int)TAGS.MFIINSTINFO, this.mFiInstInfo.ToMsg());
            if (this.mFiExchangeOpt != null) oMsg.SetValue((int)TAGS.MFIEXCHANGEOPT, this.mFiExchangeOpt.ToMsg());
            if (this.mFiStockBlkParam != null) oMsg.SetValue((int)TAGS.MFISTOCKBLKPARAM, this.mFiStockBlkParam.ToMsg());
            // The B variant of the sensitivity tree parameters is written under its own tag,
            // MFIEFFSENSTREEPARAMB, which is not the tag used for M_FiEffSensTreeParam elsewhere.
            if (this.mFiEffSensTreeParamB != null) oMsg.SetValue((int)TAGS.MFIEFFSENSTREEPARAMB, this.mFiEffSensTreeParamB.ToMsg());
            //-----------------------------------------------------------
            return oMsg;
        }
        override public string ToString()
        {
            System.Text.StringBuilder oSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            //-----------------------------------------------------------
            CMsgBase.DumpTag(oSb, "mFiZero", this.mFiZero);
            CMsgBase.DumpTag(oSb, "mFiInstInfo", this.mFiInstInfo);
            CMsgBase.DumpTag(oSb, "mFiExchangeOpt", this.mFiExchangeOpt);
            CMsgBase.DumpTag(oSb, "mFiStockBlkParam", this.mFiStockBlkParam);
            CMsgBase.DumpTag(oSb, "mFiEffSensTreeParamB", this.mFiEffSensTreeParamB);
            //-----------------------------------------------------------
            CMsgBase.DumpEnd(oSb);
            return oSb.ToString();
        }
    } // class M_FiZeroCpExBlk
} // namespace talvelio
