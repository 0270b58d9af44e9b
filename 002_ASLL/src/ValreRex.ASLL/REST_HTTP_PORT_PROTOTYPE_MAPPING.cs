/*
 * Holds one REST_HTTP_PORT_PROTOTYPE_MAPPING element as plain fields and converts it to and from
 * XML text. ToXml writes a start tag with optional S, T and UUID attributes, then each non-null
 * child element in a fixed sequence, then the end tag. FromXml wraps a string in an F_XmlScanner
 * and hands it to __FromXml, which reads the attributes and then tests each child element once, in
 * that same sequence. Because the reader looks for each child only at its own slot, the writer's
 * order and the reader's order must change together. Unset children stay null when read and are
 * skipped when written, so an absent child stays absent across a round trip.
 */
using F_XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_HTTP_PORT_PROTOTYPE_MAPPING;
using System;
using System.Text;
using System.Linq;
using ValreRex.Xml.Helper;
using System.Collections.Concurrent;

namespace ValreRex.ASLL {
	/// <summary>
	/// Extends ARIdentifiable, whose inherited fields (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME,
	/// m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) are written and parsed here
	/// together with the nine fields declared below. Every property is a plain pass-through to its
	/// field with no validation, so any of them may be null.
	/// </summary>
	public class REST_HTTP_PORT_PROTOTYPE_MAPPING : ARIdentifiable {
		/// <summary>
		/// Each of these nine fields corresponds to one child element. __ToXml leaves out a null
		/// field, and __FromXml leaves a field null when its element is not found at its expected
		/// position.
		/// </summary>
		protected REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS m_ACCEPTS_ENCODINGS;
		protected REST_HTTP_PORT_PROTOTYPE_MAPPINGHOST_REF m_HOST_REF;
		protected PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_PORT_PROTOTYPE_IREF;
		protected STRING m_PORT_PROTOTYPE_SLUG_FRAGMENT;
		protected REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF m_PROCESS_REF;
		protected POSITIVE_INTEGER m_TCP_PORT;
		protected REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF m_TLS_SECURE_COM_PROPS_REF;

		public REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
			{
				get { return m_SHORT_NAME_FRAGMENTS; }
				set { m_SHORT_NAME_FRAGMENTS = value; }
			}

		public VARIATION_POINT VARIATION_POINT
			{
				get { return m_VARIATION_POINT; }
				set { m_VARIATION_POINT = value; }
			}

		public REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS ACCEPTS_ENCODINGS
			{
				get { return m_ACCEPTS_ENCODINGS; }
				set { m_ACCEPTS_ENCODINGS = value; }
			}

		public REST_HTTP_PORT_PROTOTYPE_MAPPINGHOST_REF HOST_REF
			{
				get { return m_HOST_REF; }
				set { m_HOST_REF = value; }
			}

		public PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF PORT_PROTOTYPE_IREF
			{
				get { return m_PORT_PROTOTYPE_IREF; }
				set { m_PORT_PROTOTYPE_IREF = value; }
			}

		public STRING PORT_PROTOTYPE_SLUG_FRAGMENT
			{
				get { return m_PORT_PROTOTYPE_SLUG_FRAGMENT; }
				set { m_PORT_PROTOTYPE_SLUG_FRAGMENT = value; }
			}

		public REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF PROCESS_REF
			{
				get { return m_PROCESS_REF; }
				set { m_PROCESS_REF = value; }
			}

		public POSITIVE_INTEGER TCP_PORT
			{
				get { return m_TCP_PORT; }
				set { m_TCP_PORT = value; }
			}

		public REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF TLS_SECURE_COM_PROPS_REF
			{
				get { return m_TLS_SECURE_COM_PROPS_REF; }
				set { m_TLS_SECURE_COM_PROPS_REF = value; }
			}

