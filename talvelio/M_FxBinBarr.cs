/*
 * Reads a CMsg into typed nested messages and collections, writes them back as a CMsg, and dumps
 * them as text. The three methods share one field order and one set of field numbers. Single
 * nested objects are recreated on each Load. Collections are cleared and refilled in place when
 * their array is present, and left as they are when it is absent. ToMsg omits any null field and
 * writes collections as repeated values under one number.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
    /// <summary>
    /// M_FxBinBarr
    /// </summary>
    public class M_FxBinBarr: CMsgBase
    {
    	/// <summary>Option instrument</summary>
    	public M_OptBinBarr mOptBinBarr;
    	/// <summary>Monitoring scheduling</summary>
    	public M_MonBarr mMonBarr;
    	/// <summary>Sensitivity information</summary>
    	public M_SensitivityB mSensitivityB;
    	/// <summary>Underlying asset array</summary>
    	public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    	/// <summary>Underlying assets' value array</summary>
    	public ObservableCollection<M_UnderData> maUnderData;
    	/// <summary>Instrument information</summary>
    	public M_InstInfo mInstInfo;
    	/// <summary>Riskless rate curve</summary>
    	public ObservableCollection<M_RateCrvB> maRisklessCrv;
    	/// <summary>Discounting rate curve</summary>
    	public M_RateCrvB mDcntCrv;
    	/// <summary>Option early redemption scheduling</summary>
    	public M_OptSched mOptSched;

        /// <summary>
        /// Load passes this message number to CheckMsgNum, ToMsg uses it to create the outgoing
        /// CMsg, and DumpBegin prints it with the name.
        /// </summary>
        public M_FxBinBarr()
        {
            this.m_iMsgNum = 3578;
            this.m_sMsgName = "M_FxBinBarr";
        }

        /// <summary>
        /// CMsg 로부터 (deep) Load
        /// </summary>
        /// <param name="p_pMsg">미리 CMsg 생성</param>
        public override void Load(CMsg p_pMsg)
        {
           // Load returns early on null, so every field keeps its previous value, including
           // earlier collection rows.
           if(p_pMsg == null)
                return ;
            // The check comes first, before any field changes. It receives the expected number and
            // the number the message gives for itself.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // One temporary is reused for the three array reads at 4533, 4534 and 4536.
            ObservableCollection<CMsg> arrCMsg = null;//임시 변수
            this.mOptBinBarr = new M_OptBinBarr();
            // A new M_OptBinBarr replaces the old one on every Load, whether or not 4496 holds a
            // sub-message.
            this.mOptBinBarr.Load(p_pMsg.GetMsgVal(4496));
            this.mMonBarr = new M_MonBarr();
            this.mMonBarr.Load(p_pMsg.GetMsgVal(4506));
            this.mSensitivityB = new M_SensitivityB();
            this.mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            // GetMsgArr returning null is the only case where the underlying spec collection is
            // left alone.
            arrCMsg = p_pMsg.GetMsgArr(4533);//CMsgArray
            if(arrCMsg != null)
            {
                // An existing collection instance is kept rather than replaced, so references held
                // elsewhere stay valid after a reload.
                if(this.maUnderSpecB== null)
                    this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                // The old rows are cleared before the new ones are added, so the collection never
                // mixes rows from two loads.
                this.maUnderSpecB.Clear();
                // Each sub-message becomes one M_UnderSpecB in the order received; three
                // sub-messages give rows 0, 1 and 2.
                foreach(CMsg tmpCMsg in arrCMsg)
                {
                    M_UnderSpecB tmpM_UnderSpecB = new M_UnderSpecB();
                    tmpM_UnderSpecB.Load(tmpCMsg);
                    this.maUnderSpecB.Add(tmpM_UnderSpecB);
                }
            }//Ext msg obj
            //CMsgArray CMsg
            arrCMsg = p_pMsg.GetMsgArr(4534);//CMsgArray
            // Underlying values follow the same keep-if-absent, clear-and-refill-if-present rule.
            if(arrCMsg != null)
            {
                if(this.maUnderData== null)
                    this.maUnderData = new ObservableCollection<M_UnderData>();
                this.maUnderData.Clear();
                foreach(CMsg tmpCMsg in arrCMsg)
                {
                    M_UnderData tmpM_UnderData = new M_UnderData();
                    tmpM_UnderData.Load(tmpCMsg);
                    this.maUnderData.Add(tmpM_UnderData);
                }
            }//Ext msg obj
            //CMsgArray CMsg
            this.mInstInfo = new M_InstInfo();
            // The instrument info is a single object, rebuilt unconditionally like the other
            // single fields.
            this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            arrCMsg = p_pMsg.GetMsgArr(4536);//CMsgArray
            // Riskless curves are filled as a list of M_RateCrvB, unlike the single discount curve
            // below.
            if(arrCMsg != null)
            {
                if(this.maRisklessCrv== null)
                    this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                this.maRisklessCrv.Clear();
                foreach(CMsg tmpCMsg in arrCMsg)
                {
                    M_RateCrvB tmpM_RateCrvB = new M_RateCrvB();
                    tmpM_RateCrvB.Load(tmpCMsg);
                    this.maRisklessCrv.Add(tmpM_RateCrvB);
                }
            }//Ext msg obj
            //CMsgArray CMsg
            this.mDcntCrv = new M_RateCrvB();
            // Field 4537 holds one curve, stored in mDcntCrv, while 4536 holds the riskless list.
            this.mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
            this.mOptSched = new M_OptSched();
            // The early redemption schedule is the last field read.
            this.mOptSched.Load(p_pMsg.GetMsgVal(4566));
        }//End of Load

        /// <summary>
        /// To CMsg
        /// </summary>
        /// <returns>CMsg</returns>
        public override CMsg ToMsg()
        {
            // The outgoing message is stamped with this class's number, so a later Load on it
            // passes CheckMsgNum the same number.
            CMsg r_pMsg = new CMsg(this.m_iMsgNum);
            // A null nested field writes no entry at all, so ToMsg never calls ToMsg on a null
            // reference.
            if(this.mOptBinBarr != null)
                r_pMsg.SetValue(4496, this.mOptBinBarr.ToMsg());
            if(this.mMonBarr != null)
                r_pMsg.SetValue(4506, this.mMonBarr.ToMsg());
            if(this.mSensitivityB != null)
                r_pMsg.SetValue(4532, this.mSensitivityB.ToMsg());
            // Each row goes out as its own SetValue call under 4533, in collection order. An empty
            // collection adds nothing.
            if(this.maUnderSpecB != null)
                foreach(M_UnderSpecB tmpM_UnderSpecB in this.maUnderSpecB)
                {
                    r_pMsg.SetValue(4533, tmpM_UnderSpecB.ToMsg());
                }
            // Underlying values are written the same way, one call per row under 4534.
            if(this.maUnderData != null)
                foreach(M_UnderData tmpM_UnderData in this.maUnderData)
                {
                    r_pMsg.SetValue(4534, tmpM_UnderData.ToMsg());
                }
            if(this.mInstInfo != null)
                r_pMsg.SetValue(4535, this.mInstInfo.ToMsg());
            // Riskless curves are written one call per curve under 4536.
            if(this.maRisklessCrv != null)
                foreach(M_RateCrvB tmpM_RateCrvB in this.maRisklessCrv)
                {
                    r_pMsg.SetValue(4536, tmpM_RateCrvB.ToMsg());
                }
            if(this.mDcntCrv != null)
                r_pMsg.SetValue(4537, this.mDcntCrv.ToMsg());
            if(this.mOptSched != null)
                r_pMsg.SetValue(4566, this.mOptSched.ToMsg());
            // The returned CMsg holds only the fields that were not null.
            return r_pMsg;
        }//End of ToMsg

        /// <summary>
        /// To String
        /// </summary>
        /// <returns>String</returns>
        public override String ToString()
        {
            // DumpBegin takes the number and name set in the constructor, and its builder collects
            // every later line.
            StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            DumpTag(sb, "mOptBinBarr", mOptBinBarr);
            DumpTag(sb, "mMonBarr", mMonBarr);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            // A null collection is skipped, while an empty one prints its name line and closing
            // bracket.
            if(this.maUnderSpecB != null)
            {
                sb.Append("maUnderSpecB:[\n");
                for(int i=0; i < this.maUnderSpecB.Count; i++)
                {
                    // Rows are labelled by index, as in row[0]. The row text follows directly, so
                    // line breaks depend on the row's ToString.
                    sb.Append(String.Format("row[{0}] ", i) + this.maUnderSpecB[i].ToString());
                }
                sb.Append("]\n");
            }//ArrayOfRow
            if(this.maUnderData != null)
            {
                sb.Append("maUnderData:[\n");
                for(int i=0; i < this.maUnderData.Count; i++)
                {
                    sb.Append(String.Format("row[{0}] ", i) + this.maUnderData[i].ToString());
                }
                sb.Append("]\n");
            }//ArrayOfRow
            // The dump order matches Load and ToMsg field by field.
            DumpTag(sb, "mInstInfo", mInstInfo);
            if(this.maRisklessCrv != null)
            {
                sb.Append("maRisklessCrv:[\n");
                for(int i=0; i < this.maRisklessCrv.Count; i++)
                {
                    sb.Append(String.Format("row[{0}] ", i) + this.maRisklessCrv[i].ToString());
                }
                sb.Append("]\n");
            }//ArrayOfRow
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mOptSched", mOptSched);
            // DumpEnd comes after the last field so its output ends the text.
            DumpEnd(sb);
            return sb.ToString();
        }//End of ToString
    }//End of M_FxBinBarr
}//End of namespace
