/*
 * Maps a LIN unconditional frame element to and from XML. ToXml writes the opening tag and the S,
 * T and UUID attributes, then the child elements in a fixed order. The state for those attributes
 * and for the shared identifiable children lives in the base class. FromXml reads the same layout
 * back from a scanner: attributes in any order, then children in that same fixed order. The helper
 * methods read characters straight from the scanner's buffer at its current position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_UNCONDITIONAL_FRAME;
#pragma warning disable
using System;
using System.Runtime.CompilerServices;
using Microsoft.Win32.SafeHandles;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class LIN_UNCONDITIONAL_FRAME : ARIdentifiable
	{
		/// <summary>
		/// The four fields declared here are the children specific to this type; the other children
		/// written and read below are inherited.
		/// </summary>
		protected LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected INTEGER m_FRAME_LENGTH;
		protected LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS m_PDU_TO_FRAME_MAPPINGS;
		public LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS=value;
			}
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT=value;
			}
		}
		public INTEGER FRAME_LENGTH
		{
			get
			{
				return m_FRAME_LENGTH;
			}
			set
			{
				m_FRAME_LENGTH=value;
			}
		}
		public LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS PDU_TO_FRAME_MAPPINGS
		{
			get
			{
				return m_PDU_TO_FRAME_MAPPINGS;
			}
			set
			{
				m_PDU_TO_FRAME_MAPPINGS=value;
			}
		}
		/// <summary>
		/// Appends a CRLF after the element's end tag so that sibling elements start on fresh
		/// lines.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
			ToXmlInner(sbXml, sTag, sType);
			sbXml.Put('\r', '\n');
		}
		internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int alloc;
			// Reserves a rough upper bound before writing, allowing eight characters for each
			// attribute character. For example, with tag "LIN-UNCONDITIONAL-FRAME" (23 chars) and
			// no attributes, 5+23+5+5+8+23+12 = 81.
			alloc = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 23 + 12;
			sbXml.AllocateMem((UInt32)alloc);
			sbXml.Put('<');
			sbXml.Put(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "LIN-UNCONDITIONAL-FRAME")
			{
				sbXml.Put(" xsi:type=\"LIN-UNCONDITIONAL-FRAME\"");
			}
			if (m_S != null)
			{
				sbXml.Put(" S=\"");
				sbXml.XmlPutS(m_S);
				sbXml.Put('"');
			}
			if (m_T != null)
			{
				sbXml.Put(" T=\"");
				sbXml.XmlPutS(m_T);
				sbXml.Put('"');
			}
			if (m_UUID != null)
			{
				sbXml.Put(" UUID=\"");
				sbXml.XmlPutS(m_UUID);
				sbXml.Put('"');
			}
			// Each child below is skipped when null, and the children are emitted in the same
			// order FromXml expects them.
			sbXml.Put('>', '\r', '\n');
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_FRAME_LENGTH != null)
			{
				m_FRAME_LENGTH.ToXml(sbXml, "FRAME-LENGTH", "INTEGER");
			}
			if (m_PDU_TO_FRAME_MAPPINGS != null)
			{
				m_PDU_TO_FRAME_MAPPINGS.ToXml(sbXml, "PDU-TO-FRAME-MAPPINGS");
			}
			sbXml.PutEndTag(sTag);
		}
		public static LIN_UNCONDITIONAL_FRAME FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The end-tag flag is discarded, and the closing tag of the top-level element is not
			// consumed here.
			using (XmlScanner s = new XmlScanner(sXml, "LIN-UNCONDITIONAL-FRAME", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads without a bounds check, so callers first call AllocateMem with a size at least as
		/// large as the span they inspect.
		/// </summary>
		private static unsafe char CharAt(XmlScanner s, uint offset)
		{
			return ((char*)s.pBuf)[s.Pos + offset];
		}
		private static bool Matches(XmlScanner s, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(s, (uint)i) != text[i])
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Expects "&lt;/" plus the tag name at the cursor and reports EndTagErr otherwise. For
		/// "SHORT-NAME" it advances 10+2 = 12 characters, then takes either a bare '&gt;' or
		/// whatever SkipTagEnd consumes.
		/// </summary>
		private static void ReadEndTag(XmlScanner s, string sTag)
		{
			if (!Matches(s, "</" + sTag))
			{
				s.EndTagErr(sTag);
			}
			s.Pos += (uint)sTag.Length + 2u;
			if (CharAt(s, 0u) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.SkipTagEnd();
			}
		}
		/// <summary>
		/// Returns the object with the cursor after this element's start tag and its children.
		/// bScanEndTag tells the caller whether a closing tag of this element still has to be read.
		/// </summary>
		internal static LIN_UNCONDITIONAL_FRAME FromXml(XmlScanner s, out bool bScanEndTag)
		{
			LIN_UNCONDITIONAL_FRAME obj = new LIN_UNCONDITIONAL_FRAME();
			bool bSFound = false;
			bool bTFound = false;
			bool bUuidFound = false;
			// Attributes may come in any order, but each may appear only once: a repeat throws
			// Error.Duplicate. The loop ends at '>' or "/>", and any other text goes to ScanErr.
			while (true)
			{
				s.Space();
				// Five characters cover the longest probe in this loop, "UUID=".
				s.AllocateMem(5);
				// s.Tag is set before each probe and cleared after the loop.
				s.Tag = "S";
				if (Matches(s, "S="))
				{
					s.Pos += 2u;
					if (bSFound)
					{
						throw new XmlScanException(Error.Duplicate, "S", s.Location);
					}
					obj.m_S = s.GetS();
					bSFound = true;
					continue;
				}
				s.Tag = "T";
				if (Matches(s, "T="))
				{
					s.Pos += 2u;
					if (bTFound)
					{
						throw new XmlScanException(Error.Duplicate, "T", s.Location);
					}
					obj.m_T = s.GetS();
					bTFound = true;
					continue;
				}
				s.Tag = "UUID";
				if (Matches(s, "UUID="))
				{
					s.Pos += 5u;
					if (bUuidFound)
					{
						throw new XmlScanException(Error.Duplicate, "UUID", s.Location);
					}
					obj.m_UUID = s.GetS();
					bUuidFound = true;
					continue;
				}
				if (CharAt(s, 0u) == '>' || Matches(s, "/>"))
				{
					break;
				}
				s.ScanErr();
			}
			s.Tag = null;
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ScanTagEnd decides, and a false result
			// ends the element here with no children read.
			if (CharAt(s, 0u) == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (!bScanEndTag)
			{
				s.Space();
				return obj;
			}
			bool bEnd;

			s.Space();
			// Each child's name is pushed onto s.Tags while it is parsed and popped afterwards,
			// whether or not it matched.
			s.iTags++;
			s.Tags[s.iTags] = "SHORT-NAME";
			s.AllocateMem(12);
			// Without the IsNameEnd check at offset 11, the prefix match would also accept
			// "<SHORT-NAME-FRAGMENTS". Each AllocateMem call is one more than the probe length so
			// that this check stays inside the buffer.
			if (Matches(s, "<SHORT-NAME") && s.IsNameEnd(11u))
			{
				s.Pos += 11u;
				obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bEnd);
				// When the child reports true, its closing tag is read here, with a buffer of
				// probe length plus one for the leading '/'.
				if (bEnd)
				{
					s.AllocateMem(13);
					ReadEndTag(s, "SHORT-NAME");
				}
			}
			else
			{
				// SHORT-NAME is the only required child. Every later child is optional and is
				// tried once, in fixed order, so a child appearing out of that order is not read
				// by this method.
				throw new XmlScanException(Error.RequireElem, "SHORT-NAME", s.Location);
			}
			s.iTags--;

			s.Space();
			s.iTags++;
			s.Tags[s.iTags] = "SHORT-NAME-FRAGMENTS";
			s.AllocateMem(22);
			if (Matches(s, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21u))
			{
				s.Pos += 21u;
				obj.m_SHORT_NAME_FRAGMENTS = LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS.FromXml(s, out bEnd);
				if (bEnd)
				{
					s.AllocateMem(23);
					ReadEndTag(s, "SHORT-NAME-FRAGMENTS");
				}
			}
			s.iTags--;

			s.Space();
			s.iTags++;
			s.Tags[s.iTags] = "LONG-NAME";
			s.AllocateMem(11);
			if (Matches(s, "<LONG-NAME") && s.IsNameEnd(10u))
			{
				s.Pos += 10u;
				obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bEnd);
				if (bEnd)
				{
					s.AllocateMem(12);
					ReadEndTag(s, "LONG-NAME");
				}
			}
			s.iTags--;

			s.Space();
			s.iTags++;
			s.Tags[s.iTags] = "DESC";
			s.AllocateMem(6);
			if (Matches(s, "<DESC") && s.IsNameEnd(5u))
			{
				s.Pos += 5u;
				obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bEnd);
				if (bEnd)
				{
					s.AllocateMem(7);
					ReadEndTag(s, "DESC");
				}
			}
			s.iTags--;

			s.Space();
			s.iTags++;
			s.Tags[s.iTags] = "CATEGORY";
			s.AllocateMem(10);
			if (Matches(s, "<CATEGORY") && s.IsNameEnd(9u))
			{
				s.Pos += 9u;
				obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bEnd);
				if (bEnd)
				{
					s.AllocateMem(11);
					ReadEndTag(s, "CATEGORY");
				}
			}
			s.iTags--;

			s.Space();
			s.iTags++;
			s.Tags[s.iTags] = "ADMIN-DATA";
			s.AllocateMem(12);
			if (Matches(s, "<ADMIN-DATA") && s.IsNameEnd(11u))
			{
				s.Pos += 11u;
				obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bEnd);
				if (bEnd)
				{
					s.AllocateMem(13);
					ReadEndTag(s, "ADMIN-DATA");
				}
			}
			s.iTags--;

			s.Space();
			s.iTags++;
			s.Tags[s.iTags] = "INTRODUCTION";
			s.AllocateMem(14);
			if (Matches(s, "<INTRODUCTION") && s.IsNameEnd(13u))
			{
				s.Pos += 13u;
				obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bEnd);
				if (bEnd)
				{
					s.AllocateMem(15);
					ReadEndTag(s, "INTRODUCTION");
				}
			}
			s.iTags--;

			s.Space();
			s.iTags++;
			s.Tags[s.iTags] = "ANNOTATIONS";
			s.AllocateMem(13);
			if (Matches(s, "<ANNOTATIONS") && s.IsNameEnd(12u))
			{
				s.Pos += 12u;
				obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bEnd);
				if (bEnd)
				{
					s.AllocateMem(14);
					ReadEndTag(s, "ANNOTATIONS");
				}
			}
			s.iTags--;

			s.Space();
			s.iTags++;
			s.Tags[s.iTags] = "VARIATION-POINT";
			s.AllocateMem(17);
			if (Matches(s, "<VARIATION-POINT") && s.IsNameEnd(16u))
			{
				s.Pos += 16u;
				obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bEnd);
				if (bEnd)
				{
					s.AllocateMem(18);
					ReadEndTag(s, "VARIATION-POINT");
				}
			}
			s.iTags--;

			s.Space();
			s.iTags++;
			s.Tags[s.iTags] = "FRAME-LENGTH";
			s.AllocateMem(14);
			if (Matches(s, "<FRAME-LENGTH") && s.IsNameEnd(13u))
			{
				s.Pos += 13u;
				obj.m_FRAME_LENGTH = INTEGER.FromXml(s, out bEnd);
				if (bEnd)
				{
					s.AllocateMem(15);
					ReadEndTag(s, "FRAME-LENGTH");
				}
			}
			s.iTags--;

			s.Space();
			s.iTags++;
			s.Tags[s.iTags] = "PDU-TO-FRAME-MAPPINGS";
			s.AllocateMem(23);
			if (Matches(s, "<PDU-TO-FRAME-MAPPINGS") && s.IsNameEnd(22u))
			{
				s.Pos += 22u;
				obj.m_PDU_TO_FRAME_MAPPINGS = LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS.FromXml(s, out bEnd);
				if (bEnd)
				{
					s.AllocateMem(24);
					ReadEndTag(s, "PDU-TO-FRAME-MAPPINGS");
				}
			}
			s.iTags--;

			// Trailing whitespace is skipped so that the caller's next match starts at markup.
			s.Space();
			return obj;
		}
	}
}
