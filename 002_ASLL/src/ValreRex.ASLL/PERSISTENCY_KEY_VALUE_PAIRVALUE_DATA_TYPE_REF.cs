/*
 * Reads and writes an XML reference element whose mandatory DEST attribute holds an enumerated
 * value, with optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX and text content
 * kept in Value. ToXml writes the element through ToXmlLowLevel and then adds a line break.
 * FromXml wraps a string in a scanner and hands it to ScanFromXmlLowLevel, which fills a new
 * instance. DEST crosses between text and enum through the same string table in both directions.
 */
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF : ARRefBase
{
	/// <summary>
	/// Enum index into the ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES string table; it is set from
	/// ScanEnumAttribute when reading and used as the array index when writing.
	/// </summary>
	protected ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
	/// <summary>
	/// Text content of the element; null writes an element with no content.
	/// </summary>
	protected string m_Value;


	public ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM DEST
	{
		get { return m_DEST; }
		set { m_DEST = value; }
	}

	public string Value
	{
		get { return m_Value; }
		set { m_Value = value; }
	}

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlLowLevel(sbXml, sTag, sType);
		// The CRLF is added only here, so callers of ToXmlLowLevel can embed the element without a
		// line break.
		sbXml.AppendChar('\r', '\n');
	}

	internal void ToXmlLowLevel(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate for Reserve: fixed numbers for the markup plus eight units per character
		// of each present optional string. With tag "X" and no optional strings:
		// 5+1+8+35+5+5+8+19+9+45+12 = 152.
		int iSize = 5 + sTag.Length + 8 + 35 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) +  5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 45 + 12;
		sbXml.Reserve((UInt32)iSize);

		sbXml.AppendChar('<');
		sbXml.AppendString(sTag);
		// xsi:type is written only when the caller's expected type name differs from this
		// element's own type.
		if (sType != "PERSISTENCY-KEY-VALUE-PAIRVALUE-DATA-TYPE-REF")
		{
			sbXml.AppendString(" xsi:type=\"PERSISTENCY-KEY-VALUE-PAIRVALUE-DATA-TYPE-REF\"");
		}
		sbXml.AppendString(" DEST=\"");
		// The enum is cast to int and used as an array index, so m_DEST must lie within the
		// table's bounds.
		sbXml.AppendString(ValreRex.ASLL.EnumeratedValuesTable.s_Instance.m_saABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES[(int)m_DEST]);
		sbXml.AppendChar('\"');
		if (m_S != null)
		{
			sbXml.AppendString(" S=\"");
			sbXml.AppendXmlString(m_S);
			sbXml.AppendChar('\"');
		}
		if (m_T != null)
		{
			sbXml.AppendString(" T=\"");
			sbXml.AppendXmlString(m_T);
			sbXml.AppendChar('\"');
		}
		if (m_BASE != null)
		{
			sbXml.AppendString(" BASE=\"");
			sbXml.AppendXmlString(m_BASE);
			sbXml.AppendChar('\"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.AppendString(" BLUEPRINT-VALUE=\"");
			sbXml.AppendXmlString(m_BLUEPRINT_VALUE);
			sbXml.AppendChar('\"');
		}
		if (m_INDEX != null)
		{
			sbXml.AppendString(" INDEX=\"");
			sbXml.AppendXmlString(m_INDEX);
			sbXml.AppendChar('\"');
		}
		sbXml.AppendChar('>');

		if (m_Value != null)
		{
			sbXml.AppendXmlString(m_Value);
		}

		sbXml.AppendEndTag(sTag);
		return;
	}

	public static PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF FromXml(string sXml)
	{
		ValreRex.ASLL.PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF asn1f = null;
		bool bScanEndTag;

		using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "VALUE-DATA-TYPE-REF", false))
		{
			asn1f = ScanFromXmlLowLevel(scan, out bScanEndTag);
		}
		return asn1f;
	}

	internal static unsafe ValreRex.ASLL.PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF ScanFromXmlLowLevel(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		ValreRex.ASLL.PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF asn1f = new ValreRex.ASLL.PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF();
		bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
		// On each pass the code tests the text at m_idx against each known attribute name followed
		// by '='. A match moves the index past the name and '=', rejects a repeat of that
		// attribute, stores the value and starts the next pass. Unknown attributes are skipped,
		// and the loop stops at '>' or '/>'.
		while (true)
		{
			s.ReplayMark();
			s.ReserveIdLevel(16);
			s.m_sTag = "DEST";
			if ((s.m_p[s.m_idx] == 'D') && (s.m_p[s.m_idx + 1] == 'E') && (s.m_p[s.m_idx + 2] == 'S') && (s.m_p[s.m_idx + 3] == 'T') && (s.m_p[s.m_idx + 4] == '='))
			{
				s.m_idx += 5;
				if (bDEST)
				{
					throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "DEST", s.m_line);
				}
				asn1f.m_DEST = (ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumeratedValuesTable.s_Instance.m_saABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES);
				bDEST = true;
				continue;
			}
			s.m_sTag = "S";
			if ((s.m_p[s.m_idx] == 'S') && (s.m_p[s.m_idx + 1] == '='))
			{
				s.m_idx += 2;
				if (bS)
				{
					throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "S", s.m_line);
				}
				asn1f.m_S = s.ScanStringAttribute();
				bS = true;
				continue;
			}
			s.m_sTag = "T";
			if ((s.m_p[s.m_idx] == 'T') && (s.m_p[s.m_idx + 1] == '='))
			{
				s.m_idx += 2;
				if (bT)
				{
					throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "T", s.m_line);
				}
				asn1f.m_T = s.ScanStringAttribute();
				bT = true;
				continue;
			}
			s.m_sTag = "BASE";
			// BASE and BLUEPRINT-VALUE both begin with 'B'. This test fails on BLUEPRINT-VALUE at
			// the second character, so the order of the two tests does not matter.
			if ((s.m_p[s.m_idx] == 'B') && (s.m_p[s.m_idx + 1] == 'A') && (s.m_p[s.m_idx + 2] == 'S') && (s.m_p[s.m_idx + 3] == 'E') && (s.m_p[s.m_idx + 4] == '='))
			{
				s.m_idx += 5;
				if (bBASE)
				{
					throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "BASE", s.m_line);
				}
				asn1f.m_BASE = s.ScanStringAttribute();
				bBASE = true;
				continue;
			}
			s.m_sTag = "BLUEPRINT-VALUE";
			if ((s.m_p[s.m_idx] == 'B') && (s.m_p[s.m_idx + 1] == 'L') && (s.m_p[s.m_idx + 2] == 'U') && (s.m_p[s.m_idx + 3] == 'E') && (s.m_p[s.m_idx + 4] == 'P') && (s.m_p[s.m_idx + 5] == 'R') && (s.m_p[s.m_idx + 6] == 'I') && (s.m_p[s.m_idx + 7] == 'N') && (s.m_p[s.m_idx + 8] == 'T') && (s.m_p[s.m_idx + 9] == '-') && (s.m_p[s.m_idx + 10] == 'V') && (s.m_p[s.m_idx + 11] == 'A') && (s.m_p[s.m_idx + 12] == 'L') && (s.m_p[s.m_idx + 13] == 'U') && (s.m_p[s.m_idx + 14] == 'E') && (s.m_p[s.m_idx + 15] == '='))
			{
				s.m_idx += 16;
				if (bBLUEPRINT_VALUE)
				{
					throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "BLUEPRINT-VALUE", s.m_line);
				}
				asn1f.m_BLUEPRINT_VALUE = s.ScanStringAttribute();
				bBLUEPRINT_VALUE = true;
				continue;
			}
			s.m_sTag = "INDEX";
			if ((s.m_p[s.m_idx] == 'I') && (s.m_p[s.m_idx + 1] == 'N') && (s.m_p[s.m_idx + 2] == 'D') && (s.m_p[s.m_idx + 3] == 'E') && (s.m_p[s.m_idx + 4] == 'X') && (s.m_p[s.m_idx + 5] == '='))
			{
				s.m_idx += 6;
				if (bINDEX)
				{
					throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "INDEX", s.m_line);
				}
				asn1f.m_INDEX = s.ScanStringAttribute();
				bINDEX = true;
				continue;
			}
			if ((s.m_p[s.m_idx] == '>') || ((s.m_p[s.m_idx] == '/') && (s.m_p[s.m_idx + 1] == '>')))
			{
				break;
			}
			s.SkipAttribute();
		} // while (true)

		bScanEndTag = true;
		s.m_sTag = null;
		// DEST is checked only after every attribute has been scanned, so it may appear anywhere
		// in the start tag.
		if (!bDEST)
		{
			throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_MISSING, "PERSISTENCY-KEY-VALUE-PAIRVALUE-DATA-TYPE-REF", s.m_line);
		}

		// A plain '>' means content follows. Otherwise the start tag ends in '/>', and
		// ScanPureLastEndTagOfStartTag decides whether any text is scanned.
		if (s.m_p[s.m_idx] == '>')
		{
			s.m_idx += 1;
		}
		else
		{
			bScanEndTag = s.ScanPureLastEndTagOfStartTag();
		}

		if (bScanEndTag)
		{
			// Value is the scanned simple-type text joined with any remaining text before the end
			// tag.
			var VALUE = s.ScanSimpleType();
			asn1f.m_Value = VALUE + s.ScanRemainingText();
			s.ReplayMark();
		}
		else
		{
			s.ReplayMark();
		}

		return asn1f;

	}
}
}
