/*
 * Converts message 3528 to and from seven single child objects and three row lists. Load reads the
 * fields in declaration order from a CMsg by tag. ToMsg writes them back under the same tags in
 * the same order. ToString dumps them as text. The payoff child under tag 4563 is the one field
 * type not shared with M_StarAutoRangeSwit; every other tag and field type is the same as there.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
 public class  M_StarDualBarr: CMsgBase

  {
     public M_MonDataStar mMonDataStar;
public M_StarSched mStarSched;
public M_McParam mMcParam;
public M_SensitivityB mSensitivityB;
public ObservableCollection <M_UnderSpecB> maUnderSpecB;
public ObservableCollection <M_UnderData> maUnderData;
public M_InstInfo mInstInfo;
public ObservableCollection <M_RateCrvB> maRisklessCrv;
public M_RateCrvB mDcntCrv;
public M_StarDualBarrPayoff mStarDualBarrPayoff;
public M_StarDualBarr ()
{

        m_iMsgNum = 3528;
        m_sMsgName = "M_StarDualBarr";
}

public override void Load (CMsg p_pMsg)
{
 if (p_pMsg == null)
            return;
			   // CheckMsgNum is given the expected 3528 and the message's own number before any
			   // field changes.
			   CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

    ObservableCollection<CMsg> msgarr = null;
   // Tag 4442 and the next three single children are read with GetMsgVal and handed to a new
   // object's Load; the old child objects are discarded.
   mMonDataStar=new M_MonDataStar();		mMonDataStar.Load(p_pMsg.GetMsgVal(4442));
mStarSched=new M_StarSched();		mStarSched.Load(p_pMsg.GetMsgVal(4446));
mMcParam=new M_McParam();		mMcParam.Load(p_pMsg.GetMsgVal(4529));
mSensitivityB=new M_SensitivityB();		mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
msgarr=p_pMsg.GetMsgArr(4533);
					
					// When tag 4533 is present, the list is created on first use or else reused
					// and emptied, then filled with one M_UnderSpecB per entry; when the tag is
					// absent, prior rows survive the Load.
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
// Like every single child, the payoff is replaced even when tag 4563 is missing, so after Load
// with a non-null message it is never null.
mStarDualBarrPayoff=new M_StarDualBarrPayoff();		mStarDualBarrPayoff.Load(p_pMsg.GetMsgVal(4563));
}

 public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);

        // Skipping null fields means the output carries only the tags that have a value, and each
        // tag number must stay identical to the one Load reads.
        if (this.mMonDataStar !=null)			     msg.SetValue(4442,this.mMonDataStar.ToMsg());   
if (this.mStarSched !=null)			     msg.SetValue(4446,this.mStarSched.ToMsg());   
if (this.mMcParam !=null)			     msg.SetValue(4529,this.mMcParam.ToMsg());   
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
			// Curves go out one SetValue per element under tag 4536, in list order, which is the
			// tag Load reads back as an array.
			if (maRisklessCrv !=null) {
				foreach (M_RateCrvB m_RateCrvB in maRisklessCrv)
				{
			     msg.SetValue(4536,m_RateCrvB.ToMsg());   
				}  ;
			} ;
if (this.mDcntCrv !=null)			     msg.SetValue(4537,this.mDcntCrv.ToMsg());   
if (this.mStarDualBarrPayoff !=null)			     msg.SetValue(4563,this.mStarDualBarrPayoff.ToMsg());   
			    return  msg;
}

public override String ToString() 
{
      StringBuilder buf = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

CMsgBase.DumpTag(buf,  "mMonDataStar", this.mMonDataStar);     
CMsgBase.DumpTag(buf,  "mStarSched", this.mStarSched);     
CMsgBase.DumpTag(buf,  "mMcParam", this.mMcParam);     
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
		// An empty maRisklessCrv still prints "maRisklessCrv:[\n]\n", while a null one prints
		// nothing, so the dump shows which of the two the field holds.
		if (maRisklessCrv != null){
			   buf.Append("maRisklessCrv:[\n");
			   for (int i = 0; i < this.maRisklessCrv.Count; i++){
				   buf.Append(String.Format("row[{0}] ",i)+this.maRisklessCrv[i].ToString());
				};
				buf.Append("]\n");
			};
CMsgBase.DumpTag(buf,  "mDcntCrv", this.mDcntCrv);     
CMsgBase.DumpTag(buf,  "mStarDualBarrPayoff", this.mStarDualBarrPayoff);     
      CMsgBase.DumpEnd(buf);
         return buf.ToString();
   }

}
}
