/*
 * Writes and reads one XML element that has a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and escaped text content. ToXml wraps ToXmlInternal
 * and adds a CR LF after the element. ToXmlInternal reserves writer space, writes the attributes
 * in a fixed order and closes the tag. FromXml opens a scanner over a string and passes it to
 * Parse. Parse accepts the attributes in any order, rejects repeated attributes and a missing
 * DEST, then reads the text content. Both public entry points call RuntimeCheck.Verify before
 * doing any work.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFSLOCAL_SUPERVISION_REF;
using System;
using System.Linq;

namespace ValreRex.ASLL {
    public class GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFSLOCAL_SUPERVISION_REF : ARRefBase {
        /// <summary>
        /// Parse always sets this from the required DEST attribute, but a newly constructed
        /// instance holds the enum's zero value until a caller sets it.
        /// </summary>
        protected LOCAL_SUPERVISION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element's text content. When it is null, ToXmlInternal writes nothing between
        /// the start and end tags.
        /// </summary>
        protected String m_Value;
        public LOCAL_SUPERVISION__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }
        public String Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        /// <summary>
        /// Public entry point. The CR LF is appended only here, so elements written through
        /// ToXmlInternal alone get no trailing line break.
        /// </summary>
        public override void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType) {
            RuntimeCheck.Verify();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal (ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType) {
            // Reserves a space estimate before writing: fixed allowances plus 8 per character of
            // each non-null optional attribute. For example, with tag "X" and only S set to a
            // 3-character string, the total is 5+1+8+17+5+24+5+8+19+9+61+12 = 174.
            Int32 len = 5 + sTag.Length + 8 + 17 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 61 + 12;
            sbXml.CheckSpace((UInt32)len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expects a different type
            // name, so an element of its declared type carries no type marker.
            if (sType != "GLOBAL-SUPERVISIONLOCAL-SUPERVISION-REFSLOCAL-SUPERVISION-REF") {
                sbXml.Append(" xsi:type=\"GLOBAL-SUPERVISIONLOCAL-SUPERVISION-REFSLOCAL-SUPERVISION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The enum name is looked up in VALUE_NAMES only when the cast value is below 1. For
            // any other value the DEST attribute is written with empty quotes.
            if ((Int32)m_DEST < 1) {
				sbXml.AppendName(ValreRex.ASLL.LOCAL_SUPERVISION__SUBTYPES_ENUMExtensions.VALUE_NAMES[(Int32)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when it is non-null, always in the order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX, and its value is escaped.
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
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null) {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.EndTag(sTag);
        }
        public static GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFSLOCAL_SUPERVISION_REF FromXml (String sXml) {
            RuntimeCheck.Verify();
            // The scanner is disposed when the using block ends. The end-tag flag that Parse
            // returns is not used here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "LOCAL-SUPERVISION-REF", false)) {
                bool bScanEndTag;
                return Parse(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Makes one pass per attribute. Each pass tries the known names in a fixed order and stops
        /// at the end of the start tag. Afterward it checks that DEST was seen and reads any text
        /// content into m_Value.
        /// </summary>
        internal static unsafe GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFSLOCAL_SUPERVISION_REF Parse (global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFSLOCAL_SUPERVISION_REF cx = new GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFSLOCAL_SUPERVISION_REF();
            // These flags record which attributes have been read. A second occurrence of any of
            // them throws mulAttrib.
            Boolean bDEST = false;
			Boolean bS = false;
			Boolean bT = false;
			Boolean bBASE = false;
			Boolean bBLUEPRINT_VALUE = false;
			Boolean bINDEX = false;
            while (true) {
				s.MoveToStartTag();
                s.CheckBytes(16);
				// m_TagName is set on the scanner before each name test and reset to null once the
				// attribute loop ends.
				s.m_TagName = "DEST";
                // Reads several UTF-16 characters at once through unsafe pointer reads and
                // subtracts constants from them. The OR of the differences is zero only when every
                // compared character matches, and one single character is tested first as a quick
                // rejection.
                if ((*(ushort*)((nint)s.m_pS + (nint)((s.m_iPos + 1) << 1)) == 'E') && (((*(long*)((nint)s.m_pS + (nint)(s.m_iPos << 1))) - 0x54005300450044L) | (long)(ulong)(uint)((*(ushort*)((nint)s.m_pS + (nint)((s.m_iPos + 4) << 1))) - '=')) == 0L) {
                    // Advances the cursor past the matched name and its equals sign, so that
                    // ParseEnum starts at the quoted value.
                    s.m_iPos += 5;
                    if (bDEST) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.mulAttrib, "DEST", s.m_iAbsPos);
                    }
                    // ParseEnum maps the attribute text to an index in the same VALUE_NAMES table
                    // that ToXmlInternal uses for writing.
                    cx.m_DEST = (LOCAL_SUPERVISION__SUBTYPES_ENUM)s.ParseEnum(ValreRex.ASLL.LOCAL_SUPERVISION__SUBTYPES_ENUMExtensions.VALUE_NAMES);
                    bDEST = true;
				}
                else {
					s.m_TagName = "S";
                    if (*(uint*)((nint)s.m_pS + (nint)(s.m_iPos << 1)) == 0x3D0053u) {
                        s.m_iPos += 2;
                        if (bS) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.mulAttrib, "S", s.m_iAbsPos);
                        }
                        cx.m_S = s.ParseAttributeValue();
                        bS = true;
					}
                    else {
						s.m_TagName = "T";
                        if (*(uint*)((nint)s.m_pS + (nint)(s.m_iPos << 1)) == 0x3D0054u) {
                            s.m_iPos += 2;
                            if (bT) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.mulAttrib, "T", s.m_iAbsPos);
                            }
                            cx.m_T = s.ParseAttributeValue();
                            bT = true;
						}
                        else {
							s.m_TagName = "BASE";
                            if ((*(ushort*)((nint)s.m_pS + (nint)((s.m_iPos + 1) << 1)) == 'A') && (((*(long*)((nint)s.m_pS + (nint)(s.m_iPos << 1))) - 0x45005300410042L) | (long)(ulong)(uint)((*(ushort*)((nint)s.m_pS + (nint)((s.m_iPos + 4) << 1))) - '=')) == 0L) {
                                s.m_iPos += 5;
                                if (bBASE) {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.mulAttrib, "BASE", s.m_iAbsPos);
                                }
                                cx.m_BASE = s.ParseAttributeValue();
                                bBASE = true;
							}
                            else {
								s.m_TagName = "BLUEPRINT-VALUE";
                                if ((*(ushort*)((nint)s.m_pS + (nint)((s.m_iPos + 1) << 1)) == 'L') && (((*(long*)((nint)s.m_pS + (nint)(s.m_iPos << 1))) - 0x450055004C0042L) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 4) << 1))) - 0x4E004900520050L) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 8) << 1))) - 0x410056002D0054L) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 12) << 1))) - 0x3D00450055004CL)) == 0L) {
                                    s.m_iPos += 16;
                                    if (bBLUEPRINT_VALUE) {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.mulAttrib, "BLUEPRINT-VALUE", s.m_iAbsPos);
                                    }
                                    cx.m_BLUEPRINT_VALUE = s.ParseAttributeValue();
                                    bBLUEPRINT_VALUE = true;
								}
                                else {
									s.m_TagName = "INDEX";
                                    if ((*(ushort*)((nint)s.m_pS + (nint)((s.m_iPos + 1) << 1)) == 'N') && (((*(long*)((nint)s.m_pS + (nint)(s.m_iPos << 1))) - 0x450044004E0049L) | (long)(ulong)((*(uint*)((nint)s.m_pS + (nint)((s.m_iPos + 4) << 1))) - 0x3D0058u)) == 0L) {
                                        s.m_iPos += 6;
                                        if (bINDEX) {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.mulAttrib, "INDEX", s.m_iAbsPos);
                                        }
                                        cx.m_INDEX = s.ParseAttributeValue();
                                        bINDEX = true;
									}
                                    else {
										// The loop ends when the cursor is at '>' (62) or at "/>"
										// (47 followed by 62), that is, at the end of the start
										// tag.
										if (((*(ushort*)((nint)s.m_pS + (nint)(s.m_iPos << 1))) == 62) || (((*(ushort*)((nint)s.m_pS + (nint)(s.m_iPos << 1))) == 47) && ((*(ushort*)((nint)s.m_pS + (nint)((s.m_iPos + 1) << 1))) == 62))) {
                                            break;
										}
                                        // An attribute that matches none of the known names is
                                        // skipped rather than rejected.
                                        s.SkipAttribute();
                                    }
								}
                            }
                        }
                    }
                }
            }
			s.m_TagName = null;
            // DEST is the only required attribute. Its absence is reported with the type's name
            // rather than the attribute's.
            if (bDEST == false) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.missingAttrib, "GLOBAL-SUPERVISIONLOCAL-SUPERVISION-REFSLOCAL-SUPERVISION-REF", s.m_iAbsPos);
            }
            bScanEndTag = true;
            // A plain '>' means the element has content, so the cursor steps past it and the
            // end-tag flag stays true. Otherwise MoveToEoT decides the flag.
            if ((*(ushort*)((nint)s.m_pS + (nint)(s.m_iPos << 1))) == 62) {
                s.m_iPos++;
			}
            else {
                bScanEndTag = s.MoveToEoT();
            }
            // When the flag is true, the text is read in two parts, ParseText and then
            // ParseTextRemainder, and the two are joined to form m_Value. Both branches then move
            // to the next start tag.
            if (bScanEndTag) {
                String sValue = s.ParseText();
                cx.m_Value = sValue + s.ParseTextRemainder();
				s.MoveToStartTag();
			}
            else {
				s.MoveToStartTag();
            }
            return cx;
        }
    }
}
