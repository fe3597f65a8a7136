/*
 * Converts message 3471 to and from three lists of rows and one single child. Load fills the lists
 * from array tags 4516, 4517 and 4519 and the child from tag 4518. ToMsg writes them back under
 * the same tags and in the same order, one entry per row. ToString lists each row with its index.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio
{
 public class  M_SeriesValOut: CMsgBase

  {
     public ObservableCollection <M_TermData> maTermData;
public ObservableCollection <M_TermVal> maTermVal;
public M_TotalVal mTotalVal;
public ObservableCollection <M_MaturVal> maMaturVal;
public M_SeriesValOut ()
{

        m_iMsgNum = 3471;
        m_sMsgName = "M_SeriesValOut";
}

public override void Load (CMsg p_pMsg)
{
 if (p_pMsg == null)
            return;
			   CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

    ObservableCollection<CMsg> msgarr = null;
   // Three of the four fields are row arrays. Missing arrays leave their lists null.
   msgarr=p_pMsg.GetMsgArr(4516);
					
					// A list that already exists is reused and cleared rather than replaced, so an
					// earlier reference to maTermData stays live and receives the new rows; on an
					// object loaded before, an absent tag keeps its previous rows.
					if (msgarr !=null){
					 if (maTermData ==null){maTermData=new ObservableCollection<M_TermData>();}
					 maTermData.Clear();
					foreach (CMsg msg in msgarr)
					{
					  M_TermData _tmp=new M_TermData();
					   _tmp.Load(msg); 
					   maTermData.Add (_tmp);
							};
					};
					msgarr=p_pMsg.GetMsgArr(4517);
					
					if (msgarr !=null){
					 if (maTermVal ==null){maTermVal=new ObservableCollection<M_TermVal>();}
					 maTermVal.Clear();
					foreach (CMsg msg in msgarr)
					{
					  M_TermVal _tmp=new M_TermVal();
					   _tmp.Load(msg); 
					   maTermVal.Add (_tmp);
							};
					};
// Unlike the lists, mTotalVal is replaced by a new object on every Load with a non-null message,
// whether or not tag 4518 is present.
mTotalVal=new M_TotalVal();		mTotalVal.Load(p_pMsg.GetMsgVal(4518));
msgarr=p_pMsg.GetMsgArr(4519);
					
					if (msgarr !=null){
					 if (maMaturVal ==null){maMaturVal=new ObservableCollection<M_MaturVal>();}
					 maMaturVal.Clear();
					foreach (CMsg msg in msgarr)
					{
					  M_MaturVal _tmp=new M_MaturVal();
					   _tmp.Load(msg); 
					   maMaturVal.Add (_tmp);
							};
					};
}

 public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);

			// Each row is written separately under tag 4516; an empty list adds nothing, the same
			// as a null one.
			if (maTermData !=null) {
				foreach (M_TermData m_TermData in maTermData)
				{
			     msg.SetValue(4516,m_TermData.ToMsg());   
				}  ;
			} ;
			if (maTermVal !=null) {
				foreach (M_TermVal m_TermVal in maTermVal)
				{
			     msg.SetValue(4517,m_TermVal.ToMsg());   
				}  ;
			} ;
if (this.mTotalVal !=null)			     msg.SetValue(4518,this.mTotalVal.ToMsg());   
			if (maMaturVal !=null) {
				foreach (M_MaturVal m_MaturVal in maMaturVal)
				{
			     msg.SetValue(4519,m_MaturVal.ToMsg());   
				}  ;
			} ;
			    return  msg;
}

public override String ToString() 
{
      StringBuilder buf = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

		// Rows are numbered from zero in the dump. For example, a three-row maTermData shows
		// row[0], row[1] and row[2], each before that row's own text, between "maTermData:[\n" and
		// "]\n".
		if (maTermData != null){
			   buf.Append("maTermData:[\n");
			   for (int i = 0; i < this.maTermData.Count; i++){
				   buf.Append(String.Format("row[{0}] ",i)+this.maTermData[i].ToString());
				};
				buf.Append("]\n");
			};
		if (maTermVal != null){
			   buf.Append("maTermVal:[\n");
			   for (int i = 0; i < this.maTermVal.Count; i++){
				   buf.Append(String.Format("row[{0}] ",i)+this.maTermVal[i].ToString());
				};
				buf.Append("]\n");
			};
CMsgBase.DumpTag(buf,  "mTotalVal", this.mTotalVal);     
		if (maMaturVal != null){
			   buf.Append("maMaturVal:[\n");
			   for (int i = 0; i < this.maMaturVal.Count; i++){
				   buf.Append(String.Format("row[{0}] ",i)+this.maMaturVal[i].ToString());
				};
				buf.Append("]\n");
			};
      CMsgBase.DumpEnd(buf);
         return buf.ToString();
   }

}
}
