/*
 * Converts an IEEE-1722-TP XML element to an object and back: the object holds optional S and T
 * attributes and four optional child elements. Writing runs ToXml, then ToXmlInl, which emits the
 * start tag, the attributes, each non-null child through that child's own ToXml, and the end tag.
 * Reading runs FromXml, then FromXmlInl, over one XmlStreamScanner whose data pointer, index and
 * level/name stack are advanced in place. Each FromXmlInl leaves the index just past what it
 * consumed, and the calling method checks that child's closing tag, as this file does for its own
 * children.
 */
using ValreRex.Xml.Dialects.File_IEEE_1722_TP;
using System;
using ValreRex.Xml.Helper;
// ReSharper disable UseNameofExpression

namespace ValreRex.ASLL
{
	/// <summary>
	/// IEEE_1722_TP
	/// </summary>
	public partial class IEEE_1722_TP : ARObjectBase
	{
		// Elements
		/// <summary>
		/// RELATIVE_REPRESENTATION_TIME
		/// </summary>
		protected TIME_VALUE m_RELATIVE_REPRESENTATION_TIME;

		/// <summary>
		/// STREAM_IDENTIFIER
		/// </summary>
		protected POSITIVE_INTEGER m_STREAM_IDENTIFIER;

		/// <summary>
		/// SUB_TYPE
		/// </summary>
		protected POSITIVE_INTEGER m_SUB_TYPE;

		/// <summary>
		/// VERSION
		/// </summary>
		protected POSITIVE_INTEGER m_VERSION;

		// Properties

		// Elements
		/// <summary>
		/// RELATIVE_REPRESENTATION_TIME
		/// </summary>
		public TIME_VALUE RELATIVE_REPRESENTATION_TIME
		{
			// No validation is done, and null is allowed; a null field makes ToXmlInl leave that
			// child element out, just as a child absent from the input leaves its field null.
			set
			{
				m_RELATIVE_REPRESENTATION_TIME = value;
			}
			get
			{
				return m_RELATIVE_REPRESENTATION_TIME;
			}
		}

		/// <summary>
		/// STREAM_IDENTIFIER
		/// </summary>
		public POSITIVE_INTEGER STREAM_IDENTIFIER
		{
			set
			{
				m_STREAM_IDENTIFIER = value;
			}
			get
			{
				return m_STREAM_IDENTIFIER;
			}
		}

		/// <summary>
		/// SUB_TYPE
		/// </summary>
		public POSITIVE_INTEGER SUB_TYPE
		{
			set
			{
				m_SUB_TYPE = value;
			}
			get
			{
				return m_SUB_TYPE;
			}
		}

		/// <summary>
		/// VERSION
		/// </summary>
		public POSITIVE_INTEGER VERSION
		{
			set
			{
				m_VERSION = value;
			}
			get
			{
				return m_VERSION;
			}
		}

		// Functions

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInl(sbXml, sTag, sType);

			// The line break follows the closing tag and is not part of ToXmlInl. Children written
			// through their ToXml therefore end on their own lines, while ToXmlInl stops right
			// after '>'.
			sbXml.CrLf();
		}


