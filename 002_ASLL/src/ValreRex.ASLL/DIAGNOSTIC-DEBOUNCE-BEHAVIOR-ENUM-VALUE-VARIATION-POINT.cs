/*
 * Maps one XML element to an object and back: typed string and enum attributes plus an ordered
 * mixed list of text and two kinds of reference child. Property setters check string values
 * against anchored regular expressions when XmlSettings.DataTypeCheck is on. WriteXml builds the
 * start tag, writes each attribute that is set, then writes every Choice entry in list order and
 * closes the tag. ScanXml reverses this on a UTF-16 buffer: it matches attributes by comparing raw
 * character chunks, then reads children into Choice. The bScanEndTag flag tells the caller whether
 * a closing tag still has to be consumed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

using ValreRex.Xml.Helper;


using ValreRex.Xml;


namespace ValreRex.ASLL {
    public partial class DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT : ARObjectBase {
        /// <summary>
        /// Holds meaning only while m_BINDING_TIMESpecified is true; an enum has no null to mark it
        /// absent.
        /// </summary>
        protected  BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
        protected bool m_BINDING_TIMESpecified;
    
        protected  string m_BLUEPRINT_VALUE;
        protected  string m_SD;
        protected  string m_SHORT_LABEL;
        protected  string m_BASE;
        protected  string m_ENUM_TABLE;
    
        /// <summary>
        /// Mixed content in document order: SYSC_STRING_REF, SYSC_REF and XString entries. It stays
        /// null when the element has no content.
        /// </summary>
        protected  List<object> m_Choice;
    
        public BINDING_TIME_ENUM__SIMPLE BINDING_TIME { 
            get { return m_BINDING_TIME;} 
            // Assigning a value also marks it as specified, so WriteXml will emit it; only the
            // flag property can clear it again.
            set { m_BINDING_TIME = value; m_BINDING_TIMESpecified = true;}
        }
        public bool BINDING_TIMESpecified { 
            get { return m_BINDING_TIMESpecified;} 
            // Setting this to false stops the attribute from being written but keeps the stored
            // enum value.
            set { m_BINDING_TIMESpecified = value;}
        }
      
        public  string BLUEPRINT_VALUE 
        { 
            get { return m_BLUEPRINT_VALUE;} 
            set { m_BLUEPRINT_VALUE = value;} 
        }    
        public  string SD 
        { 
            get { return m_SD;} 
            set { m_SD = value;} 
        }    
        public  string SHORT_LABEL 
        { 
            get { return m_SHORT_LABEL;} 
            set { 
                // Null skips the check, so a null clears the attribute. If validation throws, the
                // old value stays because the assignment comes after the check.
                if (value != null) {
                    if (XmlSettings.DataTypeCheck) {
                        if (SHORT_LABELCheck(value) == false) {
                            throw new XmlScanException(Xml.Helper.Error.INVALID_DATATYPE, "SHORT_LABEL");
                        }
                    }
                }
                m_SHORT_LABEL = value;
            }
        }
        
        /// <summary>
        /// The same expression as SHORT_LABELCheck but without the ^ and $ anchors.
        /// </summary>
        public string SHORT_LABELPattern {
            get { return "[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"; }
        }
        
        /// <summary>
        /// Needs a letter first. An underscore must be followed by a letter or digit, except for
        /// one optional trailing underscore. "a_b" and "ab_" pass, but "a__b" and "1a" fail. A new
        /// Regex is built on every call.
        /// </summary>
        public bool SHORT_LABELCheck(string s) {
            Regex regex = new Regex("^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");
            return regex.IsMatch(s);
        }
        
        public  string BASE 
        { 
            get { return m_BASE;} 
            set { 
                if (value != null) {
                    if (XmlSettings.DataTypeCheck) {
                        if (BASECheck(value) == false) {
                            throw new XmlScanException(Xml.Helper.Error.INVALID_DATATYPE, "BASE");
                        }
                    }
                }
                m_BASE = value;
            }
        }
        
        public string BASEPattern {
            get { return "[a-zA-Z][a-zA-Z0-9_]*"; }
        }
        
        /// <summary>
        /// Needs a letter first, then any mix of letters, digits and underscores. "Base_1" passes
        /// and "_x" fails.
        /// </summary>
        public bool BASECheck(string s) {
            Regex regex = new Regex("^[a-zA-Z][a-zA-Z0-9_]*$");
            return regex.IsMatch(s);
        }
        
        public  string ENUM_TABLE 
        { 
            get { return m_ENUM_TABLE;} 
            set { 
                if (value != null) {
                    if (XmlSettings.DataTypeCheck) {
                        if (ENUM_TABLECheck(value) == false) {
                            throw new XmlScanException(Xml.Helper.Error.INVALID_DATATYPE, "ENUM_TABLE");
                        }
                    }
                }
                m_ENUM_TABLE = value;
            }
        }
        
        public string ENUM_TABLEPattern {
            get { return "/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*"; }
        }
        
        /// <summary>
        /// Accepts an optional leading slash and one or more slash-separated segments. Each segment
        /// is a letter followed by at most 127 letters, digits or underscores. "/A/b1" passes,
        /// while "A//B" and a 129-character segment fail.
        /// </summary>
        public bool ENUM_TABLECheck(string s) {
            Regex regex = new Regex("^/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*$");
            return regex.IsMatch(s);
        }
        
        public List<object> Choice { 
            get { return m_Choice;} 
            set { m_Choice = value;} 
        }
    
        /// <summary>
        /// Registers the model factory before writing, then ends the element with CR LF. Nested
        /// children are written through WriteXml or ToXml_impl instead, so they get no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            AutosarModelFactory.Register();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Estimates the output size so that one Reserve call covers the whole start tag. Each
            // string character is budgeted at 8 output characters to leave room for escaping. With
            // a one-character tag and every string null, the total is 181; an SD of "ab" adds 16,
            // giving 197. Choice content is not included in the estimate.
            int reserveSize =
                  5 + sTag.Length             // <T
                + 5 + ( m_S == null ? 0 : m_S.Length * 8 )            // S=""
                + 5 + ( m_T == null ? 0 : m_T.Length * 8 )            // T=""
                + 16 + 20 + 19 + ( m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8 ) // BLUEPRINT-VALUE=""
                + 6 + ( m_SD == null ? 0 : m_SD.Length * 8 )          // SD=""
                + 15 + ( m_SHORT_LABEL == null ? 0 : m_SHORT_LABEL.Length * 8 ) // SHORT-LABEL=""
                + 8 + ( m_BASE == null ? 0 : m_BASE.Length * 8 )          // BASE=""
                + 14 + ( m_ENUM_TABLE == null ? 0 : m_ENUM_TABLE.Length * 8 ) // ENUM-TABLE=""
                +  55     // xsi:type="DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT"
                + 12;   // >xxxxx</xxx>
            sbXml.Reserve((uint)reserveSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expects a different type.
            // This lets a reader that expects a base type still identify the concrete one.
            if (sType != "DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT") {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT\"");
            }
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
            
            if (m_BINDING_TIMESpecified) {
                sbXml.Append(" BINDING-TIME=\"");
                // Indices 0 to 3 are written by name from the shared table. Any other value writes
                // the attribute with an empty value.
                if ((int)m_BINDING_TIME < 4) {
                    sbXml.AppendRaw(BINDING_TIME_ENUM__SIMPLE_ENUM.Names[(int)m_BINDING_TIME]);
                }
                sbXml.Append('"');
            }
            
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            
            if (m_SD != null) {
                sbXml.Append(" SD=\"");
                sbXml.AppendEscaped(m_SD);
                sbXml.Append('"');
            }
            
            if (m_SHORT_LABEL != null) {
                sbXml.Append(" SHORT-LABEL=\"");
                sbXml.AppendEscaped(m_SHORT_LABEL);
                sbXml.Append('"');
            }
            
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            
            if (m_ENUM_TABLE != null) {
                sbXml.Append(" ENUM-TABLE=\"");
                sbXml.AppendEscaped(m_ENUM_TABLE);
                sbXml.Append('"');
            }
            
            sbXml.Append('>');

            // Entries are written in list order by their runtime type. An object of any other type
            // is skipped without output.
            if (m_Choice != null) {
                foreach (object o in m_Choice) {
                    if (o is SYSC_STRING_REF) {
                        SYSC_STRING_REF val = o as SYSC_STRING_REF;
                        val.ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
                    }
                    if (o is SYSC_REF) {
                        SYSC_REF val = o as SYSC_REF;
                        val.ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");
                    }
                    if (o is XString) {
                        XString str  = (XString) o;
                        // Text is escaped, while child elements write their own tags.
                        sbXml.AppendEscaped(str);
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT FromXml(string sXml) {
            AutosarModelFactory.Register();
            // The reader is disposed when parsing ends, even if it throws. The end-tag flag is
            // ignored here because the reader is given only this one element.
            using (XmlStreamReader ss = new XmlStreamReader(sXml, "DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT", false )) {
                bool bScanEndTag;
                return ScanXml(ss, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects Position to be just after the element name, where the attributes start. It reads
        /// attributes until "&gt;" or "/&gt;", then reads content if any. Each attribute may appear
        /// once. Every comparison reads the buffer as UTF-16, 2 bytes per character, hence the
        /// Position * 2 offsets.
        /// </summary>
        internal static unsafe DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT ScanXml(XmlStreamReader s, out bool bScanEndTag) {
            DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT c = new DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT();
            
            // One flag per attribute, so that a repeated attribute throws UNEXPECTED_ATTRIBUTE
            // instead of overwriting the first value.
            bool S = false;
            bool T = false;
            bool BINDING_TIME = false;
            bool BLUEPRINT_VALUE = false;
            bool SD = false;
            bool SHORT_LABEL = false;
            bool BASE = false;
            bool ENUM_TABLE = false;
            for (;;) {            
                s.SkipWhiteSpace();
                // Run before peeking because the tests below read up to 16 characters beyond
                // Position.
                s.Reserve(16);
                
                // ErrorMessage is set before each test so that a failure inside GetAttribute
                // reports this attribute's name.
                s.ErrorMessage = "S";  // S="""
                // One 32-bit read compares two characters at once. On a match, Position skips
                // those two characters and GetAttribute reads the value.
                if (*(uint *) ((byte *) s.Buffer + s.Position * 2) == 3997779u) {
                    s.Position += 2;
                    if ( S == true) {
                        throw new XmlScanException(Xml.Helper.Error.UNEXPECTED_ATTRIBUTE, "S", s.FileName);
                    }
                    c.m_S = s.GetAttribute();
                    S = true;
                    continue;
                }
                
                s.ErrorMessage = "T";  // T="""
                if (*(uint *) ((byte *) s.Buffer + s.Position * 2) == 3997780u) {
                    s.Position += 2;
                    if ( T == true) {
                        throw new XmlScanException(Xml.Helper.Error.UNEXPECTED_ATTRIBUTE, "T", s.FileName);
                    }
                    c.m_T = s.GetAttribute();
                    T = true;
                    continue;
                }
                
                s.ErrorMessage = "BINDING-TIME"; // BINDING-TIME="""
                // The single-character test at Position + 1 is a cheap filter. The OR of the chunk
                // differences is zero only when every 64-bit chunk (4 characters) and the final
                // character match. On a match, 13 characters are skipped.
                if (*(ushort *) ((byte *) s.Buffer + (s.Position + 1) * 2) == 73 && (*(long *) ((byte *) s.Buffer + s.Position * 2) - 19140633428557890L | *(long *) ((byte *) s.Buffer + (s.Position + 4) * 2) - 12666678899769417L | *(long *) ((byte *) s.Buffer + (s.Position + 8) * 2) - 19422104110301268L | (long) (ulong) (uint) (*(ushort *) ((byte *) s.Buffer + (s.Position + 12) * 2) - 61)) == 0L) {
                    s.Position += 13;
                    if ( BINDING_TIME == true) {
                        throw new XmlScanException(Xml.Helper.Error.UNEXPECTED_ATTRIBUTE, "BINDING-TIME", s.FileName);
                    }
                    // The enum index comes from the same name table that WriteXml uses, so a value
                    // read here writes back under the same name.
                    c.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE) s.GetEnumAttribute(BINDING_TIME_ENUM__SIMPLE_ENUM.Names);
                    c.m_BINDING_TIMESpecified = true;
                    BINDING_TIME = true;
                    continue;
                }
                
                s.ErrorMessage = "BLUEPRINT-VALUE";  // BLUEPRINT-VALUE="""
                if (*(ushort *) ((byte *) s.Buffer + (s.Position + 1) * 2) == 76 && (*(long *) ((byte *) s.Buffer + s.Position * 2) - 19422138470236226L | *(long *) ((byte *) s.Buffer + (s.Position + 4) * 2) - 21955361721417808L | *(long *) ((byte *) s.Buffer + (s.Position + 8) * 2) - 18296242856329300L | *(long *) ((byte *) s.Buffer + (s.Position + 12) * 2) - 17170269937664076L) == 0L) {
                    s.Position += 16;
                    if ( BLUEPRINT_VALUE == true) {
                        throw new XmlScanException(Xml.Helper.Error.UNEXPECTED_ATTRIBUTE, "BLUEPRINT-VALUE", s.FileName);
                    }
                    c.m_BLUEPRINT_VALUE = s.GetAttribute();
                    BLUEPRINT_VALUE = true;
                    continue;
                }
                
                s.ErrorMessage = "SD";  // SD="""
                // A two-character 32-bit compare plus one more character. Three characters are
                // skipped on a match.
                if (*(uint *) ((byte *) s.Buffer + s.Position * 2) == 4456531u && *(ushort *) ((byte *) s.Buffer + (s.Position + 2) * 2) == 61) {
                    s.Position += 3;
                    if ( SD == true) {
                        throw new XmlScanException(Xml.Helper.Error.UNEXPECTED_ATTRIBUTE, "SD", s.FileName);
                    }
                    c.m_SD = s.GetAttribute();
                    SD = true;
                    continue;
                }
                
                s.ErrorMessage = "SHORT-LABEL";  // SHORT-LABEL="""
                // Three 64-bit chunks cover 12 characters, which is also the amount skipped on a
                // match.
                if (*(ushort *) ((byte *) s.Buffer + (s.Position + 1) * 2) == 72 && (*(long *) ((byte *) s.Buffer + s.Position * 2) - 23081287397408851L | *(long *) ((byte *) s.Buffer + (s.Position + 4) * 2) - 18296199906656340L | *(long *) ((byte *) s.Buffer + (s.Position + 8) * 2) - 17170300001386562L) == 0L) {
                    s.Position += 12;
                    if ( SHORT_LABEL == true) {
                        throw new XmlScanException(Xml.Helper.Error.UNEXPECTED_ATTRIBUTE, "SHORT-LABEL", s.FileName);
                    }
                    c.m_SHORT_LABEL = s.GetAttribute();
                    SHORT_LABEL = true;
                    continue;
                }
                
                s.ErrorMessage = "BASE";  // BASE="""
                // One 64-bit chunk plus one character, 5 characters in all.
                if (*(ushort *) ((byte *) s.Buffer + (s.Position + 1) * 2) == 65 && (*(long *) ((byte *) s.Buffer + s.Position * 2) - 19422129879580738L | (long) (ulong) (uint) (*(ushort *) ((byte *) s.Buffer + (s.Position + 4) * 2) - 61)) == 0L) {
                    s.Position += 5;
                    if ( BASE == true) {
                        throw new XmlScanException(Xml.Helper.Error.UNEXPECTED_ATTRIBUTE, "BASE", s.FileName);
                    }
                    c.m_BASE = s.GetAttribute();
                    BASE = true;
                    continue;
                }
                
                s.ErrorMessage = "ENUM-TABLE";  // ENUM-TABLE="""
                // Mixes 64-, 32- and 16-bit reads to cover exactly 11 characters without comparing
                // anything past the match.
                if (*(ushort *) ((byte *) s.Buffer + (s.Position + 1) * 2) == 78 && (*(long *) ((byte *) s.Buffer + s.Position * 2) - 21673938284052549L | *(long *) ((byte *) s.Buffer + (s.Position + 4) * 2) - 18577627641282605L | (long) (ulong) (*(uint *) ((byte *) s.Buffer + (s.Position + 8) * 2) - 4522060u) | (long) (ulong) (uint) (*(ushort *) ((byte *) s.Buffer + (s.Position + 10) * 2) - 61)) == 0L) {
                    s.Position += 11;
                    if ( ENUM_TABLE == true) {
                        throw new XmlScanException(Xml.Helper.Error.UNEXPECTED_ATTRIBUTE, "ENUM-TABLE", s.FileName);
                    }
                    c.m_ENUM_TABLE = s.GetAttribute();
                    ENUM_TABLE = true;
                    continue;
                }
                
                // The loop stops only at ">" or "/>". Any other name is passed to ScanAttribute,
                // and the loop starts again.
                if (*(ushort *) ((byte *) s.Buffer + s.Position * 2) == 62 || (*(ushort *) ((byte *) s.Buffer + s.Position * 2) == 47 && *(ushort *) ((byte *) s.Buffer + (s.Position + 1) * 2) == 62)) break;
                s.ScanAttribute();
            }

            // Cleared so that later errors in the content are not reported against the last
            // attribute tried.
            s.ErrorMessage = null;
            bScanEndTag = true;
            // After ">", the element has content to read. Otherwise ScanDelimiter decides whether
            // content and an end tag follow.
            if (*(ushort *) ((byte *) s.Buffer + s.Position * 2) == 62) {
                s.Position++;
            }
            else {
                bScanEndTag = s.ScanDelimiter();
            }

            if (bScanEndTag) {
                for (;;) {
                    // Leading whitespace is kept. It is prepended only to a following text node
                    // and is dropped before a child element.
                    string sWS = s.ReadWhiteSpace();                
                    object o = null;
                    // Each candidate pushes its name onto ElementStack for error context and pops
                    // it afterwards, whether or not it matched.
                    s.Depth++;
                    s.ElementStack[s.Depth] = "SYSC-STRING-REF";
                    s.Reserve(17);
                    // The test needs "<", this name and IsNameEnd. IsNameEnd rejects a longer
                    // element name that merely starts with this one.
                    if (*(ushort *) ((byte *) s.Buffer + s.Position * 2) == 60 && *(ushort *) ((byte *) s.Buffer + (s.Position + 6) * 2) == 83 && (*(long *) ((byte *) s.Buffer + (s.Position + 1) * 2) - 18859179927732307L | *(long *) ((byte *) s.Buffer + (s.Position + 5) * 2) - 23081308872966189L | *(long *) ((byte *) s.Buffer + (s.Position + 9) * 2) - 12666678899769417L | (long) (ulong) (*(uint *) ((byte *) s.Buffer + (s.Position + 13) * 2) - 4522066u) | (long) (ulong) (uint) (*(ushort *) ((byte *) s.Buffer + (s.Position + 15) * 2) - 70)) == 0L && s.IsNameEnd(16u)) {
                        s.Position += 16;
                        if (o != null) throw new XmlScanException(Xml.Helper.Error.UNEXPECTED_ELEMENT, "SYSC-STRING-REF", s.FileName);
                        bool bEndTag;
                        o = SYSC_STRING_REF.ScanXml(s, out bEndTag);
                        // The child scanner reports through bEndTag whether a closing tag follows.
                        // If so, it is checked chunk by chunk and ReportMissingEndTag is called on
                        // a mismatch. Then 17 characters are skipped, followed by ">" or
                        // ScanEndTagClose for anything else.
                        if (bEndTag) {
                            s.Reserve(18);
                            if (((long) (ulong) (*(uint *) ((byte *) s.Buffer + s.Position * 2) - 3080252u) | *(long *) ((byte *) s.Buffer + (s.Position + 2) * 2) - 18859179927732307L | *(long *) ((byte *) s.Buffer + (s.Position + 6) * 2) - 23081308872966189L | *(long *) ((byte *) s.Buffer + (s.Position + 10) * 2) - 12666678899769417L | (long) (ulong) (*(uint *) ((byte *) s.Buffer + (s.Position + 14) * 2) - 4522066u) | (long) (ulong) (uint) (*(ushort *) ((byte *) s.Buffer + (s.Position + 16) * 2) - 70)) != 0L) {
                                s.ReportMissingEndTag("SYSC-STRING-REF");
                            }
                            s.Position += 17;
                            if (*(ushort *) ((byte *) s.Buffer + s.Position * 2) == 62) {
                                s.Position++;
                            }
                            else {
                                s.ScanEndTagClose();
                            }
                        }
                        
                    }
                    s.Depth--;
                    
                    // Tried only when the longer SYSC-STRING-REF name did not match, so that name
                    // always takes precedence.
                    if (o == null) {
                        s.Depth++;
                        s.ElementStack[s.Depth] = "SYSC-REF";
                        s.Reserve(10);
                        if (*(ushort *) ((byte *) s.Buffer + s.Position * 2) == 60 && *(ushort *) ((byte *) s.Buffer + (s.Position + 6) * 2) == 82 && (*(long *) ((byte *) s.Buffer + (s.Position + 1) * 2) - 18859179927732307L | *(long *) ((byte *) s.Buffer + (s.Position + 5) * 2) - 19703544727863341L) == 0L && s.IsNameEnd(9u)) {
                            s.Position += 9;
                            if (o != null) throw new XmlScanException(Xml.Helper.Error.UNEXPECTED_ELEMENT, "SYSC-REF", s.FileName);
                            bool bEndTag;
                            o = SYSC_REF.ScanXml(s, out bEndTag);
                            if (bEndTag) {
                                s.Reserve(11);
                                // Checks the closing tag as above, over 10 characters.
                                if (((long) (ulong) (*(uint *) ((byte *) s.Buffer + s.Position * 2) - 3080252u) | *(long *) ((byte *) s.Buffer + (s.Position + 2) * 2) - 18859179927732307L | *(long *) ((byte *) s.Buffer + (s.Position + 6) * 2) - 19703544727863341L) != 0L) {
                                    s.ReportMissingEndTag("SYSC-REF");
                                }
                                s.Position += 10;
                                if (*(ushort *) ((byte *) s.Buffer + s.Position * 2) == 62) {
                                    s.Position++;
                                }
                                else {
                                    s.ScanEndTagClose();
                                }
                            }
                            
                        }
                        s.Depth--;

                    }
                    
                    // Text is tried last. Any character other than "<" starts an XString.
                    if (o == null) {                    
                        s.Depth++;
                        s.ElementStack[s.Depth] = "XString";
                        s.Reserve(1);
                        // A "<" that matched neither child is taken as the parent's closing tag.
                        // It leaves o null and ends the loop.
                        if (*(ushort *) ((byte *) s.Buffer + s.Position * 2) != 60) {  // <
                            if (o != null) throw new XmlScanException(Xml.Helper.Error.UNEXPECTED_ELEMENT, "", s.FileName);
                            if (sWS != null) {
                                XString x = s.ReadXmlString();
                                x.Value = sWS + x.Value;
                                o = x;
                            }
                            else {
                                o = s.ReadXmlString();
                            }                    
                        }
                        s.Depth--;

                    }
                    
                    // Ends the content loop. Position is left at the unmatched "<" for the caller
                    // to handle.
                    if (o == null) {                    
                        break;
                    }
                    
                    // The list is created lazily, so empty content leaves Choice null, and
                    // WriteXml then writes no content.
                    if (c.m_Choice == null) {
                        c.m_Choice = new List<object>();
                    }
                    c.m_Choice.Add(o);
                }
                // Trimming drops the spare list capacity once parsing is done.
                if (c.m_Choice != null) c.m_Choice.TrimExcess(); 
                s.SkipWhiteSpace();
            }
            else {
                s.SkipWhiteSpace();
            }
            // bScanEndTag tells the caller whether the element's closing tag still has to be
            // consumed.
            return c;

        }

        /// <summary>
        /// Every field starts at its default: all strings null, Choice null and BINDING_TIME not
        /// specified, so WriteXml emits a bare element.
        /// </summary>
        public DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT() {
        }

    }    
}
