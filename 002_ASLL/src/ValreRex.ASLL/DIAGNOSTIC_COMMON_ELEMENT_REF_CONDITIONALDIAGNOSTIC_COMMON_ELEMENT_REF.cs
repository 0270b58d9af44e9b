/*
 * Writes and parses a conditional diagnostic element reference as XML.
 * DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL can hold one reference child and one VARIATION-POINT
 * child, and the reference child class carries a required DEST enum attribute, optional string
 * attributes and text content. ToXml reserves buffer space, writes the start tag with its
 * attributes, then the content or children, then the end tag. FromXml opens a scanner and hands it
 * to FromXmlMembers, which reads the raw character buffer at s.pos_ by comparing packed
 * characters. The parent parser finds each child start tag, passes the shared scanner to the child
 * parser, then checks the child's closing tag itself, using the out flag to know whether one
 * follows.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using ValreRex.Xml.Helper;
#pragma warning disable 849 

namespace ValreRex.ASLL
{
    //=========================================================================
    public class DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// An enum has no null state, so the parser tracks whether DEST was seen with a separate
        /// flag, and ToXmlMembers always writes a DEST attribute.
        /// </summary>
        protected DIAGNOSTIC_COMMON_ELEMENT__SUBTYPES_ENUM m_DEST;

        public DIAGNOSTIC_COMMON_ELEMENT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Element text content. ToXmlMembers writes it encoded between the start and end tags.
        /// When parsed, it keeps any leading whitespace.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        //=========================================================================
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.Int();
            ToXmlMembers(sbXml, sTag, sType);
            // Ends the element with CRLF so the next sibling starts on its own line. ToXmlMembers
            // alone leaves the line open.
            sbXml.Append('\r', '\n');
        }

        //=========================================================================
        internal void ToXmlMembers(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimate of the output length, passed to Reserve before any Append. Each optional
            // inherited string adds eight per character. Example: tag
            // "DIAGNOSTIC-COMMON-ELEMENT-REF" (29 chars) with every optional string null gives
            // 5+29+8+62+5+5+8+19+9+70+12 = 232.
            var i = 5 + sTag.Length + 8 + 62 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 70 + 12;
            sbXml.Reserve((uint)i);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's declared type differs from this class's
            // type name. The parent passes exactly this name, so nested output omits it.
            if (sType != "DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONALDIAGNOSTIC-COMMON-ELEMENT-REF")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONALDIAGNOSTIC-COMMON-ELEMENT-REF\"");
            sbXml.Append(" DEST=\"");
            // The enum value indexes ASLL.c.e.ig, the same table ScanEnum uses when reading. A
            // value of 158 or more leaves the quotes empty, so the output is DEST="".
            if ((int)m_DEST < 158)
                sbXml.Append(ASLL.c.e.ig[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, and its value is passed
            // through XmlScanHelper.EncIt. m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX are
            // inherited, not declared here.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(XmlScanHelper.EncIt(this.m_S));
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(XmlScanHelper.EncIt(this.m_T));
                sbXml.Append('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(XmlScanHelper.EncIt(this.m_BASE));
                sbXml.Append('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(XmlScanHelper.EncIt(this.m_BLUEPRINT_VALUE));
                sbXml.Append('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(XmlScanHelper.EncIt(this.m_INDEX));
                sbXml.Append('"');
            }
            sbXml.Append('>');

            // A null Value gives an element with no content between its start and end tags. An
            // empty string gives the same output.
            if (this.m_Value != null)
                sbXml.Append(XmlScanHelper.EncIt(this.m_Value));
            sbXml.EndTag(sTag);
            return;
        }

        //=========================================================================
        public static DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF FromXml(string sXml)
        {
            d.h.oop.Int();
            // The scanner is disposed when the using block ends, even if parsing throws.
            using (var s = new XmlScan(sXml, "DIAGNOSTIC-COMMON-ELEMENT-REF", false))
            {
                bool bScanEndTag;
                // The flag saying whether a closing tag follows is discarded here, so this entry
                // point does not consume the end tag.
                return FromXmlMembers(s, out bScanEndTag);
            }
        }

        //=========================================================================
        internal static DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF FromXmlMembers(XmlScan s, out bool bScanEndTag)
        {
            unsafe
            {
                var o = new DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF();
                // Set once DEST is stored. It backs both the duplicate check and the
                // required-attribute check after the loop.
                bool bDEST = false;
                for (; ; )
                {
                    s.ScanWhitespace();
                    // Asks for 16 characters, the widest window read below: the BLUEPRINT-VALUE
                    // test reads a long at offset 12, which spans characters 12 to 15.
                    s.ReadAhead(16);
                    s.p_ = "DEST";
                    // The single-character test rejects most mismatches cheaply. The
                    // subtract-and-OR form then confirms a whole window with one zero test. A long
                    // spans four characters and a char one, so this window is five characters,
                    // matching the 5-character advance.
                    if (*(char*)(s.chars_ + s.pos_ + 1) == 'E'
                     && (*(long*)(s.chars_ + s.pos_) - 23644254530502724L
                      | *(char*)(s.chars_ + s.pos_ + 4) - 61L) == 0)
                    {
                        s.pos_ += 5;
                        // A second DEST throws DUPLICATE_ELEMENT rather than overwriting the first
                        // value.
                        if (bDEST) throw new XmlScanException(Error.DUPLICATE_ELEMENT, "DEST", s.input_);
                        // ScanEnum returns an index into the same table ToXmlMembers writes from,
                        // cast back to the enum.
                        o.m_DEST = (DIAGNOSTIC_COMMON_ELEMENT__SUBTYPES_ENUM)s.ScanEnum(ASLL.c.e.ig);
                        bDEST = true;
                        continue;
                    }
                    s.p_ = "S";
                    // An int spans two characters, so one comparison checks the 2-character window
                    // that the cursor then skips. Duplicate detection relies on the field still
                    // being null.
                    if (*(int*)(s.chars_ + s.pos_) == 0x3d0053)
                    {
                        s.pos_ += 2;
                        if (o.m_S != null) throw new XmlScanException(Error.DUPLICATE_ELEMENT, "S", s.input_);
                        o.m_S = s.ScanAttributeWithValue();
                        continue;
                    }
                    s.p_ = "T";
                    if (*(int*)(s.chars_ + s.pos_) == 0x3d0054)
                    {
                        s.pos_ += 2;
                        if (o.m_T != null) throw new XmlScanException(Error.DUPLICATE_ELEMENT, "T", s.input_);
                        o.m_T = s.ScanAttributeWithValue();
                        continue;
                    }
                    s.p_ = "BASE";
                    // Same pattern as DEST: a long plus a char at offset 4 cover the five
                    // characters skipped on a match.
                    if (*(char*)(s.chars_ + s.pos_ + 1) == 'A'
                     && (*(long*)(s.chars_ + s.pos_) - 19422129879580738L
                      | *(char*)(s.chars_ + s.pos_ + 4) - 61L) == 0)
                    {
                        s.pos_ += 5;
                        if (o.m_BASE != null) throw new XmlScanException(Error.DUPLICATE_ELEMENT, "BASE", s.input_);
                        o.m_BASE = s.ScanAttributeWithValue();
                        continue;
                    }
                    s.p_ = "BLUEPRINT-VALUE";
                    // Four longs cover 16 characters, the amount the cursor advances on a match.
                    if (*(char*)(s.chars_ + s.pos_ + 1) == 'L'
                     && (*(long*)(s.chars_ + s.pos_) - 19422138470236226L
                      | *(long*)(s.chars_ + s.pos_ + 4) - 21955361721417808L
                      | *(long*)(s.chars_ + s.pos_ + 8) - 18296242856329300L
                      | *(long*)(s.chars_ + s.pos_ + 12) - 17170269937664076L) == 0)
                    {
                        s.pos_ += 16;
                        if (o.m_BLUEPRINT_VALUE != null) throw new XmlScanException(Error.DUPLICATE_ELEMENT, "BLUEPRINT-VALUE", s.input_);
                        o.m_BLUEPRINT_VALUE = s.ScanAttributeWithValue();
                        continue;
                    }
                    s.p_ = "INDEX";
                    // A long plus an int at offset 4 cover six characters, matching the
                    // 6-character advance.
                    if (*(char*)(s.chars_ + s.pos_ + 1) == 'N'
                     && (*(long*)(s.chars_ + s.pos_) - 19422065455923273L
                      | *(int*)(s.chars_ + s.pos_ + 4) - 3997784L) == 0)
                    {
                        s.pos_ += 6;
                        if (o.m_INDEX != null) throw new XmlScanException(Error.DUPLICATE_ELEMENT, "INDEX", s.input_);
                        o.m_INDEX = s.ScanAttributeWithValue();
                        continue;
                    }
                    // The attribute loop ends only at '>' or '/>'. Every other position is
                    // consumed by one of the branches above or by the call below.
                    if (*(char*)(s.chars_ + s.pos_) == '>' || *(char*)(s.chars_ + s.pos_) == '/' && *(char*)(s.chars_ + s.pos_ + 1) == '>') break;
                    // Any attribute not matched above is passed to ScanXmlnsAttribute, and then
                    // the loop tries again.
                    s.ScanXmlnsAttribute();
                }
                s.p_ = null;
                // DEST is required. The error names this element's type rather than the attribute.
                if (!bDEST) throw new XmlScanException(Error.MISSING_ATTRIBUTE, "DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONALDIAGNOSTIC-COMMON-ELEMENT-REF", s.input_);
                bScanEndTag = true;
                // A plain '>' means content follows. Otherwise ScanEndAttribute decides, and its
                // result is returned to the caller, which matches the closing tag only when it is
                // true.
                if (*(char*)(s.chars_ + s.pos_) == '>') s.pos_++;
                else bScanEndTag = s.ScanEndAttribute();
                if (bScanEndTag)
                {
                    // The whitespace string is concatenated into the value, not dropped.
                    // ScanUntilEndTag stops before the closing tag, which the caller then verifies
                    // and consumes.
                    o.m_Value = s.ScanWhitespace() + s.ScanUntilEndTag();
                    s.ScanWhitespace();
                }
                else s.ScanWhitespace();
                return o;
            }
        }

    }

    //=========================================================================
    public partial class DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Optional child. When null it is skipped on write, and it stays null when the parser does
        /// not find its start tag.
        /// </summary>
        protected DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF m_DIAGNOSTIC_COMMON_ELEMENT_REF;

        public DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF DIAGNOSTIC_COMMON_ELEMENT_REF
        {
            get { return m_DIAGNOSTIC_COMMON_ELEMENT_REF; }
            set { m_DIAGNOSTIC_COMMON_ELEMENT_REF = value; }
        }

        /// <summary>
        /// Optional second child. It is only recognized after the reference child's position in the
        /// input, never before it.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        //=========================================================================
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.Int();
            ToXmlMembers(sbXml, sTag, sType);
            // The trailing CRLF separates this element from whatever the caller writes next.
            sbXml.Append('\r', '\n');
        }

        //=========================================================================
        internal void ToXmlMembers(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag and the end tag only. Example: tag
            // "DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONAL" (41 chars) with null S and T gives
            // 5+41+5+5+41+12 = 109. An S of three characters adds 24, for 133.
            var i = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 41 + 12;
            sbXml.Reserve((uint)i);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONAL")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONAL\"");
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(XmlScanHelper.EncIt(this.m_S));
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(XmlScanHelper.EncIt(this.m_T));
                sbXml.Append('"');
            }
            // The start tag is followed by CRLF because each child's ToXml ends with its own CRLF,
            // so children sit on separate lines.
            sbXml.Append('>', '\r', '\n');

            // The child is given a declared type equal to its own type name, so it writes no
            // xsi:type attribute.
            if (this.m_DIAGNOSTIC_COMMON_ELEMENT_REF != null)
                this.m_DIAGNOSTIC_COMMON_ELEMENT_REF.ToXml(sbXml, "DIAGNOSTIC-COMMON-ELEMENT-REF", "DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONALDIAGNOSTIC-COMMON-ELEMENT-REF");
            if (this.m_VARIATION_POINT != null)
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            sbXml.EndTag(sTag);
            return;
        }

        //=========================================================================
        public static DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL FromXml(string sXml)
        {
            d.h.oop.Int();
            using (var s = new XmlScan(sXml, "DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONAL", false))
            {
                bool bScanEndTag;
                return FromXmlMembers(s, out bScanEndTag);
            }
        }

        //=========================================================================
        internal static DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL FromXmlMembers(XmlScan s, out bool bScanEndTag)
        {
            unsafe
            {
                var o = new DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL();
                for (; ; )
                {
                    s.ScanWhitespace();
                    // Only two characters are needed here, since S and T are the only attribute
                    // names tested.
                    s.ReadAhead(2);
                    s.p_ = "S";
                    if (*(int*)(s.chars_ + s.pos_) == 0x3d0053)
                    {
                        s.pos_ += 2;
                        if (o.m_S != null) throw new XmlScanException(Error.DUPLICATE_ELEMENT, "S", s.input_);
                        o.m_S = s.ScanAttributeWithValue();
                        continue;
                    }
                    s.p_ = "T";
                    if (*(int*)(s.chars_ + s.pos_) == 0x3d0054)
                    {
                        s.pos_ += 2;
                        if (o.m_T != null) throw new XmlScanException(Error.DUPLICATE_ELEMENT, "T", s.input_);
                        o.m_T = s.ScanAttributeWithValue();
                        continue;
                    }
                    if (*(char*)(s.chars_ + s.pos_) == '>' || *(char*)(s.chars_ + s.pos_) == '/' && *(char*)(s.chars_ + s.pos_ + 1) == '>') break;
                    s.ScanXmlnsAttribute();
                }
                s.p_ = null;
                // Defaults to true so that a plain '>' means children follow. Only
                // ScanEndAttribute can turn it false.
                bScanEndTag = true;
                if (*(char*)(s.chars_ + s.pos_) == '>') s.pos_++;
                else bScanEndTag = s.ScanEndAttribute();
                if (bScanEndTag)
                {
                    s.ScanWhitespace();
                    // The expected child tag is recorded one level deeper for the duration of the
                    // child probe and parse. depth_ is restored afterwards, whether or not the
                    // child was found.
                    ++s.depth_;
                    s.tags_[s.depth_] = "DIAGNOSTIC-COMMON-ELEMENT-REF";
                    // One character more than the 30 compared, so the following character is also
                    // buffered.
                    s.ReadAhead(31);
                    // Matches '<' followed by the 29-character tag name in packed chunks. The
                    // separate 'D' test rejects most other tags first. s.Ahead(30) must also
                    // succeed before the child is parsed.
                    if (*(char*)(s.chars_ + s.pos_) == '<' && *(char*)(s.chars_ + s.pos_ + 1) == 'D' && (*(long*)(s.chars_ + s.pos_ + 1)
                                                                                                     - 19985002524115012L
                                                                                                     | *(long*)(s.chars_
                                                                                                                + s.pos_
                                                                                                                + 5)
                                                                                                     - 23644254531158094L
                                                                                                     | *(long*)(s.chars_
                                                                                                                + s.pos_
                                                                                                                + 9)
                                                                                                     - 18859016717533257L
                                                                                                     | *(long*)(s.chars_
                                                                                                                + s.pos_
                                                                                                                + 13)
                                                                                                     - 22236853877669967L
                                                                                                     | *(long*)(s.chars_
                                                                                                                + s.pos_
                                                                                                                + 17)
                                                                                                     - 21392394585702478L
                                                                                                     | *(long*)(s.chars_
                                                                                                                + s.pos_
                                                                                                                + 21)
                                                                                                     - 21955344541220933L
                                                                                                     | *(long*)(s.chars_
                                                                                                                + s.pos_
                                                                                                                + 25)
                                                                                                     - 19422125583302740L
                                                                                                     | *(char*)(s.chars_
                                                                                                               + s.pos_
                                                                                                               + 29) - 70L)
                                                                                                     == 0
                     && s.Ahead(30))
                    {
                        // 30 is '<' plus the 29 name characters. The child parser starts at its
                        // attribute list.
                        s.pos_ += 30;
                        bool bSuccess;
                        o.m_DIAGNOSTIC_COMMON_ELEMENT_REF = DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF.FromXmlMembers(
                                                               s
                                                             , out bSuccess
                                                           );
                        // True means the child had a content section, so its closing tag must be
                        // matched here. False means it ended without one.
                        if (bSuccess)
                        {
                            s.ReadAhead(32);
                            // Compares '</' plus the tag name, 31 characters in total.
                            // ReadAhead(32) also covers the character checked after the skip.
                            if ((*(int*)(s.chars_ + s.pos_) - 3080252L
                              | *(long*)(s.chars_ + s.pos_ + 2) - 19985002524115012L
                              | *(long*)(s.chars_ + s.pos_ + 6) - 23644254531158094L
                              | *(long*)(s.chars_ + s.pos_ + 10) - 18859016717533257L
                              | *(long*)(s.chars_ + s.pos_ + 14) - 22236853877669967L
                              | *(long*)(s.chars_ + s.pos_ + 18) - 21392394585702478L
                              | *(long*)(s.chars_ + s.pos_ + 22) - 21955344541220933L
                              | *(long*)(s.chars_ + s.pos_ + 26) - 19422125583302740L
                              | *(char*)(s.chars_ + s.pos_ + 30) - 70L) != 0)
                            {
                                // A mismatch is reported through BrokenCrc with the expected tag
                                // name. The skip below still follows.
                                s.BrokenCrc("DIAGNOSTIC-COMMON-ELEMENT-REF");
                            }
                            // Skips the 31 compared characters. Then either '>' is consumed or
                            // EndDetector handles whatever stands there.
                            s.pos_ += 31;
                            if (*(char*)(s.chars_ + s.pos_) == '>') s.pos_++;
                            else s.EndDetector();
                        }
                    }
                    // Leaves the child level, then moves to the next probe at the same nesting.
                    --s.depth_;
                    s.ScanWhitespace();
                    ++s.depth_;
                    // VARIATION-POINT is probed only after the reference child, so only this order
                    // is read, and each child is read at most once.
                    s.tags_[s.depth_] = "VARIATION-POINT";
                    s.ReadAhead(17);
                    // '<' plus the 15-character name make the 16 characters compared.
                    // ReadAhead(17) buffers one more.
                    if (*(char*)(s.chars_ + s.pos_) == '<' && *(char*)(s.chars_ + s.pos_ + 1) == 'V'
                     && (*(long*)(s.chars_ + s.pos_ + 1) - 20548025491456086L
                      | *(long*)(s.chars_ + s.pos_ + 5) - 22236836698259521L
                      | *(long*)(s.chars_ + s.pos_ + 9) - 22236866760474702L
                      | *(int*)(s.chars_ + s.pos_ + 13) - 5111881L
                      | *(char*)(s.chars_ + s.pos_ + 15) - 84L) == 0
                     && s.Ahead(16))
                    {
                        // Skips '<' and the name, so VARIATION_POINT.FromXmlMembers starts at its
                        // attributes.
                        s.pos_ += 16;
                        bool bSuccess;
                        o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlMembers(s, out bSuccess);
                        if (bSuccess)
                        {
                            s.ReadAhead(18);
                            // Closing-tag check for '</' plus 15 name characters, 17 in total. The
                            // extra buffered character is the one examined for '>' after the skip.
                            if ((*(int*)(s.chars_ + s.pos_) - 3080252L
                              | *(long*)(s.chars_ + s.pos_ + 2) - 20548025491456086L
                              | *(long*)(s.chars_ + s.pos_ + 6) - 22236836698259521L
                              | *(long*)(s.chars_ + s.pos_ + 10) - 22236866760474702L
                              | *(int*)(s.chars_ + s.pos_ + 14) - 5111881L
                              | *(char*)(s.chars_ + s.pos_ + 16) - 84L) != 0)
                            {
                                s.BrokenCrc("VARIATION-POINT");
                            }
                            s.pos_ += 17;
                            if (*(char*)(s.chars_ + s.pos_) == '>') s.pos_++;
                            else s.EndDetector();
                        }
                    }
                    // Restores the depth raised for the VARIATION-POINT probe. The closing tag of
                    // this element is left to the caller.
                    --s.depth_;
                    s.ScanWhitespace();
                }
                else s.ScanWhitespace();
                // Children whose start tags were not found stay null, so a self-closing element
                // returns only its S and T values.
                return o;
            }
        }

    }
}
