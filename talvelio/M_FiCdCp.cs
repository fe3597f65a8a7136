/*
 * Converts message 4178 between CMsg form and an object with two nested messages (tags 4818 and
 * 4819) and one string (tag 4848). Load reads all three. ToMsg writes the nested parts only when
 * they are set but always writes the string. ToString dumps all three.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_FiCdCp: CMsgBase
    {
        public M_FiCdCp()
        {
            m_iMsgNum = 4178;
            m_sMsgName = "M_FiCdCp";
        }


        public M_FiCpnSchedule mFiCpnSchedule = null;        /* Tag# :  4818, Fld# :  msg 4460, Desc# : */
        public M_FiZeroCpn mFiZeroCpn = null;        /* Tag# :  4819, Fld# :  msg 4653, Desc# : */
        public String  sZeroCpnTypeB = null;        /* Tag# :  4848, Fld# :  0,  Desc# :*/

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mFiCpnSchedule = new M_FiCpnSchedule();
            mFiCpnSchedule.Load(p_pMsg.GetMsgVal(4818));

            mFiZeroCpn = new M_FiZeroCpn();
            mFiZeroCpn.Load(p_pMsg.GetMsgVal(4819));

            // The string is read straight into the field, so each non-null Load replaces it, even
            // with whatever GetStrVal returns for an absent tag.
            sZeroCpnTypeB = p_pMsg.GetStrVal (4848); /*Tag# :  4848,   Fld# :  0,  Desc# : */

        }
        public override CMsg ToMsg()
        {
            CMsg mMsg = new CMsg(m_iMsgNum);

            if (mFiCpnSchedule != null)
                mMsg.SetValue(4818, mFiCpnSchedule.ToMsg());

            if (mFiZeroCpn != null)
                mMsg.SetValue(4819, mFiZeroCpn.ToMsg());

            // Unlike the two nested fields, this value is passed to SetValue even when it is null.
            mMsg.SetValue(4848, sZeroCpnTypeB); /* Tag#: 4848, Fld#:  0 , Desc# :*/

            return mMsg;
        }

        public override String ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mFiCpnSchedule", mFiCpnSchedule);
            DumpTag(buf, "mFiZeroCpn", mFiZeroCpn);
            DumpTag(buf, "sZeroCpnTypeB", sZeroCpnTypeB);

            DumpEnd (buf);

            return buf.ToString();
        }
    }
}
