/*
 * Moves a nullable flag and four nested messages between fields and a CMsg numbered 4155, in both
 * directions. Load passes its own number and the message's to CMsgBase.CheckMsgNum, reads the
 * flag, and then builds each nested message from its own tag. ToMsg writes the flag and every
 * non-null nested member back under the same tags, and ToString dumps all five by name. All three
 * methods visit the fields in the same order.
 */
using System.Collections.Generic;                           // List<>, AD
using System.Collections.ObjectModel;                       // ObservableCollection
using System.Linq.Expressions;
using Clifdk;

namespace talvelio
{
    public class M_FiZeroCdCpCrv : CMsgBase {
        public bool? bDiffSensYN = null;
        public M_FiInstInfo mFiInstInfo = null;
        public M_FiParam mFiParam = null;
        public M_FiEffSensTreeParam mFiEffSensTreeParam = null;
        public M_FiCdCp mFiCdCp = null;
        public M_FiZeroCdCpCrv()
        {
            // ToMsg tags new messages with this number, and Load checks incoming ones against it.
            m_iMsgNum = 4155;
            m_sMsgName = "M_FiZeroCdCpCrv";
        }
        override public void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was.
            if (p_pMsg == null) return;
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            //--------------------------------------------------------------------------------------
            this.bDiffSensYN = p_pMsg.GetBoolVal((int)TAGS.BDIFFSENSYN);
            // Each nested member is replaced by a new object on every load that passes the check,
            // whatever its tag holds, so earlier contents are dropped.
            this.mFiInstInfo = new M_FiInstInfo();
            this.mFiInstInfo.Load(p_pMsg.GetMsgVal((int)TAGS.MFIINSTINFO));
            this.mFiParam = new M_FiParam();
            this.mFiParam.Load(p_pMsg.GetMsgVal((int)TAGS.MFIPARAM));
            this.mFiEffSensTreeParam = new M_FiEffSensTreeParam();
            this.mFiEffSensTreeParam.Load(p_pMsg.GetMsgVal((int)TAGS.MFIEFFSENSTREEPARAM));
            this.mFiCdCp = new M_FiCdCp();
            this.mFiCdCp.Load(p_pMsg.GetMsgVal((int)TAGS.MFICDCP));
        }
        override public CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(m_iMsgNum);
            //-----------------------------------------------------------
            oMsg.SetValue((int)TAGS.BDIFFSENSYN, this.bDiffSensYN);
            // After a completed Load all four nested members are non-null, so all four tags get
            // written; only members a caller has set to null are left out.
            if (this.mFiInstInfo != null) oMsg.SetValue((int)TAGS.MFIINSTINFO, this.mFiInstInfo.ToMsg());
            if (this.mFiParam != null) oMsg.SetValue((int)TAGS.MFIPARAM, this.mFiParam.ToMsg());
            if (this.mFiEffSensTreeParam != null) oMsg.SetValue((int)TAGS.MFIEFFSENSTREEPARAM, this.mFiEffSensTreeParam.ToMsg());
            if (this.mFiCdCp != null) oMsg.SetValue((int)TAGS.MFICDCP, this.mFiCdCp.ToMsg());
            //-----------------------------------------------------------
            return oMsg;
        }
        override public string ToString()
        {
            System.Text.StringBuilder oSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            //-----------------------------------------------------------
            CMsgBase.DumpTag(oSb, "bDiffSensYN", this.bDiffSensYN);
            CMsgBase.DumpTag(oSb, "mFiInstInfo", this.mFiInstInfo);
            CMsgBase.DumpTag(oSb, "mFiParam", this.mFiParam);
            CMsgBase.DumpTag(oSb, "mFiEffSensTreeParam", this.mFiEffSensTreeParam);
            CMsgBase.DumpTag(oSb, "mFiCdCp", this.mFiCdCp);
            //-----------------------------------------------------------
            CMsgBase.DumpEnd(oSb);
            return oSb.ToString();
        }
    } // class M_FiZeroCdCpCrv
} // namespace talvelio
