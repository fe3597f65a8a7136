/*
 * Maps one message of type 3602 to typed fields and back. Load reads each field number from an
 * incoming CMsg into a child message object or a collection of child objects. ToMsg writes the
 * same field numbers back into a new CMsg. ToString renders the fields as a dump string. All three
 * walk the fields in the same ascending field-number order, from 964 through 4571. When a field is
 * added, all three methods need the same number and position.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
	/// <summary>
	/// fx선물더블batTgt(FxFwdDblBarrTgt)
	/// </summary>
	public class M_FxFwdDblBarrTgt : CMsgBase
	{
		#region Field

		#region 기본

		#region mTgtRedmption
		/// <remarks>
		/// <para>
		///	Target상환.
		/// </para>
		/// </remarks>
		public M_TgtRedmption mTgtRedmption;
		#endregion mTgtRedmption

		#region mOptDblBarr
		/// <remarks>
		/// <para>
		///	옵션부Dbl배리어.
		/// </para>
		/// </remarks>
		public M_OptDblBarr mOptDblBarr;
		#endregion mOptDblBarr

		#region mMonBarr
		/// <remarks>
		/// <para>
		///	월별배리어.
		/// </para>
		/// </remarks>
		public M_MonBarr mMonBarr;
		#endregion mMonBarr

		#region mMcParam
		/// <remarks>
		/// <para>
		///	MC변수.
		/// </para>
		/// </remarks>
		public M_McParam mMcParam;
		#endregion mMcParam

		#region mSensitivityB
		/// <remarks>
		/// <para>
		///	Sensitivity(B)
		/// </para>
		/// </remarks>
		public M_SensitivityB mSensitivityB;
		#endregion mSensitivityB

		#region maUnderSpecB
		/// <remarks>
		/// <para>
		///	기초자산상세(B)
		/// </para>
		/// </remarks>
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		#endregion maUnderSpecB

		#region maUnderData
		/// <remarks>
		/// <para>
		///	기초자산Data.
		/// </para>
		/// </remarks>
		public ObservableCollection<M_UnderData> maUnderData;
		#endregion maUnderData

		#region mInstInfo
		/// <remarks>
		/// <para>
		///	상품정보.
		/// </para>
		/// </remarks>
		public M_InstInfo mInstInfo;
		#endregion mInstInfo

		#region maRisklessCrv
		/// <remarks>
		/// <para>
		///	무이자율Crv(B)
		/// </para>
		/// </remarks>
		public ObservableCollection<M_RateCrvB> maRisklessCrv;
		#endregion maRisklessCrv

		#region mDcntCrv
		/// <remarks>
		/// <para>
		///	할인Crv(B)
		/// </para>
		/// </remarks>
		public M_RateCrvB mDcntCrv;
		#endregion mDcntCrv

		#region mFxGear
		/// <remarks>
		/// <para>
		///	Fx기어링
		/// </para>
		/// </remarks>
		public M_FxGear mFxGear;
		#endregion mFxGear

		#region mSeriesSched
		/// <remarks>
		/// <para>
		///	회차별일정
		/// </para>
		/// </remarks>
		public M_SeriesSched mSeriesSched;
		#endregion mSeriesSched

		#region mMonTgt
		/// <remarks>
		/// <para>
		///	월별Target.
		/// </para>
		/// </remarks>
		public M_MonTgt mMonTgt;
		#endregion mMonTgt

		#endregion 기본

		#endregion Field


		//----------------------------------------------------------------------
		/// <remarks>
		///  기본값으로 생성자를 구성한다.
		/// </remarks>
		//----------------------------------------------------------------------
		public M_FxFwdDblBarrTgt()
		{
			// Load passes this number to CheckMsgNum along with the incoming message's own number,
			// and ToMsg stamps it on every message it builds.
			m_iMsgNum = 3602;
			// DumpBegin receives this name, so it heads the text that ToString produces.
			m_sMsgName = "M_FxFwdDblBarrTgt";
		}


		//----------------------------------------------------------------------
		/// <remarks>
		/// <para>
		///	 CMsg로 부터 Field값을 읽어와 초기화한다.
		/// </para>
		/// <para>
		///	호환성을 위해 하부영역의 데이터를 읽지 못했거나 하부영역에 데이터 부족 등의 상항 발생시
		///	Exception 처리하지 않고 읽을 수 있는 데이터까지만 읽는다.
		/// </para>
		/// </remarks>
		/// <param name="p_pMsg">읽어올 CMsg</param>
		//----------------------------------------------------------------------
		override public void Load( CMsg p_pMsg )
		{
			// A null message leaves every field exactly as it was, including any collections from
			// an earlier Load.
			if( p_pMsg == null ) return;
			// This check runs before any field is touched, so whatever it does on a mismatch
			// happens before the object changes.
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			// One local variable is reused for all three array reads below; each block reassigns
			// it before testing it.
			ObservableCollection<CMsg> arrMsgs = null;
			// Each single child is created new even when its field is absent. Whether it ends up
			// empty then depends on that child's own Load when GetMsgVal yields nothing.
			mTgtRedmption = new M_TgtRedmption();
			mTgtRedmption.Load( p_pMsg.GetMsgVal( 964 ) );
			mOptDblBarr = new M_OptDblBarr();
			mOptDblBarr.Load( p_pMsg.GetMsgVal( 4486 ) );
			mMonBarr = new M_MonBarr();
			mMonBarr.Load( p_pMsg.GetMsgVal( 4506 ) );
			mMcParam = new M_McParam();
			mMcParam.Load( p_pMsg.GetMsgVal( 4529 ) );
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load( p_pMsg.GetMsgVal( 4532 ) );
			{
				// Field 4533 holds a repeated group, so it is read with GetMsgArr rather than
				// GetMsgVal.
				arrMsgs = p_pMsg.GetMsgArr( 4533 );
				if( arrMsgs != null )
				{
					// The collection is created only on first use. Later loads reuse the same
					// instance, so anything bound to it stays attached.
					if( maUnderSpecB == null )
					{
						maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
					}
					// The collection is cleared only when the array is present. An absent array
					// keeps the previous rows instead of emptying them.
					maUnderSpecB.Clear();

					// Rows are added in the order the message lists them, so index i in the
					// collection matches element i of the array.
					foreach( CMsg pMsg in arrMsgs )
					{
						M_UnderSpecB mTemp = new M_UnderSpecB();
						mTemp.Load( pMsg );
						maUnderSpecB.Add( mTemp );
					}
				}
			}

			{
				// Same rules as the block above: create on first use, clear and refill only when
				// field 4534 is present.
				arrMsgs = p_pMsg.GetMsgArr( 4534 );
				if( arrMsgs != null )
				{
					if( maUnderData == null )
					{
						maUnderData = new ObservableCollection<M_UnderData>();
					}
					maUnderData.Clear();

					foreach( CMsg pMsg in arrMsgs )
					{
						M_UnderData mTemp = new M_UnderData();
						mTemp.Load( pMsg );
						maUnderData.Add( mTemp );
					}
				}
			}

			// Field 4535 sits between the two array fields 4534 and 4536, and it is read here to
			// keep the ascending order.
			mInstInfo = new M_InstInfo();
			mInstInfo.Load( p_pMsg.GetMsgVal( 4535 ) );
			{
				arrMsgs = p_pMsg.GetMsgArr( 4536 );
				if( arrMsgs != null )
				{
					if( maRisklessCrv == null )
					{
						maRisklessCrv = new ObservableCollection<M_RateCrvB>();
					}
					maRisklessCrv.Clear();

					foreach( CMsg pMsg in arrMsgs )
					{
						M_RateCrvB mTemp = new M_RateCrvB();
						mTemp.Load( pMsg );
						maRisklessCrv.Add( mTemp );
					}
				}
			}

			// This is a single curve of the same type that maRisklessCrv holds many of. It is read
			// as one value from field 4537, not as an array.
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load( p_pMsg.GetMsgVal( 4537 ) );
			mFxGear = new M_FxGear();
			mFxGear.Load( p_pMsg.GetMsgVal( 4568 ) );
			mSeriesSched = new M_SeriesSched();
			mSeriesSched.Load( p_pMsg.GetMsgVal( 4570 ) );
			mMonTgt = new M_MonTgt();
			mMonTgt.Load( p_pMsg.GetMsgVal( 4571 ) );
		}


		//----------------------------------------------------------------------
		/// <remarks>
		///	Field값들을 CMsg로 복사해서 CMsg를 만들어 리턴한다.
		/// </remarks>
		/// <returns>Field값들을 복사해서 만든 CMsg</returns>
		//----------------------------------------------------------------------
		override public CMsg ToMsg()
		{
			// The new message carries this class's number, 3602, so Load on another instance
			// passes its CheckMsgNum.
			CMsg rmsg = new CMsg( m_iMsgNum );

			// After a Load every single child is non-null, so these checks only skip fields on a
			// fresh instance or on fields a caller set to null.
			if( mTgtRedmption != null )
			{
				rmsg.SetValue( 964, mTgtRedmption.ToMsg() );
			}

			if( mOptDblBarr != null )
			{
				rmsg.SetValue( 4486, mOptDblBarr.ToMsg() );
			}

			if( mMonBarr != null )
			{
				rmsg.SetValue( 4506, mMonBarr.ToMsg() );
			}

			if( mMcParam != null )
			{
				rmsg.SetValue( 4529, mMcParam.ToMsg() );
			}

			if( mSensitivityB != null )
			{
				rmsg.SetValue( 4532, mSensitivityB.ToMsg() );
			}

			if( maUnderSpecB != null )
			{
				// Each row is written with its own SetValue call under the same field number 4533,
				// which is the number Load reads back with GetMsgArr. An empty collection writes
				// nothing for the field.
				foreach( M_UnderSpecB mTemp in maUnderSpecB )
				{
					rmsg.SetValue( 4533, mTemp.ToMsg() );
				}
			}

			if( maUnderData != null )
			{
				foreach( M_UnderData mTemp in maUnderData )
				{
					rmsg.SetValue( 4534, mTemp.ToMsg() );
				}
			}

			if( mInstInfo != null )
			{
				rmsg.SetValue( 4535, mInstInfo.ToMsg() );
			}

			if( maRisklessCrv != null )
			{
				foreach( M_RateCrvB mTemp in maRisklessCrv )
				{
					rmsg.SetValue( 4536, mTemp.ToMsg() );
				}
			}

			if( mDcntCrv != null )
			{
				rmsg.SetValue( 4537, mDcntCrv.ToMsg() );
			}

			if( mFxGear != null )
			{
				rmsg.SetValue( 4568, mFxGear.ToMsg() );
			}

			if( mSeriesSched != null )
			{
				rmsg.SetValue( 4570, mSeriesSched.ToMsg() );
			}

			if( mMonTgt != null )
			{
				rmsg.SetValue( 4571, mMonTgt.ToMsg() );
			}

			// Fields that are null are simply absent from the returned message. Loading that
			// message into an instance that already has data leaves those fields as they were.
			return rmsg;
		}


		//--------------------------------------------------------------------------
		/// <remarks>
		///	Field값들을 Dump하기 위해 /// <para/>를 포함하는 문자열을 만들어 리턴한다.
		/// </remarks>
		/// <returns>Field값들을 Dump용 문자열</returns>
		//--------------------------------------------------------------------------
		override public String ToString()
		{
			// DumpBegin starts the text from the message number and name, and DumpEnd closes it
			// before it is returned.
			StringBuilder sbMsgData = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

			CMsgBase.DumpTag( sbMsgData, "mTgtRedmption", mTgtRedmption );
			CMsgBase.DumpTag( sbMsgData, "mOptDblBarr", mOptDblBarr );
			CMsgBase.DumpTag( sbMsgData, "mMonBarr", mMonBarr );
			CMsgBase.DumpTag( sbMsgData, "mMcParam", mMcParam );
			CMsgBase.DumpTag( sbMsgData, "mSensitivityB", mSensitivityB );
			// A null collection is left out of the dump entirely. An empty one still prints its
			// header and closing bracket, "maUnderSpecB:[\n]\n".
			if( maUnderSpecB != null )
			{
				sbMsgData.Append( "maUnderSpecB:[\n" );
				for( int i = 0 ; i < maUnderSpecB.Count ; i++ )
				{
					// Each row is prefixed with its index. For two rows the output is "row[0] "
					// then the first row's dump, then "row[1] " and the second.
					sbMsgData.Append( String.Format( "row[{0}] ", i ) + ((object)maUnderSpecB[i]).ToString() );
				}
				sbMsgData.Append( "]\n" );
			}
			if( maUnderData != null )
			{
				sbMsgData.Append( "maUnderData:[\n" );
				for( int i = 0 ; i < maUnderData.Count ; i++ )
				{
					sbMsgData.Append( String.Format( "row[{0}] ", i ) + ((object)maUnderData[i]).ToString() );
				}
				sbMsgData.Append( "]\n" );
			}
			CMsgBase.DumpTag( sbMsgData, "mInstInfo", mInstInfo );
			if( maRisklessCrv != null )
			{
				sbMsgData.Append( "maRisklessCrv:[\n" );
				for( int i = 0 ; i < maRisklessCrv.Count ; i++ )
				{
					sbMsgData.Append( String.Format( "row[{0}] ", i ) + ((object)maRisklessCrv[i]).ToString() );
				}
				sbMsgData.Append( "]\n" );
			}
			CMsgBase.DumpTag( sbMsgData, "mDcntCrv", mDcntCrv );
			CMsgBase.DumpTag( sbMsgData, "mFxGear", mFxGear );
			CMsgBase.DumpTag( sbMsgData, "mSeriesSched", mSeriesSched );
			CMsgBase.DumpTag( sbMsgData, "mMonTgt", mMonTgt );

			// The closing tag is appended after the last field, so anything added after this line
			// falls outside the dump's block.
			CMsgBase.DumpEnd( sbMsgData );

			return sbMsgData.ToString();
		}
	}
}
