/*
 * Tests of the generic CMsg. They set and read tag values by number or by name, check the typed
 * getters and their error codes, write XML in number and name form and load it back, and check
 * culture-independent number text, the placement of sub-messages, and the text Dump. Note builds a
 * fixed 4471 message and AssertNote checks every value it sets, so round-trip tests hold loaded
 * messages to the same expectations.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using Xunit;
using talvelio;

namespace talvelio.tests
{
	/// <summary>Generic messages of the shipped dictionary: 4471 (M_CrNoteFixInfo) with its rows 3617, and 3443 (M_OptLadder).</summary>
	public class MsgTests
	{
		public MsgTests() { TestDic.Init(); }

		/// <summary>
		/// Builds one 3617 row with PeriodNo (383) and a date (1091). The int? cast selects the
		/// nullable SetValue overload.
		/// </summary>
		private static CMsg Row(int p_iPeriodNo, string p_sDate)
		{
			CMsg pRow = new CMsg(3617);
			pRow.SetValue(383, (int?)p_iPeriodNo);
			pRow.SetValue(1091, p_sDate);
			return pRow;
		}

		private static CMsg Note()
		{
			CMsg pMsg = new CMsg(4471);
			pMsg.SetValue(200, "ACT/365");
			// AssertNote expects tag 205 to read back as "20261213", so the two trailing
			// characters of this value are dropped.
			pMsg.SetValue("EndDate", "20261213xx");
			pMsg.SetValue(239, (double?)0.0125);
			pMsg.SetValue("CreditEvtYN", (bool?)true);
			pMsg.SetValue("FixedPeriodNo", (int?)3);
			// Setting an array tag again appends a row rather than replacing one, giving rows 0
			// and 1. The number and the name reach the same tag.
			pMsg.SetValue(4631, Row(1, "20270613"));
			pMsg.SetValue("IrCpnSchedule", Row(2, "20271213"));
			return pMsg;
		}

		private static void AssertNote(CMsg p_pMsg)
		{
			Assert.Equal(4471, p_pMsg.GetSelfNum());
			Assert.Equal("ACT/365", p_pMsg.GetStrVal("DayCntConv"));
			Assert.Equal("20261213", p_pMsg.GetDateVal(205));
			Assert.Equal(0.0125, p_pMsg.GetDblVal("FixedRate"));
			Assert.True(p_pMsg.GetBoolVal(2763));
			Assert.Equal(3, p_pMsg.GetIntVal(4607));
			// Tag 378 was never set, so the string getter returns null instead of throwing.
			Assert.Null(p_pMsg.GetStrVal(378));
			Assert.Equal(2, p_pMsg.GetArrSize(4631));
			Assert.Equal(2, p_pMsg.GetMsgArr("IrCpnSchedule").Count);
			// Row indexes start at zero, so index 1 is the second row, the one with PeriodNo 2.
			CMsg pRow = p_pMsg.GetMsgAt(4631, 1);
			Assert.Equal(3617, pRow.GetSelfNum());
			Assert.Equal(2, pRow.GetIntVal("PeriodNo"));
			Assert.Equal("20271213", pRow.GetDateVal(1091));
		}

		[Fact]
		public void BuildsByNumberAndNameAndReadsBack()
		{
			AssertNote(Note());

			CMsg pLadder = new CMsg(3443);
			pLadder.SetValue(941, (double?)1.5);
			// The second SetValue on scalar array 941 also appends, giving the two items 1.5 and
			// 2.5.
			pLadder.SetValue(941, (double?)2.5);
			Assert.Equal(new ObservableCollection<double> { 1.5, 2.5 }, pLadder.GetDblArr(941));
			Assert.Equal(2.5, pLadder.GetDblAt("RungPrices", 1));
			Assert.Equal(2, pLadder.GetArrSize(941));
		}

		[Fact]
		public void WrongTagTypeIndexOrInputThrowsCodedErrors()
		{
			CMsg pMsg = Note();

			// Tag 941 belongs to 3443, not 4471. Tag 239 is a double, so reading it as an int or
			// setting a string fails. Index 2 is past the two rows.
			Assert.Equal(CMsgException.ER_NO_TAG_MSGDIC, Assert.Throws<CMsgException>(() => pMsg.GetStrVal(941)).GetCode());
			Assert.Equal(CMsgException.ER_NO_TAG_MSGDIC, Assert.Throws<CMsgException>(() => pMsg.SetValue("NoSuchTag", "x")).GetCode());
			Assert.Equal(CMsgException.ER_BAD_TAGTYPE, Assert.Throws<CMsgException>(() => pMsg.GetIntVal(239)).GetCode());
			Assert.Equal(CMsgException.ER_BAD_TAGTYPE, Assert.Throws<CMsgException>(() => pMsg.SetValue(239, "text")).GetCode());
			Assert.Equal(CMsgException.ER_OUTOF_BOUND, Assert.Throws<CMsgException>(() => pMsg.GetMsgAt(4631, 2)).GetCode());
			// An undefined number gives ER_NOTDEF_MSG, while 100000 gives ER_BAD_MSGNUM.
			Assert.Equal(CMsgException.ER_NOTDEF_MSG, Assert.Throws<CMsgException>(() => new CMsg(1)).GetCode());
			Assert.Equal(CMsgException.ER_BAD_MSGNUM, Assert.Throws<CMsgException>(() => new CMsg(100000)).GetCode());
			// Empty input counts as null. An unknown tag name and an unclosed element both give
			// ER_XML_PARSE.
			Assert.Equal(CMsgException.ER_PARAM_NULL, Assert.Throws<CMsgException>(() => new CMsg().LoadXml("")).GetCode());
			Assert.Equal(CMsgException.ER_XML_PARSE, Assert.Throws<CMsgException>(() => new CMsg().LoadXml("<msg no='4471' type='name'><NoSuchTag>1</NoSuchTag></msg>")).GetCode());
			Assert.Equal(CMsgException.ER_XML_PARSE, Assert.Throws<CMsgException>(() => new CMsg().LoadXml("<msg no='4471' type='name'><DayCntConv>")).GetCode());
		}

		[Theory]
		[InlineData(false, "<t4631><t383>2</t383>")]
		[InlineData(true, "<IrCpnSchedule><PeriodNo>2</PeriodNo>")]
		public void XmlRoundTrip(bool p_bByName, string p_sExpected)
		{
			StringBuilder pBuf = new StringBuilder();
			Note().ToXml(pBuf, p_bByName, 1);
			Assert.Contains(p_sExpected, pBuf.ToString());

			CMsg pBack = new CMsg();
			pBack.LoadXml(pBuf.ToString());
			AssertNote(pBack);
		}

		[Fact]
		public void XmlKeepsACDataEndInTextAndWritesNumbersTheSameInEveryCulture()
		{
			CultureInfo pOld = CultureInfo.CurrentCulture;
			// sv-SE formats numbers with a comma decimal separator, so any culture-sensitive
			// formatting would change the expected text.
			CultureInfo.CurrentCulture = new CultureInfo("sv-SE");
			try {
				CMsg pMsg = new CMsg(4471);
				pMsg.SetValue(239, (double?)-0.0125);
				pMsg.SetValue(4607, (int?)-3);
				// "]]>" would close a CDATA section early. The round trip checks that the value
				// comes back intact.
				pMsg.SetValue(378, "a]]><b/>");
				StringBuilder pBuf = new StringBuilder();
				pMsg.ToXml(pBuf, true, 1);
				// Doubles are written in exponent form with 15 digits after the point and a
				// three-digit exponent, so -0.0125 becomes -1.250000000000000e-002.
				Assert.Contains("<FixedRate>-1.250000000000000e-002</FixedRate>", pBuf.ToString());
				Assert.Contains("<FixedPeriodNo>-3</FixedPeriodNo>", pBuf.ToString());

				CMsg pBack = new CMsg();
				pBack.LoadXml(pBuf.ToString());
				Assert.Equal(-0.0125, pBack.GetDblVal(239));
				Assert.Equal(-3, pBack.GetIntVal(4607));
				Assert.Equal("a]]><b/>", pBack.GetStrVal(378));
			} finally {
				CultureInfo.CurrentCulture = pOld;
			}
		}

		[Fact]
		public void SubMessagesFromXmlKeepTheirPlace()
		{
			CMsg pBack = new CMsg();
			// The empty IrCpnSchedule element comes before DayCntConv and must not swallow that
			// sibling.
			pBack.LoadXml("<msg no='4471' type='name' ver='1'><IrCpnSchedule/><DayCntConv>ACT/365</DayCntConv></msg>");
			Assert.Equal("ACT/365", pBack.GetStrVal("DayCntConv"));

			CMsg pRow = new CMsg();
			pRow.LoadXml("<msg no='3617' type='name' ver='1'><PeriodNo>7</PeriodNo></msg>");
			CMsg pNote = new CMsg(4471);
			// A row loaded on its own from XML can be attached to a parent with SetValue.
			pNote.SetValue(4631, pRow);
			Assert.Equal(7, pNote.GetMsgAt(4631, 0).GetIntVal(383));
		}

		[Fact]
		public void DumpListsEachSetTag()
		{
			StringBuilder pBuf = new StringBuilder();
			Note().Dump(pBuf);
			string sDump = pBuf.ToString();

			// Dump writes a header, then an indented MsgNum, then each set tag as [number](name)
			// value. Sub-message rows show their type and row index, and their own tags are
			// indented further.
			Assert.StartsWith("MsgDump =", sDump);
			Assert.Contains("  MsgNum : 4471\n", sDump);
			Assert.Contains("[200](DayCntConv) ACT/365\n", sDump);
			Assert.Contains("[2763](CreditEvtYN) true\n", sDump);
			Assert.Contains("[4631](IrCpnSchedule) SUBMSG(3617) row 1\n", sDump);
			Assert.Contains("      [383](PeriodNo) 2\n", sDump);
		}
	}
}
