/*
 * Reads and writes one DIAGNOSTIC-REQUEST-ROUTINE-RESULTS XML element and keeps its four
 * type-specific children in fields next to the identity data it shares with ARIdentifiable. ToXml
 * writes the start tag with optional S, T and UUID attributes, then every non-null child in a
 * fixed order. FromXml wraps the text in an XmlStreamScanner and passes it to Scan. Scan accepts
 * the attributes in any order but expects the children in exactly the order WriteElement writes
 * them. Each child type parses itself with its own Scan and reports whether its end tag still has
 * to be consumed.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ROUTINE_RESULTS;
using ValreRex.Xml.Helper;
using System;


namespace ValreRex.ASLL
{
	/// <summary>Popis navratove hodnoty pozadovane sluzby. Priklad: vratit ADC hodnotu zvoleneho kanalu, ze ktereho je nutne vycist konkretni data. 
	///  </summary>
	public partial class DIAGNOSTIC_REQUEST_ROUTINE_RESULTS : ARIdentifiable
	{
		/// <summary>
		/// Each child field stays null when its element is absent, and a null field makes
		/// WriteElement leave that element out.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_REQUEST_ROUTINE_RESULTSREQUESTS m_REQUESTS;
		protected DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES m_RESPONSES;

		public DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

        public DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get
			{
				return m_ACCESS_PERMISSION_REF;
			}
			set
			{
				m_ACCESS_PERMISSION_REF = value;
			}
		}

        public DIAGNOSTIC_REQUEST_ROUTINE_RESULTSREQUESTS REQUESTS
		{
			get
			{
				return m_REQUESTS;
			}
			set
			{
				m_REQUESTS = value;
			}
		}

        public DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES RESPONSES
		{
			get
			{
				return m_RESPONSES;
			}
			set
			{
				m_RESPONSES = value;
			}
		}

		/// <summary>
		/// Calls RuntimeGuard.Check first, then writes the element and a trailing CR LF so the next
		/// sibling starts on its own line.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.RuntimeGuard.Check();
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the start tag's size so the buffer grows once. It reserves eight
			// characters per attribute-value character. Example: the tag
			// "DIAGNOSTIC-REQUEST-ROUTINE-RESULTS" (34 characters) with only a 36-character UUID
			// gives 5+34+5+0+5+0+8+288+34+12 = 391.
			int nLength = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8 + (null == m_UUID ? 0 : m_UUID.Length * 8) + 34 + 12;

			sbXml.GrowIfNecessary(((uint)nLength));

			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expects another type name, so an element
			// that is read back as this type needs no type attribute.
			if ("DIAGNOSTIC-REQUEST-ROUTINE-RESULTS" != sType)
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-ROUTINE-RESULTS\"");
			}

			// Only a null value omits an attribute; an empty string still writes S="".
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.Append('"');
			}

			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.Append('"');
			}

			if (null != m_UUID)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEncoded(m_UUID);
				sbXml.Append('"');
			}

			sbXml.Append('>', '\r', '\n');
			// This child order must match the sequence in Scan, because Scan checks each name
			// exactly once and cannot go back for an element that is out of order.
			if (null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (null != m_SHORT_NAME_FRAGMENTS)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if (null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if (null != m_ACCESS_PERMISSION_REF)
			{
                // This reference child is written with a type name that joins this class's name
                // and the child's name.
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-ROUTINE-RESULTSACCESS-PERMISSION-REF");
			}

			if (null != m_REQUESTS)
			{
				m_REQUESTS.ToXml(sbXml, "REQUESTS");
			}

			if (null != m_RESPONSES)
			{
				m_RESPONSES.ToXml(sbXml, "RESPONSES");
			}

			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete element from a string. The scanner is disposed by the using block, and
		/// the end-tag flag from Scan is discarded.
		/// </summary>
		public static global::ValreRex.ASLL.DIAGNOSTIC_REQUEST_ROUTINE_RESULTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-REQUEST-ROUTINE-RESULTS", false))
			{
				bool bIgnore;
				return Scan(scanner, out bIgnore);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just after the element name in its start tag. bScanEndTag is
		/// true when the start tag ended with '&gt;' and otherwise carries the result of
		/// ScanStartTagEnd. The caller uses it to decide whether to consume an end tag.
		/// </summary>
		internal static global::ValreRex.ASLL.DIAGNOSTIC_REQUEST_ROUTINE_RESULTS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_REQUEST_ROUTINE_RESULTS rObj = new DIAGNOSTIC_REQUEST_ROUTINE_RESULTS();
			// These flags reject a repeated S, T or UUID attribute with ATTRIBUTE_TWICE instead of
			// silently overwriting the first value.
			bool bSScanned = false;
			bool bTScanned = false;
			bool bUUIDScanned = false;
			while (true)
			{
				s.SkipWhitespace();
				// Five characters cover the longest probe, "UUID=".
				s.EnsureAvailable(5);
				s.CurrentAttribute = "S";
				// The match is literal, so "S" must be followed directly by '='. "SX=" or "S ="
				// does not match here and falls through to SkipUnknownAttribute.
				if (IsAt(s, 0, "S="))
				{
					s.Position += 2;
					if (bSScanned)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_TWICE, "S", s.LineNumber);
					}
					rObj.m_S = s.ReadAttributeValue();
					bSScanned = true;
					continue;
				}

				s.CurrentAttribute = "T";
				if (IsAt(s, 0, "T="))
				{
					s.Position += 2;
					if (bTScanned)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_TWICE, "T", s.LineNumber);
					}
					rObj.m_T = s.ReadAttributeValue();
					bTScanned = true;
					continue;
				}

				s.CurrentAttribute = "UUID";
				if (IsAt(s, 0, "UUID="))
				{
					s.Position += 5;
					if (bUUIDScanned)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_TWICE, "UUID", s.LineNumber);
					}
					rObj.m_UUID = s.ReadAttributeValue();
					bUUIDScanned = true;
					continue;
				}

				// The loop stops at '>' or '/>'. Any attribute name not recognised above is
				// skipped and ignored.
				if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
				{
					break;
				}

				s.SkipUnknownAttribute();
			}

			s.CurrentAttribute = null;
			bScanEndTag = true;
			if (IsAt(s, 0, ">"))
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}

			// When this is false, no children are read and every child field stays null.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child name is pushed on ElementStack before probing and popped afterwards,
				// so the depth is back to its original value when Scan returns.
				s.ElementStack[++s.ElementDepth] = "SHORT-NAME";
				// SHORT-NAME is the only mandatory child. If it is missing,
				// MANDATORY_CHILD_MISSING is thrown with the current line number.
				if (ScanStartTag(s, "SHORT-NAME"))
				{
					bool b;
					rObj.m_SHORT_NAME = global::ValreRex.ASLL.IDENTIFIER.Scan(s, out b);
					if (b)
					{
						ScanEndTag(s, "SHORT-NAME");
					}
				}
				else
				{
					throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MANDATORY_CHILD_MISSING, "SHORT-NAME", s.LineNumber);
				}

				s.ElementDepth--;
				s.SkipWhitespace();
				s.ElementStack[++s.ElementDepth] = "SHORT-NAME-FRAGMENTS";
				// For an optional child, a non-matching probe leaves the field null and moves on
				// to the next expected name without consuming input.
				if (ScanStartTag(s, "SHORT-NAME-FRAGMENTS"))
				{
					bool b;
					rObj.m_SHORT_NAME_FRAGMENTS = global::ValreRex.ASLL.DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS.Scan(s, out b);
					if (b)
					{
						ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
					}
				}

				s.ElementDepth--;
				s.SkipWhitespace();
				s.ElementStack[++s.ElementDepth] = "LONG-NAME";
				if (ScanStartTag(s, "LONG-NAME"))
				{
					bool b;
					rObj.m_LONG_NAME = global::ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.Scan(s, out b);
					if (b)
					{
						ScanEndTag(s, "LONG-NAME");
					}
				}

				s.ElementDepth--;
				s.SkipWhitespace();
				s.ElementStack[++s.ElementDepth] = "DESC";
				if (ScanStartTag(s, "DESC"))
				{
					bool b;
					rObj.m_DESC = global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out b);
					if (b)
					{
						ScanEndTag(s, "DESC");
					}
				}

				s.ElementDepth--;
				s.SkipWhitespace();
				s.ElementStack[++s.ElementDepth] = "CATEGORY";
				if (ScanStartTag(s, "CATEGORY"))
				{
					bool b;
					rObj.m_CATEGORY = global::ValreRex.ASLL.CATEGORY_STRING.Scan(s, out b);
					if (b)
					{
						ScanEndTag(s, "CATEGORY");
					}
				}

				s.ElementDepth--;
				s.SkipWhitespace();
				s.ElementStack[++s.ElementDepth] = "ADMIN-DATA";
				if (ScanStartTag(s, "ADMIN-DATA"))
				{
					bool b;
					rObj.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.Scan(s, out b);
					if (b)
					{
						ScanEndTag(s, "ADMIN-DATA");
					}
				}

				s.ElementDepth--;
				s.SkipWhitespace();
				s.ElementStack[++s.ElementDepth] = "INTRODUCTION";
				if (ScanStartTag(s, "INTRODUCTION"))
				{
					bool b;
					rObj.m_INTRODUCTION = global::ValreRex.ASLL.DOCUMENTATION_BLOCK.Scan(s, out b);
					if (b)
					{
						ScanEndTag(s, "INTRODUCTION");
					}
				}

				s.ElementDepth--;
				s.SkipWhitespace();
				s.ElementStack[++s.ElementDepth] = "ANNOTATIONS";
				if (ScanStartTag(s, "ANNOTATIONS"))
				{
					bool b;
					rObj.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.Scan(s, out b);
					if (b)
					{
						ScanEndTag(s, "ANNOTATIONS");
					}
				}

				s.ElementDepth--;
				s.SkipWhitespace();
				s.ElementStack[++s.ElementDepth] = "ACCESS-PERMISSION-REF";
				if (ScanStartTag(s, "ACCESS-PERMISSION-REF"))
				{
					bool b;
					rObj.m_ACCESS_PERMISSION_REF = global::ValreRex.ASLL.DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF.Scan(s, out b);
					if (b)
					{
						ScanEndTag(s, "ACCESS-PERMISSION-REF");
					}
				}

				s.ElementDepth--;
				s.SkipWhitespace();
				s.ElementStack[++s.ElementDepth] = "REQUESTS";
				if (ScanStartTag(s, "REQUESTS"))
				{
					bool b;
					rObj.m_REQUESTS = global::ValreRex.ASLL.DIAGNOSTIC_REQUEST_ROUTINE_RESULTSREQUESTS.Scan(s, out b);
					if (b)
					{
						ScanEndTag(s, "REQUESTS");
					}
				}

				s.ElementDepth--;
				s.SkipWhitespace();
				s.ElementStack[++s.ElementDepth] = "RESPONSES";
				if (ScanStartTag(s, "RESPONSES"))
				{
					bool b;
					rObj.m_RESPONSES = global::ValreRex.ASLL.DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES.Scan(s, out b);
					if (b)
					{
						ScanEndTag(s, "RESPONSES");
					}
				}

				s.ElementDepth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return rObj;
		}

		/// <summary>
		/// Matches '&lt;' plus the tag and then requires a name boundary. Example: for "SHORT-NAME"
		/// (10 characters), nLength is 11. In "&lt;SHORT-NAME-FRAGMENTS" the eleventh character is
		/// '-', so IsNameEnd fails and the longer name is not taken as SHORT-NAME. On success, only
		/// "&lt;" and the name are consumed, and the child's attributes are left for the child's
		/// Scan.
		/// </summary>
		private static bool ScanStartTag(global::Native.XmlStreamScanner s, string sTag)
		{
			s.EnsureAvailable(sTag.Length + 2);
			uint nLength = (uint)sTag.Length + 1;
			if (IsAt(s, 0, "<") && IsAt(s, 1, sTag) && s.IsNameEnd(nLength))
			{
				s.Position += nLength;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Requires "&lt;/" plus the tag, otherwise ThrowEndTagExpected is called. It then steps
		/// past both and consumes '&gt;' directly or lets SkipToTagEnd move past anything before
		/// it.
		/// </summary>
		private static void ScanEndTag(global::Native.XmlStreamScanner s, string sTag)
		{
			s.EnsureAvailable(sTag.Length + 3);
			if (!IsAt(s, 0, "</") || !IsAt(s, 2, sTag))
			{
				s.ThrowEndTagExpected(sTag);
			}

			s.Position += (uint)sTag.Length + 2;
			if (IsAt(s, 0, ">"))
			{
				s.Position++;
			}
			else
			{
				s.SkipToTagEnd();
			}
		}

		/// <summary>
		/// Compares raw UTF-16 characters at Position plus nOffset, ordinal and case-sensitive. It
		/// relies on an earlier EnsureAvailable call for the bytes read, and an empty sText always
		/// matches.
		/// </summary>
		private static unsafe bool IsAt(global::Native.XmlStreamScanner s, uint nOffset, string sText)
		{
			char* pText = (char*)(nint)s.Buffer + s.Position + nOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				if (pText[i] != sText[i])
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Starts with every field null; Scan fills in only the attributes and children it finds.
		/// </summary>
		public DIAGNOSTIC_REQUEST_ROUTINE_RESULTS()
		{
		}
	}
}