		internal void ToXmlInl(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Memory reserved before writing: a fixed part, the tag length, and eight units per
			// character of S and T. For example, tag "IEEE-1722-TP" (12 chars), S null and T of
			// length 3 give 5+12+5+0+5+24+12+12 = 75. Children reserve their own space when they
			// write.
			int nStringSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 12 + 12;

			sbXml.EnsureMemory((uint)nStringSize);
			sbXml.AddChar('<');
			sbXml.AddString(sTag);

			// With sType "IEEE-1722-TP" no type attribute is written; any other string, null
			// included, adds the xsi:type attribute.
			if (sType != "IEEE-1722-TP")
			{
				sbXml.AddString(" xsi:type=\"IEEE-1722-TP\"");
			}

			if (m_S != null)
			{
				sbXml.AddString(" S=\"");
				sbXml.AddValue(m_S);
				sbXml.AddChar('\"');
			}

			if (m_T != null)
			{
				sbXml.AddString(" T=\"");
				sbXml.AddValue(m_T);
				sbXml.AddChar('\"');
			}

			// The start tag is always closed with '>' and CRLF, even with no children. An object
			// with every child null is therefore written as an open/close pair, not as a
			// self-closing tag.
			sbXml.AddString(">\r\n");

			// Children are written in a fixed order, which is the same order FromXmlInl tests for
			// them.
			if (m_RELATIVE_REPRESENTATION_TIME != null)
			{
				m_RELATIVE_REPRESENTATION_TIME.ToXml(sbXml, "RELATIVE-REPRESENTATION-TIME", "TIME-VALUE");
			}

			if (m_STREAM_IDENTIFIER != null)
			{
				m_STREAM_IDENTIFIER.ToXml(sbXml, "STREAM-IDENTIFIER", "POSITIVE-INTEGER");
			}

			if (m_SUB_TYPE != null)
			{
				m_SUB_TYPE.ToXml(sbXml, "SUB-TYPE", "POSITIVE-INTEGER");
			}

			if (m_VERSION != null)
			{
				m_VERSION.ToXml(sbXml, "VERSION", "POSITIVE-INTEGER");
			}

			sbXml.AddString("</");
			sbXml.AddString(sTag);
			sbXml.AddChar('>');
		}


