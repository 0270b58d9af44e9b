/*
 * Serialises a STARTUP-CONFIG element to XML and parses one back, holding its child elements in
 * fields where null means absent. ToXml and WriteXmlElement write the start tag with optional S, T
 * and UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps
 * the string in a scanner and calls ScanXml, which reads attributes in any order and then tries
 * each child once, in that same order. SHORT-NAME is required and all other children are optional.
 * BeginChild raises the scanner's Depth on every call, so ScanXml lowers it after every child
 * attempt, matched or not.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STARTUP_CONFIG_xsc;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class STARTUP_CONFIG : ARIdentifiable
	{
		/// <summary>
		/// Child values for this type; each stays null until set or scanned, and a null field is
		/// simply not written.
		/// </summary>
		protected STARTUP_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected STARTUP_CONFIGENVIRONMENT_VARIABLES m_ENVIRONMENT_VARIABLES;

		protected STARTUP_CONFIGEXECUTION_ERROR_REF m_EXECUTION_ERROR_REF;

		protected STARTUP_CONFIGPROCESS_ARGUMENTS m_PROCESS_ARGUMENTS;

		protected STRING m_SCHEDULING_POLICY;

		protected INTEGER m_SCHEDULING_PRIORITY;

		protected TERMINATION_BEHAVIOR_ENUM m_TERMINATION_BEHAVIOR;

		protected ENTER_EXIT_TIMEOUT m_TIMEOUT;

		public STARTUP_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public STARTUP_CONFIGENVIRONMENT_VARIABLES ENVIRONMENT_VARIABLES
		{
			get
			{
				return this.m_ENVIRONMENT_VARIABLES;
			}
			set
			{
				this.m_ENVIRONMENT_VARIABLES = value;
			}
		}

		public STARTUP_CONFIGEXECUTION_ERROR_REF EXECUTION_ERROR_REF
		{
			get
			{
				return this.m_EXECUTION_ERROR_REF;
			}
			set
			{
				this.m_EXECUTION_ERROR_REF = value;
			}
		}

		public STARTUP_CONFIGPROCESS_ARGUMENTS PROCESS_ARGUMENTS
		{
			get
			{
				return this.m_PROCESS_ARGUMENTS;
			}
			set
			{
				this.m_PROCESS_ARGUMENTS = value;
			}
		}

		public STRING SCHEDULING_POLICY
		{
			get
			{
				return this.m_SCHEDULING_POLICY;
			}
			set
			{
				this.m_SCHEDULING_POLICY = value;
			}
		}

		public INTEGER SCHEDULING_PRIORITY
		{
			get
			{
				return this.m_SCHEDULING_PRIORITY;
			}
			set
			{
				this.m_SCHEDULING_PRIORITY = value;
			}
		}

		public TERMINATION_BEHAVIOR_ENUM TERMINATION_BEHAVIOR
		{
			get
			{
				return this.m_TERMINATION_BEHAVIOR;
			}
			set
			{
				this.m_TERMINATION_BEHAVIOR = value;
			}
		}

		public ENTER_EXIT_TIMEOUT TIMEOUT
		{
			get
			{
				return this.m_TIMEOUT;
			}
			set
			{
				this.m_TIMEOUT = value;
			}
		}

		/// <summary>
		/// Writes the element and ends it with a CRLF line break; WriteXmlElement alone writes no
		/// trailing break after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlRuntime.EnsureInitialized();
			WriteXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint for the start tag and attributes, counting 8 per attribute character; e.g.
			// tag "STARTUP-CONFIG" (14), S and T null, UUID "abc" gives 5+14+5+5+8+24+14+12 = 87.
			int nReserve = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 14 + 12;
			sbXml.Reserve((uint)nReserve);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from
			// STARTUP-CONFIG.
			if (sType != "STARTUP-CONFIG")
			{
				sbXml.Append(" xsi:type=\"STARTUP-CONFIG\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendHtml(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendHtml(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendHtml(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the order ScanXml tries them; since each is looked for once
			// in sequence, changing this order stops a written document from being read back into
			// the same fields.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_ENVIRONMENT_VARIABLES != null)
			{
				m_ENVIRONMENT_VARIABLES.ToXml(sbXml, "ENVIRONMENT-VARIABLES");
			}
			if (m_EXECUTION_ERROR_REF != null)
			{
				m_EXECUTION_ERROR_REF.ToXml(sbXml, "EXECUTION-ERROR-REF", "STARTUP-CONFIGEXECUTION-ERROR-REF");
			}
			if (m_PROCESS_ARGUMENTS != null)
			{
				m_PROCESS_ARGUMENTS.ToXml(sbXml, "PROCESS-ARGUMENTS");
			}
			if (m_SCHEDULING_POLICY != null)
			{
				m_SCHEDULING_POLICY.ToXml(sbXml, "SCHEDULING-POLICY", "STRING");
			}
			if (m_SCHEDULING_PRIORITY != null)
			{
				m_SCHEDULING_PRIORITY.ToXml(sbXml, "SCHEDULING-PRIORITY", "INTEGER");
			}
			if (m_TERMINATION_BEHAVIOR != null)
			{
				m_TERMINATION_BEHAVIOR.ToXml(sbXml, "TERMINATION-BEHAVIOR", "TERMINATION-BEHAVIOR-ENUM");
			}
			if (m_TIMEOUT != null)
			{
				m_TIMEOUT.ToXml(sbXml, "TIMEOUT", "ENTER-EXIT-TIMEOUT");
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The scanner is disposed when the using block ends; the end-tag flag from ScanXml is not
		/// used here.
		/// </summary>
		public static STARTUP_CONFIG FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			using (XmlStreamScanner scanner = new XmlStreamScanner(sXml, "STARTUP-CONFIG", false))
			{
				bool bScanEndTag;
				return STARTUP_CONFIG.ScanXml(scanner, out bScanEndTag);
			}
		}

		internal static STARTUP_CONFIG ScanXml(XmlStreamScanner s, out bool bScanEndTag)
		{
			// Each flag records that its attribute was read, so a repeated S, T or UUID throws
			// MULTIPLE_DCS instead of overwriting the first value.
			STARTUP_CONFIG result = new STARTUP_CONFIG();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			for (; ; )
			{
				s.SkipWhiteSpace();
				// Five characters cover the longest name tested here, "UUID=", so the IsAt checks
				// below can look that far ahead.
				s.NeedChars(5u);
				s.CurrentAttribute = "S";
				if (IsAt(s, 0u, "S="))
				{
					s.Position += 2u;
					if (bHasS)
					{
						throw new XmlScanException(Error.MULTIPLE_DCS, "S", s.LineNumber);
					}
					result.m_S = s.ReadQuotedAttrVal();
					bHasS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (IsAt(s, 0u, "T="))
					{
						s.Position += 2u;
						if (bHasT)
						{
							throw new XmlScanException(Error.MULTIPLE_DCS, "T", s.LineNumber);
						}
						result.m_T = s.ReadQuotedAttrVal();
						bHasT = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						if (IsAt(s, 0u, "UUID="))
						{
							s.Position += 5u;
							if (bHasUUID)
							{
								throw new XmlScanException(Error.MULTIPLE_DCS, "UUID", s.LineNumber);
							}
							result.m_UUID = s.ReadQuotedAttrVal();
							bHasUUID = true;
						}
						else
						{
							// The loop ends only at ">" or "/>"; any attribute other than S, T and
							// UUID is skipped, not rejected.
							if (IsAt(s, 0u, ">") || IsAt(s, 0u, "/>"))
							{
								break;
							}
							s.SkipUnknownAttribute();
						}
					}
				}
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain ">" means children follow; otherwise ReadStartTagEnd's result decides, and
			// when it is false no children are scanned and all child fields stay null.
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				// SHORT-NAME must come first; without it scanning stops with NO_MATCHING_DC.
				if (BeginChild(s, "SHORT-NAME"))
				{
					bool bContent;
					result.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bContent);
					// bContent is false when the child had no content to close, so no end tag is
					// expected for it.
					if (bContent)
					{
						EndChild(s, "SHORT-NAME");
					}
				}
				else
				{
					throw new XmlScanException(Error.NO_MATCHING_DC, "SHORT-NAME", s.LineNumber);
				}
				// Balances the Depth increment BeginChild makes even when the tag does not match.
				s.Depth--;
				s.SkipWhiteSpace();
				// From here on a missing child is skipped and its field stays null.
				if (BeginChild(s, "SHORT-NAME-FRAGMENTS"))
				{
					bool bContent;
					result.m_SHORT_NAME_FRAGMENTS = STARTUP_CONFIGSHORT_NAME_FRAGMENTS.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "SHORT-NAME-FRAGMENTS");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "LONG-NAME"))
				{
					bool bContent;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "LONG-NAME");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "DESC"))
				{
					bool bContent;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "DESC");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "CATEGORY"))
				{
					bool bContent;
					result.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "CATEGORY");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "ADMIN-DATA"))
				{
					bool bContent;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "ADMIN-DATA");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "INTRODUCTION"))
				{
					bool bContent;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "INTRODUCTION");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "ANNOTATIONS"))
				{
					bool bContent;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "ANNOTATIONS");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "ENVIRONMENT-VARIABLES"))
				{
					bool bContent;
					result.m_ENVIRONMENT_VARIABLES = STARTUP_CONFIGENVIRONMENT_VARIABLES.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "ENVIRONMENT-VARIABLES");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "EXECUTION-ERROR-REF"))
				{
					bool bContent;
					result.m_EXECUTION_ERROR_REF = STARTUP_CONFIGEXECUTION_ERROR_REF.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "EXECUTION-ERROR-REF");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "PROCESS-ARGUMENTS"))
				{
					bool bContent;
					result.m_PROCESS_ARGUMENTS = STARTUP_CONFIGPROCESS_ARGUMENTS.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "PROCESS-ARGUMENTS");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "SCHEDULING-POLICY"))
				{
					bool bContent;
					result.m_SCHEDULING_POLICY = STRING.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "SCHEDULING-POLICY");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "SCHEDULING-PRIORITY"))
				{
					bool bContent;
					result.m_SCHEDULING_PRIORITY = INTEGER.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "SCHEDULING-PRIORITY");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "TERMINATION-BEHAVIOR"))
				{
					bool bContent;
					result.m_TERMINATION_BEHAVIOR = TERMINATION_BEHAVIOR_ENUM.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "TERMINATION-BEHAVIOR");
					}
				}
				s.Depth--;
				s.SkipWhiteSpace();
				if (BeginChild(s, "TIMEOUT"))
				{
					bool bContent;
					result.m_TIMEOUT = ENTER_EXIT_TIMEOUT.ScanXml(s, out bContent);
					if (bContent)
					{
						EndChild(s, "TIMEOUT");
					}
				}
				s.Depth--;
				// The STARTUP-CONFIG end tag is left unread; bScanEndTag true tells the caller to
				// consume it, the same way this method calls EndChild for its own children.
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return result;
		}

		/// <summary>
		/// Indexes relative to the current position with no range check, so callers first call
		/// NeedChars for the span they will read.
		/// </summary>
		private static unsafe char CharAt(XmlStreamScanner s, uint nOffset)
		{
			return s.Xml[s.Position + nOffset];
		}

		/// <summary>
		/// Compares character by character and returns at the first mismatch; e.g. at "T=\"x\"",
		/// IsAt(s, 0, "S=") is false after one comparison.
		/// </summary>
		private static bool IsAt(XmlStreamScanner s, uint nOffset, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (CharAt(s, nOffset + (uint)i) != sText[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Pushes the name onto ElementStack at the new depth before testing, so the entry is in
		/// place whether or not the tag matches.
		/// </summary>
		private static bool BeginChild(XmlStreamScanner s, string sName)
		{
			s.Depth++;
			s.ElementStack[s.Depth] = sName;
			// For "TIMEOUT", nLength is 7+1 = 8 for "<" plus the name; nine characters are
			// requested so IsTagNameEnd can test the character after the name, which rejects a
			// longer name such as "<TIMEOUTS".
			uint nLength = (uint)sName.Length + 1u;
			s.NeedChars(nLength + 1u);
			if (IsAt(s, 0u, "<") && IsAt(s, 1u, sName) && s.IsTagNameEnd(nLength))
			{
				// Moves past "<" and the name only, leaving attributes and the tag's close for the
				// child's own ScanXml.
				s.Position += nLength;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Consumes "&lt;/name" and the closing "&gt;"; for "DESC", nLength is 6 and seven
		/// characters are requested.
		/// </summary>
		private static void EndChild(XmlStreamScanner s, string sName)
		{
			uint nLength = (uint)sName.Length + 2u;
			s.NeedChars(nLength + 1u);
			if (!IsAt(s, 0u, "</") || !IsAt(s, 2u, sName))
			{
				// If ReportUnexpectedEndTag returns, the position still advances by nLength as
				// though the name had matched.
				s.ReportUnexpectedEndTag(sName);
			}
			s.Position += nLength;
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				// When the next character is not ">", SkipToTagClose moves on to the tag's close.
				s.SkipToTagClose();
			}
		}
	}
}
