/*
 * Converts between one numbered message (3542) and typed fields: six single child objects and
 * three lists of rows. Load pulls each child out of a CMsg by its numeric tag. ToMsg writes the
 * same tags back in the same order. ToString dumps the fields through the CMsgBase helpers. Each
 * tag used in Load must match the one used in ToMsg, or a round trip drops that field.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
 public class  M_EqBarr: CMsgBase

  {
     public M_OptBarr mOptBarr;
public M_MonBarr mMonBarr;
public M_SensitivityB mSensitivityB;
public ObservableCollection <M_UnderSpecB> maUnderSpecB;
public ObservableCollection <M_UnderData> maUnderData;
public M_InstInfo mInstInfo;
public ObservableCollection <M_RateCrvB> maRisklessCrv;
public M_RateCrvB mDcntCrv;
public M_OptSched mOptSched;
public M_EqBarr ()
{

        // The number is stamped on every message ToMsg builds and checked against the incoming
        // message in Load; the name heads the ToString dump.
        m_iMsgNum = 3542;
        m_sMsgName = "M_EqBarr";
}

public override void Load (CMsg p_pMsg)
{
 // A null message returns at once and leaves every field as it was.
 if (p_pMsg == null)
            return;
			   CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

    ObservableCollection<CMsg> msgarr = null;
   // Single children are always replaced by a new object, even when the tag is absent; what the
   // new object then holds is up to its own Load.
   mOptBarr=new M_OptBarr();		mOptBarr.Load(p_pMsg.GetMsgVal(4487));
mMonBarr=new M_MonBarr();		mMonBarr.Load(p_pMsg.GetMsgVal(4506));
mSensitivityB=new M_SensitivityB();		mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
msgarr=p_pMsg.GetMsgArr(4533);
					
					// An absent array leaves maUnderSpecB untouched: null, or still holding rows
					// from an earlier Load. A present one reuses the existing collection and
					// clears it first, so anyone holding a reference sees the new rows replace the
					// old.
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

        if (this.mOptBarr !=null)			     msg.SetValue(4487,this.mOptBarr.ToMsg());   
if (this.mMonBarr !=null)			     msg.SetValue(4506,this.mMonBarr.ToMsg());   
if (this.mSensitivityB !=null)			     msg.SetValue(4532,this.mSensitivityB.ToMsg());   
			// Every row goes under the same tag 4533, one SetValue call per row in list order, and
			// that is the tag Load reads back as an array; null and empty lists both write
			// nothing.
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

CMsgBase.DumpTag(buf,  "mOptBarr", this.mOptBarr);     
CMsgBase.DumpTag(buf,  "mMonBarr", this.mMonBarr);     
CMsgBase.DumpTag(buf,  "mSensitivityB", this.mSensitivityB);     
		// Lists bypass DumpTag: two rows print as "maUnderSpecB:[\n", then "row[0] " and "row[1] "
		// each followed by that row's ToString, then "]\n". A null list prints nothing; an empty
		// one prints only the brackets.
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
