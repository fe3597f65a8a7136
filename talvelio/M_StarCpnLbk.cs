/*
 * Converts a bundle of ten parts, six single sub-messages and four lists, between this object and
 * a CMsg numbered 4558, using tags 4509, 4529, 4532, 4533 to 4537, 5027 and 5194. Load, ToMsg and
 * ToString all visit the parts in one fixed order, so output tags and dump sections appear in that
 * order. Every part converts itself through its own Load, ToMsg and ToString.
 */
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
	/// <summary>
	/// Message 4558 bundles lookback inputs, curves, schedule and payoff rows. Single sub-messages
	/// are always rebuilt on Load.
	/// </summary>
	public class M_StarCpnLbk : CMsgBase
	{
		// Parameters that needs to be accessed through the running of Model.  
		public M_MonLbk mMonLbk;
		public M_McParam mMcParam;
		public M_SensitivityB mSensitivityB;
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		public ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_CpnSched mCpnSched;
		public ObservableCollection<M_LbkCpnPff> maLbkCpnPff;

		public M_StarCpnLbk()
		{
			m_iMsgNum = 4558;    // 0x11CE
			m_sMsgName = "M_StarCpnLbk";
		}

		/// <summary>
		/// A null message returns before CheckMsgNum, leaving all ten parts as they were.
		/// </summary>
		public override void Load(CMsg p_pMsg) 
		{ 
			if (p_pMsg == null) 
				return ; 

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _arr = null;
			// Single parts are assigned new instances before their tags are read, so after Load
			// none of the six is null and earlier references to them stop reflecting this object.
			mMonLbk= new M_MonLbk();
			mMonLbk.Load(p_pMsg.GetMsgVal(4509)); 
			mMcParam= new M_McParam();
			mMcParam.Load(p_pMsg.GetMsgVal(4529)); 
			mSensitivityB= new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532)); 
			// The four lists follow a different rule from the single parts: a missing array keeps
			// the old list, or null, while a present one clears and refills the same collection.
			// Loading a message with three under-spec rows after one with five leaves three.
			_arr = p_pMsg.GetMsgArr(4533); 			
			if(_arr != null)
			{
				if( maUnderSpecB == null)
				{
					maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				}
				maUnderSpecB.Clear();
				foreach (CMsg _m in _arr)
				{
					M_UnderSpecB _item = new M_UnderSpecB();
					_item.Load(_m);
					maUnderSpecB.Add(_item);
				}
			}
			_arr = p_pMsg.GetMsgArr(4534); 			
			if(_arr != null)
			{
				if( maUnderData == null)
				{
					maUnderData = new ObservableCollection<M_UnderData>();
				}
				maUnderData.Clear();
				foreach (CMsg _m in _arr)
				{
					M_UnderData _item = new M_UnderData();
					_item.Load(_m);
					maUnderData.Add(_item);
				}
			}
			mInstInfo= new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535)); 
			_arr = p_pMsg.GetMsgArr(4536); 			
			if(_arr != null)
			{
				if( maRisklessCrv == null)
				{
					maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				}
				maRisklessCrv.Clear();
				foreach (CMsg _m in _arr)
				{
					M_RateCrvB _item = new M_RateCrvB();
					_item.Load(_m);
					maRisklessCrv.Add(_item);
				}
			}
			// mDcntCrv uses the same row type as maRisklessCrv but a separate tag, 4537 against
			// 4536, so one curve object and a list of curves are kept apart.
			mDcntCrv= new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537)); 
			mCpnSched= new M_CpnSched();
			mCpnSched.Load(p_pMsg.GetMsgVal(5027)); 
			_arr = p_pMsg.GetMsgArr(5194); 			
			if(_arr != null)
			{
				if( maLbkCpnPff == null)
				{
					maLbkCpnPff = new ObservableCollection<M_LbkCpnPff>();
				}
				maLbkCpnPff.Clear();
				foreach (CMsg _m in _arr)
				{
					M_LbkCpnPff _item = new M_LbkCpnPff();
					_item.Load(_m);
					maLbkCpnPff.Add(_item);
				}
			}
		} 


		public override CMsg ToMsg() 
		{ 
			CMsg _p_pMsg = new CMsg(m_iMsgNum);
			// Each single part is written only when non-null; after any Load all six are non-null,
			// so only assignment to null drops one.
			if(mMonLbk != null)
			_p_pMsg.SetValue(4509, mMonLbk.ToMsg()); 
			if(mMcParam != null)
			_p_pMsg.SetValue(4529, mMcParam.ToMsg()); 
			if(mSensitivityB != null)
			_p_pMsg.SetValue(4532, mSensitivityB.ToMsg()); 
			// List rows go out one SetValue call per row under the list's tag, in collection
			// order; two under-data rows mean two calls on 4534.
			if(maUnderSpecB != null)
			{
				foreach (M_UnderSpecB _item in maUnderSpecB)
				{
					_p_pMsg.SetValue(4533, _item.ToMsg());
				}
			}
			if(maUnderData != null)
			{
				foreach (M_UnderData _item in maUnderData)
				{
					_p_pMsg.SetValue(4534, _item.ToMsg());
				}
			}
			if(mInstInfo != null)
			_p_pMsg.SetValue(4535, mInstInfo.ToMsg()); 
			if(maRisklessCrv != null)
			{
				foreach (M_RateCrvB _item in maRisklessCrv)
				{
					_p_pMsg.SetValue(4536, _item.ToMsg());
				}
			}
			if(mDcntCrv != null)
			_p_pMsg.SetValue(4537, mDcntCrv.ToMsg()); 
			if(mCpnSched != null)
			_p_pMsg.SetValue(5027, mCpnSched.ToMsg()); 
			if(maLbkCpnPff != null)
			{
				foreach (M_LbkCpnPff _item in maLbkCpnPff)
				{
					_p_pMsg.SetValue(5194, _item.ToMsg());
				}
			}
			return _p_pMsg; 
		} 


		public override string ToString() 
		{ 
			StringBuilder sb_stringObj = DumpBegin(m_iMsgNum, m_sMsgName); 
			DumpTag(sb_stringObj, "mMonLbk", mMonLbk); 
			DumpTag(sb_stringObj, "mMcParam", mMcParam); 
			DumpTag(sb_stringObj, "mSensitivityB", mSensitivityB); 
			if (maUnderSpecB != null) 
			{ 
				sb_stringObj.Append("maUnderSpecB:[\n");
				for (int _i = 0; _i < maUnderSpecB.Count;_i++)
				{
					// Rows are labelled by their zero-based index and rely on each row's ToString
					// for separation; a null list is left out of the dump, while an empty one
					// prints just its brackets.
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maUnderSpecB[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			if (maUnderData != null) 
			{ 
				sb_stringObj.Append("maUnderData:[\n");
				for (int _i = 0; _i < maUnderData.Count;_i++)
				{
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maUnderData[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			DumpTag(sb_stringObj, "mInstInfo", mInstInfo); 
			if (maRisklessCrv != null) 
			{ 
				sb_stringObj.Append("maRisklessCrv:[\n");
				for (int _i = 0; _i < maRisklessCrv.Count;_i++)
				{
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maRisklessCrv[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			DumpTag(sb_stringObj, "mDcntCrv", mDcntCrv); 
			DumpTag(sb_stringObj, "mCpnSched", mCpnSched); 
			if (maLbkCpnPff != null) 
			{ 
				sb_stringObj.Append("maLbkCpnPff:[\n");
				for (int _i = 0; _i < maLbkCpnPff.Count;_i++)
				{
					sb_stringObj.Append(string.Format("row[{0}] ", _i)+ maLbkCpnPff[_i]);
				}
				sb_stringObj.Append("]\n");
			} 
			DumpEnd(sb_stringObj); 
			return sb_stringObj.ToString(); 
		} 
	}
}
