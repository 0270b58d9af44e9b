/*
 * Two partial classes that write and read XML: one for a list of SHORT_NAME_FRAGMENT children, one
 * for a typed reference element with attributes and text. Each writer computes a space estimate
 * and passes it to AddSpace. It then appends the opening tag, any attributes and the children or
 * text, and finally the closing tag. Each reader moves a Native.XmlStreamScanner position, m_iS,
 * through its character buffer, m_pS, using unsafe pointer reads. The string overloads build a
 * scanner and hand it to the internal overloads. Those report through bScanEndTag whether content
 * followed the start tag.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    public partial class APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is read or a list is assigned; WriteXml skips a null list and
        /// any null entries in it.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Runs Startup.Guard.Check, writes the element, then appends CRLF after the closing tag; a
        /// parent that calls WriteXml directly gets no trailing line break.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Startup.Guard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Add("\r\n");
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Estimate is five characters of markup plus the tag name, e.g. 5 + 20 = 25 for a
            // 20-character tag; the children are not counted here.
            int _h1 = 5 + sTag.Length;
            sbXml.AddSpace((uint)_h1);

            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add(">\r\n");


            // A null list yields just the opening tag, CRLF and closing tag; null entries are
            // skipped rather than written.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT _h2 in m_SHORT_NAME_FRAGMENT)
                {
                    if (_h2 != null)
                    {
                        _h2.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }

            sbXml.Add(@"</");
            sbXml.Add(sTag);
            sbXml.Add('>');
        } // WriteXml

        /// <summary>
        /// The scanner is disposed when parsing ends, and the flag saying whether content followed
        /// the start tag is discarded.
        /// </summary>
        public static APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Startup.Guard.Check();
            using (global::Native.XmlStreamScanner _h1 = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool _h2;
                return FromXml(_h1, out _h2);
            }
        } // FromXml

        /// <summary>
        /// Expects the scanner at the end of the start tag; the element's own closing tag is left
        /// for the caller, as this method does for each child.
        /// </summary>
        internal static unsafe APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner _this, out bool bScanEndTag)
        {
            APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS _h1 = new APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS();

            // A directly following '>' is consumed with content expected; otherwise ScanSE
            // decides, and a false result returns the object with a null list.
            bScanEndTag = true;
            if (*(_this.m_pS + _this.m_iS) == '>')
                _this.m_iS++;
            else bScanEndTag = _this.ScanSE();
            if (bScanEndTag)
            {
                // Pushes the child tag name onto the scanner's nesting stack for the loop; the
                // decrement after the loop must stay paired with this.
                _this.m_CTagNest++;
                _this.m_TagNest[_this.m_CTagNest] = "SHORT-NAME-FRAGMENT";
                do
                {
                    _this.SkipWs();
                    // Called before the unsafe reads below, which look up to 21 characters ahead
                    // of m_iS.
                    _this.SpaceFor(21);
                        // Packed multi-character reads test for '<', the child tag name and
                        // IsTagEnd at offset 20. Any other content, including a closing tag or an
                        // unknown child, ends the loop.
                        if (*(_this.m_pS + _this.m_iS) == '<' && *(_this.m_pS + _this.m_iS + 1) == 'S' && *(ulong*)(_this.m_pS + _this.m_iS + 1) == 0x0052004F00480053UL && *(ulong*)(_this.m_pS + _this.m_iS + 5) == 0x0041004E002D0054UL && *(ulong*)(_this.m_pS + _this.m_iS + 9) == 0x0046002D0045004DUL && *(ulong*)(_this.m_pS + _this.m_iS + 13) == 0x004D004700410052UL && *(uint*)(_this.m_pS + _this.m_iS + 17) == 0x004E0045u && *(_this.m_pS + _this.m_iS + 19) == 'T' && _this.IsTagEnd(20u))
                        {
                            // Skips '<' and the 19-character name, leaving the scanner where the
                            // child reader starts.
                            _this.m_iS = _this.m_iS + 20;
                            // Created lazily, so an element without children keeps a null list.
                            if (_h1.m_SHORT_NAME_FRAGMENT == null)
                                _h1.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                            bool _h3;
                            // The child reader reports through _h3 whether it had content; only
                            // then is a child end tag expected here.
                            _h1.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(_this, out _h3));
                            if (_h3)
                            {
                                _this.SpaceFor(22);
                                    // If the next characters are not exactly the expected closing
                                    // tag, ScanEndTag handles it for that name.
                                    if (*(uint*)(_this.m_pS + _this.m_iS) != 0x002F003Cu || *(ulong*)(_this.m_pS + _this.m_iS + 2) != 0x0052004F00480053UL || *(ulong*)(_this.m_pS + _this.m_iS + 6) != 0x0041004E002D0054UL || *(ulong*)(_this.m_pS + _this.m_iS + 10) != 0x0046002D0045004DUL || *(ulong*)(_this.m_pS + _this.m_iS + 14) != 0x004D004700410052UL || *(uint*)(_this.m_pS + _this.m_iS + 18) != 0x004E0045u || *(_this.m_pS + _this.m_iS + 20) != 'T')
                                        _this.ScanEndTag("SHORT-NAME-FRAGMENT");
                                // 21 is "</" plus the 19-character name; the final '>' is consumed
                                // directly or by ScanEndGT.
                                _this.m_iS = _this.m_iS + 21;
                                if (*(_this.m_pS + _this.m_iS) == '>')
                                    _this.m_iS++;
                                else _this.ScanEndGT();
                            }
                        }
                    else break;

                }
                while (true);

                // Drops spare capacity left after the last Add.
                if (_h1.m_SHORT_NAME_FRAGMENT != null)
                    _h1.m_SHORT_NAME_FRAGMENT.TrimExcess();

                // Pops the nesting entry pushed before the loop, then skips whitespace ahead of
                // the caller's closing tag.
                _this.m_CTagNest--;
                _this.SkipWs();
            }
            else
            {
                _this.SkipWs();
            }
            return _h1;
        } // FromXml

    } // class APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS

    public partial class APPLICATION_ARRAY_ELEMENTTYPE_TREF : ARRefBase
    {
        /// <summary>
        /// Written through the EnumNames table and required when reading; a missing DEST attribute
        /// throws.
        /// </summary>
        protected APPLICATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        public APPLICATION_DATA_TYPE__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        /// <summary>
        /// Element text; null writes nothing between the tags and is what a contentless element
        /// reads back as.
        /// </summary>
        protected string m_Value = null;
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// Same pattern as the list writer: guard check, WriteXml, then CRLF.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Startup.Guard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Add("\r\n");
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Optional strings count 8 per character. For sTag "TYPE-TREF" (9 characters) with all
            // of them null: 5+9+8+31+5+5+8+19+9+34+12 = 145.
            int _h1 = 5 + sTag.Length + 8 + 31 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 34 + 12;
            sbXml.AddSpace((uint)_h1);

            sbXml.Add('<');
            sbXml.Add(sTag);

            // xsi:type is added only when the caller's expected type name differs from this
            // class's.
            if (sType != "APPLICATION-ARRAY-ELEMENTTYPE-TREF")
            {
                sbXml.Add(" xsi:type=\"APPLICATION-ARRAY-ELEMENTTYPE-TREF\"");
            }

            sbXml.Add(" DEST=\"");
            // Only values below 7 are looked up in the names table; any other value leaves DEST as
            // an empty string.
            if ((int)this.m_DEST < 7)
                sbXml.AddAscii(EnumNames.APPLICATION_DATA_TYPE__SUBTYPES[(int)this.m_DEST]);
            sbXml.Add('"');

            // Optional attributes are written only when non-null, escaped, in the fixed order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEscaped(m_S);
                sbXml.Add('"');
            }

            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(m_T);
                sbXml.Add('"');
            }

            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddEscaped(m_BASE);
                sbXml.Add('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEscaped(m_INDEX);
                sbXml.Add('"');
            }

            sbXml.Add('>');

            if (m_Value != null)
                sbXml.AddEscaped(m_Value);

            sbXml.Add(@"</");
            sbXml.Add(sTag);
            sbXml.Add('>');
        } // WriteXml

        /// <summary>
        /// Builds a scanner for a TYPE-TREF root, parses it and disposes the scanner; the content
        /// flag is dropped.
        /// </summary>
        public static APPLICATION_ARRAY_ELEMENTTYPE_TREF FromXml(string sXml)
        {
            Startup.Guard.Check();
            using (global::Native.XmlStreamScanner _h1 = new global::Native.XmlStreamScanner(sXml, "TYPE-TREF", false))
            {
                bool _h2;
                return FromXml(_h1, out _h2);
            }
        } // FromXml

        /// <summary>
        /// Expects the scanner after the tag name, at the attribute list.
        /// </summary>
        internal static unsafe APPLICATION_ARRAY_ELEMENTTYPE_TREF FromXml(global::Native.XmlStreamScanner _this, out bool bScanEndTag)
        {
            APPLICATION_ARRAY_ELEMENTTYPE_TREF _h1 = new APPLICATION_ARRAY_ELEMENTTYPE_TREF();

            // One flag per attribute: a second occurrence throws AttribDuplicate, and the DEST
            // flag also drives the required check after the loop.
            bool bLoadDeepJavaDest = false;

            bool bLoadDeepJavaS = false;

            bool bLoadDeepJavaT = false;

            bool bLoadDeepJavaBASE = false;

            bool bLoadDeepJavaBLUEPRINTVALUE = false;

            bool bLoadDeepJavaINDEX = false;

            // Each pass skips whitespace and tries the attribute names in a fixed order. The
            // advance is the name length plus '=', e.g. 5 for DEST= and 6 for INDEX=.
            do
            {
                _this.SkipWs();
                _this.SpaceFor(16);
                // m_Attrib names the attribute being tested at each step and is reset to null once
                // the list ends.
                _this.m_Attrib = "DEST";
                if (*(_this.m_pS + _this.m_iS + 1) == 'E' && *(ulong*)(_this.m_pS + _this.m_iS) == 0x0054005300450044UL && *(_this.m_pS + _this.m_iS + 4) == '=')
                {
                    _this.m_iS = _this.m_iS + 5;
                    if (bLoadDeepJavaDest)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttribDuplicate, "DEST", _this.m_Location);
                    // Parses the value against the same names table the writer indexes.
                    _h1.m_DEST = (APPLICATION_DATA_TYPE__SUBTYPES_ENUM)_this.EnumFrom(EnumNames.APPLICATION_DATA_TYPE__SUBTYPES);
                    bLoadDeepJavaDest = true;
                }
                else
                {
                    _this.m_Attrib = "S";
                    // Single-letter names need only the letter and a following '=', so no packed
                    // read is used.
                    if (*(_this.m_pS + _this.m_iS) == 'S' && *(_this.m_pS + _this.m_iS + 1) == '=')
                    {
                        _this.m_iS += 2;
                        if (bLoadDeepJavaS)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttribDuplicate, "S", _this.m_Location);
                        _h1.m_S = _this.ScanString();
                        bLoadDeepJavaS = true;
                    }
                    else
                    {
                        _this.m_Attrib = "T";
                        if (*(_this.m_pS + _this.m_iS) == 'T' && *(_this.m_pS + _this.m_iS + 1) == '=')
                        {
                            _this.m_iS += 2;
                            if (bLoadDeepJavaT)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttribDuplicate, "T", _this.m_Location);
                            _h1.m_T = _this.ScanString();
                            bLoadDeepJavaT = true;
                        }
                        else
                        {
                            _this.m_Attrib = "BASE";
                            if (*(_this.m_pS + _this.m_iS + 1) == 'A' && *(ulong*)(_this.m_pS + _this.m_iS) == 0x0045005300410042UL && *(_this.m_pS + _this.m_iS + 4) == '=')
                            {
                                _this.m_iS = _this.m_iS + 5;
                                if (bLoadDeepJavaBASE)
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttribDuplicate, "BASE", _this.m_Location);
                                _h1.m_BASE = _this.ScanString();
                                bLoadDeepJavaBASE = true;
                            }
                            else
                            {
                                _this.m_Attrib = "BLUEPRINT-VALUE";
                                if (*(_this.m_pS + _this.m_iS + 1) == 'L' && *(ulong*)(_this.m_pS + _this.m_iS) == 0x00450055004C0042UL && *(ulong*)(_this.m_pS + _this.m_iS + 4) == 0x004E004900520050UL && *(ulong*)(_this.m_pS + _this.m_iS + 8) == 0x00410056002D0054UL && *(ulong*)(_this.m_pS + _this.m_iS + 12) == 0x003D00450055004CUL)
                                {
                                    // 16 is the 15 characters of BLUEPRINT-VALUE plus the '='.
                                    _this.m_iS = _this.m_iS + 16;
                                    if (bLoadDeepJavaBLUEPRINTVALUE)
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttribDuplicate, "BLUEPRINT-VALUE", _this.m_Location);
                                    _h1.m_BLUEPRINT_VALUE = _this.ScanString();
                                    bLoadDeepJavaBLUEPRINTVALUE = true;
                                }
                                else
                                {
                                    _this.m_Attrib = "INDEX";
                                    if (*(_this.m_pS + _this.m_iS + 1) == 'N' && *(ulong*)(_this.m_pS + _this.m_iS) == 0x00450044004E0049UL && *(uint*)(_this.m_pS + _this.m_iS + 4) == 0x003D0058u)
                                    {
                                        _this.m_iS = _this.m_iS + 6;
                                        if (bLoadDeepJavaINDEX)
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttribDuplicate, "INDEX", _this.m_Location);
                                        _h1.m_INDEX = _this.ScanString();
                                        bLoadDeepJavaINDEX = true;
                                    }
                                    else
                                    {
                                        // Either '>' or "/>" ends the attribute list; anything
                                        // else is passed to ScanUnknownAttrib and the loop
                                        // continues.
                                        if (*(_this.m_pS + _this.m_iS) == '>' || (*(_this.m_pS + _this.m_iS) == '/' && *(_this.m_pS + _this.m_iS + 1) == '>')) break;
                                        _this.ScanUnknownAttrib();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            while (true);

            _this.m_Attrib = null;

            // DEST is required: without it parsing fails with NotFound naming the element type.
            if (bLoadDeepJavaDest == false)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NotFound, "APPLICATION-ARRAY-ELEMENTTYPE-TREF", _this.m_Location);

            // As in the list reader: a direct '>' is consumed, otherwise ScanGT reports whether
            // content follows.
            bScanEndTag = true;
            if (*(_this.m_pS + _this.m_iS) == '>')
                _this.m_iS++;
            else bScanEndTag = _this.ScanGT();
            if (bScanEndTag)
            {
                // Value concatenates ScanContent's text with ScanEndTagContent's; when there is no
                // content, Value stays null.
                string _h2 = _this.ScanContent();
                _h1.m_Value = _h2 + _this.ScanEndTagContent();
                _this.SkipWs();
            }
            else
            {
                _this.SkipWs();
            }
            return _h1;
        } // FromXml

    } // class APPLICATION_ARRAY_ELEMENTTYPE_TREF

} //namespace ValreRex.ASLL
