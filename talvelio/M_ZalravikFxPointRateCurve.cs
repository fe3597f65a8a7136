/*
 * Describes one FX-point and rate curve entry, message 3690, which is how M_IrHwTreeParam reads
 * and writes the rows of its tag 4601 list. Scalars give the currency, currency pair, curve id,
 * interpolation method and spot rate. Three lists hold FX-point tenors and two sets of rate-curve
 * tenors, the first set from tag 4711 and the second from 4712. Load fills each list by calling
 * its tenor type's Load on the sub-messages of its tag. ToMsg writes each tenor's ToMsg back under
 * that tag, and ToString dumps the lists as numbered rows.
 */
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    /// 환율포인트/금리커브[ZALRAVIK]
    /// </summary>
    public class M_ZalravikFxPointRateCurve : CMsgBase 
    {
        /// <summary>
        /// Sets 3690, the number each row message must carry when M_IrHwTreeParam.Load passes it
        /// here.
        /// </summary>
        public M_ZalravikFxPointRateCurve() 
        {
            m_iMsgNum = 3690;
            m_sMsgName = "M_ZalravikFxPointRateCurve";
        }


        /// <summary>통화</summary>
        public string sCcy;
        
        /// <summary>통화쌍</summary>
        public string sCcyPair;
        
        /// <summary>금리커브ID</summary>
        public int? iRateCrvId = null;
        
        /// <summary>내삽법</summary>
        public string sInterpMethod;
        
        /// <summary>현물환율</summary>
        public double? dSpotFxRate = null;
        
        /// <summary>파생상품만기별환율포인트커브</summary>
        public ObservableCollection<M_FxPointCurveTenor> maFxPointCrvTenor;
        
        /// <summary>금리커브만기</summary>
        public ObservableCollection<M_RateCurveTenor> maRateCrvTenor;
        
        /// <summary>금리커브만기[상대통화]</summary>
        public ObservableCollection<M_RateCurveTenor> maRateCrvTenor2;
        
        public override void Load(CMsg p_pMsg) 
        {
            // A null message returns before the number check, leaving the scalars and all three
            // lists as they were.
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One local serves all three array reads, and each block tests it straight after its
            // own GetMsgArr call.
            ObservableCollection<CMsg> pMsgs = null;

            // The five scalars are assigned without a null test, so they always reflect this
            // message.
            this.sCcy = p_pMsg.GetStrVal(170);
            this.sCcyPair = p_pMsg.GetStrVal(171);
            this.iRateCrvId = p_pMsg.GetIntVal(599);
            this.sInterpMethod = p_pMsg.GetStrVal(776);
            this.dSpotFxRate = p_pMsg.GetDblVal(1464);
            // An absent FX-point array keeps the previous list, or null on a new object, whereas
            // an empty one leaves an empty list.
            pMsgs = p_pMsg.GetMsgArr(4612);
            if(pMsgs != null) 
            {
                if(this.maFxPointCrvTenor == null) 
                {
                    this.maFxPointCrvTenor = new ObservableCollection<M_FxPointCurveTenor>();
                }
                // Clearing the existing instance rather than swapping in a new one means any
                // reference already held to this list sees the refreshed rows.
                this.maFxPointCrvTenor.Clear();
                foreach(CMsg pMsg in pMsgs) 
                {
                    M_FxPointCurveTenor temp = new M_FxPointCurveTenor();
                    temp.Load(pMsg);
                    this.maFxPointCrvTenor.Add(temp);
                }
            }
            // Both rate-curve lists use the element type M_RateCurveTenor and are kept apart only
            // by tag, so exchanging 4711 and 4712 would silently swap the two curves.
            pMsgs = p_pMsg.GetMsgArr(4711);
            if(pMsgs != null) 
            {
                if(this.maRateCrvTenor == null) 
                {
                    this.maRateCrvTenor = new ObservableCollection<M_RateCurveTenor>();
                }
                this.maRateCrvTenor.Clear();
                foreach(CMsg pMsg in pMsgs) 
                {
                    M_RateCurveTenor temp = new M_RateCurveTenor();
                    temp.Load(pMsg);
                    this.maRateCrvTenor.Add(temp);
                }
            }
            // The second rate-curve list follows the same create-once, clear-and-refill rule as
            // the first.
            pMsgs = p_pMsg.GetMsgArr(4712);
            if(pMsgs != null) 
            {
                if(this.maRateCrvTenor2 == null) 
                {
                    this.maRateCrvTenor2 = new ObservableCollection<M_RateCurveTenor>();
                }
                this.maRateCrvTenor2.Clear();
                foreach(CMsg pMsg in pMsgs) 
                {
                    M_RateCurveTenor temp = new M_RateCurveTenor();
                    temp.Load(pMsg);
                    this.maRateCrvTenor2.Add(temp);
                }
            }
        }
        
        public override CMsg ToMsg() 
        {
            // A new message is built on every call, so nothing is carried over between calls.
            CMsg pCMsg = new CMsg(m_iMsgNum);

            pCMsg.SetValue(170, this.sCcy);
            pCMsg.SetValue(171, this.sCcyPair);
            pCMsg.SetValue(599, this.iRateCrvId);
            pCMsg.SetValue(776, this.sInterpMethod);
            pCMsg.SetValue(1464, this.dSpotFxRate);
            // A null or empty list adds nothing; otherwise each tenor's own message is set under
            // tag 4612 once per row, in collection order.
            if(this.maFxPointCrvTenor != null) 
            {
                foreach(M_FxPointCurveTenor val in this.maFxPointCrvTenor) 
                {
                    pCMsg.SetValue(4612, val.ToMsg());
                }
            }
            // The two rate-curve lists go out under separate tags, matching the tags Load reads
            // them from.
            if(this.maRateCrvTenor != null) 
            {
                foreach(M_RateCurveTenor val in this.maRateCrvTenor) 
                {
                    pCMsg.SetValue(4711, val.ToMsg());
                }
            }
            if(this.maRateCrvTenor2 != null) 
            {
                foreach(M_RateCurveTenor val in this.maRateCrvTenor2) 
                {
                    pCMsg.SetValue(4712, val.ToMsg());
                }
            }
            
            return pCMsg;
        }
        
        public override string ToString() 
        {
            // The dump mirrors the order of Load and ToMsg: scalars first, then the three lists.
            StringBuilder msg = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(msg, "sCcy", this.sCcy);
            DumpTag(msg, "sCcyPair", this.sCcyPair);
            DumpTag(msg, "iRateCrvId", this.iRateCrvId);
            DumpTag(msg, "sInterpMethod", this.sInterpMethod);
            DumpTag(msg, "dSpotFxRate", this.dSpotFxRate);
            // A null list is omitted from the dump, while an empty one still prints its header and
            // closing bracket.
            if(this.maFxPointCrvTenor != null) 
            {
                msg.Append("maFxPointCrvTenor:[\n");
                for(int i=0; i<this.maFxPointCrvTenor.Count; i++) 
                {
                    // Only the row[i] prefix separates rows, so any line breaks between them come
                    // from each tenor's own ToString.
                    msg.Append(string.Format("row[{0}] ", i) + this.maFxPointCrvTenor[i]);
                }
                msg.Append("]\n");
            }
            if(this.maRateCrvTenor != null) 
            {
                msg.Append("maRateCrvTenor:[\n");
                for(int i=0; i<this.maRateCrvTenor.Count; i++) 
                {
                    msg.Append(string.Format("row[{0}] ", i) + this.maRateCrvTenor[i]);
                }
                msg.Append("]\n");
            }
            if(this.maRateCrvTenor2 != null) 
            {
                msg.Append("maRateCrvTenor2:[\n");
                for(int i=0; i<this.maRateCrvTenor2.Count; i++) 
                {
                    msg.Append(string.Format("row[{0}] ", i) + this.maRateCrvTenor2[i]);
                }
                msg.Append("]\n");
            }
            DumpEnd(msg);

            return msg.ToString();
        }
    }
}
