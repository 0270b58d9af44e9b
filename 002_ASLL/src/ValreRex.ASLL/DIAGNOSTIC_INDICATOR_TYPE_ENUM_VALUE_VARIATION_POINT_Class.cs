/*
 * Maps one XML element, DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT, to an object and
 * back. Attribute values live in protected fields, and the setters of SHORT_LABEL, BASE and
 * ENUM_TABLE check values against regular expressions when XmlSettings.PatternCheckEnabled is set.
 * ToXml and WriteXml write the fields as attributes in a fixed order, then write the Choice list
 * as mixed content of SYSC-STRING-REF, SYSC-REF and text items. FromXml reads the start tag's
 * attributes with pointer compares on the scanner's UTF-16 buffer, then collects child items into
 * Choice. It leaves this element's end tag for the caller, which it signals through bScanEndTag.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT_Class;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public  partial class DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT:ARObjectBase
    {
        /// <summary>
        /// Written out only when m_BINDING_TIMESpecified is true, so a default enum value alone
        /// produces no attribute.
        /// </summary>
        protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
        /// <summary>
        /// Set by the BINDING_TIME setter and by the parser; clearing it suppresses the attribute
        /// but keeps the stored value.
        /// </summary>
        protected Boolean m_BINDING_TIMESpecified;
        protected string m_BLUEPRINT_VALUE;
        protected string m_SD;
        protected string m_SHORT_LABEL;
        protected string m_BASE;
        protected string m_ENUM_TABLE;
        /// <summary>
        /// Ordered mixed content holding SYSC_STRING_REF, SYSC_REF and XString items in document
        /// order; the parser leaves it null when the element had no content items.
        /// </summary>
        protected List<Object> m_Choice;
        /// <summary>
        /// Gets or sets the BINDING-TIME.
        /// </summary>
        /// <value>The BINDING-TIME.</value>
        public BINDING_TIME_ENUM__SIMPLE BINDING_TIME
        {
            get
            {
                return this.m_BINDING_TIME;
            }
            set
            {
                this.m_BINDING_TIME = value;
                // Assigning any value, even the enum default, marks it present, so WriteXml will
                // write it.
                this.m_BINDING_TIMESpecified = true;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the BINDING-TIME property is specified.
        /// </summary>
        /// <value>
        /// <c>true</c> if the BINDING-TIME property is specified; otherwise, <c>false</c>.
        /// </value>
        public bool BINDING_TIMESpecified
        {
            get { return m_BINDING_TIMESpecified; }
            set{ m_BINDING_TIMESpecified=value; } 
        }
        /// <summary>
        /// Gets or sets the BLUEPRINT-VALUE.
        /// </summary>
        /// <value>The BLUEPRINT-VALUE.</value>
        public string BLUEPRINT_VALUE
        {
            get
            {
                return this.m_BLUEPRINT_VALUE;
            }
            set
            {
                this.m_BLUEPRINT_VALUE = value;
            }
        }
        /// <summary>
        /// Gets or sets the SD.
        /// </summary>
        /// <value>The SD.</value>
        public string SD
        {
            get
            {
                return this.m_SD;
            }
            set
            {
                this.m_SD = value;
            }
        }
        /// <summary>
        /// Gets the SHORT-LABEL Pattern.
        /// </summary>
        /// <value><c>SHORT-LABEL</c> Pattern</value>
        public string SHORT_LABELPattern => @"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"; 
        /// <summary>
        /// Gets or sets the SHORT_LABEL.
        /// </summary>
        /// <value>The SHORT_LABEL.</value>
        public string SHORT_LABEL
        {
            get { return this.m_SHORT_LABEL; }
            set
            {
                // A null value skips the check and clears the field; when checking is disabled,
                // any string is stored unchecked.
                if (value != null && XmlSettings.PatternCheckEnabled)
                {
                    if (!SHORT_LABELCheck(value))
                    {
                        // Thrown before the assignment, so a rejected value leaves the previous
                        // SHORT_LABEL in place.
                        throw new XmlScanException(Error.Pattern, "SHORT_LABEL");
                    }
                }
                this.m_SHORT_LABEL=value;
            }
        }
        /// <summary>
        /// Anchors the pattern so the whole string must match. "ab_c" and "ab_" pass, while "a__b"
        /// fails because each underscore except a final one needs a letter or digit after it, and
        /// "1a" fails on its first character. A new Regex is built on each call.
        /// </summary>
        public bool SHORT_LABELCheck(string s)
        {
            Regex r = new Regex("^"+this.SHORT_LABELPattern+"$");
            return r.IsMatch(s);
        }
        /// <summary>
        /// Gets the BASE Pattern.
        /// </summary>
        /// <value><c>BASE</c> Pattern</value>
        public string BASEPattern => @"[a-zA-Z][a-zA-Z0-9_]*"; 
        /// <summary>
        /// Gets or sets the BASE.
        /// </summary>
        /// <value>The BASE.</value>
        public string BASE
        {
            get { return this.m_BASE; }
            set
            {
                // Same rule as SHORT_LABEL: null bypasses the check, and a failed check throws
                // before the field changes.
                if (value != null && XmlSettings.PatternCheckEnabled)
                {
                    if (!BASECheck(value))
                    {
                        throw new XmlScanException(Error.Pattern, "BASE");
                    }
                }
                this.m_BASE=value;
            }
        }
        /// <summary>
        /// Whole-string match of a letter followed by letters, digits or underscores in any run, so
        /// "a__b" passes here even though SHORT_LABEL would reject it.
        /// </summary>
        public bool BASECheck(string s)
        {
            Regex r = new Regex("^"+this.BASEPattern+"$");
            return r.IsMatch(s);
        }
        /// <summary>
        /// Gets the ENUM-TABLE Pattern.
        /// </summary>
        /// <value><c>ENUM-TABLE</c> Pattern</value>
        public string ENUM_TABLEPattern => @"/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*"; 
        /// <summary>
        /// Gets or sets the ENUM_TABLE.
        /// </summary>
        /// <value>The ENUM_TABLE.</value>
        public string ENUM_TABLE
        {
            get { return this.m_ENUM_TABLE; }
            set
            {
                if (value != null && XmlSettings.PatternCheckEnabled)
                {
                    if (!ENUM_TABLECheck(value))
                    {
                        throw new XmlScanException(Error.Pattern, "ENUM_TABLE");
                    }
                }
                this.m_ENUM_TABLE=value;
            }
        }
        /// <summary>
        /// Accepts an optional leading slash and slash-separated segments, each one letter plus up
        /// to 127 more letters, digits or underscores. "/Pkg/Table" passes; "Pkg//Table" and "Pkg/"
        /// fail.
        /// </summary>
        public bool ENUM_TABLECheck(string s)
        {
            Regex r = new Regex("^"+this.ENUM_TABLEPattern+"$");
            return r.IsMatch(s);
        }
        /// <summary>
        /// Gets or sets the Choice.
        /// </summary>
        /// <value>The Choice.</value>
        public List<Object> Choice
        {
            get
            {
                return this.m_Choice;
            }
            set
            {
                this.m_Choice = value;
            }
        }
        /// <summary>
        /// ToXml.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Called before any output is written; WriteXml itself does not call it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.WriteXml(sbXml, sTag, sType);
            // WriteXml adds no trailing line break, so only this entry point ends the element with
            // CR LF.
            sbXml.Append('\r','\n');
        }
        /// <summary>
        /// Writes the element with its attributes and children.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: a fixed 177 chars of overhead, plus the tag length, plus 8 per
            // char of each non-null string attribute. For a 10-char tag with only SD = "ab" set,
            // the result is 177 + 10 + 16 = 203. Choice content is not counted.
            int nSize =5+sTag.Length+5+(null==this.m_S?0:this.m_S.Length*8)+5+(null==this.m_T?0:this.m_T.Length*8)+16+20+19+(null==this.m_BLUEPRINT_VALUE?0:this.m_BLUEPRINT_VALUE.Length*8)+6+(null==this.m_SD?0:this.m_SD.Length*8)+15+(null==this.m_SHORT_LABEL?0:this.m_SHORT_LABEL.Length*8)+8+(null==this.m_BASE?0:this.m_BASE.Length*8)+14+(null==this.m_ENUM_TABLE?0:this.m_ENUM_TABLE.Length*8)+52+12;        
            // Reserves that room once, before the appends below.
            sbXml.AppendCapacity((uint) nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs, so
            // an element written under its own type name carries none.
            if (sType != "DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT\"");
            }
            // Attributes follow in a fixed order: S, T, BINDING-TIME, BLUEPRINT-VALUE, SD,
            // SHORT-LABEL, BASE, ENUM-TABLE. Null strings are omitted entirely rather than written
            // empty.
            if (null!=this.m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.EncodeAttribute(this.m_S);
                sbXml.Append('\"');
            }
            if (null!=this.m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.EncodeAttribute(this.m_T);
                sbXml.Append('\"');
            }
            if (this.m_BINDING_TIMESpecified)
            {
                sbXml.Append(" BINDING-TIME=\"");
                // The enum value is used as an index into the UTF16 name table. For values of 4 or
                // more, no lookup happens and the attribute is written with empty quotes.
                if ((int) this.m_BINDING_TIME < 4)
                {
                    sbXml.AppendChars(UTF16.BINDING_TIME_ENUM__SIMPLE[(int) this.m_BINDING_TIME]);
                }
                sbXml.Append('\"');
            }
            if (null!=this.m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.EncodeAttribute(this.m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (null!=this.m_SD)
            {
                sbXml.Append(" SD=\"");
                sbXml.EncodeAttribute(this.m_SD);
                sbXml.Append('\"');
            }
            if (null!=this.m_SHORT_LABEL)
            {
                sbXml.Append(" SHORT-LABEL=\"");
                sbXml.EncodeAttribute(this.m_SHORT_LABEL);
                sbXml.Append('\"');
            }
            if (null!=this.m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.EncodeAttribute(this.m_BASE);
                sbXml.Append('\"');
            }
            if (null!=this.m_ENUM_TABLE)
            {
                sbXml.Append(" ENUM-TABLE=\"");
                sbXml.EncodeAttribute(this.m_ENUM_TABLE);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // Each item is tested against all three types in turn; objects of any other type
            // produce no output.
            if (null!=this.m_Choice)
            {
            foreach(Object o in this.m_Choice)
            {
                SYSC_STRING_REF var_SYSC_STRING_REF=o as SYSC_STRING_REF;
                if (null!=var_SYSC_STRING_REF)
                {
                    var_SYSC_STRING_REF.ToXml_impl (sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
                }
                SYSC_REF var_SYSC_REF=o as SYSC_REF;
                if (null!=var_SYSC_REF)
                {
                    var_SYSC_REF.ToXml_impl (sbXml, "SYSC-REF", "SYSC-REF");
                }
                // Text items go through the same escaping routine as attribute values.
                if (o is XString)
                {
                    XString txt=(XString) o;
                    sbXml.EncodeAttribute(txt);
                }
            }
            }
            // The end tag is written even when Choice is null or empty, so the element is never
            // self-closed.
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Read XML-Stream.
        /// </summary>
        /// <param name="sXml">XML-String.</param>
        /// <returns>The created instance.</returns>
        public static DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT FromXml(string sXml)
        {
            // Called before the scanner is created, as in ToXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            bool _bScanEndTag_=false;
            // The using block disposes the scanner when parsing ends or throws; the flag saying
            // whether an end tag remains to be scanned is discarded here.
            using (global::Native.XmlStreamScanner s =new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT", false))
            {
                return FromXml(s, out _bScanEndTag_);
            }
        }
        /// <summary>
        /// Read XML-Stream.
        /// </summary>
        /// <param name="s">The CAM-Stream.</param>
        /// <param name="bScanEndTag">True, if this object has to scan the end-tag.</param>
        /// <returns>The created instance.</returns>
        internal static unsafe DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Fields not seen in the input keep their defaults: null strings and
            // BINDING_TIMESpecified false.
            DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT o = new DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT();
            // One flag per known attribute; a second occurrence of the same name throws
            // DuplicateAttribute.
            bool bDoneS = false;
            bool bDoneT = false;
            bool bDoneBindingTime = false;
            bool bDoneBlueprintValue = false;
            bool bDoneSD = false;
            bool bDoneShortLabel = false;
            bool bDoneBase = false;
            bool bDoneEnumTable = false;
            char* p;
            // Attribute loop: each pass consumes one attribute, known or unknown, until the start
            // tag's closing '>' or '/>'.
            while (true)
            {
                s.SkipSpacesCr();
                // Ensures at least 16 chars are available from Position, the widest lookahead
                // below (the BLUEPRINT-VALUE test reads chars 12 to 15). p is taken only after
                // this call.
                s.EnsureCapacity(16);
                p = s.Buffer + s.Position;

                // CurrentTag names the attribute being tested and is reset to null after the loop.
                s.CurrentTag = "S";
                // Reading a uint or long through p compares two or four UTF-16 chars at once. This
                // compare includes the '=', so the S test cannot match the start of SD=.
                if (*((uint*)p) == 0x003D0053u) // "S="
                {
                    s.Position += 2u;
                    if (bDoneS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineInfo);
                    }
                    o.m_S = s.ScanAttribute();
                    bDoneS = true;
                    continue;
                }

                s.CurrentTag = "T";
                if (*((uint*)p) == 0x003D0054u) // "T="
                {
                    s.Position += 2u;
                    if (bDoneT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineInfo);
                    }
                    o.m_T = s.ScanAttribute();
                    bDoneT = true;
                    continue;
                }

                s.CurrentTag = "BINDING-TIME";
                // Longer names are tested with several word compares plus single-char checks;
                // Position then advances past both the name and the '='.
                if (*((long*)p) == 0x0044004E00490042L            // "BIND"
                    && *((long*)(p + 4)) == 0x002D0047004E0049L   // "ING-"
                    && *((long*)(p + 8)) == 0x0045004D00490054L   // "TIME"
                    && p[12] == '=')
                {
                    s.Position += 13u;
                    if (bDoneBindingTime)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BINDING-TIME", s.LineInfo);
                    }
                    // ScanEnum matches the value against the same name table used when writing,
                    // and the resulting index is cast back to the enum.
                    o.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE) s.ScanEnum(UTF16.BINDING_TIME_ENUM__SIMPLE);
                    o.m_BINDING_TIMESpecified = true;
                    bDoneBindingTime = true;
                    continue;
                }

                s.CurrentTag = "BLUEPRINT-VALUE";
                if (*((long*)p) == 0x00450055004C0042L            // "BLUE"
                    && *((long*)(p + 4)) == 0x004E004900520050L   // "PRIN"
                    && *((long*)(p + 8)) == 0x00410056002D0054L   // "T-VA"
                    && *((long*)(p + 12)) == 0x003D00450055004CL) // "LUE="
                {
                    s.Position += 16u;
                    if (bDoneBlueprintValue)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineInfo);
                    }
                    o.m_BLUEPRINT_VALUE = s.ScanAttribute();
                    bDoneBlueprintValue = true;
                    continue;
                }

                s.CurrentTag = "SD";
                if (*((uint*)p) == 0x00440053u && p[2] == '=') // "SD="
                {
                    s.Position += 3u;
                    if (bDoneSD)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "SD", s.LineInfo);
                    }
                    o.m_SD = s.ScanAttribute();
                    bDoneSD = true;
                    continue;
                }

                s.CurrentTag = "SHORT-LABEL";
                if (*((long*)p) == 0x0052004F00480053L            // "SHOR"
                    && *((long*)(p + 4)) == 0x0041004C002D0054L   // "T-LA"
                    && *((long*)(p + 8)) == 0x003D004C00450042L)  // "BEL="
                {
                    s.Position += 12u;
                    if (bDoneShortLabel)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "SHORT-LABEL", s.LineInfo);
                    }
                    o.m_SHORT_LABEL = s.ScanAttribute();
                    bDoneShortLabel = true;
                    continue;
                }

                s.CurrentTag = "BASE";
                if (*((long*)p) == 0x0045005300410042L && p[4] == '=') // "BASE="
                {
                    s.Position += 5u;
                    if (bDoneBase)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.LineInfo);
                    }
                    o.m_BASE = s.ScanAttribute();
                    bDoneBase = true;
                    continue;
                }

                s.CurrentTag = "ENUM-TABLE";
                if (*((long*)p) == 0x004D0055004E0045L            // "ENUM"
                    && *((long*)(p + 4)) == 0x004200410054002DL   // "-TAB"
                    && *((uint*)(p + 8)) == 0x0045004Cu           // "LE"
                    && p[10] == '=')
                {
                    s.Position += 11u;
                    if (bDoneEnumTable)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "ENUM-TABLE", s.LineInfo);
                    }
                    o.m_ENUM_TABLE = s.ScanAttribute();
                    bDoneEnumTable = true;
                    continue;
                }

                // Anything not matched above that does not end the tag is consumed by
                // ScanUnknownAttribute, so unknown attributes are skipped rather than rejected.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                {
                    break;
                }
                s.ScanUnknownAttribute();
            }
            s.CurrentTag=null;
            bScanEndTag=true;
            // A plain '>' means content follows, so bScanEndTag stays true. Otherwise
            // ScanRestOfStartTag handles the rest, and its result tells whether content and an end
            // tag remain to be read.
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag=s.ScanRestOfStartTag();
            }
            if(bScanEndTag)
            {
                // Content loop: each pass reads one child element or one text run into _C1_. The
                // loop stops when none of the three alternatives matches at the current position.
                while (true)
                {
                    // Leading whitespace is captured here. It is kept only if text follows and is
                    // dropped when a child element follows.
                    string _C0_=s.ScanWhitespace();
                    Object _C1_=null;
                    // EoNo and NextRequiredEnum are raised around each alternative and restored
                    // afterwards, so the slot names the item being tried while it is scanned.
                    s.EoNo++;
                    s.NextRequiredEnum[s.EoNo] ="SYSC-STRING-REF";
                    s.EnsureCapacity(17);
                    p = s.Buffer + s.Position;
                    // Matches '<' followed by the child name. IsSuffixOfStartTag(16u) confirms the
                    // name ends at char 16, so a longer element name sharing this prefix is not
                    // taken for it.
                    if (p[0] == '<'
                        && *((long*)(p + 1)) == 0x0043005300590053L   // "SYSC"
                        && *((long*)(p + 5)) == 0x005200540053002DL   // "-STR"
                        && *((long*)(p + 9)) == 0x002D0047004E0049L   // "ING-"
                        && *((uint*)(p + 13)) == 0x00450052u          // "RE"
                        && p[15] == 'F'
                        && s.IsSuffixOfStartTag(16u))
                    {
                        s.Position += 16u;
                        bool _C3_;
                        // The child parses its own attributes and content, and reports through
                        // _C3_ whether its end tag still has to be read here.
                        _C1_ = SYSC_STRING_REF.FromXml(s, out _C3_);
                        if (_C3_)
                        {
                            s.EnsureCapacity(18);
                            p = s.Buffer + s.Position;
                            // The closing tag must repeat the exact name; a mismatch is passed to
                            // WrongEndTag.
                            if (*((uint*)p) != 0x002F003Cu                    // "</"
                                || *((long*)(p + 2)) != 0x0043005300590053L   // "SYSC"
                                || *((long*)(p + 6)) != 0x005200540053002DL   // "-STR"
                                || *((long*)(p + 10)) != 0x002D0047004E0049L  // "ING-"
                                || *((uint*)(p + 14)) != 0x00450052u          // "RE"
                                || p[16] != 'F')
                            {
                                s.WrongEndTag("SYSC-STRING-REF");
                            }
                            s.Position += 17u;
                            // After the name, a '>' is consumed directly; anything else before the
                            // '>' is left to ScanRestOfEndTagAssumed.
                            if (s.Buffer[s.Position] == '>')
                            {
                                s.Position++;
                            }
                            else
                            {
                                s.ScanRestOfEndTagAssumed();
                            }
                        }
                    }
                    s.EoNo--;
                    // SYSC-REF is tried only if SYSC-STRING-REF did not match at this position.
                    if (_C1_==null)
                    {
                        s.EoNo++;
                        s.NextRequiredEnum[s.EoNo] ="SYSC-REF";
                        s.EnsureCapacity(10);
                        p = s.Buffer + s.Position;
                        // Same scheme as above with a 9-char name; IsSuffixOfStartTag(9u) confirms
                        // the name ends there.
                        if (p[0] == '<'
                            && *((long*)(p + 1)) == 0x0043005300590053L   // "SYSC"
                            && *((long*)(p + 5)) == 0x004600450052002DL   // "-REF"
                            && s.IsSuffixOfStartTag(9u))
                        {
                            s.Position += 9u;
                            bool _C2_;
                            _C1_ = SYSC_REF.FromXml(s, out _C2_);
                            if (_C2_)
                            {
                                s.EnsureCapacity(11);
                                p = s.Buffer + s.Position;
                                if (*((uint*)p) != 0x002F003Cu                    // "</"
                                    || *((long*)(p + 2)) != 0x0043005300590053L   // "SYSC"
                                    || *((long*)(p + 6)) != 0x004600450052002DL)  // "-REF"
                                {
                                    s.WrongEndTag("SYSC-REF");
                                }
                                s.Position += 10u;
                                if (s.Buffer[s.Position] == '>')
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanRestOfEndTagAssumed();
                                }
                            }
                        }
                        s.EoNo--;
                    }
                    if(_C1_==null)
                    {
                        s.EoNo++;
                        s.NextRequiredEnum[s.EoNo] ="XString";
                        s.EnsureCapacity(1);
                        // Text is read only when the next char is not '<'. A '<' that matched no
                        // known child leaves _C1_ null and ends the content loop.
                        if (s.Buffer[s.Position] != '<')
                        {
                            if (_C0_!=null)
                            {
                                XString s5=s.ScanXString();
                                // Example: whitespace "  " followed by the text "abc" is stored as
                                // one XString "  abc".
                                s5.s =string.Concat(_C0_, s5.s);
                                _C1_=s5;
                            }
                            else
                            {
                                _C1_ = s.ScanXString();
                            }
                        }
                        s.EoNo--;
                    }
                    if (_C1_ == null) break;
                    // The list is created lazily on the first item, so an element without content
                    // leaves Choice null.
                    if (o.m_Choice == null)
                    {
                        o.m_Choice = new List<Object>();
                    }
                    o.m_Choice.Add(_C1_);
                }
                if (o.m_Choice != null)
                {
                    // Drops spare list capacity once all items are read.
                    o.m_Choice.TrimExcess();
                }
                // This method does not consume its own end tag. The caller checks it when
                // bScanEndTag is true, as done above for the two child types.
                s.SkipSpacesCr();
            }
            else
            {
                s.SkipSpacesCr();
            }
            return o;
        }
    }
}
