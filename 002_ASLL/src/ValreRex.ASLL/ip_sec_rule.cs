/*
 * Holds one IP-SEC-RULE element and turns it into XML text and back. ToXmlCore writes the start
 * tag and the S, T and UUID attributes, then writes each non-null child in a fixed order and
 * closes the tag. FromXmlCore reads the attributes in any order, then reads the children strictly
 * in that same order through ReadElement. The writer's order and the reader's order must stay
 * identical. An element that is out of place is not matched by its ReadElement call, so the
 * enclosing end-tag check meets that element instead.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ip_sec_rule;
using System;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL {

	//--------- IP-SEC-RULE ---------
	public partial class IP_SEC_RULE : ARIdentifiable {

		//------- Fields ---------
		protected IP_SEC_RULESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected COMMUNICATION_DIRECTION_TYPE m_DIRECTION;
		protected I_PSEC_HEADER_TYPE_ENUM m_HEADER_TYPE;
		protected IKE_AUTHENTICATION_METHOD_ENUM m_IKE_AUTHENTICATION_METHOD;
		protected I_PSEC_IP_PROTOCOL_ENUM m_IP_PROTOCOL;
		protected IP_SEC_RULELOCAL_CERTIFICATE_REFS m_LOCAL_CERTIFICATE_REFS;
		protected STRING m_LOCAL_ID;
		/// <summary>
		/// The END port field comes before its START counterpart, both here and in the XML order
		/// used by ToXmlCore and FromXmlCore.
		/// </summary>
		protected POSITIVE_INTEGER m_LOCAL_PORT_RANGE_END;
		protected POSITIVE_INTEGER m_LOCAL_PORT_RANGE_START;
		protected I_PSEC_MODE_ENUM m_MODE;
		protected I_PSEC_POLICY_ENUM m_POLICY;
		protected IP_SEC_RULEPRE_SHARED_KEY_REF m_PRE_SHARED_KEY_REF;
		protected POSITIVE_INTEGER m_PRIORITY;
		protected IP_SEC_RULEREMOTE_CERTIFICATE_REFS m_REMOTE_CERTIFICATE_REFS;
		protected STRING m_REMOTE_ID;
		protected IP_SEC_RULEREMOTE_IP_ADDRESS_REFS m_REMOTE_IP_ADDRESS_REFS;
		protected POSITIVE_INTEGER m_REMOTE_PORT_RANGE_END;
		protected POSITIVE_INTEGER m_REMOTE_PORT_RANGE_START;

		//------ Properties -------
		public IP_SEC_RULESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get => m_SHORT_NAME_FRAGMENTS;
			set => m_SHORT_NAME_FRAGMENTS = value;
		}

		public COMMUNICATION_DIRECTION_TYPE DIRECTION {
			get => m_DIRECTION;
			set => m_DIRECTION = value;
		}

		public I_PSEC_HEADER_TYPE_ENUM HEADER_TYPE {
			get => m_HEADER_TYPE;
			set => m_HEADER_TYPE = value;
		}

		public IKE_AUTHENTICATION_METHOD_ENUM IKE_AUTHENTICATION_METHOD {
			get => m_IKE_AUTHENTICATION_METHOD;
			set => m_IKE_AUTHENTICATION_METHOD = value;
		}

		public I_PSEC_IP_PROTOCOL_ENUM IP_PROTOCOL {
			get => m_IP_PROTOCOL;
			set => m_IP_PROTOCOL = value;
		}

		public IP_SEC_RULELOCAL_CERTIFICATE_REFS LOCAL_CERTIFICATE_REFS {
			get => m_LOCAL_CERTIFICATE_REFS;
			set => m_LOCAL_CERTIFICATE_REFS = value;
		}

		public STRING LOCAL_ID {
			get => m_LOCAL_ID;
			set => m_LOCAL_ID = value;
		}

		public POSITIVE_INTEGER LOCAL_PORT_RANGE_END {
			get => m_LOCAL_PORT_RANGE_END;
			set => m_LOCAL_PORT_RANGE_END = value;
		}

		public POSITIVE_INTEGER LOCAL_PORT_RANGE_START {
			get => m_LOCAL_PORT_RANGE_START;
			set => m_LOCAL_PORT_RANGE_START = value;
		}

		public I_PSEC_MODE_ENUM MODE {
			get => m_MODE;
			set => m_MODE = value;
		}

		public I_PSEC_POLICY_ENUM POLICY {
			get => m_POLICY;
			set => m_POLICY = value;
		}

		public IP_SEC_RULEPRE_SHARED_KEY_REF PRE_SHARED_KEY_REF {
			get => m_PRE_SHARED_KEY_REF;
			set => m_PRE_SHARED_KEY_REF = value;
		}

		public POSITIVE_INTEGER PRIORITY {
			get => m_PRIORITY;
			set => m_PRIORITY = value;
		}

		public IP_SEC_RULEREMOTE_CERTIFICATE_REFS REMOTE_CERTIFICATE_REFS {
			get => m_REMOTE_CERTIFICATE_REFS;
			set => m_REMOTE_CERTIFICATE_REFS = value;
		}

		public STRING REMOTE_ID {
			get => m_REMOTE_ID;
			set => m_REMOTE_ID = value;
		}

		public IP_SEC_RULEREMOTE_IP_ADDRESS_REFS REMOTE_IP_ADDRESS_REFS {
			get => m_REMOTE_IP_ADDRESS_REFS;
			set => m_REMOTE_IP_ADDRESS_REFS = value;
		}

		public POSITIVE_INTEGER REMOTE_PORT_RANGE_END {
			get => m_REMOTE_PORT_RANGE_END;
			set => m_REMOTE_PORT_RANGE_END = value;
		}

		public POSITIVE_INTEGER REMOTE_PORT_RANGE_START {
			get => m_REMOTE_PORT_RANGE_START;
			set => m_REMOTE_PORT_RANGE_START = value;
		}

		//------ Serialization -------
		//ToXml()
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			RuntimeGuard.Check();
			ToXmlCore(sbXml, sTag, sType);
			// ToXmlCore ends right after the end tag, and this call adds the trailing CRLF.
			sbXml.Append('\r', '\n');
		}

		//ToXml(inner)
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType) {
			// Reserves room for the start tag and its attributes only, allowing eight output
			// characters per attribute character. For tag "IP-SEC-RULE" with no attributes:
			// 5+11+5+5+8+11+12 = 57.
			var length = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 11 + 12;
			sbXml.Reserve((uint) length);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type is not
			// IP-SEC-RULE. When the caller passes "IP-SEC-RULE" itself, the attribute is omitted.
			if (sType != "IP-SEC-RULE") {
				sbXml.Append(" xsi:type=\"IP-SEC-RULE\"");
			}

			// A null attribute is left out entirely. An empty string is still written, as S="".
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			if (m_UUID != null) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}

			// The start tag is always closed with '>', even when every child is null, so an empty
			// rule is written as a start tag plus an end tag rather than a self-closing tag.
			sbXml.Append('>', '\r', '\n');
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

			// From here on the rule's own children follow the identifiable ones, in exactly the
			// sequence FromXmlCore reads them.
			if (m_DIRECTION != null) {
				m_DIRECTION.ToXml(sbXml, "DIRECTION", "COMMUNICATION-DIRECTION-TYPE");
			}

			if (m_HEADER_TYPE != null) {
				m_HEADER_TYPE.ToXml(sbXml, "HEADER-TYPE", "I-PSEC-HEADER-TYPE-ENUM");
			}

			if (m_IKE_AUTHENTICATION_METHOD != null) {
				m_IKE_AUTHENTICATION_METHOD.ToXml(sbXml, "IKE-AUTHENTICATION-METHOD", "IKE-AUTHENTICATION-METHOD-ENUM");
			}

			if (m_IP_PROTOCOL != null) {
				m_IP_PROTOCOL.ToXml(sbXml, "IP-PROTOCOL", "I-PSEC-IP-PROTOCOL-ENUM");
			}

			if (m_LOCAL_CERTIFICATE_REFS != null) {
				m_LOCAL_CERTIFICATE_REFS.ToXml(sbXml, "LOCAL-CERTIFICATE-REFS");
			}

			if (m_LOCAL_ID != null) {
				m_LOCAL_ID.ToXml(sbXml, "LOCAL-ID", "STRING");
			}

			if (m_LOCAL_PORT_RANGE_END != null) {
				m_LOCAL_PORT_RANGE_END.ToXml(sbXml, "LOCAL-PORT-RANGE-END", "POSITIVE-INTEGER");
			}

			if (m_LOCAL_PORT_RANGE_START != null) {
				m_LOCAL_PORT_RANGE_START.ToXml(sbXml, "LOCAL-PORT-RANGE-START", "POSITIVE-INTEGER");
			}

			if (m_MODE != null) {
				m_MODE.ToXml(sbXml, "MODE", "I-PSEC-MODE-ENUM");
			}

			if (m_POLICY != null) {
				m_POLICY.ToXml(sbXml, "POLICY", "I-PSEC-POLICY-ENUM");
			}

			if (m_PRE_SHARED_KEY_REF != null) {
				m_PRE_SHARED_KEY_REF.ToXml(sbXml, "PRE-SHARED-KEY-REF", "IP-SEC-RULEPRE-SHARED-KEY-REF");
			}

			if (m_PRIORITY != null) {
				m_PRIORITY.ToXml(sbXml, "PRIORITY", "POSITIVE-INTEGER");
			}

			if (m_REMOTE_CERTIFICATE_REFS != null) {
				m_REMOTE_CERTIFICATE_REFS.ToXml(sbXml, "REMOTE-CERTIFICATE-REFS");
			}

			if (m_REMOTE_ID != null) {
				m_REMOTE_ID.ToXml(sbXml, "REMOTE-ID", "STRING");
			}

			if (m_REMOTE_IP_ADDRESS_REFS != null) {
				m_REMOTE_IP_ADDRESS_REFS.ToXml(sbXml, "REMOTE-IP-ADDRESS-REFS");
			}

			if (m_REMOTE_PORT_RANGE_END != null) {
				m_REMOTE_PORT_RANGE_END.ToXml(sbXml, "REMOTE-PORT-RANGE-END", "POSITIVE-INTEGER");
			}

			if (m_REMOTE_PORT_RANGE_START != null) {
				m_REMOTE_PORT_RANGE_START.ToXml(sbXml, "REMOTE-PORT-RANGE-START", "POSITIVE-INTEGER");
			}

			sbXml.AppendEndTag(sTag);
		}

		//FromXml()
		public static IP_SEC_RULE FromXml(string sXml) {
			RuntimeGuard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "IP-SEC-RULE", false)) {
				// The bScanEndTag result is not needed at the top level and is discarded.
				return FromXmlCore(s, out bool bScanEndTag);
			}
		}

		//FromXml(inner)
		internal static IP_SEC_RULE FromXmlCore(XmlScanner s, out bool bScanEndTag) {
			IP_SEC_RULE mt = new IP_SEC_RULE();
			// Flags recording which attributes were already read, so that a repeat can be
			// rejected.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			while (true) {
				s.SkipWhitespace();
				// Five is the length of the longest pattern compared in this loop, "UUID=".
				s.Reserve(5);
				s.CurrentAttribute = "S";
				// IsAt is a plain case-sensitive prefix match, so "S=" matches only when the name
				// S is directly followed by '='. Text such as "S =" falls through to
				// SkipAttribute.
				if (IsAt(s, "S=")) {
					s.Position += 2;
					// A second S attribute throws Error.Duplicate, with the location just past its
					// name.
					if (bS) {
						throw new XmlScanException(Error.Duplicate, "S", s.Location);
					}

					mt.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}

				s.CurrentAttribute = "T";
				if (IsAt(s, "T=")) {
					s.Position += 2;
					if (bT) {
						throw new XmlScanException(Error.Duplicate, "T", s.Location);
					}

					mt.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}

				s.CurrentAttribute = "UUID";
				if (IsAt(s, "UUID=")) {
					s.Position += 5;
					if (bUUID) {
						throw new XmlScanException(Error.Duplicate, "UUID", s.Location);
					}

					mt.m_UUID = s.ReadAttributeValue();
					bUUID = true;
					continue;
				}

				// Any other attribute, including xsi:type, is skipped by SkipAttribute until '>'
				// or "/>" is reached.
				if (IsAt(s, ">") || IsAt(s, "/>")) {
					break;
				}

				s.SkipAttribute();
			}

			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means content follows, so bScanEndTag stays true. For "/>", the result
			// of CloseStartTag decides whether children and an end tag are read.
			if (IsAt(s, ">")) {
				s.Position++;
			}
			else {
				bScanEndTag = s.CloseStartTag();
			}

			if (bScanEndTag) {
				s.SkipWhitespace();
				// SHORT-NAME is the only required child: if it is missing, ReadElement throws
				// Error.Expected. Every other child stays null when absent.
				mt.m_SHORT_NAME = ReadElement(s, "SHORT-NAME", IDENTIFIER.FromXmlCore, true);
				mt.m_SHORT_NAME_FRAGMENTS = ReadElement(s, "SHORT-NAME-FRAGMENTS", IP_SEC_RULESHORT_NAME_FRAGMENTS.FromXmlCore, false);
				mt.m_LONG_NAME = ReadElement(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.FromXmlCore, false);
				mt.m_DESC = ReadElement(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlCore, false);
				mt.m_CATEGORY = ReadElement(s, "CATEGORY", CATEGORY_STRING.FromXmlCore, false);
				mt.m_ADMIN_DATA = ReadElement(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.FromXmlCore, false);
				mt.m_INTRODUCTION = ReadElement(s, "INTRODUCTION", DOCUMENTATION_BLOCK.FromXmlCore, false);
				mt.m_ANNOTATIONS = ReadElement(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.FromXmlCore, false);
				mt.m_DIRECTION = ReadElement(s, "DIRECTION", COMMUNICATION_DIRECTION_TYPE.FromXmlCore, false);
				mt.m_HEADER_TYPE = ReadElement(s, "HEADER-TYPE", I_PSEC_HEADER_TYPE_ENUM.FromXmlCore, false);
				mt.m_IKE_AUTHENTICATION_METHOD = ReadElement(s, "IKE-AUTHENTICATION-METHOD", IKE_AUTHENTICATION_METHOD_ENUM.FromXmlCore, false);
				mt.m_IP_PROTOCOL = ReadElement(s, "IP-PROTOCOL", I_PSEC_IP_PROTOCOL_ENUM.FromXmlCore, false);
				mt.m_LOCAL_CERTIFICATE_REFS = ReadElement(s, "LOCAL-CERTIFICATE-REFS", IP_SEC_RULELOCAL_CERTIFICATE_REFS.FromXmlCore, false);
				mt.m_LOCAL_ID = ReadElement(s, "LOCAL-ID", STRING.FromXmlCore, false);
				mt.m_LOCAL_PORT_RANGE_END = ReadElement(s, "LOCAL-PORT-RANGE-END", POSITIVE_INTEGER.FromXmlCore, false);
				mt.m_LOCAL_PORT_RANGE_START = ReadElement(s, "LOCAL-PORT-RANGE-START", POSITIVE_INTEGER.FromXmlCore, false);
				mt.m_MODE = ReadElement(s, "MODE", I_PSEC_MODE_ENUM.FromXmlCore, false);
				mt.m_POLICY = ReadElement(s, "POLICY", I_PSEC_POLICY_ENUM.FromXmlCore, false);
				mt.m_PRE_SHARED_KEY_REF = ReadElement(s, "PRE-SHARED-KEY-REF", IP_SEC_RULEPRE_SHARED_KEY_REF.FromXmlCore, false);
				mt.m_PRIORITY = ReadElement(s, "PRIORITY", POSITIVE_INTEGER.FromXmlCore, false);
				mt.m_REMOTE_CERTIFICATE_REFS = ReadElement(s, "REMOTE-CERTIFICATE-REFS", IP_SEC_RULEREMOTE_CERTIFICATE_REFS.FromXmlCore, false);
				mt.m_REMOTE_ID = ReadElement(s, "REMOTE-ID", STRING.FromXmlCore, false);
				mt.m_REMOTE_IP_ADDRESS_REFS = ReadElement(s, "REMOTE-IP-ADDRESS-REFS", IP_SEC_RULEREMOTE_IP_ADDRESS_REFS.FromXmlCore, false);
				mt.m_REMOTE_PORT_RANGE_END = ReadElement(s, "REMOTE-PORT-RANGE-END", POSITIVE_INTEGER.FromXmlCore, false);
				mt.m_REMOTE_PORT_RANGE_START = ReadElement(s, "REMOTE-PORT-RANGE-START", POSITIVE_INTEGER.FromXmlCore, false);
			}
			else {
				// When the start tag is self-closed, no ReadElement call runs, so every child is
				// left null and the SHORT-NAME requirement is not checked.
				s.SkipWhitespace();
			}

			return mt;
		}

		/// <summary>
		/// Matches the FromXmlCore signatures, so each child type's static reader can be passed as
		/// a method group.
		/// </summary>
		private delegate T ElementReader<T>(XmlScanner s, out bool bScanEndTag);

		//reads one optional or required child element
		private static T ReadElement<T>(XmlScanner s, string sTag, ElementReader<T> reader, bool bRequired) {
			T value = default(T);
			// The tag is pushed onto TagStack before matching and popped by Depth-- on every path
			// that does not throw, including when the element is absent.
			s.Depth++;
			s.TagStack[s.Depth] = sTag;
			// Covers '<', the tag name and one more character for IsNameEnd. For "MODE" that is
			// six characters, and the check at offset 5 keeps "<MODEX" from matching.
			s.Reserve(sTag.Length + 2);
			if (IsAt(s, "<" + sTag) && s.IsNameEnd((uint) (sTag.Length + 1))) {
				// Moves past '<' and the name, so the child reader starts at the child's
				// attributes.
				s.Position += (uint) (sTag.Length + 1);
				bool bEndTag;
				// The child reader reports whether the child has content and an end tag. A
				// self-closed child returns false, and no end tag is then looked for.
				value = reader(s, out bEndTag);
				if (bEndTag) {
					// Covers "</", the tag name and the closing '>'.
					s.Reserve(sTag.Length + 3);
					// When the text here is not the expected end tag, ExpectedEndTag is called
					// with the tag name.
					if (!IsAt(s, "</" + sTag)) {
						s.ExpectedEndTag(sTag);
					}

					// Skips "</" plus the name, for example 6 characters for "</MODE".
					s.Position += (uint) (sTag.Length + 2);
					if (IsAt(s, ">")) {
						s.Position++;
					}
					else {
						// Any other text before the closing bracket is left to SkipToTagEnd.
						s.SkipToTagEnd();
					}
				}
			}
			else if (bRequired) {
				throw new XmlScanException(Error.Expected, sTag, s.Location);
			}

			s.Depth--;
			// Skipping trailing whitespace lets the next ReadElement find '<' directly at
			// Position.
			s.SkipWhitespace();
			return value;
		}

		//compares the scanner input at the current position with the given text
		private static unsafe bool IsAt(XmlScanner s, string text) {
			char* p = (char*) s.Buffer + s.Position;
			for (int i = 0; i < text.Length; i++) {
				if (p[i] != text[i]) {
					return false;
				}
			}

			return true;
		}

	}
}
