/*
 * Writes and reads one reference element whose DEST attribute is a UNIT__SUBTYPES_ENUM value and
 * whose text content is the referenced value. ToXml emits the start tag with DEST and any non-null
 * S, T, BASE, BLUEPRINT-VALUE and INDEX, then the text and end tag. FromXml builds a scanner over
 * a string for FromXmlImpl. FromXmlImpl accepts the attributes in any order, throws on a repeat or
 * a missing DEST, and then reads the content into Value.
 */
using XmlScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALUNIT_REF;
using System;

using d.h;
using ValreRex.Toolbox;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

#nullable disable

namespace ValreRex.ASLL
{
public partial class SW_DATA_DEF_PROPS_CONDITIONALUNIT_REF : ARRefBase
{
	/// <summary>
	/// Always written by ToXmlImpl and required by FromXmlImpl.
	/// </summary>
	protected UNIT__SUBTYPES_ENUM m_DEST;

	/// <summary>
	/// Element text; null after parsing when no content is read, in which case ToXmlImpl writes
	/// nothing between the tags.
	/// </summary>
	protected string m_Value;

	public UNIT__SUBTYPES_ENUM DEST
	{
		get
		{
			return m_DEST;
		}
		set
		{
			m_DEST = value;
		}
	}

	public string Value
	{
		get
		{
			return m_Value;
		}
		set
		{
			m_Value = value;
		}
	}

	/// <summary>
	/// Unlike ToXmlImpl, this appends a line break after the element.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlImpl(sbXml, sTag, sType);
		sbXml.AppendCRLF();
	}

	internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// LenDM receives this estimate before the first append: fixed counts plus 8 per character
		// of each non-null optional attribute. For sTag "X" with all optional attributes null:
		// 5+1+8+4+5+5+8+19+9+37+12 = 113.
		int num = 5 + sTag.Length + 8 + 4 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 37 + 12;
		sbXml.LenDM(num);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is added only when sType is not this class's type name.
		if (sType != "SW-DATA-DEF-PROPS-CONDITIONALUNIT-REF")
		{
			sbXml.Append(" xsi:type=\"SW-DATA-DEF-PROPS-CONDITIONALUNIT-REF\"");
		}
		sbXml.Append(" DEST=\"");
		// Values below 1 are looked up in ToXmlString; for any other value oop.EnumError is called
		// in place of writing a DEST text.
		if (m_DEST < (UNIT__SUBTYPES_ENUM)1)
		{
			sbXml.Append(UNIT__SUBTYPES_ENUM_ext.ToXmlString[(int)m_DEST]);
		}
		else
		{
			global::d.h.oop.EnumError();
		}
		sbXml.Append('"');
		// Optional attributes follow DEST in a fixed order, each only when non-null.
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.Append(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.Append(m_T);
			sbXml.Append('"');
		}
		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.Append(m_BASE);
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.Append(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.Append(m_INDEX);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		if (m_Value != null)
		{
			sbXml.Append(m_Value);
		}
		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// The using declaration disposes the scanner once FromXmlImpl has returned; the bScanEndTag
	/// result is dropped.
	/// </summary>
	public static SW_DATA_DEF_PROPS_CONDITIONALUNIT_REF FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using XmlScanner2 xmlScanner = new XmlScanner2(sXml, "UNIT-REF", false);
		bool bScanEndTag;
		return FromXmlImpl(xmlScanner, out bScanEndTag);
	}

