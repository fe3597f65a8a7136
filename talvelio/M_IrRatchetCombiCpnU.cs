/*
 * Maps message type 3640 to typed fields and back. Load fills two period-number bounds, a
 * coupon-type string, a period-type string, a list of period numbers, and one child object for
 * each coupon form. ToMsg writes the same fields back into a new CMsg, and ToString renders them
 * as a dump string. Load fills every coupon child whatever sIrCouponTypeB holds. Nothing here
 * picks one coupon form over the others. All three methods walk the field numbers in ascending
 * order, from 117 through 5148. A new field needs the same number and position in each.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;


namespace talvelio
{
	/// <summary>
	/// 래칫이자혼합U(IrRatchetCombiCpnU)
	/// </summary>
	public class M_IrRatchetCombiCpnU : CMsgBase
	{
		#region Field

		#region 기본

		#region iAppEndPeriodNo
		/// <remarks>
		/// <para>
		///	적용종료회차번호.
		/// </para>
		/// </remarks>
		public Nullable<Int32> iAppEndPeriodNo = null;
		#endregion iAppEndPeriodNo

		#region iAppStartPeriodNo
		/// <remarks>
		/// <para>
		///	적용시작회차번호.
		/// </para>
		/// </remarks>
		public Nullable<Int32> iAppStartPeriodNo = null;
		#endregion iAppStartPeriodNo

		#region mIrAvgCpn
		/// <remarks>
		/// <para>
		///	평균이자.
		/// </para>
		/// </remarks>
		public M_IrAvgCpn mIrAvgCpn;
		#endregion mIrAvgCpn

		#region mIrAvgVolatilityCpn
		/// <remarks>
		/// <para>
		///	평균변동성이자.
		/// </para>
		/// </remarks>
		public M_IrAvgVolatilityCpn mIrAvgVolatilityCpn;
		#endregion mIrAvgVolatilityCpn

		#region mIrCondFloaterCpn
		/// <remarks>
		/// <para>
		///	option부Cond변동형이자.
		/// </para>
		/// </remarks>
		public M_IrCondFloaterCpn mIrCondFloaterCpn;
		#endregion mIrCondFloaterCpn

		#region sIrCouponTypeB
		/// <remarks>
		/// <para>
		///	이자타입.
		/// </para>
		/// </remarks>
		public string sIrCouponTypeB;
		#endregion sIrCouponTypeB

		#region mIrDualAccrAvgCpn
		/// <remarks>
		/// <para>
		///	편측정산평균이자.
		/// </para>
		/// </remarks>
		public M_IrDualAccrAvgCpn mIrDualAccrAvgCpn;
		#endregion mIrDualAccrAvgCpn

		#region mIrDualAccrFixedCpn
		/// <remarks>
		/// <para>
		///	편측정산고정형이자.
		/// </para>
		/// </remarks>
		public M_IrDualAccrFixedCpn mIrDualAccrFixedCpn;
		#endregion mIrDualAccrFixedCpn

		#region mIrDualAccrFloaterCpn
		/// <remarks>
		/// <para>
		///	편측정산변동형이자.
		/// </para>
		/// </remarks>
		public M_IrDualAccrFloaterCpn mIrDualAccrFloaterCpn;
		#endregion mIrDualAccrFloaterCpn

		#region mIrDualCondFloaterCpn
		/// <remarks>
		/// <para>
		///	편측정산Cond변동형이자.
		/// </para>
		/// </remarks>
		public M_IrDualCondFloaterCpn mIrDualCondFloaterCpn;
		#endregion mIrDualCondFloaterCpn

		#region mIrFixedCpn
		/// <remarks>
		/// <para>
		///	고정형이자.
		/// </para>
		/// </remarks>
		public M_IrFixedCpn mIrFixedCpn;
		#endregion mIrFixedCpn

		#region mIrFloaterCpn
		/// <remarks>
		/// <para>
		///	변동형이자.
		/// </para>
		/// </remarks>
		public M_IrFloaterCpn mIrFloaterCpn;
		#endregion mIrFloaterCpn

		#region mIrHighestCpn
		/// <remarks>
		/// <para>
		///	최대수익율이자.
		/// </para>
		/// </remarks>
		public M_IrHighestCpn mIrHighestCpn;
		#endregion mIrHighestCpn

		#region mIrLowestCpn
		/// <remarks>
		/// <para>
		///	최소수익율이자.
		/// </para>
		/// </remarks>
		public M_IrLowestCpn mIrLowestCpn;
		#endregion mIrLowestCpn

		#region mIrMultiAccrFixedCpn
		/// <remarks>
		/// <para>
		///	다중사건형고정이자.
		/// </para>
		/// </remarks>
		public M_IrMultiAccrFixedCpn mIrMultiAccrFixedCpn;
		#endregion mIrMultiAccrFixedCpn

		#region mIrSingleAccrAvgCpn
		/// <remarks>
		/// <para>
		///	단일정산평균이자.
		/// </para>
		/// </remarks>
		public M_IrSingleAccrAvgCpn mIrSingleAccrAvgCpn;
		#endregion mIrSingleAccrAvgCpn

		#region mIrSingleAccrFixedCpn
		/// <remarks>
		/// <para>
		///	단일정산고정형이자.
		/// </para>
		/// </remarks>
		public M_IrSingleAccrFixedCpn mIrSingleAccrFixedCpn;
		#endregion mIrSingleAccrFixedCpn

		#region mIrSingleAccrFloaterCpn
		/// <remarks>
		/// <para>
		///	단일정산변동형이자.
		/// </para>
		/// </remarks>
		public M_IrSingleAccrFloaterCpn mIrSingleAccrFloaterCpn;
		#endregion mIrSingleAccrFloaterCpn

		#region mIrVanillaCpn
		/// <remarks>
		/// <para>
		///	vanilla이자.
		/// </para>
		/// </remarks>
		public M_IrVanillaCpn mIrVanillaCpn;
		#endregion mIrVanillaCpn

		#region mIrVolatilityCpn
		/// <remarks>
		/// <para>
		///	변동성이자.
		/// </para>
		/// </remarks>
		public M_IrVolatilityCpn mIrVolatilityCpn;
		#endregion mIrVolatilityCpn

		#region sAppPeriodType
		/// <remarks>
		/// <para>
		///	적용회차/기간구분.
		/// </para>
		/// </remarks>
		public string sAppPeriodType;
		#endregion sAppPeriodType

		#region iaAppPeriodNo
		/// <remarks>
		/// <para>
		///	적용회차번호.
		/// </para>
		/// </remarks>
		public ObservableCollection<Int32> iaAppPeriodNo;
		#endregion iaAppPeriodNo

		#region mIrRatchetCpn
		/// <remarks>
		/// <para>
		///	Ratchet이자.
		/// </para>
		/// </remarks>
		public M_IrRatchetCpn mIrRatchetCpn;
		#endregion mIrRatchetCpn

		#endregion 기본

		#endregion Field


		//----------------------------------------------------------------------
		/// <remarks>
		///  기본값으로 생성자를 구성한다.
		/// </remarks>
		//----------------------------------------------------------------------
		public M_IrRatchetCombiCpnU()
		{
			// CheckMsgNum in Load compares this number with the incoming message's own number.
			// ToMsg stamps it on the message it returns.
			m_iMsgNum = 3640;
			// DumpBegin uses this name as the heading of the ToString output.
			m_sMsgName = "M_IrRatchetCombiCpnU";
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
			// A null message changes nothing. Every field, including iaAppPeriodNo, keeps its
			// previous value.
			if( p_pMsg == null ) return;
			// This check runs before any field is assigned, so its outcome on a mismatch comes
			// before the object changes.
			CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

			// Field 117 is the end period and 118 the start. They are read in field-number order,
			// not start-then-end order. This method does not compare the two.
			iAppEndPeriodNo = p_pMsg.GetIntVal( 117 );
			iAppStartPeriodNo = p_pMsg.GetIntVal( 118 );
			// Every coupon child from here to 4705 is created new before its sub-message is read.
			// After Load, none of these fields is null, even when the incoming message omits that
			// coupon form.
			mIrAvgCpn = new M_IrAvgCpn();
			mIrAvgCpn.Load( p_pMsg.GetMsgVal( 4618 ) );
			mIrAvgVolatilityCpn = new M_IrAvgVolatilityCpn();
			mIrAvgVolatilityCpn.Load( p_pMsg.GetMsgVal( 4621 ) );
			mIrCondFloaterCpn = new M_IrCondFloaterCpn();
			mIrCondFloaterCpn.Load( p_pMsg.GetMsgVal( 4627 ) );
			// The coupon type is stored only as a string and is not used by Load to choose which
			// children to fill.
			sIrCouponTypeB = p_pMsg.GetStrVal( 4630 );
			mIrDualAccrAvgCpn = new M_IrDualAccrAvgCpn();
			// The dual-accrual children at 4633, 4636, 4639 and 4642 follow the same rule: a new
			// instance, then that child's own Load on whatever GetMsgVal yields.
			mIrDualAccrAvgCpn.Load( p_pMsg.GetMsgVal( 4633 ) );
			mIrDualAccrFixedCpn = new M_IrDualAccrFixedCpn();
			mIrDualAccrFixedCpn.Load( p_pMsg.GetMsgVal( 4636 ) );
			mIrDualAccrFloaterCpn = new M_IrDualAccrFloaterCpn();
			mIrDualAccrFloaterCpn.Load( p_pMsg.GetMsgVal( 4639 ) );
			mIrDualCondFloaterCpn = new M_IrDualCondFloaterCpn();
			mIrDualCondFloaterCpn.Load( p_pMsg.GetMsgVal( 4642 ) );
			mIrFixedCpn = new M_IrFixedCpn();
			// The fixed coupon at 4647 and the floater at 4653 are loaded independently. Both can
			// carry data at once if the message holds both fields.
			mIrFixedCpn.Load( p_pMsg.GetMsgVal( 4647 ) );
			mIrFloaterCpn = new M_IrFloaterCpn();
			mIrFloaterCpn.Load( p_pMsg.GetMsgVal( 4653 ) );
			mIrHighestCpn = new M_IrHighestCpn();
			// The highest- and lowest-rate coupons at 4656 and 4663 are separate fields with
			// separate types.
			mIrHighestCpn.Load( p_pMsg.GetMsgVal( 4656 ) );
			mIrLowestCpn = new M_IrLowestCpn();
			mIrLowestCpn.Load( p_pMsg.GetMsgVal( 4663 ) );
			mIrMultiAccrFixedCpn = new M_IrMultiAccrFixedCpn();
			mIrMultiAccrFixedCpn.Load( p_pMsg.GetMsgVal( 4666 ) );
			mIrSingleAccrAvgCpn = new M_IrSingleAccrAvgCpn();
			// The single-accrual children at 4683, 4686 and 4689 are loaded the same way as the
			// dual-accrual ones above.
			mIrSingleAccrAvgCpn.Load( p_pMsg.GetMsgVal( 4683 ) );
			mIrSingleAccrFixedCpn = new M_IrSingleAccrFixedCpn();
			mIrSingleAccrFixedCpn.Load( p_pMsg.GetMsgVal( 4686 ) );
			mIrSingleAccrFloaterCpn = new M_IrSingleAccrFloaterCpn();
			mIrSingleAccrFloaterCpn.Load( p_pMsg.GetMsgVal( 4689 ) );
			mIrVanillaCpn = new M_IrVanillaCpn();
			// The vanilla coupon at 4701 and the volatility coupon at 4705 end the run of coupon
			// children read in ascending field order.
			mIrVanillaCpn.Load( p_pMsg.GetMsgVal( 4701 ) );
			mIrVolatilityCpn = new M_IrVolatilityCpn();
			mIrVolatilityCpn.Load( p_pMsg.GetMsgVal( 4705 ) );
			// The period-type string at 5145 is read just before the list of period numbers at
			// 5146. Load stores both and does not relate them.
			sAppPeriodType = p_pMsg.GetStrVal( 5145 );
			// This list is replaced outright rather than appended to. If field 5146 is absent,
			// the list becomes whatever GetIntArr returns for an absent field.
			iaAppPeriodNo = p_pMsg.GetIntArr( 5146 );
			// The ratchet coupon is the highest field number, 5148, and is read last, after the
			// period fields.
			mIrRatchetCpn = new M_IrRatchetCpn();
			mIrRatchetCpn.Load( p_pMsg.GetMsgVal( 5148 ) );
		}


		//----------------------------------------------------------------------
		/// <remarks>
		///	Field값들을 CMsg로 복사해서 CMsg를 만들어 리턴한다.
		/// </remarks>
		/// <returns>Field값들을 복사해서 만든 CMsg</returns>
		//----------------------------------------------------------------------
		override public CMsg ToMsg()
		{
			// The new message carries 3640, the number that CheckMsgNum in Load expects.
			CMsg rmsg = new CMsg( m_iMsgNum );

			// Scalar fields are passed to SetValue as they are, with no null check here. Whatever
			// is done with a null value happens inside SetValue.
			rmsg.SetValue( 117, iAppEndPeriodNo );
			rmsg.SetValue( 118, iAppStartPeriodNo );
			// Because Load always creates the coupon children, these checks only skip a field on
			// an instance that was never loaded, or where a caller cleared that child.
			if( mIrAvgCpn != null )
			{
				rmsg.SetValue( 4618, mIrAvgCpn.ToMsg() );
			}

			if( mIrAvgVolatilityCpn != null )
			{
				rmsg.SetValue( 4621, mIrAvgVolatilityCpn.ToMsg() );
			}

			if( mIrCondFloaterCpn != null )
			{
				rmsg.SetValue( 4627, mIrCondFloaterCpn.ToMsg() );
			}
			// The coupon-type string is written between 4627 and 4633, in field-number order,
			// alongside the coupon objects rather than ahead of them.
			rmsg.SetValue( 4630, sIrCouponTypeB );

			// Each coupon child writes its own ToMsg result under its field number. A child that
			// was loaded from an absent field is still written, in whatever state its Load left
			// it.
			if( mIrDualAccrAvgCpn != null )
			{
				rmsg.SetValue( 4633, mIrDualAccrAvgCpn.ToMsg() );
			}

			if( mIrDualAccrFixedCpn != null )
			{
				rmsg.SetValue( 4636, mIrDualAccrFixedCpn.ToMsg() );
			}

			if( mIrDualAccrFloaterCpn != null )
			{
				rmsg.SetValue( 4639, mIrDualAccrFloaterCpn.ToMsg() );
			}

			if( mIrDualCondFloaterCpn != null )
			{
				rmsg.SetValue( 4642, mIrDualCondFloaterCpn.ToMsg() );
			}

			// The fixed and floater coupons are written under 4647 and 4653, the same numbers Load
			// reads them from.
			if( mIrFixedCpn != null )
			{
				rmsg.SetValue( 4647, mIrFixedCpn.ToMsg() );
			}

			if( mIrFloaterCpn != null )
			{
				rmsg.SetValue( 4653, mIrFloaterCpn.ToMsg() );
			}

			if( mIrHighestCpn != null )
			{
				rmsg.SetValue( 4656, mIrHighestCpn.ToMsg() );
			}

			if( mIrLowestCpn != null )
			{
				rmsg.SetValue( 4663, mIrLowestCpn.ToMsg() );
			}

			if( mIrMultiAccrFixedCpn != null )
			{
				rmsg.SetValue( 4666, mIrMultiAccrFixedCpn.ToMsg() );
			}

			// The single-accrual coupons are written under 4683, 4686 and 4689, matching the reads
			// in Load.
			if( mIrSingleAccrAvgCpn != null )
			{
				rmsg.SetValue( 4683, mIrSingleAccrAvgCpn.ToMsg() );
			}

			if( mIrSingleAccrFixedCpn != null )
			{
				rmsg.SetValue( 4686, mIrSingleAccrFixedCpn.ToMsg() );
			}

			if( mIrSingleAccrFloaterCpn != null )
			{
				rmsg.SetValue( 4689, mIrSingleAccrFloaterCpn.ToMsg() );
			}

			if( mIrVanillaCpn != null )
			{
				rmsg.SetValue( 4701, mIrVanillaCpn.ToMsg() );
			}

			if( mIrVolatilityCpn != null )
			{
				rmsg.SetValue( 4705, mIrVolatilityCpn.ToMsg() );
			}
			// The period-type string at 5145 is written before the list of period numbers, keeping
			// ascending order.
			rmsg.SetValue( 5145, sAppPeriodType );
			// A null list writes no 5146 entries, and so does an empty one.
			if( iaAppPeriodNo != null )
			{
				foreach( Int32 iTemp in iaAppPeriodNo )
				{
					// Each plain Int32 is wrapped in a Nullable so that SetValue is called the
					// same way as for the scalar int fields 117 and 118.
					Nullable<Int32> tTemp = new Nullable<Int32>(iTemp);
					// One SetValue call is made per element, all under 5146, in list order. For
					// the list {3, 5}, two values are written: 3, then 5.
					rmsg.SetValue( 5146, tTemp );
				}
			}

			// The ratchet coupon at 5148 is written last, matching its place in Load.
			if( mIrRatchetCpn != null )
			{
				rmsg.SetValue( 5148, mIrRatchetCpn.ToMsg() );
			}

			// Null fields are absent from the returned message. Loading it into an instance that
			// already has data leaves those coupon fields as they were.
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
			// DumpBegin starts the text with the message number and name. DumpEnd below closes it.
			StringBuilder sbMsgData = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

			// Each field gets one DumpTag call in the same order Load reads it, so the dump lines
			// follow field-number order.
			CMsgBase.DumpTag( sbMsgData, "iAppEndPeriodNo", iAppEndPeriodNo );
			CMsgBase.DumpTag( sbMsgData, "iAppStartPeriodNo", iAppStartPeriodNo );
			CMsgBase.DumpTag( sbMsgData, "mIrAvgCpn", mIrAvgCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrAvgVolatilityCpn", mIrAvgVolatilityCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrCondFloaterCpn", mIrCondFloaterCpn );
			CMsgBase.DumpTag( sbMsgData, "sIrCouponTypeB", sIrCouponTypeB );
			CMsgBase.DumpTag( sbMsgData, "mIrDualAccrAvgCpn", mIrDualAccrAvgCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrDualAccrFixedCpn", mIrDualAccrFixedCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrDualAccrFloaterCpn", mIrDualAccrFloaterCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrDualCondFloaterCpn", mIrDualCondFloaterCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrFixedCpn", mIrFixedCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrFloaterCpn", mIrFloaterCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrHighestCpn", mIrHighestCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrLowestCpn", mIrLowestCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrMultiAccrFixedCpn", mIrMultiAccrFixedCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrSingleAccrAvgCpn", mIrSingleAccrAvgCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrSingleAccrFixedCpn", mIrSingleAccrFixedCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrSingleAccrFloaterCpn", mIrSingleAccrFloaterCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrVanillaCpn", mIrVanillaCpn );
			CMsgBase.DumpTag( sbMsgData, "mIrVolatilityCpn", mIrVolatilityCpn );
			CMsgBase.DumpTag( sbMsgData, "sAppPeriodType", sAppPeriodType );
			// The period-number list goes through DumpTag as a single value, not row by row like a
			// collection of messages. How it is rendered depends on DumpTag.
			CMsgBase.DumpTag( sbMsgData, "iaAppPeriodNo", iaAppPeriodNo );
			CMsgBase.DumpTag( sbMsgData, "mIrRatchetCpn", mIrRatchetCpn );

			// The closing tag comes after the last field, so any field added after this line falls
			// outside the dump's block.
			CMsgBase.DumpEnd( sbMsgData );

			return sbMsgData.ToString();
		}
	}
}
