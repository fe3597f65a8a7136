/*
 * Converts message number 3695 between a CMsg and public fields, and renders it as text. Most
 * fields are scalars: a string currency, integer curve ids, doubles, strings and two nullable
 * booleans. There are two separate lists of the same element type, M_ZalravikVolElmt: one under
 * tag 722 and one under tag 5529. Each row converts itself through its own Load and ToMsg. Load,
 * ToMsg and ToString all walk the tags in ascending order, so each list sits between the scalars
 * whose tags surround it.
 */
namespace talvelio
{
    #region using directives
    using System.Text;
    using System.Collections.ObjectModel;
    #endregion

    public class M_IrHwCalibParam : CMsgBase
    {
        #region Constructor
        public M_IrHwCalibParam()
        {
            m_iMsgNum = 3695;
            m_sMsgName = "M_IrHwCalibParam";
        }
        #endregion

        #region Public Methods
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before the number check, leaving every field unchanged.
            if (null == p_pMsg) { return; }

            // The expected number 3695 and the message's own number are checked before any field
            // is assigned.
            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> vObjs = null;

            sCcy = p_pMsg.GetStrVal(170);
            iRateCrvId = p_pMsg.GetIntVal(599);
            dVol = p_pMsg.GetDblVal(636);
            dCorrCoeff = p_pMsg.GetDblVal(642);
            // The first list takes only rows from tag 722. An absent tag keeps its current rows; a
            // present tag clears and refills the same collection.
            vObjs = p_pMsg.GetMsgArr(722);
            if (null != vObjs)
            {
                if (null == maZalravikVolElmt) maZalravikVolElmt = new ObservableCollection<M_ZalravikVolElmt>();
                maZalravikVolElmt.Clear();
                foreach (CMsg vMsg in vObjs)
                {
                    M_ZalravikVolElmt vMsgObj = new M_ZalravikVolElmt();
                    vMsgObj.Load(vMsg);
                    maZalravikVolElmt.Add(vMsgObj);
                }
            }
            // The scalars from 823 to 5528 are read between the two lists, in ascending tag order.
            dMeanReversion = p_pMsg.GetDblVal(823);
            sShortRateVolType = p_pMsg.GetStrVal(2811);
            dCapWeight = p_pMsg.GetDblVal(3076);
            sHwVolCrvType = p_pMsg.GetStrVal(3077);
            iCapVolCrvId = p_pMsg.GetIntVal(4576);
            // The two flags come back as nullable booleans from GetBoolVal and are stored as is.
            bMeanReversionYN = p_pMsg.GetBoolVal(4708);
            iSwapVolCrvId = p_pMsg.GetIntVal(4718);
            bDiagonalYN = p_pMsg.GetBoolVal(4850);
            dMeanReversion2 = p_pMsg.GetDblVal(5527);
            dVol2 = p_pMsg.GetDblVal(5528);
            // Although its rows have the same type as the first list, this collection is separate.
            // Rows under 5529 never enter maZalravikVolElmt, and rows under 722 never enter this
            // one.
            vObjs = p_pMsg.GetMsgArr(5529);
            if (null != vObjs)
            {
                // An absent tag leaves this list as it was.
                if (null == maZalravikVolElmt2) maZalravikVolElmt2 = new ObservableCollection<M_ZalravikVolElmt>();
                maZalravikVolElmt2.Clear();
                foreach (CMsg vMsg in vObjs)
                {
                    // A fresh row object is made for each incoming message, so no row instance is
                    // shared between the two lists.
                    M_ZalravikVolElmt vMsgObj = new M_ZalravikVolElmt();
                    vMsgObj.Load(vMsg);
                    maZalravikVolElmt2.Add(vMsgObj);
                }
            }
        }

