/*
 * Reads and writes one XML reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text body held in Value. ToXml checks the
 * license, writes the element through WriteXml and ends the line. FromXml checks the license,
 * opens a scanner over the string and hands it to Parse. Parse builds a new instance by filling
 * its fields straight from the attributes and body. Both directions use the same optional
 * attribute fields, so a null field means the attribute is absent.
 */
using ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGPERSISTENCY_DEPLOYMENT_REF;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGPERSISTENCY_DEPLOYMENT_REF : ARRefBase
{
	/// <summary>
	/// Written as the DEST attribute. Parse throws when DEST is missing, so every parsed object has
	/// it set from the input.
	/// </summary>
	protected PERSISTENCY_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
	/// <summary>
	/// On parse this holds the element text joined with whatever ReadEndTag returns.
	/// </summary>
	protected string m_Value;

	public PERSISTENCY_DEPLOYMENT__SUBTYPES_ENUM DEST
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

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		Licensing.LicenseGuard.Instance.Check();
		WriteXml(sbXml, sTag, sType);
		// The CRLF comes after the closing tag, so each element written through ToXml ends its own
		// line.
		sbXml.Append('\r', '\n');
	}

	internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimates output size as fixed counts plus 8 per character of each present optional
		// attribute. For example, with a one-character tag and all optional fields null:
		// 5+1+8+29+5+5+8+19+9+75+12 = 176.
		int capacity = 5 + sTag.Length + 8 + 29 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 75 + 12;
		sbXml.Reserve((uint)capacity);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is only written when the caller's expected type name differs from
		// this element's own type.
		if (sType != "PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPINGPERSISTENCY-DEPLOYMENT-REF")
		{
			sbXml.Append(" xsi:type=\"PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPINGPERSISTENCY-DEPLOYMENT-REF\"");
		}
		sbXml.Append(" DEST=\"");
		// Only enum values 0 to 2 are looked up in the name table; any other value produces an
		// empty DEST="".
		if ((int)m_DEST < 3)
		{
			sbXml.AppendUnsafe(AEnums.PERSISTENCY_DEPLOYMENT__SUBTYPES_ENUM_STR[(int)m_DEST]);
		}
		sbXml.Append('"');
		// A null field leaves the attribute out entirely, while an empty string still writes it
		// with an empty value.
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendXmlAttributeValue(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendXmlAttributeValue(m_T);
			sbXml.Append('"');
		}
		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.AppendXmlAttributeValue(m_BASE);
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendXmlAttributeValue(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.AppendXmlAttributeValue(m_INDEX);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		// A null Value still gives an open and a close tag, with nothing between them.
		if (m_Value != null)
		{
			sbXml.AppendXmlAttributeValue(m_Value);
		}
		sbXml.AppendEndTag(sTag);
	}

	public static PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGPERSISTENCY_DEPLOYMENT_REF FromXml(string sXml)
	{
		Licensing.LicenseGuard.Instance.Check();
		using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PERSISTENCY-DEPLOYMENT-REF", false))
		{
			// The end-tag flag is discarded because only this single element is read.
			return Parse(scanner, out var _);
		}
	}

	/// <summary>
	/// Loops over the attribute list at the scanner's position, matching each known name by
	/// comparing raw UTF-16 units in the buffer. Unknown attributes are skipped. It then decides
	/// whether a text body and end tag follow.
	/// </summary>
	internal unsafe static PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGPERSISTENCY_DEPLOYMENT_REF Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGPERSISTENCY_DEPLOYMENT_REF result = new PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGPERSISTENCY_DEPLOYMENT_REF();
		// These flags reject a repeated attribute and, after the loop, check that DEST was seen.
		bool hasDest = false;
		bool hasS = false;
		bool hasT = false;
		bool hasBase = false;
		bool hasBlueprintValue = false;
		bool hasIndex = false;
		while (true)
		{
			s.SkipWhitespace();
			// Sixteen units are reserved because the longest name comparison reads up to
			// Position+15.
			s.Reserve(16);
			s.CurrentAttribute = "DEST";
			// The differences from the packed constants are OR'd together, so the result is zero
			// only if every unit matches. On a match, Position moves past the matched units (5
			// here) before the value is read.
			if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1) * 2)) == 69 && ((*(long*)((long)s.Buffer + (long)(s.Position * 2)) - 23644254530502724L) | (*(ushort*)((long)s.Buffer + (long)((s.Position + 4) * 2)) - 61)) == 0L)
			{
				s.Position += 5u;
				if (hasDest)
				{
					throw new XmlScanException(Error.AttributeAlreadyDefined, "DEST", s.Location);
				}
				result.m_DEST = (PERSISTENCY_DEPLOYMENT__SUBTYPES_ENUM)s.ReadEnumValue(AEnums.PERSISTENCY_DEPLOYMENT__SUBTYPES_ENUM_STR);
				hasDest = true;
				continue;
			}
			s.CurrentAttribute = "S";
			if (*(uint*)((long)s.Buffer + (long)(s.Position * 2)) == 3997779)
			{
				s.Position += 2u;
				if (hasS)
				{
					throw new XmlScanException(Error.AttributeAlreadyDefined, "S", s.Location);
				}
				result.m_S = s.ReadAttributeValue();
				hasS = true;
				continue;
			}
			s.CurrentAttribute = "T";
			if (*(uint*)((long)s.Buffer + (long)(s.Position * 2)) == 3997780)
			{
				s.Position += 2u;
				if (hasT)
				{
					throw new XmlScanException(Error.AttributeAlreadyDefined, "T", s.Location);
				}
				result.m_T = s.ReadAttributeValue();
				hasT = true;
				continue;
			}
			s.CurrentAttribute = "BASE";
			if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1) * 2)) == 65 && ((*(long*)((long)s.Buffer + (long)(s.Position * 2)) - 19422129879580738L) | (*(ushort*)((long)s.Buffer + (long)((s.Position + 4) * 2)) - 61)) == 0L)
			{
				s.Position += 5u;
				if (hasBase)
				{
					throw new XmlScanException(Error.AttributeAlreadyDefined, "BASE", s.Location);
				}
				result.m_BASE = s.ReadAttributeValue();
				hasBase = true;
				continue;
			}
			s.CurrentAttribute = "BLUEPRINT-VALUE";
			if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1) * 2)) == 76 && ((*(long*)((long)s.Buffer + (long)(s.Position * 2)) - 19422138470236226L) | (*(long*)((long)s.Buffer + (long)((s.Position + 4) * 2)) - 21955361721417808L) | (*(long*)((long)s.Buffer + (long)((s.Position + 8) * 2)) - 18296242856329300L) | (*(long*)((long)s.Buffer + (long)((s.Position + 12) * 2)) - 17170269937664076L)) == 0L)
			{
				s.Position += 16u;
				if (hasBlueprintValue)
				{
					throw new XmlScanException(Error.AttributeAlreadyDefined, "BLUEPRINT-VALUE", s.Location);
				}
				result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
				hasBlueprintValue = true;
				continue;
			}
			s.CurrentAttribute = "INDEX";
			if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1) * 2)) == 78 && ((*(long*)((long)s.Buffer + (long)(s.Position * 2)) - 19422065455923273L) | (*(uint*)((long)s.Buffer + (long)((s.Position + 4) * 2)) - 3997784)) == 0L)
			{
				s.Position += 6u;
				if (hasIndex)
				{
					throw new XmlScanException(Error.AttributeAlreadyDefined, "INDEX", s.Location);
				}
				result.m_INDEX = s.ReadAttributeValue();
				hasIndex = true;
				continue;
			}
			else if (*(ushort*)((long)s.Buffer + (long)(s.Position * 2)) == 62 || (*(ushort*)((long)s.Buffer + (long)(s.Position * 2)) == 47 && *(ushort*)((long)s.Buffer + (long)((s.Position + 1) * 2)) == 62))
			{
				break;
			}
			s.SkipAttribute();
		}
		s.CurrentAttribute = null;
		// A missing DEST throws even when every other attribute is present.
		if (!hasDest)
		{
			throw new XmlScanException(Error.AttributeMissing, "PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPINGPERSISTENCY-DEPLOYMENT-REF", s.Location);
		}
		bScanEndTag = true;
		// In this case one unit is stepped over and a body is read. Otherwise ScanTagClose decides
		// whether any body follows.
		if (*(ushort*)((long)s.Buffer + (long)(s.Position * 2)) == 62)
		{
			s.Position++;
		}
		else
		{
			bScanEndTag = s.ScanTagClose();
		}
		if (bScanEndTag)
		{
			string value = s.ReadText();
			// Value is the text concatenated with the result of ReadEndTag, which also consumes
			// the closing tag.
			result.Value = value + s.ReadEndTag();
			s.SkipWhitespace();
		}
		else
		{
			// With no body, only the trailing whitespace is skipped.
			s.SkipWhitespace();
		}
		return result;
	}
}
}
