/*
 * Serializes and parses one DIAGNOSTIC-ROUTINE-INTERFACE XML element, mapping its S, T and UUID
 * attributes and a fixed sequence of child elements onto fields of this class and of its base.
 * ToXml writes the start tag with attributes, then each non-null child through that child's own
 * ToXml, then the end tag. FromXml opens a scanner on a string and passes it to ReadFromXml.
 * ReadFromXml accepts attributes in any order, then reads children strictly in the order WriteXml
 * writes them, handing each to the child type's ReadFromXml. The unsafe helpers IsAt and
 * ReadEndTag compare raw buffer characters and depend on Reserve being called first.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_INTERFACE_GEN;
namespace ValreRex.ASLL {
	using System;
	
	/// <summary>
	/// The fields m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
	/// m_INTRODUCTION, m_ANNOTATIONS and m_SHORT_NAME_PATTERN are used below without being declared
	/// in this class, so they come from ARATPBluePrint or a type above it.
	/// </summary>
	public class DIAGNOSTIC_ROUTINE_INTERFACE: ARATPBluePrint {
		/// <summary>
		/// Each child field stays null until it is set or parsed. A null field is left out of the
		/// output, and an absent optional element leaves it null on input.
		/// </summary>
		protected DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		protected BOOLEAN m_IS_SERVICE;
		protected DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES m_NAMESPACES;
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
		protected CLIENT_SERVER_OPERATION m_REQUEST_RESULT;
		protected CLIENT_SERVER_OPERATION m_START;
		protected CLIENT_SERVER_OPERATION m_STOP;
		
		public DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get {
				return m_SHORT_NAME_FRAGMENTS;
			}
			set {
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		
		public VARIATION_POINT VARIATION_POINT {
			get {
				return m_VARIATION_POINT;
			}
			set {
				m_VARIATION_POINT = value;
			}
		}
		
		public DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
			get {
				return m_BLUEPRINT_POLICYS;
			}
			set {
				m_BLUEPRINT_POLICYS = value;
			}
		}
		
		public BOOLEAN IS_SERVICE {
			get {
				return m_IS_SERVICE;
			}
			set {
				m_IS_SERVICE = value;
			}
		}
		
		public DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES NAMESPACES {
			get {
				return m_NAMESPACES;
			}
			set {
				m_NAMESPACES = value;
			}
		}
		
		public SERVICE_PROVIDER_ENUM SERVICE_KIND {
			get {
				return m_SERVICE_KIND;
			}
			set {
				m_SERVICE_KIND = value;
			}
		}
		
		public CLIENT_SERVER_OPERATION REQUEST_RESULT {
			get {
				return m_REQUEST_RESULT;
			}
			set {
				m_REQUEST_RESULT = value;
			}
		}
		
		public CLIENT_SERVER_OPERATION START {
			get {
				return m_START;
			}
			set {
				m_START = value;
			}
		}
		
		public CLIENT_SERVER_OPERATION STOP {
			get {
				return m_STOP;
			}
			set {
				m_STOP = value;
			}
		}
		
		/// <summary>
		/// All fields start null, so a fresh instance writes only its start tag, any inherited
		/// attributes that are set, and its end tag. ReadFromXml requires SHORT-NAME, so output
		/// written without m_SHORT_NAME does not parse back.
		/// </summary>
		public DIAGNOSTIC_ROUTINE_INTERFACE() {
		}
		
		/// <summary>
		/// RuntimeGuard.Check runs before anything is written. WriteXml stops at the end tag, and
		/// this wrapper adds the CR LF after it.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// Space estimate for the start tag: fixed overheads plus the tag length plus eight
			// units per attribute character. For example, with sTag "DIAGNOSTIC-ROUTINE-INTERFACE"
			// (28 chars), S and T null and a 36-char UUID, the estimate is
			// 5+28+5+0+5+0+8+288+28+12 = 379.
			int cb = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 28 + 12;
			sbXml.Reserve((uint)cb);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the type the caller names differs from
			// this element's own type name. When sType matches, it is left out.
			if (sType != "DIAGNOSTIC-ROUTINE-INTERFACE") {
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-ROUTINE-INTERFACE\"");
			}
			// Attribute values go through AppendEscaped. A null attribute is omitted entirely
			// rather than written as an empty value.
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
			sbXml.Append('>', '\r', '\n');
			// Children are written in exactly the order ReadFromXml matches them. The reader looks
			// for each element only at its fixed position, so reordering one side alone breaks
			// round-tripping. Children of the DIAGNOSTIC_ROUTINE_INTERFACE… types and ANNOTATIONS
			// receive only a tag; the rest also receive a type name.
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
			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_BLUEPRINT_POLICYS != null) {
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if (m_SHORT_NAME_PATTERN != null) {
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			if (m_IS_SERVICE != null) {
				m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
			}
			if (m_NAMESPACES != null) {
				m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
			}
			if (m_SERVICE_KIND != null) {
				m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
			}
			if (m_REQUEST_RESULT != null) {
				m_REQUEST_RESULT.ToXml(sbXml, "REQUEST-RESULT", "CLIENT-SERVER-OPERATION");
			}
			if (m_START != null) {
				m_START.ToXml(sbXml, "START", "CLIENT-SERVER-OPERATION");
			}
			if (m_STOP != null) {
				m_STOP.ToXml(sbXml, "STOP", "CLIENT-SERVER-OPERATION");
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static DIAGNOSTIC_ROUTINE_INTERFACE FromXml(string sXml) {
			RuntimeGuard.Check();
			// The scanner is created for the root name DIAGNOSTIC-ROUTINE-INTERFACE and is
			// disposed by the using block, both on return and when parsing throws. The bScanEndTag
			// result is not used here.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-ROUTINE-INTERFACE", false)) {
				bool bScanEndTag;
				ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACE v = ReadFromXml(s, out bScanEndTag);
				return v;
			}
		}
		
		/// <summary>
		/// Compares text one character at a time against the buffer at Pos+offset and returns false
		/// at the first mismatch. It has no bounds check of its own, so callers Reserve at least
		/// offset+text.Length characters beforehand.
		/// </summary>
		private static unsafe bool IsAt(global::Native.XmlStreamScanner s, uint offset, string text) {
			char* p = s.Buffer + s.Pos + offset;
			for (int k = 0; k < text.Length; k++) {
				if (p[k] != text[k]) {
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Reserves the tag length plus 3 so that "&lt;/", the name and the one character after it
		/// can be inspected. If "&lt;/tag" is absent, EndTagExpected reports it. After the name, a
		/// '&gt;' is consumed directly; any other character is handed to SkipToTagClose.
		/// </summary>
		private static unsafe void ReadEndTag(global::Native.XmlStreamScanner s, string sTag) {
			s.Reserve(sTag.Length + 3);
			if (!IsAt(s, 0, "</" + sTag)) {
				s.EndTagExpected(sTag);
			}
			s.Pos += (uint)(sTag.Length + 2);
			if (s.Buffer[s.Pos] == '>') {
				s.Pos++;
			}
			else {
				s.SkipToTagClose();
			}
		}
		
		/// <summary>
		/// Expects Pos just past the element name of the start tag, since callers advance over
		/// "&lt;TAG" before calling. The method never reads its own end tag. Instead, bScanEndTag
		/// tells the caller whether the tag ended with a plain '&gt;' (or ScanTagClose returned
		/// true), in which case the caller must consume the end tag.
		/// </summary>
		internal static unsafe DIAGNOSTIC_ROUTINE_INTERFACE ReadFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACE v = new ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACE();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Reserve(5) covers "UUID=", the longest attribute prefix tested. CurrentAttribute
			// records which attribute is being tried while its value is read.
			while (true) {
				s.SkipWhitespace();
				s.Reserve(5);
				s.CurrentAttribute = "S";
				if (IsAt(s, 0, "S=")) {
					s.Pos += 2;
					// A second S throws Error.Repeat rather than overwriting the first value; T
					// and UUID behave the same way.
					if (bS) {
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeat, "S", s.Location);
					}
					v.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (IsAt(s, 0, "T=")) {
					s.Pos += 2;
					if (bT) {
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeat, "T", s.Location);
					}
					v.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				if (IsAt(s, 0, "UUID=")) {
					s.Pos += 5;
					if (bUUID) {
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeat, "UUID", s.Location);
					}
					v.m_UUID = s.ReadAttributeValue();
					bUUID = true;
					continue;
				}
				// The loop ends at '>' or "/>". Any other attribute, including xsi:type or a
				// namespace declaration, is passed over by SkipAttribute and not stored.
				if (s.Buffer[s.Pos] == '>' || IsAt(s, 0, "/>")) {
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// A plain '>' means children follow. Otherwise the result of ScanTagClose decides;
			// when it is false, no children are read and only whitespace is skipped.
			bScanEndTag = true;
			if (s.Buffer[s.Pos] == '>') {
				s.Pos++;
			}
			else {
				bScanEndTag = s.ScanTagClose();
			}
			if (bScanEndTag) {
				// Each child step pushes its name onto ElementPath, reserves the length of "<NAME"
				// plus one, and checks IsNameEnd at that length, so "<SHORT-NAME" cannot match the
				// start of "<SHORT-NAME-FRAGMENTS". For SHORT-NAME: "<SHORT-NAME" is 11 chars,
				// giving Reserve(12), IsNameEnd(11) and Pos += 11. Depth is popped after every
				// step, whether or not the element was found.
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "SHORT-NAME";
				s.Reserve(12);
				if (IsAt(s, 0, "<SHORT-NAME") && s.IsNameEnd(11)) {
					s.Pos += 11;
					bool bScanEndTag_IDENTIFIER;
					v.m_SHORT_NAME = IDENTIFIER.ReadFromXml(s, out bScanEndTag_IDENTIFIER);
					// When the child reports false, its element closed itself and no end tag is
					// read here.
					if (bScanEndTag_IDENTIFIER) {
						ReadEndTag(s, "SHORT-NAME");
					}
				}
				else {
					// SHORT-NAME is the only required child. Every later element is optional and
					// is passed by when the next tag does not match it.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", s.Location);
				}
				s.Depth--;
				s.SkipWhitespace();
				// Order is strict. An element that appears after one placed later in this sequence
				// matches no remaining step, so the method returns with Pos still at that tag.
				s.ElementPath[++s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				if (IsAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21)) {
					s.Pos += 21;
					bool bScanEndTag_DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FR;
					v.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS.ReadFromXml(s, out bScanEndTag_DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FR);
					if (bScanEndTag_DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FR) {
						ReadEndTag(s, "SHORT-NAME-FRAGMENTS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "LONG-NAME";
				s.Reserve(11);
				if (IsAt(s, 0, "<LONG-NAME") && s.IsNameEnd(10)) {
					s.Pos += 10;
					bool bScanEndTag_MULTILANGUAGE_LONG_NAME;
					v.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadFromXml(s, out bScanEndTag_MULTILANGUAGE_LONG_NAME);
					if (bScanEndTag_MULTILANGUAGE_LONG_NAME) {
						ReadEndTag(s, "LONG-NAME");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "DESC";
				s.Reserve(6);
				if (IsAt(s, 0, "<DESC") && s.IsNameEnd(5)) {
					s.Pos += 5;
					bool bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
					v.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadFromXml(s, out bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
					if (bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH) {
						ReadEndTag(s, "DESC");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "CATEGORY";
				s.Reserve(10);
				if (IsAt(s, 0, "<CATEGORY") && s.IsNameEnd(9)) {
					s.Pos += 9;
					bool bScanEndTag_CATEGORY_STRING;
					v.m_CATEGORY = CATEGORY_STRING.ReadFromXml(s, out bScanEndTag_CATEGORY_STRING);
					if (bScanEndTag_CATEGORY_STRING) {
						ReadEndTag(s, "CATEGORY");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "ADMIN-DATA";
				s.Reserve(12);
				if (IsAt(s, 0, "<ADMIN-DATA") && s.IsNameEnd(11)) {
					s.Pos += 11;
					bool bScanEndTag_ADMIN_DATA;
					v.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadFromXml(s, out bScanEndTag_ADMIN_DATA);
					if (bScanEndTag_ADMIN_DATA) {
						ReadEndTag(s, "ADMIN-DATA");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "INTRODUCTION";
				s.Reserve(14);
				if (IsAt(s, 0, "<INTRODUCTION") && s.IsNameEnd(13)) {
					s.Pos += 13;
					bool bScanEndTag_DOCUMENTATION_BLOCK;
					v.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadFromXml(s, out bScanEndTag_DOCUMENTATION_BLOCK);
					if (bScanEndTag_DOCUMENTATION_BLOCK) {
						ReadEndTag(s, "INTRODUCTION");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "ANNOTATIONS";
				s.Reserve(13);
				if (IsAt(s, 0, "<ANNOTATIONS") && s.IsNameEnd(12)) {
					s.Pos += 12;
					bool bScanEndTag_ANNOTATIONS;
					v.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadFromXml(s, out bScanEndTag_ANNOTATIONS);
					if (bScanEndTag_ANNOTATIONS) {
						ReadEndTag(s, "ANNOTATIONS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "VARIATION-POINT";
				s.Reserve(17);
				if (IsAt(s, 0, "<VARIATION-POINT") && s.IsNameEnd(16)) {
					s.Pos += 16;
					bool bScanEndTag_VARIATION_POINT;
					v.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadFromXml(s, out bScanEndTag_VARIATION_POINT);
					if (bScanEndTag_VARIATION_POINT) {
						ReadEndTag(s, "VARIATION-POINT");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "BLUEPRINT-POLICYS";
				s.Reserve(19);
				if (IsAt(s, 0, "<BLUEPRINT-POLICYS") && s.IsNameEnd(18)) {
					s.Pos += 18;
					bool bScanEndTag_DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POL;
					v.m_BLUEPRINT_POLICYS = DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS.ReadFromXml(s, out bScanEndTag_DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POL);
					if (bScanEndTag_DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POL) {
						ReadEndTag(s, "BLUEPRINT-POLICYS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "SHORT-NAME-PATTERN";
				s.Reserve(20);
				if (IsAt(s, 0, "<SHORT-NAME-PATTERN") && s.IsNameEnd(19)) {
					s.Pos += 19;
					bool bScanEndTag_STRING;
					v.m_SHORT_NAME_PATTERN = STRING.ReadFromXml(s, out bScanEndTag_STRING);
					if (bScanEndTag_STRING) {
						ReadEndTag(s, "SHORT-NAME-PATTERN");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "IS-SERVICE";
				s.Reserve(12);
				if (IsAt(s, 0, "<IS-SERVICE") && s.IsNameEnd(11)) {
					s.Pos += 11;
					bool bScanEndTag_BOOLEAN;
					v.m_IS_SERVICE = BOOLEAN.ReadFromXml(s, out bScanEndTag_BOOLEAN);
					if (bScanEndTag_BOOLEAN) {
						ReadEndTag(s, "IS-SERVICE");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "NAMESPACES";
				s.Reserve(12);
				if (IsAt(s, 0, "<NAMESPACES") && s.IsNameEnd(11)) {
					s.Pos += 11;
					bool bScanEndTag_DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES;
					v.m_NAMESPACES = DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES.ReadFromXml(s, out bScanEndTag_DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES);
					if (bScanEndTag_DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES) {
						ReadEndTag(s, "NAMESPACES");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "SERVICE-KIND";
				s.Reserve(14);
				if (IsAt(s, 0, "<SERVICE-KIND") && s.IsNameEnd(13)) {
					s.Pos += 13;
					bool bScanEndTag_SERVICE_PROVIDER_ENUM;
					v.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.ReadFromXml(s, out bScanEndTag_SERVICE_PROVIDER_ENUM);
					if (bScanEndTag_SERVICE_PROVIDER_ENUM) {
						ReadEndTag(s, "SERVICE-KIND");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "REQUEST-RESULT";
				s.Reserve(16);
				if (IsAt(s, 0, "<REQUEST-RESULT") && s.IsNameEnd(15)) {
					s.Pos += 15;
					bool bScanEndTag_CLIENT_SERVER_OPERATION;
					// REQUEST-RESULT, START and STOP share the type CLIENT_SERVER_OPERATION and
					// are told apart only by tag name. Each uses its own flag variable.
					v.m_REQUEST_RESULT = CLIENT_SERVER_OPERATION.ReadFromXml(s, out bScanEndTag_CLIENT_SERVER_OPERATION);
					if (bScanEndTag_CLIENT_SERVER_OPERATION) {
						ReadEndTag(s, "REQUEST-RESULT");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "START";
				s.Reserve(7);
				if (IsAt(s, 0, "<START") && s.IsNameEnd(6)) {
					s.Pos += 6;
					bool bScanEndTag_CLIENT_SERVER_OPERATION2;
					v.m_START = CLIENT_SERVER_OPERATION.ReadFromXml(s, out bScanEndTag_CLIENT_SERVER_OPERATION2);
					if (bScanEndTag_CLIENT_SERVER_OPERATION2) {
						ReadEndTag(s, "START");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.ElementPath[++s.Depth] = "STOP";
				s.Reserve(6);
				if (IsAt(s, 0, "<STOP") && s.IsNameEnd(5)) {
					s.Pos += 5;
					bool bScanEndTag_CLIENT_SERVER_OPERATION3;
					v.m_STOP = CLIENT_SERVER_OPERATION.ReadFromXml(s, out bScanEndTag_CLIENT_SERVER_OPERATION3);
					if (bScanEndTag_CLIENT_SERVER_OPERATION3) {
						ReadEndTag(s, "STOP");
					}
				}
				// Trailing whitespace before the closing tag is skipped, but the closing tag
				// itself is left for the caller. At the root, FromXml does not consume it.
				s.Depth--;
				s.SkipWhitespace();
			}
			else {
				s.SkipWhitespace();
			}
			return v;
		}
	}
}
