/*
 * Converts a plain star payoff to and from a CMsg numbered 3475, and dumps it as text. The payoff
 * holds a type string, a list of M_ChancePayoff and a nested M_PerfPff. It reads and writes tags
 * 449 and 4463 exactly as M_StarAutoPlainPayoff's sibling M_StarAutoBarrCpnPayoff does. Load
 * rebuilds the list only when tag 4463 is present and always replaces the M_PerfPff; ToMsg and
 * ToString follow the same field order.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_StarAutoPlainPayoff : CMsgBase
    {
        public string sStarUnderType;
        public ObservableCollection<M_ChancePayoff> maChancePayoff;
        public M_PerfPff mPerfPff;

        public M_StarAutoPlainPayoff()
        {
            this.m_iMsgNum = 3475;
            this.m_sMsgName = "M_StarAutoPlainPayoff";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> cmsgArr = (ObservableCollection<CMsg>)null;
            // The type string is overwritten on every Load, even when tag 449 is absent.
            this.sStarUnderType = p_pMsg.GetStrVal(449);
            cmsgArr = p_pMsg.GetMsgArr(4463);
            if (cmsgArr != null)
            {
                if (this.maChancePayoff == null)
                    this.maChancePayoff = new ObservableCollection<M_ChancePayoff>();
                // The list is emptied and refilled in place, so a present but empty array clears
                // it, while an absent tag keeps the old rows.
                this.maChancePayoff.Clear();
                foreach (CMsg p_pMsg1 in cmsgArr)
                {
                    M_ChancePayoff mChancePayoff = new M_ChancePayoff();
                    mChancePayoff.Load(p_pMsg1);
                    this.maChancePayoff.Add(mChancePayoff);
                }
            }
            // A new M_PerfPff is assigned on every Load, so ToMsg always writes tag 4470
            // afterward.
            this.mPerfPff = new M_PerfPff();
            this.mPerfPff.Load(p_pMsg.GetMsgVal(4470));
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(449, this.sStarUnderType);
            if (this.maChancePayoff != null)
            {
                // Each chance payoff is written under 4463 with its own SetValue call, preserving
                // list order.
                foreach (M_ChancePayoff mChancePayoff in this.maChancePayoff)
                    msg.SetValue(4463, mChancePayoff.ToMsg());
            }
            if (this.mPerfPff != null)
                msg.SetValue(4470, this.mPerfPff.ToMsg());
            return msg;
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(stringBuilder, "sStarUnderType", (object)this.sStarUnderType);
            // A null list is omitted from the dump; otherwise each element appears after a "row[i]
            // " prefix.
            if (this.maChancePayoff != null)
            {
                stringBuilder.Append("maChancePayoff:[\n");
                for (int index = 0; index < this.maChancePayoff.Count; ++index)
                    stringBuilder.Append(string.Format("row[{0}] ", (object)index) + this.maChancePayoff[index].ToString());
                stringBuilder.Append("]\n");
            }
            CMsgBase.DumpTag(stringBuilder, "mPerfPff", (object)this.mPerfPff);
            CMsgBase.DumpEnd(stringBuilder);
            return stringBuilder.ToString();
        }
    }
}
