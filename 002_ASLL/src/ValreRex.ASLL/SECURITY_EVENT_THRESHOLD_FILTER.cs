/*
 * Converts a SECURITY-EVENT-THRESHOLD-FILTER element between its object form and XML text. ToXml
 * writes a start tag with an optional xsi:type and the S, T and UUID attributes, then each child
 * that is not null in a fixed order, then the end tag. FromXml wraps the input in a scanner, and
 * DoFromXml reads that scanner's shared Index, Level, Names and CurTag state. DoFromXml takes the
 * attributes in any order, then looks for each child in that same fixed order and hands each one
 * to the child type's own DoFromXml. The write order and the scan order must stay in step, or
 * children written out will not be read back.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_THRESHOLD_FILTER;

namespace ValreRex.ASLL {
	using System;
	using System.Runtime.CompilerServices;
	using ValreRex.Xml.Helper;

	#region Element Class Definition
	/// <summary>
	/// Class Definition for element SECURITY-EVENT-THRESHOLD-FILTER.
	/// </summary>
	public partial class SECURITY_EVENT_THRESHOLD_FILTER: ARIdentifiable {
		#region Attributes
		/// <summary>
		/// Member attribute for SHORT-NAME-FRAGMENTS.
		/// </summary>
		protected SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Member attribute for INTERVAL-LENGTH.
		/// </summary>
		protected TIME_VALUE m_INTERVAL_LENGTH;

		/// <summary>
		/// Member attribute for THRESHOLD-NUMBER.
		/// </summary>
		protected POSITIVE_INTEGER m_THRESHOLD_NUMBER;
		#endregion

		#region Properties
		/// <summary>
		/// Gets and sets the SHORT_NAME_FRAGMENTS attribute.
		/// </summary>
		public SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get {
				return m_SHORT_NAME_FRAGMENTS;
			}

			// The value is stored as given, with no checks. Setting null makes InternalToXml leave
			// out the SHORT-NAME-FRAGMENTS child.
			set {
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		/// <summary>
		/// Gets and sets the INTERVAL_LENGTH attribute.
		/// </summary>
		public TIME_VALUE INTERVAL_LENGTH {
			get {
				return m_INTERVAL_LENGTH;
			}

			// Setting null makes InternalToXml leave out the INTERVAL-LENGTH child, and DoFromXml
			// also leaves this field null when that child is absent.
			set {
				m_INTERVAL_LENGTH = value;
			}
		}

		/// <summary>
		/// Gets and sets the THRESHOLD_NUMBER attribute.
		/// </summary>
		public POSITIVE_INTEGER THRESHOLD_NUMBER {
			get {
				return m_THRESHOLD_NUMBER;
			}

			// Setting null makes InternalToXml leave out the THRESHOLD-NUMBER child, and DoFromXml
			// also leaves this field null when that child is absent.
			set {
				m_THRESHOLD_NUMBER = value;
			}
		}
		#endregion

		#region XML serialization/deserialization methods
		/// <summary>
		/// Serializes the receiver and writes the XML representation to sbXml.
		/// </summary>
		/// <param name="sbXml">The string builder to which the XML representation of the receiver should be appended.
		/// </param>
		/// <param name="sTag">The XML tag name to be used for the receiver.</param>
		/// <param name="sType">The XML element type that should be included in the XML as an xsi:type attribute if the
		/// type differs from the default type for the instance.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			XGen.CheckPointerSize();
			InternalToXml(sbXml, sTag, sType);
			// InternalToXml ends at the end tag, so this public entry point adds the CR LF line
			// break. Nested children written through their own ToXml each end with one too.
			sbXml.Append('\r','\n');
		}

		internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			#region Calculate size
			// Estimates the characters needed for the start tag and its attributes. Each attribute
			// value counts eight times its length, and the fixed amounts cover the markup around
			// it. Children are not counted here. For example, with sTag of 31 characters and only
			// a 36-character UUID set: 5+31+5 = 41, +5 = 46, +8 = 54, +288 = 342, +43 = 385.
			int m_cchToXml = 5+sTag.Length+5;
			if (m_S!=null) {
				m_cchToXml += m_S.Length*8;
			}
			m_cchToXml += 5;
			if (m_T!=null) {
				m_cchToXml += m_T.Length*8;
			}
			m_cchToXml += 8;
			if (m_UUID!=null) {
				m_cchToXml += m_UUID.Length*8;
			}
			m_cchToXml += 31+12;
			#endregion
			// Reserves the estimated room once, before any of the appends below.
			sbXml.CheckBuf((uint)m_cchToXml);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own name. Passing "SECURITY-EVENT-THRESHOLD-FILTER" as sType
			// therefore writes no type attribute.
			if (sType!="SECURITY-EVENT-THRESHOLD-FILTER") {
				sbXml.Append(" xsi:type=\"SECURITY-EVENT-THRESHOLD-FILTER\"");
			}
			if (m_S!=null) {
				sbXml.Append(" S=\"");
				sbXml.AppendXmlCData( m_S);
				sbXml.Append('\"');
			}
			if (m_T!=null) {
				sbXml.Append(" T=\"");
				sbXml.AppendXmlCData( m_T);
				sbXml.Append('\"');
			}
			if (m_UUID!=null) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendXmlCData( m_UUID);
				sbXml.Append('\"');
			}
			// The start tag is always closed with '>' and followed by a matching end tag, even
			// when every child is null. This writer never emits a self-closing tag.
			sbXml.Append('>','\r','\n');
			// Each child is written only when it is not null, in the same order that DoFromXml
			// looks for them.
			if (m_SHORT_NAME!=null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME","IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS!=null) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME!=null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC!=null) {
				m_DESC.ToXml(sbXml, "DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY!=null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY","CATEGORY-STRING");
			}
			if (m_ADMIN_DATA!=null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA","ADMIN-DATA");
			}
			if (m_INTRODUCTION!=null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS!=null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_INTERVAL_LENGTH!=null) {
				m_INTERVAL_LENGTH.ToXml(sbXml, "INTERVAL-LENGTH","TIME-VALUE");
			}
			if (m_THRESHOLD_NUMBER!=null) {
				m_THRESHOLD_NUMBER.ToXml(sbXml, "THRESHOLD-NUMBER","POSITIVE-INTEGER");
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Deserializes sXml and returns the corresponding element.
		/// </summary>
		/// <param name="sXml">The XML to be parsed.</param>
		public static SECURITY_EVENT_THRESHOLD_FILTER FromXml(string sXml) {
			XGen.CheckPointerSize();
			// The scanner is disposed when parsing ends. The end-tag flag that DoFromXml reports
			// is not used at this top level.
			using (XmlScan s = new XmlScan(sXml, "SECURITY-EVENT-THRESHOLD-FILTER", false)) {
				bool bScanEndTag;
				return DoFromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Returns a new instance whose fields are null wherever the XML lacks an attribute or
		/// child. Through bScanEndTag, the caller learns whether a closing tag still follows for it
		/// to consume.
		/// </summary>
		internal static unsafe SECURITY_EVENT_THRESHOLD_FILTER DoFromXml(XmlScan s, out bool bScanEndTag) {
			SECURITY_EVENT_THRESHOLD_FILTER me = new SECURITY_EVENT_THRESHOLD_FILTER();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			for (;;) {
				// Each pass of the loop tries one attribute at the current position. CheckBuf
				// makes sure enough characters are available for the wide reads below.
				s.SkipWhitespace();
				s.CheckBuf(5);
				s.CurTag = "S";
				// Reads two characters at once as a 32-bit value and compares them with a constant
				// for the attribute named in CurTag. On a match, Index moves past them to the
				// value.
				if (*(uint*)(s.String+s.Index)==3997779u) {
					s.Index += 2u;
					// A repeated attribute throws InvalidNesting instead of overwriting the
					// earlier value.
					if (bS) {
						throw new XmlScanException(Error.InvalidNesting, "S", s.Name);
					}
					me.m_S = s.GetCDataAttr();
					bS = true;
				} else {
					s.CurTag = "T";
					if (*(uint*)(s.String+s.Index)==3997780u) {
						s.Index += 2u;
						if (bT) {
							throw new XmlScanException(Error.InvalidNesting, "T", s.Name);
						}
						me.m_T = s.GetCDataAttr();
						bT = true;
					} else {
						s.CurTag = "UUID";
						// The first character is checked, then four characters are read as one
						// 64-bit value, then one more character. The differences are combined with
						// OR, so the result is zero only when every part matches.
						if (s.String[s.Index]=='U' && (*(long*)(s.String+s.Index)-19140611954507861L | (long)(uint)(s.String[s.Index+4]-61))==0L) {
							s.Index += 5u;
							if (bUUID) {
								throw new XmlScanException(Error.InvalidNesting, "UUID", s.Name);
							}
							me.m_UUID = s.GetCDataAttr();
							bUUID = true;
						} else {
							// The loop ends only at '>' or '/>'. Any other attribute name is
							// passed to MoveToOffset and the loop goes on to the next one.
							if (s.String[s.Index]=='>' || (s.String[s.Index]=='/' && s.String[s.Index+1]=='>')) {
								break;
							}
							s.MoveToOffset();
						}
					}
				}
			}
			s.CurTag = null;
			bScanEndTag = true;
			// A plain '>' means the element has content. Otherwise ScanStartTagEnd decides whether
			// there is content, and so whether an end tag remains to scan.
			if (s.String[s.Index]=='>') {
				s.Index++;
			} else {
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag) {
				#region Scan child element SHORT-NAME
				s.SkipWhitespace();
				// Level and Names[Level] record the child being scanned while its parser runs, and
				// they are put back afterwards. The same pattern is used for every child below.
				++s.Level;
				s.Names[s.Level] = "SHORT-NAME";
				s.CheckBuf(12);
				// Matches '<' plus the ten characters of SHORT-NAME using wide reads.
				// IsNameEnd(11) then checks that the name stops there, so a tag such as
				// SHORT-NAME-FRAGMENTS does not match here.
				if (s.String[s.Index]=='<' && s.String[s.Index+1]=='S' && (*(long*)(s.String+s.Index+1)-23081287397408851L | *(long*)(s.String+s.Index+5)-18296208496590932L | (long)(*(uint*)(s.String+s.Index+9)-4522061u))==0L && s.IsNameEnd(11u)) {
					s.Index += 11u;
					bool bScanEndTag2;
					me.m_SHORT_NAME = IDENTIFIER.DoFromXml(s, out bScanEndTag2);
					// The closing tag is checked only when the child parser reports one is
					// pending. The first two compared characters stand for the closing-tag opener,
					// and the rest stand for the name. On a mismatch, ExpectEndTag is called with
					// the expected name.
					if (bScanEndTag2) {
						s.CheckBuf(13);
						if (((long)(*(uint*)(s.String+s.Index)-3080252u) | *(long*)(s.String+s.Index+2)-23081287397408851L | *(long*)(s.String+s.Index+6)-18296208496590932L | (long)(*(uint*)(s.String+s.Index+10)-4522061u))!=0L) {
							s.ExpectEndTag("SHORT-NAME");
						}
						// Skips '</' plus the ten name characters. CheckBuf(13) covered these
						// twelve characters and the one read next.
						s.Index += 12u;
						if (s.String[s.Index]=='>') {
							s.Index++;
						} else {
							s.ScanEndTagClose();
						}
					}
				} else {
					// SHORT-NAME is the only child whose absence throws. Every later child is
					// optional and is simply skipped when its tag is not found at this position.
					throw new XmlScanException(Error.InvalidTag, "SHORT-NAME", s.Name);
				}
				--s.Level;
				#endregion
				#region Scan child element SHORT-NAME-FRAGMENTS
				s.SkipWhitespace();
				++s.Level;
				s.Names[s.Level] = "SHORT-NAME-FRAGMENTS";
				s.CheckBuf(22);
				// The optional fragments child is matched the same way over twenty name
				// characters. It is read by the dedicated fragments type rather than by a shared
				// type.
				if (s.String[s.Index]=='<' && s.String[s.Index+1]=='S' && (*(long*)(s.String+s.Index+1)-23081287397408851L | *(long*)(s.String+s.Index+5)-18296208496590932L | *(long*)(s.String+s.Index+9)-19703441647796301L | *(long*)(s.String+s.Index+13)-21673878153658450L | *(long*)(s.String+s.Index+17)-23362783849349189L)==0L && s.IsNameEnd(21u)) {
					s.Index += 21u;
					bool bScanEndTag2;
					me.m_SHORT_NAME_FRAGMENTS = SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS.DoFromXml(s, out bScanEndTag2);
					if (bScanEndTag2) {
						s.CheckBuf(23);
						if (((long)(*(uint*)(s.String+s.Index)-3080252u) | *(long*)(s.String+s.Index+2)-23081287397408851L | *(long*)(s.String+s.Index+6)-18296208496590932L | *(long*)(s.String+s.Index+10)-19703441647796301L | *(long*)(s.String+s.Index+14)-21673878153658450L | *(long*)(s.String+s.Index+18)-23362783849349189L)!=0L) {
							s.ExpectEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.Index += 22u;
						if (s.String[s.Index]=='>') {
							s.Index++;
						} else {
							s.ScanEndTagClose();
						}
					}
				}
				--s.Level;
				#endregion
				#region Scan child element LONG-NAME
				s.SkipWhitespace();
				++s.Level;
				s.Names[s.Level] = "LONG-NAME";
				s.CheckBuf(11);
				// LONG-NAME is looked for only after SHORT-NAME-FRAGMENTS. A LONG-NAME placed
				// earlier would not be found at that earlier check.
				if (s.String[s.Index]=='<' && s.String[s.Index+1]=='L' && (*(long*)(s.String+s.Index+1)-19985058359083084L | *(long*)(s.String+s.Index+5)-21673852384706605L | (long)(uint)(s.String[s.Index+9]-69))==0L && s.IsNameEnd(10u)) {
					s.Index += 10u;
					bool bScanEndTag2;
					me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.DoFromXml(s, out bScanEndTag2);
					if (bScanEndTag2) {
						s.CheckBuf(12);
						if (((long)(*(uint*)(s.String+s.Index)-3080252u) | *(long*)(s.String+s.Index+2)-19985058359083084L | *(long*)(s.String+s.Index+6)-21673852384706605L | (long)(uint)(s.String[s.Index+10]-69))!=0L) {
							s.ExpectEndTag("LONG-NAME");
						}
						s.Index += 11u;
						if (s.String[s.Index]=='>') {
							s.Index++;
						} else {
							s.ScanEndTagClose();
						}
					}
				}
				--s.Level;
				#endregion
				#region Scan child element DESC
				s.SkipWhitespace();
				++s.Level;
				s.Names[s.Level] = "DESC";
				s.CheckBuf(6);
				// The four characters after '<' fit in a single 64-bit read, so one comparison is
				// enough here.
				if (s.String[s.Index]=='<' && s.String[s.Index+1]=='D' && *(long*)(s.String+s.Index+1)-18859179926421572L==0L && s.IsNameEnd(5u)) {
					s.Index += 5u;
					bool bScanEndTag2;
					me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.DoFromXml(s, out bScanEndTag2);
					if (bScanEndTag2) {
						s.CheckBuf(7);
						if (((long)(*(uint*)(s.String+s.Index)-3080252u) | *(long*)(s.String+s.Index+2)-18859179926421572L)!=0L) {
							s.ExpectEndTag("DESC");
						}
						s.Index += 6u;
						if (s.String[s.Index]=='>') {
							s.Index++;
						} else {
							s.ScanEndTagClose();
						}
					}
				}
				--s.Level;
				#endregion
				#region Scan child element CATEGORY
				s.SkipWhitespace();
				++s.Level;
				s.Names[s.Level] = "CATEGORY";
				s.CheckBuf(10);
				if (s.String[s.Index]=='<' && s.String[s.Index+1]=='C' && (*(long*)(s.String+s.Index+1)-19422134174548035L | *(long*)(s.String+s.Index+5)-25051625119744071L)==0L && s.IsNameEnd(9u)) {
					s.Index += 9u;
					bool bScanEndTag2;
					me.m_CATEGORY = CATEGORY_STRING.DoFromXml(s, out bScanEndTag2);
					if (bScanEndTag2) {
						s.CheckBuf(11);
						if (((long)(*(uint*)(s.String+s.Index)-3080252u) | *(long*)(s.String+s.Index+2)-19422134174548035L | *(long*)(s.String+s.Index+6)-25051625119744071L)!=0L) {
							s.ExpectEndTag("CATEGORY");
						}
						s.Index += 10u;
						if (s.String[s.Index]=='>') {
							s.Index++;
						} else {
							s.ScanEndTagClose();
						}
					}
				}
				--s.Level;
				#endregion
				#region Scan child element ADMIN-DATA
				s.SkipWhitespace();
				++s.Level;
				s.Names[s.Level] = "ADMIN-DATA";
				s.CheckBuf(12);
				// The child type is fully qualified here, because ADMIN_DATA is also the name of
				// the inherited field being assigned.
				if (s.String[s.Index]=='<' && s.String[s.Index+1]=='A' && (*(long*)(s.String+s.Index+1)-20548004016816193L | *(long*)(s.String+s.Index+5)-18296165546917966L | (long)(*(uint*)(s.String+s.Index+9)-4259924u))==0L && s.IsNameEnd(11u)) {
					s.Index += 11u;
					bool bScanEndTag2;
					me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.DoFromXml(s, out bScanEndTag2);
					if (bScanEndTag2) {
						s.CheckBuf(13);
						if (((long)(*(uint*)(s.String+s.Index)-3080252u) | *(long*)(s.String+s.Index+2)-20548004016816193L | *(long*)(s.String+s.Index+6)-18296165546917966L | (long)(*(uint*)(s.String+s.Index+10)-4259924u))!=0L) {
							s.ExpectEndTag("ADMIN-DATA");
						}
						s.Index += 12u;
						if (s.String[s.Index]=='>') {
							s.Index++;
						} else {
							s.ScanEndTagClose();
						}
					}
				}
				--s.Level;
				#endregion
				#region Scan child element INTRODUCTION
				s.SkipWhitespace();
				++s.Level;
				s.Names[s.Level] = "INTRODUCTION";
				s.CheckBuf(14);
				if (s.String[s.Index]=='<' && s.String[s.Index+1]=='I' && (*(long*)(s.String+s.Index+1)-23081308872638537L | *(long*)(s.String+s.Index+5)-18859188516290639L | *(long*)(s.String+s.Index+9)-21955387490631764L)==0L && s.IsNameEnd(13u)) {
					s.Index += 13u;
					bool bScanEndTag2;
					me.m_INTRODUCTION = DOCUMENTATION_BLOCK.DoFromXml(s, out bScanEndTag2);
					if (bScanEndTag2) {
						s.CheckBuf(15);
						if (((long)(*(uint*)(s.String+s.Index)-3080252u) | *(long*)(s.String+s.Index+2)-23081308872638537L | *(long*)(s.String+s.Index+6)-18859188516290639L | *(long*)(s.String+s.Index+10)-21955387490631764L)!=0L) {
							s.ExpectEndTag("INTRODUCTION");
						}
						s.Index += 14u;
						if (s.String[s.Index]=='>') {
							s.Index++;
						} else {
							s.ScanEndTagClose();
						}
					}
				}
				--s.Level;
				#endregion
				#region Scan child element ANNOTATIONS
				s.SkipWhitespace();
				++s.Level;
				s.Names[s.Level] = "ANNOTATIONS";
				s.CheckBuf(13);
				if (s.String[s.Index]=='<' && s.String[s.Index+1]=='A' && (*(long*)(s.String+s.Index+1)-22236858172702785L | *(long*)(s.String+s.Index+5)-20548034081390676L | (long)(*(uint*)(s.String+s.Index+9)-5111887u) | (long)(uint)(s.String[s.Index+11]-83))==0L && s.IsNameEnd(12u)) {
					s.Index += 12u;
					bool bScanEndTag2;
					me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.DoFromXml(s, out bScanEndTag2);
					if (bScanEndTag2) {
						s.CheckBuf(14);
						if (((long)(*(uint*)(s.String+s.Index)-3080252u) | *(long*)(s.String+s.Index+2)-22236858172702785L | *(long*)(s.String+s.Index+6)-20548034081390676L | (long)(*(uint*)(s.String+s.Index+10)-5111887u) | (long)(uint)(s.String[s.Index+12]-83))!=0L) {
							s.ExpectEndTag("ANNOTATIONS");
						}
						s.Index += 13u;
						if (s.String[s.Index]=='>') {
							s.Index++;
						} else {
							s.ScanEndTagClose();
						}
					}
				}
				--s.Level;
				#endregion
				#region Scan child element INTERVAL-LENGTH
				s.SkipWhitespace();
				++s.Level;
				s.Names[s.Level] = "INTERVAL-LENGTH";
				s.CheckBuf(17);
				// Matches the INTERVAL-LENGTH tag and reads it as a TIME_VALUE. This pairs with
				// the "TIME-VALUE" type name that InternalToXml passes when writing.
				if (s.String[s.Index]=='<' && s.String[s.Index+1]=='I' && (*(long*)(s.String+s.Index+1)-19422134175400009L | *(long*)(s.String+s.Index+5)-21392377408520274L | *(long*)(s.String+s.Index+9)-21955344541155373L | (long)(*(uint*)(s.String+s.Index+13)-5505095u) | (long)(uint)(s.String[s.Index+15]-72))==0L && s.IsNameEnd(16u)) {
					s.Index += 16u;
					bool bScanEndTag2;
					me.m_INTERVAL_LENGTH = TIME_VALUE.DoFromXml(s, out bScanEndTag2);
					if (bScanEndTag2) {
						s.CheckBuf(18);
						if (((long)(*(uint*)(s.String+s.Index)-3080252u) | *(long*)(s.String+s.Index+2)-19422134175400009L | *(long*)(s.String+s.Index+6)-21392377408520274L | *(long*)(s.String+s.Index+10)-21955344541155373L | (long)(*(uint*)(s.String+s.Index+14)-5505095u) | (long)(uint)(s.String[s.Index+16]-72))!=0L) {
							s.ExpectEndTag("INTERVAL-LENGTH");
						}
						s.Index += 17u;
						if (s.String[s.Index]=='>') {
							s.Index++;
						} else {
							s.ScanEndTagClose();
						}
					}
				}
				--s.Level;
				#endregion
				#region Scan child element THRESHOLD-NUMBER
				s.SkipWhitespace();
				++s.Level;
				s.Names[s.Level] = "THRESHOLD-NUMBER";
				s.CheckBuf(18);
				// THRESHOLD-NUMBER is the last child looked for. Any other content after it is
				// left in place for the caller.
				if (s.String[s.Index]=='<' && s.String[s.Index+1]=='T' && (*(long*)(s.String+s.Index+1)-19422125585072212L | *(long*)(s.String+s.Index+5)-21392437537144915L | *(long*)(s.String+s.Index+9)-23925708030804036L | *(long*)(s.String+s.Index+13)-23081244447342669L)==0L && s.IsNameEnd(17u)) {
					s.Index += 17u;
					bool bScanEndTag2;
					me.m_THRESHOLD_NUMBER = POSITIVE_INTEGER.DoFromXml(s, out bScanEndTag2);
					if (bScanEndTag2) {
						s.CheckBuf(19);
						if (((long)(*(uint*)(s.String+s.Index)-3080252u) | *(long*)(s.String+s.Index+2)-19422125585072212L | *(long*)(s.String+s.Index+6)-21392437537144915L | *(long*)(s.String+s.Index+10)-23925708030804036L | *(long*)(s.String+s.Index+14)-23081244447342669L)!=0L) {
							s.ExpectEndTag("THRESHOLD-NUMBER");
						}
						s.Index += 18u;
						if (s.String[s.Index]=='>') {
							s.Index++;
						} else {
							s.ScanEndTagClose();
						}
					}
				}
				--s.Level;
				#endregion
				// Whitespace before this element's own closing tag is skipped. When bScanEndTag is
				// true, the caller consumes the closing tag, as this method does for its children.
				s.SkipWhitespace();
			} else {
				// With no content, there is no closing tag to consume. Only trailing whitespace is
				// skipped.
				s.SkipWhitespace();
			}
			return me;
		}
		#endregion
	}
	#endregion
}
