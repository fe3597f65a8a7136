/*
 * Carries two nullable flags and three nested messages between fields and a CMsg numbered 4151.
 * Load passes its own number and the message's to CMsgBase.CheckMsgNum, copies both flags, and
 * then builds each nested message from its tag. ToMsg writes both flags without condition and each
 * non-null nested member under the matching tag. ToString dumps the five fields by name in the
 * same order.
 */
using System.Collections.Generic;                           // List<>, AD
using System.Collections.ObjectModel;                       // ObservableCollection
using System.Linq.Expressions;
using Clifdk;

namespace talvelio
{
    public class M_FiZeroCdCpYield : CMsgBase {
        public bool? bDiffSensYN = null;
        public bool? bEffSensYN = null;
        public M_FiYieldParam mFiYieldParam = null;
        public M_FiInstInfo mFiInstInfo = null;
        public M_FiCdCp mFiCdCp = null;
        public M_FiZeroCdCpYield()
        {
            // The same number stamps outgoing messages in ToMsg and is checked on incoming ones in
            // Load.
            m_iMsgNum = 4151;
            m_sMsgName = "M_FiZeroCdCpYield";
        }
        override public void Load(CMsg p_pMsg)
        {
            // When the message is null, nothing is read or reset.
            if (p_pMsg == null) return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            //--------------------------------------------------------------------------------------
            this.bDiffSensYN = p_pMsg.GetBoolVal((int)TAGS.BDIFFSENSYN);
            this.bEffSensYN = p_pMsg.GetBoolVal((int)TAGS.BEFFSENSYN);
            // Each nested member is rebuilt as a new object on every load that passes the check,
            // so a previous load's contents never carry over.
            this.mFiYieldParam = new M_FiYieldParam();
            this.mFiYieldParam.Load(p_pMsg.GetMsgVal((int)TAGS.MFIYIELDPARAM));
            this.mFiInstInfo = new M_FiInstInfo();
            this.mFiInstInfo.Load(p_pMsg.GetMsgVal((int)TAGS.MFIINSTINFO));
            this.mFiCdCp = new M_FiCdCp();
            this.mFiCdCp.Load(p_pMsg.GetMsgVal((int)TAGS.MFICDCP));
        }
        override public CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(m_iMsgNum);
            //-----------------------------------------------------------
            oMsg.SetValue((int)TAGS.BDIFFSENSYN, this.bDiffSensYN);
            oMsg.SetValue((int)TAGS.BEFFSENSYN, this.bEffSensYN);
            if (this.mFiYieldParam != null) oMsg.SetValue((int)TAGS.MFIYIELDPARAM, this.mFiYieldParam.ToMsg());
            if (this.mFiInstInfo != null) oMsg.SetValue((int)TAGS.MFIINSTINFO, this.mFiInstInfo.ToMsg());
            if (this.mFiCdCp != null) oMsg.SetValue((int)TAGS.MFICDCP, this.mFiCdCp.ToMsg());
            //-----------------------------------------------------------
            return oMsg;
        }
        override public string ToString()
        {
            System.Text.StringBuilder oSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            //-----------------------------------------------------------
            CMsgBase.DumpTag(oSb, "bDiffSensYN", this.bDiffSensYN);
            CMsgBase.DumpTag(oSb, "bEffSensYN", this.bEffSensYN);
            CMsgBase.DumpTag(oSb, "mFiYieldParam", this.mFiYieldParam);
            CMsgBase.DumpTag(oSb, "mFiInstInfo", this.mFiInstInfo);
            CMsgBase.DumpTag(oSb, "mFiCdCp", this.mFiCdCp);
            //-----------------------------------------------------------
            CMsgBase.DumpEnd(oSb);
            return oSb.ToString();
        }
    } // class M_FiZeroCdCpYield
} // namespace talvelio
