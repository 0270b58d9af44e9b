/*
 * Writes and parses two XML container elements, each holding a list of repeated child elements,
 * over a forward-only scanner and a stream writer. Writing emits the opening tag, then every
 * non-null child through its own ToXml, then passes the tag to Append2; ToXml adds a trailing line
 * break. Reading builds a reader in FromXml. FromXmlWithoutProlog then loops over consecutive
 * child start tags, handing each child body to the child type's parser and checking the child's
 * end tag when that parser says one follows. Both classes follow the same scheme and share no
 * state.
 */
using XmlStringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
	public partial class SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so a container with no children reads back
		/// as null rather than an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			// Debug builds require the call to come from the thread recorded in Tool.MainThreadId.
			Debug.Assert(Tool.MainThreadId == Thread.CurrentThread.ManagedThreadId);
			ToXmlWithoutProlog(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlWithoutProlog(XmlStreamWriter sbXml, string sTag) {
			int nLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint )nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list writes no children, and null entries inside the list are skipped rather
			// than written as empty elements.
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (var iterator in m_SHORT_NAME_FRAGMENT) {
					if (iterator != null)
						iterator.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.Append2(sTag);
		}

		public static SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
			Debug.Assert(Tool.MainThreadId == Thread.CurrentThread.ManagedThreadId);
			using var xsr = new XmlStringReader(sXml, "SHORT-NAME-FRAGMENTS", false);
			return FromXmlWithoutProlog(xsr, out _);
		}

		/// <summary>
		/// Expects nPos just past the element name, at '&gt;' or whitespace. bScanEndTag tells the
		/// caller whether element content was scanned and an end tag must follow.
		/// </summary>
		internal static unsafe SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXmlWithoutProlog(XmlStringReader xsr, out bool bScanEndTag) {
			var obj = new SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A bare '>' is consumed directly. Otherwise the reader decides; a false result skips
			// child parsing entirely.
			if (xsr.s[xsr.nPos] == '>')
				++xsr.nPos;
			else
				bScanEndTag = xsr.NoAttrAndRightShevronWithWhitespace();
			if (bScanEndTag) {
				// Pushed while children are scanned and popped after the loop, so the stack depth
				// is unchanged on return.
				++xsr.nActiveElementsStackPos;
				xsr.sActiveElementStack[xsr.nActiveElementsStackPos] = "SHORT-NAME-FRAGMENT";
				for (;;) {
					xsr.SkipWhitespace();
					// 21 characters cover '<', the 19-character child name, and the following
					// character that NoAttrAndRightShevron(20) examines.
					xsr.EnsureUsableChars(21);
					if (        xsr.s[xsr.nPos]                          == '<'
							&& *(ulong* )&xsr.s[xsr.nPos + 1 ]    == 0x0052004F00480053UL // SHOR
							&& *(ulong* )&xsr.s[xsr.nPos + 1 + 4] == 0x0041004E002D0054UL // T-NA
							&& *(ulong* )&xsr.s[xsr.nPos + 1 + 8] == 0x0046002D0045004DUL // ME-F
							&& *(ulong* )&xsr.s[xsr.nPos + 1 + 12]== 0x004D004700410052UL // RAGM
							&& *(uint*  )&xsr.s[xsr.nPos + 1 + 16]== 'E' + 'N' * 65536u // EN
							&& *(ushort*)&xsr.s[xsr.nPos + 1 + 18]== 'T'
							&& xsr.NoAttrAndRightShevron(20)) { // ">"
						// Moves past '<' and the 19-character name, leaving nPos where the child
						// parser expects it.
						xsr.nPos += 20;
						if (obj.m_SHORT_NAME_FRAGMENT == null)
							obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bScatTag;
						obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlWithoutProlog(xsr, out bScatTag));
						// Only when the child had content does a matching end tag have to be
						// verified here.
						if (bScatTag) {
							// 22 characters cover "</", the 19-character name, and the closing
							// '>'.
							xsr.EnsureUsableChars(22);
							if (    *(uint*   )&xsr.s[xsr.nPos]         != '<' + '/'       * 65536u // "</"
										|| *(ulong* )&xsr.s[xsr.nPos + 2]     != 0x0052004F00480053UL // SHOR
										|| *(ulong* )&xsr.s[xsr.nPos + 2 + 4] != 0x0041004E002D0054UL // T-NA
										|| *(ulong* )&xsr.s[xsr.nPos + 2 + 8] != 0x0046002D0045004DUL // ME-F
										|| *(ulong* )&xsr.s[xsr.nPos + 2 + 12]!= 0x004D004700410052UL // RAGM
										|| *(uint*  )&xsr.s[xsr.nPos + 2 + 16]!= 'E' + 'N' * 65536u // EN
										|| *(ushort*)&xsr.s[xsr.nPos + 2 + 18]!= 'T')
								xsr.ThrowExpectedEndElementException("SHORT-NAME-FRAGMENT");
							// Skips "</" plus the name. A '>' may follow directly, or only after
							// whitespace, or an exception is raised.
							xsr.nPos += 21;
							if (xsr.s[xsr.nPos] == '>')
								++xsr.nPos;
							else
								xsr.NoAttrAndRightShevronWithWhitespaceException();
						}
					} else
						break;
				}

				// A child tag with any other name ends the loop and is left unconsumed at nPos.
				if (obj.m_SHORT_NAME_FRAGMENT != null)
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				--xsr.nActiveElementsStackPos;
				xsr.SkipWhitespace();
			} else {
				// With no content scanned, the stack is untouched and no children are added.
				xsr.SkipWhitespace();
			}

			return obj;
		}
	}

	public partial class SEC_OC_DEPLOYMENTSEC_OC_JOB_MAPPINGS
	{
		/// <summary>
		/// Null until the first SEC-OC-JOB-MAPPING child is parsed.
		/// </summary>
		protected List<SEC_OC_JOB_MAPPING> m_SEC_OC_JOB_MAPPING;
		public List<SEC_OC_JOB_MAPPING> SEC_OC_JOB_MAPPING {
			get { return m_SEC_OC_JOB_MAPPING; }
			set { m_SEC_OC_JOB_MAPPING = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			Debug.Assert(Tool.MainThreadId == Thread.CurrentThread.ManagedThreadId);
			ToXmlWithoutProlog(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlWithoutProlog(XmlStreamWriter sbXml, string sTag) {
			int nLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint )nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SEC_OC_JOB_MAPPING != null) {
				foreach (var iterator in m_SEC_OC_JOB_MAPPING) {
					if (iterator != null)
						iterator.ToXml(sbXml, "SEC-OC-JOB-MAPPING", "SEC-OC-JOB-MAPPING");
				}
			}
			sbXml.Append2(sTag);
		}

		public static SEC_OC_DEPLOYMENTSEC_OC_JOB_MAPPINGS FromXml(string sXml) {
			Debug.Assert(Tool.MainThreadId == Thread.CurrentThread.ManagedThreadId);
			using var xsr = new XmlStringReader(sXml, "SEC-OC-JOB-MAPPINGS", false);
			return FromXmlWithoutProlog(xsr, out _);
		}

		internal static unsafe SEC_OC_DEPLOYMENTSEC_OC_JOB_MAPPINGS FromXmlWithoutProlog(XmlStringReader xsr, out bool bScanEndTag) {
			var obj = new SEC_OC_DEPLOYMENTSEC_OC_JOB_MAPPINGS();
			bScanEndTag = true;
			if (xsr.s[xsr.nPos] == '>')
				++xsr.nPos;
			else
				bScanEndTag = xsr.NoAttrAndRightShevronWithWhitespace();
			if (bScanEndTag) {
				++xsr.nActiveElementsStackPos;
				xsr.sActiveElementStack[xsr.nActiveElementsStackPos] = "SEC-OC-JOB-MAPPING";
				for (;;) {
					xsr.SkipWhitespace();
					// The child name is 18 characters, so '<' plus the name plus one following
					// character gives 20.
					xsr.EnsureUsableChars(20);
					if (        xsr.s[xsr.nPos]                           == '<'
							&& *(ulong* )&xsr.s[xsr.nPos + 1 ]     == 0x002D004300450053UL // SEC-
							&& *(ulong* )&xsr.s[xsr.nPos + 1 + 4 ] == 0x004A002D0043004FUL // OC-J
							&& *(ulong* )&xsr.s[xsr.nPos + 1 + 8 ] == 0x004D002D0042004FUL // OB-M
							&& *(ulong* )&xsr.s[xsr.nPos + 1 + 12]== 0x0049005000500041UL // APPI
							&& *(uint*  )&xsr.s[xsr.nPos + 1 + 16]== 'N' + 'G' * 65536u // NG
							&& xsr.NoAttrAndRightShevron(19)) { // ">"
						// 19 skips '<' and the 18-character name.
						xsr.nPos += 19;
						if (obj.m_SEC_OC_JOB_MAPPING == null)
							obj.m_SEC_OC_JOB_MAPPING = new List<SEC_OC_JOB_MAPPING>();
						bool bScatTag;
						obj.m_SEC_OC_JOB_MAPPING.Add(ValreRex.ASLL.SEC_OC_JOB_MAPPING.FromXmlWithoutProlog(xsr, out bScatTag));
						if (bScatTag) {
							// 21 covers "</", the 18-character name, and the closing '>'. After a
							// match, nPos advances by 20.
							xsr.EnsureUsableChars(21);
							if (    *(uint*   )&xsr.s[xsr.nPos]         != '<' + '/'       * 65536u // "</"
										|| *(ulong* )&xsr.s[xsr.nPos + 2]     != 0x002D004300450053UL // SEC-
										|| *(ulong* )&xsr.s[xsr.nPos + 2 + 4] != 0x004A002D0043004FUL // OC-J
										|| *(ulong* )&xsr.s[xsr.nPos + 2 + 8] != 0x004D002D0042004FUL // OB-M
										|| *(ulong* )&xsr.s[xsr.nPos + 2 + 12]!= 0x0049005000500041UL // APPI
										|| *(uint*  )&xsr.s[xsr.nPos + 2 + 16]!= 'N' + 'G' * 65536u) // NG
								xsr.ThrowExpectedEndElementException("SEC-OC-JOB-MAPPING");
							xsr.nPos += 20;
							if (xsr.s[xsr.nPos] == '>')
								++xsr.nPos;
							else
								xsr.NoAttrAndRightShevronWithWhitespaceException();
						}
					} else
						break;
				}

				if (obj.m_SEC_OC_JOB_MAPPING != null)
					obj.m_SEC_OC_JOB_MAPPING.TrimExcess();
				// Pops the entry pushed before the loop.
				--xsr.nActiveElementsStackPos;
				xsr.SkipWhitespace();
			} else {
				xsr.SkipWhitespace();
			}

			return obj;
		}
	}
}
