/*
 * Carries six numeric fields, a string and a list of M_Range rows in message 4403. Load reads the
 * scalars by tag in ascending order and rebuilds maUnderRangeB from the sub-messages under tag
 * 5034. ToMsg writes the scalars, then one sub-message per row under that tag, and ToString dumps
 * the scalars and then the rows numbered from zero. Tag 275 is the same one M_IrRatchetCpn uses
 * for dGearing.
 */
namespace talvelio
{
    using System;
    using System.Collections.ObjectModel;
    
    
    public class M_RngCpnPff : CMsgBase
    {
        
        public string sPerfTypeC;
        
        /// <summary>
        /// Stays null until a load finds tag 5034; after that, the same collection object is kept,
        /// cleared and refilled on each load that carries the tag.
        /// </summary>
        public ObservableCollection<M_Range> maUnderRangeB;
        
        public Nullable<double> dBonus = default(Nullable<double>);
        
        public Nullable<int> iCondNo = default(Nullable<int>);
        
        public Nullable<double> dGearing = default(Nullable<double>);
        
        public Nullable<double> dFixed = default(Nullable<double>);
        
        public Nullable<double> dCap = default(Nullable<double>);
        
        public Nullable<double> dFloor = default(Nullable<double>);
        
        public M_RngCpnPff()
        {
            this.m_iMsgNum = 4403;
            this.m_sMsgName = "M_RngCpnPff";
        }
        
        /// <summary>
        /// On a null message nothing changes; otherwise the number check runs first, then every
        /// scalar is overwritten with whatever its getter returns.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null))
            {
                return;
            }
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> c_maUnderRangeB;
            this.dBonus = p_pMsg.GetDblVal(146);
            this.iCondNo = p_pMsg.GetIntVal(183);
            this.dGearing = p_pMsg.GetDblVal(275);
            this.dFixed = p_pMsg.GetDblVal(961);
            this.dCap = p_pMsg.GetDblVal(962);
            this.dFloor = p_pMsg.GetDblVal(963);
            this.sPerfTypeC = p_pMsg.GetStrVal(4464);
            // Unlike the scalars, the list is only touched when GetMsgArr gives a non-null array,
            // so a message without tag 5034 leaves earlier rows in place.
            c_maUnderRangeB = p_pMsg.GetMsgArr(5034);
            if ((c_maUnderRangeB != null))
            {
                if ((this.maUnderRangeB == null))
                {
                    this.maUnderRangeB = new ObservableCollection<M_Range>();
                }
                // Clearing first stops new rows being appended to a previous load's rows: loading
                // three rows and then two leaves two, not five.
                this.maUnderRangeB.Clear();
                M_Range t_maUnderRangeB;
                foreach (CMsg t_msg in c_maUnderRangeB)
                {
                    t_maUnderRangeB = new M_Range();
                    t_maUnderRangeB.Load(t_msg);
                    this.maUnderRangeB.Add(t_maUnderRangeB);
                }
            }
        }
        
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(146, this.dBonus);
            msg.SetValue(183, this.iCondNo);
            msg.SetValue(275, this.dGearing);
            msg.SetValue(961, this.dFixed);
            msg.SetValue(962, this.dCap);
            msg.SetValue(963, this.dFloor);
            msg.SetValue(4464, this.sPerfTypeC);
            // A null list and an empty one both produce no rows under tag 5034, so the message
            // does not carry the difference between them.
            if ((this.maUnderRangeB != null))
            {
                foreach (M_Range t_maUnderRangeB in this.maUnderRangeB)
                {
                    msg.SetValue(5034, t_maUnderRangeB.ToMsg());
                }
            }
            return msg;
        }
        
        public override string ToString()
        {
            System.Text.StringBuilder builder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(builder, "dBonus", this.dBonus);
            CMsgBase.DumpTag(builder, "iCondNo", this.iCondNo);
            CMsgBase.DumpTag(builder, "dGearing", this.dGearing);
            CMsgBase.DumpTag(builder, "dFixed", this.dFixed);
            CMsgBase.DumpTag(builder, "dCap", this.dCap);
            CMsgBase.DumpTag(builder, "dFloor", this.dFloor);
            CMsgBase.DumpTag(builder, "sPerfTypeC", this.sPerfTypeC);
            if ((this.maUnderRangeB != null))
            {
                // The row label comes from the loop index, so the first row prints as row[0].
                builder.Append("maUnderRangeB:[\n");
                for (int ti = 0; (ti < this.maUnderRangeB.Count); ti = (ti + 1))
                {
                    builder.Append((string.Format("row[{0}] ", ti) + maUnderRangeB[ti].ToString()));
                }
                builder.Append("]\n");
            }
            CMsgBase.DumpEnd(builder);
            return builder.ToString();
        }
    }
}
