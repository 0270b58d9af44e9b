/*
 * Reads and writes the COM-FIND-SERVICE-GRANT XML element, keeping its three element-specific
 * children in fields next to the identity fields inherited from ARIdentifiable. ToXml writes the
 * start tag with optional S, T and UUID attributes, then each non-null child in a fixed order,
 * then the end tag. FromXml opens an XmlStreamScanner over a string and passes it to ReadXml.
 * ReadXml accepts attributes in any order, then looks for children in that same fixed order, where
 * SHORT-NAME is required and the rest are optional. CharAt, MatchesAt and CloseElement read
 * characters at the scanner's current Index, and only CloseElement advances it.
 */
using ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANT;
namespace ValreRex.ASLL
{
	public class COM_FIND_SERVICE_GRANT : ARIdentifiable
	{
		/// <summary>
		/// Each of these fields backs the property of the same name; null means the child is
		/// absent, and WriteXml then omits it.
		/// </summary>
		protected COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected COM_FIND_SERVICE_GRANTDESIGN_REF m_DESIGN_REF;

		protected COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF m_SERVICE_INSTANCE_REF;

		public COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}

			set
			{
				m_VARIATION_POINT = value;
			}
		}

		public COM_FIND_SERVICE_GRANTDESIGN_REF DESIGN_REF
		{
			get
			{
				return m_DESIGN_REF;
			}

			set
			{
				m_DESIGN_REF = value;
			}
		}

		public COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF SERVICE_INSTANCE_REF
		{
			get
			{
				return m_SERVICE_INSTANCE_REF;
			}

			set
			{
				m_SERVICE_INSTANCE_REF = value;
			}
		}

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.Toolbox.DevTools.Protection.Check();
			WriteXml(sbXml, sTag, sType);
			// WriteXml stops at the end tag, and ToXml adds the CRLF after it.
			sbXml.Write('\r', '\n');
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size passed to Cache before writing, growing with the tag length and 8 per character
			// of each present attribute; for a 22-character tag with S, T and UUID all null it is
			// 5+22+5+5+8+22+12 = 79.
			int size = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 22 + 12;
			sbXml.Cache((uint)size);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's declared type differs from
			// this element's own type name.
			if (sType != "COM-FIND-SERVICE-GRANT")
			{
				sbXml.Write(" xsi:type=\"COM-FIND-SERVICE-GRANT\"");
			}
			// Each attribute is written only when non-null, and its value goes through
			// WriteEscaped.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			// The start tag always ends with '>' and a line break, so the element is never written
			// self-closing, even with no children.
			sbXml.Write('>', '\r', '\n');
			// Children are written in the order ReadXml looks for them; ReadXml tries each name
			// only once, in sequence, so a child written out of this order would not be read back
			// into its field.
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
			if (m_DESIGN_REF != null)
			{
				m_DESIGN_REF.ToXml(sbXml, "DESIGN-REF", "COM-FIND-SERVICE-GRANTDESIGN-REF");
			}
			if (m_SERVICE_INSTANCE_REF != null)
			{
				m_SERVICE_INSTANCE_REF.ToXml(sbXml, "SERVICE-INSTANCE-REF", "COM-FIND-SERVICE-GRANTSERVICE-INSTANCE-REF");
			}
			sbXml.End(sTag);
		}

		/// <summary>
		/// The scanner is disposed when the using block ends; the bScanEndTag result is discarded
		/// because no end tag follows at this level.
		/// </summary>
		public static COM_FIND_SERVICE_GRANT FromXml(string sXml)
		{
			global::ValreRex.Toolbox.DevTools.Protection.Check();
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "COM-FIND-SERVICE-GRANT", false))
			{
				bool bScanEndTag;
				return ReadXml(reader, out bScanEndTag);
			}
		}

		/// <summary>
		/// Treats reader.Pointer as UTF-16 text, two bytes per char; with Index 100 and offset 3 it
		/// reads the bytes at Pointer + 206.
		/// </summary>
		private static unsafe char CharAt(global::Native.XmlStreamScanner reader, uint offset)
		{
			return *(char*)((byte*)reader.Pointer + (reader.Index + offset) * 2ul);
		}

		/// <summary>
		/// Compares text against the chars starting at reader.Index without moving Index; an empty
		/// text matches.
		/// </summary>
		private static bool MatchesAt(global::Native.XmlStreamScanner reader, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(reader, (uint)i) != text[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Expects "&lt;/" plus name at Index; any other text goes to reader.ExceptionElementName.
		/// </summary>
		private static void CloseElement(global::Native.XmlStreamScanner reader, string name)
		{
			if (!MatchesAt(reader, "</" + name))
			{
				reader.ExceptionElementName(name);
			}
			// Skips "</" and the name, e.g. 12 chars for "SHORT-NAME", then consumes '>' directly
			// or leaves the rest of the tag to SComplete.
			reader.Index += (uint)(name.Length + 2);
			if (CharAt(reader, 0u) == '>')
			{
				reader.Index++;
			}
			else
			{
				reader.SComplete();
			}
		}

		/// <summary>
		/// Expects reader.Index just past the element name in the start tag, since callers skip
		/// "&lt;NAME" before calling ReadXml.
		/// </summary>
		internal static COM_FIND_SERVICE_GRANT ReadXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
		{
			COM_FIND_SERVICE_GRANT result = new COM_FIND_SERVICE_GRANT();
			bool hasS = false;
			bool hasT = false;
			bool hasUUID = false;
			while (true)
			{
				reader.SkipWhitespace();
				reader.Cache(5u);
				// CurrentAttribute is set before each test so the scanner knows which attribute is
				// being read when an error occurs.
				reader.CurrentAttribute = "S";
				if (MatchesAt(reader, "S="))
				{
					reader.Index += 2u;
					// A repeated S, T or UUID attribute throws ComplexContentExtraAttribute
					// instead of overwriting the first value.
					if (hasS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ComplexContentExtraAttribute, "S", reader.Buffer);
					}
					result.m_S = reader.ReadAttributeString();
					hasS = true;
					continue;
				}
				reader.CurrentAttribute = "T";
				if (MatchesAt(reader, "T="))
				{
					reader.Index += 2u;
					if (hasT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ComplexContentExtraAttribute, "T", reader.Buffer);
					}
					result.m_T = reader.ReadAttributeString();
					hasT = true;
					continue;
				}
				reader.CurrentAttribute = "UUID";
				// The UUID branch has no continue, but it is last in the loop body, so the loop
				// still goes on to the next attribute.
				if (MatchesAt(reader, "UUID="))
				{
					reader.Index += 5u;
					if (hasUUID)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ComplexContentExtraAttribute, "UUID", reader.Buffer);
					}
					result.m_UUID = reader.ReadAttributeString();
					hasUUID = true;
				}
				else if (CharAt(reader, 0u) == '>' || (CharAt(reader, 0u) == '/' && CharAt(reader, 1u) == '>'))
				{
					break;
				}
				else
				{
					// Any text that is neither S, T, UUID, '>' nor "/>" goes to
					// ExcessiveAttribute.
					reader.ExcessiveAttribute();
				}
			}
			reader.CurrentAttribute = null;
			// True after a plain '>', meaning content and an end tag follow; otherwise the value
			// comes from SContinue.
			bScanEndTag = true;
			if (CharAt(reader, 0u) == '>')
			{
				reader.Index++;
			}
			else
			{
				bScanEndTag = reader.SContinue();
			}
			// When bScanEndTag is false, no child is read and the SHORT-NAME requirement is not
			// checked.
			if (bScanEndTag)
			{
				reader.SkipWhitespace();
				// The name of the child being sought is pushed on reader.Stack and popped after
				// the attempt, whether or not it matched.
				reader.StackIndex++;
				reader.Stack[reader.StackIndex] = "SHORT-NAME";
				// Cache gets one more than the length of the text matched next, here 12 for the
				// 11-char "<SHORT-NAME".
				reader.Cache(12u);
				if (MatchesAt(reader, "<SHORT-NAME") && reader.RemainingAfterCache(11u))
				{
					// Skips "<SHORT-NAME" so IDENTIFIER.ReadXml starts at that child's attributes,
					// the same precondition this method has.
					reader.Index += 11u;
					bool bScanEndTag2;
					result.m_SHORT_NAME = IDENTIFIER.ReadXml(reader, out bScanEndTag2);
					// The child's end tag is consumed only when the child reports that it had
					// content.
					if (bScanEndTag2)
					{
						reader.Cache(13u);
						CloseElement(reader, "SHORT-NAME");
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws, here with
					// RequiredElementMissing.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RequiredElementMissing, "SHORT-NAME", reader.Buffer);
				}
				reader.StackIndex--;
				reader.SkipWhitespace();
				reader.StackIndex++;
				reader.Stack[reader.StackIndex] = "SHORT-NAME-FRAGMENTS";
				reader.Cache(22u);
				// Optional children have no else branch; if the name does not match, the field
				// stays null and Index is not moved.
				if (MatchesAt(reader, "<SHORT-NAME-FRAGMENTS") && reader.RemainingAfterCache(21u))
				{
					reader.Index += 21u;
					bool bScanEndTag3;
					result.m_SHORT_NAME_FRAGMENTS = COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS.ReadXml(reader, out bScanEndTag3);
					if (bScanEndTag3)
					{
						reader.Cache(23u);
						CloseElement(reader, "SHORT-NAME-FRAGMENTS");
					}
				}
				reader.StackIndex--;
				reader.SkipWhitespace();
				reader.StackIndex++;
				reader.Stack[reader.StackIndex] = "LONG-NAME";
				reader.Cache(11u);
				if (MatchesAt(reader, "<LONG-NAME") && reader.RemainingAfterCache(10u))
				{
					reader.Index += 10u;
					bool bScanEndTag4;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(reader, out bScanEndTag4);
					if (bScanEndTag4)
					{
						reader.Cache(12u);
						CloseElement(reader, "LONG-NAME");
					}
				}
				reader.StackIndex--;
				reader.SkipWhitespace();
				reader.StackIndex++;
				reader.Stack[reader.StackIndex] = "DESC";
				reader.Cache(6u);
				if (MatchesAt(reader, "<DESC") && reader.RemainingAfterCache(5u))
				{
					reader.Index += 5u;
					bool bScanEndTag5;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(reader, out bScanEndTag5);
					if (bScanEndTag5)
					{
						reader.Cache(7u);
						CloseElement(reader, "DESC");
					}
				}
				reader.StackIndex--;
				reader.SkipWhitespace();
				reader.StackIndex++;
				reader.Stack[reader.StackIndex] = "CATEGORY";
				reader.Cache(10u);
				if (MatchesAt(reader, "<CATEGORY") && reader.RemainingAfterCache(9u))
				{
					reader.Index += 9u;
					bool bScanEndTag6;
					result.m_CATEGORY = CATEGORY_STRING.ReadXml(reader, out bScanEndTag6);
					if (bScanEndTag6)
					{
						reader.Cache(11u);
						CloseElement(reader, "CATEGORY");
					}
				}
				reader.StackIndex--;
				reader.SkipWhitespace();
				reader.StackIndex++;
				reader.Stack[reader.StackIndex] = "ADMIN-DATA";
				reader.Cache(12u);
				if (MatchesAt(reader, "<ADMIN-DATA") && reader.RemainingAfterCache(11u))
				{
					reader.Index += 11u;
					bool bScanEndTag7;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(reader, out bScanEndTag7);
					if (bScanEndTag7)
					{
						reader.Cache(13u);
						CloseElement(reader, "ADMIN-DATA");
					}
				}
				reader.StackIndex--;
				reader.SkipWhitespace();
				reader.StackIndex++;
				reader.Stack[reader.StackIndex] = "INTRODUCTION";
				reader.Cache(14u);
				if (MatchesAt(reader, "<INTRODUCTION") && reader.RemainingAfterCache(13u))
				{
					reader.Index += 13u;
					bool bScanEndTag8;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(reader, out bScanEndTag8);
					if (bScanEndTag8)
					{
						reader.Cache(15u);
						CloseElement(reader, "INTRODUCTION");
					}
				}
				reader.StackIndex--;
				reader.SkipWhitespace();
				reader.StackIndex++;
				reader.Stack[reader.StackIndex] = "ANNOTATIONS";
				reader.Cache(13u);
				if (MatchesAt(reader, "<ANNOTATIONS") && reader.RemainingAfterCache(12u))
				{
					reader.Index += 12u;
					bool bScanEndTag9;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(reader, out bScanEndTag9);
					if (bScanEndTag9)
					{
						reader.Cache(14u);
						CloseElement(reader, "ANNOTATIONS");
					}
				}
				reader.StackIndex--;
				reader.SkipWhitespace();
				reader.StackIndex++;
				reader.Stack[reader.StackIndex] = "VARIATION-POINT";
				reader.Cache(17u);
				if (MatchesAt(reader, "<VARIATION-POINT") && reader.RemainingAfterCache(16u))
				{
					reader.Index += 16u;
					bool bScanEndTag10;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(reader, out bScanEndTag10);
					if (bScanEndTag10)
					{
						reader.Cache(18u);
						CloseElement(reader, "VARIATION-POINT");
					}
				}
				reader.StackIndex--;
				reader.SkipWhitespace();
				reader.StackIndex++;
				reader.Stack[reader.StackIndex] = "DESIGN-REF";
				reader.Cache(12u);
				if (MatchesAt(reader, "<DESIGN-REF") && reader.RemainingAfterCache(11u))
				{
					reader.Index += 11u;
					bool bScanEndTag11;
					result.m_DESIGN_REF = COM_FIND_SERVICE_GRANTDESIGN_REF.ReadXml(reader, out bScanEndTag11);
					if (bScanEndTag11)
					{
						reader.Cache(13u);
						CloseElement(reader, "DESIGN-REF");
					}
				}
				reader.StackIndex--;
				reader.SkipWhitespace();
				reader.StackIndex++;
				reader.Stack[reader.StackIndex] = "SERVICE-INSTANCE-REF";
				reader.Cache(22u);
				// SERVICE-INSTANCE-REF is the last child tried; whatever follows, including an
				// out-of-order child, is left at Index for the caller.
				if (MatchesAt(reader, "<SERVICE-INSTANCE-REF") && reader.RemainingAfterCache(21u))
				{
					reader.Index += 21u;
					bool bScanEndTag12;
					result.m_SERVICE_INSTANCE_REF = COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF.ReadXml(reader, out bScanEndTag12);
					if (bScanEndTag12)
					{
						reader.Cache(23u);
						CloseElement(reader, "SERVICE-INSTANCE-REF");
					}
				}
				reader.StackIndex--;
				reader.SkipWhitespace();
			}
			else
			{
				reader.SkipWhitespace();
			}
			// Fields whose elements were not found remain null, matching what WriteXml omits.
			return result;
		}
	}
}
