using System;
using System.IO;
using talvelio;

namespace talvelio.tests
{
	/// <summary>Inits CTalveLio once with the shipped dictionary that the build copies beside the tests.</summary>
	public static class TestDic
	{
		public static readonly string PATH = Path.Combine(AppContext.BaseDirectory, "msg_dictionary.xml");

		private static readonly object s_pLock = new object();
		private static bool s_bDone;

		public static void Init()
		{
			lock (s_pLock) {
				if (!s_bDone) {
					CTalveLio.Init(PATH);
					s_bDone = true;
				}
			}
		}
	}
}
