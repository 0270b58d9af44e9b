/*
 * Holds one configuration element and converts it to and from an XML text form. Writing emits a
 * start tag with optional S, T and UUID attributes, then each non-null child in a fixed order,
 * then the end tag. Reading accepts those attributes in any order, then expects child elements in
 * the same fixed order: SHORT-NAME is required and the rest are optional. The reading helpers
 * share the scanner's read position, depth counter and keyword stack, so each start-tag scan must
 * be paired with a depth decrement.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_INSTANTIATION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class DO_IP_INSTANTIATION : ARIdentifiable {
	/// <summary>
	/// Each field stays null until it is set or parsed; ToXmlInternal skips null fields, and
	/// FromXmlInternal leaves a field null when its element is absent.
	/// </summary>
	protected DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	protected POSITIVE_UNLIMITED_INTEGER m_EID;

	protected BOOLEAN m_ENTITY_STATUS_MAX_BYTE_FIELD_USE;

	protected POSITIVE_UNLIMITED_INTEGER m_GID;

	protected POSITIVE_INTEGER m_GID_INVALIDITY_PATTERN;

	protected POSITIVE_INTEGER m_LOGICAL_ADDRESS;

	protected POSITIVE_INTEGER m_MAX_REQUEST_BYTES;

	protected DO_IP_INSTANTIATIONNETWORK_INTERFACES m_NETWORK_INTERFACES;

	protected DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS m_REQUEST_CONFIGURATIONS;

	protected POSITIVE_INTEGER m_VIN_INVALIDITY_PATTERN;

	public DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
		get {
			return m_SHORT_NAME_FRAGMENTS;
		}
		set {
			m_SHORT_NAME_FRAGMENTS = value;
		}
	}

	public POSITIVE_UNLIMITED_INTEGER EID {
		get {
			return m_EID;
		}
		set {
			m_EID = value;
		}
	}

	public BOOLEAN ENTITY_STATUS_MAX_BYTE_FIELD_USE {
		get {
			return m_ENTITY_STATUS_MAX_BYTE_FIELD_USE;
		}
		set {
			m_ENTITY_STATUS_MAX_BYTE_FIELD_USE = value;
		}
	}

	public POSITIVE_UNLIMITED_INTEGER GID {
		get {
			return m_GID;
		}
		set {
			m_GID = value;
		}
	}

	public POSITIVE_INTEGER GID_INVALIDITY_PATTERN {
		get {
			return m_GID_INVALIDITY_PATTERN;
		}
		set {
			m_GID_INVALIDITY_PATTERN = value;
		}
	}

	public POSITIVE_INTEGER LOGICAL_ADDRESS {
		get {
			return m_LOGICAL_ADDRESS;
		}
		set {
			m_LOGICAL_ADDRESS = value;
		}
	}

	public POSITIVE_INTEGER MAX_REQUEST_BYTES {
		get {
			return m_MAX_REQUEST_BYTES;
		}
		set {
			m_MAX_REQUEST_BYTES = value;
		}
	}

	public DO_IP_INSTANTIATIONNETWORK_INTERFACES NETWORK_INTERFACES {
		get {
			return m_NETWORK_INTERFACES;
		}
		set {
			m_NETWORK_INTERFACES = value;
		}
	}

	public DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS REQUEST_CONFIGURATIONS {
		get {
			return m_REQUEST_CONFIGURATIONS;
		}
		set {
			m_REQUEST_CONFIGURATIONS = value;
		}
	}

	public POSITIVE_INTEGER VIN_INVALIDITY_PATTERN {
		get {
			return m_VIN_INVALIDITY_PATTERN;
		}
		set {
			m_VIN_INVALIDITY_PATTERN = value;
		}
	}

	/// <summary>
	/// Only this public entry appends CR LF after the closing tag; ToXmlInternal stops right after
	/// the closing '&gt;'.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
		ToXmlInternal(sbXml, sTag, sType);
		sbXml.WriteChar('\r');
		sbXml.WriteChar('\n');
	}

	internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
		// Reserves buffer space before writing, with 8 slots per attribute character plus fixed
		// counts; for tag "X" and no attributes this is 5+1+5+5+8+19+12 = 55.
		sbXml.EnsureLength((uint)(5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 19 + 12));
		sbXml.WriteChar('<');
		sbXml.WriteString(sTag);
		// The xsi:type attribute is written whenever the caller's declared type string is anything
		// other than "DO-IP-INSTANTIATION".
		if (sType != "DO-IP-INSTANTIATION") {
			sbXml.WriteString(" xsi:type=\"DO-IP-INSTANTIATION\"");
		}
		if (m_S != null) {
			sbXml.WriteString(" S=\"");
			sbXml.WriteAttributeValue(m_S);
			sbXml.WriteChar('"');
		}
		if (m_T != null) {
			sbXml.WriteString(" T=\"");
			sbXml.WriteAttributeValue(m_T);
			sbXml.WriteChar('"');
		}
		if (m_UUID != null) {
			sbXml.WriteString(" UUID=\"");
			sbXml.WriteAttributeValue(m_UUID);
			sbXml.WriteChar('"');
		}
		sbXml.WriteChar('>');
		sbXml.WriteChar('\r');
		sbXml.WriteChar('\n');
		// This child order must match the sequence FromXmlInternal checks, because the reader
		// tests each element once, in turn, and does not search ahead.
		if (m_SHORT_NAME != null) {
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (m_SHORT_NAME_FRAGMENTS != null) {
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		}
		if (m_LONG_NAME != null) {
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		if (m_DESC != null) {
			m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (m_CATEGORY != null) {
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}
		if (m_ADMIN_DATA != null) {
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}
		if (m_INTRODUCTION != null) {
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (m_ANNOTATIONS != null) {
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}
		if (m_EID != null) {
			m_EID.ToXml(sbXml, "EID", "POSITIVE-UNLIMITED-INTEGER");
		}
		if (m_ENTITY_STATUS_MAX_BYTE_FIELD_USE != null) {
			m_ENTITY_STATUS_MAX_BYTE_FIELD_USE.ToXml(sbXml, "ENTITY-STATUS-MAX-BYTE-FIELD-USE", "BOOLEAN");
		}
		if (m_GID != null) {
			m_GID.ToXml(sbXml, "GID", "POSITIVE-UNLIMITED-INTEGER");
		}
		if (m_GID_INVALIDITY_PATTERN != null) {
			m_GID_INVALIDITY_PATTERN.ToXml(sbXml, "GID-INVALIDITY-PATTERN", "POSITIVE-INTEGER");
		}
		if (m_LOGICAL_ADDRESS != null) {
			m_LOGICAL_ADDRESS.ToXml(sbXml, "LOGICAL-ADDRESS", "POSITIVE-INTEGER");
		}
		if (m_MAX_REQUEST_BYTES != null) {
			m_MAX_REQUEST_BYTES.ToXml(sbXml, "MAX-REQUEST-BYTES", "POSITIVE-INTEGER");
		}
		if (m_NETWORK_INTERFACES != null) {
			m_NETWORK_INTERFACES.ToXml(sbXml, "NETWORK-INTERFACES");
		}
		if (m_REQUEST_CONFIGURATIONS != null) {
			m_REQUEST_CONFIGURATIONS.ToXml(sbXml, "REQUEST-CONFIGURATIONS");
		}
		if (m_VIN_INVALIDITY_PATTERN != null) {
			m_VIN_INVALIDITY_PATTERN.ToXml(sbXml, "VIN-INVALIDITY-PATTERN", "POSITIVE-INTEGER");
		}
		sbXml.WriteString("</");
		sbXml.WriteString(sTag);
		sbXml.WriteChar('>');
	}

	/// <summary>
	/// The scanner is created for the root tag "DO-IP-INSTANTIATION" and disposed on return; the
	/// end-tag flag is discarded here.
	/// </summary>
	public static DO_IP_INSTANTIATION FromXml(string sXml) {
		using XmlStreamReader xmlStreamReader = new(sXml, "DO-IP-INSTANTIATION", false);
		return FromXmlInternal(xmlStreamReader, out var _);
	}

	internal static DO_IP_INSTANTIATION FromXmlInternal(XmlStreamReader s, out bool bScanEndTag) {
		DO_IP_INSTANTIATION result = new();
		bool bHasS = false;
		bool bHasT = false;
		bool bHasUUID = false;
		// Attributes may come in any order, but each is accepted once; a repeat throws
		// XML_ATTRIBUE_ALREADY_PRESENT, and any text other than a known prefix, ">" or "/>" goes
		// to ThrowUnknownAttribute.
		while (true) {
			s.ConsumeBlanks();
			// Five characters cover the longest prefix tested, "UUID=", since IsAt reads the
			// buffer directly without checking its length.
			s.EnsureLength(5);
			s.m_sNextKeyword = "S";
			if (IsAt(s, 0u, "S=")) {
				// Skipping "S=" leaves the position at the quoted value, which UnQuote reads.
				s.m_iPosRead += 2u;
				if (bHasS) {
					throw new XmlScanException(Error.XML_ATTRIBUE_ALREADY_PRESENT, "S", s.PositionLine);
				}
				result.m_S = s.UnQuote();
				bHasS = true;
				continue;
			}
			s.m_sNextKeyword = "T";
			if (IsAt(s, 0u, "T=")) {
				s.m_iPosRead += 2u;
				if (bHasT) {
					throw new XmlScanException(Error.XML_ATTRIBUE_ALREADY_PRESENT, "T", s.PositionLine);
				}
				result.m_T = s.UnQuote();
				bHasT = true;
				continue;
			}
			s.m_sNextKeyword = "UUID";
			if (IsAt(s, 0u, "UUID=")) {
				s.m_iPosRead += 5u;
				if (bHasUUID) {
					throw new XmlScanException(Error.XML_ATTRIBUE_ALREADY_PRESENT, "UUID", s.PositionLine);
				}
				result.m_UUID = s.UnQuote();
				bHasUUID = true;
				continue;
			}
			if (IsAt(s, 0u, ">") || IsAt(s, 0u, "/>")) {
				break;
			}
			s.ThrowUnknownAttribute();
		}
		s.m_sNextKeyword = null;
		// With ">" the element has content, so children are read and the caller must scan the end
		// tag. With "/>" the result of ExpectCharEndTagClosed decides both.
		bScanEndTag = true;
		if (IsAt(s, 0u, ">")) {
			s.m_iPosRead++;
		} else {
			bScanEndTag = s.ExpectCharEndTagClosed();
		}
		if (bScanEndTag) {
			bool bChildEndTag;
			// SHORT-NAME is mandatory: if it is not the next element, a XML_KEYWORD_EXPECTED
			// exception names it.
			if (ScanStartTag(s, "SHORT-NAME")) {
				result.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "SHORT-NAME");
				}
			} else {
				throw new XmlScanException(Error.XML_KEYWORD_EXPECTED, "SHORT-NAME", s.PositionLine);
			}
			// ScanStartTag raises m_iDepth on every call, match or not, so each call is followed
			// by this decrement to restore the depth.
			s.m_iDepth--;
			// From here on each element is optional. A missing one leaves its field null, and an
			// element out of sequence is not matched here.
			if (ScanStartTag(s, "SHORT-NAME-FRAGMENTS")) {
				result.m_SHORT_NAME_FRAGMENTS = DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "LONG-NAME")) {
				result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "LONG-NAME");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "DESC")) {
				result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "DESC");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "CATEGORY")) {
				result.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "CATEGORY");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "ADMIN-DATA")) {
				result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "ADMIN-DATA");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "INTRODUCTION")) {
				result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "INTRODUCTION");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "ANNOTATIONS")) {
				result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "ANNOTATIONS");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "EID")) {
				result.m_EID = POSITIVE_UNLIMITED_INTEGER.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "EID");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "ENTITY-STATUS-MAX-BYTE-FIELD-USE")) {
				result.m_ENTITY_STATUS_MAX_BYTE_FIELD_USE = BOOLEAN.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "ENTITY-STATUS-MAX-BYTE-FIELD-USE");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "GID")) {
				result.m_GID = POSITIVE_UNLIMITED_INTEGER.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "GID");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "GID-INVALIDITY-PATTERN")) {
				result.m_GID_INVALIDITY_PATTERN = POSITIVE_INTEGER.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "GID-INVALIDITY-PATTERN");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "LOGICAL-ADDRESS")) {
				result.m_LOGICAL_ADDRESS = POSITIVE_INTEGER.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "LOGICAL-ADDRESS");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "MAX-REQUEST-BYTES")) {
				result.m_MAX_REQUEST_BYTES = POSITIVE_INTEGER.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "MAX-REQUEST-BYTES");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "NETWORK-INTERFACES")) {
				result.m_NETWORK_INTERFACES = DO_IP_INSTANTIATIONNETWORK_INTERFACES.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "NETWORK-INTERFACES");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "REQUEST-CONFIGURATIONS")) {
				result.m_REQUEST_CONFIGURATIONS = DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "REQUEST-CONFIGURATIONS");
				}
			}
			s.m_iDepth--;
			if (ScanStartTag(s, "VIN-INVALIDITY-PATTERN")) {
				result.m_VIN_INVALIDITY_PATTERN = POSITIVE_INTEGER.FromXmlInternal(s, out bChildEndTag);
				if (bChildEndTag) {
					ScanEndTag(s, "VIN-INVALIDITY-PATTERN");
				}
			}
			s.m_iDepth--;
			// Trailing blanks are consumed so the caller's ScanEndTag, which does not skip blanks
			// itself, finds "</" at the read position.
			s.ConsumeBlanks();
		} else {
			s.ConsumeBlanks();
		}
		return result;
	}

	/// <summary>
	/// Compares sText character by character, starting iOffset characters past the read position,
	/// without moving the position. Callers must first make enough characters available with
	/// EnsureLength.
	/// </summary>
	private static unsafe bool IsAt(XmlStreamReader s, uint iOffset, string sText) {
		char* pText = (char*)(nint)s.m_s + s.m_iPosRead + iOffset;
		for (int i = 0; i < sText.Length; i++) {
			if (pText[i] != sText[i]) {
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Pushes the tag onto m_sKeywords at the new depth before testing, so the depth rises even
	/// when the element is absent. The EnsureLength call covers "&lt;", the name and one more
	/// character.
	/// </summary>
	private static bool ScanStartTag(XmlStreamReader s, string sTag) {
		s.ConsumeBlanks();
		s.m_iDepth++;
		s.m_sKeywords[s.m_iDepth] = sTag;
		s.EnsureLength(sTag.Length + 2);
		// For "EID" this is 4, the length of "<EID"; on success the position lands just after the
		// name, where the child's parser reads its attributes.
		uint iLength = (uint)sTag.Length + 1u;
		if (!IsAt(s, 0u, "<") || !IsAt(s, 1u, sTag) || !s.ExpectStartTag(iLength)) {
			return false;
		}
		s.m_iPosRead += iLength;
		return true;
	}

	/// <summary>
	/// Requires "&lt;/" and the tag name at the current position, otherwise ThrowExpectedEndTag is
	/// called. It then advances by name length plus 2, for example 5 for "EID".
	/// </summary>
	private static void ScanEndTag(XmlStreamReader s, string sTag) {
		s.EnsureLength(sTag.Length + 3);
		if (!IsAt(s, 0u, "</") || !IsAt(s, 2u, sTag)) {
			s.ThrowExpectedEndTag(sTag);
		}
		s.m_iPosRead += (uint)sTag.Length + 2u;
		// A '>' right after the name is consumed directly; any other text is handed to
		// ScanClosedStartTag.
		if (IsAt(s, 0u, ">")) {
			s.m_iPosRead++;
		} else {
			s.ScanClosedStartTag();
		}
	}
}