		/// <summary>
		/// Convert from Xml
		/// </summary>
		public static IEEE_1722_TP FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// The scanner is disposed by the using block even when parsing throws. The end-tag
			// flag is discarded, so the root's own closing tag is not checked here.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "IEEE-1722-TP", false))
			{
				return FromXmlInl(s, out bool _);
			}
		}


		internal static unsafe IEEE_1722_TP FromXmlInl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			IEEE_1722_TP objectClass = new IEEE_1722_TP();

			bool bFoundS = false;
			bool bFoundT = false;

			// Attribute loop: each pass reads one S or T attribute and continues, or stops at '>'
			// or "/>".
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureData(2);

				// The current name is set before each test, so when ScanError is reached after
				// both tests fail, it holds "T".
				s.m_sCurrentTagName = "S";

				// The name must be followed directly by '=', so "S =" fails this test. A second S
				// throws TagDuplicated instead of overwriting the first value.
				if (s.m_pData[s.m_nIndex] == 'S'
						&& s.m_pData[s.m_nIndex + 1] == '=')
				{
					s.m_nIndex += 2;

					if (bFoundS)
					{
						throw new XmlScanException(Error.TagDuplicated, "S", s.m_sXml);
					}

					objectClass.m_S = s.GetAttrValue();
					bFoundS = true;
					continue;
				}

				s.m_sCurrentTagName = "T";

				if (s.m_pData[s.m_nIndex] == 'T'
						&& s.m_pData[s.m_nIndex + 1] == '=')
				{
					s.m_nIndex += 2;

					if (bFoundT)
					{
						throw new XmlScanException(Error.TagDuplicated, "T", s.m_sXml);
					}

					objectClass.m_T = s.GetAttrValue();
					bFoundT = true;
					continue;
				}

				// Only S, T, '>' and "/>" are accepted here; anything else reaches ScanError.
				if (s.m_pData[s.m_nIndex] == '>'
						|| (s.m_pData[s.m_nIndex] == '/' && s.m_pData[s.m_nIndex + 1] == '>'))
				{
					break;
				}

				s.ScanError();
			}

			s.m_sCurrentTagName = null;

			bScanEndTag = true;

			// '>' means content follows. Otherwise the tag ended with "/>", and FindRightBracket's
			// result decides whether children are scanned. The same value goes back to the caller
			// as bScanEndTag, telling it whether an end tag must be checked.
			if (s.m_pData[s.m_nIndex] == '>')
			{
				s.m_nIndex++;
			}
			else
			{
				bScanEndTag = s.FindRightBracket();
			}

			// Scan for child elements
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Every child test pushes a level and records the expected child name. The level
				// is popped after the test whether or not the child matched, so the depth stays
				// balanced.
				s.m_nScannerLevel++;
				s.m_pScannerNames[s.m_nScannerLevel] = "RELATIVE-REPRESENTATION-TIME";

				// Thirty characters cover '<', the 28-character name and the one character after
				// it, which IsTagNameEnd(29) inspects.
				s.EnsureData(30); // eg "<RELATIVE-REPRESENTATION-TIME "

				// Each XOR is zero only when that character matches, so the OR of all of them is
				// zero only on a full match. Checking offset 4 first rejects most other tags
				// cheaply. IsTagNameEnd stops a longer name that shares this prefix from matching:
				// in "<RELATIVE-REPRESENTATION-TIME>" offset 29 is '>'.
				if (s.m_pData[s.m_nIndex] == '<'
						&& s.m_pData[s.m_nIndex + 4] == 'A'
						&& 0 == ((s.m_pData[s.m_nIndex + 1] ^ 'R')
								 | (s.m_pData[s.m_nIndex + 2] ^ 'E')
								 | (s.m_pData[s.m_nIndex + 3] ^ 'L')
								 | (s.m_pData[s.m_nIndex + 4] ^ 'A')
								 | (s.m_pData[s.m_nIndex + 5] ^ 'T')
								 | (s.m_pData[s.m_nIndex + 6] ^ 'I')
								 | (s.m_pData[s.m_nIndex + 7] ^ 'V')
								 | (s.m_pData[s.m_nIndex + 8] ^ 'E')
								 | (s.m_pData[s.m_nIndex + 9] ^ '-')
								 | (s.m_pData[s.m_nIndex + 10] ^ 'R')
								 | (s.m_pData[s.m_nIndex + 11] ^ 'E')
								 | (s.m_pData[s.m_nIndex + 12] ^ 'P')
								 | (s.m_pData[s.m_nIndex + 13] ^ 'R')
								 | (s.m_pData[s.m_nIndex + 14] ^ 'E')
								 | (s.m_pData[s.m_nIndex + 15] ^ 'S')
								 | (s.m_pData[s.m_nIndex + 16] ^ 'E')
								 | (s.m_pData[s.m_nIndex + 17] ^ 'N')
								 | (s.m_pData[s.m_nIndex + 18] ^ 'T')
								 | (s.m_pData[s.m_nIndex + 19] ^ 'A')
								 | (s.m_pData[s.m_nIndex + 20] ^ 'T')
								 | (s.m_pData[s.m_nIndex + 21] ^ 'I')
								 | (s.m_pData[s.m_nIndex + 22] ^ 'O')
								 | (s.m_pData[s.m_nIndex + 23] ^ 'N')
								 | (s.m_pData[s.m_nIndex + 24] ^ '-')
								 | (s.m_pData[s.m_nIndex + 25] ^ 'T')
								 | (s.m_pData[s.m_nIndex + 26] ^ 'I')
								 | (s.m_pData[s.m_nIndex + 27] ^ 'M')
								 | (s.m_pData[s.m_nIndex + 28] ^ 'E'))
						&& s.IsTagNameEnd(29))
				{
					// The index skips '<' and the name, so the child's FromXmlInl starts at that
					// child's attributes.
					s.m_nIndex += 29;

					objectClass.m_RELATIVE_REPRESENTATION_TIME = TIME_VALUE.FromXmlInl(s, out bool bFoundScanEndTag);

					// A child written as "<NAME/>" reports false here and has no closing tag to
					// check.
					if (bFoundScanEndTag)
					{
						s.EnsureData(31); // eg "</RELATIVE-REPRESENTATION-TIME>"

						// Same XOR test on "</" plus the name, 30 characters; the closing '>' is
						// consumed next, or found by SkipToRightBracket.
						if (unchecked(
									0 != ((s.m_pData[s.m_nIndex] ^ '<')
														| (s.m_pData[s.m_nIndex + 1] ^ '/')
														| (s.m_pData[s.m_nIndex + 2] ^ 'R')
														| (s.m_pData[s.m_nIndex + 3] ^ 'E')
														| (s.m_pData[s.m_nIndex + 4] ^ 'L')
														| (s.m_pData[s.m_nIndex + 5] ^ 'A')
														| (s.m_pData[s.m_nIndex + 6] ^ 'T')
														| (s.m_pData[s.m_nIndex + 7] ^ 'I')
														| (s.m_pData[s.m_nIndex + 8] ^ 'V')
														| (s.m_pData[s.m_nIndex + 9] ^ 'E')
														| (s.m_pData[s.m_nIndex + 10] ^ '-')
														| (s.m_pData[s.m_nIndex + 11] ^ 'R')
														| (s.m_pData[s.m_nIndex + 12] ^ 'E')
														| (s.m_pData[s.m_nIndex + 13] ^ 'P')
														| (s.m_pData[s.m_nIndex + 14] ^ 'R')
														| (s.m_pData[s.m_nIndex + 15] ^ 'E')
														| (s.m_pData[s.m_nIndex + 16] ^ 'S')
														| (s.m_pData[s.m_nIndex + 17] ^ 'E')
														| (s.m_pData[s.m_nIndex + 18] ^ 'N')
														| (s.m_pData[s.m_nIndex + 19] ^ 'T')
														| (s.m_pData[s.m_nIndex + 20] ^ 'A')
														| (s.m_pData[s.m_nIndex + 21] ^ 'T')
														| (s.m_pData[s.m_nIndex + 22] ^ 'I')
														| (s.m_pData[s.m_nIndex + 23] ^ 'O')
														| (s.m_pData[s.m_nIndex + 24] ^ 'N')
														| (s.m_pData[s.m_nIndex + 25] ^ '-')
														| (s.m_pData[s.m_nIndex + 26] ^ 'T')
														| (s.m_pData[s.m_nIndex + 27] ^ 'I')
														| (s.m_pData[s.m_nIndex + 28] ^ 'M')
														| (s.m_pData[s.m_nIndex + 29] ^ 'E'))
						))
						{
							s.EndTagScanError("RELATIVE-REPRESENTATION-TIME");
						}

						s.m_nIndex += 30;

						if (s.m_pData[s.m_nIndex] == '>')
						{
							s.m_nIndex++;
						}
						else
						{
							s.SkipToRightBracket();
						}
					}
				}

				// A missing child leaves its field null and its text untouched for the next test.
				// Each child is read at most once and only in this order, so a repeated or
				// out-of-order child stays unconsumed and is left to the caller.
				s.m_nScannerLevel--;

				s.SkipWhitespace();
				s.m_nScannerLevel++;
				s.m_pScannerNames[s.m_nScannerLevel] = "STREAM-IDENTIFIER";

				s.EnsureData(19); // eg "<STREAM-IDENTIFIER "

				if (s.m_pData[s.m_nIndex] == '<'
						&& s.m_pData[s.m_nIndex + 4] == 'E'
						&& 0 == ((s.m_pData[s.m_nIndex + 1] ^ 'S')
								 | (s.m_pData[s.m_nIndex + 2] ^ 'T')
								 | (s.m_pData[s.m_nIndex + 3] ^ 'R')
								 | (s.m_pData[s.m_nIndex + 4] ^ 'E')
								 | (s.m_pData[s.m_nIndex + 5] ^ 'A')
								 | (s.m_pData[s.m_nIndex + 6] ^ 'M')
								 | (s.m_pData[s.m_nIndex + 7] ^ '-')
								 | (s.m_pData[s.m_nIndex + 8] ^ 'I')
								 | (s.m_pData[s.m_nIndex + 9] ^ 'D')
								 | (s.m_pData[s.m_nIndex + 10] ^ 'E')
								 | (s.m_pData[s.m_nIndex + 11] ^ 'N')
								 | (s.m_pData[s.m_nIndex + 12] ^ 'T')
								 | (s.m_pData[s.m_nIndex + 13] ^ 'I')
								 | (s.m_pData[s.m_nIndex + 14] ^ 'F')
								 | (s.m_pData[s.m_nIndex + 15] ^ 'I')
								 | (s.m_pData[s.m_nIndex + 16] ^ 'E')
								 | (s.m_pData[s.m_nIndex + 17] ^ 'R'))
						&& s.IsTagNameEnd(18))
				{
					s.m_nIndex += 18;

					objectClass.m_STREAM_IDENTIFIER = POSITIVE_INTEGER.FromXmlInl(s, out bool bFoundScanEndTag);

					if (bFoundScanEndTag)
					{
						s.EnsureData(20); // eg "</STREAM-IDENTIFIER>"

						if (unchecked(
									0 != ((s.m_pData[s.m_nIndex] ^ '<')
														| (s.m_pData[s.m_nIndex + 1] ^ '/')
														| (s.m_pData[s.m_nIndex + 2] ^ 'S')
														| (s.m_pData[s.m_nIndex + 3] ^ 'T')
														| (s.m_pData[s.m_nIndex + 4] ^ 'R')
														| (s.m_pData[s.m_nIndex + 5] ^ 'E')
														| (s.m_pData[s.m_nIndex + 6] ^ 'A')
														| (s.m_pData[s.m_nIndex + 7] ^ 'M')
														| (s.m_pData[s.m_nIndex + 8] ^ '-')
														| (s.m_pData[s.m_nIndex + 9] ^ 'I')
														| (s.m_pData[s.m_nIndex + 10] ^ 'D')
														| (s.m_pData[s.m_nIndex + 11] ^ 'E')
														| (s.m_pData[s.m_nIndex + 12] ^ 'N')
														| (s.m_pData[s.m_nIndex + 13] ^ 'T')
														| (s.m_pData[s.m_nIndex + 14] ^ 'I')
														| (s.m_pData[s.m_nIndex + 15] ^ 'F')
														| (s.m_pData[s.m_nIndex + 16] ^ 'I')
														| (s.m_pData[s.m_nIndex + 17] ^ 'E')
														| (s.m_pData[s.m_nIndex + 18] ^ 'R'))
						))
						{
							s.EndTagScanError("STREAM-IDENTIFIER");
						}

						s.m_nIndex += 19;

						if (s.m_pData[s.m_nIndex] == '>')
						{
							s.m_nIndex++;
						}
						else
						{
							s.SkipToRightBracket();
						}
					}
				}

				s.m_nScannerLevel--;

				s.SkipWhitespace();
				s.m_nScannerLevel++;
				s.m_pScannerNames[s.m_nScannerLevel] = "SUB-TYPE";

				// The same pattern applies: 10 characters cover '<', the 8-character name and the
				// character that IsTagNameEnd(9) checks.
				s.EnsureData(10); // eg "<SUB-TYPE "

				if (s.m_pData[s.m_nIndex] == '<'
						&& s.m_pData[s.m_nIndex + 4] == '-'
						&& 0 == ((s.m_pData[s.m_nIndex + 1] ^ 'S')
								 | (s.m_pData[s.m_nIndex + 2] ^ 'U')
								 | (s.m_pData[s.m_nIndex + 3] ^ 'B')
								 | (s.m_pData[s.m_nIndex + 4] ^ '-')
								 | (s.m_pData[s.m_nIndex + 5] ^ 'T')
								 | (s.m_pData[s.m_nIndex + 6] ^ 'Y')
								 | (s.m_pData[s.m_nIndex + 7] ^ 'P')
								 | (s.m_pData[s.m_nIndex + 8] ^ 'E'))
						&& s.IsTagNameEnd(9))
				{
					s.m_nIndex += 9;

					objectClass.m_SUB_TYPE = POSITIVE_INTEGER.FromXmlInl(s, out bool bFoundScanEndTag);

					if (bFoundScanEndTag)
					{
						s.EnsureData(11); // eg "</SUB-TYPE>"

						if (unchecked(
									0 != ((s.m_pData[s.m_nIndex] ^ '<')
														| (s.m_pData[s.m_nIndex + 1] ^ '/')
														| (s.m_pData[s.m_nIndex + 2] ^ 'S')
														| (s.m_pData[s.m_nIndex + 3] ^ 'U')
														| (s.m_pData[s.m_nIndex + 4] ^ 'B')
														| (s.m_pData[s.m_nIndex + 5] ^ '-')
														| (s.m_pData[s.m_nIndex + 6] ^ 'T')
														| (s.m_pData[s.m_nIndex + 7] ^ 'Y')
														| (s.m_pData[s.m_nIndex + 8] ^ 'P')
														| (s.m_pData[s.m_nIndex + 9] ^ 'E'))
						))
						{
							s.EndTagScanError("SUB-TYPE");
						}

						s.m_nIndex += 10;

						if (s.m_pData[s.m_nIndex] == '>')
						{
							s.m_nIndex++;
						}
						else
						{
							s.SkipToRightBracket();
						}
					}
				}

				s.m_nScannerLevel--;

				s.SkipWhitespace();
				s.m_nScannerLevel++;
				s.m_pScannerNames[s.m_nScannerLevel] = "VERSION";

				s.EnsureData(9); // eg "<VERSION "

				if (s.m_pData[s.m_nIndex] == '<'
						&& s.m_pData[s.m_nIndex + 4] == 'S'
						&& 0 == ((s.m_pData[s.m_nIndex + 1] ^ 'V')
								 | (s.m_pData[s.m_nIndex + 2] ^ 'E')
								 | (s.m_pData[s.m_nIndex + 3] ^ 'R')
								 | (s.m_pData[s.m_nIndex + 4] ^ 'S')
								 | (s.m_pData[s.m_nIndex + 5] ^ 'I')
								 | (s.m_pData[s.m_nIndex + 6] ^ 'O')
								 | (s.m_pData[s.m_nIndex + 7] ^ 'N'))
						&& s.IsTagNameEnd(8))
				{
					s.m_nIndex += 8;

					objectClass.m_VERSION = POSITIVE_INTEGER.FromXmlInl(s, out bool bFoundScanEndTag);

					if (bFoundScanEndTag)
					{
						s.EnsureData(10); // eg "</VERSION>"

						if (unchecked(
									0 != ((s.m_pData[s.m_nIndex] ^ '<')
														| (s.m_pData[s.m_nIndex + 1] ^ '/')
														| (s.m_pData[s.m_nIndex + 2] ^ 'V')
														| (s.m_pData[s.m_nIndex + 3] ^ 'E')
														| (s.m_pData[s.m_nIndex + 4] ^ 'R')
														| (s.m_pData[s.m_nIndex + 5] ^ 'S')
														| (s.m_pData[s.m_nIndex + 6] ^ 'I')
														| (s.m_pData[s.m_nIndex + 7] ^ 'O')
														| (s.m_pData[s.m_nIndex + 8] ^ 'N'))
						))
						{
							s.EndTagScanError("VERSION");
						}

						s.m_nIndex += 9;

						if (s.m_pData[s.m_nIndex] == '>')
						{
							s.m_nIndex++;
						}
						else
						{
							s.SkipToRightBracket();
						}
					}
				}

				s.m_nScannerLevel--;

				// Trailing whitespace is skipped, so the caller's closing-tag comparison starts at
				// '<'.
				s.SkipWhitespace();
			}
			else
			{
				// A self-closed element has no children, so the returned object holds only its
				// attributes.
				s.SkipWhitespace();
			}

			return objectClass;
		}
	}
}
