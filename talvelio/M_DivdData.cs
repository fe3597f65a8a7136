/*
 * Converts a dividend description to and from a CMsg with message number 3398, and renders it as
 * text through the CMsgBase dump helpers. Load copies the type string and rebuilds the curve list.
 * ToMsg builds a fresh message from the current fields, and ToString walks the same fields in the
 * same order. Each curve row is an M_DivdElmt that loads, writes and dumps itself, so this class
 * only moves the list as a whole.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_DivdData : CMsgBase
    {
        public string sDivdType;
        public ObservableCollection<M_DivdElmt> maDivdCrv;

        public M_DivdData()
        {
            this.m_iMsgNum = 3398;
            this.m_sMsgName = "M_DivdData";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns at once and leaves every field as it was, including a curve
            // loaded earlier.
            if (p_pMsg == null)
                return;
            // The number check runs before any field is read, so a message of another type is
            // tested against 3398 before it can overwrite anything.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> cmsgArr = (ObservableCollection<CMsg>)null;
            // The type is overwritten on every Load, whatever tag 886 holds, unlike the curve list
            // below.
            this.sDivdType = p_pMsg.GetStrVal(886);
            // A missing curve tag keeps any existing list.
            cmsgArr = p_pMsg.GetMsgArr(887);
            if (cmsgArr != null)
            {
                if (this.maDivdCrv == null)
                    this.maDivdCrv = new ObservableCollection<M_DivdElmt>();
                // The same ObservableCollection is cleared and refilled rather than replaced, so
                // anything bound to it sees the new rows; an empty array leaves it empty but
                // non-null.
                this.maDivdCrv.Clear();
                foreach (CMsg p_pMsg1 in cmsgArr)
                {
                    M_DivdElmt mDivdElmt = new M_DivdElmt();
                    mDivdElmt.Load(p_pMsg1);
                    this.maDivdCrv.Add(mDivdElmt);
                }
            }
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(886, this.sDivdType);
            if (this.maDivdCrv != null)
            {
                // Each row goes out under tag 887 with one SetValue call, in list order; an empty
                // list writes no 887 entry at all.
                foreach (M_DivdElmt mDivdElmt in this.maDivdCrv)
                    msg.SetValue(887, mDivdElmt.ToMsg());
            }
            return msg;
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(stringBuilder, "sDivdType", (object)this.sDivdType);
            if (this.maDivdCrv != null)
            {
                // A null curve is left out of the dump, while an empty one still prints the header
                // and closing bracket; with two rows the text holds "row[0] " and "row[1] ", each
                // followed by that row's own dump.
                stringBuilder.Append("maDivdCrv:[\n");
                for (int index = 0; index < this.maDivdCrv.Count; ++index)
                    stringBuilder.Append(string.Format("row[{0}] ", (object)index) + this.maDivdCrv[index].ToString());
                stringBuilder.Append("]\n");
            }
            CMsgBase.DumpEnd(stringBuilder);
            return stringBuilder.ToString();
        }
    }
}
