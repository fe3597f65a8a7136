/*
 * Converts a message of type number 3540 to and from typed fields. Load pulls single sub-messages
 * with GetMsgVal and repeating arrays with GetMsgArr, and hands each one to a child object's own
 * Load. ToMsg walks the same members in the same order and writes each child's ToMsg result under
 * the same field number. ToString dumps the tree as text. Load and ToMsg must keep the same field
 * number for each member, or a round trip loses or misplaces data.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
public class M_EqStd : CMsgBase
{
    public M_OptStd mOptStd;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_OptSched mOptSched;

    /// <summary>
    /// The type number set here is what Load checks incoming messages against and what ToMsg stamps
    /// on the message it builds.
    /// </summary>
    public M_EqStd()
    {
        m_iMsgNum=3540;
        m_sMsgName="M_EqStd";
    }

    public override void Load(CMsg p_pMsg)
    {
        // A null message returns at once and leaves every field as it was.
        if(p_pMsg==null) return;
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        ObservableCollection<CMsg> l_pMsgArr=null; //TEMP

        // Single-object members get fresh instances even when the field is absent, so after Load
        // completes with a non-null message they are never null and earlier values are gone.
        mOptStd=new M_OptStd();
        mOptStd.Load(p_pMsg.GetMsgVal(4479)); //XG_OPT_STD

        mSensitivityB=new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532)); //XG_SENSITIVITY_B

        // An array is rebuilt only when it is present; when GetMsgArr returns null, the collection
        // keeps its earlier contents or stays null.
        l_pMsgArr=p_pMsg.GetMsgArr(4533);
        if(l_pMsgArr!=null)
        {
            // The existing collection is reused and cleared rather than replaced, so anything
            // subscribed to its CollectionChanged event sees a reset followed by one add per
            // element.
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

        mOptSched=new M_OptSched();
        mOptSched.Load(p_pMsg.GetMsgVal(4566)); //XG_OPT_SCHED

    }

    public override CMsg ToMsg()
    {
        CMsg l_pMsg=new CMsg(m_iMsgNum);

        if(mOptStd!=null) l_pMsg.SetValue(4479,mOptStd.ToMsg()); //XG_OPT_STD
        if(mSensitivityB!=null) l_pMsg.SetValue(4532,mSensitivityB.ToMsg()); //XG_SENSITIVITY_B

        // Each element becomes its own SetValue call under field 4533, in collection order; a null
        // collection and an empty one both add nothing.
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
        if(mOptSched!=null) l_pMsg.SetValue(4566,mOptSched.ToMsg()); //XG_OPT_SCHED

        return l_pMsg;
    }

    public override String ToString()
    {
        StringBuilder l_sb=DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(l_sb,"mOptStd",mOptStd);
        DumpTag(l_sb,"mSensitivityB",mSensitivityB);

        // A null collection is left out of the dump, while an empty one still prints its header
        // and closing bracket; two elements produce "maUnderSpecB:[" and a newline, then "row[0] "
        // and "row[1] " each followed by that element's own text, then "]" and a newline.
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
        DumpTag(l_sb,"mOptSched",mOptSched);
        DumpEnd(l_sb);
        return l_sb.ToString();
    }
}
}