		/// <summary>
		/// Serializes XML of this object.
		/// </summary>
		/// <param name="sbXml">StreamString containing XML.</param>
		/// <param name="sTag">XML tag used to serialize this object.</param>
		/// <param name="sType">XML type attribute of this object.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// require() is called on the shared VToolbox instance before any output is produced;
			// FromXml makes the same call before scanning.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The public wrapper adds only the trailing line break after the end tag. Calling
			// __ToXml directly skips both the require() call and that break.
			__ToXml(sbXml, sTag, sType);
			sbXml.AppendChar('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// The estimate covers only the start tag and its attributes, at 8 per attribute
			// character. Example: S and T null and a 36-character UUID give 5+5+5+8+288+32+12 =
			// 355. With sTag "REST-HTTP-PORT-PROTOTYPE-MAPPING" (32 characters) added on the next
			// line, the total is 387. Child elements written later are not counted.
			int xmlSize = 5
			   + 5 + (m_S != null ? m_S.Length * 8 : 0)
			   + 5 + (m_T != null ? m_T.Length * 8 : 0)
			   + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
			   + 32 // + length of: REST_HTTP_PORT_PROTOTYPE_MAPPING
			   + 12;
			sbXml.EnsureCapacity((uint)(xmlSize + sTag.Length));
			sbXml.AppendChar('<');
			sbXml.Append(sTag);
			// An xsi:type attribute is written only when the caller's sType differs from this
			// element's own type name. Passing "REST-HTTP-PORT-PROTOTYPE-MAPPING" writes none;
			// passing any other text, including a base type name, writes it.
			if (sType != "REST-HTTP-PORT-PROTOTYPE-MAPPING") sbXml.Append(" xsi:type=\"REST-HTTP-PORT-PROTOTYPE-MAPPING\"");
			// Each attribute is written only when its field is non-null, always in the order S, T,
			// UUID. Values go through AppendAttributeString, while the fixed names and quotes go
			// through Append and AppendChar.
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendAttributeString(m_S);
				sbXml.AppendChar('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendAttributeString(m_T);
				sbXml.AppendChar('"');
			}
			if (m_UUID != null) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendAttributeString(m_UUID);
				sbXml.AppendChar('"');
			}
			// The start tag is closed and followed by a line break before any child is written.
			sbXml.AppendChar('>', '\r', '\n');
			// Children are written in exactly the sequence __FromXml tests them. SHORT-NAME is the
			// only child __FromXml insists on, but here it is treated like the others and omitted
			// when null.
			if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// SHORT-NAME-FRAGMENTS, ANNOTATIONS and ACCEPTS-ENCODINGS use a ToXml overload that
			// takes only a tag, with no type name.
			if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_ACCEPTS_ENCODINGS != null) m_ACCEPTS_ENCODINGS.ToXml(sbXml, "ACCEPTS-ENCODINGS");
			if (m_HOST_REF != null) m_HOST_REF.ToXml(sbXml, "HOST-REF", "REST-HTTP-PORT-PROTOTYPE-MAPPINGHOST-REF");
			if (m_PORT_PROTOTYPE_IREF != null) m_PORT_PROTOTYPE_IREF.ToXml(sbXml, "PORT-PROTOTYPE-IREF", "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
			if (m_PORT_PROTOTYPE_SLUG_FRAGMENT != null) m_PORT_PROTOTYPE_SLUG_FRAGMENT.ToXml(sbXml, "PORT-PROTOTYPE-SLUG-FRAGMENT", "STRING");
			if (m_PROCESS_REF != null) m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "REST-HTTP-PORT-PROTOTYPE-MAPPINGPROCESS-REF");
			if (m_TCP_PORT != null) m_TCP_PORT.ToXml(sbXml, "TCP-PORT", "POSITIVE-INTEGER");
			if (m_TLS_SECURE_COM_PROPS_REF != null) m_TLS_SECURE_COM_PROPS_REF.ToXml(sbXml, "TLS-SECURE-COM-PROPS-REF", "REST-HTTP-PORT-PROTOTYPE-MAPPINGTLS-SECURE-COM-PROPS-REF");
			// The element is closed with the same sTag that opened it, so a tag name chosen by the
			// caller stays balanced.
			sbXml.AppendEnd(sTag);
		}

		public static REST_HTTP_PORT_PROTOTYPE_MAPPING FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner covers the whole string and is given the expected root name. The using
			// block disposes it once __FromXml returns or throws.
			using(var tmp = new F_XmlScanner(sXml, "REST-HTTP-PORT-PROTOTYPE-MAPPING", false)) {
				bool bScanEndTag;
				// The end-tag flag reported by __FromXml has no use at the root and is discarded.
				return __FromXml(tmp, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads one element, starting just after its name: first the attribute list, then the
		/// child elements in fixed order if the start tag allows content. The scanner's iPos, its
		/// tag stack pScanStack/iTag and sCurrentTag are shared state, and each step leaves iPos
		/// where the next step begins. bScanEndTag returns the start-tag result below; this method
		/// treats each child's flag the same way, looking for the child's closing tag only when
		/// that flag is true.
		/// </summary>
		internal static unsafe REST_HTTP_PORT_PROTOTYPE_MAPPING __FromXml(F_XmlScanner s, out bool bScanEndTag) {
			// Fields are set on this instance as they are found. An exception anywhere discards
			// the partly filled object.
			REST_HTTP_PORT_PROTOTYPE_MAPPING newObject = new REST_HTTP_PORT_PROTOTYPE_MAPPING();
			// These flags record which attributes have already been seen, so a repeated S, T or
			// UUID raises MultipleAttributes instead of overwriting the first value.
			bool __S = false;
			bool __T = false;
			bool __UUID = false;
			// The loop exits only through the break below or through an exception. An unrecognised
			// attribute is skipped by ScanToNextAttribute, and the loop tries again from the next
			// one.
			while(true) {
				// EnsureLength(5) is requested before the wide reads below, the longest of which
				// (the UUID test) reads characters iPos to iPos+4. sCurrentTag is set to the name
				// under test before each comparison.
				s.SkipWhiteSpace(); s.EnsureLength(5); s.sCurrentTag = "S";
				// Names are matched by reading several characters at once through pointer casts
				// and comparing them with fixed constants. A 32-bit read spans two characters, so
				// S and T are each matched together with the one character after the name, which
				// is why iPos advances by 2.
				if(*(uint*)&s.pTagChars[s.iPos] == (uint)3997779) {
					s.iPos += 2;
					// The duplicate check runs after the name has been consumed but before the
					// value is read.
					if(__S) throw new XmlScanException(Error.MultipleAttributes, "S", s.sXmlData);
					newObject.m_S = s.GetString();
					__S = true;
				} else {
					s.sCurrentTag = "T";
					if(*(uint*)&s.pTagChars[s.iPos] == (uint)3997780) {
						s.iPos += 2;
						if(__T) throw new XmlScanException(Error.MultipleAttributes, "T", s.sXmlData);
						newObject.m_T = s.GetString();
						__T = true;
					} else {
						s.sCurrentTag = "UUID";
						// The UUID test first checks one character, then ORs the difference of a
						// 64-bit read of four characters with the difference of the fifth. An OR
						// of differences is zero only when every part matches. The five characters
						// are the four-letter name plus one following character, hence iPos += 5.
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 85 && ((*(Int64*)&s.pTagChars[s.iPos]) - 19140611954507861L | (UInt32)(*(UInt16*)&s.pTagChars[s.iPos+4]) - 61) == 0) {
							s.iPos += 5;
							if(__UUID) throw new XmlScanException(Error.MultipleAttributes, "UUID", s.sXmlData);
							newObject.m_UUID = s.GetString();
							__UUID = true;
						} else {
							// When no attribute name matches, the loop stops if the current
							// character is one particular terminator, or if it and the next
							// character form one particular pair. Any other text is taken as an
							// attribute this element does not know.
							if(((*(UInt16*)&s.pTagChars[s.iPos]) == 62) || ((*(UInt16*)&s.pTagChars[s.iPos]) == 47 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 62)) break;
							s.ScanToNextAttribute();
						}
					}
				}
			}
			// sCurrentTag is cleared once the attribute scan is finished.
			s.sCurrentTag = null;
			// The flag stays true when the single terminator character follows the attributes;
			// that character is simply stepped over. In the other case ScanEndOfTag sets the flag.
			bScanEndTag = true;
			if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
				s.iPos ++;
			} else {
				bScanEndTag = s.ScanEndOfTag();
			}
			// When the flag is false, no child is read and only whitespace is skipped. All child
			// fields then stay null, and the MissingSubnode check for SHORT-NAME does not run.
			if(bScanEndTag) {
				// Each child step pushes its name onto pScanStack at iTag+1 and pops it with
				// iTag-- before the next step, so the stack depth is the same before and after
				// every child. The EnsureLength argument is the name length plus 2, here 10 + 2 =
				// 12.
				s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "SHORT-NAME"; s.EnsureLength(12);
				// The test checks a leading character, the first name character, and then all ten
				// name characters in 8-, 8- and 4-byte reads starting at iPos+1.
				// IsElementAvailable(11) must also hold. Only this child throws when absent; every
				// later child is optional.
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 83 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 23081287397408851L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 18296208496590932L | (*(UInt32*)&s.pTagChars[s.iPos+9]) - 4522061u) == 0 && s.IsElementAvailable(11)) {
					// 11 = one leading character + 10 name characters, leaving iPos just after the
					// name, the same position at which this method starts its own attribute loop.
					s.iPos += 11;
					bool bScanEnd;
					// Each child type parses its own attributes and content, and reports through
					// bScanEnd whether a closing tag should follow.
					newObject.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out bScanEnd);
					// When bScanEnd is false, nothing more is read for this child.
					if(bScanEnd) {
						s.EnsureLength(13);
						// The closing tag is checked with a 32-bit read of its first two
						// characters, then the name in the same chunk sizes as before. A mismatch
						// calls ScanToEndOfTag with the name, and the iPos += 12 (2 + 10) below
						// runs either way.
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 23081287397408851L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 18296208496590932L | (*(UInt32*)&s.pTagChars[s.iPos+10]) - 4522061u) != 0) s.ScanToEndOfTag("SHORT-NAME");
						s.iPos += 12;
						// After the closing name, one specific character is stepped over directly;
						// anything else there is handed to SearchCloseTag.
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				} else {
					// A missing SHORT-NAME aborts the whole parse, and so does one that appears
					// after a later child, since only this slot looks for it.
					throw new XmlScanException(Error.MissingSubnode, "SHORT-NAME", s.sXmlData);
				}
				// Every following child block repeats the SHORT-NAME pattern with its own name and
				// counts, but has no else branch. A child that is not at the current position
				// stays null, and scanning moves on to the next candidate. For the 20-character
				// SHORT-NAME-FRAGMENTS the counts are 22, 21, 23 and 22.
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "SHORT-NAME-FRAGMENTS"; s.EnsureLength(22);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 83 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 23081287397408851L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 18296208496590932L | (*(Int64*)&s.pTagChars[s.iPos+9]) - 19703441647796301L | (*(Int64*)&s.pTagChars[s.iPos+13]) - 21673878153658450L | (*(Int64*)&s.pTagChars[s.iPos+17]) - 23362783849349189L) == 0 && s.IsElementAvailable(21)) {
					s.iPos += 21;
					bool bScanEnd;
					newObject.m_SHORT_NAME_FRAGMENTS = REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(23);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 23081287397408851L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 18296208496590932L | (*(Int64*)&s.pTagChars[s.iPos+10]) - 19703441647796301L | (*(Int64*)&s.pTagChars[s.iPos+14]) - 21673878153658450L | (*(Int64*)&s.pTagChars[s.iPos+18]) - 23362783849349189L) != 0) s.ScanToEndOfTag("SHORT-NAME-FRAGMENTS");
						s.iPos += 22;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "LONG-NAME"; s.EnsureLength(11);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 76 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 19985058359083084L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 21673852384706605L | (uint)(*(UInt16*)&s.pTagChars[s.iPos+9]) - 69) == 0 && s.IsElementAvailable(10)) {
					s.iPos += 10;
					bool bScanEnd;
					newObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(12);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 19985058359083084L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 21673852384706605L | (uint)(*(UInt16*)&s.pTagChars[s.iPos+10]) - 69) != 0) s.ScanToEndOfTag("LONG-NAME");
						s.iPos += 11;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				// For the four-character DESC, a single 64-bit read covers the whole name, giving
				// counts 6, 5, 7 and 6.
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "DESC"; s.EnsureLength(6);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 68 && (*(Int64*)&s.pTagChars[s.iPos+1]) - 18859179926421572L == 0 && s.IsElementAvailable(5)) {
					s.iPos += 5;
					bool bScanEnd;
					newObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(7);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 18859179926421572L) != 0) s.ScanToEndOfTag("DESC");
						s.iPos += 6;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "CATEGORY"; s.EnsureLength(10);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 67 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 19422134174548035L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 25051625119744071L) == 0 && s.IsElementAvailable(9)) {
					s.iPos += 9;
					bool bScanEnd;
					newObject.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(11);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 19422134174548035L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 25051625119744071L) != 0) s.ScanToEndOfTag("CATEGORY");
						s.iPos += 10;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "ADMIN-DATA"; s.EnsureLength(12);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 65 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 20548004016816193L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 18296165546917966L | (*(UInt32*)&s.pTagChars[s.iPos+9]) - 4259924u) == 0 && s.IsElementAvailable(11)) {
					s.iPos += 11;
					bool bScanEnd;
					newObject.m_ADMIN_DATA = ADMIN_DATA.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(13);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 20548004016816193L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 18296165546917966L | (*(UInt32*)&s.pTagChars[s.iPos+10]) - 4259924u) != 0) s.ScanToEndOfTag("ADMIN-DATA");
						s.iPos += 12;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "INTRODUCTION"; s.EnsureLength(14);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 73 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 23081308872638537L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 18859188516290639L | (*(Int64*)&s.pTagChars[s.iPos+9]) - 21955387490631764L) == 0 && s.IsElementAvailable(13)) {
					s.iPos += 13;
					bool bScanEnd;
					newObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(15);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 23081308872638537L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 18859188516290639L | (*(Int64*)&s.pTagChars[s.iPos+10]) - 21955387490631764L) != 0) s.ScanToEndOfTag("INTRODUCTION");
						s.iPos += 14;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "ANNOTATIONS"; s.EnsureLength(13);
				// The eleven-character ANNOTATIONS name is split into reads of 4, 4, 2 and 1
				// characters, matching the sizes 64, 64, 32 and 16 bits.
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 65 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 22236858172702785L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 20548034081390676L | (*(UInt32*)&s.pTagChars[s.iPos+9]) - 5111887u | (UInt16)(*(UInt16*)&s.pTagChars[s.iPos+11]) - 83) == 0 && s.IsElementAvailable(12)) {
					s.iPos += 12;
					bool bScanEnd;
					newObject.m_ANNOTATIONS = ANNOTATIONS.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(14);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 22236858172702785L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 20548034081390676L | (*(UInt32*)&s.pTagChars[s.iPos+10]) - 5111887u | (UInt16)(*(UInt16*)&s.pTagChars[s.iPos+12]) - 83) != 0) s.ScanToEndOfTag("ANNOTATIONS");
						s.iPos += 13;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				// VARIATION-POINT (15 characters) uses counts 17, 16, 18 and 17, and is parsed by
				// the same VARIATION_POINT type that __ToXml writes with the tag and type
				// "VARIATION-POINT".
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "VARIATION-POINT"; s.EnsureLength(17);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 86 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 20548025491456086L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 22236836698259521L | (*(Int64*)&s.pTagChars[s.iPos+9]) - 22236866760474702L | (*(UInt32*)&s.pTagChars[s.iPos+13]) - 5111881u | (UInt16)(*(UInt16*)&s.pTagChars[s.iPos+15]) - 84) == 0 && s.IsElementAvailable(16)) {
					s.iPos += 16;
					bool bScanEnd;
					newObject.m_VARIATION_POINT = VARIATION_POINT.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(18);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 20548025491456086L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 22236836698259521L | (*(Int64*)&s.pTagChars[s.iPos+10]) - 22236866760474702L | (*(UInt32*)&s.pTagChars[s.iPos+14]) - 5111881u | (UInt16)(*(UInt16*)&s.pTagChars[s.iPos+16]) - 84) != 0) s.ScanToEndOfTag("VARIATION-POINT");
						s.iPos += 17;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "ACCEPTS-ENCODINGS"; s.EnsureLength(19);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 65 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 19422061160235073L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 12666730439770192L | (*(Int64*)&s.pTagChars[s.iPos+9]) - 22236810928062533L | (*(Int64*)&s.pTagChars[s.iPos+13]) - 19985058358689860L | (UInt16)(*(UInt16*)&s.pTagChars[s.iPos+17]) - 83) == 0 && s.IsElementAvailable(18)) {
					s.iPos += 18;
					bool bScanEnd;
					newObject.m_ACCEPTS_ENCODINGS = REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(20);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 19422061160235073L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 12666730439770192L | (*(Int64*)&s.pTagChars[s.iPos+10]) - 22236810928062533L | (*(Int64*)&s.pTagChars[s.iPos+14]) - 19985058358689860L | (UInt16)(*(UInt16*)&s.pTagChars[s.iPos+18]) - 83) != 0) s.ScanToEndOfTag("ACCEPTS-ENCODINGS");
						s.iPos += 19;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				// HOST-REF, PROCESS-REF and TLS-SECURE-COM-PROPS-REF are each parsed by their own
				// nested reference type; the names and counts are the only differences from the
				// SHORT-NAME pattern.
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "HOST-REF"; s.EnsureLength(10);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 72 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 23644254531158088L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 19703544727863341L) == 0 && s.IsElementAvailable(9)) {
					s.iPos += 9;
					bool bScanEnd;
					newObject.m_HOST_REF = REST_HTTP_PORT_PROTOTYPE_MAPPINGHOST_REF.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(11);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 23644254531158088L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 19703544727863341L) != 0) s.ScanToEndOfTag("HOST-REF");
						s.iPos += 10;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "PORT-PROTOTYPE-IREF"; s.EnsureLength(21);
				// PORT-PROTOTYPE-IREF shares its first three 64-bit constants with
				// PORT-PROTOTYPE-SLUG-FRAGMENT below, so the two names are told apart only from
				// the fourth chunk on.
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 80 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 23644250236190800L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 22236875352703021L | (*(Int64*)&s.pTagChars[s.iPos+9]) - 25051633709678676L | (*(Int64*)&s.pTagChars[s.iPos+13]) - 20547866577928272L | (*(UInt32*)&s.pTagChars[s.iPos+17]) - 4522066u | (UInt16)(*(UInt16*)&s.pTagChars[s.iPos+19]) - 70) == 0 && s.IsElementAvailable(20)) {
					s.iPos += 20;
					bool bScanEnd;
					newObject.m_PORT_PROTOTYPE_IREF = PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(22);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 23644250236190800L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 22236875352703021L | (*(Int64*)&s.pTagChars[s.iPos+10]) - 25051633709678676L | (*(Int64*)&s.pTagChars[s.iPos+14]) - 20547866577928272L | (*(UInt32*)&s.pTagChars[s.iPos+18]) - 4522066u | (UInt16)(*(UInt16*)&s.pTagChars[s.iPos+20]) - 70) != 0) s.ScanToEndOfTag("PORT-PROTOTYPE-IREF");
						s.iPos += 21;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "PORT-PROTOTYPE-SLUG-FRAGMENT"; s.EnsureLength(30);
				// PORT-PROTOTYPE-SLUG-FRAGMENT (28 characters) uses counts 30, 29, 31 and 30.
				// Because PORT-PROTOTYPE-IREF is tested first, the two elements must appear in
				// that order for both to be read.
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 80 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 23644250236190800L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 22236875352703021L | (*(Int64*)&s.pTagChars[s.iPos+9]) - 25051633709678676L | (*(Int64*)&s.pTagChars[s.iPos+13]) - 23362616345034832L | (*(Int64*)&s.pTagChars[s.iPos+17]) - 12666678900228172L | (*(Int64*)&s.pTagChars[s.iPos+21]) - 19985002524704838L | (*(Int64*)&s.pTagChars[s.iPos+25]) - 23644233055666253L) == 0 && s.IsElementAvailable(29)) {
					s.iPos += 29;
					bool bScanEnd;
					newObject.m_PORT_PROTOTYPE_SLUG_FRAGMENT = STRING.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(31);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 23644250236190800L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 22236875352703021L | (*(Int64*)&s.pTagChars[s.iPos+10]) - 25051633709678676L | (*(Int64*)&s.pTagChars[s.iPos+14]) - 23362616345034832L | (*(Int64*)&s.pTagChars[s.iPos+18]) - 12666678900228172L | (*(Int64*)&s.pTagChars[s.iPos+22]) - 19985002524704838L | (*(Int64*)&s.pTagChars[s.iPos+26]) - 23644233055666253L) != 0) s.ScanToEndOfTag("PORT-PROTOTYPE-SLUG-FRAGMENT");
						s.iPos += 30;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "PROCESS-REF"; s.EnsureLength(13);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 80 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 18859162747404368L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 12666730439704645L | (*(UInt32*)&s.pTagChars[s.iPos+9]) - 4522066u | (UInt16)(*(UInt16*)&s.pTagChars[s.iPos+11]) - 70) == 0 && s.IsElementAvailable(12)) {
					s.iPos += 12;
					bool bScanEnd;
					newObject.m_PROCESS_REF = REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(14);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 18859162747404368L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 12666730439704645L | (*(UInt32*)&s.pTagChars[s.iPos+10]) - 4522066u | (UInt16)(*(UInt16*)&s.pTagChars[s.iPos+12]) - 70) != 0) s.ScanToEndOfTag("PROCESS-REF");
						s.iPos += 13;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				// TCP-PORT is handed to POSITIVE_INTEGER.__FromXml. No range check on the port
				// number is made here.
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "TCP-PORT"; s.EnsureLength(10);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 84 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 12666717553754196L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 23644250236190800L) == 0 && s.IsElementAvailable(9)) {
					s.iPos += 9;
					bool bScanEnd;
					newObject.m_TCP_PORT = POSITIVE_INTEGER.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(11);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 12666717553754196L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 23644250236190800L) != 0) s.ScanToEndOfTag("TCP-PORT");
						s.iPos += 10;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				// TLS-SECURE-COM-PROPS-REF (24 characters) uses counts 26, 25, 27 and 26, the
				// largest after PORT-PROTOTYPE-SLUG-FRAGMENT.
				s.iTag --; s.SkipWhiteSpace(); s.iTag ++; s.pScanStack[s.iTag] = "TLS-SECURE-COM-PROPS-REF"; s.EnsureLength(26);
				if((*(UInt16*)&s.pTagChars[s.iPos]) == 60 && (*(UInt16*)&s.pTagChars[s.iPos+1]) == 84 && ((*(Int64*)&s.pTagChars[s.iPos+1]) - 12666730439245908L | (*(Int64*)&s.pTagChars[s.iPos+5]) - 23925660787736659L | (*(Int64*)&s.pTagChars[s.iPos+9]) - 18859016717664338L | (*(Int64*)&s.pTagChars[s.iPos+13]) - 22518191415427151L | (*(Int64*)&s.pTagChars[s.iPos+17]) - 23362766669545554L | (*(Int64*)&s.pTagChars[s.iPos+21]) - 19703544727863341L) == 0 && s.IsElementAvailable(25)) {
					s.iPos += 25;
					bool bScanEnd;
					newObject.m_TLS_SECURE_COM_PROPS_REF = REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF.__FromXml(s, out bScanEnd);
					if(bScanEnd) {
						s.EnsureLength(27);
						if((((*(UInt32*)&s.pTagChars[s.iPos]) - 3080252u) | (*(Int64*)&s.pTagChars[s.iPos+2]) - 12666730439245908L | (*(Int64*)&s.pTagChars[s.iPos+6]) - 23925660787736659L | (*(Int64*)&s.pTagChars[s.iPos+10]) - 18859016717664338L | (*(Int64*)&s.pTagChars[s.iPos+14]) - 22518191415427151L | (*(Int64*)&s.pTagChars[s.iPos+18]) - 23362766669545554L | (*(Int64*)&s.pTagChars[s.iPos+22]) - 19703544727863341L) != 0) s.ScanToEndOfTag("TLS-SECURE-COM-PROPS-REF");
						s.iPos += 26;
						if((*(UInt16*)&s.pTagChars[s.iPos]) == 62) {
							s.iPos += 1;
						} else {
							s.SearchCloseTag();
						}
					}
				}
				// The last child's stack entry is popped, so iTag is back to its value on entry.
				// Any text that no block matched remains at iPos.
				s.iTag --; s.SkipWhiteSpace();
			} else {
				// A start tag without content only skips the whitespace after it.
				s.SkipWhiteSpace();
			}
			// The returned object holds whichever fields were found; nothing here checks that the
			// input was consumed up to this element's end.
			return newObject;
		}
	}
}
