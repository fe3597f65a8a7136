/*
 * Carries update-time message 3676, which groups many lists of Mon records plus one coupon-type
 * string read from tag 4630. Load fills each list from its own array tag. ToMsg writes every
 * non-null list back under that tag in the same order. ToString prints each non-null list as
 * numbered rows, with the string in its own slot. Each block reads, writes or prints only its own
 * field, so a list can be added or removed without touching the others, provided Load, ToMsg and
 * ToString change together.
 */
using System;
using System.Text;

namespace talvelio {
	/// <summary>
	/// 金利レシオコンビMon更新時メッセージ
	/// </summary>
	public class M_IrRatchetCombiMonU : CMsgBase {

		/// <summary>
		/// Filled from tag 4619 and written back under it; null until the first Load that finds
		/// that tag.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_IrAvgMon> maIrAvgMon;								// 金利平均Mon
		/// <summary>
		/// Tag 4622. Once created, the same collection object is kept, so bindings to it survive
		/// reloads.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_IrAvgVolatilityMon> maIrAvgVolatilityMon;			// 金利平均ボラMon
		/// <summary>
		/// Tag 4628, read and written just before the coupon-type string.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_IrCondFloaterMon> maIrCondFloaterMon;				// 金利条件付フローターMon
		/// <summary>
		/// Coupon-type string under tag 4630 and the only scalar field. It is overwritten on every
		/// Load of a non-null message, unlike the lists.
		/// </summary>
		public string sIrCouponTypeB;
		/// <summary>
		/// Tag 4634, the first of the three dual-accrual lists, which use 4634, 4637 and 4640.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_IrDualAccrAvgMon> maIrDualAccrAvgMon;				// 金利デュアルアキュラル平均Mon
		public System.Collections.ObjectModel.ObservableCollection<M_IrDualAccrFixedMon> maIrDualAccrFixedMon;			// 金利デュアルアキュラル固定Mon
		public System.Collections.ObjectModel.ObservableCollection<M_IrDualAccrFloaterMon> maIrDualAccrFloaterMon;		// 金利デュアルアキュラルフローターMon
		public System.Collections.ObjectModel.ObservableCollection<M_IrDualCondFloaterMon> maIrDualCondFloaterMon;		// 金利デュアル条件付フローターMon
		/// <summary>
		/// Tag 4654, the same tag M_IrFloater uses for its own floater Mon list.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_IrFloaterMon> maIrFloaterMon;						// 金利フローターMon
		/// <summary>
		/// Tag 4657; the lowest-rate list below uses 4664.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_IrHighestMon> maIrHighestMon;						// 金利最高Mon
		public System.Collections.ObjectModel.ObservableCollection<M_IrLowestMon> maIrLowestMon;						// 金利最低Mon
		public System.Collections.ObjectModel.ObservableCollection<M_IrMultiAccrFixedMon> maIrMultiAccrFixedMon;		// 金利マルチアキュラル固定Mon
		/// <summary>
		/// Tag 4684, the first of the single-accrual lists at 4684, 4687 and 4690.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_IrSingleAccrAvgMon> maIrSingleAccrAvgMon;			// 金利シングルアキュラル平均Mon
		public System.Collections.ObjectModel.ObservableCollection<M_IrSingleAccrFixedMon> maIrSingleAccrFixedMon;		// 金利シングルアキュラル固定Mon
		public System.Collections.ObjectModel.ObservableCollection<M_IrSingleAccrFloaterMon> maIrSingleAccrFloaterMon;	// 金利シングルアキュラルフローターMon
		/// <summary>
		/// Tag 4703. Its element type is also used by maIrRatchetMon.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_IrVanillaMon> maIrVanillaMon;						// 金利バニラMon
		public System.Collections.ObjectModel.ObservableCollection<M_IrVolatilityMon> maIrVolatilityMon;				// 金利ボラMon
		/// <summary>
		/// Declared with M_IrVanillaMon elements, the same type as maIrVanillaMon, but read and
		/// written under its own tag 5149, so the two lists never share rows.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_IrVanillaMon> maIrRatchetMon;						// 金利ラチェットMon

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public M_IrRatchetCombiMonU()
		{
			// 3676 is the number Load passes to CheckMsgNum and the number ToMsg passes to the new
			// CMsg.
			m_iMsgNum = 3676;
			m_sMsgName = "M_IrRatchetCombiMonU";
		}

