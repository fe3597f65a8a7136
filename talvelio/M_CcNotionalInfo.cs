/*
 * Converts message number 3619 between a CMsg and public fields, and renders it as text. Load
 * copies tagged values out of an incoming message, ToMsg builds a new message from the fields
 * under the same tags, and ToString prints them in the same order. Tags are visited in ascending
 * order, 170 through 4616. Amortisation rows under tag 4616 are each converted by
 * M_IrAmortSchedule's own Load and ToMsg.
 */
namespace talvelio
{
    #region using directives
    using System.Text;
    using System.Collections.ObjectModel;
    #endregion

    public class M_CcNotionalInfo : CMsgBase
    {
        #region Constructor
        /// <summary>
        /// The number and name set here are the expected value Load passes to CheckMsgNum, the
        /// number ToMsg stamps on the message it builds, and the header ToString passes to
        /// DumpBegin.
        /// </summary>
        public M_CcNotionalInfo()
        {
            m_iMsgNum = 3619;
            m_sMsgName = "M_CcNotionalInfo";
        }
        #endregion

        #region Public Methods
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns at once, so every field keeps its previous value.
            if (null == p_pMsg) { return; }

            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> vObjs = null;

            sCcy = p_pMsg.GetStrVal(170);
            dNotionAmt = p_pMsg.GetDblVal(343);
            sNotionalPaymentType = p_pMsg.GetStrVal(787);
            iDisCrvId = p_pMsg.GetIntVal(822);
            dExpChgAmt = p_pMsg.GetDblVal(858);
            dEffChgAmt = p_pMsg.GetDblVal(859);
            nExpExchDate = p_pMsg.GetDateVal(3840);
            nEffExchDate = p_pMsg.GetDateVal(4598);
            // If tag 4616 yields null, the current list is kept as it was. Otherwise the existing
            // collection is cleared and refilled, so the same instance survives. For example,
            // three incoming rows replace whatever rows were there with exactly three new
            // M_IrAmortSchedule objects, in message order.
            vObjs = p_pMsg.GetMsgArr(4616);
            if (null != vObjs)
            {
                if (null == maIrAmortSchedule) maIrAmortSchedule = new ObservableCollection<M_IrAmortSchedule>();
                maIrAmortSchedule.Clear();
                foreach (CMsg vMsg in vObjs)
                {
                    M_IrAmortSchedule vMsgObj = new M_IrAmortSchedule();
                    vMsgObj.Load(vMsg);
                    maIrAmortSchedule.Add(vMsgObj);
                }
            }
        }

        public override CMsg ToMsg()
        {
            CMsg vMsg = new CMsg(this.m_iMsgNum);

            // Scalar fields are passed to SetValue whatever their value, including null.
            vMsg.SetValue(170, sCcy);
            vMsg.SetValue(343, dNotionAmt);
            vMsg.SetValue(787, sNotionalPaymentType);
            vMsg.SetValue(822, iDisCrvId);
            vMsg.SetValue(858, dExpChgAmt);
            vMsg.SetValue(859, dEffChgAmt);
            vMsg.SetValue(3840, nExpExchDate);
            vMsg.SetValue(4598, nEffExchDate);

            // A null list writes nothing. An empty list also writes nothing, because the loop body
            // never runs. Otherwise each row becomes one nested message set under tag 4616, in
            // list order.
            if (null != maIrAmortSchedule)
            {
                foreach (M_IrAmortSchedule o in maIrAmortSchedule)
                {
                    vMsg.SetValue(4616, o.ToMsg());
                }
            }

            return vMsg;
        }

        public override string ToString()
        {
            StringBuilder vSb = DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(vSb, "sCcy", sCcy);
            CMsgBase.DumpTag(vSb, "dNotionAmt", dNotionAmt);
            CMsgBase.DumpTag(vSb, "sNotionalPaymentType", sNotionalPaymentType);
            CMsgBase.DumpTag(vSb, "iDisCrvId", iDisCrvId);
            CMsgBase.DumpTag(vSb, "dExpChgAmt", dExpChgAmt);
            CMsgBase.DumpTag(vSb, "dEffChgAmt", dEffChgAmt);
            CMsgBase.DumpTag(vSb, "nExpExchDate", nExpExchDate);
            CMsgBase.DumpTag(vSb, "nEffExchDate", nEffExchDate);
            if (null != maIrAmortSchedule)
            {
                // A null list is left out of the dump entirely, while an empty one prints only the
                // header and the closing bracket.
                vSb.Append("maIrAmortSchedule:[\n");
                for (int i = 0; i < maIrAmortSchedule.Count; i++)
                {
                    vSb.Append(string.Format("row[{0}] ", i) + maIrAmortSchedule[i].ToString());
                }
                vSb.Append("]\n");
            }

            DumpEnd(vSb);
            return vSb.ToString();
        }
        #endregion

        #region Field Declaration
        public string sCcy;
        public double? dNotionAmt = null;
        public string sNotionalPaymentType;
        public int? iDisCrvId = null;
        public double? dExpChgAmt = null;
        public double? dEffChgAmt = null;
        public string nExpExchDate;
        public string nEffExchDate;
        public ObservableCollection<M_IrAmortSchedule> maIrAmortSchedule;
        #endregion
    }
}
