/*
 * Binds message type 3511 to ten typed members: four leading single sub-messages, three repeating
 * arrays, instrument info, a discount curve and a payoff object. Load reads each member by field
 * number into a new child object, and ToMsg writes the children back under the same numbers into a
 * fresh CMsg. ToString builds a labelled text dump through the DumpBegin, DumpTag and DumpEnd
 * helpers. Field numbers in Load and ToMsg must stay paired for a round trip to return the same
 * structure.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
public class M_StarAutoRangeCpn : CMsgBase
{
    public M_MonDataStar mMonDataStar;
    public M_StarSched mStarSched;
    public M_McParam mMcParam;
    public M_SensitivityB mSensitivityB;
    /// <summary>
    /// Stays null until a loaded message carries field 4533 or a caller assigns it; ToMsg and
    /// ToString both skip it while it is null.
    /// </summary>
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_StarAutoRangeCpnPayoff mStarAutoRangeCpnPayoff;

    public M_StarAutoRangeCpn()
    {
        m_iMsgNum=3511;
        m_sMsgName="M_StarAutoRangeCpn";
    }

    public override void Load(CMsg p_pMsg)
    {
        // Returns without touching any member when given no message.
        if(p_pMsg==null) return;
        // The expected number, 3511, and the number the incoming message reports for itself both
        // go to CheckMsgNum before any member is replaced.
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        // Scratch variable reused for each of the three array lookups below.
        ObservableCollection<CMsg> l_pMsgArr=null; //TEMP

        // A fresh child object is assigned whether or not the field exists, so single-object
        // members always end up non-null after Load completes with a non-null message.
        mMonDataStar=new M_MonDataStar();
        mMonDataStar.Load(p_pMsg.GetMsgVal(4442)); //XG_MONDATA_STAR

        mStarSched=new M_StarSched();
        mStarSched.Load(p_pMsg.GetMsgVal(4446)); //XG_STAR_SCHED

        mMcParam=new M_McParam();
        mMcParam.Load(p_pMsg.GetMsgVal(4529)); //XG_MC_PARAM

        mSensitivityB=new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532)); //XG_SENSITIVITY_B

        l_pMsgArr=p_pMsg.GetMsgArr(4533);
        if(l_pMsgArr!=null)
        {
            if(maUnderSpecB==null) maUnderSpecB= new ObservableCollection<M_UnderSpecB> ();
            maUnderSpecB.Clear();
            foreach(CMsg l_pMsg in l_pMsgArr)
            {
                M_UnderSpecB l_pSubMsg=new M_UnderSpecB();
                l_pSubMsg.Load(l_pMsg);
                maUnderSpecB.Add(l_pSubMsg);
            }
        }

        // Only a present array resets its collection, so a reused object keeps its earlier
        // elements for any array the new message lacks.
        l_pMsgArr=p_pMsg.GetMsgArr(4534);
        if(l_pMsgArr!=null)
        {
            if(maUnderData==null) maUnderData= new ObservableCollection<M_UnderData> ();
            maUnderData.Clear();
            foreach(CMsg l_pMsg in l_pMsgArr)
            {
                M_UnderData l_pSubMsg=new M_UnderData();
                l_pSubMsg.Load(l_pMsg);
                maUnderData.Add(l_pSubMsg);
            }
        }

        mInstInfo=new M_InstInfo();
        mInstInfo.Load(p_pMsg.GetMsgVal(4535)); //XG_INST_INFO

        l_pMsgArr=p_pMsg.GetMsgArr(4536);
        if(l_pMsgArr!=null)
        {
            if(maRisklessCrv==null) maRisklessCrv= new ObservableCollection<M_RateCrvB> ();
            maRisklessCrv.Clear();
            foreach(CMsg l_pMsg in l_pMsgArr)
            {
                M_RateCrvB l_pSubMsg=new M_RateCrvB();
                l_pSubMsg.Load(l_pMsg);
                maRisklessCrv.Add(l_pSubMsg);
            }
        }

        mDcntCrv=new M_RateCrvB();
        mDcntCrv.Load(p_pMsg.GetMsgVal(4537)); //XG_RATECRV_B

        // The payoff member is read last here and written last in ToMsg, which keeps both methods
        // in the same member order.
        mStarAutoRangeCpnPayoff=new M_StarAutoRangeCpnPayoff();
        mStarAutoRangeCpnPayoff.Load(p_pMsg.GetMsgVal(4546)); //X_STARAUTORANGECPN_P

    }

    public override CMsg ToMsg()
    {
        CMsg l_pMsg=new CMsg(m_iMsgNum);

        if(mMonDataStar!=null) l_pMsg.SetValue(4442,mMonDataStar.ToMsg()); //XG_MONDATA_STAR
        if(mStarSched!=null) l_pMsg.SetValue(4446,mStarSched.ToMsg()); //XG_STAR_SCHED
        if(mMcParam!=null) l_pMsg.SetValue(4529,mMcParam.ToMsg()); //XG_MC_PARAM
        if(mSensitivityB!=null) l_pMsg.SetValue(4532,mSensitivityB.ToMsg()); //XG_SENSITIVITY_B

        // One SetValue per element, all under field 4533 and in collection order; nothing is
        // written when the collection is null or empty.
        if(maUnderSpecB!=null)
        {
            foreach(M_UnderSpecB l_pSubMsg in maUnderSpecB)
            {
                l_pMsg.SetValue(4533,l_pSubMsg.ToMsg());
            }
        }

        if(maUnderData!=null)
        {
            foreach(M_UnderData l_pSubMsg in maUnderData)
            {
                l_pMsg.SetValue(4534,l_pSubMsg.ToMsg());
            }
        }

        if(mInstInfo!=null) l_pMsg.SetValue(4535,mInstInfo.ToMsg()); //XG_INST_INFO

        if(maRisklessCrv!=null)
        {
            foreach(M_RateCrvB l_pSubMsg in maRisklessCrv)
            {
                l_pMsg.SetValue(4536,l_pSubMsg.ToMsg());
            }
        }

        if(mDcntCrv!=null) l_pMsg.SetValue(4537,mDcntCrv.ToMsg()); //XG_RATECRV_B
        // Written only when set, so a member a caller nulls after Load is absent from the output
        // message.
        if(mStarAutoRangeCpnPayoff!=null) l_pMsg.SetValue(4546,mStarAutoRangeCpnPayoff.ToMsg()); //X_STARAUTORANGECPN_P

        return l_pMsg;
    }

    public override String ToString()
    {
        StringBuilder l_sb=DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(l_sb,"mMonDataStar",mMonDataStar);
        DumpTag(l_sb,"mStarSched",mStarSched);
        DumpTag(l_sb,"mMcParam",mMcParam);
        DumpTag(l_sb,"mSensitivityB",mSensitivityB);

        // Rows are numbered from zero in collection order; three elements print row[0], row[1] and
        // row[2] between the "maUnderSpecB:[" header and the closing bracket.
        if(maUnderSpecB!=null)
        {
            l_sb.Append("maUnderSpecB:[\n");
            for(int i=0;i<maUnderSpecB.Count;i++ )
            {
                l_sb.Append(String.Format("row[{0}] ",i)+maUnderSpecB[i].ToString());
            }
            l_sb.Append("]\n");
        }

        if(maUnderData!=null)
        {
            l_sb.Append("maUnderData:[\n");
            for(int i=0;i<maUnderData.Count;i++ )
            {
                l_sb.Append(String.Format("row[{0}] ",i)+maUnderData[i].ToString());
            }
            l_sb.Append("]\n");
        }

        DumpTag(l_sb,"mInstInfo",mInstInfo);

        if(maRisklessCrv!=null)
        {
            l_sb.Append("maRisklessCrv:[\n");
            for(int i=0;i<maRisklessCrv.Count;i++ )
            {
                l_sb.Append(String.Format("row[{0}] ",i)+maRisklessCrv[i].ToString());
            }
            l_sb.Append("]\n");
        }

        DumpTag(l_sb,"mDcntCrv",mDcntCrv);
        DumpTag(l_sb,"mStarAutoRangeCpnPayoff",mStarAutoRangeCpnPayoff);
        DumpEnd(l_sb);
        return l_sb.ToString();
    }
}
}
