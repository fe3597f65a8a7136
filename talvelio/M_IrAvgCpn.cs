using System;
using System.Text;


namespace talvelio
{
	/// <summary>
	/// 평균이자(IrAvgCpn)
	/// </summary>
	public class M_IrAvgCpn : CMsgBase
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

		#region bCapRateYN
		/// <remarks>
		/// <para>
		///	caprate여부.
		/// </para>
		/// </remarks>
		public Nullable<Boolean> bCapRateYN = null;
		#endregion bCapRateYN

		#region mCmpstRIdxD
		/// <remarks>
		/// <para>
		///	복합기준지표(D).
		/// </para>
		/// </remarks>
		public M_CmpstRIdxD mCmpstRIdxD;
		#endregion mCmpstRIdxD

		#region bFloorRateYN
		/// <remarks>
		/// <para>
		///	floorrate여부.
		/// </para>
		/// </remarks>
		public Nullable<Boolean> bFloorRateYN = null;
		#endregion bFloorRateYN

		#endregion 기본

		#endregion Field


		//----------------------------------------------------------------------
		/// <remarks>
		///  기본값으로 생성자를 구성한다.
		/// </remarks>
		//----------------------------------------------------------------------
		public M_IrAvgCpn()
		{
			// Message number checked by Load and stamped by ToMsg; it must stay unique to this
			// class.
			m_iMsgNum = 3625;
			m_sMsgName = "M_IrAvgCpn";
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

			// These share field numbers 166, 200, 248, 275, 337, 4575 and 4608 with the
			// conditional floater coupon. Changing one number means changing it in both classes.
			dCapRate = p_pMsg.GetDblVal( 166 );
			sDayCntConv = p_pMsg.GetStrVal( 200 );
			dFloorRate = p_pMsg.GetDblVal( 248 );
			dGearing = p_pMsg.GetDblVal( 275 );
			dMargin = p_pMsg.GetDblVal( 337 );
			// The cap and floor flags are stored apart from the rates themselves. No check here
			// ties a rate to its flag.
			bCapRateYN = p_pMsg.GetBoolVal( 4575 );
			// The index child is always created, even when field 4580 is missing. This means ToMsg
			// always writes 4580 back after a load.
			mCmpstRIdxD = new M_CmpstRIdxD();
			mCmpstRIdxD.Load( p_pMsg.GetMsgVal( 4580 ) );
			bFloorRateYN = p_pMsg.GetBoolVal( 4608 );
		}


		//----------------------------------------------------------------------
		/// <remarks>
		///	Field값들을 CMsg로 복사해서 CMsg를 만들어 리턴한다.
		/// </remarks>
		/// <returns>Field값들을 복사해서 만든 CMsg</returns>
		//----------------------------------------------------------------------
		override public CMsg ToMsg()
		{
			// The field numbers written here must mirror the ones read in Load.
			CMsg rmsg = new CMsg( m_iMsgNum );

			rmsg.SetValue( 166, dCapRate );
			rmsg.SetValue( 200, sDayCntConv );
			rmsg.SetValue( 248, dFloorRate );
			rmsg.SetValue( 275, dGearing );
			rmsg.SetValue( 337, dMargin );
			rmsg.SetValue( 4575, bCapRateYN );
			if( mCmpstRIdxD != null )
			{
				rmsg.SetValue( 4580, mCmpstRIdxD.ToMsg() );
			}
			rmsg.SetValue( 4608, bFloorRateYN );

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
			CMsgBase.DumpTag( sbMsgData, "bCapRateYN", bCapRateYN );
			CMsgBase.DumpTag( sbMsgData, "mCmpstRIdxD", mCmpstRIdxD );
			CMsgBase.DumpTag( sbMsgData, "bFloorRateYN", bFloorRateYN );

			CMsgBase.DumpEnd( sbMsgData );

			return sbMsgData.ToString();
		}
	}
}
