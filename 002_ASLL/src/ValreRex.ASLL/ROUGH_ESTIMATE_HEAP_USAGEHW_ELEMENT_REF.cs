/*
 * Maps a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and optional text to and from XML. ToXml writes the start
 * tag, the attributes that are present, the text and the end tag into a stream writer. FromXml
 * opens a scanner over a string, and __FromXml reads the attributes in any order, then the text.
 * The CharAt and Matches helpers read characters directly from the scanner's buffer.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF;

using System;
using ValreRex;
using ValreRex.Xml.Helper;
using Xml.Helper;

namespace ValreRex.ASLL
{
#nullable enable
public partial class ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF : ARRefBase
{
	protected HW_ELEMENT__SUBTYPES_ENUM m_DEST; // enum
	protected string? m_Value; // string|IDREF

	public HW_ELEMENT__SUBTYPES_ENUM DEST
	{
		get { return m_DEST; }
		set { m_DEST = value; }
	}

	public string? Value
	{
		get { return m_Value; }
		set { m_Value = value; }
	}

	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string? sTag, string? sType)
	{
		XmlRuntime.Enter();
		__ToXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string? sTag, string? sType)
	{
		// The reserved size adds fixed lengths for the tag parts to eight units per character of
		// each optional attribute value. A null value counts as zero.
		var __LEN = 5u + (uint)sTag!.Length + 8u + 10u + 5u + 8u * (uint)(m_S?.Length ?? 0) + 5u + 8u * (uint)(m_T?.Length ?? 0) + 8u + 8u * (uint)(m_BASE?.Length ?? 0) + 19u + 8u * (uint)(m_BLUEPRINT_VALUE?.Length ?? 0) + 9u + 8u * (uint)(m_INDEX?.Length ?? 0) + 39u + 12u;
		sbXml.Reserve(__LEN);
		// The xsi:type attribute is written only when the caller's expected type name differs from
		// this element's name.
		sbXml.Append('<'); sbXml.Append(sTag); if (sType != "ROUGH-ESTIMATE-HEAP-USAGEHW-ELEMENT-REF") { sbXml.Append(" xsi:type=\"ROUGH-ESTIMATE-HEAP-USAGEHW-ELEMENT-REF\""); }
		sbXml.Append(" DEST=\""); if ((int)m_DEST < 1) sbXml.AppendRaw(EnumMaps.HW_ELEMENT__SUBTYPES_ENUM_MAP[(int)this.m_DEST]); sbXml.Append('"'); if (m_S is not null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); } if (m_T is not null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); } if (m_BASE is not null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); } if (m_BLUEPRINT_VALUE is not null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); } if (m_INDEX is not null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); } sbXml.Append('>');
		if (m_Value is not null) sbXml.AppendEscaped(m_Value);
		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// The end-tag flag from __FromXml is discarded, and the using block disposes the scanner after
	/// parsing.
	/// </summary>
	public static ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF? FromXml(string sXml)
	{
		XmlRuntime.Enter();
		using (var s = new XmlScan(sXml, "HW-ELEMENT-REF", false))
			return __FromXml(s, out var _bScanEndTag);
	}

	/// <summary>
	/// Each pass of the loop tests the current position against one attribute name at a time, and
	/// the name must be followed directly by '='. A repeated attribute throws SingleElement, and an
	/// unrecognised attribute is skipped. The loop ends at '&gt;' or '/&gt;'.
	/// </summary>
	internal static ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF __FromXml(XmlScan s, out bool bScanEndTag)
	{
		var result = new ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF();
		// init optionals/arrays:
		bool __DEST = default;
		bool __S = default;
		bool __T = default;
		bool __BASE = default;
		bool __BLUEPRINT_VALUE = default;
		bool __INDEX = default;

		while (true)
		{
			s.SkipWhitespace();
			// "BLUEPRINT-VALUE=" has 16 characters and is the longest name compared, so 16
			// characters cover every Matches call in one pass.
			s.Reserve(16);
			// The name is set before each test so the scanner holds the attribute being tried. It
			// is cleared once the loop ends.
			s.CurrentAttribute="DEST";
			if (Matches(s, 0, "DEST="))
			{
				// Matches does not move the position, so the position is advanced by the matched
				// name's length, for example 5 for "DEST=".
				s.Position+=5;
				if (__DEST) throw new XmlScanException(Error.SingleElement, "DEST", s.Line);
				result.m_DEST = (HW_ELEMENT__SUBTYPES_ENUM)s.ReadEnum(EnumMaps.HW_ELEMENT__SUBTYPES_ENUM_MAP);
				__DEST = true;
			}
			else
			{
				s.CurrentAttribute="S";
				if (Matches(s, 0, "S="))
				{
					s.Position+=2;
					if (__S) throw new XmlScanException(Error.SingleElement, "S", s.Line);
					result.m_S = s.ReadAttributeValue();
					__S = true;
				}
				else
				{
					s.CurrentAttribute="T";
					if (Matches(s, 0, "T="))
					{
						s.Position+=2;
						if (__T) throw new XmlScanException(Error.SingleElement, "T", s.Line);
						result.m_T = s.ReadAttributeValue();
						__T = true;
					}
					else
					{
						s.CurrentAttribute="BASE";
						if (Matches(s, 0, "BASE="))
						{
							s.Position+=5;
							if (__BASE) throw new XmlScanException(Error.SingleElement, "BASE", s.Line);
							result.m_BASE = s.ReadAttributeValue();
							__BASE = true;
						}
						else
						{
							s.CurrentAttribute="BLUEPRINT-VALUE";
							if (Matches(s, 0, "BLUEPRINT-VALUE="))
							{
								s.Position+=16;
								if (__BLUEPRINT_VALUE) throw new XmlScanException(Error.SingleElement, "BLUEPRINT-VALUE", s.Line);
								result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
								__BLUEPRINT_VALUE = true;
							}
							else
							{
								s.CurrentAttribute="INDEX";
								if (Matches(s, 0, "INDEX="))
								{
									s.Position+=6;
									if (__INDEX) throw new XmlScanException(Error.SingleElement, "INDEX", s.Line);
									result.m_INDEX = s.ReadAttributeValue();
									__INDEX = true;
								}
								else
								{
									if ( CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>')) break;
									s.SkipAttribute();
								}
							}
						}
					}
				}
			}
		}
		s.CurrentAttribute=null;
		// DEST is the only required attribute, and parsing fails without it.
		if (!__DEST) throw new XmlScanException(Error.ExpectedElement, "ROUGH-ESTIMATE-HEAP-USAGEHW-ELEMENT-REF", s.Line);

		bScanEndTag = true;
		// A plain '>' is consumed, and text content follows. Otherwise ScanTagClose decides
		// whether content and an end tag come next.
		if (CharAt(s, 0) == '>') ++s.Position; else bScanEndTag = s.ScanTagClose();
		if (bScanEndTag)
		{
			var __Value = s.ReadText();
			// The element text is the concatenation of the two scanner reads.
			result.m_Value = __Value + s.ReadTextTail();
			s.SkipWhitespace();
		} else s.SkipWhitespace();
		return result;
	}

	static unsafe char CharAt(XmlScan s, uint offset)
	{
		// Treats the buffer as UTF-16 and reads the unit at Position + offset, at two bytes per
		// char. For example, offset 1 at position 10 reads bytes 22 and 23.
		return *(char*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
	}

	static bool Matches(XmlScan s, uint offset, string text)
	{
		// Compares ordinally, character by character, and returns false at the first difference.
		for (int i = 0; i < text.Length; i++)
			if (CharAt(s, offset + (uint)i) != text[i]) return false;
		return true;
	}
}
}
