/*
 * Holds the members of message type 3526 and moves them between a CMsg and typed child objects.
 * Load fills each member from its field number by creating a child object and calling its Load,
 * and it keeps three members as ObservableCollection arrays. ToMsg rebuilds a CMsg from whichever
 * members are non-null. ToString writes a labelled dump with numbered rows for the arrays. Because
 * Load and ToMsg address fields by bare numbers, a number changed in one method must be changed in
 * the other.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
public class M_StarBarrCancel : CMsgBase
{
    public M_MonDataStar mMonDataStar;
    public M_StarSched mStarSched;
    public M_McParam mMcParam;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    /// <summary>
    /// Read from field 4561 and written back under the same number; like the other single-object
    /// members, it is non-null after any completed Load with a non-null message.
    /// </summary>
    public M_StarBarrCancelPayoff mStarBarrCancelPayoff;

    /// <summary>
    /// 3526 identifies this message type both when checking incoming messages and when building
    /// outgoing ones.
    /// </summary>
    public M_StarBarrCancel()
    {
        m_iMsgNum=3526;
        m_sMsgName="M_StarBarrCancel";
    }

    public override void Load(CMsg p_pMsg)
    {
        if(p_pMsg==null) return;
        // The type check comes before any assignment, so it sees the message before this object's
        // state changes.
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        ObservableCollection<CMsg> l_pMsgArr=null; //TEMP

        mMonDataStar=new M_MonDataStar();
        mMonDataStar.Load(p_pMsg.GetMsgVal(4442)); //XG_MONDATA_STAR

        mStarSched=new M_StarSched();
        mStarSched.Load(p_pMsg.GetMsgVal(4446)); //XG_STAR_SCHED

        mMcParam=new M_McParam();
        mMcParam.Load(p_pMsg.GetMsgVal(4529)); //XG_MC_PARAM

        mSensitivityB=new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532)); //XG_SENSITIVITY_B

        // The same read pattern repeats for each array: fetch it, and if it is present, clear the
        // existing collection and append one loaded child per element in message order.
        l_pMsgArr=p_pMsg.GetMsgArr(4533);
        if(l_pMsgArr!=null)
        {
            // Created only the first time an array arrives; later loads reuse this instance, so
            // outside references to it stay valid.
            if(maUnderSpecB==null) maUnderSpecB= new ObservableCollection<M_UnderSpecB> ();
            maUnderSpecB.Clear();
            foreach(CMsg l_pMsg in l_pMsgArr)
            {
                M_UnderSpecB l_pSubMsg=new M_UnderSpecB();
                l_pSubMsg.Load(l_pMsg);
                maUnderSpecB.Add(l_pSubMsg);
            }
        }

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

        mStarBarrCancelPayoff=new M_StarBarrCancelPayoff();
        mStarBarrCancelPayoff.Load(p_pMsg.GetMsgVal(4561)); //X_STARBARRCANCEL_P

    }

    public override CMsg ToMsg()
    {
        // The output is built only from the current members, not from any message loaded earlier.
        CMsg l_pMsg=new CMsg(m_iMsgNum);

        if(mMonDataStar!=null) l_pMsg.SetValue(4442,mMonDataStar.ToMsg()); //XG_MONDATA_STAR
        if(mStarSched!=null) l_pMsg.SetValue(4446,mStarSched.ToMsg()); //XG_STAR_SCHED
        if(mMcParam!=null) l_pMsg.SetValue(4529,mMcParam.ToMsg()); //XG_MC_PARAM
        if(mSensitivityB!=null) l_pMsg.SetValue(4532,mSensitivityB.ToMsg()); //XG_SENSITIVITY_B

        // Writes a 4533 entry for each element, so two elements mean two SetValue calls with the
        // same field number.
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
        if(mStarBarrCancelPayoff!=null) l_pMsg.SetValue(4561,mStarBarrCancelPayoff.ToMsg()); //X_STARBARRCANCEL_P

        return l_pMsg;
    }

    public override String ToString()
    {
        // DumpBegin receives the type number and name and supplies the builder; single-object
        // members go through DumpTag, arrays are formatted inline, and DumpEnd finishes the
        // builder before it is turned into a string.
        StringBuilder l_sb=DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(l_sb,"mMonDataStar",mMonDataStar);
        DumpTag(l_sb,"mStarSched",mStarSched);
        DumpTag(l_sb,"mMcParam",mMcParam);
        DumpTag(l_sb,"mSensitivityB",mSensitivityB);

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

        // Omitted entirely when null; an empty collection still yields its "maRisklessCrv:["
        // header and closing bracket with no rows between.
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
        DumpTag(l_sb,"mStarBarrCancelPayoff",mStarBarrCancelPayoff);
        DumpEnd(l_sb);
        return l_sb.ToString();
    }
}
}
