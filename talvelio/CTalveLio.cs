using System;

namespace talvelio
{
	//#### CTalveLio class def 
	//
	/// <summary>
	/// The library's start: Init loads the message dictionary that every CMsg takes through
	/// GetMsgDic.
	/// </summary>
	public class CTalveLio
	{
		/// <summary>
		/// Loads the dictionary file (plain XML, or .exml through CCrypt); on failure the
		/// dictionary loaded before stays.
		/// </summary>
		public static void Init(String p_sDicFile)
		{
			CMsgDic pMsgDic = new CMsgDic();

			new CMsgDicHandler(pMsgDic).Action(p_sDicFile);
			m_pMsgDic = pMsgDic;
		}

		public static CMsgDic GetMsgDic()
		{
			if (m_pMsgDic == null) {
				throw new CMsgException(CMsgException.ER_NOT_INITIALIZED, "CTalveLio.Init() first");
			}
			return m_pMsgDic;
		}

		//// - Member variables 
		//
		private static CMsgDic				m_pMsgDic = null;
	}
}
