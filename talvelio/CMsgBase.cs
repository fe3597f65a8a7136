/*
 * Base class for typed message classes that convert to and from a CMsg through Load and ToMsg. Its
 * static helpers let a subclass reject a CMsg with the wrong number and build a text dump in three
 * steps: DumpBegin for the header, one DumpTag per field, then DumpEnd.
 */
using System;
using System.Text;

namespace talvelio
{
	//#### CMsgBase class def 
	//
	public abstract class CMsgBase
	{
		protected CMsgBase() 
		{
		}
		
		public abstract  void Load(CMsg p_pMsg);
		public abstract  CMsg ToMsg();

		public string Repr() 
		{
			// The number is zero-padded to four digits, so name X with number 7 gives X(0007).
			return string.Format("{0}({1,4:d4})", m_sMsgName, m_iMsgNum);
		}
		
		protected static void CheckMsgNum(int p_iSelf, int p_iParam)
		{
			if (p_iParam != p_iSelf) {
				throw new CMsgException(CMsgException.ER_BAD_SVC_MSG,
					string.Format("expected: CMsg{0,4:d4}, input: CMsg{1,4:d4}", p_iSelf, p_iParam));
			}
		}

		protected static StringBuilder DumpBegin(int p_iMsgNum, string p_sMsgName) 
		{
		   StringBuilder sb = new StringBuilder();

		   sb.Append(string.Format("{0} Dump::\n", p_sMsgName));
		   sb.Append(string.Format("{0,20:s} : {1}\n", "#msgnum", p_iMsgNum));

		   return sb;
		}
	
		protected static void DumpTag(StringBuilder p_sb, string p_sTagName, object p_pObj)
		{
			if (p_pObj != null) {
				if (p_pObj is CMsgBase) {
					// A nested CMsgBase value starts on the line after its tag name, and no
					// newline is added after it.
					p_sb.Append(string.Format("{0,20:s} :\n{1}", p_sTagName, p_pObj.ToString()));
				} else {
					p_sb.Append(string.Format("{0,20:s} : {1}\n", p_sTagName, p_pObj.ToString()));
				}
			} else {
				p_sb.Append(string.Format("{0,20:s} : <null>\n", p_sTagName));
			}
		}
		
		protected static void DumpEnd(StringBuilder p_sb) 
		{
		   p_sb.Append("------------------------------------------------\n");
		}

		//// - Member variables 
		//
		protected   int      				m_iMsgNum;
		protected   String					m_sMsgName = "";
	}
}
