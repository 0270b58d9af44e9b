/*
 * Serializes two AUTOSAR-style XML elements to text and parses them back with a hand-written
 * scanner. CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS holds a list of SHORT_NAME_FRAGMENT children.
 * CONSTRAINT_TAILORINGCONSTRAINT_REF is a reference element with a required DEST attribute,
 * several optional string attributes and text content. On the write side, ToXml appends the
 * element and then a line break, while the double-underscore method writes only the element so it
 * can be nested. On the read side, FromXml opens a scanner on the whole string, and each Aux
 * method continues from the shared scanner cursor (uiIndex) and element-name stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is written or parsed, and the list may contain null
        /// entries. Both ToXml and the parser treat null as no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.__CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTSToXml(sbXml, sTag);
            sbXml.AppendStringAndLen("\r\n");
        }
        internal void __CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTSToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag: the tag name plus five more units. For example,
            // the tag "SHORT-NAME-FRAGMENTS" (20 characters) reserves 25.
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendStringAndLen(">\r\n");
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                // Children are written in list order, and duplicates are written once each. Null
                // entries are skipped, so an all-null list gives the same output as an empty
                // element.
                foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (SHORT_NAME_FRAGMENT != null) SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// The out flag from the Aux call is not used here; only the parsed object is returned.
        /// </summary>
        public static CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool t;
                return CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTSAux(s, out t);
            }
        }
        /// <summary>
        /// Expects the scanner to sit just after the element name. It reads children until the next
        /// element at the cursor fails the fixed name test, then returns with the cursor past
        /// trailing whitespace. bScanEndTag reports whether a body was scanned.
        /// </summary>
        internal static CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTSAux(XmlScanner s, out bool bScanEndTag)
        {
            CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS r = new CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A bare '>' means the opening tag ends here and a body follows. Any other character
            // is handed to ScanTagBeginEnd, whose result decides whether children are read at all.
            if (s.GetUChar(s.uiIndex) == '>') s.uiIndex++;
            else bScanEndTag = s.ScanTagBeginEnd();
            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner stack. This stack is what
                // XmlScanException receives in this file, so errors raised while reading children
                // carry this level. It is popped after the loop.
                s.uiIndexToStack++;
                s.Stack[s.uiIndexToStack] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespaces();
                    // Requests 21 units ahead, which covers every read below up to offset 20.
                    s.EnsureLen(21);
                    // Compares the characters at the cursor against fixed packed constants at
                    // offsets 0 through 19, then requires whitespace or '>' at offset 20. Any
                    // mismatch, including a different element or the parent's end tag, ends the
                    // loop.
                    if (s.GetUChar(s.uiIndex) != '<' || s.GetUChar(s.uiIndex + 1) != 'S'
                            || s.GetULong(s.uiIndex + 1) != 23081287397408851UL || s.GetULong(s.uiIndex + 5) != 18296208496590932UL
                            || s.GetULong(s.uiIndex + 9) != 19703441647796301UL || s.GetULong(s.uiIndex + 13) != 21673878153658450UL
                            || s.GetUInt(s.uiIndex + 17) != 5111877U || s.GetUChar(s.uiIndex + 19) != 'T'
                            || !s.IsWhitespaceOrGt(20)) break;
                    // Moves past the 20 positions matched above, leaving the cursor at the child's
                    // attributes for SHORT_NAME_FRAGMENTAux.
                    s.uiIndex += 20;
                    // The list is created lazily, so an element with no children keeps a null
                    // list.
                    if (r.m_SHORT_NAME_FRAGMENT == null) r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bEndTag;
                    r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENTAux(s, out bEndTag));
                    // Only a child that had a body needs its own end tag consumed here. A child
                    // without one needs nothing more.
                    if (bEndTag)
                    {
                        // The end-tag test reads through offset 20, so 22 units are requested.
                        s.EnsureLen(22);
                        // Tries the fast packed comparison first. Only when it fails is
                        // AssertEndTag called with the expected name.
                        if (s.GetUInt(s.uiIndex) != 3080252U || s.GetULong(s.uiIndex + 2) != 23081287397408851UL
                                || s.GetULong(s.uiIndex + 6) != 18296208496590932UL || s.GetULong(s.uiIndex + 10) != 19703441647796301UL
                                || s.GetULong(s.uiIndex + 14) != 21673878153658450UL || s.GetUInt(s.uiIndex + 18) != 5111877U
                                || s.GetUChar(s.uiIndex + 20) != 'T') s.AssertEndTag("SHORT-NAME-FRAGMENT");
                        // Skips the 21 matched positions. The closing '>' is then taken directly,
                        // or checked by AssertEndTagEnd if something else is there.
                        s.uiIndex += 21;
                        if (s.GetUChar(s.uiIndex) == '>') s.uiIndex++;
                        else s.AssertEndTagEnd();
                    }
                }
                // Drops spare list capacity once no more children will be added.
                if (r.m_SHORT_NAME_FRAGMENT != null) r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.uiIndexToStack--;
                s.SkipWhitespaces();
            }
            else s.SkipWhitespaces();

            return r;
        }
    }
    public partial class CONSTRAINT_TAILORINGCONSTRAINT_REF : ARRefBase
    {
        protected TRACEABLE_TEXT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public TRACEABLE_TEXT__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.__CONSTRAINT_TAILORINGCONSTRAINT_REFToXml(sbXml, sTag, sType);
            sbXml.AppendStringAndLen("\r\n");
        }
        internal void __CONSTRAINT_TAILORINGCONSTRAINT_REFToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the buffer size from fixed amounts per attribute plus 8 units per
            // character of each present string. For example, tag "CONSTRAINT-REF" (14) with only
            // S="ab" gives 5+14+8+14+5+16+5+8+19+9+34+12 = 149.
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 8 + 14 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5
            + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19
            + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 34 + 12));
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // name, so a caller that passes the exact name gets plain output.
            if (sType != "CONSTRAINT-TAILORINGCONSTRAINT-REF") sbXml.AppendStringAndLen(" xsi:type=\"CONSTRAINT-TAILORINGCONSTRAINT-REF\"");
            sbXml.AppendStringAndLen(" DEST=\"");
            if (m_DEST < (TRACEABLE_TEXT__SUBTYPES_ENUM)1) sbXml.AppendString(EnumStrings.TRACEABLE_TEXT__SUBTYPES_ENUM__Strings[(int)m_DEST]);
            sbXml.AppendChar('"');
            // Each optional attribute is written only when non-null, and always in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX, with attribute escaping.
            if (this.m_S != null)
            {
                sbXml.AppendStringAndLen(" S=\"");
                sbXml.AppendStringWithAttribEscape(this.m_S);
                sbXml.AppendChar('"');
            }
            if (this.m_T != null)
            {
                sbXml.AppendStringAndLen(" T=\"");
                sbXml.AppendStringWithAttribEscape(this.m_T);
                sbXml.AppendChar('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.AppendStringAndLen(" BASE=\"");
                sbXml.AppendStringWithAttribEscape(this.m_BASE);
                sbXml.AppendChar('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendStringAndLen(" BLUEPRINT-VALUE=\"");
                sbXml.AppendStringWithAttribEscape(this.m_BLUEPRINT_VALUE);
                sbXml.AppendChar('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.AppendStringAndLen(" INDEX=\"");
                sbXml.AppendStringWithAttribEscape(this.m_INDEX);
                sbXml.AppendChar('"');
            }
            sbXml.AppendChar('>');
            // The text content is written with the same attribute escaping. A null Value gives an
            // empty element body.
            if (this.m_Value != null) sbXml.AppendStringWithAttribEscape(this.m_Value);
            sbXml.AppendEndTag(sTag);
        }
        public static CONSTRAINT_TAILORINGCONSTRAINT_REF FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "CONSTRAINT-REF", false))
            {
                bool t;
                return CONSTRAINT_TAILORINGCONSTRAINT_REFAux(s, out t);
            }
        }
        /// <summary>
        /// Reads attributes in any order until '&gt;' or "/&gt;", then reads the text content if a
        /// body follows. DEST must appear; every attribute may appear at most once.
        /// </summary>
        internal static CONSTRAINT_TAILORINGCONSTRAINT_REF CONSTRAINT_TAILORINGCONSTRAINT_REFAux(XmlScanner s, out bool bScanEndTag)
        {
            CONSTRAINT_TAILORINGCONSTRAINT_REF r = new CONSTRAINT_TAILORINGCONSTRAINT_REF();
            // One flag per known attribute. A repeated attribute throws S_ElmMoreThanOneTime, and
            // a missing DEST is detected after the loop.
            Boolean bDESTPresent = false;
            Boolean bSPresent = false;
            Boolean bTPresent = false;
            Boolean bBASEPresent = false;
            Boolean bBLUEPRINT_VALUEPresent = false;
            Boolean bINDEXPresent = false;
            while (true)
            {
                s.SkipWhitespaces();
                s.EnsureLen(16);
                // sAttribName is set before each test, so any exception from the value read or the
                // duplicate check names the attribute being examined.
                s.sAttribName = "DEST";
                // The match includes the '=' at offset 4, so names that only share a prefix do not
                // match. The cursor then skips those 5 positions to the value.
                if (s.GetUChar(s.uiIndex + 1) == 'E' && s.GetULong(s.uiIndex) == 23644254530502724UL && s.GetUChar(s.uiIndex + 4) == '=')
                {
                    s.uiIndex += 5;
                    if (bDESTPresent) throw new XmlScanException(Error.S_ElmMoreThanOneTime, s.sAttribName, s.Stack);
                    r.m_DEST = (TRACEABLE_TEXT__SUBTYPES_ENUM)s.GetAttribEnumValueAndSeekEndOfValue(EnumStrings.TRACEABLE_TEXT__SUBTYPES_ENUM__Strings);
                    bDESTPresent = true;
                }
                else
                {
                    s.sAttribName = "S";
                    if (s.GetUInt(s.uiIndex) == 3997779U)
                    {
                        // The test matched two units, the name and '=', so the cursor moves by 2.
                        s.uiIndex += 2;
                        if (bSPresent) throw new XmlScanException(Error.S_ElmMoreThanOneTime, s.sAttribName, s.Stack);
                        r.m_S = s.GetAttribValueAndSeekEndOfValue();
                        bSPresent = true;
                    }
                    else
                    {
                        s.sAttribName = "T";
                        if (s.GetUInt(s.uiIndex) == 3997780U)
                        {
                            s.uiIndex += 2;
                            if (bTPresent) throw new XmlScanException(Error.S_ElmMoreThanOneTime, s.sAttribName, s.Stack);
                            r.m_T = s.GetAttribValueAndSeekEndOfValue();
                            bTPresent = true;
                        }
                        else
                        {
                            s.sAttribName = "BASE";
                            if (s.GetUChar(s.uiIndex + 1) == 'A' && s.GetULong(s.uiIndex) == 19422129879580738UL && s.GetUChar(s.uiIndex + 4) == '=')
                            {
                                s.uiIndex += 5;
                                if (bBASEPresent) throw new XmlScanException(Error.S_ElmMoreThanOneTime, s.sAttribName, s.Stack);
                                r.m_BASE = s.GetAttribValueAndSeekEndOfValue();
                                bBASEPresent = true;
                            }
                            else
                            {
                                s.sAttribName = "BLUEPRINT-VALUE";
                                if (s.GetUChar(s.uiIndex + 1) == 'L' && s.GetULong(s.uiIndex) == 19422138470236226UL
                                        && s.GetULong(s.uiIndex + 4) == 21955361721417808UL && s.GetULong(s.uiIndex + 8) == 18296242856329300UL
                                        && s.GetULong(s.uiIndex + 12) == 17170269937664076UL)
                                {
                                    // Skips the 16 positions covered by the four packed
                                    // comparisons.
                                    s.uiIndex += 16;
                                    if (bBLUEPRINT_VALUEPresent) throw new XmlScanException(Error.S_ElmMoreThanOneTime, s.sAttribName, s.Stack);
                                    r.m_BLUEPRINT_VALUE = s.GetAttribValueAndSeekEndOfValue();
                                    bBLUEPRINT_VALUEPresent = true;
                                }
                                else
                                {
                                    s.sAttribName = "INDEX";
                                    if (s.GetUChar(s.uiIndex + 1) == 'N' && s.GetULong(s.uiIndex) == 19422065455923273UL && s.GetUInt(s.uiIndex + 4) == 3997784U)
                                    {
                                        // Skips the 6 positions covered by the two comparisons.
                                        s.uiIndex += 6;
                                        if (bINDEXPresent) throw new XmlScanException(Error.S_ElmMoreThanOneTime, s.sAttribName, s.Stack);
                                        r.m_INDEX = s.GetAttribValueAndSeekEndOfValue();
                                        bINDEXPresent = true;
                                    }
                                    else
                                    {
                                        // Reached only when no known attribute matched. The end of
                                        // the opening tag stops the loop, and anything else is
                                        // skipped as an unknown attribute.
                                        if (s.GetUChar(s.uiIndex) == '>' || (s.GetUChar(s.uiIndex) == '/' && s.GetUChar(s.uiIndex + 1) == '>')) break;
                                        s.SkipUnknownAttrib();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared so that later errors are not attributed to the last attribute tried.
            s.sAttribName = null;
            // DEST is required. Without it, parsing fails and reports the element name.
            if (!bDESTPresent) throw new XmlScanException(Error.S_ElmNotExists, "CONSTRAINT-TAILORINGCONSTRAINT-REF", s.Stack);
            bScanEndTag = true;
            // A bare '>' means text content follows. Otherwise ScanTagBeginEndValue decides, for
            // example after "/>", and Value stays null when no body is scanned.
            if (s.GetUChar(s.uiIndex) == '>') s.uiIndex++;
            else bScanEndTag = s.ScanTagBeginEndValue();
            if (bScanEndTag)
            {
                // The text content is built by concatenating two scanner reads, in the order
                // GetString0 then GetString1.
                string s1 = s.GetString0();
                r.m_Value = s1 + s.GetString1();
                s.SkipWhitespaces();
            }
            else s.SkipWhitespaces();

            return r;
        }

    }
}
