/*
 * Message 4701 gathers two lists, M_ZalravikUnderCorr rows under tag 2369 and M_HbAssetData rows
 * under tag 4898, with five single parts under tags 4897, 4899, 4901, 4903 and 5441. Load replaces
 * each single part with a new object but keeps the list objects and refills them in place, so list
 * bindings keep working across loads. ToMsg and ToString walk the members in one fixed order,
 * lists as repeated tags or numbered rows, and skip null members.
 */
using System.Windows;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_HbNoteSglRngAccr : CMsgBase
    {
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
        public M_HbNotionalInfo mHbNotionalInfo;
        public ObservableCollection<M_HbAssetData> maHbAssetData;
        public M_HbQuanto mHbQuanto;
        public M_HbEffSensParam mHbEffSensParam;
        public M_HbHwMcParam mHbHwMcParam;
        public M_HbNoteSglIdxRngAccr mHbSglIdxRngAccr;
        public M_HbNoteSglRngAccr()
        {
            m_iMsgNum = 4701;
            m_sMsgName = "M_HbNoteSglRngAccr";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> vZalravikUnderCorr;
            vZalravikUnderCorr = p_pMsg.GetMsgArr(2369);
            if(vZalravikUnderCorr != null)
            {
                // When the field is absent, the old list is kept.
                if(maZalravikUnderCorr == null) maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                // Clearing before the loop makes the list match the message; without it, rows from
                // the previous Load would stay ahead of the new ones.
                maZalravikUnderCorr.Clear();
                foreach(CMsg msg in vZalravikUnderCorr)
                {
                    M_ZalravikUnderCorr rec = new M_ZalravikUnderCorr();
                    rec.Load(msg);
                    maZalravikUnderCorr.Add(rec);
                }
            }
            // Single parts are rebuilt unconditionally, so unlike the lists they never keep data
            // from an earlier Load.
            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
            ObservableCollection<CMsg> vHbAssetData;
            vHbAssetData = p_pMsg.GetMsgArr(4898);
            // The same rule as the list above applies: a null array keeps the old asset rows, and
            // a non-null one, even an empty one, replaces them all.
            if(vHbAssetData != null)
            {
                if(maHbAssetData == null) maHbAssetData = new ObservableCollection<M_HbAssetData>();
                maHbAssetData.Clear();
                foreach(CMsg msg in vHbAssetData)
                {
                    M_HbAssetData rec = new M_HbAssetData();
                    rec.Load(msg);
                    maHbAssetData.Add(rec);
                }
            }
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            mHbSglIdxRngAccr = new M_HbNoteSglIdxRngAccr();
            mHbSglIdxRngAccr.Load(p_pMsg.GetMsgVal(5441));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg;
            pMsg = new CMsg(m_iMsgNum);
            // Each row gets one SetValue call under tag 2369, so a list of three rows makes three
            // calls with that tag and an empty list makes none.
            if(maZalravikUnderCorr != null)
            {
                foreach (M_ZalravikUnderCorr rec in maZalravikUnderCorr)
                {
                    pMsg.SetValue(2369, rec.ToMsg());
                }
            }
            if(this.mHbNotionalInfo != null)
            {
                pMsg.SetValue(4897, this.mHbNotionalInfo.ToMsg());
            }
            if(maHbAssetData != null)
            {
                foreach (M_HbAssetData rec in maHbAssetData)
                {
                    pMsg.SetValue(4898, rec.ToMsg());
                }
            }
            if(this.mHbQuanto != null)
            {
                pMsg.SetValue(4899, this.mHbQuanto.ToMsg());
            }
            if(this.mHbEffSensParam != null)
            {
                pMsg.SetValue(4901, this.mHbEffSensParam.ToMsg());
            }
            if(this.mHbHwMcParam != null)
            {
                pMsg.SetValue(4903, this.mHbHwMcParam.ToMsg());
            }
            // This field holds an M_HbNoteSglIdxRngAccr and goes out under tag 5441, the tag Load
            // reads it from.
            if(this.mHbSglIdxRngAccr != null)
            {
                pMsg.SetValue(5441, this.mHbSglIdxRngAccr.ToMsg());
            }
            return pMsg;
        }

		public override string ToString()
		{
			StringBuilder s;
			s = DumpBegin(m_iMsgNum, m_sMsgName);
			if(maZalravikUnderCorr != null)
			{
			  s.Append("maZalravikUnderCorr:[\n");
			  // Each row is written as row[i] followed by its own ToString, with i from 0; with
			  // two rows the block reads maZalravikUnderCorr:[ then row[0] and row[1] then ].
			  for (int i2=0; i2<maZalravikUnderCorr.Count; i2++)
			  {
			    s.Append(string.Format("row[{0}] ", i2) +maZalravikUnderCorr[i2].ToString());
			  }
			  s.Append("]\n");}
			DumpTag(s, "mHbNotionalInfo", this.mHbNotionalInfo);
			if(maHbAssetData != null)
			{
			  s.Append("maHbAssetData:[\n");
			  for (int i2=0; i2<maHbAssetData.Count; i2++)
			  {
			    s.Append(string.Format("row[{0}] ", i2) +maHbAssetData[i2].ToString());
			  }
			  s.Append("]\n");}
			DumpTag(s, "mHbQuanto", this.mHbQuanto);
			DumpTag(s, "mHbEffSensParam", this.mHbEffSensParam);
			DumpTag(s, "mHbHwMcParam", this.mHbHwMcParam);
			DumpTag(s, "mHbSglIdxRngAccr", this.mHbSglIdxRngAccr);
			DumpEnd(s);
			return s.ToString();
		}
    }
}