        public override CMsg ToMsg()
        {
            CMsg vMsg = new CMsg(this.m_iMsgNum);

            // All scalars are written unconditionally, including null values.
            vMsg.SetValue(170, sCcy);
            vMsg.SetValue(599, iRateCrvId);
            vMsg.SetValue(636, dVol);
            vMsg.SetValue(642, dCorrCoeff);

            // The first list is written right after tag 642 and before tag 823, keeping ascending
            // tag order. A null or empty list writes nothing.
            if (null != maZalravikVolElmt)
            {
                foreach (M_ZalravikVolElmt o in maZalravikVolElmt)
                {
                    vMsg.SetValue(722, o.ToMsg());
                }
            }

            vMsg.SetValue(823, dMeanReversion);
            vMsg.SetValue(2811, sShortRateVolType);
            vMsg.SetValue(3076, dCapWeight);
            vMsg.SetValue(3077, sHwVolCrvType);
            vMsg.SetValue(4576, iCapVolCrvId);
            vMsg.SetValue(4708, bMeanReversionYN);
            vMsg.SetValue(4718, iSwapVolCrvId);
            vMsg.SetValue(4850, bDiagonalYN);
            vMsg.SetValue(5527, dMeanReversion2);
            vMsg.SetValue(5528, dVol2);

            // The second list comes last under tag 5529, with one SetValue call per row in list
            // order.
            if (null != maZalravikVolElmt2)
            {
                foreach (M_ZalravikVolElmt o in maZalravikVolElmt2)
                {
                    vMsg.SetValue(5529, o.ToMsg());
                }
            }

            return vMsg;
        }

        public override string ToString()
        {
            StringBuilder vSb = DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(vSb, "sCcy", sCcy);
            CMsgBase.DumpTag(vSb, "iRateCrvId", iRateCrvId);
            CMsgBase.DumpTag(vSb, "dVol", dVol);
            CMsgBase.DumpTag(vSb, "dCorrCoeff", dCorrCoeff);
            // Null lists are omitted from the dump. Empty lists print only their header and
            // closing bracket.
            if (null != maZalravikVolElmt)
            {
                vSb.Append("maZalravikVolElmt:[\n");
                for (int i = 0; i < maZalravikVolElmt.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maZalravikVolElmt[i].ToString());
                }
                vSb.Append("]\n");
            }
            CMsgBase.DumpTag(vSb, "dMeanReversion", dMeanReversion);
            CMsgBase.DumpTag(vSb, "sShortRateVolType", sShortRateVolType);
            CMsgBase.DumpTag(vSb, "dCapWeight", dCapWeight);
            CMsgBase.DumpTag(vSb, "sHwVolCrvType", sHwVolCrvType);
            CMsgBase.DumpTag(vSb, "iCapVolCrvId", iCapVolCrvId);
            CMsgBase.DumpTag(vSb, "bMeanReversionYN", bMeanReversionYN);
            CMsgBase.DumpTag(vSb, "iSwapVolCrvId", iSwapVolCrvId);
            CMsgBase.DumpTag(vSb, "bDiagonalYN", bDiagonalYN);
            CMsgBase.DumpTag(vSb, "dMeanReversion2", dMeanReversion2);
            CMsgBase.DumpTag(vSb, "dVol2", dVol2);
            // The second list is printed under its own name, so rows from the two lists of the
            // same type stay distinguishable in the output.
            if (null != maZalravikVolElmt2)
            {
                vSb.Append("maZalravikVolElmt2:[\n");
                for (int i = 0; i < maZalravikVolElmt2.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maZalravikVolElmt2[i].ToString());
                }
                vSb.Append("]\n");
            }

            DumpEnd(vSb);
            return vSb.ToString();
        }
        #endregion

        #region Field Declaration
        public string sCcy;
        /// <summary>
        /// Nullable scalars start as null and hold that until a Load assigns them.
        /// </summary>
        public int? iRateCrvId = null;
        public double? dVol = null;
        public double? dCorrCoeff = null;
        public ObservableCollection<M_ZalravikVolElmt> maZalravikVolElmt;
        public double? dMeanReversion = null;
        public string sShortRateVolType;
        public double? dCapWeight = null;
        public string sHwVolCrvType;
        public int? iCapVolCrvId = null;
        public bool? bMeanReversionYN = null;
        public int? iSwapVolCrvId = null;
        public bool? bDiagonalYN = null;
        public double? dMeanReversion2 = null;
        public double? dVol2 = null;
        public ObservableCollection<M_ZalravikVolElmt> maZalravikVolElmt2;
        #endregion
    }
}
