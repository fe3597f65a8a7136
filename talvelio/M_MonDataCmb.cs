/*
 * Combines three M_BarrHitInfo children, a list of M_AccumData rows and four scalar values in
 * message 2287. Load walks the tags in ascending order from 891 to 1057, creating a fresh child
 * for each of tags 891, 892 and 902 and rebuilding the list from tag 900. ToMsg writes them back
 * under the same tags, skipping null children and writing one sub-message per list row. ToString
 * prints them in the same order, with the rows numbered from zero.
 */
namespace talvelio
{
    using System;
    using System.Collections.ObjectModel;
    
    
    public class M_MonDataCmb : CMsgBase
    {
        
        /// <summary>
        /// The three M_BarrHitInfo fields share a type and differ only by tag: 891 here, 892 for
        /// mSubBarrHitInfo and 902 for mAccrBarrHitInfo, so swapping tags swaps their contents.
        /// </summary>
        public M_BarrHitInfo mBarrHitInfo;
        
        public M_BarrHitInfo mSubBarrHitInfo;
        
        public ObservableCollection<M_AccumData> maAccumData;
        
        public M_BarrHitInfo mAccrBarrHitInfo;
        
        public Nullable<int> iRungHitNo = default(Nullable<int>);
        
        public Nullable<double> dAvgPrice = default(Nullable<double>);
        
        public Nullable<double> dMaximum = default(Nullable<double>);
        
        public Nullable<double> dMinimum = default(Nullable<double>);
        
        public M_MonDataCmb()
        {
            this.m_iMsgNum = 2287;
            this.m_sMsgName = "M_MonDataCmb";
        }
        
        /// <summary>
        /// A null message returns before the number check, leaving every field, including the list,
        /// as it was.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null))
            {
                return;
            }
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> c_maAccumData;
            // Each child field gets a new object before its Load, so after a load it is non-null
            // even if its tag was absent.
            this.mBarrHitInfo = new M_BarrHitInfo();
            this.mBarrHitInfo.Load(p_pMsg.GetMsgVal(891));
            this.mSubBarrHitInfo = new M_BarrHitInfo();
            this.mSubBarrHitInfo.Load(p_pMsg.GetMsgVal(892));
            this.iRungHitNo = p_pMsg.GetIntVal(898);
            this.dAvgPrice = p_pMsg.GetDblVal(899);
            c_maAccumData = p_pMsg.GetMsgArr(900);
            // A missing tag 900 keeps the previous rows, while the scalars and children around it
            // are replaced; a present but empty array leaves an empty list.
            if ((c_maAccumData != null))
            {
                if ((this.maAccumData == null))
                {
                    this.maAccumData = new ObservableCollection<M_AccumData>();
                }
                this.maAccumData.Clear();
                M_AccumData t_maAccumData;
                foreach (CMsg t_msg in c_maAccumData)
                {
                    t_maAccumData = new M_AccumData();
                    t_maAccumData.Load(t_msg);
                    this.maAccumData.Add(t_maAccumData);
                }
            }
            this.mAccrBarrHitInfo = new M_BarrHitInfo();
            this.mAccrBarrHitInfo.Load(p_pMsg.GetMsgVal(902));
            this.dMaximum = p_pMsg.GetDblVal(1056);
            this.dMinimum = p_pMsg.GetDblVal(1057);
        }
        
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            if ((this.mBarrHitInfo != null))
            {
                msg.SetValue(891, this.mBarrHitInfo.ToMsg());
            }
            if ((this.mSubBarrHitInfo != null))
            {
                msg.SetValue(892, this.mSubBarrHitInfo.ToMsg());
            }
            msg.SetValue(898, this.iRungHitNo);
            msg.SetValue(899, this.dAvgPrice);
            if ((this.maAccumData != null))
            {
                // Each row is written by its own SetValue call, all under tag 900 and in list
                // order; an empty list writes nothing there.
                foreach (M_AccumData t_maAccumData in this.maAccumData)
                {
                    msg.SetValue(900, t_maAccumData.ToMsg());
                }
            }
            if ((this.mAccrBarrHitInfo != null))
            {
                msg.SetValue(902, this.mAccrBarrHitInfo.ToMsg());
            }
            msg.SetValue(1056, this.dMaximum);
            msg.SetValue(1057, this.dMinimum);
            return msg;
        }
        
        public override string ToString()
        {
            System.Text.StringBuilder builder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(builder, "mBarrHitInfo", this.mBarrHitInfo);
            CMsgBase.DumpTag(builder, "mSubBarrHitInfo", this.mSubBarrHitInfo);
            CMsgBase.DumpTag(builder, "iRungHitNo", this.iRungHitNo);
            CMsgBase.DumpTag(builder, "dAvgPrice", this.dAvgPrice);
            // A null list prints no section, and an empty list prints maAccumData:[ followed by ].
            if ((this.maAccumData != null))
            {
                builder.Append("maAccumData:[\n");
                for (int ti = 0; (ti < this.maAccumData.Count); ti = (ti + 1))
                {
                    builder.Append((string.Format("row[{0}] ", ti) + maAccumData[ti].ToString()));
                }
                builder.Append("]\n");
            }
            CMsgBase.DumpTag(builder, "mAccrBarrHitInfo", this.mAccrBarrHitInfo);
            CMsgBase.DumpTag(builder, "dMaximum", this.dMaximum);
            CMsgBase.DumpTag(builder, "dMinimum", this.dMinimum);
            CMsgBase.DumpEnd(builder);
            return builder.ToString();
        }
    }
}
