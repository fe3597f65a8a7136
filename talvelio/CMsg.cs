/*
 * Holds one typed message as a tree: its message number is looked up in a dictionary that gives
 * the tag definitions, and tag values live in a small chained hash table keyed by tag number.
 * Values arrive either from the parser, which calls SetParsedData for text and MakeSubMsgEntry for
 * nested messages, or from the typed SetValue overloads. They are read back with the Get…Val
 * (first value), Get…Arr (all values) and Get…At (one index) families. A tag marked multi in the
 * dictionary collects values in an ObservableCollection, while a single tag keeps only the first
 * value written. ToXml and Dump walk the tags in dictionary order and recurse into sub-messages,
 * with depth 1 marking the call that owns the buffer; Init, or a constructor given a positive
 * number, must run before any tag access.
 */
using System;
using System.Text;
using System.Xml;
using System.Globalization;
using System.Collections.ObjectModel;

namespace talvelio
{
	/// <summary>
	/// 메시지 객체 구현
	/// </summary>
	public partial class CMsg
	{
		/// <summary>
		/// Written as the no attribute of the XML msg element; Init defaults it to the message's
		/// own number, and sub-messages made by MakeSubMsgEntry or attached by SetValue take the
		/// parent's value.
		/// </summary>
		private int m_iRootNum			= 0;	//루트 메시지번호
		private int m_iSelfNum			= 0;	//자신의 메시지번호
		private int m_iSelfTagNum		= 0;	//서브메시지일 경우 자신의 태그번호, 루트는 0.
		/// <summary>
		/// Set by MakeSubMsgEntry and SetValue(int, CMsg); null for a root message and reset to
		/// null by Init.
		/// </summary>
		private CMsg m_pParent;		//상위메시지
		/// <summary>
		/// Tag definitions for m_iSelfNum, fetched from the dictionary by Init; null until then,
		/// and the tag accessors check for it before touching the hash table.
		/// </summary>
		private CMsgInfo m_pMsgInfo;
		/// <summary>
		/// Bucket heads of the tag-value hash table; entries are placed by tag number modulo the
		/// message info's hash key, and collisions are chained through m_pNext.
		/// </summary>
		private CMsgValue[] m_paHashBag = new CMsgValue[CMsgInfo.MAX_HASHBAG_SIZE];
		/// <summary>
		/// Created by the first AddChild call, so it stays null for a message that never had a
		/// child added.
		/// </summary>
		private ObservableCollection<CMsg> m_paChild;
		/// <summary>
		/// Cleared by every setter; SetValue(int, CMsg) refuses a sub-message whose flag is still
		/// true.
		/// </summary>
		private bool m_bEmpty = true;		// true: no msg entry
		/// <summary>
		/// Written as the ver attribute of the root msg element in ToXml and as the Ver line of
		/// Dump; it changes only through SetVer.
		/// </summary>
		private string m_sVer = "";	//ZALRAVIK msg DTD 버전
		/// <summary>
		/// Fetched once per instance at construction; Init reads message definitions from it and
		/// LoadXml hands it to the parser.
		/// </summary>
		private CMsgDic m_pMsgDic = CTalveLio.GetMsgDic();	//메시지 사전

		/// <summary>
		/// Builds an uninitialised message: with no message info, tag access throws
		/// EMSG_UNDEFINED_MSG until Init is called.
		/// </summary>
		public CMsg()
		{
			m_iRootNum		= 0;
			m_iSelfNum		= 0;
			m_iSelfTagNum	= 0;
			m_pParent		= null;
			m_paChild		= null;
			m_pMsgInfo		= null;

			for( int i = 0 ; i < CMsgInfo.MAX_HASHBAG_SIZE ; i++ )
			{
				m_paHashBag[i] = null;
			}

			m_bEmpty		= true;
		}

		/// <summary>
		/// Init의 Wrapper.
		/// </summary>
		/// <param name="p_iSelfNum"></param>
		public CMsg( int p_iSelfNum ) : this( p_iSelfNum, 0, 0 )
		{
		}

		/// <summary>
		/// Validates both numbers and binds the message to its dictionary definition. A
		/// non-positive root number falls back to the message's own number, so Init(100, 0, 0)
		/// gives root 100. Parent, child list and all hash buckets are reset, which drops any
		/// values stored before, but m_bEmpty keeps its current value.
		/// </summary>
		public void Init( int p_iSelfNum, int p_iRootNum, int p_iSelfTagNum )
		{
			if ( p_iRootNum <= 0 )
			{
				p_iRootNum = p_iSelfNum;
			}

			// Both numbers go through the dictionary's static range check before any definition
			// lookup.
			if ( !CMsgDic.IsValidMsgNum( p_iSelfNum ) )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_INVALID_MSGNUM, "1.msgnum=" + p_iSelfNum );
			}

