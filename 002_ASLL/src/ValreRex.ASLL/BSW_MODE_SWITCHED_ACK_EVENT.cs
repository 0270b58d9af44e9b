/*
 * Converts a BSW-MODE-SWITCHED-ACK-EVENT element between XML text and an object. ToXml writes the
 * start tag, the S, T and UUID attributes and each non-null child to an XmlStreamWriter. FromXml
 * wraps a string in a scanner and hands it to Parse, which compares raw characters at the
 * scanner's position, advances dPosition past what it recognises and delegates each child to that
 * child type's own Parse. Both directions use one fixed child order, SHORT-NAME through
 * MODE-GROUP-REF, and treat a null field as an absent element. Around every child the scanner's
 * uDepth is raised and sNames set, then lowered again. The out flag each Parse returns tells its
 * caller whether a closing tag still has to be consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENT;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
	public partial class BSW_MODE_SWITCHED_ACK_EVENT : ARIdentifiable {
		/// <summary>
		/// Child element fields. Null means the element is absent: ToXml1 skips a null field, and
		/// Parse leaves a field null when its tag is not found at the expected point.
		/// </summary>
		protected BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
		protected BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;
		protected BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS m_DISABLED_IN_MODE_IREFS;
		protected BSW_MODE_SWITCHED_ACK_EVENTSTARTS_ON_EVENT_REF m_STARTS_ON_EVENT_REF;
		/// <summary>
		/// Unlike its siblings, this field uses the shared VARIATION_POINT type rather than a type
		/// prefixed with this class's name. Parse reaches it through the fully qualified
		/// ValreRex.ASLL.VARIATION_POINT.Parse.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		protected BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF m_MODE_GROUP_REF;
		/// <summary>
		/// The properties read and write the backing fields with no checks. Assigning null drops
		/// that element from the next ToXml output.
		/// </summary>
		public BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		public BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF { get { return m_ACTIVATION_REASON_REPRESENTATION_REF; } set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; } }
		public BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS { get { return m_CONTEXT_LIMITATION_REFS; } set { m_CONTEXT_LIMITATION_REFS = value; } }
		public BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS DISABLED_IN_MODE_IREFS { get { return m_DISABLED_IN_MODE_IREFS; } set { m_DISABLED_IN_MODE_IREFS = value; } }
		public BSW_MODE_SWITCHED_ACK_EVENTSTARTS_ON_EVENT_REF STARTS_ON_EVENT_REF { get { return m_STARTS_ON_EVENT_REF; } set { m_STARTS_ON_EVENT_REF = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		public BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF MODE_GROUP_REF { get { return m_MODE_GROUP_REF; } set { m_MODE_GROUP_REF = value; } }
		/// <summary>
		/// Public serialisation entry: calls VToolbox.INSTANCE.require() before any output, writes
		/// the element through ToXml1, then adds CRLF after the end tag. Code that calls ToXml1
		/// directly gets neither the require call nor the trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml1(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType) {
			// Size estimate for this element's own markup only: fixed counts for the tags, the
			// attribute syntax and the xsi:type text, plus eight units per character of S, T and
			// UUID. Children are not counted. Example: sTag "BSW-MODE-SWITCHED-ACK-EVENT" (27
			// characters), S and T null, a 36-character UUID gives 5+27+5+0+5+0+8+288+27+3+9 =
			// 377.
			int nLength= 5/*<tag>*/ + sTag.Length + 5/*</tag>*/ + (m_S != null ? m_S.Length * 8 : 0) + 5/* S="" */ + (m_T != null ? m_T.Length * 8 : 0) + 8/* T="" */ + (m_UUID != null ? m_UUID.Length * 8 : 0) + 27/* xsi:type="BSW-MODE-SWITCHED-ACK-EVENT" UUID="" */ + 3/* > */ + 9/* */;
			sbXml.ReSize((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's type. Passing "BSW-MODE-SWITCHED-ACK-EVENT" as sType leaves the attribute
			// out.
			if(sType != "BSW-MODE-SWITCHED-ACK-EVENT") {
				sbXml.Append(" xsi:type=\"BSW-MODE-SWITCHED-ACK-EVENT\"");
			}
			// S, T and UUID are optional and always appear in this order. Each is written only
			// when non-null, with the value passed through AppendEscaped. An empty string is still
			// written, as an empty attribute.
			if(m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_UUID != null) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// The start tag ends with CRLF before the first child is written.
			sbXml.Append('>', '\r', '\n');
			// Children are emitted in the same order Parse tries them. Parse looks for each child
			// only once, in sequence, so reordering these blocks produces output that Parse does
			// not read back into the same fields. The second argument is the element name; the
			// third, where given, is the type name handed to the child.
			if(m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if(m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if(m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if(m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if(m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if(m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if(m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if(m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if(m_ACTIVATION_REASON_REPRESENTATION_REF != null)
				m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "BSW-MODE-SWITCHED-ACK-EVENTACTIVATION-REASON-REPRESENTATION-REF");
			if(m_CONTEXT_LIMITATION_REFS != null)
				m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS");
			if(m_DISABLED_IN_MODE_IREFS != null)
				m_DISABLED_IN_MODE_IREFS.ToXml(sbXml, "DISABLED-IN-MODE-IREFS");
			if(m_STARTS_ON_EVENT_REF != null)
				m_STARTS_ON_EVENT_REF.ToXml(sbXml, "STARTS-ON-EVENT-REF", "BSW-MODE-SWITCHED-ACK-EVENTSTARTS-ON-EVENT-REF");
			if(m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if(m_MODE_GROUP_REF != null)
				m_MODE_GROUP_REF.ToXml(sbXml, "MODE-GROUP-REF", "BSW-MODE-SWITCHED-ACK-EVENTMODE-GROUP-REF");
			// The end tag reuses sTag, so it matches whatever element name the caller chose for
			// the start tag.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a whole string with a scanner created for root "BSW-MODE-SWITCHED-ACK-EVENT". The
		/// using block disposes the scanner even when Parse throws. The end-tag flag is read into a
		/// local and not used further.
		/// </summary>
		public static BSW_MODE_SWITCHED_ACK_EVENT FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlScanner scanner= new XmlScanner(sXml, "BSW-MODE-SWITCHED-ACK-EVENT", false)) {
				bool bScanEndTag;
				return Parse(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner just past the element name of the start tag, at its attributes; the
		/// child blocks below call child Parse methods from that same position. Returns the filled
		/// object. bScanEndTag is true when content follows and a closing tag still has to be
		/// matched by the caller, false when the start tag already closed the element.
		/// </summary>
		internal unsafe static BSW_MODE_SWITCHED_ACK_EVENT Parse(XmlScanner s, out bool bScanEndTag) {
			
			BSW_MODE_SWITCHED_ACK_EVENT obj= new BSW_MODE_SWITCHED_ACK_EVENT();
			// One flag per known attribute, set after its first occurrence, so a repeated S, T or
			// UUID can be reported.
			bool _S= false;
			bool _T= false;
			bool _UUID= false;
			while(true) {
				s.SkipWhiteSpace();
				// Five characters of lookahead match the longest prefix compared in this loop,
				// "UUID=".
				s.ReSize(5);
				s.CurrentTagName= "S";
				// S is recognised only when '=' follows it immediately. A name such as SX, or
				// whitespace before '=', fails this test and reaches ScanAttributeValue instead. A
				// second S throws ATTRIBUTE_MULTIPLY_DEFINED before its value is scanned.
				if(s.pData[s.dPosition] == 'S' && s.pData[s.dPosition + 1] == '=') {
					s.dPosition += 2;
					if(_S)
						throw new XmlScanException(Error.ATTRIBUTE_MULTIPLY_DEFINED, "S", s.sInput);
					obj.m_S= s.ScanString();
					_S= true;
					continue;
				}
				s.CurrentTagName= "T";
				// Same pattern as S: a two-character prefix, duplicate check, then ScanString for
				// the value.
				if(s.pData[s.dPosition] == 'T' && s.pData[s.dPosition + 1] == '=') {
					s.dPosition += 2;
					if(_T)
						throw new XmlScanException(Error.ATTRIBUTE_MULTIPLY_DEFINED, "T", s.sInput);
					obj.m_T= s.ScanString();
					_T= true;
					continue;
				}
				s.CurrentTagName= "UUID";
				// The four letters of UUID and the '=' are compared one by one, then dPosition
				// skips all five.
				if(s.pData[s.dPosition] == 'U' && s.pData[s.dPosition + 1] == 'U' && s.pData[s.dPosition + 2] == 'I' && s.pData[s.dPosition + 3] == 'D' && s.pData[s.dPosition + 4] == '=') {
					s.dPosition += 5;
					if(_UUID)
						throw new XmlScanException(Error.ATTRIBUTE_MULTIPLY_DEFINED, "UUID", s.sInput);
					obj.m_UUID= s.ScanString();
					_UUID= true;
					continue;
				}
				// The loop ends at '>' or '/>' without consuming either. Because && binds tighter
				// than ||, the test reads as '>' or ('/' followed by '>').
				if(s.pData[s.dPosition] == '>' || s.pData[s.dPosition] == '/' && s.pData[s.dPosition + 1] == '>')
					break;
				// Any other attribute is consumed here, but its value is not stored on obj, so a
				// later ToXml does not write it.
				s.ScanAttributeValue();
			}
			// CurrentTagName held the attribute name being tried. It is cleared once the attribute
			// loop ends.
			s.CurrentTagName= null;

			
			// The default assumes a plain '>', which is consumed. For '/>', ScanEndTag's result
			// decides whether children and a closing tag follow.
			bScanEndTag= true;
			if(s.pData[s.dPosition] == '>') {
				s.dPosition += 1;
			}
			else {
				bScanEndTag= s.ScanEndTag();
			}
			// Everything down to the matching else runs only when the element has content.
			// SHORT-NAME is the one mandatory child: if its start tag is not found, IDENT_MISSING
			// is thrown. All later children are optional.
			if(bScanEndTag) {
				s.SkipWhiteSpace();
				// Before each child attempt, uDepth is raised and the expected child name stored
				// in sNames at that depth. It is lowered afterwards, so the depth returns to its
				// starting value whether or not the child was present.
				s.uDepth++;
				s.sNames[s.uDepth]= "SHORT-NAME";
				// Twelve characters of lookahead cover "<SHORT-NAME" (11) plus one more.
				s.ReSize(6 + 6);
				// 6 + 5 = 11 is the length of "<SHORT-NAME", one for '<' plus ten for the name.
				// IsStartTag receives that offset, and dPosition then moves past it so
				// IDENTIFIER.Parse starts at the attributes. The character test alone would also
				// accept "<SHORT-NAME-FRAGMENTS", which shares the prefix; the IsStartTag call at
				// offset 11 is the remaining check.
				if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'S' && s.pData[s.dPosition + 2] == 'H' && s.pData[s.dPosition + 3] == 'O' && s.pData[s.dPosition + 4] == 'R' && s.pData[s.dPosition + 5] == 'T' && s.pData[s.dPosition + 6] == '-' && s.pData[s.dPosition + 7] == 'N' && s.pData[s.dPosition + 8] == 'A' && s.pData[s.dPosition + 9] == 'M' && s.pData[s.dPosition + 10] == 'E' && s.IsStartTag(6 + 5)) {
				s.dPosition += 6 + 5;
				bool _IDENTIFIER;
				obj.m_SHORT_NAME= (IDENTIFIER)IDENTIFIER.Parse(s, out _IDENTIFIER);
				// Same convention as this method's own out flag. When false, the child's start tag
				// already closed it, so no closing tag is matched here.
				if(_IDENTIFIER) {
					// Thirteen characters of lookahead for the twelve-character "</SHORT-NAME".
					// Any mismatch is handed to ScanEndTag("SHORT-NAME").
					s.ReSize(6 + 7);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'S' || s.pData[s.dPosition + 3] != 'H' || s.pData[s.dPosition + 4] != 'O' || s.pData[s.dPosition + 5] != 'R' || s.pData[s.dPosition + 6] != 'T' || s.pData[s.dPosition + 7] != '-' || s.pData[s.dPosition + 8] != 'N' || s.pData[s.dPosition + 9] != 'A' || s.pData[s.dPosition + 10] != 'M' || s.pData[s.dPosition + 11] != 'E')
						s.ScanEndTag("SHORT-NAME");
					// dPosition advances by twelve whether or not the fast comparison matched. The
					// next character decides between consuming '>' directly and calling
					// SkipToEndOfTag for anything else before the tag ends.
					s.dPosition += (uint)(6 + 6);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}
			else
				throw new XmlScanException(Error.IDENT_MISSING, "SHORT-NAME", s.sInput);

			// Closes the SHORT-NAME level. Every later block repeats the same steps: skip
			// whitespace, raise depth, store the name, match the start tag, parse, match the
			// closing tag, lower depth.
			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "SHORT-NAME-FRAGMENTS";
			// "<SHORT-NAME-FRAGMENTS" is 21 characters (6 + 15). The lookahead asks for one more,
			// and the closing "</SHORT-NAME-FRAGMENTS" is 22 (6 + 16).
			s.ReSize(6 + 16);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'S' && s.pData[s.dPosition + 2] == 'H' && s.pData[s.dPosition + 3] == 'O' && s.pData[s.dPosition + 4] == 'R' && s.pData[s.dPosition + 5] == 'T' && s.pData[s.dPosition + 6] == '-' && s.pData[s.dPosition + 7] == 'N' && s.pData[s.dPosition + 8] == 'A' && s.pData[s.dPosition + 9] == 'M' && s.pData[s.dPosition + 10] == 'E' && s.pData[s.dPosition + 11] == '-' && s.pData[s.dPosition + 12] == 'F' && s.pData[s.dPosition + 13] == 'R' && s.pData[s.dPosition + 14] == 'A' && s.pData[s.dPosition + 15] == 'G' && s.pData[s.dPosition + 16] == 'M' && s.pData[s.dPosition + 17] == 'E' && s.pData[s.dPosition + 18] == 'N' && s.pData[s.dPosition + 19] == 'T' && s.pData[s.dPosition + 20] == 'S' && s.IsStartTag(6 + 15)) {
				s.dPosition += 6 + 15;
				bool _BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS;
				// A fragments element is parsed by a type specific to this event, while SHORT-NAME
				// itself goes through IDENTIFIER.
				obj.m_SHORT_NAME_FRAGMENTS= (BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS)BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS.Parse(s, out _BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS);
				if(_BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS) {
					s.ReSize(6 + 17);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'S' || s.pData[s.dPosition + 3] != 'H' || s.pData[s.dPosition + 4] != 'O' || s.pData[s.dPosition + 5] != 'R' || s.pData[s.dPosition + 6] != 'T' || s.pData[s.dPosition + 7] != '-' || s.pData[s.dPosition + 8] != 'N' || s.pData[s.dPosition + 9] != 'A' || s.pData[s.dPosition + 10] != 'M' || s.pData[s.dPosition + 11] != 'E' || s.pData[s.dPosition + 12] != '-' || s.pData[s.dPosition + 13] != 'F' || s.pData[s.dPosition + 14] != 'R' || s.pData[s.dPosition + 15] != 'A' || s.pData[s.dPosition + 16] != 'G' || s.pData[s.dPosition + 17] != 'M' || s.pData[s.dPosition + 18] != 'E' || s.pData[s.dPosition + 19] != 'N' || s.pData[s.dPosition + 20] != 'T' || s.pData[s.dPosition + 21] != 'S')
						s.ScanEndTag("SHORT-NAME-FRAGMENTS");
					// Skips the 22 characters of "</SHORT-NAME-FRAGMENTS" before the closing '>'
					// is handled.
					s.dPosition += (uint)(6 + 16);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "LONG-NAME";
			// "<LONG-NAME" is 10 characters (6 + 4), and "</LONG-NAME" is 11 (6 + 5).
			s.ReSize(6 + 5);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'L' && s.pData[s.dPosition + 2] == 'O' && s.pData[s.dPosition + 3] == 'N' && s.pData[s.dPosition + 4] == 'G' && s.pData[s.dPosition + 5] == '-' && s.pData[s.dPosition + 6] == 'N' && s.pData[s.dPosition + 7] == 'A' && s.pData[s.dPosition + 8] == 'M' && s.pData[s.dPosition + 9] == 'E' && s.IsStartTag(6 + 4)) {
				s.dPosition += 6 + 4;
				bool _MULTILANGUAGE_LONG_NAME;
				// The LONG-NAME element is read as a MULTILANGUAGE_LONG_NAME, matching the type
				// name ToXml1 passes when writing it.
				obj.m_LONG_NAME= (MULTILANGUAGE_LONG_NAME)MULTILANGUAGE_LONG_NAME.Parse(s, out _MULTILANGUAGE_LONG_NAME);
				if(_MULTILANGUAGE_LONG_NAME) {
					s.ReSize(6 + 6);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'L' || s.pData[s.dPosition + 3] != 'O' || s.pData[s.dPosition + 4] != 'N' || s.pData[s.dPosition + 5] != 'G' || s.pData[s.dPosition + 6] != '-' || s.pData[s.dPosition + 7] != 'N' || s.pData[s.dPosition + 8] != 'A' || s.pData[s.dPosition + 9] != 'M' || s.pData[s.dPosition + 10] != 'E')
						s.ScanEndTag("LONG-NAME");
					s.dPosition += (uint)(6 + 5);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "DESC";
			// The name is short enough that the counts appear as plain numbers: "<DESC" is five
			// characters, the lookahead is six, and "</DESC" is six.
			s.ReSize(6);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'D' && s.pData[s.dPosition + 2] == 'E' && s.pData[s.dPosition + 3] == 'S' && s.pData[s.dPosition + 4] == 'C' && s.IsStartTag(5)) {
				s.dPosition += 5;
				bool _MULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
				// The DESC element is read as a MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
				obj.m_DESC= (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out _MULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
				if(_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH) {
					s.ReSize(6 + 1);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'D' || s.pData[s.dPosition + 3] != 'E' || s.pData[s.dPosition + 4] != 'S' || s.pData[s.dPosition + 5] != 'C')
						s.ScanEndTag("DESC");
					// Moves past the six characters of "</DESC".
					s.dPosition += (uint)6;
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "CATEGORY";
			// "<CATEGORY" is 9 characters (6 + 3), and "</CATEGORY" is 10 (6 + 4).
			s.ReSize(6 + 4);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'C' && s.pData[s.dPosition + 2] == 'A' && s.pData[s.dPosition + 3] == 'T' && s.pData[s.dPosition + 4] == 'E' && s.pData[s.dPosition + 5] == 'G' && s.pData[s.dPosition + 6] == 'O' && s.pData[s.dPosition + 7] == 'R' && s.pData[s.dPosition + 8] == 'Y' && s.IsStartTag(6 + 3)) {
				s.dPosition += 6 + 3;
				bool _CATEGORY_STRING;
				// The CATEGORY element is read as a CATEGORY_STRING.
				obj.m_CATEGORY= (CATEGORY_STRING)CATEGORY_STRING.Parse(s, out _CATEGORY_STRING);
				if(_CATEGORY_STRING) {
					s.ReSize(6 + 5);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'C' || s.pData[s.dPosition + 3] != 'A' || s.pData[s.dPosition + 4] != 'T' || s.pData[s.dPosition + 5] != 'E' || s.pData[s.dPosition + 6] != 'G' || s.pData[s.dPosition + 7] != 'O' || s.pData[s.dPosition + 8] != 'R' || s.pData[s.dPosition + 9] != 'Y')
						s.ScanEndTag("CATEGORY");
					s.dPosition += (uint)(6 + 4);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "ADMIN-DATA";
			// "<ADMIN-DATA" is 11 characters (6 + 5), and "</ADMIN-DATA" is 12 (6 + 6).
			s.ReSize(6 + 6);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'A' && s.pData[s.dPosition + 2] == 'D' && s.pData[s.dPosition + 3] == 'M' && s.pData[s.dPosition + 4] == 'I' && s.pData[s.dPosition + 5] == 'N' && s.pData[s.dPosition + 6] == '-' && s.pData[s.dPosition + 7] == 'D' && s.pData[s.dPosition + 8] == 'A' && s.pData[s.dPosition + 9] == 'T' && s.pData[s.dPosition + 10] == 'A' && s.IsStartTag(6 + 5)) {
				s.dPosition += 6 + 5;
				bool _ADMIN_DATA;
				// The parser is named through its fully qualified type, ValreRex.ASLL.ADMIN_DATA.
				obj.m_ADMIN_DATA= (ADMIN_DATA)ValreRex.ASLL.ADMIN_DATA.Parse(s, out _ADMIN_DATA);
				if(_ADMIN_DATA) {
					s.ReSize(6 + 7);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'A' || s.pData[s.dPosition + 3] != 'D' || s.pData[s.dPosition + 4] != 'M' || s.pData[s.dPosition + 5] != 'I' || s.pData[s.dPosition + 6] != 'N' || s.pData[s.dPosition + 7] != '-' || s.pData[s.dPosition + 8] != 'D' || s.pData[s.dPosition + 9] != 'A' || s.pData[s.dPosition + 10] != 'T' || s.pData[s.dPosition + 11] != 'A')
						s.ScanEndTag("ADMIN-DATA");
					s.dPosition += (uint)(6 + 6);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "INTRODUCTION";
			// "<INTRODUCTION" is 13 characters (6 + 7), and "</INTRODUCTION" is 14 (6 + 8).
			s.ReSize(6 + 8);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'I' && s.pData[s.dPosition + 2] == 'N' && s.pData[s.dPosition + 3] == 'T' && s.pData[s.dPosition + 4] == 'R' && s.pData[s.dPosition + 5] == 'O' && s.pData[s.dPosition + 6] == 'D' && s.pData[s.dPosition + 7] == 'U' && s.pData[s.dPosition + 8] == 'C' && s.pData[s.dPosition + 9] == 'T' && s.pData[s.dPosition + 10] == 'I' && s.pData[s.dPosition + 11] == 'O' && s.pData[s.dPosition + 12] == 'N' && s.IsStartTag(6 + 7)) {
				s.dPosition += 6 + 7;
				bool _DOCUMENTATION_BLOCK;
				// The INTRODUCTION element is read as a DOCUMENTATION_BLOCK.
				obj.m_INTRODUCTION= (DOCUMENTATION_BLOCK)DOCUMENTATION_BLOCK.Parse(s, out _DOCUMENTATION_BLOCK);
				if(_DOCUMENTATION_BLOCK) {
					s.ReSize(6 + 9);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'I' || s.pData[s.dPosition + 3] != 'N' || s.pData[s.dPosition + 4] != 'T' || s.pData[s.dPosition + 5] != 'R' || s.pData[s.dPosition + 6] != 'O' || s.pData[s.dPosition + 7] != 'D' || s.pData[s.dPosition + 8] != 'U' || s.pData[s.dPosition + 9] != 'C' || s.pData[s.dPosition + 10] != 'T' || s.pData[s.dPosition + 11] != 'I' || s.pData[s.dPosition + 12] != 'O' || s.pData[s.dPosition + 13] != 'N')
						s.ScanEndTag("INTRODUCTION");
					s.dPosition += (uint)(6 + 8);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "ANNOTATIONS";
			// "<ANNOTATIONS" is 12 characters (6 + 6), and "</ANNOTATIONS" is 13 (6 + 7).
			s.ReSize(6 + 7);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'A' && s.pData[s.dPosition + 2] == 'N' && s.pData[s.dPosition + 3] == 'N' && s.pData[s.dPosition + 4] == 'O' && s.pData[s.dPosition + 5] == 'T' && s.pData[s.dPosition + 6] == 'A' && s.pData[s.dPosition + 7] == 'T' && s.pData[s.dPosition + 8] == 'I' && s.pData[s.dPosition + 9] == 'O' && s.pData[s.dPosition + 10] == 'N' && s.pData[s.dPosition + 11] == 'S' && s.IsStartTag(6 + 6)) {
				s.dPosition += 6 + 6;
				bool _ANNOTATIONS;
				// The ANNOTATIONS element has no separate type name in ToXml1, and here it is
				// parsed through the fully qualified ValreRex.ASLL.ANNOTATIONS.
				obj.m_ANNOTATIONS= (ANNOTATIONS)ValreRex.ASLL.ANNOTATIONS.Parse(s, out _ANNOTATIONS);
				if(_ANNOTATIONS) {
					s.ReSize(6 + 8);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'A' || s.pData[s.dPosition + 3] != 'N' || s.pData[s.dPosition + 4] != 'N' || s.pData[s.dPosition + 5] != 'O' || s.pData[s.dPosition + 6] != 'T' || s.pData[s.dPosition + 7] != 'A' || s.pData[s.dPosition + 8] != 'T' || s.pData[s.dPosition + 9] != 'I' || s.pData[s.dPosition + 10] != 'O' || s.pData[s.dPosition + 11] != 'N' || s.pData[s.dPosition + 12] != 'S')
						s.ScanEndTag("ANNOTATIONS");
					s.dPosition += (uint)(6 + 7);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "ACTIVATION-REASON-REPRESENTATION-REF";
			// The name ACTIVATION-REASON-REPRESENTATION-REF has 36 characters. That makes
			// "<ACTIVATION-REASON-REPRESENTATION-REF" 37 (6 + 31), so the lookahead of 38 leaves
			// one spare character.
			s.ReSize(6 + 32);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'A' && s.pData[s.dPosition + 2] == 'C' && s.pData[s.dPosition + 3] == 'T' && s.pData[s.dPosition + 4] == 'I' && s.pData[s.dPosition + 5] == 'V' && s.pData[s.dPosition + 6] == 'A' && s.pData[s.dPosition + 7] == 'T' && s.pData[s.dPosition + 8] == 'I' && s.pData[s.dPosition + 9] == 'O' && s.pData[s.dPosition + 10] == 'N' && s.pData[s.dPosition + 11] == '-' && s.pData[s.dPosition + 12] == 'R' && s.pData[s.dPosition + 13] == 'E' && s.pData[s.dPosition + 14] == 'A' && s.pData[s.dPosition + 15] == 'S' && s.pData[s.dPosition + 16] == 'O' && s.pData[s.dPosition + 17] == 'N' && s.pData[s.dPosition + 18] == '-' && s.pData[s.dPosition + 19] == 'R' && s.pData[s.dPosition + 20] == 'E' && s.pData[s.dPosition + 21] == 'P' && s.pData[s.dPosition + 22] == 'R' && s.pData[s.dPosition + 23] == 'E' && s.pData[s.dPosition + 24] == 'S' && s.pData[s.dPosition + 25] == 'E' && s.pData[s.dPosition + 26] == 'N' && s.pData[s.dPosition + 27] == 'T' && s.pData[s.dPosition + 28] == 'A' && s.pData[s.dPosition + 29] == 'T' && s.pData[s.dPosition + 30] == 'I' && s.pData[s.dPosition + 31] == 'O' && s.pData[s.dPosition + 32] == 'N' && s.pData[s.dPosition + 33] == '-' && s.pData[s.dPosition + 34] == 'R' && s.pData[s.dPosition + 35] == 'E' && s.pData[s.dPosition + 36] == 'F' && s.IsStartTag(6 + 31)) {
				s.dPosition += 6 + 31;
				bool _BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF;
				// The reference is parsed by a type specific to this event. ToXml1 writes it back
				// with the matching type name,
				// "BSW-MODE-SWITCHED-ACK-EVENTACTIVATION-REASON-REPRESENTATION-REF".
				obj.m_ACTIVATION_REASON_REPRESENTATION_REF= (BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF)BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF.Parse(s, out _BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF);
				if(_BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF) {
					s.ReSize(6 + 33);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'A' || s.pData[s.dPosition + 3] != 'C' || s.pData[s.dPosition + 4] != 'T' || s.pData[s.dPosition + 5] != 'I' || s.pData[s.dPosition + 6] != 'V' || s.pData[s.dPosition + 7] != 'A' || s.pData[s.dPosition + 8] != 'T' || s.pData[s.dPosition + 9] != 'I' || s.pData[s.dPosition + 10] != 'O' || s.pData[s.dPosition + 11] != 'N' || s.pData[s.dPosition + 12] != '-' || s.pData[s.dPosition + 13] != 'R' || s.pData[s.dPosition + 14] != 'E' || s.pData[s.dPosition + 15] != 'A' || s.pData[s.dPosition + 16] != 'S' || s.pData[s.dPosition + 17] != 'O' || s.pData[s.dPosition + 18] != 'N' || s.pData[s.dPosition + 19] != '-' || s.pData[s.dPosition + 20] != 'R' || s.pData[s.dPosition + 21] != 'E' || s.pData[s.dPosition + 22] != 'P' || s.pData[s.dPosition + 23] != 'R' || s.pData[s.dPosition + 24] != 'E' || s.pData[s.dPosition + 25] != 'S' || s.pData[s.dPosition + 26] != 'E' || s.pData[s.dPosition + 27] != 'N' || s.pData[s.dPosition + 28] != 'T' || s.pData[s.dPosition + 29] != 'A' || s.pData[s.dPosition + 30] != 'T' || s.pData[s.dPosition + 31] != 'I' || s.pData[s.dPosition + 32] != 'O' || s.pData[s.dPosition + 33] != 'N' || s.pData[s.dPosition + 34] != '-' || s.pData[s.dPosition + 35] != 'R' || s.pData[s.dPosition + 36] != 'E' || s.pData[s.dPosition + 37] != 'F')
						s.ScanEndTag("ACTIVATION-REASON-REPRESENTATION-REF");
					// Skips the 38 characters of "</" plus the 36-character name.
					s.dPosition += (uint)(6 + 32);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "CONTEXT-LIMITATION-REFS";
			// The name CONTEXT-LIMITATION-REFS has 23 characters, so its start tag is 24
			// characters (6 + 18) and its closing tag 25 (6 + 19).
			s.ReSize(6 + 19);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'C' && s.pData[s.dPosition + 2] == 'O' && s.pData[s.dPosition + 3] == 'N' && s.pData[s.dPosition + 4] == 'T' && s.pData[s.dPosition + 5] == 'E' && s.pData[s.dPosition + 6] == 'X' && s.pData[s.dPosition + 7] == 'T' && s.pData[s.dPosition + 8] == '-' && s.pData[s.dPosition + 9] == 'L' && s.pData[s.dPosition + 10] == 'I' && s.pData[s.dPosition + 11] == 'M' && s.pData[s.dPosition + 12] == 'I' && s.pData[s.dPosition + 13] == 'T' && s.pData[s.dPosition + 14] == 'A' && s.pData[s.dPosition + 15] == 'T' && s.pData[s.dPosition + 16] == 'I' && s.pData[s.dPosition + 17] == 'O' && s.pData[s.dPosition + 18] == 'N' && s.pData[s.dPosition + 19] == '-' && s.pData[s.dPosition + 20] == 'R' && s.pData[s.dPosition + 21] == 'E' && s.pData[s.dPosition + 22] == 'F' && s.pData[s.dPosition + 23] == 'S' && s.IsStartTag(6 + 18)) {
				s.dPosition += 6 + 18;
				bool _BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS;
				// ToXml1 writes this list element with no type name, only the tag.
				obj.m_CONTEXT_LIMITATION_REFS= (BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS)BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS.Parse(s, out _BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS);
				if(_BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS) {
					s.ReSize(6 + 20);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'C' || s.pData[s.dPosition + 3] != 'O' || s.pData[s.dPosition + 4] != 'N' || s.pData[s.dPosition + 5] != 'T' || s.pData[s.dPosition + 6] != 'E' || s.pData[s.dPosition + 7] != 'X' || s.pData[s.dPosition + 8] != 'T' || s.pData[s.dPosition + 9] != '-' || s.pData[s.dPosition + 10] != 'L' || s.pData[s.dPosition + 11] != 'I' || s.pData[s.dPosition + 12] != 'M' || s.pData[s.dPosition + 13] != 'I' || s.pData[s.dPosition + 14] != 'T' || s.pData[s.dPosition + 15] != 'A' || s.pData[s.dPosition + 16] != 'T' || s.pData[s.dPosition + 17] != 'I' || s.pData[s.dPosition + 18] != 'O' || s.pData[s.dPosition + 19] != 'N' || s.pData[s.dPosition + 20] != '-' || s.pData[s.dPosition + 21] != 'R' || s.pData[s.dPosition + 22] != 'E' || s.pData[s.dPosition + 23] != 'F' || s.pData[s.dPosition + 24] != 'S')
						s.ScanEndTag("CONTEXT-LIMITATION-REFS");
					s.dPosition += (uint)(6 + 19);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "DISABLED-IN-MODE-IREFS";
			// The name DISABLED-IN-MODE-IREFS has 22 characters, so its start tag is 23 characters
			// (6 + 17) and its closing tag 24 (6 + 18).
			s.ReSize(6 + 18);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'D' && s.pData[s.dPosition + 2] == 'I' && s.pData[s.dPosition + 3] == 'S' && s.pData[s.dPosition + 4] == 'A' && s.pData[s.dPosition + 5] == 'B' && s.pData[s.dPosition + 6] == 'L' && s.pData[s.dPosition + 7] == 'E' && s.pData[s.dPosition + 8] == 'D' && s.pData[s.dPosition + 9] == '-' && s.pData[s.dPosition + 10] == 'I' && s.pData[s.dPosition + 11] == 'N' && s.pData[s.dPosition + 12] == '-' && s.pData[s.dPosition + 13] == 'M' && s.pData[s.dPosition + 14] == 'O' && s.pData[s.dPosition + 15] == 'D' && s.pData[s.dPosition + 16] == 'E' && s.pData[s.dPosition + 17] == '-' && s.pData[s.dPosition + 18] == 'I' && s.pData[s.dPosition + 19] == 'R' && s.pData[s.dPosition + 20] == 'E' && s.pData[s.dPosition + 21] == 'F' && s.pData[s.dPosition + 22] == 'S' && s.IsStartTag(6 + 17)) {
				s.dPosition += 6 + 17;
				bool _BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS;
				// Like CONTEXT-LIMITATION-REFS, this element is written back without a type name.
				obj.m_DISABLED_IN_MODE_IREFS= (BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS)BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS.Parse(s, out _BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS);
				if(_BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS) {
					s.ReSize(6 + 19);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'D' || s.pData[s.dPosition + 3] != 'I' || s.pData[s.dPosition + 4] != 'S' || s.pData[s.dPosition + 5] != 'A' || s.pData[s.dPosition + 6] != 'B' || s.pData[s.dPosition + 7] != 'L' || s.pData[s.dPosition + 8] != 'E' || s.pData[s.dPosition + 9] != 'D' || s.pData[s.dPosition + 10] != '-' || s.pData[s.dPosition + 11] != 'I' || s.pData[s.dPosition + 12] != 'N' || s.pData[s.dPosition + 13] != '-' || s.pData[s.dPosition + 14] != 'M' || s.pData[s.dPosition + 15] != 'O' || s.pData[s.dPosition + 16] != 'D' || s.pData[s.dPosition + 17] != 'E' || s.pData[s.dPosition + 18] != '-' || s.pData[s.dPosition + 19] != 'I' || s.pData[s.dPosition + 20] != 'R' || s.pData[s.dPosition + 21] != 'E' || s.pData[s.dPosition + 22] != 'F' || s.pData[s.dPosition + 23] != 'S')
						s.ScanEndTag("DISABLED-IN-MODE-IREFS");
					s.dPosition += (uint)(6 + 18);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "STARTS-ON-EVENT-REF";
			// The name STARTS-ON-EVENT-REF has 19 characters, so its start tag is 20 characters (6
			// + 14) and its closing tag 21 (6 + 15).
			s.ReSize(6 + 15);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'S' && s.pData[s.dPosition + 2] == 'T' && s.pData[s.dPosition + 3] == 'A' && s.pData[s.dPosition + 4] == 'R' && s.pData[s.dPosition + 5] == 'T' && s.pData[s.dPosition + 6] == 'S' && s.pData[s.dPosition + 7] == '-' && s.pData[s.dPosition + 8] == 'O' && s.pData[s.dPosition + 9] == 'N' && s.pData[s.dPosition + 10] == '-' && s.pData[s.dPosition + 11] == 'E' && s.pData[s.dPosition + 12] == 'V' && s.pData[s.dPosition + 13] == 'E' && s.pData[s.dPosition + 14] == 'N' && s.pData[s.dPosition + 15] == 'T' && s.pData[s.dPosition + 16] == '-' && s.pData[s.dPosition + 17] == 'R' && s.pData[s.dPosition + 18] == 'E' && s.pData[s.dPosition + 19] == 'F' && s.IsStartTag(6 + 14)) {
				s.dPosition += 6 + 14;
				bool _BSW_MODE_SWITCHED_ACK_EVENTSTARTS_ON_EVENT_REF;
				// The parsed reference is stored as-is. Nothing here checks what it points to.
				obj.m_STARTS_ON_EVENT_REF= (BSW_MODE_SWITCHED_ACK_EVENTSTARTS_ON_EVENT_REF)BSW_MODE_SWITCHED_ACK_EVENTSTARTS_ON_EVENT_REF.Parse(s, out _BSW_MODE_SWITCHED_ACK_EVENTSTARTS_ON_EVENT_REF);
				if(_BSW_MODE_SWITCHED_ACK_EVENTSTARTS_ON_EVENT_REF) {
					s.ReSize(6 + 16);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'S' || s.pData[s.dPosition + 3] != 'T' || s.pData[s.dPosition + 4] != 'A' || s.pData[s.dPosition + 5] != 'R' || s.pData[s.dPosition + 6] != 'T' || s.pData[s.dPosition + 7] != 'S' || s.pData[s.dPosition + 8] != '-' || s.pData[s.dPosition + 9] != 'O' || s.pData[s.dPosition + 10] != 'N' || s.pData[s.dPosition + 11] != '-' || s.pData[s.dPosition + 12] != 'E' || s.pData[s.dPosition + 13] != 'V' || s.pData[s.dPosition + 14] != 'E' || s.pData[s.dPosition + 15] != 'N' || s.pData[s.dPosition + 16] != 'T' || s.pData[s.dPosition + 17] != '-' || s.pData[s.dPosition + 18] != 'R' || s.pData[s.dPosition + 19] != 'E' || s.pData[s.dPosition + 20] != 'F')
						s.ScanEndTag("STARTS-ON-EVENT-REF");
					s.dPosition += (uint)(6 + 15);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "VARIATION-POINT";
			// "<VARIATION-POINT" is 16 characters (6 + 10), and "</VARIATION-POINT" is 17 (6 +
			// 11).
			s.ReSize(6 + 11);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'V' && s.pData[s.dPosition + 2] == 'A' && s.pData[s.dPosition + 3] == 'R' && s.pData[s.dPosition + 4] == 'I' && s.pData[s.dPosition + 5] == 'A' && s.pData[s.dPosition + 6] == 'T' && s.pData[s.dPosition + 7] == 'I' && s.pData[s.dPosition + 8] == 'O' && s.pData[s.dPosition + 9] == 'N' && s.pData[s.dPosition + 10] == '-' && s.pData[s.dPosition + 11] == 'P' && s.pData[s.dPosition + 12] == 'O' && s.pData[s.dPosition + 13] == 'I' && s.pData[s.dPosition + 14] == 'N' && s.pData[s.dPosition + 15] == 'T' && s.IsStartTag(6 + 10)) {
				s.dPosition += 6 + 10;
				bool _VARIATION_POINT;
				obj.m_VARIATION_POINT= (VARIATION_POINT)ValreRex.ASLL.VARIATION_POINT.Parse(s, out _VARIATION_POINT);
				if(_VARIATION_POINT) {
					s.ReSize(6 + 12);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'V' || s.pData[s.dPosition + 3] != 'A' || s.pData[s.dPosition + 4] != 'R' || s.pData[s.dPosition + 5] != 'I' || s.pData[s.dPosition + 6] != 'A' || s.pData[s.dPosition + 7] != 'T' || s.pData[s.dPosition + 8] != 'I' || s.pData[s.dPosition + 9] != 'O' || s.pData[s.dPosition + 10] != 'N' || s.pData[s.dPosition + 11] != '-' || s.pData[s.dPosition + 12] != 'P' || s.pData[s.dPosition + 13] != 'O' || s.pData[s.dPosition + 14] != 'I' || s.pData[s.dPosition + 15] != 'N' || s.pData[s.dPosition + 16] != 'T')
						s.ScanEndTag("VARIATION-POINT");
					s.dPosition += (uint)(6 + 11);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			s.uDepth--;
			s.SkipWhiteSpace();
			s.uDepth++;
			s.sNames[s.uDepth]= "MODE-GROUP-REF";
			// "<MODE-GROUP-REF" is 15 characters (6 + 9), and "</MODE-GROUP-REF" is 16 (6 + 10).
			// This is the last child tried, so anything after it is left to the caller.
			s.ReSize(6 + 10);
			if(s.pData[s.dPosition] == '<' && s.pData[s.dPosition + 1] == 'M' && s.pData[s.dPosition + 2] == 'O' && s.pData[s.dPosition + 3] == 'D' && s.pData[s.dPosition + 4] == 'E' && s.pData[s.dPosition + 5] == '-' && s.pData[s.dPosition + 6] == 'G' && s.pData[s.dPosition + 7] == 'R' && s.pData[s.dPosition + 8] == 'O' && s.pData[s.dPosition + 9] == 'U' && s.pData[s.dPosition + 10] == 'P' && s.pData[s.dPosition + 11] == '-' && s.pData[s.dPosition + 12] == 'R' && s.pData[s.dPosition + 13] == 'E' && s.pData[s.dPosition + 14] == 'F' && s.IsStartTag(6 + 9)) {
				s.dPosition += 6 + 9;
				bool _BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF;
				// The mode group reference is parsed by a type specific to this event, mirroring
				// the type name ToXml1 passes for MODE-GROUP-REF.
				obj.m_MODE_GROUP_REF= (BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF)BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF.Parse(s, out _BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF);
				if(_BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF) {
					s.ReSize(6 + 11);
					if(s.pData[s.dPosition] != '<' || s.pData[s.dPosition + 1] != '/' || s.pData[s.dPosition + 2] != 'M' || s.pData[s.dPosition + 3] != 'O' || s.pData[s.dPosition + 4] != 'D' || s.pData[s.dPosition + 5] != 'E' || s.pData[s.dPosition + 6] != '-' || s.pData[s.dPosition + 7] != 'G' || s.pData[s.dPosition + 8] != 'R' || s.pData[s.dPosition + 9] != 'O' || s.pData[s.dPosition + 10] != 'U' || s.pData[s.dPosition + 11] != 'P' || s.pData[s.dPosition + 12] != '-' || s.pData[s.dPosition + 13] != 'R' || s.pData[s.dPosition + 14] != 'E' || s.pData[s.dPosition + 15] != 'F')
						s.ScanEndTag("MODE-GROUP-REF");
					s.dPosition += (uint)(6 + 10);
					if(s.pData[s.dPosition] == '>') {
						s.dPosition += 1;
					}
					else {
						s.SkipToEndOfTag();
					}
				}
			}

			// Drops the last depth level and skips whitespace. The caller then sees the next
			// significant character, where it checks for this element's closing tag when
			// bScanEndTag is true.
			s.uDepth--;
			s.SkipWhiteSpace();
			}
			else {
				// When the start tag already closed the element, no children are read, including
				// the otherwise mandatory SHORT-NAME. obj then carries only what the attribute
				// loop stored.
				s.SkipWhiteSpace();
			}

			// The object is returned even if some optional children were not found. Their fields
			// stay null, and ToXml1 skips them.
			return obj;
		}
	}
}