		/// <summary>
		/// メッセージのロード
		/// </summary>
		/// <param name="p_pMsg">FDKメッセージオブジェクト</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message is ignored, so every list and the string keep their previous values.
			if (p_pMsg == null)
			{
				return;
			}
			// Hands the expected number 3676 and the message's own number to CheckMsgNum before
			// any tag is read.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// One scratch variable serves all blocks. Each block assigns it before testing it, so
			// no array carries over from the block before.
			System.Collections.ObjectModel.ObservableCollection<CMsg> pMsgArr = null;

			// Tag 4619. The collection is created once, then cleared and refilled in message
			// order, so a reload replaces rows rather than appending them.
			pMsgArr = p_pMsg.GetMsgArr(4619); // 金利平均Mon
			if (pMsgArr != null)
			{
				if (this.maIrAvgMon == null)
				{
					this.maIrAvgMon = new System.Collections.ObjectModel.ObservableCollection<M_IrAvgMon>();
				}
				// Clear on an ObservableCollection raises a single Reset change event, and every
				// Add after it raises its own Add event.
				this.maIrAvgMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					// Each child message gets its own new M_IrAvgMon, loaded before it is added,
					// so observers never see a row before its Load has run.
					var item = new M_IrAvgMon();
					item.Load(msgChild);
					this.maIrAvgMon.Add(item);
				}
			}
			// Tag 4622. A missing array keeps any previous rows, so a reused instance can hold
			// lists that came from different messages.
			pMsgArr = p_pMsg.GetMsgArr(4622); // 金利平均ボラMon
			if (pMsgArr != null)
			{
				if (this.maIrAvgVolatilityMon == null)
				{
					this.maIrAvgVolatilityMon = new System.Collections.ObjectModel.ObservableCollection<M_IrAvgVolatilityMon>();
				}
				this.maIrAvgVolatilityMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrAvgVolatilityMon();
					item.Load(msgChild);
					this.maIrAvgVolatilityMon.Add(item);
				}
			}
			// Tag 4628 follows the same create, clear and refill pattern; only the tag and element
			// type differ between these blocks.
			pMsgArr = p_pMsg.GetMsgArr(4628); // 金利条件付フローターMon
			if (pMsgArr != null)
			{
				if (this.maIrCondFloaterMon == null)
				{
					this.maIrCondFloaterMon = new System.Collections.ObjectModel.ObservableCollection<M_IrCondFloaterMon>();
				}
				this.maIrCondFloaterMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrCondFloaterMon();
					item.Load(msgChild);
					this.maIrCondFloaterMon.Add(item);
				}
			}
			// The string sits between list tags 4628 and 4634, matching the order in which ToMsg
			// writes them.
			this.sIrCouponTypeB = p_pMsg.GetStrVal(4630);
			// If GetMsgArr returns an empty array, the list is cleared to zero rows; only a null
			// result keeps the old rows.
			pMsgArr = p_pMsg.GetMsgArr(4634); // 金利デュアルアキュラル平均Mon
			if (pMsgArr != null)
			{
				if (this.maIrDualAccrAvgMon == null)
				{
					this.maIrDualAccrAvgMon = new System.Collections.ObjectModel.ObservableCollection<M_IrDualAccrAvgMon>();
				}
				this.maIrDualAccrAvgMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrDualAccrAvgMon();
					item.Load(msgChild);
					this.maIrDualAccrAvgMon.Add(item);
				}
			}
			pMsgArr = p_pMsg.GetMsgArr(4637); // 金利デュアルアキュラル固定Mon
			if (pMsgArr != null)
			{
				if (this.maIrDualAccrFixedMon == null)
				{
					this.maIrDualAccrFixedMon = new System.Collections.ObjectModel.ObservableCollection<M_IrDualAccrFixedMon>();
				}
				this.maIrDualAccrFixedMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrDualAccrFixedMon();
					item.Load(msgChild);
					this.maIrDualAccrFixedMon.Add(item);
				}
			}
			pMsgArr = p_pMsg.GetMsgArr(4640); // 金利デュアルアキュラルフローターMon
			if (pMsgArr != null)
			{
				if (this.maIrDualAccrFloaterMon == null)
				{
					this.maIrDualAccrFloaterMon = new System.Collections.ObjectModel.ObservableCollection<M_IrDualAccrFloaterMon>();
				}
				this.maIrDualAccrFloaterMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrDualAccrFloaterMon();
					item.Load(msgChild);
					this.maIrDualAccrFloaterMon.Add(item);
				}
			}
			pMsgArr = p_pMsg.GetMsgArr(4643); // 金利デュアル条件付フローターMon
			if (pMsgArr != null)
			{
				if (this.maIrDualCondFloaterMon == null)
				{
					this.maIrDualCondFloaterMon = new System.Collections.ObjectModel.ObservableCollection<M_IrDualCondFloaterMon>();
				}
				this.maIrDualCondFloaterMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrDualCondFloaterMon();
					item.Load(msgChild);
					this.maIrDualCondFloaterMon.Add(item);
				}
			}

			// Example: loading a message whose tag 4654 has two children into an object that
			// already holds five floater rows leaves exactly two, because Clear runs first.
			pMsgArr = p_pMsg.GetMsgArr(4654); // 金利フローターMon
			if (pMsgArr != null)
			{
				if (this.maIrFloaterMon == null)
				{
					this.maIrFloaterMon = new System.Collections.ObjectModel.ObservableCollection<M_IrFloaterMon>();
				}
				this.maIrFloaterMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrFloaterMon();
					item.Load(msgChild);
					this.maIrFloaterMon.Add(item);
				}
			}
			// The highest and lowest lists load from separate tags, 4657 and 4664, and never
			// affect each other's rows.
			pMsgArr = p_pMsg.GetMsgArr(4657); // 金利最高Mon
			if (pMsgArr != null)
			{
				if (this.maIrHighestMon == null)
				{
					this.maIrHighestMon = new System.Collections.ObjectModel.ObservableCollection<M_IrHighestMon>();
				}
				this.maIrHighestMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrHighestMon();
					item.Load(msgChild);
					this.maIrHighestMon.Add(item);
				}
			}
			pMsgArr = p_pMsg.GetMsgArr(4664); // 金利最低Mon
			if (pMsgArr != null)
			{
				if (this.maIrLowestMon == null)
				{
					this.maIrLowestMon = new System.Collections.ObjectModel.ObservableCollection<M_IrLowestMon>();
				}
				this.maIrLowestMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrLowestMon();
					item.Load(msgChild);
					this.maIrLowestMon.Add(item);
				}
			}
			// Tag 4667 holds multi-accrual fixed rows. This message has no multi-accrual average
			// or floater lists.
			pMsgArr = p_pMsg.GetMsgArr(4667); // 金利マルチアキュラル固定Mon
			if (pMsgArr != null)
			{
				if (this.maIrMultiAccrFixedMon == null)
				{
					this.maIrMultiAccrFixedMon = new System.Collections.ObjectModel.ObservableCollection<M_IrMultiAccrFixedMon>();
				}
				this.maIrMultiAccrFixedMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrMultiAccrFixedMon();
					item.Load(msgChild);
					this.maIrMultiAccrFixedMon.Add(item);
				}
			}
			pMsgArr = p_pMsg.GetMsgArr(4684); // 金利シングルアキュラル平均Mon
			if (pMsgArr != null)
			{
				if (this.maIrSingleAccrAvgMon == null)
				{
					this.maIrSingleAccrAvgMon = new System.Collections.ObjectModel.ObservableCollection<M_IrSingleAccrAvgMon>();
				}
				this.maIrSingleAccrAvgMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrSingleAccrAvgMon();
					item.Load(msgChild);
					this.maIrSingleAccrAvgMon.Add(item);
				}
			}
			pMsgArr = p_pMsg.GetMsgArr(4687); // 金利シングルアキュラル固定Mon
			if (pMsgArr != null)
			{
				if (this.maIrSingleAccrFixedMon == null)
				{
					this.maIrSingleAccrFixedMon = new System.Collections.ObjectModel.ObservableCollection<M_IrSingleAccrFixedMon>();
				}
				this.maIrSingleAccrFixedMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrSingleAccrFixedMon();
					item.Load(msgChild);
					this.maIrSingleAccrFixedMon.Add(item);
				}
			}
			pMsgArr = p_pMsg.GetMsgArr(4690); // 金利シングルアキュラルフローターMon
			if (pMsgArr != null)
			{
				if (this.maIrSingleAccrFloaterMon == null)
				{
					this.maIrSingleAccrFloaterMon = new System.Collections.ObjectModel.ObservableCollection<M_IrSingleAccrFloaterMon>();
				}
				this.maIrSingleAccrFloaterMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrSingleAccrFloaterMon();
					item.Load(msgChild);
					this.maIrSingleAccrFloaterMon.Add(item);
				}
			}
			// Vanilla rows from tag 4703 land here. Rows of the same type from tag 5149 go to
			// maIrRatchetMon below.
			pMsgArr = p_pMsg.GetMsgArr(4703); // 金利バニラMon
			if (pMsgArr != null)
			{
				if (this.maIrVanillaMon == null)
				{
					this.maIrVanillaMon = new System.Collections.ObjectModel.ObservableCollection<M_IrVanillaMon>();
				}
				this.maIrVanillaMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrVanillaMon();
					item.Load(msgChild);
					this.maIrVanillaMon.Add(item);
				}
			}
			// Tag 4706 holds volatility rows, separate from the average-volatility list at 4622.
			pMsgArr = p_pMsg.GetMsgArr(4706); // 金利ボラMon
			if (pMsgArr != null)
			{
				if (this.maIrVolatilityMon == null)
				{
					this.maIrVolatilityMon = new System.Collections.ObjectModel.ObservableCollection<M_IrVolatilityMon>();
				}
				this.maIrVolatilityMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrVolatilityMon();
					item.Load(msgChild);
					this.maIrVolatilityMon.Add(item);
				}
			}
			// Ratchet rows are parsed with M_IrVanillaMon.Load, the same loader used for tag 4703,
			// and kept in their own collection.
			pMsgArr = p_pMsg.GetMsgArr(5149); // 金利ラチェットMon
			if (pMsgArr != null)
			{
				if (this.maIrRatchetMon == null)
				{
					this.maIrRatchetMon = new System.Collections.ObjectModel.ObservableCollection<M_IrVanillaMon>();
				}
				this.maIrRatchetMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrVanillaMon();
					item.Load(msgChild);
					this.maIrRatchetMon.Add(item);
				}
			}
		}

		/// <summary>
		/// CMsg化
		/// </summary>
		/// <returns>FDKメッセージオブジェクト</returns>
		public override CMsg ToMsg()
		{
			// Each call builds a fresh CMsg and leaves this object's fields unchanged.
			CMsg pMsg = new CMsg(this.m_iMsgNum);

			// A null list and an empty list both produce no 4619 entries, so this code emits the
			// same CMsg for both cases. Tags are written in Load's read order, from 4619 up to
			// 5149.
			if (this.maIrAvgMon != null)
			{
				foreach (var item in this.maIrAvgMon)
				{
					// One SetValue call per row under the same tag, in list order.
					pMsg.SetValue(4619, item.ToMsg());
				}
			}
			if (this.maIrAvgVolatilityMon != null)
			{
				foreach (var item in this.maIrAvgVolatilityMon)
				{
					pMsg.SetValue(4622, item.ToMsg());
				}
			}
			if (this.maIrCondFloaterMon != null)
			{
				foreach (var item in this.maIrCondFloaterMon)
				{
					pMsg.SetValue(4628, item.ToMsg());
				}
			}
			// Passed to SetValue even when null; how CMsg handles a null string is up to CMsg.
			pMsg.SetValue(4630, this.sIrCouponTypeB);
			if (this.maIrDualAccrAvgMon != null)
			{
				foreach (var item in this.maIrDualAccrAvgMon)
				{
					pMsg.SetValue(4634, item.ToMsg());
				}
			}
			if (this.maIrDualAccrFixedMon != null)
			{
				foreach (var item in this.maIrDualAccrFixedMon)
				{
					pMsg.SetValue(4637, item.ToMsg());
				}
			}
			if (this.maIrDualAccrFloaterMon != null)
			{
				foreach (var item in this.maIrDualAccrFloaterMon)
				{
					pMsg.SetValue(4640, item.ToMsg());
				}
			}
			// Each row is a separate SetValue call, so a list of n rows makes n calls with tag
			// 4643.
			if (this.maIrDualCondFloaterMon != null)
			{
				foreach (var item in this.maIrDualCondFloaterMon)
				{
					pMsg.SetValue(4643, item.ToMsg());
				}
			}

			if (this.maIrFloaterMon != null)
			{
				foreach (var item in this.maIrFloaterMon)
				{
					pMsg.SetValue(4654, item.ToMsg());
				}
			}
			if (this.maIrHighestMon != null)
			{
				foreach (var item in this.maIrHighestMon)
				{
					pMsg.SetValue(4657, item.ToMsg());
				}
			}
			if (this.maIrLowestMon != null)
			{
				foreach (var item in this.maIrLowestMon)
				{
					pMsg.SetValue(4664, item.ToMsg());
				}
			}
			if (this.maIrMultiAccrFixedMon != null)
			{
				foreach (var item in this.maIrMultiAccrFixedMon)
				{
					pMsg.SetValue(4667, item.ToMsg());
				}
			}
			// Single-accrual rows go out under 4684, 4687 and 4690, each list finished before the
			// next begins.
			if (this.maIrSingleAccrAvgMon != null)
			{
				foreach (var item in this.maIrSingleAccrAvgMon)
				{
					pMsg.SetValue(4684, item.ToMsg());
				}
			}
			if (this.maIrSingleAccrFixedMon != null)
			{
				foreach (var item in this.maIrSingleAccrFixedMon)
				{
					pMsg.SetValue(4687, item.ToMsg());
				}
			}
			if (this.maIrSingleAccrFloaterMon != null)
			{
				foreach (var item in this.maIrSingleAccrFloaterMon)
				{
					pMsg.SetValue(4690, item.ToMsg());
				}
			}
			if (this.maIrVanillaMon != null)
			{
				foreach (var item in this.maIrVanillaMon)
				{
					pMsg.SetValue(4703, item.ToMsg());
				}
			}
			if (this.maIrVolatilityMon != null)
			{
				foreach (var item in this.maIrVolatilityMon)
				{
					pMsg.SetValue(4706, item.ToMsg());
				}
			}
			if (this.maIrRatchetMon != null)
			{
				foreach (var item in this.maIrRatchetMon)
				{
					// Ratchet rows go out under 5149, not 4703, even though they share their
					// element type with the vanilla rows.
					pMsg.SetValue(5149, item.ToMsg());
				}
			}
			// Lists left null, including any never loaded, have no entries in the returned
			// message.
			return pMsg;
		}
		/// <summary>
		/// エラーメッセージ用
		/// </summary>
		/// <returns>文字列</returns>
		public override string ToString()
		{
			// DumpBegin receives the number and name. The StringBuilder it returns collects every
			// section until DumpEnd.
			StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

			// Null lists print nothing; an empty list prints "maIrAvgMon:[" and "]" on their own
			// lines.
			if (this.maIrAvgMon != null)
			{
				sb.Append("maIrAvgMon:[\n");
				for (int i = 0; i < this.maIrAvgMon.Count; i++)
				{
					// Each row is prefixed with its zero-based index and followed by that child's
					// ToString output. For example, the third row starts with "row[2] ".
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrAvgMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrAvgVolatilityMon != null)
			{
				sb.Append("maIrAvgVolatilityMon:[\n");
				for (int i = 0; i < this.maIrAvgVolatilityMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrAvgVolatilityMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrCondFloaterMon != null)
			{
				sb.Append("maIrCondFloaterMon:[\n");
				for (int i = 0; i < this.maIrCondFloaterMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrCondFloaterMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			// The string is dumped through DumpTag in the same position it holds in Load and
			// ToMsg.
			CMsgBase.DumpTag(sb, "sIrCouponTypeB", this.sIrCouponTypeB);
			if (this.maIrDualAccrAvgMon != null)
			{
				sb.Append("maIrDualAccrAvgMon:[\n");
				for (int i = 0; i < this.maIrDualAccrAvgMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrDualAccrAvgMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrDualAccrFixedMon != null)
			{
				sb.Append("maIrDualAccrFixedMon:[\n");
				for (int i = 0; i < this.maIrDualAccrFixedMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrDualAccrFixedMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrDualAccrFloaterMon != null)
			{
				sb.Append("maIrDualAccrFloaterMon:[\n");
				for (int i = 0; i < this.maIrDualAccrFloaterMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrDualAccrFloaterMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrDualCondFloaterMon != null)
			{
				sb.Append("maIrDualCondFloaterMon:[\n");
				for (int i = 0; i < this.maIrDualCondFloaterMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrDualCondFloaterMon[i]).ToString());
				}
				sb.Append("]\n");
			}

			if (this.maIrFloaterMon != null)
			{
				sb.Append("maIrFloaterMon:[\n");
				for (int i = 0; i < this.maIrFloaterMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrFloaterMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrHighestMon != null)
			{
				sb.Append("maIrHighestMon:[\n");
				for (int i = 0; i < this.maIrHighestMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrHighestMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrLowestMon != null)
			{
				sb.Append("maIrLowestMon:[\n");
				for (int i = 0; i < this.maIrLowestMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrLowestMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrMultiAccrFixedMon != null)
			{
				sb.Append("maIrMultiAccrFixedMon:[\n");
				for (int i = 0; i < this.maIrMultiAccrFixedMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrMultiAccrFixedMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrSingleAccrAvgMon != null)
			{
				sb.Append("maIrSingleAccrAvgMon:[\n");
				for (int i = 0; i < this.maIrSingleAccrAvgMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrSingleAccrAvgMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrSingleAccrFixedMon != null)
			{
				sb.Append("maIrSingleAccrFixedMon:[\n");
				for (int i = 0; i < this.maIrSingleAccrFixedMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrSingleAccrFixedMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrSingleAccrFloaterMon != null)
			{
				sb.Append("maIrSingleAccrFloaterMon:[\n");
				for (int i = 0; i < this.maIrSingleAccrFloaterMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrSingleAccrFloaterMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			// Vanilla and ratchet rows print under separate headings even though both lists hold
			// M_IrVanillaMon items.
			if (this.maIrVanillaMon != null)
			{
				sb.Append("maIrVanillaMon:[\n");
				for (int i = 0; i < this.maIrVanillaMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrVanillaMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrVolatilityMon != null)
			{
				sb.Append("maIrVolatilityMon:[\n");
				for (int i = 0; i < this.maIrVolatilityMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrVolatilityMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrRatchetMon != null)
			{
				sb.Append("maIrRatchetMon:[\n");
				for (int i = 0; i < this.maIrRatchetMon.Count; i++)
				{
					// ToString is virtual, so the cast to CMsgBase does not stop a row type's own
					// override from running.
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrRatchetMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			// Sections appear in the same order as their tags in Load and ToMsg, with the
			// coupon-type string after the conditional floater list.
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
