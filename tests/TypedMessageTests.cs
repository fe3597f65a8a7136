/*
 * Round trip by reflection over every concrete CMsgBase subclass in the library assembly. Each
 * instance is filled with distinct generated values, turned into a CMsg by ToMsg, written to XML
 * by number and by name, loaded back into a fresh instance and compared field by field.
 * Differences from all types and both forms are collected and reported in one assertion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;
using talvelio;

namespace talvelio.tests
{
	/// <summary>Every typed message: fields -> ToMsg -> ToXml -> LoadXml -> Load gives the same fields.</summary>
	public class TypedMessageTests
	{
		public TypedMessageTests() { TestDic.Init(); }

		/// <summary>
		/// Sub-messages nested deeper than this are left null, which stops the recursion between
		/// Fill and Value.
		/// </summary>
		private const int MAX_DEPTH = 3;
		private int m_iNext;

		private static IEnumerable<FieldInfo> Fields(Type p_pType)
		{
			return p_pType.GetFields(BindingFlags.Public | BindingFlags.Instance);
		}

		private object Value(Type p_pType, int p_iDepth)
		{
			Type pInner = Nullable.GetUnderlyingType(p_pType) ?? p_pType;
			// The counter runs across the whole fill, so every generated value differs. For
			// example, the 37th value is "20260037" for a string, 37 for an int and 37.5 for a
			// double.
			int i = ++m_iNext;

			// i % 10000 keeps the text at eight digits. For example, i = 12345 gives "20262345".
			if (pInner == typeof(string)) return string.Format("2026{0:d4}", i % 10000);
			if (pInner == typeof(int)) return i;
			if (pInner == typeof(double)) return i + 0.5;
			if (pInner == typeof(bool)) return true;
			if (typeof(CMsgBase).IsAssignableFrom(pInner)) {
				return p_iDepth < MAX_DEPTH ? Fill(Activator.CreateInstance(pInner), p_iDepth + 1) : null;
			}
			if (typeof(IList).IsAssignableFrom(pInner) && pInner.IsGenericType) {
				Type pElem = pInner.GetGenericArguments()[0];
				// A list of sub-messages at the depth limit is null. Other lists get two items, so
				// row order is checked.
				if (typeof(CMsgBase).IsAssignableFrom(pElem) && p_iDepth >= MAX_DEPTH) return null;
				IList pList = (IList)Activator.CreateInstance(pInner);
				pList.Add(Value(pElem, p_iDepth));
				pList.Add(Value(pElem, p_iDepth));
				return pList;
			}
			throw new NotSupportedException(p_pType.FullName);
		}

		private object Fill(object p_pObj, int p_iDepth)
		{
			foreach (FieldInfo f in Fields(p_pObj.GetType())) {
				f.SetValue(p_pObj, Value(f.FieldType, p_iDepth));
			}
			return p_pObj;
		}

		/// <summary>Null, and a list or a message whose items are all blank, carry nothing.</summary>
		private static bool Blank(object p_pObj)
		{
			// Checked before the type tests, so a null field counts as blank.
			if (p_pObj == null) return true;
			if (p_pObj is CMsgBase) return Fields(p_pObj.GetType()).All(f => Blank(f.GetValue(p_pObj)));
			if (p_pObj is IList) return ((IList)p_pObj).Cast<object>().All(Blank);
			return false;
		}

		private static void Compare(string p_sPath, object p_pExp, object p_pAct, List<string> p_saDiff)
		{
			// A null on one side and an empty list or all-blank message on the other count as
			// equal, so neither case is reported.
			if (Blank(p_pExp) && Blank(p_pAct)) return;
			if (Blank(p_pExp) || Blank(p_pAct)) {
				p_saDiff.Add(string.Format("{0}: {1} != {2}", p_sPath, p_pExp ?? "null", p_pAct ?? "null"));
			} else if (p_pExp is CMsgBase) {
				foreach (FieldInfo f in Fields(p_pExp.GetType())) {
					Compare(p_sPath + "." + f.Name, f.GetValue(p_pExp), f.GetValue(p_pAct), p_saDiff);
				}
			} else if (p_pExp is IList) {
				IList pExp = (IList)p_pExp, pAct = (IList)p_pAct;
				// When the row counts differ, one difference is recorded and the rows themselves
				// are not compared.
				if (pExp.Count != pAct.Count) {
					p_saDiff.Add(string.Format("{0}: {1} rows != {2} rows", p_sPath, pExp.Count, pAct.Count));
					return;
				}
				for (int i = 0; i < pExp.Count; i++) Compare(p_sPath + "[" + i + "]", pExp[i], pAct[i], p_saDiff);
			} else if (!p_pExp.Equals(p_pAct)) {
				p_saDiff.Add(string.Format("{0}: {1} != {2}", p_sPath, p_pExp, p_pAct));
			}
		}

		private static List<Type> Classes()
		{
			// Abstract types are skipped, and sorting by name keeps failures in a stable order.
			return typeof(CMsgBase).Assembly.GetTypes()
				.Where(t => t.IsSubclassOf(typeof(CMsgBase)) && !t.IsAbstract).OrderBy(t => t.Name).ToList();
		}

		[Fact]
		public void EveryTypedMessageRoundTripsThroughXml()
		{
			List<string> saFail = new List<string>();
			List<Type> paType = Classes();

			foreach (Type t in paType) {
				foreach (bool bByName in new[] { false, true }) {
					List<string> saDiff = new List<string>();
					try {
						CMsgBase pOrig = (CMsgBase)Fill(Activator.CreateInstance(t), 0);
						StringBuilder pBuf = new StringBuilder();
						pOrig.ToMsg().ToXml(pBuf, bByName, 1);

						CMsg pMsg = new CMsg();
						pMsg.LoadXml(pBuf.ToString());
						CMsgBase pBack = (CMsgBase)Activator.CreateInstance(t);
						pBack.Load(pMsg);

						Compare(t.Name, pOrig, pBack, saDiff);
						string sDump = pBack.ToString();
						// Every public field name must also appear in the ToString output.
						saDiff.AddRange(Fields(t).Where(f => !sDump.Contains(f.Name)).Select(f => t.Name + "." + f.Name + ": not in ToString"));
					} catch (Exception e) {
						// Recording the exception lets the remaining types and forms still be
						// checked.
						saDiff.Add(t.Name + ": " + e.GetType().Name + " " + e.Message);
					}
					saFail.AddRange(saDiff.Select(s => (bByName ? "name " : "num ") + s));
				}
			}
			// Fails if the assembly scan finds fewer classes than the threshold.
			Assert.True(paType.Count >= 1159, paType.Count + " classes");
			Assert.True(saFail.Count == 0, saFail.Count + " failures:\n" + string.Join("\n", saFail));
		}

		[Fact]
		public void LoadingTwiceReplacesTheRows()
		{
			// Filled lists have two rows, so loading the same message twice must leave two rows,
			// not four.
			CMsg pMsg = ((CMsgBase)Fill(new M_CcNotePrice(), 0)).ToMsg();
			M_CcNotePrice pNote = new M_CcNotePrice();
			pNote.Load(pMsg);
			pNote.Load(pMsg);
			Assert.Equal(2, pNote.maCcNoteCF.Count);
		}

		[Fact]
		public void LoadOfAnotherMessageNumberThrowsBadSvcMsg()
		{
			CMsg pMsg = new M_IrCpnSchedule().ToMsg();
			// Load checks the message number, and the error text names both the expected and the
			// input message.
			CMsgException e = Assert.Throws<CMsgException>(() => new M_CrNoteFixInfo().Load(pMsg));
			Assert.Equal(CMsgException.ER_BAD_SVC_MSG, e.GetCode());
			Assert.Contains("expected: CMsg4471, input: CMsg3617", e.Message);
		}
	}
}
