/*
 * Holds one I-SIGNAL-I-PDU element as nullable child objects and converts it to and from XML text.
 * ToXml and WriteElement write the start tag with optional S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. FromXml opens a scanner over a string and
 * passes it to Scan, which reads attributes in any order and then children in that same fixed
 * order; only SHORT-NAME is required. The private helpers read and advance the scanner's Position,
 * Buffer, Depth and ElementPath. Both entry points call ModelRuntime.EnsureInitialized before
 * doing any work.
 */
using ValreRex.Xml.Dialects.File_I_SIGNAL_I_PDU;
namespace ValreRex.ASLL;

using System;

public class I_SIGNAL_I_PDU : ARIdentifiable
{
	/// <summary>
	/// A null field means the child element is absent: WriteElement skips null fields, and Scan
	/// leaves a field null when its element does not appear at its place in the order.
	/// </summary>
	protected I_SIGNAL_I_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected VARIATION_POINT m_VARIATION_POINT;
	protected BOOLEAN m_HAS_DYNAMIC_LENGTH;
	protected INTEGER m_LENGTH;
	protected POSITIVE_INTEGER m_META_DATA_LENGTH;
	protected CONTAINED_I_PDU_PROPS m_CONTAINED_I_PDU_PROPS;
	protected I_SIGNAL_I_PDUI_PDU_TIMING_SPECIFICATIONS m_I_PDU_TIMING_SPECIFICATIONS;
	protected I_SIGNAL_I_PDUI_SIGNAL_TO_PDU_MAPPINGS m_I_SIGNAL_TO_PDU_MAPPINGS;
	protected I_SIGNAL_I_PDUPDU_COUNTERS m_PDU_COUNTERS;
	protected I_SIGNAL_I_PDUPDU_REPLICATIONS m_PDU_REPLICATIONS;
	protected INTEGER m_UNUSED_BIT_PATTERN;

	public I_SIGNAL_I_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

	public BOOLEAN HAS_DYNAMIC_LENGTH
	{
		get
		{
			return m_HAS_DYNAMIC_LENGTH;
		}
		set
		{
			m_HAS_DYNAMIC_LENGTH = value;
		}
	}

	public INTEGER LENGTH
	{
		get
		{
			return m_LENGTH;
		}
		set
		{
			m_LENGTH = value;
		}
	}

	public POSITIVE_INTEGER META_DATA_LENGTH
	{
		get
		{
			return m_META_DATA_LENGTH;
		}
		set
		{
			m_META_DATA_LENGTH = value;
		}
	}

	public CONTAINED_I_PDU_PROPS CONTAINED_I_PDU_PROPS
	{
		get
		{
			return m_CONTAINED_I_PDU_PROPS;
		}
		set
		{
			m_CONTAINED_I_PDU_PROPS = value;
		}
	}

	public I_SIGNAL_I_PDUI_PDU_TIMING_SPECIFICATIONS I_PDU_TIMING_SPECIFICATIONS
	{
		get
		{
			return m_I_PDU_TIMING_SPECIFICATIONS;
		}
		set
		{
			m_I_PDU_TIMING_SPECIFICATIONS = value;
		}
	}

	public I_SIGNAL_I_PDUI_SIGNAL_TO_PDU_MAPPINGS I_SIGNAL_TO_PDU_MAPPINGS
	{
		get
		{
			return m_I_SIGNAL_TO_PDU_MAPPINGS;
		}
		set
		{
			m_I_SIGNAL_TO_PDU_MAPPINGS = value;
		}
	}

	public I_SIGNAL_I_PDUPDU_COUNTERS PDU_COUNTERS
	{
		get
		{
			return m_PDU_COUNTERS;
		}
		set
		{
			m_PDU_COUNTERS = value;
		}
	}

	public I_SIGNAL_I_PDUPDU_REPLICATIONS PDU_REPLICATIONS
	{
		get
		{
			return m_PDU_REPLICATIONS;
		}
		set
		{
			m_PDU_REPLICATIONS = value;
		}
	}

