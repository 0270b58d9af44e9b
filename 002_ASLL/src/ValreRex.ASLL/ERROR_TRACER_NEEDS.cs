/*
 * Converts the ERROR-TRACER-NEEDS element between objects and XML, covering the attributes S, T
 * and UUID and a fixed sequence of child elements. WriteXml writes the attributes, then each
 * non-null child in one order, and ToXml adds a line break after it. FromXml wraps the string in a
 * streaming scanner and calls ReadXml, which reads the attributes and then looks for each child in
 * that same order. The scanner's Position, Depth and TagStack are shared by all the helpers:
 * EnterElement pushes a tag, and ReadXml pops it after every attempt. Each child reader reports
 * through an out flag whether its end tag still has to be scanned.
 */
using ValreRex.Xml.Dialects.File_ERROR_TRACER_NEEDS;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class ERROR_TRACER_NEEDS : ARIdentifiable
	{
		/// <summary>
		/// Optional child; WriteXml writes its element only when this is non-null.
		/// </summary>
		protected ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected ERROR_TRACER_NEEDSTRACED_FAILURES m_TRACED_FAILURES;

		public ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public ERROR_TRACER_NEEDSTRACED_FAILURES TRACED_FAILURES
		{
			get
			{
				return m_TRACED_FAILURES;
			}
			set
			{
				m_TRACED_FAILURES = value;
			}
		}

		/// <summary>
		/// Writes the whole element and then a CRLF, which WriteXml alone does not add.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Ensure();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the buffer size from fixed parts plus 8 per attribute character; children
			// are not counted. Example: tag ERROR-TRACER-NEEDS (18 chars), no S or T, a 36-char
			// UUID gives 5+18+5+5+8+288+18+12 = 359.
			int num = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 18 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written whenever the expected type passed in is any other string.
			if (sType != "ERROR-TRACER-NEEDS")
			{
				sbXml.Append(" xsi:type=\"ERROR-TRACER-NEEDS\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// This child order matches the order ReadXml looks for children, so changing one
			// without the other leaves elements unread.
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
			if (m_TRACED_FAILURES != null)
			{
				m_TRACED_FAILURES.ToXml(sbXml, "TRACED-FAILURES");
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The scanner is disposed once ReadXml returns, and the end-tag flag is not used here.
		/// </summary>
		public static ERROR_TRACER_NEEDS FromXml(string sXml)
		{
			RuntimeCheck.Ensure();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ERROR-TRACER-NEEDS", false))
			{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the UTF-16 char at Position plus the offset, two bytes per char, with no bounds
		/// check, so callers call EnsureBuffer first.
		/// </summary>
		private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint nOffset)
		{
			return *(char*)((byte*)s.Buffer + (ulong)(s.Position + nOffset) * 2ul);
		}

		/// <summary>
		/// Compares the text against the buffer without moving Position.
		/// </summary>
		private static bool MatchAt(global::Native.XmlStreamScanner s, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (CharAt(s, (uint)i) != sText[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Depth and TagStack change before the match is tried, so the caller must decrement Depth
		/// whether or not this returns true. The IsNameEnd check just past the name keeps
		/// SHORT-NAME from matching the start of SHORT-NAME-FRAGMENTS.
		/// </summary>
		private static bool EnterElement(global::Native.XmlStreamScanner s, string sTag)
		{
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = sTag;
			s.EnsureBuffer(sTag.Length + 2);
			uint nLength = (uint)sTag.Length + 1u;
			if (MatchAt(s, "<" + sTag) && s.IsNameEnd(nLength))
			{
				s.Position += nLength;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Needs "&lt;/", the tag and one more char in the buffer, and throws if the end tag is not
		/// next. A '&gt;' right after the name is consumed directly, and anything else is skipped
		/// up to the tag end.
		/// </summary>
		private static void ScanEndTag(global::Native.XmlStreamScanner s, string sTag)
		{
			s.EnsureBuffer(sTag.Length + 3);
			if (!MatchAt(s, "</" + sTag))
			{
				s.ThrowEndTagExpected(sTag);
			}
			s.Position += (uint)sTag.Length + 2u;
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				s.SkipToTagEnd();
			}
		}

		/// <summary>
		/// Expects the scanner just past the start tag's name. bScanEndTag tells the caller whether
		/// content and an end tag follow.
		/// </summary>
		internal static ERROR_TRACER_NEEDS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ERROR_TRACER_NEEDS result = new ERROR_TRACER_NEEDS();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			while (true)
			{
				s.SkipWhitespace();
				// Five chars cover the longest name test, "UUID=", and also the two-char "/>"
				// check.
				s.EnsureBuffer(5);
				s.CurrentAttribute = "S";
				if (MatchAt(s, "S="))
				{
					s.Position += 2u;
					// The same attribute appearing twice throws DuplicateAttribute rather than
					// overwriting the first value.
					if (bHasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bHasS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (MatchAt(s, "T="))
					{
						s.Position += 2u;
						if (bHasT)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
						}
						result.m_T = s.ReadAttributeValue();
						bHasT = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						if (MatchAt(s, "UUID="))
						{
							s.Position += 5u;
							if (bHasUUID)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
							}
							result.m_UUID = s.ReadAttributeValue();
							bHasUUID = true;
						}
						else
						{
							// The loop ends only at '>' or '/>'; any other attribute is skipped,
							// so unknown attributes are tolerated.
							if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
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
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				// Reached at '/>'; ScanStartTagClose decides whether children and an end tag
				// follow.
				bScanEndTag = s.ScanStartTagClose();
			}
			if (bScanEndTag)
			{
				bool bChildEndTag;
				// SHORT-NAME is the one required child, and its absence throws MissingElement; the
				// other children are optional.
				if (EnterElement(s, "SHORT-NAME"))
				{
					result.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "SHORT-NAME");
					}
				}
				else
				{
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
				}
				// Balances the Depth increment EnterElement makes even when the match fails.
				s.Depth--;
				if (EnterElement(s, "SHORT-NAME-FRAGMENTS"))
				{
					result.m_SHORT_NAME_FRAGMENTS = ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS.ReadXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
					}
				}
				s.Depth--;
				if (EnterElement(s, "LONG-NAME"))
				{
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "LONG-NAME");
					}
				}
				s.Depth--;
				if (EnterElement(s, "DESC"))
				{
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "DESC");
					}
				}
				s.Depth--;
				if (EnterElement(s, "CATEGORY"))
				{
					result.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "CATEGORY");
					}
				}
				s.Depth--;
				if (EnterElement(s, "ADMIN-DATA"))
				{
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "ADMIN-DATA");
					}
				}
				s.Depth--;
				if (EnterElement(s, "INTRODUCTION"))
				{
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "INTRODUCTION");
					}
				}
				s.Depth--;
				if (EnterElement(s, "ANNOTATIONS"))
				{
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "ANNOTATIONS");
					}
				}
				s.Depth--;
				if (EnterElement(s, "TRACED-FAILURES"))
				{
					result.m_TRACED_FAILURES = ERROR_TRACER_NEEDSTRACED_FAILURES.ReadXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "TRACED-FAILURES");
					}
				}
				s.Depth--;
				// Leaves the scanner at this element's own end tag, which the caller scans when
				// bScanEndTag is true.
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
