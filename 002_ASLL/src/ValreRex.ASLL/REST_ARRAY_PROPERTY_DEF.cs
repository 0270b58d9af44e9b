/*
 * Serializes a REST-ARRAY-PROPERTY-DEF element to XML and parses it back from a character buffer.
 * WriteElement writes the attributes S, T and UUID, then each non-null child in a fixed order, and
 * closes the tag. Scan reads the attributes in any order, then reads the children in that same
 * fixed order through StartChild and ScanEndTag. Both entry points, ToXml and FromXml, call
 * VToolbox.INSTANCE.require() before doing any work. The scan helpers read the scanner buffer at
 * Position directly, so each read is preceded by an EnsureAvailable call sized to cover it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ARRAY_PROPERTY_DEF;
using System;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
	public partial class REST_ARRAY_PROPERTY_DEF : ARIdentifiable
	{
		protected REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected REST_ARRAY_PROPERTY_DEFELEMENT m_ELEMENT;

		public REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public REST_ARRAY_PROPERTY_DEFELEMENT ELEMENT
		{
			get
			{
				return m_ELEMENT;
			}
			set
			{
				m_ELEMENT = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteElement(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves capacity up front: fixed constants, the tag length, and 8 per character of
			// each attribute value. For example, tag "ELEM" with S = "ab" and no T or UUID gives
			// 5+4+5+16+5+0+8+0+23+12 = 78.
			int num = 5 + sTag.Length + 5 + (((m_S != null) ? m_S.Length : 0) << 3) + 5 + (((m_T != null) ? m_T.Length : 0) << 3) + 8 + (((m_UUID != null) ? m_UUID.Length : 0) << 3) + 23 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expects a type name other than this
			// element's own.
			if (sType != "REST-ARRAY-PROPERTY-DEF")
			{
				sbXml.Append(" xsi:type=\"REST-ARRAY-PROPERTY-DEF\"");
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
			// Every child is written only when its field is non-null. The child order here matches
			// the order Scan expects.
			sbXml.Append('>', '\r', '\n');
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
			if (m_ELEMENT != null)
			{
				m_ELEMENT.ToXml(sbXml, "ELEMENT");
			}
			// Closes with a separate end tag even when no child was written.
			sbXml.AppendEndTag(sTag);
		}

		public static REST_ARRAY_PROPERTY_DEF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner scanner = new XmlScanner(sXml, "REST-ARRAY-PROPERTY-DEF", false))
			{
				bool bScanEndTag;
				return Scan(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Returns the parsed object. bScanEndTag is set to false only when ScanEmptyTagEnd returns
		/// false, and in that case no children are read.
		/// </summary>
		internal static REST_ARRAY_PROPERTY_DEF Scan(XmlScanner s, out bool bScanEndTag)
		{
			REST_ARRAY_PROPERTY_DEF rEST_ARRAY_PROPERTY_DEF = new REST_ARRAY_PROPERTY_DEF();
			// These three flags mark whether S, T and UUID have been read, so a repeated attribute
			// throws DuplicateAttribute.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			while (true)
			{
				s.SkipWhitespace();
				// Five characters cover the longest attribute prefix tested, "UUID=", as well as
				// "/>".
				s.EnsureAvailable(5);
				s.CurrentAttribute = "S";
				if (Matches(s, 0u, "S="))
				{
					s.Position += 2u;
					if (flag)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					rEST_ARRAY_PROPERTY_DEF.m_S = s.ReadAttributeValue();
					flag = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (Matches(s, 0u, "T="))
					{
						s.Position += 2u;
						if (flag2)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
						}
						rEST_ARRAY_PROPERTY_DEF.m_T = s.ReadAttributeValue();
						flag2 = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						if (Matches(s, 0u, "UUID="))
						{
							s.Position += 5u;
							if (flag3)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
							}
							rEST_ARRAY_PROPERTY_DEF.m_UUID = s.ReadAttributeValue();
							flag3 = true;
						}
						else
						{
							// The loop stops at '>' or "/>". Any other attribute is skipped and
							// left unread.
							if (CharAt(s, 0u) == '>' || Matches(s, 0u, "/>"))
							{
								break;
							}
							s.SkipAttribute();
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
				bScanEndTag = s.ScanEmptyTagEnd();
			}
			if (bScanEndTag)
			{
				// SHORT-NAME is the only child that must be present; if it is missing,
				// MustBeIncluded is thrown. The later children are optional. Because they are
				// tried strictly in this order, a child that appears out of order is not matched
				// by its own check.
				if (StartChild(s, "SHORT-NAME"))
				{
					bool bShortNameEnd;
					rEST_ARRAY_PROPERTY_DEF.m_SHORT_NAME = IDENTIFIER.Scan(s, out bShortNameEnd);
					// A nested Scan reports through its out flag whether the child had content,
					// and its end tag is consumed only in that case.
					if (bShortNameEnd)
					{
						ScanEndTag(s, "SHORT-NAME");
					}
				}
				else
				{
					throw new XmlScanException(Error.MustBeIncluded, "SHORT-NAME", s.Location);
				}
				// StartChild always increments Depth, whether it matches or not, so Depth is
				// decremented after every attempt.
				s.Depth--;
				if (StartChild(s, "SHORT-NAME-FRAGMENTS"))
				{
					bool bFragmentsEnd;
					rEST_ARRAY_PROPERTY_DEF.m_SHORT_NAME_FRAGMENTS = REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS.Scan(s, out bFragmentsEnd);
					if (bFragmentsEnd)
					{
						ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
					}
				}
				s.Depth--;
				if (StartChild(s, "LONG-NAME"))
				{
					bool bLongNameEnd;
					rEST_ARRAY_PROPERTY_DEF.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bLongNameEnd);
					if (bLongNameEnd)
					{
						ScanEndTag(s, "LONG-NAME");
					}
				}
				s.Depth--;
				if (StartChild(s, "DESC"))
				{
					bool bDescEnd;
					rEST_ARRAY_PROPERTY_DEF.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bDescEnd);
					if (bDescEnd)
					{
						ScanEndTag(s, "DESC");
					}
				}
				s.Depth--;
				if (StartChild(s, "CATEGORY"))
				{
					bool bCategoryEnd;
					rEST_ARRAY_PROPERTY_DEF.m_CATEGORY = CATEGORY_STRING.Scan(s, out bCategoryEnd);
					if (bCategoryEnd)
					{
						ScanEndTag(s, "CATEGORY");
					}
				}
				s.Depth--;
				if (StartChild(s, "ADMIN-DATA"))
				{
					bool bAdminDataEnd;
					rEST_ARRAY_PROPERTY_DEF.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bAdminDataEnd);
					if (bAdminDataEnd)
					{
						ScanEndTag(s, "ADMIN-DATA");
					}
				}
				s.Depth--;
				if (StartChild(s, "INTRODUCTION"))
				{
					bool bIntroductionEnd;
					rEST_ARRAY_PROPERTY_DEF.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bIntroductionEnd);
					if (bIntroductionEnd)
					{
						ScanEndTag(s, "INTRODUCTION");
					}
				}
				s.Depth--;
				if (StartChild(s, "ANNOTATIONS"))
				{
					bool bAnnotationsEnd;
					rEST_ARRAY_PROPERTY_DEF.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bAnnotationsEnd);
					if (bAnnotationsEnd)
					{
						ScanEndTag(s, "ANNOTATIONS");
					}
				}
				s.Depth--;
				if (StartChild(s, "ELEMENT"))
				{
					bool bElementEnd;
					rEST_ARRAY_PROPERTY_DEF.m_ELEMENT = REST_ARRAY_PROPERTY_DEFELEMENT.Scan(s, out bElementEnd);
					if (bElementEnd)
					{
						ScanEndTag(s, "ELEMENT");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				return rEST_ARRAY_PROPERTY_DEF;
			}
			s.SkipWhitespace();
			return rEST_ARRAY_PROPERTY_DEF;
		}

		/// <summary>
		/// Reads from the scanner buffer as UTF-16 characters at Position + offset without moving
		/// Position.
		/// </summary>
		private static unsafe char CharAt(XmlScanner s, uint offset)
		{
			return ((char*)s.Buffer)[s.Position + offset];
		}

		/// <summary>
		/// Compares text character by character starting at offset and stops at the first mismatch.
		/// </summary>
		private static bool Matches(XmlScanner s, uint offset, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(s, offset + (uint)i) != text[i])
				{
					return false;
				}
			}
			return true;
		}

		private static bool StartChild(XmlScanner s, string sTag)
		{
			s.SkipWhitespace();
			s.Depth++;
			s.ElementPath[s.Depth] = sTag;
			// Needs room for '<', the name, and one more character so IsNameEnd can check where
			// the name ends. For example, "DESC" checks '<DESC', tests offset 5, and then advances
			// Position by 5.
			s.EnsureAvailable(sTag.Length + 2);
			uint nameLength = (uint)sTag.Length;
			if (CharAt(s, 0u) == '<' && Matches(s, 1u, sTag) && s.IsNameEnd(nameLength + 1u))
			{
				s.Position += nameLength + 1u;
				return true;
			}
			return false;
		}

		private static void ScanEndTag(XmlScanner s, string sTag)
		{
			// Needs room for "</", the name, and a closing '>'.
			s.EnsureAvailable(sTag.Length + 3);
			uint nameLength = (uint)sTag.Length;
			if (!Matches(s, 0u, "</") || !Matches(s, 2u, sTag))
			{
				s.ThrowEndTagMismatch(sTag);
			}
			s.Position += nameLength + 2u;
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				// If '>' does not follow the name immediately, the scanner skips ahead to the end
				// of the tag.
				s.SkipToTagEnd();
			}
		}
	}
}
