/*
 * Converts composite message 3613 to and from a CMsg. The message holds two strings under tags 233
 * and 4584 and a list of M_ZalravikRateIndexB children under tag 4603. Load copies values out of a
 * CMsg. ToMsg builds a new CMsg with the same tags. ToString renders the fields through the
 * CMsgBase dump helpers for error text.
 */
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 合成
	/// </summary>
	public class M_CmpstRIdxB : CMsgBase
	{

		public string sFixTmPt;										// 固定時点
		public string sCmpstRIdxTypeB;								// 合成コード
		/// <summary>
		/// Null until a Load finds tag 4603. After that the same collection instance is kept, so
		/// CollectionChanged subscribers stay attached across reloads.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_ZalravikRateIndexB> maZalravikRateIndexB; // FDK変動金利

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public M_CmpstRIdxB()
		{
			m_iMsgNum = 3613;
			m_sMsgName = "M_CmpstRIdxB";
		}

		/// <summary>
		/// メッセージのロード
		/// </summary>
		/// <param name="p_pMsg">FDKメッセージオブジェクト</param>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			// Passes the expected number 3613 and the message's own number to CheckMsgNum before
			// any field is read.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			System.Collections.ObjectModel.ObservableCollection<CMsg> pMsgArr = null;
			this.sFixTmPt = p_pMsg.GetStrVal(233);
			this.sCmpstRIdxTypeB = p_pMsg.GetStrVal(4584);
			// Rate-index children are added in message order. An absent tag leaves the list as
			// it was.
			pMsgArr = p_pMsg.GetMsgArr(4603);
			if (pMsgArr != null)
			{
				if (this.maZalravikRateIndexB == null)
				{
					this.maZalravikRateIndexB = new System.Collections.ObjectModel.ObservableCollection<M_ZalravikRateIndexB>();
				}
				this.maZalravikRateIndexB.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_ZalravikRateIndexB();
					item.Load(msgChild);
					this.maZalravikRateIndexB.Add(item);
				}
			}
		}

		/// <summary>
		/// CMsg化
		/// </summary>
		/// <returns>FDKメッセージオブジェクト</returns>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);

			pMsg.SetValue(233, this.sFixTmPt);
			pMsg.SetValue(4584, this.sCmpstRIdxTypeB);
			if (this.maZalravikRateIndexB != null)
			{
				foreach (var item in this.maZalravikRateIndexB)
				{
					// Each child is written under the same tag 4603, with one SetValue call per
					// item in list order. A null list writes nothing for that tag.
					pMsg.SetValue(4603, item.ToMsg());
				}
			}
			return pMsg;
		}
		/// <summary>
		/// エラーメッセージ用
		/// </summary>
		/// <returns>文字列</returns>
		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

			CMsgBase.DumpTag(sb, "sFixTmPt", this.sFixTmPt);
			CMsgBase.DumpTag(sb, "sCmpstRIdxTypeB", this.sCmpstRIdxTypeB);
			if (this.maZalravikRateIndexB != null)
			{
				// A null list is left out of the dump, while an empty list prints only the opening
				// and closing bracket lines.
				sb.Append("maZalravikRateIndexB:[\n");
				for (int i = 0; i < this.maZalravikRateIndexB.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maZalravikRateIndexB[i]).ToString());
				}
				sb.Append("]\n");
			}
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
