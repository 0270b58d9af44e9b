/*
 * Serializes and parses an element that has up to six attributes and a mixed sequence of reference
 * children and text. _ToXml writes the start tag with each attribute only when it is set, then
 * writes the Choice items according to their runtime type. FromXml(string) wraps the text in a
 * scanner and passes it to the scanner overload. That overload reads attributes in a loop, then
 * reads child items until one fails to match. The parser reads a UTF-16 buffer through raw
 * pointers, so each comparison needs a preceding XEEnsureLength covering the characters it reads.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTEGER_VALUE_VARIATION_POINT;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

		public partial class INTEGER_VALUE_VARIATION_POINT : ARObjectBase
    {
				protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
				/// <summary>
				/// An enum field cannot be null, so this flag decides whether BINDING-TIME is
				/// written. Assigning through the BINDING_TIME property raises it, and the parser
				/// sets it explicitly.
				/// </summary>
				protected bool m_BINDING_TIMESpecified;
				protected string m_BLUEPRINT_VALUE;
				protected string m_SD;
				protected string m_SHORT_LABEL;
				/// <summary>
				/// Child items in document order. The writer emits only SYSC_STRING_REF, SYSC_REF
				/// and XString entries and writes nothing for other types. The list stays null when
				/// the parser found no children.
				/// </summary>
				protected List<object> m_Choice;
				public BINDING_TIME_ENUM__SIMPLE BINDING_TIME {get {return m_BINDING_TIME;} set {m_BINDING_TIME = value;m_BINDING_TIMESpecified=true;}}
				public bool BINDING_TIMESpecified {get {return m_BINDING_TIMESpecified;}set{m_BINDING_TIMESpecified = value;}}
				public string BLUEPRINT_VALUE {get {return m_BLUEPRINT_VALUE;} set {m_BLUEPRINT_VALUE = value;}}
				public string SD {get {return m_SD;} set {m_SD = value;}}
				public string SHORT_LABELPattern {get {return @"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?";}}
				/// <summary>
				/// When XmlSettings.Validate is on, a non-null value that fails the check throws
				/// before it is stored, and null is always accepted. The parser assigns
				/// m_SHORT_LABEL directly, so parsed labels skip this check.
				/// </summary>
				public string SHORT_LABEL {get {return m_SHORT_LABEL;} set {if (value != null && XmlSettings.Validate && !SHORT_LABELCheck(value)) throw new XmlScanException(Error.StringArgument, "SHORT_LABEL");  m_SHORT_LABEL = value;}}
				public bool SHORT_LABELCheck(string s) {
					// The ^ and $ anchors force a whole-string match. For example, "ab_1" and
					// "ab_" pass, while "a__b" fails because an underscore must be followed by a
					// letter or digit (except for a single trailing underscore). "1a" also fails.
					System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");
					return r.IsMatch(s);
				}
				public List<object> Choice {get {return m_Choice;} set {m_Choice = value;}}
        /// <summary>
        /// Adds a CRLF after the element. _ToXml on its own writes none.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
 SelfTest.validate(); 

						_ToXml(sbXml, sTag, sType);
						sbXml.XWrite('\r','\n');
				}

				internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
						// Adds fixed counts for markup and attribute names to eight units per
						// character of each string value, then reserves the total once. For
						// example, tag "X" with only SD="ab" gives 5+1+5+5+16+20+19+6+16+15+29+12
						// = 149. Child content is not counted.
						int CAPACITY =  5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 16 + 20 + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 6 + (m_SD == null ? 0 : m_SD.Length * 8) + 15 + (m_SHORT_LABEL == null ? 0 : m_SHORT_LABEL.Length * 8) + 29 + 12;
						sbXml.XEnsureCapacity((uint)CAPACITY);
						sbXml.XWrite('<');
						sbXml.XWrite(sTag);
						// xsi:type is added only when the caller's expected type name differs from
						// this element's own.
						if (sType != "INTEGER-VALUE-VARIATION-POINT") {
								sbXml.XWrite(@" xsi:type=""INTEGER-VALUE-VARIATION-POINT""");
						}
						if (m_S != null) {
								sbXml.XWrite(" S=\""); sbXml.XWriteAttribute(m_S); sbXml.XWrite('"');
						}
						if (m_T != null) {
								sbXml.XWrite(" T=\""); sbXml.XWriteAttribute(m_T); sbXml.XWrite('"');
						}
						if (m_BINDING_TIMESpecified) {
								sbXml.XWrite(" BINDING-TIME=\"");
                // Only indexes below 4 are looked up, so an out-of-range enum value produces
                // BINDING-TIME="" with an empty value.
                if ((int)m_BINDING_TIME < 4) sbXml.XWriteAscii(Constants._xBINDING_TIME_ENUM__SIMPLE[(int)m_BINDING_TIME]);
								sbXml.XWrite('"');
						}
						if (m_BLUEPRINT_VALUE != null) {
								sbXml.XWrite(" BLUEPRINT-VALUE=\""); sbXml.XWriteAttribute(m_BLUEPRINT_VALUE); sbXml.XWrite('"');
						}
						if (m_SD != null) {
								sbXml.XWrite(" SD=\""); sbXml.XWriteAttribute(m_SD); sbXml.XWrite('"');
						}
						if (m_SHORT_LABEL != null) {
								sbXml.XWrite(" SHORT-LABEL=\""); sbXml.XWriteAttribute(m_SHORT_LABEL); sbXml.XWrite('"');
						}
						sbXml.XWrite('>');
						if (m_Choice != null) {
								// Each item is tested against the three types in turn. A null or
								// unrecognized item writes nothing, and XString content goes
								// through attribute escaping.
								foreach (object x in m_Choice) {
								{
								SYSC_STRING_REF y = x as SYSC_STRING_REF;
								if (y != null) {
										y.ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
								} }
								{
								SYSC_REF y = x as SYSC_REF;
								if (y != null) {
										y.ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");
								} }
								if ((x is XString)) {
										XString y = (XString)x;
										sbXml.XWriteAttribute(y);
								}
								}
						}

						sbXml.XWriteEndTag(sTag);
				}

				/// <summary>
				/// Parses a standalone document rooted at this element. The scanner is disposed on
				/// return, and the end-tag flag is discarded.
				/// </summary>
				public static INTEGER_VALUE_VARIATION_POINT FromXml(string sXml) { SelfTest.validate(); 

						using (ScanXml S = new ScanXml(sXml,"INTEGER-VALUE-VARIATION-POINT", false))
						{
								bool bScanEndTag;
								return FromXml(S, out bScanEndTag);
						}
				}

				/// <summary>
				/// Expects the scanner to be just past the element name inside the start tag.
				/// Returns bScanEndTag true when content follows and the closing tag is left for
				/// the caller to verify, as this method itself does for its children.
				/// </summary>
				internal static INTEGER_VALUE_VARIATION_POINT FromXml(ScanXml S, out bool bScanEndTag) {
						unsafe {
								INTEGER_VALUE_VARIATION_POINT X = new INTEGER_VALUE_VARIATION_POINT();
								bool bFoundS=false;
								bool bFoundT=false;
								bool bFoundBINDING_TIME=false;
								bool bFoundBLUEPRINT_VALUE=false;
								bool bFoundSD=false;
								bool bFoundSHORT_LABEL=false;

								// Each pass refills the buffer and guarantees 16 characters, the
								// widest attribute test used. XCurrentElement names the attribute
								// being tried so that errors can report it. A uint compares two
								// UTF-16 characters at once, and a long compares four.
								while (true)
								{
										S.XEFillBuffer();
										S.XEEnsureLength(16);
										S.XCurrentElement = "S";
										// On a match, advancing by two characters leaves the
										// position at the quoted value for XReadAttribute.
										if (*(uint*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) == 3997779U) {
												S.XBufPos += 2;
												// A repeated attribute throws ElementRepeated
												// instead of overwriting the earlier value.
												if (bFoundS) throw new XmlScanException(Error.ElementRepeated, "S", S.XSource);
												X.m_S = S.XReadAttribute();  // xs:string
												bFoundS = true;
												continue;
										}
										S.XCurrentElement = "T";
										if (*(uint*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) == 3997780U) {
												S.XBufPos += 2;
												if (bFoundT) throw new XmlScanException(Error.ElementRepeated, "T", S.XSource);
												X.m_T = S.XReadAttribute();  // xs:string
												bFoundT = true;
												continue;
										}
										S.XCurrentElement = "BINDING-TIME";
										// A single-character test at offset 1 rejects most
										// mismatches cheaply. Three long differences are then
										// OR-ed, so one zero test confirms twelve characters, and
										// '=' must sit at offset 12. Advancing by 13 reaches the
										// value.
										if (*(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 1) * 2)) == 'I' && ((*(long*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) - 0x0044004E00490042L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 4) * 2)) - 0x002D0047004E0049L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 8) * 2)) - 0x0045004D00490054L)) == 0 && *(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 12) * 2)) == '=') {
												S.XBufPos += 13;               // enum BINDING_TIME_ENUM__SIMPLE
												if (bFoundBINDING_TIME) throw new XmlScanException(Error.ElementRepeated, "BINDING-TIME", S.XSource);
												// Maps the value through the same name table that
												// the writer indexes.
												X.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE)S.XReadAttributeEnum(Constants._xBINDING_TIME_ENUM__SIMPLE);
												X.m_BINDING_TIMESpecified = true;
												bFoundBINDING_TIME = true;
												continue;
										}
										S.XCurrentElement = "BLUEPRINT-VALUE";
										// Four long differences OR-ed together cover sixteen
										// characters, which is the full width ensured at the top
										// of the loop.
										if (*(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 1) * 2)) == 'L' && ((*(long*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) - 0x00450055004C0042L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 4) * 2)) - 0x004E004900520050L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 8) * 2)) - 0x00410056002D0054L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 12) * 2)) - 0x003D00450055004CL)) == 0) {
												S.XBufPos += 16;               // xs:string
												if (bFoundBLUEPRINT_VALUE) throw new XmlScanException(Error.ElementRepeated, "BLUEPRINT-VALUE", S.XSource);
												X.m_BLUEPRINT_VALUE = S.XReadAttribute();  // xs:string
												bFoundBLUEPRINT_VALUE = true;
												continue;
										}
										S.XCurrentElement = "SD";
										if (*(uint*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) == 4456531U && *(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 2) * 2)) == '=') {
												S.XBufPos += 3;               // xs:string
												if (bFoundSD) throw new XmlScanException(Error.ElementRepeated, "SD", S.XSource);
												X.m_SD = S.XReadAttribute();  // xs:string
												bFoundSD = true;
												continue;
										}
										S.XCurrentElement = "SHORT-LABEL";
										if (*(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 1) * 2)) == 'H' && ((*(long*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) - 0x0052004F00480053L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 4) * 2)) - 0x0041004C002D0054L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 8) * 2)) - 0x003D004C00450042L)) == 0) {
												S.XBufPos += 12;               // string
												if (bFoundSHORT_LABEL) throw new XmlScanException(Error.ElementRepeated, "SHORT-LABEL", S.XSource);
												// The pattern check is not applied here, so any
												// string is accepted.
												X.m_SHORT_LABEL = S.XReadAttribute();			// SHORT_LABELPattern=@"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"
												bFoundSHORT_LABEL = true;
												continue;
										}
										// The loop ends at '>' or '/>'. Any unrecognized attribute
										// is skipped, so it is dropped and will be absent when the
										// object is written back.
										if (*(char*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) == '>' || (*(char*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) == '/' && *(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 1) * 2)) == '>')) break;
										S.XSkipAttribute();
								}
								S.XCurrentElement = null;
								// A plain '>' means content follows, so it is consumed and the
								// flag is true. Otherwise XEScanToEndTag determines the flag.
								if ((bScanEndTag = (*(char*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) == '>'))) ++S.XBufPos;
								else bScanEndTag = S.XEScanToEndTag();
						  
								if (bScanEndTag)
								{
										// Each pass reads a label, then tries SYSC-STRING-REF,
										// SYSC-REF and text in that order, and the first match
										// fills x. A pass where nothing matches, such as one
										// reaching this element's closing tag, ends the loop. The
										// stack entry pushed for each attempt is popped whether or
										// not it matched.
										for (; ; ) {  // Xml:choice
												string sLabel = S.XReadLabel();
												object x=null;

												S.XSDepth++;
												S.XSStack[S.XSDepth] = "SYSC-STRING-REF";
												S.XEEnsureLength(17);
												// Requires '<', the full name, and a tag end at
												// offset 16, so a longer name that shares this
												// prefix does not match. Seventeen characters are
												// ensured before the test.
												if (*(char*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) == '<' && *(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 6) * 2)) == 'S' && ((*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 1) * 2)) - 0x0043005300590053L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 5) * 2)) - 0x005200540053002DL) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 9) * 2)) - 0x002D0047004E0049L)) == 0 && *(uint*)((IntPtr)S.XBuf + (int)((S.XBufPos + 13) * 2)) == 0x00450052U && *(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 15) * 2)) == 'F' && S.XEIsTagEnd(16)) {
														S.XBufPos += 16;
														if (x != null) {
																throw new XmlScanException(Error.UnexpectedPattern, "SYSC-STRING-REF", S.XSource);
														}
														bool bScanEndTag2;
														x = SYSC_STRING_REF.FromXml(S, out bScanEndTag2);
														if (bScanEndTag2) {
																S.XEEnsureLength(18);
																// When the child has content, its matching closing
																// tag must come next, and any mismatch goes to
																// XEExpectedEndTag. After the name is skipped, a '>'
																// is consumed directly; otherwise XEReadTag reads
																// the remainder of the tag.
																if (*(uint*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) != 3080252U || ((*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 2) * 2)) - 0x0043005300590053L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 6) * 2)) - 0x005200540053002DL) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 10) * 2)) - 0x002D0047004E0049L)) != 0 || *(uint*)((IntPtr)S.XBuf + (int)((S.XBufPos + 14) * 2)) != 0x00450052U || *(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 16) * 2)) != 'F') S.XEExpectedEndTag("SYSC-STRING-REF");

																S.XBufPos += 17;
																if (*(char*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2))=='>') ++S.XBufPos;
																else S.XEReadTag();
														}
												}
												S.XSDepth--;

												if ((x == null)) {
														S.XSDepth++;
														S.XSStack[S.XSDepth] = "SYSC-REF";
														S.XEEnsureLength(10);
														// Tested only after SYSC-STRING-REF failed. It
														// requires the shorter name and a tag end at offset
														// 9.
														if (*(char*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) == '<' && *(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 6) * 2)) == 'R' && ((*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 1) * 2)) - 0x0043005300590053L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 5) * 2)) - 0x004600450052002DL)) == 0 && S.XEIsTagEnd(9)) {
																S.XBufPos += 9;
																if (x != null) {
																		throw new XmlScanException(Error.UnexpectedPattern, "SYSC-REF", S.XSource);
																}
																bool bScanEndTag2;
																x = SYSC_REF.FromXml(S, out bScanEndTag2);
																if (bScanEndTag2) {
																		S.XEEnsureLength(11);
																		if (*(uint*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) != 3080252U || ((*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 2) * 2)) - 0x0043005300590053L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 6) * 2)) - 0x004600450052002DL)) != 0) S.XEExpectedEndTag("SYSC-REF");

																		S.XBufPos += 10;
																		if (*(char*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2))=='>') ++S.XBufPos;
																		else S.XEReadTag();
																}
														}
														S.XSDepth--;
												}
												if ((x == null)) {
														S.XSDepth++;
														S.XSStack[S.XSDepth] = "XString";
														S.XEEnsureLength(1);
														// Any character other than '<' starts text. A '<'
														// that matched neither reference leaves x null and
														// ends the loop.
														if (*(char*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) != '<') {
																if (x != null) {
																		throw new XmlScanException(Error.UnexpectedPattern, "", S.XSource);  // Xml:text
																}
																if (sLabel != null) {
																		XString y = S.XReadText(); 
																		// The label returned by XReadLabel is prepended to
																		// the text before it is stored.
																		y.XS = sLabel + y.XS;
																		x = y;
																} else x = S.XReadText();
														}
														S.XSDepth--;
												}
												if ((x == null)) break;
												// The list is created lazily, so an element without
												// children keeps Choice null.
												if (X.m_Choice == null) X.m_Choice = new List<object>();
												X.m_Choice.Add(x);
										}
										if (X.m_Choice != null) X.m_Choice.TrimExcess();
										// Refills the buffer before returning, so the caller's
										// end-tag check sees buffered data.
										S.XEFillBuffer();
								}
								else S.XEFillBuffer();
								return X;
						}
				}

		}
}
