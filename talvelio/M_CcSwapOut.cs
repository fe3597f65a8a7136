// Generated at Thu Jul 11 09:15:04 2024
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
/// <summary>
/// ccSwap Output class.
/// </summary>
public class M_CcSwapOut : CMsgBase 
{
	public ObservableCollection<M_CcNotePrice> maCcNotePrice; // 554
	public ObservableCollection<M_CcSwapNetPrice> maCcSwapNetPrice; // 555
	public ObservableCollection<M_CcNotePrice> maCcNotePrice2; // 556
	public ObservableCollection<M_CcNoteEffSens> maCcNoteEffSens; // 557
	public ObservableCollection<M_CcNoteEffSens> maCcNoteEffSens2; // 558
	public ObservableCollection<M_CcNoteEffSens> maCcSwapNetEffSens; // 559
	public M_CcNoteDiffSens mCcNoteDiffSens; // 565
	public M_CcNoteDiffSens mCcNoteDiffSens2; // 566

    /// <summary>
    /// 생성자
    /// </summary>
	public M_CcSwapOut()
	{
		// The number 4090 tags every message that ToMsg builds, and Load hands it to CheckMsgNum
		// together with the incoming message's own number.
		m_iMsgNum = 4090; m_sMsgName = "M_CcSwapOut";
	}

    /// <summary>
    /// 파라메터로 들어온 p_pMsg에서 값을 추출하여 이 클래스에 채웁니다.
    /// </summary>
    /// <param name="p_pMsg">입력했던 M_CcSwapOut가 들어있는 메시지</param>
    public override void Load(CMsg p_pMsg)
    {
        // A null message returns at once and leaves every field, collections included, exactly as
        // it was.
        if (p_pMsg == null) return;

        // The message number is checked before any field is read or changed.
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        ObservableCollection<CMsg> mc_4730 = null;
        // A null result means tag 4730 is absent, and the existing maCcNotePrice is then left
        // alone with its old rows.
        mc_4730 = p_pMsg.GetMsgArr(4730);
        if (mc_4730 != null)
        {
            // The collection is created only once and is then cleared and refilled in place, so
            // the same instance stays in the field across loads. For example, loading three rows
            // and then two rows leaves two rows in that same collection object.
            if (this.maCcNotePrice == null) this.maCcNotePrice = new ObservableCollection<M_CcNotePrice>();
            this.maCcNotePrice.Clear();
            foreach (CMsg m in mc_4730)
            {
                // Each child message becomes a fresh row object that loads itself, and rows are
                // added in the order the message array gives them.
                M_CcNotePrice mm = new M_CcNotePrice();
                mm.Load(m);
                maCcNotePrice.Add(mm);
            }
        }

        ObservableCollection<CMsg> mc_4731 = null;
        // Tag 4731 follows the same rule as 4730: if it is absent the old rows are kept, and if it
        // is present they are replaced.
        mc_4731 = p_pMsg.GetMsgArr(4731);
        if (mc_4731 != null)
        {
            if (this.maCcSwapNetPrice == null) this.maCcSwapNetPrice = new ObservableCollection<M_CcSwapNetPrice>();
            this.maCcSwapNetPrice.Clear();
            foreach (CMsg m in mc_4731)
            {
                M_CcSwapNetPrice mm = new M_CcSwapNetPrice();
                mm.Load(m);
                maCcSwapNetPrice.Add(mm);
            }
        }

        ObservableCollection<CMsg> mc_4732 = null;
        // Tag 4732 fills maCcNotePrice2, which uses the same row type as maCcNotePrice but is kept
        // as a separate list.
        mc_4732 = p_pMsg.GetMsgArr(4732);
        if (mc_4732 != null)
        {
            if (this.maCcNotePrice2 == null) this.maCcNotePrice2 = new ObservableCollection<M_CcNotePrice>();
            this.maCcNotePrice2.Clear();
            foreach (CMsg m in mc_4732)
            {
                M_CcNotePrice mm = new M_CcNotePrice();
                mm.Load(m);
                maCcNotePrice2.Add(mm);
            }
        }

        ObservableCollection<CMsg> mc_4733 = null;
        // Tags 4733, 4734 and 4735 all produce M_CcNoteEffSens rows, each into its own collection.
        mc_4733 = p_pMsg.GetMsgArr(4733);
        if (mc_4733 != null)
        {
            if (this.maCcNoteEffSens == null) this.maCcNoteEffSens = new ObservableCollection<M_CcNoteEffSens>();
            this.maCcNoteEffSens.Clear();
            foreach (CMsg m in mc_4733)
            {
                M_CcNoteEffSens mm = new M_CcNoteEffSens();
                mm.Load(m);
                maCcNoteEffSens.Add(mm);
            }
        }

        ObservableCollection<CMsg> mc_4734 = null;
        mc_4734 = p_pMsg.GetMsgArr(4734);
        if (mc_4734 != null)
        {
            if (this.maCcNoteEffSens2 == null) this.maCcNoteEffSens2 = new ObservableCollection<M_CcNoteEffSens>();
            this.maCcNoteEffSens2.Clear();
            foreach (CMsg m in mc_4734)
            {
                M_CcNoteEffSens mm = new M_CcNoteEffSens();
                mm.Load(m);
                maCcNoteEffSens2.Add(mm);
            }
        }

        ObservableCollection<CMsg> mc_4735 = null;
        // Tag 4735 lands in maCcSwapNetEffSens, even though its element type is M_CcNoteEffSens.
        mc_4735 = p_pMsg.GetMsgArr(4735);
        if (mc_4735 != null)
        {
            if (this.maCcSwapNetEffSens == null) this.maCcSwapNetEffSens = new ObservableCollection<M_CcNoteEffSens>();
            this.maCcSwapNetEffSens.Clear();
            foreach (CMsg m in mc_4735)
            {
                M_CcNoteEffSens mm = new M_CcNoteEffSens();
                mm.Load(m);
                maCcSwapNetEffSens.Add(mm);
            }
        }

        // Unlike the collections, both nested blocks are rebuilt on every Load whether or not tags
        // 4741 and 4742 are present. The GetMsgVal result is passed straight to the child's Load.
        mCcNoteDiffSens = new M_CcNoteDiffSens();
        mCcNoteDiffSens.Load(p_pMsg.GetMsgVal(4741));

        mCcNoteDiffSens2 = new M_CcNoteDiffSens();
        mCcNoteDiffSens2.Load(p_pMsg.GetMsgVal(4742));

    }
	