	internal unsafe static SW_DATA_DEF_PROPS_CONDITIONALUNIT_REF FromXmlImpl(XmlScanner2 s, out bool bScanEndTag)
	{
		SW_DATA_DEF_PROPS_CONDITIONALUNIT_REF sW_DATA_DEF_PROPS_CONDITIONALUNIT_REF = new SW_DATA_DEF_PROPS_CONDITIONALUNIT_REF();
		// Seen-flags for DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX, in that order; meeting an
		// attribute whose flag is already set throws ELEMENT_ALREADY_DETECTED.
		bool flag = false;
		bool flag2 = false;
		bool flag3 = false;
		bool flag4 = false;
		bool flag5 = false;
		bool flag6 = false;
		while (true)
		{
			// Each pass tests the text at the cursor against fixed constants; a match moves m_ind
			// past the matched characters, stores the value and continues the loop.
			s.GetNextMatchingChar();
			s.LenDM(16u);
			s.m_curTag = "DEST";
			if (*(ushort*)((byte*)s.m_ptr + (nint)(s.m_ind + 1) * 2L) == 69 && ((*(long*)((byte*)s.m_ptr + (nint)s.m_ind * 2L) - 23644254530502724L) | (*(ushort*)((byte*)s.m_ptr + (nint)(s.m_ind + 4) * 2L) - 61)) == 0L)
			{
				s.m_ind += 5u;
				if (flag)
				{
					throw new XmlScanException(Error.XML_ERROR__ELEMENT_ALREADY_DETECTED, "DEST", s.m_curPos);
				}
				// The attribute text is mapped back through UNIT__SUBTYPES_ENUM_ext.ToXmlString,
				// the table ToXmlImpl writes from.
				sW_DATA_DEF_PROPS_CONDITIONALUNIT_REF.m_DEST = (UNIT__SUBTYPES_ENUM)s.ToEnum(UNIT__SUBTYPES_ENUM_ext.ToXmlString);
				flag = true;
				continue;
			}
			s.m_curTag = "S";
			if (*(uint*)((byte*)s.m_ptr + (nint)s.m_ind * 2L) == 3997779)
			{
				s.m_ind += 2u;
				if (flag2)
				{
					throw new XmlScanException(Error.XML_ERROR__ELEMENT_ALREADY_DETECTED, "S", s.m_curPos);
				}
				sW_DATA_DEF_PROPS_CONDITIONALUNIT_REF.m_S = s.GetStringContent2();
				flag2 = true;
				continue;
			}
			s.m_curTag = "T";
			if (*(uint*)((byte*)s.m_ptr + (nint)s.m_ind * 2L) == 3997780)
			{
				s.m_ind += 2u;
				if (flag3)
				{
					throw new XmlScanException(Error.XML_ERROR__ELEMENT_ALREADY_DETECTED, "T", s.m_curPos);
				}
				sW_DATA_DEF_PROPS_CONDITIONALUNIT_REF.m_T = s.GetStringContent2();
				flag3 = true;
				continue;
			}
			s.m_curTag = "BASE";
			if (*(ushort*)((byte*)s.m_ptr + (nint)(s.m_ind + 1) * 2L) == 65 && ((*(long*)((byte*)s.m_ptr + (nint)s.m_ind * 2L) - 19422129879580738L) | (*(ushort*)((byte*)s.m_ptr + (nint)(s.m_ind + 4) * 2L) - 61)) == 0L)
			{
				s.m_ind += 5u;
				if (flag4)
				{
					throw new XmlScanException(Error.XML_ERROR__ELEMENT_ALREADY_DETECTED, "BASE", s.m_curPos);
				}
				sW_DATA_DEF_PROPS_CONDITIONALUNIT_REF.m_BASE = s.GetStringContent2();
				flag4 = true;
				continue;
			}
			s.m_curTag = "BLUEPRINT-VALUE";
			if (*(ushort*)((byte*)s.m_ptr + (nint)(s.m_ind + 1) * 2L) == 76 && (((((*(long*)((byte*)s.m_ptr + (nint)s.m_ind * 2L) - 19422138470236226L) | (*(long*)((byte*)s.m_ptr + (nint)(s.m_ind + 4) * 2L) - 21955361721417808L)) | (*(long*)((byte*)s.m_ptr + (nint)(s.m_ind + 8) * 2L) - 18296242856329300L)) | (*(long*)((byte*)s.m_ptr + (nint)(s.m_ind + 12) * 2L) - 17170269937664076L)) << 0) == 0L)
			{
				s.m_ind += 16u;
				if (flag5)
				{
					throw new XmlScanException(Error.XML_ERROR__ELEMENT_ALREADY_DETECTED, "BLUEPRINT-VALUE", s.m_curPos);
				}
				sW_DATA_DEF_PROPS_CONDITIONALUNIT_REF.m_BLUEPRINT_VALUE = s.GetStringContent2();
				flag5 = true;
				continue;
			}
			s.m_curTag = "INDEX";
			if (*(ushort*)((byte*)s.m_ptr + (nint)(s.m_ind + 1) * 2L) == 78 && (((*(long*)((byte*)s.m_ptr + (nint)s.m_ind * 2L) - 19422065455923273L) | (*(uint*)((byte*)s.m_ptr + (nint)(s.m_ind + 4) * 2L) - 3997784)) << 0) == 0L)
			{
				s.m_ind += 6u;
				if (flag6)
				{
					throw new XmlScanException(Error.XML_ERROR__ELEMENT_ALREADY_DETECTED, "INDEX", s.m_curPos);
				}
				sW_DATA_DEF_PROPS_CONDITIONALUNIT_REF.m_INDEX = s.GetStringContent2();
				flag6 = true;
				continue;
			}
			// This check is the only exit from the loop; when nothing else matched,
			// GetNextTagNameWithCheck runs before the next pass.
			if (*(ushort*)((byte*)s.m_ptr + (nint)s.m_ind * 2L) == 62 || (*(ushort*)((byte*)s.m_ptr + (nint)s.m_ind * 2L) == 47 && *(ushort*)((byte*)s.m_ptr + (nint)(s.m_ind + 1) * 2L) == 62))
			{
				break;
			}
			s.GetNextTagNameWithCheck();
		}
		s.m_curTag = null;
		// Only DEST is mandatory; the other attributes stay null when absent.
		if (!flag)
		{
			throw new XmlScanException(Error.XML_ERROR__CANNOT_FIND_ELEMENT, "SW-DATA-DEF-PROPS-CONDITIONALUNIT-REF", s.m_curPos);
		}
		// On a match at the cursor the scanner steps one character and reads content; otherwise
		// the result of FromXmlCheckEndTag3 decides whether content is read.
		bScanEndTag = true;
		if (*(ushort*)((byte*)s.m_ptr + (nint)s.m_ind * 2L) == 62)
		{
			s.m_ind++;
		}
		else
		{
			bScanEndTag = s.FromXmlCheckEndTag3();
		}
		if (bScanEndTag)
		{
			// Value joins GetContentFromTextNodes and GetNextContent in that order; either may
			// contribute nothing.
			string str = s.GetContentFromTextNodes();
			sW_DATA_DEF_PROPS_CONDITIONALUNIT_REF.m_Value = str + s.GetNextContent();
			s.GetNextMatchingChar();
		}
		else
		{
			s.GetNextMatchingChar();
		}
		return sW_DATA_DEF_PROPS_CONDITIONALUNIT_REF;
	}
}
}
