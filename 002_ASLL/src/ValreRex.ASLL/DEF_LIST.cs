/*
 * Holds a definition list's attributes and child items, and converts it to and from XML text.
 * Property setters store values, and the two enum setters also raise a matching Specified flag,
 * which the writer checks so that only values that were set get written. ToXml calls require on
 * the toolbox, then ToXml_local writes the start tag with its attributes, each non-null DEF_ITEM,
 * the VARIATION_POINT and the end tag. FromXml wraps a string in a scanner. FromXml_local reads
 * attributes in any order by comparing raw characters at the scanner offset, then reads children
 * in a fixed order: any number of DEF-ITEM elements, then at most one VARIATION-POINT. The
 * scanner's offset and element stack are shared, so each nested FromXml_local call resumes exactly
 * where its parent stopped.
 */
using ValreRex.Xml.Dialects.File_DEF_LIST;
using System.Collections.Generic;

#region ValreRex

using ValreRex.Xml.Helper;
#endregion

namespace ValreRex.ASLL
{
    public partial class DEF_LIST : ARObjectBase
    {

        #region Class/XML - Mapping (Semantic)


        /// <summary>
        /// Written as the SI attribute only when non-null; neither the setter nor the parser checks
        /// its content.
        /// </summary>
        protected string m_SI;

        /// <summary>
        /// The VIEW property setter checks values against VIEWPattern, but FromXml_local assigns
        /// this field directly, so parsed values are not checked.
        /// </summary>
        protected string m_VIEW;

        /// <summary>
        /// An enum cannot be null, so m_BREAKSpecified decides whether the BREAK attribute is
        /// written at all.
        /// </summary>
        protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;

        protected bool m_BREAKSpecified;

        protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;

        protected bool m_KEEP_WITH_PREVIOUSSpecified;

        /// <summary>
        /// Stays null until the parser meets the first DEF-ITEM; ToXml_local accepts null here and
        /// skips null entries.
        /// </summary>
        protected System.Collections.Generic.List<DEF_ITEM> m_DEF_ITEM;

        protected VARIATION_POINT m_VARIATION_POINT;

        public string SI
        {
            get
            {
                return this.m_SI;
            }
            set
            {
                this.m_SI = value;
            }
        }

        /// <summary>
        /// Matches one or more words of letters or underscores, each optionally prefixed by '-',
        /// separated by one or more spaces; for example "a -b_c" matches, while "a1" and "a," do
        /// not.
        /// </summary>
        public string VIEWPattern
        {
            get
            {
                return @"(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*";
            }
        }