			if ( !CMsgDic.IsValidMsgNum( p_iRootNum ) )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_INVALID_MSGNUM, "2.msgnum=" + p_iRootNum );
			}

			// A number that passes the range check can still have no definition; that case throws
			// EMSG_UNDEFINED_MSG just below.
			m_pMsgInfo		= m_pMsgDic.GetMsgInfo( p_iSelfNum );

			if ( m_pMsgInfo == null )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_UNDEFINED_MSG, "3.msgnum=" + p_iSelfNum );
			}

			// The numbers are stored only after every check has passed.
			m_iRootNum		= p_iRootNum;
			m_iSelfNum		= p_iSelfNum;
			m_iSelfTagNum	= p_iSelfTagNum;
			m_pParent		= null;
			m_paChild		= null;

			for( int i = 0 ; i < CMsgInfo.MAX_HASHBAG_SIZE ; i++ )
			{
				m_paHashBag[i] = null;
			}
		}

		/// <summary>
		/// A positive self number goes through Init, which may throw; zero or a negative number
		/// gives the same uninitialised message as the parameterless constructor.
		/// </summary>
		public CMsg( int p_iSelfNum, int p_iRootNum, int p_iSelfTagNum )
		{
			if ( p_iSelfNum > 0 )
			{
				Init( p_iSelfNum, p_iRootNum, p_iSelfTagNum );
			}
			else
			{
				m_iRootNum		= 0;
				m_iSelfNum		= 0;
				m_iSelfTagNum	= 0;
				m_pParent		= null;
				m_paChild		= null;
				m_pMsgInfo		= null;

				for( int i = 0 ; i < CMsgInfo.MAX_HASHBAG_SIZE ; i++ )
				{
					m_paHashBag[i] = null;
				}
			}
			m_bEmpty		= true;
		}

		/// <summary>
		/// @brief  set tag filled string value
		/// @remarks
		///   parsed value have string type by default except type=date.
		/// </summary>
		public void SetParsedData( int p_iTagNum, string p_sData )
		{
			// Stores one text value coming from the parser. The tag must be defined for this
			// message, and its entry is created on first sight with the dictionary's type and
			// multi flag. Multi tags append on every call; single tags keep the first value and
			// silently ignore later ones. Numbers use the invariant culture, so "1.5" reads the
			// same under any locale.
			CMsgValue pValue	= null;
			CTagInfo pTagInfo 	= null;

			if ( m_pMsgInfo == null )//현재 객체가 초기화 되지 않았다면...
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_UNDEFINED_MSG, "msgnum=" + m_iSelfNum.ToString() );
			}

			pTagInfo = m_pMsgInfo.GetTagInfo( p_iTagNum );

			if ( pTagInfo == null )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_UNDEFINED_TAG, "msgnum=" + m_iSelfNum.ToString() + ",tagnum=" + p_iTagNum.ToString() );
			}

			// Looked up before creating, so a tag repeated in the input reuses its entry instead
			// of adding a second node to the bucket chain.
			pValue = this.GetHashBag( p_iTagNum );

			if ( pValue == null )//추가되지 않은 데이터라면...
			{
				pValue	= new CMsgValue();

				pValue.m_eType	= pTagInfo.eTagType;
				pValue.m_bMulti	= m_pMsgInfo.IsMultiTag( p_iTagNum );
				pValue.m_bSet	= false;

				SetHashBag( p_iTagNum, pValue );
			}

			// Dates stay as text; sub-message tags fall to the default branch because nested
			// messages come in through MakeSubMsgEntry.
			switch( pValue.m_eType )//파싱된 form의 형식에 따라
			{
				case (ETagType.TT_STRING	)://스트링이면...
				{
					if ( pValue.m_bMulti )//다중값이면...
					{
						// A null entry casts to null, which starts a new collection below.
						ObservableCollection<string> pData = ( ObservableCollection<string> )pValue.m_pData;

						if ( pData == null )
						{
							pData = new ObservableCollection<string>();
						}
						pData.Add( p_sData );//데이터 추가후 저장...
						pValue.m_pData = pData;
						pValue.m_bSet  = true;
					}
					else//단일값이면...
					{
						// First write wins: a repeated single-valued tag in the input is dropped
						// without error.
						if ( !pValue.m_bSet )
						{
							pValue.m_pData = p_sData;
							pValue.m_bSet  = true;
						}
					}
					break;
				}
				case (ETagType.TT_INTEGER	)://인티져면...
				{
					if ( pValue.m_bMulti )//다중값이면...
					{
						ObservableCollection<int> pData = pValue.m_pData as ObservableCollection<int>;

						if ( pData == null )
						{
							pData = new ObservableCollection<int>();
						}
						// Text that is not an integer, or overflows Int32, throws FormatException
						// or OverflowException from Convert.
						pData.Add( Convert.ToInt32( p_sData, CultureInfo.InvariantCulture ) );//데이터 추가후 저장...
						pValue.m_pData = pData;
						pValue.m_bSet  = true;
					}
					else//단일값이면...
					{
						if ( !pValue.m_bSet )
						{
							pValue.m_pData = Convert.ToInt32( p_sData, CultureInfo.InvariantCulture );
							pValue.m_bSet  = true;
						}
					}
					break;
				}
				case (ETagType.TT_DOUBLE	)://더블이면...
				{
					if ( pValue.m_bMulti )//다중값이면...
					{
						ObservableCollection<double> pData = pValue.m_pData as ObservableCollection<double>;

						if ( pData == null )
						{
							pData = new ObservableCollection<double>();
						}
						pData.Add( Convert.ToDouble( p_sData, CultureInfo.InvariantCulture ) );
						pValue.m_pData = pData;
						pValue.m_bSet  = true;
					}
					else//단일값이면...
					{
						if ( !pValue.m_bSet )
						{
							pValue.m_pData = Convert.ToDouble( p_sData, CultureInfo.InvariantCulture );
							pValue.m_bSet  = true;
						}
					}
					break;
				}
				case (ETagType.TT_BOOLEAN	)://불리언이면...
				{
					if ( pValue.m_bMulti )// 다중값이면...
					{
						ObservableCollection<bool> pData = pValue.m_pData as ObservableCollection<bool>;

						if ( pData == null )
						{
							pData = new ObservableCollection<bool>();
						}
						// Only the exact lowercase "true" maps to true, matching what ToXml
						// writes; any other text, including "True" or "1", is stored as false.
						pData.Add( p_sData == "true" ? true : false );
						pValue.m_pData = pData;
						pValue.m_bSet  = true;
					}
					else//단일값이면...
					{
						if ( !pValue.m_bSet )
						{
							pValue.m_pData = p_sData == "true" ? true : false;
							pValue.m_bSet  = true;
						}
					}
					break;
				}
				// Dates are kept as raw text with no parsing or length check, unlike SetValue,
				// which keeps only the first eight characters.
				case (ETagType.TT_DATE		):
				{
					if ( pValue.m_bMulti )//다중값이면...
					{
						ObservableCollection<string> pData = pValue.m_pData as ObservableCollection<string>;

						if ( pData == null )
						{
							pData = new ObservableCollection<string>();
						}
						pData.Add( p_sData );//데이터 추가후 저장...
						pValue.m_pData = pData;
						pValue.m_bSet  = true;
					}
					else//단일값이면...
					{
						if ( !pValue.m_bSet )
						{
							pValue.m_pData = p_sData;
							pValue.m_bSet  = true;
						}
					}

					break;
				}
				default :
				{
					// Sub-message tags and any other type end here; they cannot be filled from
					// text.
					throw new CMsgException( ( int )EMsgExp.EMSG_INVALID_TYPE, "tagnum=" + p_iTagNum + ",type=" + pValue.m_eType );
				}
			}
			// Reached whether the value was stored or ignored as a duplicate; either way the
			// message now counts as non-empty.
			m_bEmpty = false;
		}

		/// <summary>
		/// Set sub_msg tag entry and return it.
		/// </summary>
		/// <param name="p_iTagNum"></param>
		/// <returns></returns>
		public CMsg MakeSubMsgEntry( int p_iTagNum )
		{
			CTagInfo pTagInfo	= null;
			CMsgValue pValue	= null;
			CMsg pSubMsg		= null;

			if ( m_pMsgInfo == null )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_UNDEFINED_MSG, "tagnum=" + p_iTagNum + ",submsgnum=" + m_iSelfNum );
			}

			pTagInfo	= m_pMsgInfo.GetTagInfo( p_iTagNum );

			if ( pTagInfo == null )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_UNDEFINED_TAG, "msgnum=" + m_iSelfNum + ",tagnum=" + p_iTagNum );
			}
			//메시지 파싱시 중복입력 체크
			pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				pValue	= new CMsgValue();

				// The entry's type is set to sub-message here; the tag is only checked for being
				// defined, not for its declared type.
				pValue.m_eType	= ETagType.TT_SUBMSG;
				pValue.m_bMulti	=  m_pMsgInfo.IsMultiTag( p_iTagNum );

				SetHashBag( p_iTagNum, pValue );
			}

			if ( pValue.m_bMulti )
			{
				ObservableCollection<CMsg> pData = pValue.m_pData as ObservableCollection<CMsg>;

				if ( pData == null )
				{
					pData			= new ObservableCollection<CMsg>();
					// m_bSet is raised together with the first collection; later calls find that
					// collection and append to it.
					pValue.m_bSet	= true;
				}

				pSubMsg = new CMsg( pTagInfo.iSubMsgNum, m_iRootNum, p_iTagNum );

				pData.Add( pSubMsg );
				pValue.m_pData	= pData;
				AddChild( pSubMsg );
			}
			else
			{
				// An existing single sub-message is returned as is, so repeated parser entries for
				// the tag keep filling the same object.
				pSubMsg = pValue.m_pData as CMsg;

				if ( pSubMsg == null )
				{
					pSubMsg	= new CMsg( pTagInfo.iSubMsgNum, m_iRootNum, p_iTagNum );

					pSubMsg.Init( pTagInfo.iSubMsgNum, m_iRootNum, p_iTagNum );

					pValue.m_bSet	= true;
				}
				pValue.m_pData = pSubMsg;
				AddChild( pSubMsg );
			}

			// Runs for both branches, including a reused single sub-message.
			pSubMsg.m_pParent	=  this;
			m_bEmpty = false;

			return pSubMsg;
		}

		/// <summary>
		/// Load XML string to itself or sub-message
		/// </summary>
		/// <param name="p_sXmlData"></param>
		public void LoadXml( string p_sXmlData )
		{
			// Parsing is done entirely by CMsgHandler with this message as its target; null or
			// empty text throws EMSG_INVALID_BUF before the handler is created.
			if ( string.IsNullOrEmpty( p_sXmlData ) )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_INVALID_BUF, "CMsg.LoadXml()" );
			}

			CMsgHandler pMsg = new CMsgHandler( this, m_pMsgDic );
			pMsg.Action( p_sXmlData );
		}

		/// <summary>
		/// Writes a complete document with numeric tag names, clearing the buffer first.
		/// </summary>
		public void ToXml( StringBuilder p_pBuf )
		{
			ToXml( p_pBuf, false, 1 );
		}

		/// <summary>
		/// Serialises the tags that hold a set, non-null value, in the order the dictionary lists
		/// them. Depth 1 clears the buffer, writes the declaration and the opening msg element, and
		/// closes it at the end; deeper calls append only tag elements, so a sub-message's output
		/// sits inside its parent's tag element. Tag names are the dictionary names when
		/// p_bTagByName is true, otherwise "t" plus the number, so tag 12 becomes &lt;t12&gt;.
		/// </summary>
		public void ToXml( StringBuilder p_pBuf, bool p_bTagByName, int p_iDepth )
		{
			int iTagNum			= 0;
			CMsgValue pValue	= null;
			string sTagName			= null;

			if ( p_pBuf == null )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_INVALID_BUF, "ToXml()" );
			}

			//메시지 시작 Xml 해더 처리
			if ( p_iDepth == 1 )//파싱 최상위 시작메시지라면...
			{
				// Clear discards whatever the caller had in the buffer, so a root call never
				// appends to earlier output.
				p_pBuf.Clear();

				p_pBuf.Append( "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>" );

				if ( p_bTagByName )
				{
					// The root number goes in no and m_sVer in ver, so root 100 with version "1"
					// gives <msg no="100" type="name" ver="1">.
					p_pBuf.Append( string.Format( "<msg no=\"{0}\" type=\"name\" ver=\"{1}\">", m_iRootNum, m_sVer ) );
				}
				else
				{
					p_pBuf.Append( string.Format( "<msg no=\"{0}\" ver=\"{1}\">", m_iRootNum, m_sVer ) );
				}
			}

			//메시지 DTD 에 정의된 태그갯수만큼 for문 돌려,xml 을 만든다...
			for ( int i = 0 ; i < m_pMsgInfo.GetNoTags() ; i++ )
			{
				iTagNum	= m_pMsgInfo.GetTagNumAt( i );//i번째에 해당하는 종단말 태그번호를 구하여... -> 이번 루프의 태그번호...
				pValue	= GetHashBag( iTagNum );//종단말의 정보객체...

				// All three conditions matter: an entry can exist without a set value or without
				// data, and such tags produce no element at all.
				if ( pValue != null && pValue.m_pData != null && pValue.m_bSet )//실제 정보객체가 있다면...
				{
					if ( p_bTagByName )//종단말 태그는 숫자형태 or 이름형태로 표현한다...
					{
						sTagName = m_pMsgInfo.GetTagName( iTagNum );
					}
					else
					{
						sTagName = string.Format("t{0}", iTagNum );
					}

					switch( pValue.m_eType )
					{
						case ETagType.TT_STRING	:
						{
							if ( pValue.m_bMulti )//다중값이면...
							{
								ObservableCollection<string> pData = pValue.m_pData as ObservableCollection<string>;

								for ( int j = 0 ; j < pData.Count ; j++ )
								{
									// Text goes inside CDATA so that markup characters in the
									// value survive; a closing CDATA sequence inside the value
									// is split across two sections.
									p_pBuf.Append( string.Format( "<{0}><![CDATA[", sTagName ) );
									p_pBuf.Append( SplitCData( pData[j] ) );
									p_pBuf.Append( string.Format( "]]></{0}>" , sTagName ) );
								}
							}
							else//단일값이면...
							{
								string sValue = pValue.m_pData as string;

								p_pBuf.Append( string.Format( "<{0}><![CDATA[", sTagName ) );
								p_pBuf.Append( SplitCData( sValue ) );
								p_pBuf.Append( string.Format( "]]></{0}>" , sTagName ) );
							}
							break;
						}
						case ETagType.TT_INTEGER	:
						{
							if ( pValue.m_bMulti )//다중값이면...
							{
								ObservableCollection<int> pData = pValue.m_pData as ObservableCollection<int>;

								for ( int j = 0 ; j < pData.Count ; j++ )
								{
									// The invariant culture keeps locale symbols out of the
									// number, so -5 is always written as -5.
									p_pBuf.Append( string.Format( CultureInfo.InvariantCulture, "<{0}>{1}</{2}>", sTagName, pData[j], sTagName ) );
								}
							}
							else//단일값이면...
							{
								// Convert.ToInt32 reads the boxed value whether the parser stored
								// an int or SetValue stored an int?, since both box to a plain
								// int.
								int iValue = Convert.ToInt32( pValue.m_pData  );

								p_pBuf.Append( string.Format( CultureInfo.InvariantCulture, "<{0}>{1}</{2}>", sTagName, iValue, sTagName ) );
							}
							break;
						}
						case ETagType.TT_DOUBLE	:
						{
							if ( pValue.m_bMulti )//다중값이면...
							{
								ObservableCollection<double> pData = pValue.m_pData as ObservableCollection<double>;

								for ( int j = 0 ; j < pData.Count ; j++ )
								{
									// Doubles are written in exponent form with 15 fractional
									// digits, e.g. 1.5 is written as 1.500000000000000e+000, under
									// the invariant culture.
									p_pBuf.Append( string.Format( CultureInfo.InvariantCulture, "<{0}>{1,15:e15}</{2}>", sTagName, pData[j], sTagName ) );
								}
							}
							else//단일값이면...
							{
								double dValue = Convert.ToDouble( pValue.m_pData  );

								p_pBuf.Append( string.Format( CultureInfo.InvariantCulture, "<{0}>{1,15:e15}</{2}>", sTagName, dValue, sTagName ) );
							}
							break;
						}
						case ETagType.TT_BOOLEAN	:
						{
							if ( pValue.m_bMulti )//다중값이면...
							{
								ObservableCollection<bool> pData = pValue.m_pData as ObservableCollection<bool>;

								for ( int j = 0 ; j < pData.Count ; j++ )
								{
									// Booleans are written as lowercase text so SetParsedData
									// reads them back as the same value.
									p_pBuf.Append( string.Format( "<{0}>{1}</{2}>", sTagName, pData[j] ? "true" : "false", sTagName ) );
								}
							}
							else//단일값이면...
							{
								bool bValue = ( bool )pValue.m_pData ;

								p_pBuf.Append( string.Format( "<{0}>{1}</{2}>", sTagName, bValue ? "true" : "false" , sTagName ) );
							}
							break;
						}
						case ETagType.TT_DATE		:
						{
							if ( pValue.m_bMulti )//다중값이면...
							{
								ObservableCollection<string> pData = pValue.m_pData as ObservableCollection<string>;

								for ( int j = 0 ; j < pData.Count ; j++ )
								{
									// Dates are written as plain text, with neither CDATA nor
									// escaping.
									p_pBuf.Append( string.Format( "<{0}>{1}</{2}>", sTagName, pData[j], sTagName ) );
								}
							}
							else//단일값이면...
							{
								string sValue = pValue.m_pData as string;

								p_pBuf.Append( string.Format( "<{0}>{1}</{2}>", sTagName, sValue, sTagName ) );
							}
							break;
						}
						case ETagType.TT_SUBMSG		://자식 메시지면...
						{
							if ( pValue.m_bMulti )//다중값이면...
							{
								ObservableCollection<CMsg> pData = pValue.m_pData as ObservableCollection<CMsg>;

								for ( int j = 0 ; j < pData.Count ; j++)
								{
									//자식 메시지라면,재귀적함수 호출을 통해... xml 스트링을 만든다...
									p_pBuf.Append( string.Format( "<{0}>", sTagName ) );
									// The child is called with depth + 1, so it skips the header
									// and footer and writes only its own tags inside this wrapping
									// element.
									pData[j].ToXml( p_pBuf, p_bTagByName, p_iDepth + 1 );
									p_pBuf.Append( string.Format( "</{0}>" , sTagName ) );
								}
							}
							else//단일값이면...
							{
								CMsg pSubMsg = pValue.m_pData as CMsg;

								//자식 메시지라면,재귀적함수 호출을 통해... xml 스트링을 만든다...
								p_pBuf.Append( string.Format( "<{0}>", sTagName ) );
								pSubMsg.ToXml( p_pBuf, p_bTagByName, p_iDepth + 1 );
								p_pBuf.Append( string.Format( "</{0}>", sTagName ) );
							}
							break;
						}
					}
				}
			}
			//메시지 xml 해더 끝처리
			if ( p_iDepth == 1)
			{
				// Closes the msg element opened by the same depth-1 call.
				p_pBuf.Append( "</msg>");
			}
		}

		/// <summary>
		/// Gives two spaces per depth level, so depth 2 gives four spaces; Dump adds two more in
		/// front.
		/// </summary>
		private static string padLeft(int n)
		{
			return "".PadLeft( n * 2 );
		}

		public CMsgInfo GetMsgInfo()
		{
			return m_pMsgInfo;
		}

		/// <summary>
		/// Dumps with the index label in the header, clearing the buffer first.
		/// </summary>
		public void Dump( StringBuilder p_pBuf )
		{
			Dump( p_pBuf, false, 1 );
		}

		/// <summary>
		/// Writes a readable listing of the set tags in dictionary order, one line per tag,
		/// indented by depth, with each sub-message announced on its own line and then dumped
		/// recursively at the next depth. Tag names always come from the dictionary; p_bTagByName
		/// only changes the Type line of the header. As in ToXml, only the depth-1 call clears the
		/// buffer and writes the header and closing rule.
		/// </summary>
		public void Dump( StringBuilder p_pBuf, bool p_bTagByName, int p_iDepth )
		{
			int iTagNum = 0;
			CMsgValue pValue	= null;
			string sTagName		= null;

			if ( p_pBuf == null )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_INVALID_BUF, "ToXml()" );
			}

			if ( p_iDepth == 1 )//파싱 최상위 시작메시지라면...
			{
				p_pBuf.Clear();

				p_pBuf.Append( "MsgDump =========================================\n");
				p_pBuf.Append( string.Format( "  MsgNum : {0}\n", m_iRootNum ) );
				p_pBuf.Append( string.Format( "    Type : {0}\n", p_bTagByName ? "name":"index" ) );
				p_pBuf.Append( string.Format( "     Ver : {0}\n", m_sVer ) );
			}

			for ( int i = 0; i < m_pMsgInfo.GetNoTags(); i++ )
			{
				iTagNum	= m_pMsgInfo.GetTagNumAt(i);
				// A negative tag number is reported in the output, but the loop still looks it up
				// and carries on.
				if ( iTagNum < 0 )
				{
					p_pBuf.Append(string.Format("Error: m_pMsgInfo.GetTagNumAT({0}) failed", iTagNum));
				}
				pValue	= GetHashBag( iTagNum );

				if ( pValue !=  null && pValue.m_pData != null && pValue.m_bSet )
				{
					sTagName = m_pMsgInfo.GetTagName( iTagNum );

					switch( pValue.m_eType )
					{
						case ETagType.TT_STRING:
						{
							if ( pValue.m_bMulti )
							{
								ObservableCollection<string> pData = pValue.m_pData as ObservableCollection<string>;

								for ( int j = 0 ; j < pData.Count ; j++ )
								{
									// The label is written once before the first value and each
									// value follows after a space, so strings a, b, c on tag 5
									// named code at depth 1 give "    [5](code) a b c".
									if ( j == 0 )
									{
										p_pBuf.Append( string.Format( "  {0}[{1}]({2})", padLeft(p_iDepth), iTagNum, sTagName ) );
									}
									p_pBuf.Append( string.Format( " {0}",pData[j] ) );
								}
								p_pBuf.Append( "\n" );
							}
							else
							{
								p_pBuf.Append( string.Format("  {0}[{1}]({2}) {3}\n", padLeft(p_iDepth), iTagNum, sTagName, pValue.m_pData as string ) );
							}
							break;
						}
						case ETagType.TT_INTEGER:
						{
							if ( pValue.m_bMulti )
							{
								ObservableCollection<int> pData = pValue.m_pData as ObservableCollection<int>;

								for ( int j = 0 ; j < pData.Count ; j++ )
								{
									if ( j == 0 )
									{
										p_pBuf.Append( string.Format( "  {0}[{1}]({2})", padLeft(p_iDepth), iTagNum, sTagName ) );
									}
									p_pBuf.Append( string.Format( " {0}",pData[j] ) );
								}
								p_pBuf.Append( "\n" );
							}
							else
							{
								int iValue = Convert.ToInt32( pValue.m_pData  );

								p_pBuf.Append( string.Format("  {0}[{1}]({2}) {3}\n", padLeft(p_iDepth), iTagNum, sTagName, iValue ) );
							}
							break;
						}
						case ETagType.TT_DOUBLE:
						{
							if ( pValue.m_bMulti )
							{
								ObservableCollection<double> pData = pValue.m_pData as ObservableCollection<double>;

								for ( int j = 0 ; j < pData.Count ; j++ )
								{
									if ( j == 0 )
									{
										p_pBuf.Append( string.Format( "  {0}[{1}]({2})", padLeft(p_iDepth), iTagNum, sTagName ) );
									}
									// Each double is turned into text with the "e" format under
									// the current culture before formatting, so only the width of
									// 15 applies, right-aligning that text.
									p_pBuf.Append( string.Format( " {0,15:e15}",pData[j].ToString("e") ) );
								}
								p_pBuf.Append( "\n" );
							}
							else
							{
								double dValue = Convert.ToDouble( pValue.m_pData  );

								// A single double is formatted directly with e15 under the current
								// culture, right-aligned to width 15.
								p_pBuf.Append( string.Format("  {0}[{1}]({2}) {3,15:e15}\n", padLeft(p_iDepth), iTagNum, sTagName, dValue ) );
							}
							break;
						}
						case ETagType.TT_BOOLEAN:
						{
							if ( pValue.m_bMulti )
							{
								ObservableCollection<bool> pData = pValue.m_pData as ObservableCollection<bool>;

								for ( int j = 0 ; j < pData.Count ; j++ )
								{
									if ( j == 0 )
									{
										p_pBuf.Append( string.Format( "  {0}[{1}]({2})", padLeft(p_iDepth), iTagNum, sTagName ) );
									}
									p_pBuf.Append( string.Format( " {0}", pData[j] ? "true" : "false" ) );
								}
								p_pBuf.Append( "\n" );
							}
							else
							{
								bool bValue = Convert.ToBoolean( pValue.m_pData  );

								p_pBuf.Append( string.Format("  {0}[{1}]({2}) {3}\n", padLeft(p_iDepth), iTagNum, sTagName, bValue ? "true" : "false" ) );
							}
							break;
						}
						case ETagType.TT_DATE:
						{
							if ( pValue.m_bMulti )
							{
								ObservableCollection<string> pData = pValue.m_pData as ObservableCollection<string>;

								for ( int j = 0 ; j < pData.Count ; j++ )
								{
									if ( j == 0 )
									{
										p_pBuf.Append( string.Format( "  {0}[{1}]({2})", padLeft(p_iDepth), iTagNum, sTagName ) );
									}
									// The width of 8 right-aligns the date text; the value is
									// already a string, so the s specifier changes nothing.
									p_pBuf.Append( string.Format( " {0,8:s}",pData[j] ) );
								}
								p_pBuf.Append( "\n" );
							}
							else
							{
								String sValue = pValue.m_pData as string;

								p_pBuf.Append( string.Format("  {0}[{1}]({2}) {3,8:s}\n", padLeft(p_iDepth), iTagNum, sTagName, sValue ) );
							}

							break;
						}
						case ETagType.TT_SUBMSG		:
						{
							if ( pValue.m_bMulti )
							{
								ObservableCollection<CMsg> pData = pValue.m_pData as ObservableCollection<CMsg>;

								for ( int j = 0 ; j < pData.Count ; j++ )
								{
									CMsg pSubMsg = pData[j];
									// Each row line shows the sub-message's own definition number
									// and its row index before the nested dump.
									p_pBuf.Append( string.Format("  {0}[{1}]({2}) SUBMSG({3}) row {4}\n", padLeft(p_iDepth), iTagNum, sTagName, pSubMsg.m_iSelfNum, j ));
									pSubMsg.Dump( p_pBuf, p_bTagByName, p_iDepth + 1 );
								}
							}
							else
							{
								CMsg pSubMsg = pValue.m_pData as CMsg;
								p_pBuf.Append( string.Format("  {0}[{1}][{2}] SUBMSG({3})\n", padLeft(p_iDepth), iTagNum, sTagName, pSubMsg.m_iSelfNum ));
								pSubMsg.Dump( p_pBuf, p_bTagByName, p_iDepth + 1 );
							}
							break;
						}
					}
				}
			}

			if ( p_iDepth == 1)
			{
				p_pBuf.Append( "=================================================\n");
			}
		}

		/// <summary>
		/// Throws EMSG_UNDEFINED_MSG before Init and EMSG_TAG_NOT_DEFINED for a negative or unknown
		/// tag; rejecting negatives here keeps them from reaching the modulo in GetHashBag, where
		/// they would give a negative bucket index.
		/// </summary>
		private void CHECK_TAG_DEFINED( int p_iTagNum )
		{
			if ( m_pMsgInfo == null )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_UNDEFINED_MSG, "msgnum=" + m_iSelfNum + ", tagnum=" + p_iTagNum );
			}

			if ( p_iTagNum < 0 || !m_pMsgInfo.IsDefinedTag( p_iTagNum ) )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_TAG_NOT_DEFINED, "msgnum=" + m_iSelfNum + ", tagnum=" + p_iTagNum );
			}
		}

		/// <summary>
		/// Compares the stored or declared type with the one the caller expects, and puts both in
		/// the EMSG_INVALID_TYPE message.
		/// </summary>
		private void CHECK_TAG_TYPE( int p_iTagNum, ETagType p_eTagType, ETagType p_eAssertType )
		{
			if ( p_eTagType != p_eAssertType )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_INVALID_TYPE, "msgnum=" + m_iSelfNum + ", tagnum=" + p_iTagNum + ", type=(" + p_eTagType + "/" + p_eAssertType + ")" );
			}
		}

		private void CHECK_MSG_INFO()
		{
			if ( m_pMsgInfo == null )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_UNDEFINED_MSG, "msgnum=" + m_iSelfNum );
			}
		}

		/// <summary>
		/// Valid indexes run from 0 to p_iMax - 1; with three values, index 3 or -1 throws
		/// EMSG_WRONG_ARRAY_INDEX.
		/// </summary>
		private void CHECK_IDX_BOUND( int p_iTagNum, int p_iIdx, int p_iMax )
		{
			if ( p_iIdx < 0 || p_iIdx >= p_iMax )
			{
				throw new CMsgException( ( int )EMsgExp.EMSG_WRONG_ARRAY_INDEX, "tagnum=" + p_iTagNum + ", " + p_iIdx + "/" + p_iMax );
			}
		}

		/// <summary>
		/// Stores text for a string or date tag; null or empty text returns before any check, so
		/// even an undefined tag does not throw then. Multi tags append, single tags keep the first
		/// value. Date text is cut to its first eight characters, so date text shorter than eight
		/// throws ArgumentOutOfRangeException from Substring.
		/// </summary>
		public void SetValue( int p_iTagNum, string p_sVal )
		{
			if ( string.IsNullOrEmpty( p_sVal ) )
			{
				return ;
			}
			CHECK_TAG_DEFINED( p_iTagNum );

			ETagType eTagType = m_pMsgInfo.GetTagType( p_iTagNum );

			switch( eTagType )
			{
				case ETagType.TT_STRING:
				case ETagType.TT_DATE:
				{
					CMsgValue pValue = GetHashBag( p_iTagNum );

					if ( pValue == null )
					{
						pValue	= new CMsgValue();
						SetHashBag( p_iTagNum, pValue );
					}

					// Type and multi flag are refreshed from the dictionary on every call, whereas
					// SetParsedData sets them only when the entry is created.
					pValue.m_eType = eTagType;
					pValue.m_bMulti = m_pMsgInfo.IsMultiTag( p_iTagNum );

					if ( pValue.m_bMulti )
					{
						ObservableCollection<string> data = pValue.m_pData as ObservableCollection<string>;
						if ( data == null )
						{
							data = new ObservableCollection<string>();
							pValue.m_bSet = true;
						}
						if ( eTagType == ETagType.TT_DATE )
						{
							// Only the first eight characters are kept, so "abcdefghij" is stored
							// as "abcdefgh".
							data.Add( p_sVal.Substring( 0,8 ) );
						}
						else
						{
							data.Add( p_sVal );
						}

						pValue.m_pData = data;
					}
					else
					{
						// The check is on m_pData rather than m_bSet, so a value already stored
						// wins and this call changes nothing.
						if ( pValue.m_pData == null )
						{
							if ( eTagType == ETagType.TT_DATE )
							{
								pValue.m_pData = p_sVal.Substring( 0,8 );
							}
							else
							{
								pValue.m_pData = p_sVal;
							}
							pValue.m_bSet = true;
						}
					}
					// The SetValue overloads, SetParsedData and MakeSubMsgEntry all clear the
					// empty flag.
					m_bEmpty = false;
					break;
				}
				default :
				{
					throw new CMsgException( ( int )EMsgExp.EMSG_INVALID_TYPE, "msgnum=" + m_iSelfNum + ", tagnum=" + p_iTagNum + ", type=(" + eTagType + "/" + ETagType.TT_STRING + "|" + ETagType.TT_DATE + ")" );
				}
			}
		}

		/// <summary>
		/// Null is ignored; the tag must be declared as integer, otherwise EMSG_INVALID_TYPE is
		/// thrown. Multi tags append, single tags keep the first value.
		/// </summary>
		public void SetValue( int p_iTagNum, int? p_pInt )
		{
			if ( !p_pInt.HasValue )
			{
				return ;
			}
			CHECK_TAG_DEFINED( p_iTagNum );

			ETagType eTagType = m_pMsgInfo.GetTagType( p_iTagNum );

			CHECK_TAG_TYPE( p_iTagNum, eTagType, ETagType.TT_INTEGER );

			CMsgValue pValue = GetHashBag( p_iTagNum );
			if ( pValue == null )
			{
				pValue	= new CMsgValue();
				SetHashBag( p_iTagNum, pValue );
			}

			pValue.m_eType = eTagType;
			pValue.m_bMulti = m_pMsgInfo.IsMultiTag( p_iTagNum );

			if ( pValue.m_bMulti )
			{
				ObservableCollection<int> data = pValue.m_pData as ObservableCollection<int>;
				if ( data == null )
				{
					data = new ObservableCollection<int>();
					pValue.m_bSet = true;
				}
				data.Add( p_pInt.Value );
				pValue.m_pData = data;
			}
			else
			{
				if ( pValue.m_pData == null )
				{
					// The nullable boxes to a plain int, so both Convert.ToInt32 and unboxing read
					// it back later.
					pValue.m_pData = p_pInt;
					pValue.m_bSet = true;
				}
			}
			m_bEmpty = false;
		}

		/// <summary>
		/// Same flow as the integer overload for double tags; the stored value boxes to a plain
		/// double, which GetDblAt unboxes with a direct cast.
		/// </summary>
		public void SetValue( int p_iTagNum, double? p_pDbl)
		{
			if ( !p_pDbl.HasValue )
			{
				return ;
			}
			CHECK_TAG_DEFINED( p_iTagNum );

			ETagType eTagType = m_pMsgInfo.GetTagType( p_iTagNum );

			CHECK_TAG_TYPE( p_iTagNum, eTagType, ETagType.TT_DOUBLE );

			CMsgValue pValue = GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				pValue	= new CMsgValue();
				SetHashBag( p_iTagNum, pValue );
			}

			pValue.m_eType = eTagType;
			pValue.m_bMulti = m_pMsgInfo.IsMultiTag( p_iTagNum );

			if ( pValue.m_bMulti )
			{
				ObservableCollection<double> data = pValue.m_pData as ObservableCollection<double>;
				if ( data == null )
				{
					data = new ObservableCollection<double>();
					pValue.m_bSet = true;
				}
				data.Add( p_pDbl.Value );
				pValue.m_pData = data;
			}
			else
			{
				if ( pValue.m_pData == null )
				{
					pValue.m_pData = p_pDbl;
					pValue.m_bSet = true;
				}
			}
			m_bEmpty = false;
		}

		/// <summary>
		/// Same flow for boolean tags; GetBoolVal reads the single value back with a direct
		/// unboxing cast.
		/// </summary>
		public void SetValue( int p_iTagNum, bool? p_pBool)
		{
			if ( !p_pBool.HasValue )
			{
				return ;
			}
			CHECK_TAG_DEFINED( p_iTagNum );

			ETagType eTagType = m_pMsgInfo.GetTagType( p_iTagNum );

			CHECK_TAG_TYPE( p_iTagNum, eTagType, ETagType.TT_BOOLEAN );

			CMsgValue pValue = GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				pValue	= new CMsgValue();
				SetHashBag( p_iTagNum, pValue );
			}

			pValue.m_eType = eTagType;
			pValue.m_bMulti = m_pMsgInfo.IsMultiTag( p_iTagNum );

			if ( pValue.m_bMulti )
			{
				ObservableCollection<bool> data = pValue.m_pData as ObservableCollection<bool>;
				if ( data == null )
				{
					data = new ObservableCollection<bool>();
					pValue.m_bSet = true;
				}
				data.Add( p_pBool.Value );
				pValue.m_pData = data;
			}
			else
			{
				if ( pValue.m_pData == null )
				{
					pValue.m_pData = p_pBool;
					pValue.m_bSet = true;
				}
			}
			m_bEmpty = false;
		}

		/// <summary>
		/// Attaches a ready-built sub-message. Null sub-messages and ones with no value set are
		/// skipped, so a child needs at least one value before it is attached. The child takes this
		/// message's root number and this message as parent, and AddChild runs whether or not the
		/// tag itself accepted the child.
		/// </summary>
		public void SetValue( int p_iTagNum, CMsg p_pSubMsg )
		{
			if ( p_pSubMsg == null || p_pSubMsg.IsEmpty() )
			{
				return ;
			}
			CHECK_TAG_DEFINED( p_iTagNum );

			ETagType eTagType = m_pMsgInfo.GetTagType( p_iTagNum );

			CHECK_TAG_TYPE( p_iTagNum, eTagType, ETagType.TT_SUBMSG );

			CMsgValue pValue = GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				pValue	= new CMsgValue();
				SetHashBag( p_iTagNum, pValue );
			}

			pValue.m_eType = eTagType;
			// The root number is copied to this direct child only; its own sub-messages keep
			// whatever root they already had.
			p_pSubMsg.SetRootNum( m_iRootNum );
			p_pSubMsg.SetParentMsg( this );

			pValue.m_bMulti = m_pMsgInfo.IsMultiTag( p_iTagNum );

			if ( pValue.m_bMulti )
			{
				ObservableCollection<CMsg> data = pValue.m_pData as ObservableCollection<CMsg>;
				if ( data == null )
				{
					data = new ObservableCollection<CMsg>();
					pValue.m_bSet = true;
				}
				data.Add( p_pSubMsg );
				pValue.m_pData = data;
			}
			else
			{
				if ( pValue.m_pData == null )
				{
					pValue.m_pData = p_pSubMsg;
					pValue.m_bSet = true;
				}
			}
			AddChild( p_pSubMsg );
			m_bEmpty = false;
		}

		/// <summary>
		/// Name overloads resolve the tag number through the message info and leave every other
		/// check to the number overload.
		/// </summary>
		public void SetValue( string p_sTagName, string p_sVal )
		{
			CHECK_MSG_INFO();

			SetValue( m_pMsgInfo.GetTagNumByName( p_sTagName ), p_sVal );
		}

		public void SetValue( string p_sTagName, int? p_pInt )
		{
			CHECK_MSG_INFO();

			SetValue( m_pMsgInfo.GetTagNumByName( p_sTagName ), p_pInt );
		}

		public void SetValue( string p_sTagName, double? p_pDbl )
		{
			CHECK_MSG_INFO();

			SetValue( m_pMsgInfo.GetTagNumByName( p_sTagName ), p_pDbl );
		}

		public void SetValue( string p_sTagName, bool? p_pBool )
		{
			CHECK_MSG_INFO();

			SetValue( m_pMsgInfo.GetTagNumByName( p_sTagName ), p_pBool );
		}

		/// <summary>
		/// Closes the CDATA section between "]]" and "&gt;" and opens a new one, so "a]]&gt;b"
		/// becomes "a]]]]&gt;&lt;![CDATA[&gt;b", which an XML parser reads back as "a]]&gt;b". Null
		/// passes through, and StringBuilder appends nothing for it.
		/// </summary>
		private static string SplitCData( string s )
		{
			return s == null ? s : s.Replace( "]]>", "]]]]><![CDATA[>" );
		}

		public void SetValue( string p_sTagName , CMsg p_pSubMsg )
		{
			CHECK_MSG_INFO();

			SetValue( m_pMsgInfo.GetTagNumByName( p_sTagName ), p_pSubMsg );
		}

		/// <summary>
		/// Returns null when the tag has no entry or no set value, throws if the entry's type is
		/// not string, and for a multi tag returns the first element. Date tags fail this type
		/// check; GetDateVal reads them.
		/// </summary>
		public string GetStrVal( int p_iTagNum )
		{
			string pStrRet		= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_STRING );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<string> data = pValue.m_pData as ObservableCollection<string>;
				if ( data.Count > 0)
				{
					pStrRet = data[0];
				}
			}
			else
			{
				pStrRet = pValue.m_pData as string;
			}
			return pStrRet;
		}

		public string GetStrVal( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetStrVal( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		/// <summary>
		/// For a multi tag this returns the stored collection itself, so adding to it changes the
		/// message; a single value is wrapped in a new one-element collection that is detached from
		/// the message.
		/// </summary>
		public ObservableCollection<string> GetStrArr( int p_iTagNum )
		{
			ObservableCollection<string> data = null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_STRING );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				data = pValue.m_pData as ObservableCollection<string>;
			}
			else
			{
				data = new ObservableCollection<string>();
				data.Add( ( string )pValue.m_pData );
			}
			return data;
		}

		public ObservableCollection<string> GetStrArr( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetStrArr( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		/// <summary>
		/// Multi tags check the index against the count; a single-valued tag ignores the index and
		/// returns its one value.
		/// </summary>
		public string GetStrAt( int p_iTagNum, int p_iIdx )
		{
			string pStrRet				= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_STRING );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<string> data = pValue.m_pData as ObservableCollection<string>;
				CHECK_IDX_BOUND( p_iTagNum, p_iIdx, data.Count );
				pStrRet = data[p_iIdx];
			}
			else
			{
				pStrRet = pValue.m_pData as string;
			}
			return pStrRet;
		}

		public string GetStrAt( string p_sTagName, int p_iIdx )
		{
			CHECK_MSG_INFO();
			return GetStrAt( m_pMsgInfo.GetTagNumByName( p_sTagName ), p_iIdx );
		}

		/// <summary>
		/// Same null and type rules as GetStrVal, for integer tags; a multi tag yields its first
		/// element.
		/// </summary>
		public int? GetIntVal( int p_iTagNum )
		{
			int? pRet						= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_INTEGER );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<int> data = ( ObservableCollection<int> )pValue.m_pData;
				if ( data.Count > 0)
				{
					pRet = data[0];
				}
			}
			else
			{
				// Convert reads the boxed int left by either setter.
				pRet = Convert.ToInt32( pValue.m_pData );
			}
			return pRet;
		}

		public int? GetIntVal( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetIntVal( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		/// <summary>
		/// Same sharing rule as GetStrArr: the live collection for a multi tag, a new detached one
		/// for a single value.
		/// </summary>
		public ObservableCollection<int> GetIntArr( int p_iTagNum )
		{
			ObservableCollection<int> data = null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_INTEGER );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				data = pValue.m_pData as ObservableCollection<int>;
			}
			else
			{
				data = new ObservableCollection<int>();
				data.Add( Convert.ToInt32( pValue.m_pData ) );
			}
			return data;
		}

		public ObservableCollection<int> GetIntArr( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetIntArr( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		/// <summary>
		/// Index checking follows GetStrAt; for a single value the index is ignored.
		/// </summary>
		public int? GetIntAt( int p_iTagNum, int p_iIdx )
		{
			int? pRet					= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_INTEGER );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<int> data = pValue.m_pData as ObservableCollection<int>;
				CHECK_IDX_BOUND( p_iTagNum, p_iIdx, data.Count );
				pRet = data[p_iIdx];
			}
			else
			{
				pRet = Convert.ToInt32( pValue.m_pData );
			}
			return pRet;
		}

		public int? GetIntAt( string p_sTagName, int p_iIdx )
		{
			CHECK_MSG_INFO();
			return GetIntAt( m_pMsgInfo.GetTagNumByName( p_sTagName ), p_iIdx );
		}

		/// <summary>
		/// Same rules as GetIntVal for double tags.
		/// </summary>
		public double? GetDblVal( int p_iTagNum )
		{
			double? pRet						= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_DOUBLE );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<double> data = pValue.m_pData as ObservableCollection<double>;
				if ( data.Count > 0)
				{
					pRet = data[0];
				}
			}
			else
			{
				pRet = Convert.ToDouble( pValue.m_pData );
			}
			return pRet;
		}

		public double? GetDblVal( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetDblVal( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		/// <summary>
		/// Multi tags return the live collection; a single value is copied into a new one.
		/// </summary>
		public ObservableCollection<double> GetDblArr( int p_iTagNum )
		{
			ObservableCollection<double> data = null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_DOUBLE );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				data = pValue.m_pData as ObservableCollection<double>;
			}
			else
			{
				data = new ObservableCollection<double>();
				data.Add( Convert.ToDouble( pValue.m_pData ) );
			}
			return data;
		}

		public ObservableCollection<double> GetDblArr( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetDblArr( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		public double? GetDblAt( int p_iTagNum, int p_iIdx )
		{
			double? pRet					= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_DOUBLE );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<double> data = pValue.m_pData as ObservableCollection<double>;
				CHECK_IDX_BOUND( p_iTagNum, p_iIdx, data.Count );
				pRet = data[p_iIdx];
			}
			else
			{
				// Direct unboxing needs a boxed double, which both SetParsedData and SetValue
				// store.
				pRet = ( double )pValue.m_pData ;
			}
			return pRet;
		}

		public double? GetDblAt( string p_sTagName, int p_iIdx )
		{
			CHECK_MSG_INFO();
			return GetDblAt( m_pMsgInfo.GetTagNumByName( p_sTagName ), p_iIdx );
		}

		/// <summary>
		/// Same rules as GetIntVal for boolean tags.
		/// </summary>
		public bool? GetBoolVal( int p_iTagNum )
		{
			bool? pRet					= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_BOOLEAN );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<bool> data = pValue.m_pData as ObservableCollection<bool>;
				if ( data.Count > 0)
				{
					pRet = data[0];
				}
			}
			else
			{
				// Direct unboxing needs a boxed bool, which both setters store.
				pRet = ( bool )pValue.m_pData;
			}
			return pRet;
		}

		public bool? GetBoolVal( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetBoolVal( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		/// <summary>
		/// Multi tags return the live collection; a single value is copied into a new one.
		/// </summary>
		public ObservableCollection<bool> GetBoolArr( int p_iTagNum )
		{
			ObservableCollection<bool> data = null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_BOOLEAN );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				data = pValue.m_pData as ObservableCollection<bool>;
			}
			else
			{
				data = new ObservableCollection<bool>();
				data.Add( Convert.ToBoolean( pValue.m_pData ) );
			}
			return data;
		}

		public ObservableCollection<bool> GetBoolArr( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetBoolArr( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		public bool? GetBoolAt( int p_iTagNum, int p_iIdx )
		{
			bool? pRet					= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_BOOLEAN );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<bool> data = pValue.m_pData as ObservableCollection<bool>;
				CHECK_IDX_BOUND( p_iTagNum, p_iIdx, data.Count );
				pRet = data[p_iIdx];
			}
			else
			{
				pRet = Convert.ToBoolean( pValue.m_pData  );
			}
			return pRet;
		}

		public bool? GetBoolAt( string p_sTagName, int p_iIdx )
		{
			CHECK_MSG_INFO();
			return GetBoolAt( m_pMsgInfo.GetTagNumByName( p_sTagName ), p_iIdx );
		}

		/// <summary>
		/// Date tags are returned as their stored text; none of the getters parse dates.
		/// </summary>
		public string GetDateVal( int p_iTagNum )
		{
			string pRet						= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_DATE );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<string> data = pValue.m_pData as ObservableCollection<string>;
				if ( data.Count > 0 )
				{
					pRet = data[0];
				}
			}
			else
			{
				pRet = pValue.m_pData as string;
			}
			return pRet;
		}

		public string GetDateVal( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetDateVal( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		/// <summary>
		/// Multi tags return the live collection; a single date is wrapped in a new one.
		/// </summary>
		public ObservableCollection<string> GetDateArr( int p_iTagNum )
		{
			ObservableCollection<string> data = null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_DATE );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				data = pValue.m_pData as ObservableCollection<string>;
			}
			else
			{
				data = new ObservableCollection<string>();
				data.Add( pValue.m_pData as string );
			}
			return data;
		}

		public ObservableCollection<string> GetDateArr( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetDateArr( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		public string GetDateAt( int p_iTagNum, int p_iIdx )
		{
			string pRet					= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_DATE );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<string> data = pValue.m_pData as ObservableCollection<string>;
				CHECK_IDX_BOUND( p_iTagNum, p_iIdx, data.Count );
				pRet = data[p_iIdx];
			}
			else
			{
				pRet = pValue.m_pData as string;
			}
			return pRet;
		}

		public string GetDateAt( string p_sTagName, int p_iIdx )
		{
			CHECK_MSG_INFO();
			return GetDateAt( m_pMsgInfo.GetTagNumByName( p_sTagName ), p_iIdx );
		}

		/// <summary>
		/// Returns the sub-message object itself, so changes made through it show up in this
		/// message's ToXml and Dump output.
		/// </summary>
		public CMsg GetMsgVal( int p_iTagNum )
		{
			CMsg pRet					= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_SUBMSG );
			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<CMsg> data = pValue.m_pData as ObservableCollection<CMsg>;
				if ( data.Count > 0 )
				{
					pRet = data[0];
				}
			}
			else
			{
				pRet = pValue.m_pData as CMsg;
			}
			return pRet;
		}

		public CMsg GetMsgVal( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetMsgVal( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		/// <summary>
		/// Multi tags return the live row collection; a single sub-message is wrapped in a new one.
		/// </summary>
		public ObservableCollection<CMsg> GetMsgArr( int p_iTagNum )
		{
			ObservableCollection<CMsg> data = null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_SUBMSG );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				data = pValue.m_pData as ObservableCollection<CMsg>;
			}
			else
			{
				data = new ObservableCollection<CMsg>();
				data.Add( pValue.m_pData as CMsg );
			}
			return data;
		}

		public ObservableCollection<CMsg> GetMsgArr( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetMsgArr( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		/// <summary>
		/// For a single sub-message tag the index is ignored and the one sub-message is returned.
		/// </summary>
		public CMsg GetMsgAt( int p_iTagNum, int p_iIdx )
		{
			CMsg pRet					= null;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return null;
			}

			CHECK_TAG_TYPE( p_iTagNum, pValue.m_eType, ETagType.TT_SUBMSG );

			if (!pValue.m_bSet)
				return null;

			if ( pValue.m_bMulti )
			{
				ObservableCollection<CMsg> data = pValue.m_pData as ObservableCollection<CMsg>;
				CHECK_IDX_BOUND( p_iTagNum, p_iIdx, data.Count );
				pRet = data[p_iIdx];
			}
			else
			{
				pRet = pValue.m_pData as CMsg;
			}
			return pRet;
		}

		public CMsg GetMsgAt( string p_sTagName, int p_iIdx )
		{
			CHECK_MSG_INFO();
			return GetMsgAt( m_pMsgInfo.GetTagNumByName( p_sTagName ), p_iIdx );
		}

		/// <summary>
		/// Gives 0 for no entry or no set value, the collection count for a multi tag and 1 for a
		/// set single value. Unlike the getters it does no type check, so it answers for every tag
		/// type.
		/// </summary>
		public int GetArrSize( int p_iTagNum )
		{
			int iRet = 0;

			CHECK_TAG_DEFINED( p_iTagNum );

			CMsgValue pValue	= GetHashBag( p_iTagNum );

			if ( pValue == null )
			{
				return 0;
			}

			if (!pValue.m_bSet)
				return 0;

			if ( pValue.m_bMulti )
			{
				switch ( pValue.m_eType )
				{
					case ETagType.TT_STRING	:
					{
						iRet = ( pValue.m_pData as ObservableCollection<string> ).Count;
						break;
					}
					case ETagType.TT_INTEGER:
					{
						iRet = ( pValue.m_pData as ObservableCollection<int> ).Count;
						break;
					}
					case ETagType.TT_DOUBLE	:
					{
						iRet = ( pValue.m_pData as ObservableCollection<double> ).Count;
						break;
					}
					case ETagType.TT_BOOLEAN:
					{
						iRet = ( pValue.m_pData as ObservableCollection<bool> ).Count;
						break;
					}
					case ETagType.TT_DATE	:
					{
						iRet = ( pValue.m_pData as ObservableCollection<string> ).Count;
						break;
					}
					case ETagType.TT_SUBMSG	:
					{
						iRet = ( pValue.m_pData as ObservableCollection<CMsg> ).Count;
						break;
					}
					default						:
					{
						iRet = 0;
						break;
					}
				}
			}
			else
			{
				// A set single value counts as 1 whenever its stored type is not the enum's zero
				// value.
				iRet = pValue.m_eType != 0 ? 1 : 0;
			}
			return iRet;
		}

		public int GetArrSize( string p_sTagName )
		{
			CHECK_MSG_INFO();
			return GetArrSize( m_pMsgInfo.GetTagNumByName( p_sTagName ) );
		}

		public void SetVer( string p_sVer )
		{
			m_sVer = p_sVer;
		}

		/// <summary>
		/// Changes only this message; children keep the root numbers they were given.
		/// </summary>
		public void SetRootNum( int p_iRootNum )
		{
			m_iRootNum = p_iRootNum;
		}

		public void SetParentMsg( CMsg p_pParent )
		{
			m_pParent = p_pParent;
		}

		/// <summary>
		/// The list is created on first use and accepts duplicates, so the same child added twice
		/// appears twice.
		/// </summary>
		public void AddChild( CMsg p_pChild )
		{
			if ( m_paChild == null )
			{
				m_paChild = new ObservableCollection<CMsg>();
			}
			m_paChild.Add( p_pChild );
		}

		/// <summary>
		/// Returns the root number, not m_iSelfNum; GetSelfNum gives this message's own definition
		/// number.
		/// </summary>
		public int GetMsgNum()
		{
			return m_iRootNum;
		}

		public int GetSelfNum()
		{
			return m_iSelfNum;
		}

		public int GetSelfTagNum()
		{
			return m_iSelfTagNum;
		}

		public CMsg GetParentMsg()
		{
			return m_pParent;
		}

		public bool IsEmpty()
		{
			return m_bEmpty;
		}

		/// <summary>
		/// Finds an entry by walking the chain in bucket tagNum % hash key; with a hash key of 7,
		/// tags 3 and 10 share bucket 3 and are told apart by m_iTagNum. Returns null when no entry
		/// matches, and needs m_pMsgInfo set and a non-negative tag number.
		/// </summary>
		private CMsgValue GetHashBag( int p_iTagNum )
		{
			CMsgValue iter = m_paHashBag[p_iTagNum % m_pMsgInfo.GetHashKey()];

			for ( ; iter != null ; iter = iter.m_pNext )
			{
				if ( iter.m_iTagNum == p_iTagNum )
				{
					break;
				}
			}
			return iter;
		}

		/// <summary>
		/// Stamps the entry with its tag number and appends it at the tail of its bucket's chain.
		/// No duplicate check is made here; every caller in this class looks the tag up with
		/// GetHashBag first and adds only when nothing was found.
		/// </summary>
		private void SetHashBag( int p_iTagNum, CMsgValue p_pValue )
		{
			int iHashKey = p_iTagNum % m_pMsgInfo.GetHashKey();
			p_pValue.m_iTagNum = p_iTagNum;

			if ( m_paHashBag[iHashKey] == null )
			{
				m_paHashBag[iHashKey] = p_pValue;
			}
			else
			{
				CMsgValue iter = m_paHashBag[iHashKey];

				// Walks to the last node, so entries within one bucket stay in insertion order.
				for ( ; iter.m_pNext != null ; iter = iter.m_pNext )
				{
				}
				iter.m_pNext = p_pValue;
			}
		}
	}
}
