/*
 * Holds one reference entry: a required DEST enum attribute, optional string attributes S, T,
 * BASE, BLUEPRINT-VALUE and INDEX, and text content. The fields for the optional attributes are
 * inherited from ARRefBase. ___ToXml writes DEST, then each non-null optional attribute in a fixed
 * order, then the escaped text. __FromXml loops over the attributes in any order. It matches each
 * attribute by name, throws on a repeat, skips unknown ones, and requires DEST. It then reads the
 * text up to the end tag, leaving the closing tag for the caller to check.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF;
using System;

using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF : ARRefBase
	{
	/// <summary>
	/// Required when parsing: a missing DEST throws after the attribute loop.
	/// </summary>
	protected FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM m_DEST;
	public FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM DEST { get{ return m_DEST; } set{ m_DEST = value; } }
	/// <summary>
	/// Element text; null writes an empty body.
	/// </summary>
	protected string m_Value;
	public string Value { get{ return m_Value; } set{ m_Value = value; } }

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
	XmlContext.CheckVersion();
	___ToXml(sbXml, sTag, sType);
	sbXml.Append('\r', '\n');
	}
internal void ___ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimate of the buffer space needed. Each non-null optional string adds 8 slots per
		// character, which leaves room for escaping. Example: an 18-character tag with all
		// optional attributes null gives 5+18+8+24+5+5+8+19+9+70+12 = 183. Value is not counted.
		int nSize = 5 + sTag.Length + 8 + 24 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 70 + 12;
		sbXml.Reserve((uint)nSize);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller's expected type differs from this class.
		if (sType != "MC-GROUP-DATA-REF-SET-CONDITIONALFLAT-MAP-ENTRY-REFSFLAT-MAP-ENTRY-REF")
		{
			sbXml.Append(" xsi:type=\"MC-GROUP-DATA-REF-SET-CONDITIONALFLAT-MAP-ENTRY-REFSFLAT-MAP-ENTRY-REF\"");
		}
			sbXml.Append(" DEST=\"");
		// The name is looked up in TABLE only for values below 1; any other value leaves DEST
		// empty.
		if((int)m_DEST < 1) {sbXml.AppendRaw(FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUMHlp.TABLE[(int)m_DEST]);}
			sbXml.Append('\"');
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('\"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('\"');
		}
		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.AppendEscaped(m_BASE);
			sbXml.Append('\"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
			sbXml.Append('\"');
		}
		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.AppendEscaped(m_INDEX);
			sbXml.Append('\"');
		}
		sbXml.Append('>');
		if ((m_Value != null))
		{
			sbXml.AppendEscaped(m_Value);
		}
		sbXml.AppendEndTag(sTag);
	}

	public static MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF FromXml(string sXml)
	{
		XmlContext.CheckVersion();
		using (XmlScanner xs = new XmlScanner(sXml,"FLAT-MAP-ENTRY-REF", false))
		{
			bool bEndTag;
			return __FromXml(xs, out bEndTag);
		}
	}

	internal unsafe static MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF __FromXml(XmlScanner xs, out bool bScanEndTag)
	{
		MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF cls = new MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF();
		// One flag per attribute, used to reject duplicates and to confirm DEST was seen.
		bool bDEST = false;
		bool bS = false;
		bool bT = false;
		bool bBASE = false;
		bool bBLUEPRINT_VALUE = false;
		bool bINDEX = false;
		while (true)
		{
			xs.SkipWhiteSpace();
			// 16 characters cover the longest name plus '=' (BLUEPRINT-VALUE=).
			xs.Reserve(16);
			xs.CurrentAttribute = "DEST";
				// Each attribute test checks one character first, then compares packed chunks of
				// the name plus '=' by subtraction. A match advances past the name and the '='.
				if ((*(ushort*)(xs.Buffer + (int)((xs.Position + 1) * 2)) == 69) && ((*(long*)(xs.Buffer + (int)((xs.Position) * 2)) - 0x0054005300450044L | (long)(*(ushort*)(xs.Buffer + (int)((xs.Position + 4) * 2)) - 61)) == 0))
				{
					xs.Position += 5;
					if (bDEST) {
						throw new XmlScanException(Error.TagOccuredTwice, "DEST", xs.Location);
					}
					cls.m_DEST = (FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM)xs.ReadEnum(FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUMHlp.TABLE);
					bDEST = true;
					continue;
				}
			xs.CurrentAttribute = "S";
				// One 32-bit compare covers the single-letter name and its '='.
				if (*(uint*)(xs.Buffer + (int)(xs.Position * 2)) == 0x003D0053)
				{
					xs.Position += 2;
					if (bS) {
						throw new XmlScanException(Error.TagOccuredTwice, "S", xs.Location);
					}
					cls.m_S = xs.ReadAttribute();
					bS = true;
					continue;
				}
			xs.CurrentAttribute = "T";
				if (*(uint*)(xs.Buffer + (int)(xs.Position * 2)) == 0x003D0054)
				{
					xs.Position += 2;
					if (bT) {
						throw new XmlScanException(Error.TagOccuredTwice, "T", xs.Location);
					}
					cls.m_T = xs.ReadAttribute();
					bT = true;
					continue;
				}
			xs.CurrentAttribute = "BASE";
				if ((*(ushort*)(xs.Buffer + (int)((xs.Position + 1) * 2)) == 65) && ((*(long*)(xs.Buffer + (int)((xs.Position) * 2)) - 0x0045005300410042L | (long)(*(ushort*)(xs.Buffer + (int)((xs.Position + 4) * 2)) - 61)) == 0))
				{
					xs.Position += 5;
					if (bBASE) {
						throw new XmlScanException(Error.TagOccuredTwice, "BASE", xs.Location);
					}
					cls.m_BASE = xs.ReadAttribute();
					bBASE = true;
					continue;
				}
			xs.CurrentAttribute = "BLUEPRINT-VALUE";
				if ((*(ushort*)(xs.Buffer + (int)((xs.Position + 1) * 2)) == 76) && ((*(long*)(xs.Buffer + (int)((xs.Position) * 2)) - 0x00450055004C0042L | *(long*)(xs.Buffer + (int)((xs.Position + 4) * 2)) - 0x004E004900520050L | *(long*)(xs.Buffer + (int)((xs.Position + 8) * 2)) - 0x00410056002D0054L | *(long*)(xs.Buffer + (int)((xs.Position + 12) * 2)) - 0x003D00450055004CL) == 0))
				{
					xs.Position += 16;
					if (bBLUEPRINT_VALUE) {
						throw new XmlScanException(Error.TagOccuredTwice, "BLUEPRINT-VALUE", xs.Location);
					}
					cls.m_BLUEPRINT_VALUE = xs.ReadAttribute();
					bBLUEPRINT_VALUE = true;
					continue;
				}
			xs.CurrentAttribute = "INDEX";
				if ((*(ushort*)(xs.Buffer + (int)((xs.Position + 1) * 2)) == 78) && ((*(long*)(xs.Buffer + (int)((xs.Position) * 2)) - 0x00450044004E0049L | (long)(*(uint*)(xs.Buffer + (int)((xs.Position + 4) * 2)) - 0x003D0058L)) == 0))
				{
					xs.Position += 6;
					if (bINDEX) {
						throw new XmlScanException(Error.TagOccuredTwice, "INDEX", xs.Location);
					}
					cls.m_INDEX = xs.ReadAttribute();
					bINDEX = true;
					continue;
				}
				// The loop ends at '>' or '/>'. Any other unmatched attribute is passed over by
				// SkipAttribute, so unknown attributes are ignored.
				if (*(ushort*)(xs.Buffer + (int)(xs.Position * 2)) == 62 || (*(ushort*)(xs.Buffer + (int)(xs.Position * 2)) == 47 && *(ushort*)(xs.Buffer + (int)((xs.Position + 1) * 2)) == 62))
				{
					break;
				}
			xs.SkipAttribute();
		}
			xs.CurrentAttribute = null;
		if (!bDEST)
		{
			throw new XmlScanException(Error.MissingCompositionTags, "MC-GROUP-DATA-REF-SET-CONDITIONALFLAT-MAP-ENTRY-REFSFLAT-MAP-ENTRY-REF", xs.Location);
		}
		bScanEndTag = true;
		// A '>' here ends the start tag. Otherwise ScanAttributesEnd returns false for a
		// self-closing element, leaving Value null.
		if (*(ushort*)(xs.Buffer + (int)(xs.Position * 2)) == 62)
		{
			++xs.Position;
		}
		else
		{
			bScanEndTag = xs.ScanAttributesEnd();
		}
		if (bScanEndTag)
		{
			// The text is built from two reads joined together. bScanEndTag stays true, so the
			// caller verifies the closing tag.
			String sText = xs.ReadText();
			cls.m_Value = sText + xs.ReadTextToEndTag();
			xs.SkipWhiteSpace();
		}
		else
		{
			xs.SkipWhiteSpace();
		}
		return cls;
	}
	}
}