    /// <summary>
    /// 이 클래스에 있는 값들을 이용하여 메시지 객체를 생성합니다.
    /// </summary>
    /// <returns>생성된 메시지 객체</returns>
    public override CMsg ToMsg()
    {
        // Each call builds a new message and leaves this object unchanged.
        CMsg rtn = new CMsg(m_iMsgNum);

        // Each row gets its own SetValue call under the shared tag 4730, in collection order, and
        // Load reads that tag back with GetMsgArr. A null collection and an empty collection both
        // produce no call at all.
        if (maCcNotePrice != null)
        {
            foreach (var mm in maCcNotePrice)
            {
                rtn.SetValue(4730, mm.ToMsg());
            }
        }

        if (maCcSwapNetPrice != null)
        {
            foreach (var mm in maCcSwapNetPrice)
            {
                rtn.SetValue(4731, mm.ToMsg());
            }
        }

        if (maCcNotePrice2 != null)
        {
            foreach (var mm in maCcNotePrice2)
            {
                rtn.SetValue(4732, mm.ToMsg());
            }
        }

        if (maCcNoteEffSens != null)
        {
            foreach (var mm in maCcNoteEffSens)
            {
                rtn.SetValue(4733, mm.ToMsg());
            }
        }

        if (maCcNoteEffSens2 != null)
        {
            foreach (var mm in maCcNoteEffSens2)
            {
                rtn.SetValue(4734, mm.ToMsg());
            }
        }

        if (maCcSwapNetEffSens != null)
        {
            foreach (var mm in maCcSwapNetEffSens)
            {
                rtn.SetValue(4735, mm.ToMsg());
            }
        }

        // Nested blocks are written only when set; after a Load with a non-null message, both are
        // always set.
        if(mCcNoteDiffSens != null) 
            rtn.SetValue(4741, mCcNoteDiffSens.ToMsg());

        if(mCcNoteDiffSens2 != null) 
            rtn.SetValue(4742, mCcNoteDiffSens2.ToMsg());

        return rtn;
    }

    /// <summary>
    /// 현재 클래스 값들을 문자열로 바꾸는 함수
    /// </summary>
    /// <returns>현재 클래스 값들을 문자열로 바꾼 것</returns>
    public override string ToString()
    {
        // Each non-null collection prints as a bracketed block with a "row[i] " prefix per entry,
        // counting from 0. A null collection prints nothing, and an empty one prints only its
        // opening and closing brackets.
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        if(maCcNotePrice != null) 
        {
            sb.Append("maCcNotePrice:[\n");
            for(int i=0;i<maCcNotePrice.Count;i++) 
                sb.Append(string.Format("row[{0}] ",i)+maCcNotePrice[i].ToString());
            sb.Append("]\n");
        }
        if(maCcSwapNetPrice != null) 
        {
            sb.Append("maCcSwapNetPrice:[\n");
            for(int i=0;i<maCcSwapNetPrice.Count;i++) 
                sb.Append(string.Format("row[{0}] ",i)+maCcSwapNetPrice[i].ToString());
            sb.Append("]\n");
        }
        if(maCcNotePrice2 != null) 
        {
            sb.Append("maCcNotePrice2:[\n");
            for(int i=0;i<maCcNotePrice2.Count;i++) 
                sb.Append(string.Format("row[{0}] ",i)+maCcNotePrice2[i].ToString());
            sb.Append("]\n");
        }
        if(maCcNoteEffSens != null) 
        {
            sb.Append("maCcNoteEffSens:[\n");
            for(int i=0;i<maCcNoteEffSens.Count;i++) 
                sb.Append(string.Format("row[{0}] ",i)+maCcNoteEffSens[i].ToString());
            sb.Append("]\n");
        }
        if(maCcNoteEffSens2 != null) 
        {
            sb.Append("maCcNoteEffSens2:[\n");
            for(int i=0;i<maCcNoteEffSens2.Count;i++) 
                sb.Append(string.Format("row[{0}] ",i)+maCcNoteEffSens2[i].ToString());
            sb.Append("]\n");
        }
        if(maCcSwapNetEffSens != null) 
        {
            sb.Append("maCcSwapNetEffSens:[\n");
            for(int i=0;i<maCcSwapNetEffSens.Count;i++) 
                sb.Append(string.Format("row[{0}] ",i)+maCcSwapNetEffSens[i].ToString());
            sb.Append("]\n");
        }
		// Nested blocks go through DumpTag like plain values and are printed after all the row
		// lists.
		DumpTag(sb, "mCcNoteDiffSens", mCcNoteDiffSens);
		DumpTag(sb, "mCcNoteDiffSens2", mCcNoteDiffSens2);
        DumpEnd(sb);
        return sb.ToString();
    }
} // class
} // namespace
