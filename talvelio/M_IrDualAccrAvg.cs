/*
 * Holds one message of number 3674 as typed fields and converts it in both directions. Load reads
 * scalar tags and two repeating groups from a CMsg, ToMsg writes the same tags back, and ToString
 * renders a readable dump. The repeating groups live in ObservableCollection fields that are
 * created when first needed and refilled in place, while the single coupon child is rebuilt on
 * every Load. Load and ToMsg use the same tag numbers, so a field added to one must be added to
 * the other under the same tag for a round trip to hold.
 */
using System;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_IrDualAccrAvg : CMsgBase
    {
        public String sDayCntConv;
        /// <summary>
        /// Nullable and starting at null; ToMsg and ToString pass it on unchanged, null included.
        /// </summary>
        public Double? dFixedRate = null;
        public String sPayRcvSect;
        public Int32? iFixedPeriodNo = null;
        /// <summary>
        /// Created by Load only when tag 4631 yields an array; otherwise it stays null, and ToMsg
        /// and ToString then leave it out.
        /// </summary>
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
        public M_IrDualAccrAvgCpn mIrDualAccrAvgCpn;
        public ObservableCollection<M_IrDualAccrAvgMon> maIrDualAccrAvgMon;
        public String sPayTmPtC;
        
        public M_IrDualAccrAvg()
        {
            // The number fixed here is the one Load passes to CheckMsgNum and the one ToMsg stamps
            // on the outgoing CMsg.
            m_iMsgNum = 3674;
            m_sMsgName = "M_IrDualAccrAvg";
        }
        
        /// <summary>
        /// As in the other loaders, a null message is ignored, and the coupon object is always
        /// recreated.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
                return;
                
            // Called before any field is assigned, with this class's number and the incoming
            // message's own number.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            
            // Shared by both repeating groups; each use reassigns it from GetMsgArr before the
            // null test, so one group's array is never read as the other's.
            ObservableCollection<CMsg> msgArray = null;
            
            sDayCntConv = p_pMsg.GetStrVal(200);
            
            dFixedRate = p_pMsg.GetDblVal(239);
            
            sPayRcvSect = p_pMsg.GetStrVal(772);
            
            iFixedPeriodNo = p_pMsg.GetIntVal(4607);
            // When GetMsgArr returns null, the collection left by an earlier Load is kept as it
            // was; otherwise it is emptied and refilled, so a previous Load that left 3 rows
            // followed by a message with 2 gives 2 rows.
            msgArray = p_pMsg.GetMsgArr(4631);
            if (null != msgArray)
            {
                // The existing instance is reused rather than replaced, so any code holding a
                // reference to this collection sees the refreshed rows.
                if (null == maIrCpnSchedule)
                    maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                maIrCpnSchedule.Clear();
                foreach (CMsg msg in msgArray)
                {
                    M_IrCpnSchedule obj = new M_IrCpnSchedule();
                    obj.Load(msg);
                    maIrCpnSchedule.Add(obj);
                }
            }
            
            mIrDualAccrAvgCpn = new M_IrDualAccrAvgCpn();
            mIrDualAccrAvgCpn.Load(p_pMsg.GetMsgVal(4633));
            
            // Follows the same rule as tag 4631: a null array keeps the previous rows, and a
            // non-null one replaces them.
            msgArray = p_pMsg.GetMsgArr(4634);
            if (null != msgArray)
            {
                if (null == maIrDualAccrAvgMon)
                    maIrDualAccrAvgMon = new ObservableCollection<M_IrDualAccrAvgMon>();
                maIrDualAccrAvgMon.Clear();
                foreach (CMsg msg in msgArray)
                {
                    M_IrDualAccrAvgMon obj = new M_IrDualAccrAvgMon();
                    obj.Load(msg);
                    maIrDualAccrAvgMon.Add(obj);
                }
            }
            
            sPayTmPtC = p_pMsg.GetStrVal(4709);
        }
        
        public override CMsg ToMsg()
        {
            CMsg msgOut = new CMsg(m_iMsgNum);
            
            msgOut.SetValue(200, sDayCntConv);
            
            msgOut.SetValue(239, dFixedRate);
            
            msgOut.SetValue(772, sPayRcvSect);
            
            msgOut.SetValue(4607, iFixedPeriodNo);
            // Each row is written under the same tag 4631, one SetValue call per row in collection
            // order; a null or an empty collection writes nothing for this tag.
            if (null != maIrCpnSchedule)
            {
                foreach (M_IrCpnSchedule obj in maIrCpnSchedule)
                    msgOut.SetValue(4631, obj.ToMsg());
            }
            
            // A null child is skipped, but any Load with a non-null message sets this field, so
            // the skip matters only for objects never loaded.
            if (null != mIrDualAccrAvgCpn)
                msgOut.SetValue(4633, mIrDualAccrAvgCpn.ToMsg());
                
            if (null != maIrDualAccrAvgMon)
            {
                foreach (M_IrDualAccrAvgMon obj in maIrDualAccrAvgMon)
                    msgOut.SetValue(4634, obj.ToMsg());
            }
            
            msgOut.SetValue(4709, sPayTmPtC);
            
            return msgOut;
        }
                
        public override String ToString()
        {
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            
            DumpTag(sb, "sDayCntConv", sDayCntConv);
            
            DumpTag(sb, "dFixedRate", dFixedRate);
            
            DumpTag(sb, "sPayRcvSect", sPayRcvSect);
            
            DumpTag(sb, "iFixedPeriodNo", iFixedPeriodNo);
            // A null collection is left out of the dump; an empty one still prints its header and
            // closing bracket. With two rows, the output is the header, then 'row[0] ' and 'row[1]
            // ', each followed by that row's own ToString text, then ']' and a newline.
            if (null != maIrCpnSchedule)
            {
                sb.Append("maIrCpnSchedule:[\n");
                for (Int32 i = 0; i < maIrCpnSchedule.Count; ++i)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            
            DumpTag(sb, "mIrDualAccrAvgCpn", mIrDualAccrAvgCpn);
            if (null != maIrDualAccrAvgMon)
            {
                sb.Append("maIrDualAccrAvgMon:[\n");
                for (Int32 i = 0; i < maIrDualAccrAvgMon.Count; ++i)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maIrDualAccrAvgMon[i].ToString());
                }
                sb.Append("]\n");
            }
            
            DumpTag(sb, "sPayTmPtC", sPayTmPtC);
            
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
