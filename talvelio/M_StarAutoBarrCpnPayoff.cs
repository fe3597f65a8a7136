/*
 * Converts a coupon payoff to and from a CMsg numbered 3488, and dumps it as text. The payoff
 * holds two type strings, a list of M_ChancePayoff, a nested M_BarrPff and a list of
 * M_StarCpnPayoffU rows. Load rebuilds each list in place only when its array tag is present, and
 * always replaces the M_BarrPff. ToMsg writes the same tags back, with each list element under its
 * list's tag. Tags 449 and 4463 are shared with M_StarAutoPlainPayoff, so the two classes carry
 * those fields the same way.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_StarAutoBarrCpnPayoff : CMsgBase
    {
        public string sStarUnderType;
        public string sStarCpnType;
        public ObservableCollection<M_ChancePayoff> maChancePayoff;
        public M_BarrPff mBarrPff;
        public ObservableCollection<M_StarCpnPayoffU> maStarCpnPayoffU;

        public M_StarAutoBarrCpnPayoff()
        {
            this.m_iMsgNum = 3488;
            this.m_sMsgName = "M_StarAutoBarrCpnPayoff";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> cmsgArr = (ObservableCollection<CMsg>)null;
            // Both type strings are overwritten on every Load, whatever their tags hold.
            this.sStarUnderType = p_pMsg.GetStrVal(449);
            this.sStarCpnType = p_pMsg.GetStrVal(2460);
            // The array tag decides what happens to the list. When it is present, the list
            // contents are replaced; when it is absent, the current list and its earlier rows stay
            // untouched.
            cmsgArr = p_pMsg.GetMsgArr(4463);
            if (cmsgArr != null)
            {
                if (this.maChancePayoff == null)
                    this.maChancePayoff = new ObservableCollection<M_ChancePayoff>();
                // The existing ObservableCollection is cleared rather than replaced, so outside
                // references and bindings see the new rows.
                this.maChancePayoff.Clear();
                foreach (CMsg p_pMsg1 in cmsgArr)
                {
                    M_ChancePayoff mChancePayoff = new M_ChancePayoff();
                    mChancePayoff.Load(p_pMsg1);
                    this.maChancePayoff.Add(mChancePayoff);
                }
            }
            // The barrier payoff is always rebuilt, so after Load it is non-null and ToMsg writes
            // tag 4472.
            this.mBarrPff = new M_BarrPff();
            this.mBarrPff.Load(p_pMsg.GetMsgVal(4472));
            cmsgArr = p_pMsg.GetMsgArr(4520);
            if (cmsgArr != null)
            {
                if (this.maStarCpnPayoffU == null)
                    this.maStarCpnPayoffU = new ObservableCollection<M_StarCpnPayoffU>();
                this.maStarCpnPayoffU.Clear();
                foreach (CMsg p_pMsg1 in cmsgArr)
                {
                    // Each row loads a coupon and a nested range payoff; a null element message
                    // leaves that row with both fields null, and the row is still added.
                    M_StarCpnPayoffU mStarCpnPayoffU = new M_StarCpnPayoffU();
                    mStarCpnPayoffU.Load(p_pMsg1);
                    this.maStarCpnPayoffU.Add(mStarCpnPayoffU);
                }
            }
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(449, this.sStarUnderType);
            msg.SetValue(2460, this.sStarCpnType);
            if (this.maChancePayoff != null)
            {
                // The chance payoffs go out one SetValue call per element under 4463, in list
                // order; an empty list adds no 4463 entry.
                foreach (M_ChancePayoff mChancePayoff in this.maChancePayoff)
                    msg.SetValue(4463, mChancePayoff.ToMsg());
            }
            if (this.mBarrPff != null)
                msg.SetValue(4472, this.mBarrPff.ToMsg());
            if (this.maStarCpnPayoffU != null)
            {
                foreach (M_StarCpnPayoffU starCpnPayoffU in this.maStarCpnPayoffU)
                    msg.SetValue(4520, starCpnPayoffU.ToMsg());
            }
            return msg;
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(stringBuilder, "sStarUnderType", (object)this.sStarUnderType);
            CMsgBase.DumpTag(stringBuilder, "sStarCpnType", (object)this.sStarCpnType);
            if (this.maChancePayoff != null)
            {
                stringBuilder.Append("maChancePayoff:[\n");
                for (int index = 0; index < this.maChancePayoff.Count; ++index)
                    stringBuilder.Append(string.Format("row[{0}] ", (object)index) + this.maChancePayoff[index].ToString());
                stringBuilder.Append("]\n");
            }
            CMsgBase.DumpTag(stringBuilder, "mBarrPff", (object)this.mBarrPff);
            // A null list is skipped in the dump, and an empty one prints only its header and
            // closing bracket.
            if (this.maStarCpnPayoffU != null)
            {
                stringBuilder.Append("maStarCpnPayoffU:[\n");
                for (int index = 0; index < this.maStarCpnPayoffU.Count; ++index)
                    stringBuilder.Append(string.Format("row[{0}] ", (object)index) + this.maStarCpnPayoffU[index].ToString());
                stringBuilder.Append("]\n");
            }
            CMsgBase.DumpEnd(stringBuilder);
            return stringBuilder.ToString();
        }
    }
}
