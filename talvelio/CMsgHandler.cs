/*
 * Parses one XML message text into a CMsg tree, using a dictionary of message definitions. parse
 * walks the XmlTextReader nodes and calls startElement, endElement and characters in document
 * order. The root must be msg: its no attribute picks the definition, and its type attribute
 * chooses whether child elements are named by dictionary tag names or by t or a plus a tag number.
 * Two stacks move together: m_saElemList holds the open element names and m_paMsgInfoList holds
 * the definition of each open message level, while m_pCurMsg steps into sub-messages and back.
 * Text is stored on the tag most recently opened.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Collections.ObjectModel;

namespace talvelio
{
	//#### CMsgHandler class decl 
	//
	public class CMsgHandler
	{
		public CMsgHandler (CMsg p_pMsg, CMsgDic p_pMsgDic) 
		{
			// Both arguments are required. p_pMsg becomes the root and also the first current
			// message, under which sub-messages are created.
			if (p_pMsg == null || p_pMsgDic == null) {
				throw new CMsgException(CMsgException.ER_PARAM_NULL, "CMsgHandler()");
			}
			
			m_pMsgDic = p_pMsgDic;
			m_iMsgNum = 0;
			m_iCurTagNum = 0;

			m_pCurMsg = p_pMsg;
			m_pRootMsg = p_pMsg;
		}
		
		public void Action(String p_sXmlData)
		{
			try {
				parse(new XmlTextReader(new StringReader(p_sXmlData)));
			}
			catch(XmlException e) {
				// Codes from handlers come through m_iErrCode; parse passes XmlException
				// on to this branch.
				throw new CMsgException(m_iErrCode, e.Message);
			}
			catch(IOException e) {
				// I/O errors from the string reader are reported as ER_PARAM_NULL.
				throw new CMsgException(CMsgException.ER_PARAM_NULL, e.Message);
		    }
		}

		public void parse(XmlTextReader reader)
		{
			// With no resolver, external DTDs and entities named in the text are not fetched.
			reader.XmlResolver = null;
			String      text = null;
			
			try {
				while (reader.Read()) {
					// Adjacent text and CDATA nodes, such as a value split across CDATA sections,
					// reach characters as one text.
					if (text != null && reader.NodeType != XmlNodeType.Text && reader.NodeType != XmlNodeType.CDATA) {
						characters(text, 0, text.Length);
						text = null;
					}
					switch (reader.NodeType) {
					case XmlNodeType.Document:
						startDocument();
						break;
					case XmlNodeType.Element:
						String    nsUri = reader.NamespaceURI;
						String    elemName = reader.Name;
						Hashtable attrs = new Hashtable();
						// Read before the attributes are visited, because IsEmptyElement is false
						// while the reader sits on an attribute.
						bool      isEmpty = reader.IsEmptyElement;
						
						if (reader.HasAttributes) {
							for (int i = 0; i < reader.AttributeCount; i++) {
								reader.MoveToAttribute(i);
								attrs.Add(reader.Name, reader.Value);
							}
						}
						startElement(nsUri, elemName, elemName, attrs);
						// The reader emits no EndElement for an element such as <t1/>, so
						// endElement is called here to keep both stacks balanced.
						if (isEmpty) {
							endElement(nsUri, elemName, elemName);
						}
						break;
					case XmlNodeType.EndElement:
						endElement(reader.NamespaceURI, reader.Name, reader.Name);
						break;
					case XmlNodeType.Text:
					case XmlNodeType.CDATA:
						text += reader.Value;
						break;
					case XmlNodeType.Attribute:
						break;
					}
				}
			}
			catch (XmlException) {
				// Reader errors arrive while the code is still OK and become ER_XML_PARSE; a code
				// that a handler already set is kept.
				if (m_iErrCode == CMsgException.OK) {
					m_iErrCode = CMsgException.ER_XML_PARSE;
				}
				throw;
			}
		}

		public void startDocument() 
		{
		}

		public void endDocument() 
		{
		}

		public void startElement(String namespaceURI, String localName, 
				String qName, Hashtable attrs) 
		{
			CMsgInfo 	pMsgInfo = null;
			CTagInfo 	pTagInfo = null;
			
			int         iTagNum = 0;
			String      sTagName = qName;

			m_saElemList.Add(sTagName);
			
			int nList = m_saElemList.Count;
			
			if (nList == 1) {
				String  sVer = "";
				String  sAttName = null;
				String  sAttValue = null;
				
				if (sTagName == "msg") {
					foreach(object key in attrs.Keys) {
						sAttName = key as string;
						sAttValue = attrs[key] as string;

						if (sAttName == "no") {
							m_iMsgNum = System.Convert.ToInt32(sAttValue);
						} else if (sAttName == "type") {
							// Any other type value, or no type attribute, keeps number mode,
							// because the flag defaults to false.
							m_bIsByName = (sAttValue == "name");
						} else if (sAttName == "ver") {
							sVer = sAttValue;
						}
					}
				} else {
					m_iErrCode = CMsgException.ER_XML_PARSE;
					throw new XmlException(string.Format("Unknown root element - {0}", sTagName));
				}
				
				// If no is absent, m_iMsgNum stays 0 and message 0 is looked up.
				pMsgInfo = m_pMsgDic.GetMsgInfo(m_iMsgNum);
				
				if (pMsgInfo == null) {
					m_iErrCode = CMsgException.ER_XML_PARSE;
					throw new XmlException(string.Format("Unknown msgno={0}", m_iMsgNum));
				}
				
				try {
					// Runs once, on the root element, before any child data is stored.
					m_pRootMsg.Init(m_iMsgNum, 0, 0);
				}
				catch (CMsgException e) {
					m_iErrCode = e.GetCode();
					throw new XmlException(string.Format("CMsg.Init() failed"));
				}
				
				m_pRootMsg.SetVer(sVer);
				
				// The root definition goes at index 0 of m_paMsgInfoList.
				m_paMsgInfoList.Add(pMsgInfo);
			} else if (nList >= 2) {
				// An element at depth n belongs to the message level at index n-2. For example,
				// the root's children (depth 2) use index 0, and the children of a sub-message
				// opened at depth 2 (depth 3) use index 1, which is pushed below.
				pMsgInfo = m_paMsgInfoList[nList - 2];
				
				if (m_bIsByName) {
					iTagNum = pMsgInfo.GetTagNumByName(sTagName);
					
					if (iTagNum < 0) {
						m_iErrCode = CMsgException.ER_XML_PARSE;
						throw new XmlException(string.Format("Unknown start tagname({0})", sTagName));
					}
				}
				else {
					if (!(sTagName.StartsWith("t") || sTagName.StartsWith("a"))) {
						m_iErrCode = CMsgException.ER_XML_PARSE;
						throw new XmlException(string.Format("Unknown start tagnum({0})", sTagName));
					}

					// In number mode the first letter is dropped and the rest is parsed, so t12
					// and a12 both give tag 12.
					iTagNum = System.Convert.ToInt32(sTagName.Substring(1));
				}
				
				pTagInfo = pMsgInfo.GetTagInfo(iTagNum);
				
				if (pTagInfo == null) {
					m_iErrCode = CMsgException.ER_XML_PARSE;
					throw new XmlException(string.Format("Unknown start tag element({0}, {1})", sTagName, iTagNum));
				}
				
				// skip to next level msg
				if (pTagInfo.eTagType == ETagType.TT_SUBMSG) {
					try {
						// The new entry becomes the current message, so text and deeper tags land
						// inside it until its end tag.
						m_pCurMsg = m_pCurMsg.MakeSubMsgEntry(pTagInfo.iTagNum);
					}
					catch (CMsgException e) {
						m_iErrCode = e.GetCode();
						throw new XmlException(string.Format("MakeSubMsgEntry({0})({1})", e.Message, pTagInfo.iTagNum));
					}
					
					pMsgInfo = m_pMsgDic.GetMsgInfo(m_pCurMsg.GetSelfNum());
					if (pMsgInfo == null) {
						m_iErrCode = CMsgException.ER_XML_PARSE;
						throw new XmlException(string.Format("Unknown submsg({0})", m_pCurMsg.GetSelfNum()));
					}

					m_paMsgInfoList.Add(pMsgInfo);
				}
				
				// characters stores text against this tag number.
				m_iCurTagNum = iTagNum;
			}
		}
		
		public void endElement( String namespaceURI, String localName, String qName )
		{
			String  sTagName = qName;
			
			// remove last name
			int nList = m_saElemList.Count;
			if (nList > 0) {	
				m_saElemList.RemoveAt(nList-1);
			}

			int     iTagNum = 0;
			CMsgInfo    pMsgInfo = null;
			CTagInfo    pTagInfo = null;
			
			// nList is the count before the pop, so nList-2 is the same index that startElement
			// used for this element.
			if (nList >= 2) {
				pMsgInfo = m_paMsgInfoList[nList - 2];
				
				if (m_bIsByName) {
					iTagNum = pMsgInfo.GetTagNumByName(sTagName);
					
					if (iTagNum < 0) {
						m_iErrCode = CMsgException.ER_XML_PARSE;
						throw new XmlException(string.Format("Unknown end tagname({0})", sTagName));
					}
				}
				else {
					if (!(sTagName.StartsWith("t") || sTagName.StartsWith("a"))) {
						m_iErrCode = CMsgException.ER_XML_PARSE;
						throw new XmlException(string.Format("Unknown end tagnum({0})", sTagName));
					}

					iTagNum = System.Convert.ToInt32(sTagName.Substring(1));
				}
				
				pTagInfo = pMsgInfo.GetTagInfo(iTagNum);
				
				if (pTagInfo == null) {
					m_iErrCode = CMsgException.ER_XML_PARSE;
					throw new XmlException(string.Format("Unknown end tag element({0}, {1})", sTagName, iTagNum));
				}
				
				if (pTagInfo.eTagType == ETagType.TT_SUBMSG) {
					// go back to parent
					m_pCurMsg = m_pCurMsg.GetParentMsg();
					
					int nCount = m_paMsgInfoList.Count;
					if (nCount > 0) {	
						m_paMsgInfoList.RemoveAt(nCount - 1);
					}
				}
				
			}	
		}
		
		public void characters(String ch, int start, int length) 
		{
			String  data = ch.Substring(start, length);
			
			// Surrounding whitespace is trimmed, and text that is only whitespace is ignored.
			data = data.Trim();
			
			if (string.IsNullOrEmpty(data) || m_iCurTagNum < 0) return;
			
			if (m_pCurMsg != null) {
				try {
					m_pCurMsg.SetParsedData(m_iCurTagNum, data);
				}
				catch (CMsgException e) {
					// A storage failure is reported as ER_XML_PARSE, not with the code that CMsg
					// raised.
					m_iErrCode = CMsgException.ER_XML_PARSE;
					throw new XmlException(string.Format("CMsg.SetParsedData({0})", e.Message));
				}
			}
		}

		private string getParseExceptionInfo(XmlException spe) 
		{
			String systemId = spe.SourceUri;
			
			if (systemId == null) {
				systemId = "null";
			}
			
			string info = "URI=" + systemId +
					" Line=" + spe.LineNumber + 
					": " + spe.Message;
			return info;
		}

		public void warning(XmlException spe) 
		{
			// Throws without changing m_iErrCode, so the reported code is whatever is current.
			throw new XmlException(string.Format("Warning: " + getParseExceptionInfo(spe)));
		}
		
		public void error(XmlException spe) 
		{
			m_iErrCode = CMsgException.ER_XML_PARSE;
			
			string message = "Error: " + getParseExceptionInfo(spe);

			throw new XmlException(message);
		}
		
		public void fatalError(XmlException spe) 
		{
			m_iErrCode = CMsgException.ER_XML_PARSE;
			
			string message = "Fatal Error: " + getParseExceptionInfo(spe);

			throw new XmlException(message);
		}
		
		//// - Member variables 
		//
		private CMsgDic										m_pMsgDic;
		
		private int											m_iMsgNum;
		/// <summary>
		/// True only when the root has type='name'; it decides how every child element name is
		/// turned into a tag number.
		/// </summary>
		private bool                                        m_bIsByName;
		
		private int											m_iCurTagNum;

		private CMsg										m_pRootMsg;
		/// <summary>
		/// Starts at the root; it moves down on each sub-message start tag and back up through
		/// GetParentMsg on its end tag.
		/// </summary>
		private CMsg										m_pCurMsg;
		
		private int											m_iErrCode;
		
		private ObservableCollection<string>				m_saElemList = new ObservableCollection<string>();
		private ObservableCollection<CMsgInfo>				m_paMsgInfoList = new ObservableCollection<CMsgInfo>();
	}
}