	public INTEGER UNUSED_BIT_PATTERN
	{
		get
		{
			return m_UNUSED_BIT_PATTERN;
		}
		set
		{
			m_UNUSED_BIT_PATTERN = value;
		}
	}

	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Initialization comes first so that a call to ToXml works even when the runtime has not
		// yet been set up.
		ModelRuntime.EnsureInitialized();
		WriteElement(sbXml, sTag, sType);
		// WriteElement ends at the end tag, so ToXml adds the trailing CRLF itself.
		sbXml.Append('\r', '\n');
	}

	internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// This is a buffer reservation for the start tag and its attributes only; children are not
		// counted. The escaped attribute values are sized at 8 chars per input char. Example: tag
		// "I-SIGNAL-I-PDU" (14), S and T null, a 36-char UUID gives 5+14+5+0+5+0+8+288+14+12 =
		// 351.
		int estimatedLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 14 + 12;
		sbXml.EnsureBuffer((uint)estimatedLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is added only when the caller's expected type differs from this
		// class, for example when the object sits in a slot typed as a base class.
		if (sType != "I-SIGNAL-I-PDU")
		{
			sbXml.Append(" xsi:type=\"I-SIGNAL-I-PDU\"");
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
		// Children follow in the same order Scan reads them, so reordering here without changing
		// Scan produces XML that Scan will not fully read back.
		sbXml.Append('>', '\r', '\n');
		// The inherited fields (SHORT_NAME through ANNOTATIONS, plus S, T and UUID) come before
		// this class's own fields, as Scan expects.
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
		if (m_HAS_DYNAMIC_LENGTH != null)
		{
			m_HAS_DYNAMIC_LENGTH.ToXml(sbXml, "HAS-DYNAMIC-LENGTH", "BOOLEAN");
		}
		if (m_LENGTH != null)
		{
			m_LENGTH.ToXml(sbXml, "LENGTH", "INTEGER");
		}
		if (m_META_DATA_LENGTH != null)
		{
			m_META_DATA_LENGTH.ToXml(sbXml, "META-DATA-LENGTH", "POSITIVE-INTEGER");
		}
		if (m_CONTAINED_I_PDU_PROPS != null)
		{
			m_CONTAINED_I_PDU_PROPS.ToXml(sbXml, "CONTAINED-I-PDU-PROPS", "CONTAINED-I-PDU-PROPS");
		}
		if (m_I_PDU_TIMING_SPECIFICATIONS != null)
		{
			m_I_PDU_TIMING_SPECIFICATIONS.ToXml(sbXml, "I-PDU-TIMING-SPECIFICATIONS");
		}
		if (m_I_SIGNAL_TO_PDU_MAPPINGS != null)
		{
			m_I_SIGNAL_TO_PDU_MAPPINGS.ToXml(sbXml, "I-SIGNAL-TO-PDU-MAPPINGS");
		}
		if (m_PDU_COUNTERS != null)
		{
			m_PDU_COUNTERS.ToXml(sbXml, "PDU-COUNTERS");
		}
		if (m_PDU_REPLICATIONS != null)
		{
			m_PDU_REPLICATIONS.ToXml(sbXml, "PDU-REPLICATIONS");
		}
		if (m_UNUSED_BIT_PATTERN != null)
		{
			m_UNUSED_BIT_PATTERN.ToXml(sbXml, "UNUSED-BIT-PATTERN", "INTEGER");
		}
		sbXml.WriteEndTag(sTag);
	}

	/// <summary>
	/// The using statement disposes the scanner after parsing. bScanEndTag is discarded because
	/// there is no parent element left to close.
	/// </summary>
	public static I_SIGNAL_I_PDU FromXml(string sXml)
	{
		ModelRuntime.EnsureInitialized();
		using global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "I-SIGNAL-I-PDU", false);
		bool bScanEndTag;
		return Scan(scanner, out bScanEndTag);
	}

	/// <summary>
	/// Precondition: the scanner is just past the element name inside its start tag. bScanEndTag
	/// comes back false when ReadTagEnd reports no content, which leaves every child null. When it
	/// is true, this element's own end tag is left for the caller to consume, just as this method
	/// closes its children.
	/// </summary>
	internal unsafe static I_SIGNAL_I_PDU Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		I_SIGNAL_I_PDU result = new I_SIGNAL_I_PDU();
		bool hasS = false;
		bool hasT = false;
		bool hasUUID = false;
		// Reads attributes until '>' or '/>'. Each known attribute may appear once, and any other
		// attribute is skipped with SkipAttribute. EnsureBuffer(5) covers the longest pattern,
		// "UUID=".
		while (true)
		{
			s.SkipWhitespace();
			s.EnsureBuffer(5u);
			s.CurrentAttribute = "S";
			if (MatchesAt(s, 0u, "S="))
			{
				// Position moves past "S=" before the duplicate check, so the exception location
				// points at the repeated value.
				s.Position += 2u;
				if (hasS)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
				}
				result.m_S = s.ReadAttributeValue();
				hasS = true;
				continue;
			}
			s.CurrentAttribute = "T";
			if (MatchesAt(s, 0u, "T="))
			{
				s.Position += 2u;
				if (hasT)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
				}
				result.m_T = s.ReadAttributeValue();
				hasT = true;
				continue;
			}
			s.CurrentAttribute = "UUID";
			if (MatchesAt(s, 0u, "UUID="))
			{
				s.Position += 5u;
				if (hasUUID)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.Location);
				}
				result.m_UUID = s.ReadAttributeValue();
				hasUUID = true;
				continue;
			}
			if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
			{
				break;
			}
			s.SkipAttribute();
		}
		// The attribute name is cleared once the attribute loop ends, before any child elements
		// are read.
		s.CurrentAttribute = null;
		bScanEndTag = true;
		if (CharAt(s, 0u) == '>')
		{
			s.Position++;
		}
		else
		{
			bScanEndTag = s.ReadTagEnd();
		}
		// OpenElement always increments Depth and writes ElementPath, whether or not the element
		// matches, so every OpenElement is followed by s.Depth-- to keep the depth balanced.
		// CloseElement is called only when the child's Scan reports content, because a self-closed
		// child has no end tag.
		if (bScanEndTag)
		{
			if (OpenElement(s, "SHORT-NAME"))
			{
				bool hasContent;
				result.m_SHORT_NAME = IDENTIFIER.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "SHORT-NAME");
				}
			}
			else
			{
				// SHORT-NAME is the only mandatory child; leaving it out throws MissingMandatory
				// at the current location.
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatory, "SHORT-NAME", s.Location);
			}
			s.Depth--;
			// Each optional child is checked only once, at its place in the order. An element that
			// appears out of order does not match here and stays unread.
			if (OpenElement(s, "SHORT-NAME-FRAGMENTS"))
			{
				bool hasContent;
				result.m_SHORT_NAME_FRAGMENTS = I_SIGNAL_I_PDUSHORT_NAME_FRAGMENTS.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "SHORT-NAME-FRAGMENTS");
				}
			}
			s.Depth--;
			if (OpenElement(s, "LONG-NAME"))
			{
				bool hasContent;
				result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "LONG-NAME");
				}
			}
			s.Depth--;
			if (OpenElement(s, "DESC"))
			{
				bool hasContent;
				result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "DESC");
				}
			}
			s.Depth--;
			if (OpenElement(s, "CATEGORY"))
			{
				bool hasContent;
				result.m_CATEGORY = CATEGORY_STRING.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "CATEGORY");
				}
			}
			s.Depth--;
			if (OpenElement(s, "ADMIN-DATA"))
			{
				bool hasContent;
				result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "ADMIN-DATA");
				}
			}
			s.Depth--;
			if (OpenElement(s, "INTRODUCTION"))
			{
				bool hasContent;
				result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "INTRODUCTION");
				}
			}
			s.Depth--;
			if (OpenElement(s, "ANNOTATIONS"))
			{
				bool hasContent;
				result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "ANNOTATIONS");
				}
			}
			s.Depth--;
			if (OpenElement(s, "VARIATION-POINT"))
			{
				bool hasContent;
				result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "VARIATION-POINT");
				}
			}
			s.Depth--;
			if (OpenElement(s, "HAS-DYNAMIC-LENGTH"))
			{
				bool hasContent;
				result.m_HAS_DYNAMIC_LENGTH = BOOLEAN.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "HAS-DYNAMIC-LENGTH");
				}
			}
			s.Depth--;
			if (OpenElement(s, "LENGTH"))
			{
				bool hasContent;
				result.m_LENGTH = INTEGER.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "LENGTH");
				}
			}
			s.Depth--;
			if (OpenElement(s, "META-DATA-LENGTH"))
			{
				bool hasContent;
				result.m_META_DATA_LENGTH = POSITIVE_INTEGER.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "META-DATA-LENGTH");
				}
			}
			s.Depth--;
			if (OpenElement(s, "CONTAINED-I-PDU-PROPS"))
			{
				bool hasContent;
				result.m_CONTAINED_I_PDU_PROPS = ValreRex.ASLL.CONTAINED_I_PDU_PROPS.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "CONTAINED-I-PDU-PROPS");
				}
			}
			s.Depth--;
			if (OpenElement(s, "I-PDU-TIMING-SPECIFICATIONS"))
			{
				bool hasContent;
				result.m_I_PDU_TIMING_SPECIFICATIONS = I_SIGNAL_I_PDUI_PDU_TIMING_SPECIFICATIONS.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "I-PDU-TIMING-SPECIFICATIONS");
				}
			}
			s.Depth--;
			if (OpenElement(s, "I-SIGNAL-TO-PDU-MAPPINGS"))
			{
				bool hasContent;
				result.m_I_SIGNAL_TO_PDU_MAPPINGS = I_SIGNAL_I_PDUI_SIGNAL_TO_PDU_MAPPINGS.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "I-SIGNAL-TO-PDU-MAPPINGS");
				}
			}
			s.Depth--;
			if (OpenElement(s, "PDU-COUNTERS"))
			{
				bool hasContent;
				result.m_PDU_COUNTERS = I_SIGNAL_I_PDUPDU_COUNTERS.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "PDU-COUNTERS");
				}
			}
			s.Depth--;
			if (OpenElement(s, "PDU-REPLICATIONS"))
			{
				bool hasContent;
				result.m_PDU_REPLICATIONS = I_SIGNAL_I_PDUPDU_REPLICATIONS.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "PDU-REPLICATIONS");
				}
			}
			s.Depth--;
			if (OpenElement(s, "UNUSED-BIT-PATTERN"))
			{
				bool hasContent;
				result.m_UNUSED_BIT_PATTERN = INTEGER.Scan(s, out hasContent);
				if (hasContent)
				{
					CloseElement(s, "UNUSED-BIT-PATTERN");
				}
			}
			s.Depth--;
			// Whitespace before this element's end tag is skipped, so the caller's CloseElement
			// starts at '<'.
			s.SkipWhitespace();
		}
		else
		{
			// No content was read, but whitespace is still skipped so the caller starts at the
			// next token either way.
			s.SkipWhitespace();
		}
		return result;
	}

	/// <summary>
	/// Reads the UTF-16 char at Position+offset straight from Buffer, at 2 bytes per char. There is
	/// no bounds check here, so callers call EnsureBuffer first. Example: Position 10 and offset 1
	/// give byte offset 22.
	/// </summary>
	private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
	{
		return *(char*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
	}

	/// <summary>
	/// Stops at the first mismatching char. An empty text returns true.
	/// </summary>
	private static bool MatchesAt(global::Native.XmlStreamScanner s, uint offset, string text)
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

	/// <summary>
	/// Matches '&lt;' followed by the tag name, and requires that name to end right there, so a
	/// longer element name with the same prefix is not taken. Example: for "LENGTH",
	/// EnsureBuffer(8) covers '&lt;', the 6 name chars and the following char.
	/// </summary>
	private static bool OpenElement(global::Native.XmlStreamScanner s, string tag)
	{
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = tag;
		s.EnsureBuffer((uint)tag.Length + 2u);
		if (CharAt(s, 0u) != '<' || !MatchesAt(s, 1u, tag) || !s.IsNameEnd((uint)tag.Length + 1u))
		{
			return false;
		}
		// Position lands just after the name, so the child's Scan starts on its attributes.
		s.Position += (uint)tag.Length + 1u;
		return true;
	}

	/// <summary>
	/// Consumes "&lt;/tag" and then either an immediate '&gt;' or, through SkipToTagEnd, whatever
	/// comes before the '&gt;'. EnsureBuffer(tag.Length + 3) covers "&lt;/", the name and the
	/// following char; for "DESC" that is 7.
	/// </summary>
	private static void CloseElement(global::Native.XmlStreamScanner s, string tag)
	{
		s.EnsureBuffer((uint)tag.Length + 3u);
		if (CharAt(s, 0u) != '<' || CharAt(s, 1u) != '/' || !MatchesAt(s, 2u, tag))
		{
			s.ReportEndTagMismatch(tag);
		}
		// Example: for "DESC", Position advances by 6, past "</DESC", and then points at the '>'
		// or at any whitespace before it.
		s.Position += (uint)tag.Length + 2u;
		if (CharAt(s, 0u) == '>')
		{
			s.Position++;
		}
		else
		{
			s.SkipToTagEnd();
		}
	}
}
