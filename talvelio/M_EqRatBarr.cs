/*
 * Carries message 3550 in and out of typed fields: a ratchet-barrier option child read under tag
 * 4494, five more single children and three row lists. Apart from that first child and its tag,
 * the fields and tags match M_EqBarr one for one. Load fills the fields from a CMsg, ToMsg
 * rebuilds a CMsg from them, and ToString produces a text dump. All three walk the fields in
 * declaration order.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
 public class  M_EqRatBarr: CMsgBase

  {
     public M_OptRatchetBarr mOptRatchetBarr;
public M_MonBarr mMonBarr;
public M_SensitivityB mSensitivityB;
public ObservableCollection <M_UnderSpecB> maUnderSpecB;
public ObservableCollection <M_UnderData> maUnderData;
public M_InstInfo mInstInfo;
public ObservableCollection <M_RateCrvB> maRisklessCrv;
public M_RateCrvB mDcntCrv;
public M_OptSched mOptSched;
public M_EqRatBarr ()
{

        m_iMsgNum = 3550;
        m_sMsgName = "M_EqRatBarr";
}

public override void Load (CMsg p_pMsg)
{
 if (p_pMsg == null)
            return;
			   // CheckMsgNum receives this type's number and the message's own number before any
			   // field is read.
			   CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

    ObservableCollection<CMsg> msgarr = null;
   // A new child is created for each single field even when GetMsgVal finds nothing under the tag,
   // so these fields are not null after a Load with a non-null message.
   mOptRatchetBarr=new M_OptRatchetBarr();		mOptRatchetBarr.Load(p_pMsg.GetMsgVal(4494));
mMonBarr=new M_MonBarr();		mMonBarr.Load(p_pMsg.GetMsgVal(4506));
mSensitivityB=new M_SensitivityB();		mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
msgarr=p_pMsg.GetMsgArr(4533);
					
					// Row lists behave differently. A missing array tag keeps whatever list was
					// there before. A present one clears and refills the same collection instance
					// with one freshly loaded row per entry, in message order.
					if (msgarr !=null){
					 if (maUnderSpecB ==null){maUnderSpecB=new ObservableCollection<M_UnderSpecB>();}
					 maUnderSpecB.Clear();
					foreach (CMsg msg in msgarr)
					{
					  M_UnderSpecB _tmp=new M_UnderSpecB();
					   _tmp.Load(msg); 
					   maUnderSpecB.Add (_tmp);
							};
					};
					msgarr=p_pMsg.GetMsgArr(4534);
					
					if (msgarr !=null){
					 if (maUnderData ==null){maUnderData=new ObservableCollection<M_UnderData>();}
					 maUnderData.Clear();
					foreach (CMsg msg in msgarr)
					{
					  M_UnderData _tmp=new M_UnderData();
					   _tmp.Load(msg); 
					   maUnderData.Add (_tmp);
							};
					};
mInstInfo=new M_InstInfo();		mInstInfo.Load(p_pMsg.GetMsgVal(4535));
msgarr=p_pMsg.GetMsgArr(4536);
					
					if (msgarr !=null){
					 if (maRisklessCrv ==null){maRisklessCrv=new ObservableCollection<M_RateCrvB>();}
					 maRisklessCrv.Clear();
					foreach (CMsg msg in msgarr)
					{
					  M_RateCrvB _tmp=new M_RateCrvB();
					   _tmp.Load(msg); 
					   maRisklessCrv.Add (_tmp);
							};
					};
mDcntCrv=new M_RateCrvB();		mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
mOptSched=new M_OptSched();		mOptSched.Load(p_pMsg.GetMsgVal(4566));
}

 public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);

        // A null field writes no tag at all, so ToMsg on a freshly constructed object makes no
        // SetValue calls and returns a message built only from its number.
        if (this.mOptRatchetBarr !=null)			     msg.SetValue(4494,this.mOptRatchetBarr.ToMsg());   
if (this.mMonBarr !=null)			     msg.SetValue(4506,this.mMonBarr.ToMsg());   
if (this.mSensitivityB !=null)			     msg.SetValue(4532,this.mSensitivityB.ToMsg());   
			if (maUnderSpecB !=null) {
				foreach (M_UnderSpecB m_UnderSpecB in maUnderSpecB)
				{
			     msg.SetValue(4533,m_UnderSpecB.ToMsg());   
				}  ;
			} ;
			if (maUnderData !=null) {
				foreach (M_UnderData m_UnderData in maUnderData)
				{
			     msg.SetValue(4534,m_UnderData.ToMsg());   
				}  ;
			} ;
if (this.mInstInfo !=null)			     msg.SetValue(4535,this.mInstInfo.ToMsg());   
			// Rows are written one by one under the shared tag 4536 in collection order; Load gets
			// them back as a list through GetMsgArr on that tag.
			if (maRisklessCrv !=null) {
				foreach (M_RateCrvB m_RateCrvB in maRisklessCrv)
				{
			     msg.SetValue(4536,m_RateCrvB.ToMsg());   
				}  ;
			} ;
if (this.mDcntCrv !=null)			     msg.SetValue(4537,this.mDcntCrv.ToMsg());   
if (this.mOptSched !=null)			     msg.SetValue(4566,this.mOptSched.ToMsg());   
			    return  msg;
}

public override String ToString() 
{
      StringBuilder buf = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

CMsgBase.DumpTag(buf,  "mOptRatchetBarr", this.mOptRatchetBarr);     
CMsgBase.DumpTag(buf,  "mMonBarr", this.mMonBarr);     
CMsgBase.DumpTag(buf,  "mSensitivityB", this.mSensitivityB);     
		if (maUnderSpecB != null){
			   buf.Append("maUnderSpecB:[\n");
			   for (int i = 0; i < this.maUnderSpecB.Count; i++){
				   buf.Append(String.Format("row[{0}] ",i)+this.maUnderSpecB[i].ToString());
				};
				buf.Append("]\n");
			};
		if (maUnderData != null){
			   buf.Append("maUnderData:[\n");
			   for (int i = 0; i < this.maUnderData.Count; i++){
				   buf.Append(String.Format("row[{0}] ",i)+this.maUnderData[i].ToString());
				};
				buf.Append("]\n");
			};
CMsgBase.DumpTag(buf,  "mInstInfo", this.mInstInfo);     
		// A null list is left out of the dump entirely, while an empty one still prints
		// "maRisklessCrv:[\n]\n", which tells the two apart when reading the output.
		if (maRisklessCrv != null){
			   buf.Append("maRisklessCrv:[\n");
			   for (int i = 0; i < this.maRisklessCrv.Count; i++){
				   buf.Append(String.Format("row[{0}] ",i)+this.maRisklessCrv[i].ToString());
				};
				buf.Append("]\n");
			};
CMsgBase.DumpTag(buf,  "mDcntCrv", this.mDcntCrv);     
CMsgBase.DumpTag(buf,  "mOptSched", this.mOptSched);     
      CMsgBase.DumpEnd(buf);
         return buf.ToString();
   }

}
}
