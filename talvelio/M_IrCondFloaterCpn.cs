using System;
using System.Text;


namespace talvelio
{
	/// <summary>
	/// option부Cond변동형이자(IrCondFloaterCpn)
	/// </summary>
	public class M_IrCondFloaterCpn : CMsgBase
	{
		#region Field

		#region 기본

		#region dCapRate
		/// <remarks>
		/// <para>
		///	cap율.
		/// </para>
		/// </remarks>
		public Nullable<Double> dCapRate = null;
		#endregion dCapRate

		#region sDayCntConv
		/// <remarks>
		/// <para>
		///	일수계산방식.
		/// </para>
		/// </remarks>
		public string sDayCntConv;
		#endregion sDayCntConv

		#region dFloorRate
		/// <remarks>
		/// <para>
		///	floor율.
		/// </para>
		/// </remarks>
		public Nullable<Double> dFloorRate = null;
		#endregion dFloorRate

		#region dGearing
		/// <remarks>
		/// <para>
		///	gearing율.
		/// </para>
		/// </remarks>
		public Nullable<Double> dGearing = null;
		#endregion dGearing

		#region dMargin
		/// <remarks>
		/// <para>
		///	margin율.
		/// </para>
		/// </remarks>
		public Nullable<Double> dMargin = null;
		#endregion dMargin

		#region mRangeCond
		/// <remarks>
		/// <para>
		///	Cond범위.
		/// </para>
		/// </remarks>
		public M_Range mRangeCond;
		#endregion mRangeCond

		#region bCapRateYN
		/// <remarks>
		/// <para>
		///	caprate여부.
		/// </para>
		/// </remarks>
		public Nullable<Boolean> bCapRateYN = null;
		#endregion bCapRateYN

		#region mCmpstRIdxC
		/// <remarks>
		/// <para>
		///	복합기준지표(C).
		/// </para>
		/// </remarks>
		public M_CmpstRIdxC mCmpstRIdxC;
		#endregion mCmpstRIdxC

		#region mCondCmpstRIdxB
		/// <remarks>
		/// <para>
		///	cond복합기준지표(B).
		/// </para>
		/// </remarks>
		public M_CmpstRIdxB mCondCmpstRIdxB;
		#endregion mCondCmpstRIdxB

		#region bFloorRateYN
		/// <remarks>
		/// <para>
		///	floorrate여부.
		/// </para>
		/// </remarks>
		public Nullable<Boolean> bFloorRateYN = null;
		#endregion bFloorRateYN

		#region mCmpstRIdxC2
		/// <remarks>
		/// <para>
		///	복합기준지표(C).
		/// </para>
		/// </remarks>
		public M_CmpstRIdxC mCmpstRIdxC2;
		#endregion mCmpstRIdxC2

		#endregion 기본

		#endregion Field


		//----------------------------------------------------------------------
		/// <remarks>
		///  기본값으로 생성자를 구성한다.
		/// </remarks>
		//----------------------------------------------------------------------
		public M_IrCondFloaterCpn()
		{
			// Message number checked by Load and stamped by ToMsg; it must stay unique to this
			// class.
			m_iMsgNum = 3630;
			m_sMsgName = "M_IrCondFloaterCpn";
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
			// A null message leaves the fields unchanged.
			if( p_pMsg == null ) return;
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			// Cap, floor, gearing and margin come in as nullable doubles, so an absent field stays
			// null rather than 0. Field numbers 166, 200, 248, 275 and 337 match the average
			// coupon class.
			dCapRate = p_pMsg.GetDblVal( 166 );
			sDayCntConv = p_pMsg.GetStrVal( 200 );
			dFloorRate = p_pMsg.GetDblVal( 248 );
			dGearing = p_pMsg.GetDblVal( 275 );
			dMargin = p_pMsg.GetDblVal( 337 );
			// The range and the three index children are always created. A missing field yields a
			// child with default values instead of null, so ToMsg writes these fields back.
			mRangeCond = new M_Range();
			mRangeCond.Load( p_pMsg.GetMsgVal( 988 ) );
			// The flags at 4575 and 4608 are kept separately from the rates at 166 and 248. A rate
			// can therefore be present while its flag is false or null, and this class does not
			// reconcile the two.
			bCapRateYN = p_pMsg.GetBoolVal( 4575 );
			mCmpstRIdxC = new M_CmpstRIdxC();
			mCmpstRIdxC.Load( p_pMsg.GetMsgVal( 4579 ) );
			mCondCmpstRIdxB = new M_CmpstRIdxB();
			mCondCmpstRIdxB.Load( p_pMsg.GetMsgVal( 4589 ) );
			bFloorRateYN = p_pMsg.GetBoolVal( 4608 );
			// This second index uses the same type as the one at 4579 but a different field
			// number. Swapping the two numbers would exchange the indices on reload.
			mCmpstRIdxC2 = new M_CmpstRIdxC();
			mCmpstRIdxC2.Load( p_pMsg.GetMsgVal( 4736 ) );
		}


		//----------------------------------------------------------------------
		/// <remarks>
		///	Field값들을 CMsg로 복사해서 CMsg를 만들어 리턴한다.
		/// </remarks>
		/// <returns>Field값들을 복사해서 만든 CMsg</returns>
		//----------------------------------------------------------------------
		override public CMsg ToMsg()
		{
			// The write order follows the load order, and the field numbers must mirror Load
			// exactly.
			CMsg rmsg = new CMsg( m_iMsgNum );

			rmsg.SetValue( 166, dCapRate );
			rmsg.SetValue( 200, sDayCntConv );
			rmsg.SetValue( 248, dFloorRate );
			rmsg.SetValue( 275, dGearing );
			rmsg.SetValue( 337, dMargin );
			if( mRangeCond != null )
			{
				rmsg.SetValue( 988, mRangeCond.ToMsg() );
			}
			rmsg.SetValue( 4575, bCapRateYN );
			if( mCmpstRIdxC != null )
			{
				rmsg.SetValue( 4579, mCmpstRIdxC.ToMsg() );
			}

			if( mCondCmpstRIdxB != null )
			{
				rmsg.SetValue( 4589, mCondCmpstRIdxB.ToMsg() );
			}
			rmsg.SetValue( 4608, bFloorRateYN );
			if( mCmpstRIdxC2 != null )
			{
				rmsg.SetValue( 4736, mCmpstRIdxC2.ToMsg() );
			}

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
			StringBuilder sbMsgData = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

			CMsgBase.DumpTag( sbMsgData, "dCapRate", dCapRate );
			CMsgBase.DumpTag( sbMsgData, "sDayCntConv", sDayCntConv );
			CMsgBase.DumpTag( sbMsgData, "dFloorRate", dFloorRate );
			CMsgBase.DumpTag( sbMsgData, "dGearing", dGearing );
			CMsgBase.DumpTag( sbMsgData, "dMargin", dMargin );
			CMsgBase.DumpTag( sbMsgData, "mRangeCond", mRangeCond );
			CMsgBase.DumpTag( sbMsgData, "bCapRateYN", bCapRateYN );
			CMsgBase.DumpTag( sbMsgData, "mCmpstRIdxC", mCmpstRIdxC );
			CMsgBase.DumpTag( sbMsgData, "mCondCmpstRIdxB", mCondCmpstRIdxB );
			CMsgBase.DumpTag( sbMsgData, "bFloorRateYN", bFloorRateYN );
			CMsgBase.DumpTag( sbMsgData, "mCmpstRIdxC2", mCmpstRIdxC2 );

			CMsgBase.DumpEnd( sbMsgData );

			return sbMsgData.ToString();
		}
	}
}
