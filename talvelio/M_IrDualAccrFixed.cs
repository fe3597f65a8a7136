using System;
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
	/// <summary>
	/// 편측정산 고정형이자(IrDualAccrFixed)
	/// </summary>
	public class M_IrDualAccrFixed : CMsgBase
	{
		#region Field

		#region 기본

		#region sDayCntConv
		/// <remarks>
		/// <para>
		///	일수계산방식.
		/// </para>
		/// </remarks>
		public string sDayCntConv;
		#endregion sDayCntConv

		#region dFixedRate
		/// <remarks>
		/// <para>
		///	고정금리.
		/// </para>
		/// </remarks>
		public Nullable<Double> dFixedRate = null;
		#endregion dFixedRate

		#region sPayRcvSect
		/// <remarks>
		/// <para>
		///	지급수취구분.
		/// </para>
		/// </remarks>
		public string sPayRcvSect;
		#endregion sPayRcvSect

		#region iFixedPeriodNo
		/// <remarks>
		/// <para>
		///	고정금리회차.
		/// </para>
		/// </remarks>
		public Nullable<Int32> iFixedPeriodNo = null;
		#endregion iFixedPeriodNo

		#region maIrCpnSchedule
		/// <remarks>
		/// <para>
		///	이자지급일정.
		/// </para>
		/// </remarks>
		public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
		#endregion maIrCpnSchedule

		#region mIrDualAccrFixedCpn
		/// <remarks>
		/// <para>
		///	편측고정이자내용.
		/// </para>
		/// </remarks>
		public M_IrDualAccrFixedCpn mIrDualAccrFixedCpn;
		#endregion mIrDualAccrFixedCpn

		#region maIrDualAccrFixedMon
		/// <remarks>
		/// <para>
		///	편측고정이자월별사항.
		/// </para>
		/// </remarks>
		public ObservableCollection<M_IrDualAccrFixedMon> maIrDualAccrFixedMon;
		#endregion maIrDualAccrFixedMon

		#region sPayTmPtC
		/// <remarks>
		/// <para>
		///	이자지급시점구분.
		/// </para>
		/// </remarks>
		public string sPayTmPtC;
		#endregion sPayTmPtC

		#endregion 기본

		#endregion Field


		//----------------------------------------------------------------------
		/// <remarks>
		///  기본값으로 생성자를 구성한다.
		/// </remarks>
		//----------------------------------------------------------------------
		public M_IrDualAccrFixed()
		{
			// Message number that Load checks incoming messages against and ToMsg stamps on
			// outgoing ones; it must stay unique to this class.
			m_iMsgNum = 3672;
			m_sMsgName = "M_IrDualAccrFixed";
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
			// A null message is ignored, so every field keeps whatever value it held before the
			// call.
			if( p_pMsg == null ) return;
			// The expected number is passed first and the number carried by the message second.
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			ObservableCollection<CMsg> arrMsgs = null;
			// Field numbers here must match the ones ToMsg writes, or a load and save round trip
			// loses data. The numbers 200 and 239 are shared with other coupon classes for the
			// same meaning.
			sDayCntConv = p_pMsg.GetStrVal( 200 );
			dFixedRate = p_pMsg.GetDblVal( 239 );
			sPayRcvSect = p_pMsg.GetStrVal( 772 );
			iFixedPeriodNo = p_pMsg.GetIntVal( 4607 );
			{
				// When this array is absent, the collection is left as it was: null on a fresh
				// object, or the rows from an earlier load.
				arrMsgs = p_pMsg.GetMsgArr( 4631 );
				if( arrMsgs != null )
				{
					if( maIrCpnSchedule == null )
					{
						maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
					}
					maIrCpnSchedule.Clear();

					foreach( CMsg pMsg in arrMsgs )
					{
						M_IrCpnSchedule mTemp = new M_IrCpnSchedule();
						mTemp.Load( pMsg );
						maIrCpnSchedule.Add( mTemp );
					}
				}
			}

			// A new child is always built, even when field 4636 is absent. After Load this member
			// is never null, so ToMsg will write field 4636 back even if the source had none.
			mIrDualAccrFixedCpn = new M_IrDualAccrFixedCpn();
			mIrDualAccrFixedCpn.Load( p_pMsg.GetMsgVal( 4636 ) );
			{
				// This array follows the same rules as the schedule block above: created only when
				// missing, and unchanged when absent.
				arrMsgs = p_pMsg.GetMsgArr( 4637 );
				if( arrMsgs != null )
				{
					if( maIrDualAccrFixedMon == null )
					{
						maIrDualAccrFixedMon = new ObservableCollection<M_IrDualAccrFixedMon>();
					}
					maIrDualAccrFixedMon.Clear();

					foreach( CMsg pMsg in arrMsgs )
					{
						M_IrDualAccrFixedMon mTemp = new M_IrDualAccrFixedMon();
						mTemp.Load( pMsg );
						maIrDualAccrFixedMon.Add( mTemp );
					}
				}
			}
			sPayTmPtC = p_pMsg.GetStrVal( 4709 );
		}


		//----------------------------------------------------------------------
		/// <remarks>
		///	Field값들을 CMsg로 복사해서 CMsg를 만들어 리턴한다.
		/// </remarks>
		/// <returns>Field값들을 복사해서 만든 CMsg</returns>
		//----------------------------------------------------------------------
		override public CMsg ToMsg()
		{
			// The output is built fresh on each call. Nullable scalars are passed as they are, so
			// null values go to SetValue unchanged.
			CMsg rmsg = new CMsg( m_iMsgNum );

			rmsg.SetValue( 200, sDayCntConv );
			rmsg.SetValue( 239, dFixedRate );
			rmsg.SetValue( 772, sPayRcvSect );
			rmsg.SetValue( 4607, iFixedPeriodNo );

			// Each row is written with its own SetValue call under field 4631, in collection
			// order. That order is the order Load reads the rows back in.
			if( maIrCpnSchedule != null )
			{
				foreach( M_IrCpnSchedule mTemp in maIrCpnSchedule )
				{
					rmsg.SetValue( 4631, mTemp.ToMsg() );
				}
			}
			// This child is null only when Load has never run and nobody has assigned it.
			if( mIrDualAccrFixedCpn != null )
			{
				rmsg.SetValue( 4636, mIrDualAccrFixedCpn.ToMsg() );
			}

			if( maIrDualAccrFixedMon != null )
			{
				foreach( M_IrDualAccrFixedMon mTemp in maIrDualAccrFixedMon )
				{
					rmsg.SetValue( 4637, mTemp.ToMsg() );
				}
			}
			rmsg.SetValue( 4709, sPayTmPtC );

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
			// Row collections are dumped inline rather than through DumpTag, so each row can be
			// prefixed with its index. For example, the second schedule row reads "row[1] "
			// followed by its own dump.
			StringBuilder sbMsgData = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

			CMsgBase.DumpTag( sbMsgData, "sDayCntConv", sDayCntConv );
			CMsgBase.DumpTag( sbMsgData, "dFixedRate", dFixedRate );
			CMsgBase.DumpTag( sbMsgData, "sPayRcvSect", sPayRcvSect );
			CMsgBase.DumpTag( sbMsgData, "iFixedPeriodNo", iFixedPeriodNo );
			// A null collection prints nothing at all, while an empty one prints the header and
			// closing bracket. This keeps "never loaded" distinguishable from "loaded with zero
			// rows".
			if( maIrCpnSchedule != null )
			{
				sbMsgData.Append( "maIrCpnSchedule:[\n" );
				for( int i = 0 ; i < maIrCpnSchedule.Count ; i++ )
				{
					// The cast to object still calls the row's own ToString override through
					// virtual dispatch. A null row in the collection would throw here.
					sbMsgData.Append( String.Format( "row[{0}] ", i ) + ((object)maIrCpnSchedule[i]).ToString() );
				}
				sbMsgData.Append( "]\n" );
			}
			CMsgBase.DumpTag( sbMsgData, "mIrDualAccrFixedCpn", mIrDualAccrFixedCpn );
			if( maIrDualAccrFixedMon != null )
			{
				sbMsgData.Append( "maIrDualAccrFixedMon:[\n" );
				for( int i = 0 ; i < maIrDualAccrFixedMon.Count ; i++ )
				{
					sbMsgData.Append( String.Format( "row[{0}] ", i ) + ((object)maIrDualAccrFixedMon[i]).ToString() );
				}
				sbMsgData.Append( "]\n" );
			}
			CMsgBase.DumpTag( sbMsgData, "sPayTmPtC", sPayTmPtC );

			CMsgBase.DumpEnd( sbMsgData );

			return sbMsgData.ToString();
		}
	}
}
