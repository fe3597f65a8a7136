/*
 * Tests of the message dictionary that CTalveLio loads from XML. They cover looking up a message
 * and its tags by number and by name, dumping tag definitions, error codes for a missing or
 * malformed file, reloading, access before initialisation, and rejection of bad definitions built
 * by hand on a CMsgDic. The tests that call CTalveLio.Init directly rely on a failed load leaving
 * the dictionary loaded earlier in place.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using Xunit;
using talvelio;

namespace talvelio.tests
{
	public class DictionaryTests
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so this runs before every test and each one
		/// sees a loaded dictionary whatever the order.
		/// </summary>
		public DictionaryTests() { TestDic.Init(); }

		[Fact]
		public void InitLoadsTheShippedDictionaryAndDumpsTagDefinitions()
		{
			// Checks name lookup for 4471, the sub-message type of tag 4631, and the reverse
			// lookup from name to number.
			CMsgInfo pInfo = CTalveLio.GetMsgDic().GetMsgInfo(4471);
			Assert.Equal("M_CrNoteFixInfo", pInfo.GetMsgName());
			Assert.Equal(ETagType.TT_SUBMSG, pInfo.GetTagType(4631));
			Assert.Equal(4631, pInfo.GetTagNumByName("IrCpnSchedule"));

			MemoryStream pStm = new MemoryStream();
			// The writer buffers its output, so the Flush below is needed before ToArray, or the
			// dump may read back empty.
			StreamWriter pWriter = new StreamWriter(pStm);
			pInfo.Dump(pWriter);
			pWriter.Flush();
			string sDump = System.Text.Encoding.UTF8.GetString(pStm.ToArray());
			// Dump writes one self-closing tag element per definition. A sub-message type is
			// written as 'm' plus the message number, and the array flag is Y or N.
			Assert.Contains("<tag no='205' name='EndDate' type='date' array='N' />", sDump);
			Assert.Contains("<tag no='4631' name='IrCpnSchedule' type='m3617' array='Y' />", sDump);
			// An undefined number gives null here rather than an exception, unlike new CMsg(1) in
			// MsgTests.
			Assert.Null(CTalveLio.GetMsgDic().GetMsgInfo(1));
		}

		[Fact]
		public void MissingOrBrokenFileFailsAndKeepsTheLoadedDictionary()
		{
			CMsgException e = Assert.Throws<CMsgException>(() => CTalveLio.Init("no_such_dictionary.xml"));
			Assert.Equal(CMsgException.ER_FILE_NOT_FOUND, e.GetCode());
			string sBroken = Path.Combine(Path.GetTempPath(), "talvelio_broken_dictionary.xml");
			// The elements are left unclosed, so the file exists but is invalid XML, which gives
			// ER_XML_PARSE rather than ER_FILE_NOT_FOUND.
			File.WriteAllText(sBroken, "<msg_dictionary><msg no='4471' name='M_CrNoteFixInfo' ver='1'>");
			e = Assert.Throws<CMsgException>(() => CTalveLio.Init(sBroken));
			Assert.Equal(CMsgException.ER_XML_PARSE, e.GetCode());
			// the dictionary loaded before stays in use
			Assert.NotNull(CTalveLio.GetMsgDic().GetMsgInfo(4471));
		}

		[Fact]
		public void DictionaryFileCanBeLoadedTwiceAndReadBetween()
		{
			// Reading the file between two loads exercises access to it after Init has returned.
			CTalveLio.Init(TestDic.PATH);
			Assert.Contains("M_CrNoteFixInfo", File.ReadAllText(TestDic.PATH));
			CTalveLio.Init(TestDic.PATH);
			Assert.NotNull(CTalveLio.GetMsgDic().GetMsgInfo(4471));
		}

		[Fact]
		public void GetMsgDicBeforeInitThrowsNotInitialized()
		{
			// a fresh copy of the library, whose CTalveLio was never initialised
			AssemblyLoadContext pCtx = new AssemblyLoadContext("fresh", true);
			// A separate collectible context gets its own static state, so CTalveLio there was
			// never initialised even though the default context's copy was.
			Assembly pAsm = pCtx.LoadFromAssemblyPath(typeof(CTalveLio).Assembly.Location);
			MethodInfo pGet = pAsm.GetType("talvelio.CTalveLio").GetMethod("GetMsgDic");

			// A call through reflection wraps the thrown exception in TargetInvocationException.
			// The inner type belongs to the fresh context, so it cannot be cast to CMsgException
			// here, and GetCode is read by reflection.
			TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => pGet.Invoke(null, null));
			object iCode = e.InnerException.GetType().GetMethod("GetCode").Invoke(e.InnerException, null);
			Assert.Equal(CMsgException.ER_NOT_INITIALIZED, (int)iCode);
			pCtx.Unload();
		}

		[Fact]
		public void DictionaryRejectsBadDefinitions()
		{
			// A dictionary built by hand, independent of the shared one.
			CMsgDic pDic = new CMsgDic();
			pDic.SetMsgInfo(100, "M_Test", "1", 0);

			// Number 0 is rejected, 100 is a duplicate, message 101 was never defined, and "text"
			// is not a known type name.
			Assert.Equal(CMsgException.ER_BAD_MSGNUM,
				Assert.Throws<CMsgException>(() => pDic.SetMsgInfo(0, "M_Zero", "1", 0)).GetCode());
			Assert.Equal(CMsgException.ER_DUP_MSGNUM,
				Assert.Throws<CMsgException>(() => pDic.SetMsgInfo(100, "M_Again", "1", 0)).GetCode());
			Assert.Equal(CMsgException.ER_NOTDEF_MSG,
				Assert.Throws<CMsgException>(() => pDic.SetMsgDetail(101, 1, "Name", "string", "N")).GetCode());
			Assert.Equal(CMsgException.ER_BAD_TAGTYPE,
				Assert.Throws<CMsgException>(() => pDic.SetMsgDetail(100, 1, "Name", "text", "N")).GetCode());

			// "m3617" is parsed into sub-message number 3617, and "Y" marks the tag as an array.
			pDic.SetMsgDetail(100, 2, "Sub", "m3617", "Y");
			Assert.Equal(3617, pDic.GetMsgInfo(100).GetTagInfo(2).iSubMsgNum);
			Assert.True(pDic.GetMsgInfo(100).IsMultiTag(2));
		}
	}
}
