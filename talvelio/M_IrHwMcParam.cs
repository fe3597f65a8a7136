/*
 * Maps a message of number 3689 to typed fields and back: a date string, a seed-type string, a
 * simulation count and seven repeating groups of row messages. Load fills each group from its own
 * tag using one shared pattern, ToMsg writes every row back under that tag, and ToString prints
 * each non-null group as numbered rows. An instance can be loaded more than once. A group present
 * in the message is cleared and refilled in its existing collection, while a group missing from
 * the message keeps what the previous Load put there. Both note bundles in this document embed
 * this class under tag 4658.
 */
using System;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_IrHwMcParam : CMsgBase
    {
        /// <summary>
        /// Held as a String even though it is read with GetDateVal, and written back unchanged; no
        /// date parsing happens in this class.
        /// </summary>
        public String nCalcDate;
        /// <summary>
        /// Each collection field stays null until a Load finds its tag; ToMsg and ToString test for
        /// null first, so groups never loaded are simply omitted.
        /// </summary>
        public ObservableCollection<M_ZalravikSwapVolCurve> maZalravikSwapVolCrv;
        public ObservableCollection<M_ZalravikCapVolCurve> maZalravikCapVolCrv;
        public String sSeedType;
        /// <summary>
        /// Nullable count; null until Load assigns it, and passed to SetValue as is.
        /// </summary>
        public Int32? iNoSim = null;
        public ObservableCollection<M_ZalravikFxPointRateCurve> maZalravikFxPointRateCrv;
        public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB;
        public ObservableCollection<M_IrHwCalibParam> maIrHwCalibParam;
        public ObservableCollection<M_IrRateQuanto> maIrRateQuanto;
        public ObservableCollection<M_RIdxCorrCoeff> maRIdxCorrCoeff;
        
        public M_IrHwMcParam()
        {
            m_iMsgNum = 3689;
            m_sMsgName = "M_IrHwMcParam";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
                return;
                
            // Comes before every assignment, so the number check sees the message before any field
            // changes.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            
            // One local serves all seven groups; each block assigns it from GetMsgArr before
            // testing it, so an array from an earlier block is never iterated again.
            ObservableCollection<CMsg> msgArray = null;
            
            nCalcDate = p_pMsg.GetDateVal(558);
            // Pattern used for every repeating tag below. A null array leaves the collection as it
            // was. Otherwise the collection is created if needed, cleared, and given one new row
            // object per incoming CMsg, in the array's order.
            msgArray = p_pMsg.GetMsgArr(726);
            if (null != msgArray)
            {
                if (null == maZalravikSwapVolCrv)
                    maZalravikSwapVolCrv = new ObservableCollection<M_ZalravikSwapVolCurve>();
                // Clearing keeps repeated Loads from adding up rows: without it, loading a message
                // with 2 swap-vol rows twice would leave 4.
                maZalravikSwapVolCrv.Clear();
                foreach (CMsg msg in msgArray)
                {
                    // Each element gets a fresh row object, so rows share no state with one
                    // another or with the collection's previous contents.
                    M_ZalravikSwapVolCurve obj = new M_ZalravikSwapVolCurve();
                    obj.Load(msg);
                    maZalravikSwapVolCrv.Add(obj);
                }
            }
            
            msgArray = p_pMsg.GetMsgArr(727);
            if (null != msgArray)
            {
                if (null == maZalravikCapVolCrv)
                    maZalravikCapVolCrv = new ObservableCollection<M_ZalravikCapVolCurve>();
                maZalravikCapVolCrv.Clear();
                foreach (CMsg msg in msgArray)
                {
                    M_ZalravikCapVolCurve obj = new M_ZalravikCapVolCurve();
                    obj.Load(msg);
                    maZalravikCapVolCrv.Add(obj);
                }
            }
            
            sSeedType = p_pMsg.GetStrVal(770);
            
            iNoSim = p_pMsg.GetIntVal(817);
            
            // Tags 4601, 4602, 4659, 4681 and 4716 use the same group pattern with only the row
            // type and tag changed, so a change to the pattern has to be repeated in each block.
            msgArray = p_pMsg.GetMsgArr(4601);
            if (null != msgArray)
            {
                if (null == maZalravikFxPointRateCrv)
                    maZalravikFxPointRateCrv = new ObservableCollection<M_ZalravikFxPointRateCurve>();
                maZalravikFxPointRateCrv.Clear();
                foreach (CMsg msg in msgArray)
                {
                    M_ZalravikFxPointRateCurve obj = new M_ZalravikFxPointRateCurve();
                    obj.Load(msg);
                    maZalravikFxPointRateCrv.Add(obj);
                }
            }
            
            msgArray = p_pMsg.GetMsgArr(4602);
            if (null != msgArray)
            {
                if (null == maZalravikRateCrvB)
                    maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
                maZalravikRateCrvB.Clear();
                foreach (CMsg msg in msgArray)
                {
                    M_ZalravikRateCurveB obj = new M_ZalravikRateCurveB();
                    obj.Load(msg);
                    maZalravikRateCrvB.Add(obj);
                }
            }
            
            msgArray = p_pMsg.GetMsgArr(4659);
            if (null != msgArray)
            {
                if (null == maIrHwCalibParam)
                    maIrHwCalibParam = new ObservableCollection<M_IrHwCalibParam>();
                maIrHwCalibParam.Clear();
                foreach (CMsg msg in msgArray)
                {
                    M_IrHwCalibParam obj = new M_IrHwCalibParam();
                    obj.Load(msg);
                    maIrHwCalibParam.Add(obj);
                }
            }
            
            msgArray = p_pMsg.GetMsgArr(4681);
            if (null != msgArray)
            {
                if (null == maIrRateQuanto)
                    maIrRateQuanto = new ObservableCollection<M_IrRateQuanto>();
                maIrRateQuanto.Clear();
                foreach (CMsg msg in msgArray)
                {
                    M_IrRateQuanto obj = new M_IrRateQuanto();
                    obj.Load(msg);
                    maIrRateQuanto.Add(obj);
                }
            }
            
            // These rows are M_RIdxCorrCoeff objects, whose Load checks message number 3696 and
            // reads currency, coefficient, flag and index-code tags.
            msgArray = p_pMsg.GetMsgArr(4716);
            if (null != msgArray)
            {
                if (null == maRIdxCorrCoeff)
                    maRIdxCorrCoeff = new ObservableCollection<M_RIdxCorrCoeff>();
                maRIdxCorrCoeff.Clear();
                foreach (CMsg msg in msgArray)
                {
                    M_RIdxCorrCoeff obj = new M_RIdxCorrCoeff();
                    obj.Load(msg);
                    maRIdxCorrCoeff.Add(obj);
                }
            }
        }
        
        public override CMsg ToMsg()
        {
            // The outgoing message carries the number the constructor set, so the result can be
            // passed to Load on a new instance.
            CMsg msgOut = new CMsg(m_iMsgNum);
            
            msgOut.SetValue(558, nCalcDate);
            // Rows are emitted in collection order, one SetValue call per row under the group's
            // tag; a null or an empty collection emits nothing for that tag.
            if (null != maZalravikSwapVolCrv)
            {
                foreach (M_ZalravikSwapVolCurve obj in maZalravikSwapVolCrv)
                    msgOut.SetValue(726, obj.ToMsg());
            }
            
            if (null != maZalravikCapVolCrv)
            {
                foreach (M_ZalravikCapVolCurve obj in maZalravikCapVolCrv)
                    msgOut.SetValue(727, obj.ToMsg());
            }
            
            // Scalar tags are written whether or not they hold null, in the same tag order Load
            // reads them.
            msgOut.SetValue(770, sSeedType);
            
            msgOut.SetValue(817, iNoSim);
            if (null != maZalravikFxPointRateCrv)
            {
                foreach (M_ZalravikFxPointRateCurve obj in maZalravikFxPointRateCrv)
                    msgOut.SetValue(4601, obj.ToMsg());
            }
            
            if (null != maZalravikRateCrvB)
            {
                foreach (M_ZalravikRateCurveB obj in maZalravikRateCrvB)
                    msgOut.SetValue(4602, obj.ToMsg());
            }
            
            if (null != maIrHwCalibParam)
            {
                foreach (M_IrHwCalibParam obj in maIrHwCalibParam)
                    msgOut.SetValue(4659, obj.ToMsg());
            }
            
            if (null != maIrRateQuanto)
            {
                foreach (M_IrRateQuanto obj in maIrRateQuanto)
                    msgOut.SetValue(4681, obj.ToMsg());
            }
            
            if (null != maRIdxCorrCoeff)
            {
                // Each row's ToMsg builds its own 3696 message carrying seven tags, which is
                // passed here under tag 4716.
                foreach (M_RIdxCorrCoeff obj in maRIdxCorrCoeff)
                    msgOut.SetValue(4716, obj.ToMsg());
            }
            
            return msgOut;
        }
                
        public override String ToString()
        {
            // Scalars go through DumpTag, while each group is printed by hand as a bracketed list
            // of 'row[i] ' entries; a null group prints nothing, and an empty one prints only its
            // header and closing bracket.
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            
            DumpTag(sb, "nCalcDate", nCalcDate);
            if (null != maZalravikSwapVolCrv)
            {
                sb.Append("maZalravikSwapVolCrv:[\n");
                for (Int32 i = 0; i < maZalravikSwapVolCrv.Count; ++i)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maZalravikSwapVolCrv[i].ToString());
                }
                sb.Append("]\n");
            }
            
            if (null != maZalravikCapVolCrv)
            {
                sb.Append("maZalravikCapVolCrv:[\n");
                for (Int32 i = 0; i < maZalravikCapVolCrv.Count; ++i)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maZalravikCapVolCrv[i].ToString());
                }
                sb.Append("]\n");
            }
            
            DumpTag(sb, "sSeedType", sSeedType);
            
            DumpTag(sb, "iNoSim", iNoSim);
            // With maZalravikFxPointRateCrv holding one row, this block prints the header, 'row[0]
            // ' plus that row's dump, then ']' and a newline.
            if (null != maZalravikFxPointRateCrv)
            {
                sb.Append("maZalravikFxPointRateCrv:[\n");
                for (Int32 i = 0; i < maZalravikFxPointRateCrv.Count; ++i)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maZalravikFxPointRateCrv[i].ToString());
                }
                sb.Append("]\n");
            }
            
            if (null != maZalravikRateCrvB)
            {
                sb.Append("maZalravikRateCrvB:[\n");
                for (Int32 i = 0; i < maZalravikRateCrvB.Count; ++i)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maZalravikRateCrvB[i].ToString());
                }
                sb.Append("]\n");
            }
            
            if (null != maIrHwCalibParam)
            {
                sb.Append("maIrHwCalibParam:[\n");
                for (Int32 i = 0; i < maIrHwCalibParam.Count; ++i)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maIrHwCalibParam[i].ToString());
                }
                sb.Append("]\n");
            }
            
            if (null != maIrRateQuanto)
            {
                sb.Append("maIrRateQuanto:[\n");
                for (Int32 i = 0; i < maIrRateQuanto.Count; ++i)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maIrRateQuanto[i].ToString());
                }
                sb.Append("]\n");
            }
            
            // The correlation rows come last, matching their position in Load and ToMsg.
            if (null != maRIdxCorrCoeff)
            {
                sb.Append("maRIdxCorrCoeff:[\n");
                for (Int32 i = 0; i < maRIdxCorrCoeff.Count; ++i)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maRIdxCorrCoeff[i].ToString());
                }
                sb.Append("]\n");
            }
            
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
