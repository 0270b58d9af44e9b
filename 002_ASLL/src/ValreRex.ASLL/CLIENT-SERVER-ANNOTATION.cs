/*
 * Writes and reads one XML element with optional S and T attributes and up to four optional child
 * elements: LABEL, ANNOTATION-ORIGIN, ANNOTATION-TEXT and OPERATION-REF. ToXml writes the start
 * tag and attributes, then passes each non-null child to that child's own ToXml in that fixed
 * order. FromXml wraps the string in a scanner and calls _FromXml. _FromXml reads the attributes
 * in either order, then the children only in the same fixed order. Each child is read by the child
 * type's _FromXml, which advances the shared scanner position s.i.
 */
using XmlScannerMain = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_ANNOTATION;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class CLIENT_SERVER_ANNOTATION : ARObjectBase {

		/// <summary>
		/// A null field means the child element is absent; _ToXml then writes nothing for it.
		/// </summary>
		protected MULTILANGUAGE_LONG_NAME	m_LABEL;
		public MULTILANGUAGE_LONG_NAME LABEL {
			get { return m_LABEL; }
			set {
			  m_LABEL = value; }
		}
		protected STRING	m_ANNOTATION_ORIGIN;
		public STRING ANNOTATION_ORIGIN {
			get { return m_ANNOTATION_ORIGIN; }
			set {
			  m_ANNOTATION_ORIGIN = value; }
		}
		protected DOCUMENTATION_BLOCK	m_ANNOTATION_TEXT;
		public DOCUMENTATION_BLOCK ANNOTATION_TEXT {
			get { return m_ANNOTATION_TEXT; }
			set {
			  m_ANNOTATION_TEXT = value; }
		}
		protected CLIENT_SERVER_ANNOTATIONOPERATION_REF	m_OPERATION_REF;
		public CLIENT_SERVER_ANNOTATIONOPERATION_REF OPERATION_REF {
			get { return m_OPERATION_REF; }
			set {
			  m_OPERATION_REF = value; }
		}

		/// <summary>
		/// Ends with CRLF after the end tag; nested children go through _ToXml.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		//Recursive version of the function
		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Reserve estimate for the start tag only, allowing 8 bytes per attribute character;
			// children reserve their own space. For example, tag "ANNOTATION", S of length 3 and
			// no T gives 5+10+5+24+5+0+24+12 = 85.
			int iReserveLength =
			  5 + sTag.Length +
			  5 + (m_S == null ? 0 : m_S.Length * 8) +
			  5 + (m_T == null ? 0 : m_T.Length * 8) +
			  24 + 12;

			sbXml.Reserve((UInt32)iReserveLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type.
			if (	sType != "CLIENT-SERVER-ANNOTATION") {
				sbXml.Append(" xsi:type=\"CLIENT-SERVER-ANNOTATION\"");
			}
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendAttributeEncode(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendAttributeEncode(m_T);
				sbXml.Append('"');
			}
			// The start tag ends with CRLF so that each child element begins on a new line.
			sbXml.Append('>', '\r', '\n');
			if (m_LABEL != null) {
				m_LABEL.ToXml(sbXml, "LABEL", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_ANNOTATION_ORIGIN != null) {
				m_ANNOTATION_ORIGIN.ToXml(sbXml, "ANNOTATION-ORIGIN", "STRING");
			}
			if (m_ANNOTATION_TEXT != null) {
				m_ANNOTATION_TEXT.ToXml(sbXml, "ANNOTATION-TEXT", "DOCUMENTATION-BLOCK");
			}
			if (m_OPERATION_REF != null) {
				m_OPERATION_REF.ToXml(sbXml, "OPERATION-REF", "CLIENT-SERVER-ANNOTATIONOPERATION-REF");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static CLIENT_SERVER_ANNOTATION FromXml(string sXml) {
			CLIENT_SERVER_ANNOTATION ant;
			// The scanner is disposed when parsing ends; whether an end tag was pending is ignored
			// here.
			using (XmlScannerMain s = new XmlScannerMain(sXml, "CLIENT-SERVER-ANNOTATION", false)) {
				ant = _FromXml(s, out bool _bScanEndTag);
			}
			return ant;
		}

		/// <summary>
		/// Expects s.i just past the tag name. The out flag is true when content and a closing tag
		/// follow, so the caller must scan that end tag.
		/// </summary>
		internal unsafe static CLIENT_SERVER_ANNOTATION _FromXml(XmlScannerMain s, out bool bScanEndTag) {
			CLIENT_SERVER_ANNOTATION ant = new CLIENT_SERVER_ANNOTATION();
			bool bS_Found = false;
			bool bT_Found = false;
			// Loops until '>' or "/>". A repeated S or T throws DoubleAttribute, and any other
			// text goes to ScanIllegal.
			while (true) {
				s.EnterFactor();
				s.OpenFactor(2);
				s.sContext = "S";
				if (s._pA[s.i] == 'S' && PlatformDependent.IsChar(s._pA, s.i + 1, '=')) { // S=
					s.i += 2;
					if (bS_Found) {
						throw new XmlScanException(Error.DoubleAttribute, "S", s.sTag);
					}
					ant.m_S = s.ScanAttribute();
					bS_Found = true;
					continue;
				}
				s.sContext = "T";
				if (s._pA[s.i] == 'T' && PlatformDependent.IsChar(s._pA, s.i + 1, '=')) { // T=
					s.i += 2;
					if (bT_Found) {
						throw new XmlScanException(Error.DoubleAttribute, "T", s.sTag);
					}
					ant.m_T = s.ScanAttribute();
					bT_Found = true;
					continue;
				}
				if (s._pA[s.i] == '>' || PlatformDependent.IsStringUnsafe(s._pA, s.i, "/>")) {
					break;
				}
				// Got an inconsistency
				s.ScanIllegal();
			}
			s.sContext = null;
			bScanEndTag = true;
			// '>' means content follows; otherwise the tag began "/>" and IsElementOpen decides
			// the flag.
			if (s._pA[s.i] == '>') {
				s.i++;
			} else {
				bScanEndTag = s.IsElementOpen();
			}

			// Children are tried strictly in the order ToXml writes them, so a child found after a
			// later one is not matched here.
			if (bScanEndTag) {
				s.EnterFactor();
				s.iTagCurrent++;
				// The child's name is pushed on the scanner's tag stack for the duration of its
				// parse and popped afterward.
				s.arsTag[s.iTagCurrent] = "LABEL";
				s.OpenFactor(7);
				if (s._pA[s.i] == '<' && PlatformDependent.IsStringUnsafe(s._pA, s.i + 1, "LABEL") && s.HaveFactor(6)) { //<LABEL
					// Skips '<' plus the 5 characters of "LABEL" (1 + 5 = 6).
					s.i += 6;
					ant.m_LABEL = MULTILANGUAGE_LONG_NAME._FromXml(s, out bool _b);
					if (_b) {
						s.OpenFactor(8);
						// If "</LABEL" is not next, ScanEndTag handles it. Afterwards the 7
						// characters of "</LABEL" are skipped, then '>' or ScanClose.
						if (!PlatformDependent.IsStringUnsafe(s._pA, s.i, "</LABEL")) { //</LABEL
							s.ScanEndTag("LABEL");
						}
						s.i += 7;
						if (s._pA[s.i] == '>') {
							s.i += 1;
						} else {
							s.ScanClose();
						}
					}
				}
				s.iTagCurrent--;

				s.EnterFactor();
				s.iTagCurrent++;
				s.arsTag[s.iTagCurrent] = "ANNOTATION-ORIGIN";
				s.OpenFactor(19);
				if (s._pA[s.i] == '<' && PlatformDependent.IsStringUnsafe(s._pA, s.i + 1, "ANNOTATION-ORIGIN") && s.HaveFactor(18)) { //<ANNOTATION-ORIGIN
					// Skips '<' plus the 17 characters of "ANNOTATION-ORIGIN".
					s.i += 18;
					ant.m_ANNOTATION_ORIGIN = STRING._FromXml(s, out bool _b);
					if (_b) {
						s.OpenFactor(20);
						if (!PlatformDependent.IsStringUnsafe(s._pA, s.i, "</ANNOTATION-ORIGIN")) { //</ANNOTATION-ORIGIN
							s.ScanEndTag("ANNOTATION-ORIGIN");
						}
						// Skips "</" plus the 17-character name (19).
						s.i += 19;
						if (s._pA[s.i] == '>') {
							s.i += 1;
						} else {
							s.ScanClose();
						}
					}
				}
				s.iTagCurrent--;

				s.EnterFactor();
				s.iTagCurrent++;
				s.arsTag[s.iTagCurrent] = "ANNOTATION-TEXT";
				s.OpenFactor(17);
				if (s._pA[s.i] == '<' && PlatformDependent.IsStringUnsafe(s._pA, s.i + 1, "ANNOTATION-TEXT") && s.HaveFactor(16)) { //<ANNOTATION-TEXT
					// Skips '<' plus the 15 characters of "ANNOTATION-TEXT".
					s.i += 16;
					ant.m_ANNOTATION_TEXT = DOCUMENTATION_BLOCK._FromXml(s, out bool _b);
					if (_b) {
						s.OpenFactor(18);
						if (!PlatformDependent.IsStringUnsafe(s._pA, s.i, "</ANNOTATION-TEXT")) { //</ANNOTATION-TEXT
							s.ScanEndTag("ANNOTATION-TEXT");
						}
						s.i += 17;
						if (s._pA[s.i] == '>') {
							s.i += 1;
						} else {
							s.ScanClose();
						}
					}
				}
				s.iTagCurrent--;

				s.EnterFactor();
				s.iTagCurrent++;
				s.arsTag[s.iTagCurrent] = "OPERATION-REF";
				s.OpenFactor(15);
				if (s._pA[s.i] == '<' && PlatformDependent.IsStringUnsafe(s._pA, s.i + 1, "OPERATION-REF") && s.HaveFactor(14)) { //<OPERATION-REF
					// Skips '<' plus the 13 characters of "OPERATION-REF".
					s.i += 14;
					ant.m_OPERATION_REF = CLIENT_SERVER_ANNOTATIONOPERATION_REF._FromXml(s, out bool _b);
					if (_b) {
						s.OpenFactor(16);
						if (!PlatformDependent.IsStringUnsafe(s._pA, s.i, "</OPERATION-REF")) { //</OPERATION-REF
							s.ScanEndTag("OPERATION-REF");
						}
						s.i += 15;
						if (s._pA[s.i] == '>') {
							s.i += 1;
						} else {
							s.ScanClose();
						}
					}
				}
				s.iTagCurrent--;
				// This element's own end tag is left for the caller to scan, as the returned flag
				// signals.
				s.EnterFactor();

			} else {
				s.EnterFactor();
			}
			return ant;
		}
	}
}
