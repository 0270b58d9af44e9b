/*
 * Writes and reads one RESPONSE-REF element of type DIAGNOSTIC-CONNECTIONRESPONSE-REF, which has
 * an enum DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and escaped
 * text content. ToXml and FromXml call the toolbox require first and then hand off to
 * InternalToXml and InternalFromXml. A parent element can call the internal methods directly.
 * Writing reserves capacity in an XmlStreamWriter and then appends. Reading moves an
 * XmlStreamScanner cursor across the attributes one at a time, then reads the content.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTIONRESPONSE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// RESPONSE-REF
public partial class DIAGNOSTIC_CONNECTIONRESPONSE_REF : ARRefBase
{
	#region Member Variables

	/// <summary>
	/// Zero or below is written as an empty DEST value. Parsing sets it from the scanner's lookup
	/// in the enum string table.
	/// </summary>
	protected TP_CONNECTION_IDENT__SUBTYPES_ENUM m_DEST;
	/// <summary>
	/// When null, nothing is written between the start and end tags.
	/// </summary>
	protected string m_Value;

	#endregion

	#region Constructors
	#endregion

	#region Public Properties and Indexers
	public TP_CONNECTION_IDENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
	public string Value { get { return m_Value; } set { m_Value = value;} }
	#endregion

	#region XML Serialization
	public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		InternalToXml( sbXml, sTag, sType );
		// The CRLF is added only here, so an element written by a parent through InternalToXml has
		// no line break of its own.
		sbXml.Append( '\r', '\n' );
	}

	internal void InternalToXml( XmlStreamWriter sbXml, string sTag, string sType )
	{
		// Capacity: <RESPONSE-REF xsi:type="DIAGNOSTIC-CONNECTIONRESPONSE-REF" DEST="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" S="" T="" BASE="" BLUEPRINT-VALUE="" INDEX=""></RESPONSE-REF>
		int iCapacity = 5 + sTag.Length + 8 + 19 + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 8 + (m_BASE == null ? 0 : m_BASE.Length << 3) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length << 3) + 33 + 12;
		sbXml.EnsureCapacity((uint)iCapacity);

		// Start tag & required attributes
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is left out when the caller's expected type already equals this
		// one.
		if (sType != "DIAGNOSTIC-CONNECTIONRESPONSE-REF")
			sbXml.Append(" xsi:type=\"DIAGNOSTIC-CONNECTIONRESPONSE-REF\"");
		sbXml.Append(" DEST=\"");
		// The enum value indexes the string table directly.
		if (m_DEST > (TP_CONNECTION_IDENT__SUBTYPES_ENUM)0)
			sbXml.Append(XmlStrings.TP_CONNECTION_IDENT__SUBTYPES_EnumToString[(int)m_DEST]);

		sbXml.Append('"');

		// Complex simple content
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			// The attribute values and the content go through AppendEscape, while the tag and the
			// enum string are appended as they are.
			sbXml.AppendEscape(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscape(m_T);
			sbXml.Append('"');
		}
		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.AppendEscape(m_BASE);
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendEscape(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.AppendEscape(m_INDEX);
			sbXml.Append('"');
		}
		sbXml.Append('>');

		// XML simple content
		if (m_Value != null)
			sbXml.AppendEscape(m_Value);

		sbXml.Append2('<', '/');
		sbXml.Append(sTag);
		sbXml.Append('>');
	}

	public static DIAGNOSTIC_CONNECTIONRESPONSE_REF FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The scanner is disposed whether parsing returns or throws. The end-tag flag has no use
		// here.
		using (XmlScanState s = new XmlScanState(sXml, "RESPONSE-REF", false))
		{
			bool bScanEndTag;
			return InternalFromXml(s, out bScanEndTag);
		}
	}

	internal unsafe static DIAGNOSTIC_CONNECTIONRESPONSE_REF InternalFromXml(XmlScanState s, out bool bScanEndTag)
	{
		DIAGNOSTIC_CONNECTIONRESPONSE_REF dCONNECTIONRESPONSE_REF = new DIAGNOSTIC_CONNECTIONRESPONSE_REF();

		// One flag per attribute, so a repeated attribute throws DuplicateRequiredAttribute. After
		// the loop, only bDEST is checked.
		bool bDEST = false;
		bool bS = false;
		bool bT = false;
		bool bBASE = false;
		bool bBLUEPRINT_VALUE = false;
		bool bINDEX = false;

		while (true)
		{
			s.CheckLogScanHealth();
			// The widest test below reads a long at character offset 12, which covers characters
			// 12 to 15, so 16 characters of look-ahead are needed.
			s.EnsureLookAhead(16);

			// The error name is set before each test, so a failure while scanning the value
			// reports this attribute.
			s.m_sTagNameInCaseOfError = "DEST";
			// Checking the single character at offset 1 is a cheap filter before the wider
			// comparison. On a match the cursor moves 5 characters and the value is looked up in
			// the enum table.
			if (*(s.m_pLook + s.m_iAt + 1) == 'E' && ((*(long*)(s.m_pLook + s.m_iAt) - 23644254530502724) | ((int)(*(s.m_pLook + s.m_iAt + 4)) - '=')) == 0)
			{
				s.m_iAt += 5;

				if (bDEST) throw new XmlScanException(Error.DuplicateRequiredAttribute, "DEST", s.m_sXml);
				dCONNECTIONRESPONSE_REF.m_DEST = (TP_CONNECTION_IDENT__SUBTYPES_ENUM)s.ScanAttributeValueEnum(XmlStrings.TP_CONNECTION_IDENT__SUBTYPES_EnumToString);
				bDEST = true;
				continue;
			}

			s.m_sTagNameInCaseOfError = "S";
			if (*(uint*)(s.m_pLook + s.m_iAt) == 3997779)
			{
				s.m_iAt += 2;

				if (bS) throw new XmlScanException(Error.DuplicateRequiredAttribute, "S", s.m_sXml);
				dCONNECTIONRESPONSE_REF.m_S = s.ScanAttributeValueRequired();
				bS = true;
				continue;
			}

			s.m_sTagNameInCaseOfError = "T";
			if (*(uint*)(s.m_pLook + s.m_iAt) == 3997780)
			{
				s.m_iAt += 2;

				if (bT) throw new XmlScanException(Error.DuplicateRequiredAttribute, "T", s.m_sXml);
				dCONNECTIONRESPONSE_REF.m_T = s.ScanAttributeValueRequired();
				bT = true;
				continue;
			}

			s.m_sTagNameInCaseOfError = "BASE";
			if (*(s.m_pLook + s.m_iAt + 1) == 'A' && ((*(long*)(s.m_pLook + s.m_iAt) - 19422129879580738) | ((int)(*(s.m_pLook + s.m_iAt + 4)) - '=')) == 0)
			{
				s.m_iAt += 5;

				if (bBASE) throw new XmlScanException(Error.DuplicateRequiredAttribute, "BASE", s.m_sXml);
				dCONNECTIONRESPONSE_REF.m_BASE = s.ScanAttributeValueRequired();
				bBASE = true;
				continue;
			}

			s.m_sTagNameInCaseOfError = "BLUEPRINT-VALUE";
			// Four longs are compared at once; a match moves the cursor 16 characters.
			if (*(s.m_pLook + s.m_iAt + 1) == 'L' && ((*(long*)(s.m_pLook + s.m_iAt) - 19422138470236226) | ((*(long*)(s.m_pLook + s.m_iAt + 4)) - 21955361721417808) | ((*(long*)(s.m_pLook + s.m_iAt + 8)) - 18296242856329300) | ((*(long*)(s.m_pLook + s.m_iAt + 12)) - 17170269937664076)) == 0)
			{
				s.m_iAt += 16;

				if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateRequiredAttribute, "BLUEPRINT-VALUE", s.m_sXml);
				dCONNECTIONRESPONSE_REF.m_BLUEPRINT_VALUE = s.ScanAttributeValueRequired();
				bBLUEPRINT_VALUE = true;
				continue;
			}

			s.m_sTagNameInCaseOfError = "INDEX";
			if (*(s.m_pLook + s.m_iAt + 1) == 'N' && ((*(long*)(s.m_pLook + s.m_iAt) - 19422065455923273) | ((int)(*(uint*)(s.m_pLook + s.m_iAt + 4)) - 3997784)) == 0)
			{
				s.m_iAt += 6;

				if (bINDEX) throw new XmlScanException(Error.DuplicateRequiredAttribute, "INDEX", s.m_sXml);
				dCONNECTIONRESPONSE_REF.m_INDEX = s.ScanAttributeValueRequired();
				bINDEX = true;
				continue;
			}

			// General rule for any optional attributes or easy to cut-off cases
			if (*(s.m_pLook + s.m_iAt) == '>' || (*(s.m_pLook + s.m_iAt) == '/' && *(s.m_pLook + s.m_iAt + 1) == '>'))
				break;
			else
				s.ScanAttributeAndDiscard();
		}

		#region Sanity checking
		s.m_sTagNameInCaseOfError = null;

		// A missing DEST rejects the element, although ToXml writes an empty DEST when the enum is
		// unset.
		if (!bDEST)
			throw new XmlScanException(Error.AttributesNotFound, "DIAGNOSTIC-CONNECTIONRESPONSE-REF", s.m_sXml);

		#endregion

		bScanEndTag = true;

		// A plain '>' means content follows. Otherwise the scanner's end-token check decides
		// whether content is read.
		if (*(s.m_pLook + s.m_iAt) == '>')
			s.m_iAt += 1;
		else
			bScanEndTag = s.CheckIfEndTokenIs_SkipIfTrue();

		if (bScanEndTag)
		{
			string s1 = s.ScanNextElement_HasSubXML();
			// The text from the element scan is joined with any CDATA text that follows it.
			dCONNECTIONRESPONSE_REF.m_Value = s1 + s.ScanString_ReadCDATA();

			s.CheckLogScanHealth();
		}
		else
			s.CheckLogScanHealth();

		return dCONNECTIONRESPONSE_REF;
	}

	#endregion
}
}
