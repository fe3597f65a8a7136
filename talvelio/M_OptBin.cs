/*
 * Maps message 3447 to a string field and two child objects and back. Load reads tag 169 as a
 * string and tags 938 and 4479 as child messages, ToMsg writes the same three tags, and ToString
 * dumps them.
 */
using System;
using System.Text;
namespace talvelio
{
 public class  M_OptBin: CMsgBase

  {
     public String sCashOrAsset;
public M_RebateElmt mCashPmt;
public M_OptStd mOptStd;
public M_OptBin ()
{

        m_iMsgNum = 3447;
        m_sMsgName = "M_OptBin";
}

public override void Load (CMsg p_pMsg)
{
 if (p_pMsg == null)
            return;
			   CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

   sCashOrAsset=p_pMsg.GetStrVal(169);
mCashPmt=new M_RebateElmt();		mCashPmt.Load(p_pMsg.GetMsgVal(938));
mOptStd=new M_OptStd();		mOptStd.Load(p_pMsg.GetMsgVal(4479));
}

 public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);

// The string is set without a null check, unlike the two children, so its tag is written on every
// call.
msg.SetValue(169,sCashOrAsset);   
if (this.mCashPmt !=null)			     msg.SetValue(938,this.mCashPmt.ToMsg());   
if (this.mOptStd !=null)			     msg.SetValue(4479,this.mOptStd.ToMsg());   
			    return  msg;
}

public override String ToString() 
{
      StringBuilder buf = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

 CMsgBase.DumpTag(buf, "sCashOrAsset",(object)sCashOrAsset);								CMsgBase.DumpTag(buf,  "mCashPmt", this.mCashPmt);     
CMsgBase.DumpTag(buf,  "mOptStd", this.mOptStd);     
      CMsgBase.DumpEnd(buf);
         return buf.ToString();
   }

}
}
