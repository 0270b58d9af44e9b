/*
 * Reads and writes one TD-EVENT-FRAME-ETHERNET XML element: its S, T and UUID attributes plus
 * sixteen child elements, of which only SHORT-NAME is required when reading. ToXml and ToXmlIntern
 * write the start tag, then each non-null child through that child's own ToXml, then the end tag.
 * FromXml and FromXmlIntern move a shared XmlScanner forward: attributes may come in any order,
 * but children are read in one fixed order that matches the write order. The scanner carries the
 * parse state, with uiDataPos as the cursor and uiTag with arTag as the stack of open element
 * names. Each nested FromXmlIntern returns an out flag saying whether its caller must still
 * consume the end tag with ScanEndTag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_FRAME_ETHERNET;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class TD_EVENT_FRAME_ETHERNET : ARIdentifiable
{
	/// <summary>
	/// Each of these nine fields holds one optional child element. A null value makes ToXmlIntern
	/// leave the element out, and FromXmlIntern leaves the field null when the element is not found
	/// at its slot.
	/// </summary>
	protected TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	protected VARIATION_POINT m_VARIATION_POINT;

	protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;

	protected TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF m_ECU_INSTANCE_REF;

	protected TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF m_SOCKET_CONNECTION_BUNDLE_REF;

	protected TD_EVENT_FRAME_ETHERNETSTATIC_SOCKET_CONNECTION_REF m_STATIC_SOCKET_CONNECTION_REF;

	protected TD_EVENT_FRAME_ETHERNET_TYPE_ENUM m_TD_EVENT_TYPE;

	protected TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS m_TD_HEADER_ID_FILTERS;

	protected TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS m_TD_PDU_TRIGGERING_FILTER_REFS;

	public TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

	public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
	{
		get
		{
			return m_OCCURRENCE_EXPRESSION;
		}
		set
		{
			m_OCCURRENCE_EXPRESSION = value;
		}
	}

	public TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF ECU_INSTANCE_REF
	{
		get
		{
			return m_ECU_INSTANCE_REF;
		}
		set
		{
			m_ECU_INSTANCE_REF = value;
		}
	}

	public TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF SOCKET_CONNECTION_BUNDLE_REF
	{
		get
		{
			return m_SOCKET_CONNECTION_BUNDLE_REF;
		}
		set
		{
			m_SOCKET_CONNECTION_BUNDLE_REF = value;
		}
	}

	public TD_EVENT_FRAME_ETHERNETSTATIC_SOCKET_CONNECTION_REF STATIC_SOCKET_CONNECTION_REF
	{
		get
		{
			return m_STATIC_SOCKET_CONNECTION_REF;
		}
		set
		{
			m_STATIC_SOCKET_CONNECTION_REF = value;
		}
	}

	public TD_EVENT_FRAME_ETHERNET_TYPE_ENUM TD_EVENT_TYPE
	{
		get
		{
			return m_TD_EVENT_TYPE;
		}
		set
		{
			m_TD_EVENT_TYPE = value;
		}
	}

	public TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS TD_HEADER_ID_FILTERS
	{
		get
		{
			return m_TD_HEADER_ID_FILTERS;
		}
		set
		{
			m_TD_HEADER_ID_FILTERS = value;
		}
	}

	public TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS TD_PDU_TRIGGERING_FILTER_REFS
	{
		get
		{
			return m_TD_PDU_TRIGGERING_FILTER_REFS;
		}
		set
		{
			m_TD_PDU_TRIGGERING_FILTER_REFS = value;
		}
	}

	/// <summary>
	/// Writes the element and then a CRLF after its end tag. ToXmlIntern alone stops right after
	/// the end tag, so both write paths share one body.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		ToXmlIntern(sbXml, sTag, sType);
		sbXml.Write('\r', '\n');
	}

	internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Sizes the buffer reservation from the tag length, eight times the length of each
		// non-null attribute string, and fixed amounts. For example, a 7-char tag with only a
		// 3-char S gives 5+7+5+24+5+0+8+0+23+12 = 89.
		int iLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 23 + 12;
		sbXml.EnsureCapacity((uint)iLength);
		sbXml.Write('<');
		sbXml.Write(sTag);
		// A caller whose expected type is already this one gets no xsi:type attribute. Any other
		// sType, including null, gets one.
		if (sType != "TD-EVENT-FRAME-ETHERNET")
		{
			sbXml.Write(" xsi:type=\"TD-EVENT-FRAME-ETHERNET\"");
		}
		// Attributes are written only when non-null, always in the order S, T, UUID.
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteUnicodeToUTF8ConvertEscChars(m_S);
			sbXml.Write('"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteUnicodeToUTF8ConvertEscChars(m_T);
			sbXml.Write('"');
		}
		if (m_UUID != null)
		{
			sbXml.Write(" UUID=\"");
			sbXml.WriteUnicodeToUTF8ConvertEscChars(m_UUID);
			sbXml.Write('"');
		}
		// The start tag is always closed with '>' and a CRLF, even when no child follows, so the
		// output never uses the self-closing form.
		sbXml.Write('>', '\r', '\n');
		// Children are written in exactly the order FromXmlIntern tests its slots. Each slot is
		// tested once, so moving one here would make that element unreadable on the way back in.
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
		if (m_OCCURRENCE_EXPRESSION != null)
		{
			m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
		}
		if (m_ECU_INSTANCE_REF != null)
		{
			m_ECU_INSTANCE_REF.ToXml(sbXml, "ECU-INSTANCE-REF", "TD-EVENT-FRAME-ETHERNETECU-INSTANCE-REF");
		}
		if (m_SOCKET_CONNECTION_BUNDLE_REF != null)
		{
			m_SOCKET_CONNECTION_BUNDLE_REF.ToXml(sbXml, "SOCKET-CONNECTION-BUNDLE-REF", "TD-EVENT-FRAME-ETHERNETSOCKET-CONNECTION-BUNDLE-REF");
		}
		if (m_STATIC_SOCKET_CONNECTION_REF != null)
		{
			m_STATIC_SOCKET_CONNECTION_REF.ToXml(sbXml, "STATIC-SOCKET-CONNECTION-REF", "TD-EVENT-FRAME-ETHERNETSTATIC-SOCKET-CONNECTION-REF");
		}
		if (m_TD_EVENT_TYPE != null)
		{
			m_TD_EVENT_TYPE.ToXml(sbXml, "TD-EVENT-TYPE", "TD-EVENT-FRAME-ETHERNET-TYPE-ENUM");
		}
		if (m_TD_HEADER_ID_FILTERS != null)
		{
			m_TD_HEADER_ID_FILTERS.ToXml(sbXml, "TD-HEADER-ID-FILTERS");
		}
		if (m_TD_PDU_TRIGGERING_FILTER_REFS != null)
		{
			m_TD_PDU_TRIGGERING_FILTER_REFS.ToXml(sbXml, "TD-PDU-TRIGGERING-FILTER-REFS");
		}
		sbXml.WriteEndTag(sTag);
	}

	/// <summary>
	/// Parses a standalone string whose root element must be TD-EVENT-FRAME-ETHERNET, and disposes
	/// the scanner on return. The end-tag flag is discarded, so ScanEndTag is not run for the root
	/// here.
	/// </summary>
	public static TD_EVENT_FRAME_ETHERNET FromXml(string sXml)
	{
		using XmlScanner sa = new XmlScanner(sXml, "TD-EVENT-FRAME-ETHERNET", false);
		return FromXmlIntern(sa, out var bScanEndTag);
	}

	/// <summary>
	/// Compares sText with the scan buffer, one UTF-16 char at a time, starting at uiDataPos, and
	/// never moves the cursor. It has no length check of its own, so callers run CheckTokenLength
	/// for at least sText's length first, as with CheckTokenLength(5) before testing the 5-char
	/// "UUID=".
	/// </summary>
	private static unsafe bool IsAt(XmlScanner sXmlScanner, string sText)
	{
		char* pData = (char*)(nint)sXmlScanner.m_pDataScan + sXmlScanner.uiDataPos;
		for (int i = 0; i < sText.Length; i++)
		{
			if (pData[i] != sText[i])
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Consumes "&lt;/tag" and then the closing '&gt;'. For "DESC", the length check covers the 7
	/// chars of "&lt;/DESC&gt;" and the cursor moves 6 past "&lt;/DESC". A '&gt;' at that point is
	/// stepped over; anything else goes to ScanHeadEndCheck.
	/// </summary>
	private static void ScanEndTag(XmlScanner sXmlScanner, string sTag)
	{
		sXmlScanner.CheckTokenLength(sTag.Length + 3);
		if (!IsAt(sXmlScanner, "</" + sTag))
		{
			sXmlScanner.ErrorEnd(sTag);
		}
		sXmlScanner.uiDataPos += (uint)(sTag.Length + 2);
		if (IsAt(sXmlScanner, ">"))
		{
			sXmlScanner.uiDataPos++;
		}
		else
		{
			sXmlScanner.ScanHeadEndCheck();
		}
	}

	/// <summary>
	/// Expects the cursor just past the element name in the start tag, the same position this
	/// method leaves it in for each child it parses. It sets bScanEndTag to true when the element
	/// has content, which tells the caller to consume the end tag with ScanEndTag.
	/// </summary>
	internal static TD_EVENT_FRAME_ETHERNET FromXmlIntern(XmlScanner sXmlScanner, out bool bScanEndTag)
	{
		TD_EVENT_FRAME_ETHERNET frame = new TD_EVENT_FRAME_ETHERNET();
		// These flags catch a repeated attribute: a second S, T or UUID throws DoubleAttribute.
		bool bHasS = false;
		bool bHasT = false;
		bool bHasUUID = false;
		while (true)
		{
			// Each pass moves to the next token and checks for at least 5 chars, enough for the
			// longest prefix tested here, "UUID=".
			sXmlScanner.ScanToken();
			sXmlScanner.CheckTokenLength(5);
			// sAttributeName is set before each test and reset to null once the loop ends.
			sXmlScanner.sAttributeName = "S";
			if (IsAt(sXmlScanner, "S="))
			{
				// The cursor moves past "S=" so that GetString starts at the value.
				sXmlScanner.uiDataPos += 2u;
				if (bHasS)
				{
					throw new XmlScanException(Error.DoubleAttribute, "S", sXmlScanner.m_uiDataLen);
				}
				frame.m_S = sXmlScanner.GetString();
				bHasS = true;
				continue;
			}
			sXmlScanner.sAttributeName = "T";
			if (IsAt(sXmlScanner, "T="))
			{
				sXmlScanner.uiDataPos += 2u;
				if (bHasT)
				{
					throw new XmlScanException(Error.DoubleAttribute, "T", sXmlScanner.m_uiDataLen);
				}
				frame.m_T = sXmlScanner.GetString();
				bHasT = true;
				continue;
			}
			sXmlScanner.sAttributeName = "UUID";
			if (IsAt(sXmlScanner, "UUID="))
			{
				sXmlScanner.uiDataPos += 5u;
				if (bHasUUID)
				{
					throw new XmlScanException(Error.DoubleAttribute, "UUID", sXmlScanner.m_uiDataLen);
				}
				frame.m_UUID = sXmlScanner.GetString();
				bHasUUID = true;
				continue;
			}
			// The loop ends at '>' or "/>". Any other attribute name goes to SkipAndCheckAttribute
			// and is ignored, which is why attributes may appear in any order.
			if (IsAt(sXmlScanner, ">") || IsAt(sXmlScanner, "/>"))
			{
				break;
			}
			sXmlScanner.SkipAndCheckAttribute();
		}
		sXmlScanner.sAttributeName = null;
		// A plain '>' means content follows. Otherwise ScanHeadEnd decides, and a false result
		// skips every child slot, leaving all child fields null. So SHORT-NAME is required only
		// when the element has content.
		bScanEndTag = true;
		if (IsAt(sXmlScanner, ">"))
		{
			sXmlScanner.uiDataPos++;
		}
		else
		{
			bScanEndTag = sXmlScanner.ScanHeadEnd();
		}
		if (bScanEndTag)
		{
			// Every child slot follows the same steps: scan a token, push the child name at
			// arTag[uiTag+1], check for one char more than the "<NAME" prefix, and on a match move
			// the cursor past that prefix (11 for "<SHORT-NAME"). It then parses the child,
			// consumes the child's end tag when the child reports one, and pops uiTag.
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "SHORT-NAME";
			sXmlScanner.CheckTokenLength(12);
			if (IsAt(sXmlScanner, "<SHORT-NAME") && sXmlScanner.TestTokenLength(11u))
			{
				sXmlScanner.uiDataPos += 11u;
				frame.m_SHORT_NAME = IDENTIFIER.FromXmlIntern(sXmlScanner, out bool bShortNameEnd);
				if (bShortNameEnd)
				{
					ScanEndTag(sXmlScanner, "SHORT-NAME");
				}
			}
			else
			{
				// SHORT-NAME is the only required child, and its absence throws MissingElement.
				throw new XmlScanException(Error.MissingElement, "SHORT-NAME", sXmlScanner.m_uiDataLen);
			}
			// The stack is popped before the next scan, so the depth goes back to this element's
			// level for every slot.
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "SHORT-NAME-FRAGMENTS";
			sXmlScanner.CheckTokenLength(22);
			// For an optional child, a failed prefix test leaves the field null and the cursor not
			// moved past any name, so the next slot tests the same position.
			if (IsAt(sXmlScanner, "<SHORT-NAME-FRAGMENTS") && sXmlScanner.TestTokenLength(21u))
			{
				sXmlScanner.uiDataPos += 21u;
				frame.m_SHORT_NAME_FRAGMENTS = TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS.FromXmlIntern(sXmlScanner, out bool bFragmentsEnd);
				if (bFragmentsEnd)
				{
					ScanEndTag(sXmlScanner, "SHORT-NAME-FRAGMENTS");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "LONG-NAME";
			sXmlScanner.CheckTokenLength(11);
			if (IsAt(sXmlScanner, "<LONG-NAME") && sXmlScanner.TestTokenLength(10u))
			{
				sXmlScanner.uiDataPos += 10u;
				frame.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlIntern(sXmlScanner, out bool bLongNameEnd);
				if (bLongNameEnd)
				{
					ScanEndTag(sXmlScanner, "LONG-NAME");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "DESC";
			sXmlScanner.CheckTokenLength(6);
			if (IsAt(sXmlScanner, "<DESC") && sXmlScanner.TestTokenLength(5u))
			{
				sXmlScanner.uiDataPos += 5u;
				frame.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlIntern(sXmlScanner, out bool bDescEnd);
				if (bDescEnd)
				{
					ScanEndTag(sXmlScanner, "DESC");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "CATEGORY";
			sXmlScanner.CheckTokenLength(10);
			if (IsAt(sXmlScanner, "<CATEGORY") && sXmlScanner.TestTokenLength(9u))
			{
				sXmlScanner.uiDataPos += 9u;
				frame.m_CATEGORY = CATEGORY_STRING.FromXmlIntern(sXmlScanner, out bool bCategoryEnd);
				if (bCategoryEnd)
				{
					ScanEndTag(sXmlScanner, "CATEGORY");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "ADMIN-DATA";
			sXmlScanner.CheckTokenLength(12);
			if (IsAt(sXmlScanner, "<ADMIN-DATA") && sXmlScanner.TestTokenLength(11u))
			{
				sXmlScanner.uiDataPos += 11u;
				frame.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlIntern(sXmlScanner, out bool bAdminDataEnd);
				if (bAdminDataEnd)
				{
					ScanEndTag(sXmlScanner, "ADMIN-DATA");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "INTRODUCTION";
			sXmlScanner.CheckTokenLength(14);
			if (IsAt(sXmlScanner, "<INTRODUCTION") && sXmlScanner.TestTokenLength(13u))
			{
				sXmlScanner.uiDataPos += 13u;
				frame.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlIntern(sXmlScanner, out bool bIntroductionEnd);
				if (bIntroductionEnd)
				{
					ScanEndTag(sXmlScanner, "INTRODUCTION");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "ANNOTATIONS";
			sXmlScanner.CheckTokenLength(13);
			if (IsAt(sXmlScanner, "<ANNOTATIONS") && sXmlScanner.TestTokenLength(12u))
			{
				sXmlScanner.uiDataPos += 12u;
				frame.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlIntern(sXmlScanner, out bool bAnnotationsEnd);
				if (bAnnotationsEnd)
				{
					ScanEndTag(sXmlScanner, "ANNOTATIONS");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "VARIATION-POINT";
			sXmlScanner.CheckTokenLength(17);
			if (IsAt(sXmlScanner, "<VARIATION-POINT") && sXmlScanner.TestTokenLength(16u))
			{
				sXmlScanner.uiDataPos += 16u;
				frame.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlIntern(sXmlScanner, out bool bVariationPointEnd);
				if (bVariationPointEnd)
				{
					ScanEndTag(sXmlScanner, "VARIATION-POINT");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "OCCURRENCE-EXPRESSION";
			sXmlScanner.CheckTokenLength(23);
			if (IsAt(sXmlScanner, "<OCCURRENCE-EXPRESSION") && sXmlScanner.TestTokenLength(22u))
			{
				sXmlScanner.uiDataPos += 22u;
				frame.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.FromXmlIntern(sXmlScanner, out bool bOccurrenceEnd);
				if (bOccurrenceEnd)
				{
					ScanEndTag(sXmlScanner, "OCCURRENCE-EXPRESSION");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "ECU-INSTANCE-REF";
			sXmlScanner.CheckTokenLength(18);
			if (IsAt(sXmlScanner, "<ECU-INSTANCE-REF") && sXmlScanner.TestTokenLength(17u))
			{
				sXmlScanner.uiDataPos += 17u;
				frame.m_ECU_INSTANCE_REF = TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF.FromXmlIntern(sXmlScanner, out bool bEcuInstanceEnd);
				if (bEcuInstanceEnd)
				{
					ScanEndTag(sXmlScanner, "ECU-INSTANCE-REF");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "SOCKET-CONNECTION-BUNDLE-REF";
			sXmlScanner.CheckTokenLength(30);
			if (IsAt(sXmlScanner, "<SOCKET-CONNECTION-BUNDLE-REF") && sXmlScanner.TestTokenLength(29u))
			{
				sXmlScanner.uiDataPos += 29u;
				frame.m_SOCKET_CONNECTION_BUNDLE_REF = TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF.FromXmlIntern(sXmlScanner, out bool bBundleEnd);
				if (bBundleEnd)
				{
					ScanEndTag(sXmlScanner, "SOCKET-CONNECTION-BUNDLE-REF");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			// This slot and the one before both check 30 chars and skip 29, so only the text
			// comparison tells the two elements apart.
			sXmlScanner.arTag[sXmlScanner.uiTag] = "STATIC-SOCKET-CONNECTION-REF";
			sXmlScanner.CheckTokenLength(30);
			if (IsAt(sXmlScanner, "<STATIC-SOCKET-CONNECTION-REF") && sXmlScanner.TestTokenLength(29u))
			{
				sXmlScanner.uiDataPos += 29u;
				frame.m_STATIC_SOCKET_CONNECTION_REF = TD_EVENT_FRAME_ETHERNETSTATIC_SOCKET_CONNECTION_REF.FromXmlIntern(sXmlScanner, out bool bStaticConnectionEnd);
				if (bStaticConnectionEnd)
				{
					ScanEndTag(sXmlScanner, "STATIC-SOCKET-CONNECTION-REF");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "TD-EVENT-TYPE";
			sXmlScanner.CheckTokenLength(15);
			if (IsAt(sXmlScanner, "<TD-EVENT-TYPE") && sXmlScanner.TestTokenLength(14u))
			{
				sXmlScanner.uiDataPos += 14u;
				frame.m_TD_EVENT_TYPE = TD_EVENT_FRAME_ETHERNET_TYPE_ENUM.FromXmlIntern(sXmlScanner, out bool bEventTypeEnd);
				if (bEventTypeEnd)
				{
					ScanEndTag(sXmlScanner, "TD-EVENT-TYPE");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "TD-HEADER-ID-FILTERS";
			sXmlScanner.CheckTokenLength(22);
			if (IsAt(sXmlScanner, "<TD-HEADER-ID-FILTERS") && sXmlScanner.TestTokenLength(21u))
			{
				sXmlScanner.uiDataPos += 21u;
				frame.m_TD_HEADER_ID_FILTERS = TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS.FromXmlIntern(sXmlScanner, out bool bHeaderFiltersEnd);
				if (bHeaderFiltersEnd)
				{
					ScanEndTag(sXmlScanner, "TD-HEADER-ID-FILTERS");
				}
			}
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
			sXmlScanner.uiTag++;
			sXmlScanner.arTag[sXmlScanner.uiTag] = "TD-PDU-TRIGGERING-FILTER-REFS";
			sXmlScanner.CheckTokenLength(31);
			if (IsAt(sXmlScanner, "<TD-PDU-TRIGGERING-FILTER-REFS") && sXmlScanner.TestTokenLength(30u))
			{
				sXmlScanner.uiDataPos += 30u;
				frame.m_TD_PDU_TRIGGERING_FILTER_REFS = TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS.FromXmlIntern(sXmlScanner, out bool bPduFiltersEnd);
				if (bPduFiltersEnd)
				{
					ScanEndTag(sXmlScanner, "TD-PDU-TRIGGERING-FILTER-REFS");
				}
			}
			// After the last slot, one more scan moves to the next token. As with each child here,
			// the caller is expected to consume this element's end tag when bScanEndTag is true.
			sXmlScanner.uiTag--;
			sXmlScanner.ScanToken();
		}
		else
		{
			// An element without content gets only this one token scan, and none of the child
			// slots.
			sXmlScanner.ScanToken();
		}
		return frame;
	}
}
