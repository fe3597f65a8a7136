/*
 * Loads a message dictionary from an XML file into a CMsgDic by reading the file with
 * XmlTextReader and passing each node to SAX-style handlers. Action opens the file, decrypting it
 * first when the name ends in .exml, and turns failures into CMsgException. startElement keeps a
 * stack of open element names so it can tell the root from the rest. Each msg element registers a
 * message, and each later tag element is added to the most recent msg number, held in
 * m_iCurMsgNum. Handlers report a failure by storing a code in m_iErrCode and throwing
 * XmlException, and Action converts that back into a CMsgException.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Collections.ObjectModel;

namespace talvelio
{
	public class CMsgDicHandler
	{
		public CMsgDicHandler(CMsgDic p_pDic)
		{
			m_pDic = p_pDic;
			
			m_iCurMsgNum = 0;
		}
		
		public void Action(String p_sFileName) 
		{
			FileStream      pfis = null;
			XmlTextReader   reader = null;
			
			try {
				pfis = File.OpenRead(p_sFileName);
				if (p_sFileName.EndsWith(".exml")) {
					Stream encStm = CCrypt.DecryptFileToInputStream(pfis);
					XmlTextReader xdecStm = new XmlTextReader(encStm);
					if (xdecStm == null) {
						throw new CMsgException(CMsgException.ER_DIC_LOADING, p_sFileName);
				    }
					reader = xdecStm;
				} else {
					reader = new XmlTextReader(pfis);
				}
				
				parse(reader);
			}
			catch(IOException e) {
				// IOException, which also covers a missing file, is reported as ER_FILE_NOT_FOUND
				// with the system message as detail.
				throw new CMsgException(CMsgException.ER_FILE_NOT_FOUND, e.Message);
		    }
			catch(XmlException e) {
				// The code is taken from m_iErrCode, which either a handler or parse sets before
				// the XmlException reaches here.
				throw new CMsgException(m_iErrCode, e.Message);
			}
			finally {
				if (pfis != null) {
					// Runs on success and on failure, so the file handle is released either way.
					pfis.Close();
				}
			}
		}
		
		public void parse(XmlTextReader reader)
		{
			// With no resolver, external DTDs and entities that the file refers to are not
			// fetched.
			reader.XmlResolver = null;
			
			try {
				while (reader.Read()) {
					switch (reader.NodeType) {
					case XmlNodeType.Document:
						startDocument();
						break;
					case XmlNodeType.Element:
						String    nsUri = reader.NamespaceURI;
						String    elemName = reader.Name;
						Hashtable attrs = new Hashtable();
						
						if (reader.HasAttributes) {
							// Attributes are collected by name into a Hashtable, so startElement
							// can look them up without using the reader.
							for (int i = 0; i < reader.AttributeCount; i++) {
								reader.MoveToAttribute(i);
								attrs.Add(reader.Name, reader.Value);
							}
						}
						startElement(nsUri, elemName, elemName, attrs);
						break;
					case XmlNodeType.EndElement:
						endElement(reader.NamespaceURI, reader.Name, reader.Name);
						break;
					case XmlNodeType.Text:
						characters(reader.Value, 0, reader.Value.Length);
						break;
					case XmlNodeType.Attribute:
						break;
					}
				}
			}
			catch (XmlException) {
				// Well-formedness errors from the reader itself arrive while the code is still OK,
				// so they get ER_XML_PARSE; a code that a handler already set is kept.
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
			string	tagname = qName;
			// The name is pushed before any check, so nlist counts this element too: 1 means the
			// root.
			m_saElemList.Add(tagname);
			
			String  name = null;
			String  ver = null;
			int     msgno = 0;
			int     tagno = 0;
			int     hashkey;
			String  tagtype = null;
			String  array = null;
			String  attrname = null;
			String  attrvalue = null;
			
			int     nlist = m_saElemList.Count;

			if (nlist == 1) {
				if (tagname != "msg_dictionary") {
					m_iErrCode = CMsgException.ER_XML_PARSE;
					throw new XmlException(
						String.Format("Unknown root element - {0}", tagname));
				}
			} else if (nlist >= 2) {
				if (tagname == "msg") {
					msgno = 0;
					name = null;
					ver = null;
					// Without a usable hash attribute the key stays 128; for example, hash='abc'
					// falls into the FormatException branch and also gives 128.
					hashkey = CMsgInfo.MAX_HASHBAG_SIZE;
					
					foreach(object key in attrs.Keys) {
						attrname = key as string;
						attrvalue = attrs[key] as string;

						if (attrname == "no") {
							// A missing no attribute leaves msgno at 0.
							msgno = System.Convert.ToInt32(attrvalue);
						} else if (attrname == "name") {
							name = attrvalue; 
						} else if (attrname == "ver") {
							ver = attrvalue; 
						} else if (attrname == "hash") {
						    try {
								hashkey = System.Convert.ToInt32(attrvalue);
					    	} catch (System.FormatException) {
								hashkey = CMsgInfo.MAX_HASHBAG_SIZE;
							}
						}
					}
					// msg tag
					
					m_iCurMsgNum = msgno;

					try {
						// A dictionary error is rethrown as XmlException while its own code stays
						// in m_iErrCode, so Action reports that code instead of ER_XML_PARSE.
						m_pDic.SetMsgInfo(msgno, name, ver, hashkey);
						// Clearing the code after each success means a later reader error is
						// reported as ER_XML_PARSE and not with a stale code.
						m_iErrCode = CMsgException.OK;
					}
					catch (CMsgException e) {
						m_iErrCode = e.GetCode();
						throw new XmlException(e.Message);
					}

				} else if (tagname == "tag") {
					// detail tag

					tagno = 0;
					name = null;
					tagtype = null;
					// array defaults to N when the attribute is absent, and the value is passed on
					// as text.
					array = "N";
					
					foreach(object key in attrs.Keys) {
						attrname = key as string;
						attrvalue = attrs[key] as string;

						if (attrname == "no") {
							tagno = System.Convert.ToInt32(attrvalue);
						} else if (attrname == "name") {
							name = attrvalue;
						} else if (attrname == "type") {
							tagtype = attrvalue;
						} else if (attrname == "array") {
							array = attrvalue;
						}
					}
					
					try {
						// A tag is bound to the last msg seen, so tag elements have to follow
						// their msg element in document order.
						m_pDic.SetMsgDetail(m_iCurMsgNum, tagno, name, tagtype, array);
						m_iErrCode = CMsgException.OK;
					}
					catch (CMsgException e) {
						m_iErrCode = e.GetCode();
						throw new XmlException(e.Message);
					}
				} else if (tagname == "constraint") {
					// skip constraint tag
					
				}
			}
		}
		
		public void endElement(String namespaceURI, String localName, String qName)
		{
			// remove last name
			int     nlist = m_saElemList.Count;

			if (nlist > 0) {
				// Only the name stack is popped; m_iCurMsgNum keeps the last msg number after that
				// element closes.
				m_saElemList.RemoveAt(nlist-1);
			}
		}
		
		public void characters(String buf, int offset, int len) 
		{
		}
		
		private string getParseExceptionInfo(XmlException spe) 
		{
			String systemId = spe.SourceUri;
			
			if (systemId == null) {
				systemId = "null";
			}
			
			// With no source URI this gives, for example, URI=null Line=3: followed by the
			// message.
			String info = "URI=" + systemId +
					" Line=" + spe.LineNumber + 
					": " + spe.Message;
			return info;
		}
	
		/// <summary>
		/// error and fatalError set ER_XML_PARSE before they throw, so the converted CMsgException
		/// carries that code; warning leaves the code as it is.
		/// </summary>
		public void warning(XmlException spe) {
			throw new XmlException(String.Format("Warning: " + getParseExceptionInfo(spe)));
		}
		
		public void error(XmlException spe) {
			m_iErrCode = CMsgException.ER_XML_PARSE;
			
			String message = "Error: " + getParseExceptionInfo(spe);

			throw new XmlException(message);
		}
		
		public void fatalError(XmlException spe) {
			m_iErrCode = CMsgException.ER_XML_PARSE;
			
			String message = "Fatal Error: " + getParseExceptionInfo(spe);

			throw new XmlException(message);
		}
		
		//// - Member variables 
		//
		
		private int							    m_iCurMsgNum;
		
		private CMsgDic							m_pDic;
		private int								m_iErrCode;
		
		private ObservableCollection<string>	m_saElemList = new ObservableCollection<string>();
	}
}
