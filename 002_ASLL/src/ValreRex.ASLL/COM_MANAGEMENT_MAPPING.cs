/*
 * Converts a COM-MANAGEMENT-MAPPING element between XML text and an object. WriteElement writes
 * the start tag with the optional S, T and UUID attributes, then each non-null child in a fixed
 * order. Parse reads the same layout back from an XmlScanner positioned just after the element
 * name. ToXml and FromXml are the public entry points, and both call
 * RuntimeGuard.ThrowIfNotInitialized before doing any work. Parse takes each child only at its own
 * slot in the sequence, so the child order in WriteElement and Parse must stay the same.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_MANAGEMENT_MAPPING;

using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COM_MANAGEMENT_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// Each child is optional: WriteElement skips a null field, and Parse leaves the field null
		/// when its element is absent.
		/// </summary>
		protected COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS m_COM_MANAGEMENT_GROUP_REFS = null;
		protected COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS m_COM_MANAGEMENT_PORT_GROUP_IREFS = null;
		protected COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS m_PHYSICAL_CHANNEL_REFS = null;
		protected VARIATION_POINT m_VARIATION_POINT = null;


		public COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS COM_MANAGEMENT_GROUP_REFS
		{
			get { return m_COM_MANAGEMENT_GROUP_REFS; }
			set { m_COM_MANAGEMENT_GROUP_REFS = value; }
		}

		public COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS COM_MANAGEMENT_PORT_GROUP_IREFS
		{
			get { return m_COM_MANAGEMENT_PORT_GROUP_IREFS; }
			set { m_COM_MANAGEMENT_PORT_GROUP_IREFS = value; }
		}

		public COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS PHYSICAL_CHANNEL_REFS
		{
			get { return m_PHYSICAL_CHANNEL_REFS; }
			set { m_PHYSICAL_CHANNEL_REFS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}


		/// <summary>
		/// Writes the element, then a CRLF after its end tag, so the next text written to sbXml
		/// starts on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.ThrowIfNotInitialized();
			this.WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
			return;
		}


		/// <summary>
		/// sType is the type the surrounding schema expects at this tag; it is used only to decide
		/// whether to write xsi:type.
		/// </summary>
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The capacity estimate is built from the tag name, fixed amounts for the surrounding
			// markup, and 8 units per character of each attribute value that is set. For example,
			// with sTag "COM-MANAGEMENT-MAPPING" (22 characters), no S or T, and a 36-character
			// UUID, it is 5+22+5+0+5+0+8+288+22+12 = 367.
			UInt32 uLenStartAndEnd = (UInt32)(5 + sTag.Length + 5 +
				(this.m_S != null ? this.m_S.Length * 8: 0) + 5 +
				(this.m_T != null ? this.m_T.Length * 8: 0) + 8 +
				(this.m_UUID != null ? this.m_UUID.Length * 8: 0) +
				22 + 12);
			sbXml.EnsureCapacity(uLenStartAndEnd);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the element is written under a tag whose declared type differs, xsi:type names
			// the concrete type; when sType is exactly "COM-MANAGEMENT-MAPPING", the attribute is
			// omitted.
			if (sType != @"COM-MANAGEMENT-MAPPING")
			{
				sbXml.Append(" xsi:type=\"COM-MANAGEMENT-MAPPING\"");
			}
			// Attribute values go through AppendEscaped, so quotes or markup characters inside a
			// value do not end the attribute or the tag early.
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(this.m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');

			// Parse reads the children back in exactly this sequence, so reordering these blocks
			// requires the same change in Parse.
			if (this.m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (this.m_SHORT_NAME_FRAGMENTS != null)
			{
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if (this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if (this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if (this.m_COM_MANAGEMENT_GROUP_REFS != null)
			{
				this.m_COM_MANAGEMENT_GROUP_REFS.ToXml(sbXml, "COM-MANAGEMENT-GROUP-REFS");
			}

			if (this.m_COM_MANAGEMENT_PORT_GROUP_IREFS != null)
			{
				this.m_COM_MANAGEMENT_PORT_GROUP_IREFS.ToXml(sbXml, "COM-MANAGEMENT-PORT-GROUP-IREFS");
			}

			if (this.m_PHYSICAL_CHANNEL_REFS != null)
			{
				this.m_PHYSICAL_CHANNEL_REFS.ToXml(sbXml, "PHYSICAL-CHANNEL-REFS");
			}

			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AppendEndTag(sTag);

			return;
		}

		/// <summary>
		/// Parses a whole XML string whose root is COM-MANAGEMENT-MAPPING. The using block disposes
		/// the scanner on return or on an exception, and the end-tag flag from Parse is not used
		/// here.
		/// </summary>
		public new static COM_MANAGEMENT_MAPPING FromXml(string sXml)
		{
			RuntimeGuard.ThrowIfNotInitialized();
			using (XmlScanner s = new XmlScanner(sXml, "COM-MANAGEMENT-MAPPING", false))
			{
				return COM_MANAGEMENT_MAPPING.Parse(s, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// Compares text character by character with the buffer at the current position and does
		/// not move the scanner. It reads text.Length characters without checking bounds itself, so
		/// each caller first calls EnsureAvailable with at least that length, e.g.
		/// EnsureAvailable(5) before testing "UUID=".
		/// </summary>
		private static unsafe bool Matches(XmlScanner s, string text)
		{
			char* p = s.Buffer + s.Position;
			for (int i = 0; i < text.Length; i++)
			{
				if (p[i] != text[i]) return false;
			}
			return true;
		}

		/// <summary>
		/// Reads the attributes and, if content follows the start tag, the children in schema
		/// order. It returns with the scanner past any whitespace after the last child and before
		/// the element's own end tag. bScanEndTag tells the caller whether that end tag still has
		/// to be matched.
		/// </summary>
		internal static unsafe COM_MANAGEMENT_MAPPING Parse(XmlScanner s, out bool bScanEndTag)
		{
			COM_MANAGEMENT_MAPPING obj = new COM_MANAGEMENT_MAPPING();

			// These flags catch a repeated S, T or UUID attribute; a second occurrence throws
			// UNEXPECTED_IDENTIFIER.
			bool bS=false;
			bool bT=false;
			bool bUUID=false;

			while (true)
			{
				s.SkipWhitespace();
				s.EnsureAvailable(5);
				s.CurrentAttribute = "S";
				// The name must be followed directly by '='. An attribute written with a space
				// before '=', or with any other name, falls through to SkipAttribute and is
				// ignored.
				if (Matches(s, "S="))
				{
					s.Position += 2;
					if (bS) throw new XmlScanException(Error.UNEXPECTED_IDENTIFIER, "S", s.Location);
					obj.m_S = s.ReadAttributeValue();
					bS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (Matches(s, "T="))
					{
						s.Position += 2;
						if (bT) throw new XmlScanException(Error.UNEXPECTED_IDENTIFIER, "T", s.Location);
						obj.m_T = s.ReadAttributeValue();
						bT = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						if (Matches(s, "UUID="))
						{
							s.Position += 5;
							if (bUUID) throw new XmlScanException(Error.UNEXPECTED_IDENTIFIER, "UUID", s.Location);
							obj.m_UUID = s.ReadAttributeValue();
							bUUID = true;
						}
						else
						{
							// This is the loop's only exit, on '>' or "/>". Every other
							// unrecognised attribute is skipped and scanning continues.
							if (s.Buffer[s.Position] == '>' || Matches(s, "/>")) break;
							s.SkipAttribute();
						}
					}
				}
			}

			s.CurrentAttribute = null;
			// A plain '>' means content follows. Otherwise ReadStartTagEnd consumes the rest of
			// the tag, and its result says whether content and an end tag are expected.
			bScanEndTag = true;
			if (s.Buffer[s.Position] == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}

			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child slot raises Depth and records the expected element name in
				// ElementStack, then lowers Depth after the slot, so the stack reflects the
				// nesting while a child is parsed.
				s.Depth++;
				s.ElementStack[s.Depth] = "SHORT-NAME";
				// EnsureAvailable asks for one character more than the 11 in "<SHORT-NAME" so that
				// IsNameEnd(11) can check the character after the name. That keeps a longer name
				// such as SHORT-NAME-FRAGMENTS from matching here by prefix alone.
				s.EnsureAvailable(12);
				// SHORT-NAME is required: if the first child is anything else, Parse throws
				// ILLEGAL_IDENTIFIER.
				if (Matches(s, "<SHORT-NAME") && s.IsNameEnd(11))
				{
					s.Position += 11;
					obj.m_SHORT_NAME = IDENTIFIER.Parse(s, out bool bScanEndTag_SHORT_NAME);
					if (bScanEndTag_SHORT_NAME)
					{
						// The closing tag is matched by prefix. A '>' directly after the name is
						// consumed; anything else before the '>' is passed to SkipToTagEnd.
						s.EnsureAvailable(13);
						if (!Matches(s, "</SHORT-NAME")) s.ThrowEndTagMismatch("SHORT-NAME");
						s.Position += 12;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				else throw new XmlScanException(Error.ILLEGAL_IDENTIFIER, "SHORT-NAME", s.Location);
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureAvailable(22);
				// Every later child is optional. When the name does not match, the field stays
				// null and the scanner does not move, so the next slot tests the same position.
				// There is no loop over children, so an element that appears out of order, or one
				// not listed here, is not consumed and is still at the scanner position when Parse
				// returns.
				if (Matches(s, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21))
				{
					s.Position += 21;
					obj.m_SHORT_NAME_FRAGMENTS = COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS.Parse(s, out bool bScanEndTag_SHORT_NAME_FRAGMENTS);
					if (bScanEndTag_SHORT_NAME_FRAGMENTS)
					{
						s.EnsureAvailable(23);
						if (!Matches(s, "</SHORT-NAME-FRAGMENTS")) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						s.Position += 22;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "LONG-NAME";
				s.EnsureAvailable(11);
				if (Matches(s, "<LONG-NAME") && s.IsNameEnd(10))
				{
					s.Position += 10;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Parse(s, out bool bScanEndTag_LONG_NAME);
					if (bScanEndTag_LONG_NAME)
					{
						s.EnsureAvailable(12);
						if (!Matches(s, "</LONG-NAME")) s.ThrowEndTagMismatch("LONG-NAME");
						s.Position += 11;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "DESC";
				s.EnsureAvailable(6);
				if (Matches(s, "<DESC") && s.IsNameEnd(5))
				{
					s.Position += 5;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out bool bScanEndTag_DESC);
					if (bScanEndTag_DESC)
					{
						s.EnsureAvailable(7);
						if (!Matches(s, "</DESC")) s.ThrowEndTagMismatch("DESC");
						s.Position += 6;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "CATEGORY";
				s.EnsureAvailable(10);
				if (Matches(s, "<CATEGORY") && s.IsNameEnd(9))
				{
					s.Position += 9;
					obj.m_CATEGORY = CATEGORY_STRING.Parse(s, out bool bScanEndTag_CATEGORY);
					if (bScanEndTag_CATEGORY)
					{
						s.EnsureAvailable(11);
						if (!Matches(s, "</CATEGORY")) s.ThrowEndTagMismatch("CATEGORY");
						s.Position += 10;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "ADMIN-DATA";
				s.EnsureAvailable(12);
				if (Matches(s, "<ADMIN-DATA") && s.IsNameEnd(11))
				{
					s.Position += 11;
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(s, out bool bScanEndTag_ADMIN_DATA);
					if (bScanEndTag_ADMIN_DATA)
					{
						s.EnsureAvailable(13);
						if (!Matches(s, "</ADMIN-DATA")) s.ThrowEndTagMismatch("ADMIN-DATA");
						s.Position += 12;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "INTRODUCTION";
				s.EnsureAvailable(14);
				if (Matches(s, "<INTRODUCTION") && s.IsNameEnd(13))
				{
					s.Position += 13;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(s, out bool bScanEndTag_INTRODUCTION);
					if (bScanEndTag_INTRODUCTION)
					{
						s.EnsureAvailable(15);
						if (!Matches(s, "</INTRODUCTION")) s.ThrowEndTagMismatch("INTRODUCTION");
						s.Position += 14;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "ANNOTATIONS";
				s.EnsureAvailable(13);
				if (Matches(s, "<ANNOTATIONS") && s.IsNameEnd(12))
				{
					s.Position += 12;
					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Parse(s, out bool bScanEndTag_ANNOTATIONS);
					if (bScanEndTag_ANNOTATIONS)
					{
						s.EnsureAvailable(14);
						if (!Matches(s, "</ANNOTATIONS")) s.ThrowEndTagMismatch("ANNOTATIONS");
						s.Position += 13;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// The three reference lists are parsed by COM_MANAGEMENT_MAPPING-specific nested
				// types, each handed the scanner just after its element name, just as the shared
				// types above are.
				s.ElementStack[s.Depth] = "COM-MANAGEMENT-GROUP-REFS";
				s.EnsureAvailable(27);
				if (Matches(s, "<COM-MANAGEMENT-GROUP-REFS") && s.IsNameEnd(26))
				{
					s.Position += 26;
					obj.m_COM_MANAGEMENT_GROUP_REFS = COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS.Parse(s, out bool bScanEndTag_COM_MANAGEMENT_GROUP_REFS);
					if (bScanEndTag_COM_MANAGEMENT_GROUP_REFS)
					{
						s.EnsureAvailable(28);
						if (!Matches(s, "</COM-MANAGEMENT-GROUP-REFS")) s.ThrowEndTagMismatch("COM-MANAGEMENT-GROUP-REFS");
						s.Position += 27;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "COM-MANAGEMENT-PORT-GROUP-IREFS";
				s.EnsureAvailable(33);
				if (Matches(s, "<COM-MANAGEMENT-PORT-GROUP-IREFS") && s.IsNameEnd(32))
				{
					s.Position += 32;
					obj.m_COM_MANAGEMENT_PORT_GROUP_IREFS = COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS.Parse(s, out bool bScanEndTag_COM_MANAGEMENT_PORT_GROUP_IREFS);
					if (bScanEndTag_COM_MANAGEMENT_PORT_GROUP_IREFS)
					{
						s.EnsureAvailable(34);
						if (!Matches(s, "</COM-MANAGEMENT-PORT-GROUP-IREFS")) s.ThrowEndTagMismatch("COM-MANAGEMENT-PORT-GROUP-IREFS");
						s.Position += 33;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "PHYSICAL-CHANNEL-REFS";
				s.EnsureAvailable(23);
				if (Matches(s, "<PHYSICAL-CHANNEL-REFS") && s.IsNameEnd(22))
				{
					s.Position += 22;
					obj.m_PHYSICAL_CHANNEL_REFS = COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS.Parse(s, out bool bScanEndTag_PHYSICAL_CHANNEL_REFS);
					if (bScanEndTag_PHYSICAL_CHANNEL_REFS)
					{
						s.EnsureAvailable(24);
						if (!Matches(s, "</PHYSICAL-CHANNEL-REFS")) s.ThrowEndTagMismatch("PHYSICAL-CHANNEL-REFS");
						s.Position += 23;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "VARIATION-POINT";
				s.EnsureAvailable(17);
				if (Matches(s, "<VARIATION-POINT") && s.IsNameEnd(16))
				{
					s.Position += 16;
					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Parse(s, out bool bScanEndTag_VARIATION_POINT);
					if (bScanEndTag_VARIATION_POINT)
					{
						s.EnsureAvailable(18);
						if (!Matches(s, "</VARIATION-POINT")) s.ThrowEndTagMismatch("VARIATION-POINT");
						s.Position += 17;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// When no content is expected, only the following whitespace is skipped and every
				// child stays null, so the SHORT-NAME requirement applies only to elements that
				// have content.
				s.SkipWhitespace();
			}

			return obj;
		}
	}
}