        public string VIEW
        {
            get
            {
                return this.m_VIEW;
            }
            set
            {
                // Null is always accepted and clears the field; the check runs only while
                // XmlSettings.checkPatterns is on, and a failing value throws before assignment,
                // so the old value is kept.
                if ((value != null) &&
                    ValreRex.Xml.Helper.XmlSettings.checkPatterns &&
                    (!this.VIEWCheck(value)))
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_PATTERN_NOMATCH, "VIEW");
                }
                this.m_VIEW = value;
            }
        }

        public bool VIEWCheck(string s)
        {
            // Anchoring with ^ and $ forces the whole string to match rather than any substring; a
            // new Regex is built on every call.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^" + this.VIEWPattern + "$");
            return regex.IsMatch(s);
        }

        public CHAPTER_ENUM_BREAK__SIMPLE BREAK
        {
            get
            {
                return this.m_BREAK;
            }
            set
            {
                this.m_BREAK = value;
                // Assigning BREAK marks it as specified; setting BREAKSpecified to false
                // afterwards suppresses output but keeps the stored value.
                this.m_BREAKSpecified = true;
            }
        }

        public bool BREAKSpecified
        {
            get
            {
                return this.m_BREAKSpecified;
            }
            set
            {
                this.m_BREAKSpecified = value;
            }
        }

        public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
        {
            get
            {
                return this.m_KEEP_WITH_PREVIOUS;
            }
            set
            {
                this.m_KEEP_WITH_PREVIOUS = value;
                // Same pairing as BREAK: assigning the value makes ToXml_local emit
                // KEEP-WITH-PREVIOUS.
                this.m_KEEP_WITH_PREVIOUSSpecified = true;
            }
        }

        public bool KEEP_WITH_PREVIOUSSpecified
        {
            get
            {
                return this.m_KEEP_WITH_PREVIOUSSpecified;
            }
            set
            {
                this.m_KEEP_WITH_PREVIOUSSpecified = value;
            }
        }

        public System.Collections.Generic.List<DEF_ITEM> DEF_ITEM
        {
            get
            {
                return this.m_DEF_ITEM;
            }
            set
            {
                this.m_DEF_ITEM = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }
            set
            {
                this.m_VARIATION_POINT = value;
            }
        }
        #endregion

        #region Class/XML - Write
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The toolbox require runs before any output is written.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXml_local(sbXml, sTag, sType);
            // Each element written through ToXml is followed by CRLF; ToXml_local alone does not
            // add one, so nested children rely on their own ToXml for it.
            sbXml.WriteRaw("\r\n");
        }

        // Membervariablenversion
        internal void ToXml_local(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed allowances for tag and attribute markup plus 8 per
            // character of each string attribute; for example, an SI of 3 characters adds 24.
            // Child elements are not counted here.
            int dynamicTextLength = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) +
                6 + (this.m_SI != null ? this.m_SI.Length * 8 : 0) + 8 + (this.m_VIEW != null ? this.m_VIEW.Length * 8 : 0) +
                9 + 8 + 22 + 7 + 8 + 12;
            sbXml.EnsureCapacity((uint)dynamicTextLength);
            sbXml.WriteRaw('<');
            sbXml.WriteRaw(sTag);
            // xsi:type is written only when the caller's expected type is not DEF-LIST, so the
            // element can still be read back as this type.
            if (sType != "DEF-LIST")
            {
                sbXml.WriteRaw(" xsi:type=\"DEF-LIST\"");
            }
            if (this.m_S != null)
            {
                sbXml.WriteRaw(" S=\"");
                // Attribute values go through WriteRawAttr, while the fixed markup around them
                // goes through WriteRaw.
                sbXml.WriteRawAttr(this.m_S);
                sbXml.WriteRaw('\"');
            }
            if (this.m_T != null)
            {
                sbXml.WriteRaw(" T=\"");
                sbXml.WriteRawAttr(this.m_T);
                sbXml.WriteRaw('\"');
            }
            if (this.m_SI != null)
            {
                sbXml.WriteRaw(" SI=\"");
                sbXml.WriteRawAttr(this.m_SI);
                sbXml.WriteRaw('\"');
            }
            if (this.m_VIEW != null)
            {
                sbXml.WriteRaw(" VIEW=\"");
                sbXml.WriteRawAttr(this.m_VIEW);
                sbXml.WriteRaw('\"');
            }
            if (this.m_BREAKSpecified)
            {
                sbXml.WriteRaw(" BREAK=\"");
                // Only enum values 0 and 1 index the string table; any other value writes an empty
                // BREAK="".
                if ((int)this.m_BREAK < 2)
                {
                    sbXml.WriteRaw(Constants.longStrings.BREAK_ENUM[(int)this.m_BREAK]);
                }
                sbXml.WriteRaw('\"');
            }
            if (this.m_KEEP_WITH_PREVIOUSSpecified)
            {
                sbXml.WriteRaw(" KEEP-WITH-PREVIOUS=\"");
                if ((int)this.m_KEEP_WITH_PREVIOUS < 2)
                {
                    sbXml.WriteRaw(Constants.longStrings.KEEP_WITH_PREVIOUS_ENUM[(int)this.m_KEEP_WITH_PREVIOUS]);
                }
                sbXml.WriteRaw('\"');
            }
            // The start tag is always closed with '>' and CRLF, never self-closed, even when there
            // are no children.
            sbXml.WriteRaw(">\r\n");
            if (this.m_DEF_ITEM != null)
            {
                // Items are written in list order under the fixed tag DEF-ITEM, and null entries
                // are skipped.
                foreach (DEF_ITEM item in this.m_DEF_ITEM)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "DEF-ITEM", "DEF-ITEM");
                    }
                }
            }
            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.EndTag(sTag);
        }
        #endregion

        #region Class/XML - Load/Create
        public static DEF_LIST FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            DEF_LIST obj;
            bool bScan;
            // The using block disposes the scanner after parsing; the end-tag flag returned by
            // FromXml_local is not used here.
            using (global::Native.XmlStreamScanner sp = new global::Native.XmlStreamScanner(sXml, "DEF-LIST", false))
            {
                obj = DEF_LIST.FromXml_local(sp, out bScan);
                return obj;
            }
        }

        /// <summary>
        /// Expects the scanner to be just past the element name. It returns the object, and through
        /// bScanEndTag tells the caller whether its closing tag is still to be consumed.
        /// </summary>
        internal static DEF_LIST FromXml_local(global::Native.XmlStreamScanner sp, out bool bScanEndTag)
        {
            DEF_LIST obj = new DEF_LIST();
            unsafe
            {
                // Each flag records that an attribute was seen, so a repeated attribute throws
                // XML_ATTRIBUTE_EXIST instead of overwriting the earlier value.
                bool bAttrS = false;
                bool bAttrT = false;
                bool bAttrSI = false;
                bool bAttrVIEW = false;
                bool bAttrBREAK = false;
                bool bAttrKEEP_WITH_PREVIOUS = false;
                while (true)
                {
                    sp.SkipWhitespace();
                    // 19 characters covers the longest test, "KEEP-WITH-PREVIOUS=", so the wide
                    // reads below stay within the text the scanner has made available.
                    sp.NeedChars(19);
                    sp.m_sCurrentAttr = "S";
                    // Reading a uint compares two UTF-16 characters at once against the text in
                    // the trailing comment; a match skips past the name and the '='.
                    if (*(uint*)(sp.m_pXml + sp.m_iOff) == 0x003D0053) // S=
                    {
                        sp.m_iOff = sp.m_iOff + 2;
                        if (bAttrS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTRIBUTE_EXIST, "S", sp.m_sXml);
                        }
                        obj.m_S = sp.GetStringValue();
                        bAttrS = true;
                        continue;
                    }
                    sp.m_sCurrentAttr = "T";
                    if (*(uint*)(sp.m_pXml + sp.m_iOff) == 0x003D0054) // T=
                    {
                        sp.m_iOff = sp.m_iOff + 2;
                        if (bAttrT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTRIBUTE_EXIST, "T", sp.m_sXml);
                        }
                        obj.m_T = sp.GetStringValue();
                        bAttrT = true;
                        continue;
                    }
                    sp.m_sCurrentAttr = "SI";
                    // The extra '=' check makes sure only an attribute named exactly SI matches
                    // here, not a longer name that starts with SI.
                    if (*(uint*)(sp.m_pXml + sp.m_iOff) == 0x00490053
                     && sp.m_pXml[sp.m_iOff + 2] == '=') // SI=
                    {
                        sp.m_iOff = sp.m_iOff + 3;
                        if (bAttrSI)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTRIBUTE_EXIST, "SI", sp.m_sXml);
                        }
                        obj.m_SI = sp.GetStringValue();
                        bAttrSI = true;
                        continue;
                    }
                    sp.m_sCurrentAttr = "VIEW";
                    // The single-character test rejects most attributes before the wider 8-byte
                    // comparison.
                    if (
                        sp.m_pXml[sp.m_iOff] == 'V'
                     && *(long*)(sp.m_pXml + sp.m_iOff) == 0x0057004500490056
                     && sp.m_pXml[sp.m_iOff + 4] == '=') // VIEW=
                    {
                        sp.m_iOff = sp.m_iOff + 5;
                        if (bAttrVIEW)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTRIBUTE_EXIST, "VIEW", sp.m_sXml);
                        }
                        obj.m_VIEW = sp.GetStringValue();
                        bAttrVIEW = true;
                        continue;
                    }
                    sp.m_sCurrentAttr = "BREAK";
                    if (
                        sp.m_pXml[sp.m_iOff] == 'B'
                     && *(long*)(sp.m_pXml + sp.m_iOff) == 0x0041004500520042
                     && *(uint*)(sp.m_pXml + sp.m_iOff + 4) == 0x003D004B) // BREAK=
                    {
                        sp.m_iOff = sp.m_iOff + 6;
                        if (bAttrBREAK)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTRIBUTE_EXIST, "BREAK", sp.m_sXml);
                        }
                        // Parsed values are converted through the same table ToXml_local writes
                        // from, and Specified is set so that writing the object again reproduces
                        // the attribute.
                        obj.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)sp.GetBreakEnumValue(Constants.longStrings.BREAK_ENUM);
                        obj.m_BREAKSpecified = true;
                        bAttrBREAK = true;
                        continue;
                    }
                    sp.m_sCurrentAttr = "KEEP-WITH-PREVIOUS";
                    if (
                        sp.m_pXml[sp.m_iOff] == 'K'
                     && *(long*)(sp.m_pXml + sp.m_iOff) == 0x005000450045004B
                     && *(long*)(sp.m_pXml + sp.m_iOff + 4) == 0x005400490057002D
                     && *(long*)(sp.m_pXml + sp.m_iOff + 8) == 0x00520050002D0048
                     && *(long*)(sp.m_pXml + sp.m_iOff + 12) == 0x004F004900560045
                     && *(uint*)(sp.m_pXml + sp.m_iOff + 16) == 0x00530055
                     && sp.m_pXml[sp.m_iOff + 18] == '=') // KEEP-WITH-PREVIOUS=
                    {
                        sp.m_iOff = sp.m_iOff + 19;
                        if (bAttrKEEP_WITH_PREVIOUS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTRIBUTE_EXIST, "KEEP-WITH-PREVIOUS", sp.m_sXml);
                        }
                        obj.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)sp.GetBreakEnumValue(Constants.longStrings.KEEP_WITH_PREVIOUS_ENUM);
                        obj.m_KEEP_WITH_PREVIOUSSpecified = true;
                        bAttrKEEP_WITH_PREVIOUS = true;
                        continue;
                    }
                    // '>' or '/>' ends the attribute list; any other attribute is passed to
                    // SkipAttr, so unknown attributes are ignored.
                    if (
                        sp.m_pXml[sp.m_iOff] == '>'
                     || sp.m_pXml[sp.m_iOff] == '/' && sp.m_pXml[sp.m_iOff + 1] == '>')
                    {
                        break;
                    }
                    sp.SkipAttr();
                } // while (true)
                sp.m_sCurrentAttr = null;
                bScanEndTag = true;
                // After '>', content follows; otherwise IsEndTagChar sets bScanEndTag, and when it
                // is false no children are read.
                if (sp.m_pXml[sp.m_iOff] == '>')
                {
                    ++sp.m_iOff;
                }
                else
                {
                    bScanEndTag = sp.IsEndTagChar();
                }
                if (bScanEndTag) // Kind-Elemente
                {
                    // Pushes the expected child name onto the scanner's element stack. Each push
                    // is matched by a decrement, which nested parsers sharing this stack depend
                    // on.
                    ++sp.m_iStackiLoop;
                    sp.m_iStackisElement[sp.m_iStackiLoop] = "DEF-ITEM";
                    while (true)
                    {
                        sp.SkipWhitespace();
                        sp.NeedChars(10);
                        // Matches "<DEF-ITEM" and then uses IsStartTagChar(9) to check the
                        // character after the name, so a longer tag name sharing this prefix is
                        // not taken.
                        if (sp.m_pXml[sp.m_iOff] == '<' && sp.m_pXml[sp.m_iOff + 1] == 'D' &&
                            *(long*)(sp.m_pXml + sp.m_iOff + 1) == 0x002D004600450044 &&
                            *(long*)(sp.m_pXml + sp.m_iOff + 5) == 0x004D004500540049 &&
                            sp.IsStartTagChar(9))
                        {
                            // Skips the 9 characters of "<DEF-ITEM" so that DEF_ITEM.FromXml_local
                            // starts at its attributes.
                            sp.m_iOff = sp.m_iOff + 9;
                            if (obj.m_DEF_ITEM == null)
                            {
                                obj.m_DEF_ITEM = new List<DEF_ITEM>();
                            }
                            bool bScanMyEndTag;
                            obj.m_DEF_ITEM.Add(ValreRex.ASLL.DEF_ITEM.FromXml_local(sp, out bScanMyEndTag));
                            // When the child leaves its closing tag unconsumed, the next text must
                            // be "</DEF-ITEM"; anything else goes to ThrowExpectedException.
                            if (bScanMyEndTag) // Muss Endtag
                            {
                                sp.NeedChars(11);
                                if (
                                    *(uint*)(sp.m_pXml + sp.m_iOff) != 0x002F003C
                                 || *(long*)(sp.m_pXml + sp.m_iOff + 2) != 0x002D004600450044
                                 || *(long*)(sp.m_pXml + sp.m_iOff + 6) != 0x004D004500540049) // ErrorHandling </DEF-ITEM>
                                {
                                    sp.ThrowExpectedException("DEF-ITEM");
                                }
                                // Skips the 10 characters of "</DEF-ITEM"; a following '>' is
                                // consumed directly, and anything else is handled by
                                // SkipFuzzyEndTag.
                                sp.m_iOff = sp.m_iOff + 10;
                                if (sp.m_pXml[sp.m_iOff] == '>')
                                {
                                    ++sp.m_iOff;
                                }
                                else // ErrorHandling
                                {
                                    sp.SkipFuzzyEndTag();
                                }
                            }
                        }
                        else break;
                    } // while (true Kind "DEF-ITEM"
                    // Runs once, after all items are read, so the list's capacity matches its
                    // count.
                    if (obj.m_DEF_ITEM != null) { obj.m_DEF_ITEM.TrimExcess(); }
                    // Pops the DEF-ITEM entry before the VARIATION-POINT entry is pushed into the
                    // same slot.
                    --sp.m_iStackiLoop;
                    sp.SkipWhitespace();
                    ++sp.m_iStackiLoop;
                    sp.m_iStackisElement[sp.m_iStackiLoop] = "VARIATION-POINT";
                    sp.NeedChars(17);
                    // VARIATION-POINT is optional and read at most once, after all DEF-ITEM
                    // elements. If the next tag is not it, nothing is consumed and the caller
                    // deals with the remaining text.
                    if (
                        sp.m_pXml[sp.m_iOff] == '<' && sp.m_pXml[sp.m_iOff + 1] == 'V' &&
                        *(long*)(sp.m_pXml + sp.m_iOff + 1) == 0x0049005200410056 &&
                        *(long*)(sp.m_pXml + sp.m_iOff + 5) == 0x004F004900540041 &&
                        *(long*)(sp.m_pXml + sp.m_iOff + 9) == 0x004F0050002D004E &&
                        *(uint*)(sp.m_pXml + sp.m_iOff + 13) == 0x004E0049 &&
                        sp.m_pXml[sp.m_iOff + 15] == 'T' &&
                        sp.IsStartTagChar(16))
                    {
                        // Skips the 16 characters of "<VARIATION-POINT" before handing off to
                        // VARIATION_POINT.FromXml_local.
                        sp.m_iOff = sp.m_iOff + 16;
                        bool bScanMyEndTag;
                        obj.m_VARIATION_POINT = VARIATION_POINT.FromXml_local(sp, out bScanMyEndTag);
                        if (bScanMyEndTag) // Muss Endtag
                        {
                            sp.NeedChars(18);
                            if (
                                *(uint*)(sp.m_pXml + sp.m_iOff) != 0x002F003C ||
                                *(long*)(sp.m_pXml + sp.m_iOff + 2) != 0x0049005200410056 ||
                                *(long*)(sp.m_pXml + sp.m_iOff + 6) != 0x004F004900540041 ||
                                *(long*)(sp.m_pXml + sp.m_iOff + 10) != 0x004F0050002D004E ||
                                *(uint*)(sp.m_pXml + sp.m_iOff + 14) != 0x004E0049 ||
                                sp.m_pXml[sp.m_iOff + 16] != 'T')
                            // ErrorHandling </VARIATION-POINT>
                            {
                                sp.ThrowExpectedException("VARIATION-POINT");
                            }
                            // Skips the 17 characters of "</VARIATION-POINT"; then the same '>' or
                            // SkipFuzzyEndTag handling applies as for DEF-ITEM.
                            sp.m_iOff = sp.m_iOff + 17;
                            if (sp.m_pXml[sp.m_iOff] == '>')
                            {
                                ++sp.m_iOff;
                            }
                            else // ErrorHandling
                            {
                                sp.SkipFuzzyEndTag();
                            }
                        }
                    }
                    // Restores the stack depth the method started with, so the parent parser sees
                    // the stack as it left it.
                    --sp.m_iStackiLoop;
                    sp.SkipWhitespace();
                }
                else
                {
                    // When no children are read, only the whitespace after the tag is skipped
                    // before returning.
                    sp.SkipWhitespace();
                }
            } // unsafe
            // The returned object has only the fields found in the text set; the DEF-ITEM list
            // stays null when no item appeared.
            return obj;
        }
        #endregion

    }
}
