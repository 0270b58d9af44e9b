/*
 * Reads and writes three XML element types: two containers that each hold a list of repeated child
 * elements, and a reference type with a DEST enum attribute, several optional string attributes
 * and text content. Writing goes through an XmlStreamWriter. Each public ToXml calls ToXmlInternal
 * and then adds a line break, and nested elements are written by calling each child's ToXml with
 * the child's tag and type name. Reading shares one XmlStreamScanner, whose buffer index, depth
 * counter and tag stack each FromXmlInternal advances in place. Each parser must therefore leave
 * the scanner just past what it consumed so the caller can continue. The public FromXml entries
 * build a scanner over a whole string and discard the end-tag flag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_CONTAINERSHORT_NAME_FRAGMENTSProps;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RPT_CONTAINERSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is read or a caller assigns a list. Both the writer and
        /// the reader treat null as having no children, so an element with no children reads back
        /// as null, not as an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Appends the element and then a line break. ToXmlInternal leaves the break off so that an
        /// enclosing writer can place it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            Db.Check();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
        {
            // Reserves room for the opening tag: '<', '>' and the line break plus the tag, plus
            // one more. For a 20-char tag such as "SHORT-NAME-FRAGMENTS" that is 25.
            int iCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Null list entries are skipped rather than written as empty elements. Each child is
            // written with the fixed child tag and its type name.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (var b in m_SHORT_NAME_FRAGMENT)
                    if (b != null)
                        b.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is SHORT-NAME-FRAGMENTS. The end-tag flag is ignored
        /// because nothing follows the root.
        /// </summary>
        public static RPT_CONTAINERSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            Db.Check();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the start tag's name. It returns with the scanner
        /// past the content but before this element's closing tag, and sets bScanEndTag so the
        /// caller knows whether that closing tag still has to be checked.
        /// </summary>
        internal static unsafe RPT_CONTAINERSHORT_NAME_FRAGMENTS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            RPT_CONTAINERSHORT_NAME_FRAGMENTS v = new RPT_CONTAINERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' here means the element is open and may have content. Otherwise MoveToEndTag
            // moves past the rest of the tag, and a false result means there are no children to
            // read, so only whitespace is skipped.
            if (s.chars[s.index] == '>')
                s.index++;
            else
                bScanEndTag = s.MoveToEndTag();
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack for the length of
                // the loop. This increment must stay paired with the decrement after the loop.
                s.currentdepth++;
                s.tagHierachyStack[s.currentdepth] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipWhiteSpace();
                    // Makes sure 21 chars are buffered so the unsafe reads from index through
                    // index+20 stay inside the buffer. The single-char tests run first, so most
                    // non-matching tags fail before the wide reads.
                    s.EnsureChars(21);
                    // The wide reads compare several chars at a time against the child tag. Any
                    // mismatch, including the parent's closing tag, ends the loop and leaves that
                    // text for the caller. IsNameEnd(20) rejects a longer name that starts the
                    // same way.
                    if
                    (s.chars[s.index] != '<'
                    || s.chars[s.index + 1] != 'S'
                    || *(long*)(s.chars + s.index + 1) != 0x0052004F00480053L
                    || *(long*)(s.chars + s.index + 5) != 0x0041004E002D0054L
                    || *(long*)(s.chars + s.index + 9) != 0x0046002D0045004DL
                    || *(long*)(s.chars + s.index + 13) != 0x004D004700410052L
                    || *(uint*)(s.chars + s.index + 17) != 0x004E0045u
                    || s.chars[s.index + 19] != 'T'
                    || !s.IsNameEnd(20)) break;

                    // Skips '<' and the 19-char name so the child parser starts right after the
                    // name, where it expects to be.
                    s.index += 20;

                    if (v.m_SHORT_NAME_FRAGMENT == null)
                        v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag1;
                    // The child parser moves the shared scanner through its attributes and
                    // content. bScanEndTag1 tells whether its closing tag is still ahead.
                    v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bScanEndTag1));
                    if (bScanEndTag1)
                    {
                        // 22 chars cover the closing-tag check from index through index+20 and the
                        // '>' test after the 21-char skip.
                        s.EnsureChars(22);
                        if
                        (*(uint*)(s.chars + s.index) != 0x002F003Cu
                        || *(long*)(s.chars + s.index + 2) != 0x0052004F00480053L
                        || *(long*)(s.chars + s.index + 6) != 0x0041004E002D0054L
                        || *(long*)(s.chars + s.index + 10) != 0x0046002D0045004DL
                        || *(long*)(s.chars + s.index + 14) != 0x004D004700410052L
                        || *(uint*)(s.chars + s.index + 18) != 0x004E0045u
                        || s.chars[s.index + 20] != 'T')
                            s.ReportInvalidEndTag("SHORT-NAME-FRAGMENT");
                        // Steps over "</" and the name. A '>' right after is consumed; otherwise
                        // MoveToStartTag moves on, so the next pass starts at the following tag.
                        s.index += 21;
                        if (s.chars[s.index] == '>')
                            s.index++;
                        else
                            s.MoveToStartTag();
                    }
                }
                // Releases spare list capacity once reading ends. The list stays null if no child
                // matched.
                if (v.m_SHORT_NAME_FRAGMENT != null)
                    v.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.currentdepth--;
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            return v;
        }
    }

    public partial class RPT_CONTAINERBY_PASS_POINT_IREFS
    {
        /// <summary>
        /// Follows the same rule as the other container: null until a child is read or a list is
        /// assigned.
        /// </summary>
        protected List<ANY_INSTANCE_REF> m_BY_PASS_POINT_IREF;

        public List<ANY_INSTANCE_REF> BY_PASS_POINT_IREF
        {
            get { return m_BY_PASS_POINT_IREF; }
            set { m_BY_PASS_POINT_IREF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            Db.Check();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
        {
            int iCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Each item is written under the BY-PASS-POINT-IREF tag with ANY-INSTANCE-REF as its
            // type name. Null items are skipped.
            if (m_BY_PASS_POINT_IREF != null)
                foreach (var b in m_BY_PASS_POINT_IREF)
                    if (b != null)
                        b.ToXml(sbXml, "BY-PASS-POINT-IREF", "ANY-INSTANCE-REF");
            sbXml.AppendEndTag(sTag);
        }

        public static RPT_CONTAINERBY_PASS_POINT_IREFS FromXml(String sXml)
        {
            Db.Check();
            using (XmlScanner s = new XmlScanner(sXml, "BY-PASS-POINT-IREFS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Works the same way as the other container's reader, but for an 18-char child name. The
        /// start check reads up to index+19, the skip is 19 chars, and the closing-tag check reads
        /// 20 chars before the '&gt;' test.
        /// </summary>
        internal static unsafe RPT_CONTAINERBY_PASS_POINT_IREFS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            RPT_CONTAINERBY_PASS_POINT_IREFS v = new RPT_CONTAINERBY_PASS_POINT_IREFS();

            bScanEndTag = true;
            if (s.chars[s.index] == '>')
                s.index++;
            else
                bScanEndTag = s.MoveToEndTag();
            if (bScanEndTag)
            {
                s.currentdepth++;
                // Records the child tag name at the new depth. The decrement after the loop
                // restores the depth.
                s.tagHierachyStack[s.currentdepth] = "BY-PASS-POINT-IREF";

                while (true)
                {
                    s.SkipWhiteSpace();
                    s.EnsureChars(20);
                    if
                    (s.chars[s.index] != '<'
                    || s.chars[s.index + 1] != 'B'
                    || *(long*)(s.chars + s.index + 1) != 0x0050002D00590042L
                    || *(long*)(s.chars + s.index + 5) != 0x002D005300530041L
                    || *(long*)(s.chars + s.index + 9) != 0x004E0049004F0050L
                    || *(long*)(s.chars + s.index + 13) != 0x00520049002D0054L
                    || *(uint*)(s.chars + s.index + 17) != 0x00460045u
                    || !s.IsNameEnd(19)) break;

                    s.index += 19;

                    if (v.m_BY_PASS_POINT_IREF == null)
                        v.m_BY_PASS_POINT_IREF = new List<ANY_INSTANCE_REF>();
                    bool bScanEndTag1;
                    // Every item is parsed as an ANY_INSTANCE_REF, even though the element tag
                    // differs from that type name.
                    v.m_BY_PASS_POINT_IREF.Add(ValreRex.ASLL.ANY_INSTANCE_REF.FromXmlInternal(s, out bScanEndTag1));
                    if (bScanEndTag1)
                    {
                        s.EnsureChars(21);
                        if
                            (*(uint*)(s.chars + s.index) != 0x002F003Cu
                            || *(long*)(s.chars + s.index + 2) != 0x0050002D00590042L
                            || *(long*)(s.chars + s.index + 6) != 0x002D005300530041L
                            || *(long*)(s.chars + s.index + 10) != 0x004E0049004F0050L
                            || *(long*)(s.chars + s.index + 14) != 0x00520049002D0054L
                            || *(uint*)(s.chars + s.index + 18) != 0x00460045u)
                            s.ReportInvalidEndTag("BY-PASS-POINT-IREF");
                        s.index += 20;
                        if (s.chars[s.index] == '>')
                            s.index++;
                        else
                            s.MoveToStartTag();
                    }
                }
                if (v.m_BY_PASS_POINT_IREF != null)
                    v.m_BY_PASS_POINT_IREF.TrimExcess();
                s.currentdepth--;
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            return v;
        }
    }

    /// <summary>
    /// A reference value with a mandatory DEST enum attribute, text content in Value, and the
    /// optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, which are kept in inherited
    /// fields.
    /// </summary>
    public class RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFSEXPLICIT_RPT_PROFILE_SELECTION_REF :
        ARRefBase
    {
        protected RPT_PROFILE__SUBTYPES_ENUM m_DEST;

        public RPT_PROFILE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Holds the text between the tags. It is null when no content was read, and then nothing
        /// is written between the tags.
        /// </summary>
        protected string m_Value;

        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            Db.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Estimates the output size as a fixed allowance for the tag, attribute names and
            // quoting, plus 8 per char of each string that is present. For example, a 34-char tag
            // with only S = "ab" gives 5+34+8+11+5+16+5+8+19+9+82+12 = 214.
            int iCapacity = 5 + sTag.Length + 8 + 11 + 5 + (m_S != null ? m_S.Length * 8 : 0) +
                            5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 +
                            (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null
                                ? m_INDEX.Length * 8 : 0) + 82 + 12;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the caller's declared type differs from this class's
            // type name.
            if (sType !=
                "RPT-CONTAINEREXPLICIT-RPT-PROFILE-SELECTION-REFSEXPLICIT-RPT-PROFILE-SELECTION-REF")
                sbXml.Append(
                    " xsi:type=\"RPT-CONTAINEREXPLICIT-RPT-PROFILE-SELECTION-REFSEXPLICIT-RPT-PROFILE-SELECTION-REF\"");
            sbXml.Append(" DEST=\"");
            // DEST is written on every call, because the reader rejects an element without it. The
            // enum text is added only for numeric values below 1; any other value leaves the
            // quotes empty.
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(XmlHelper.EnumString[(int)m_DEST]);
            sbXml.Append('"');
            // Optional attributes are written only when non-null and always in this order, while
            // the reader accepts them in any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXml(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXml(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXml(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXml(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXml(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendXml(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The root name passed to the scanner is the element tag, not the longer type name.
        /// </summary>
        public static RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFSEXPLICIT_RPT_PROFILE_SELECTION_REF
        FromXml(String sXml)
        {
            Db.Check();
            using (XmlScanner s = new XmlScanner(sXml, "EXPLICIT-RPT-PROFILE-SELECTION-REF", false))
            {
                bool bScanEndTag;
                return
                    FromXmlInternal(s, out bScanEndTag);
            }
        }

        internal static unsafe
            RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFSEXPLICIT_RPT_PROFILE_SELECTION_REF
            FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFSEXPLICIT_RPT_PROFILE_SELECTION_REF
                v = new RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFSEXPLICIT_RPT_PROFILE_SELECTION_REF();
            // Keeps one flag per known attribute, so a second occurrence throws DuplicateAttribute
            // instead of overwriting the first value.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;

            // Each pass reads one attribute. Known names are matched by wide compares that include
            // the '=' sign, unknown ones are passed over with NextAttribute, and the loop ends at
            // '>' or '/>'.
            while (true)
            {
                s.SkipWhiteSpace();
                // 16 chars cover the longest test, the BLUEPRINT-VALUE compare that reads from
                // index through index+15.
                s.EnsureChars(16);
                // attrName is set before each test so the scanner holds the name of the attribute
                // being read. It is cleared after the loop.
                s.attrName = "DEST";
                // The cheap single-char check runs before the 4-char read. Requiring '=' at
                // index+4 stops a longer name with the same start from matching.
                if (s.chars[s.index + 1] == 'E'
                    && *(long*)(s.chars + s.index) == 0x0054005300450044L
                    && s.chars[s.index + 4] == '=')
                {
                    s.index += 5;

                    if (bDest)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.FileLineInfo);
                    // The quoted text is looked up through XmlHelper.EnumString, and the returned
                    // number is cast to the enum.
                    v.m_DEST = (RPT_PROFILE__SUBTYPES_ENUM)s.ScanEnum(XmlHelper.EnumString);
                    bDest = true;
                }
                else
                {
                    s.attrName = "S";
                    // One 2-char read checks the name and the '=' together, so a longer attribute
                    // starting with the same letter falls through to the later tests.
                    if (*(uint*)(s.chars + s.index) == 0x003D0053u)
                    {
                        s.index += 2;

                        if (bS)
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.FileLineInfo);
                        v.m_S = s.ScanAttribute();
                        bS = true;
                    }
                    else
                    {
                        s.attrName = "T";
                        if (*(uint*)(s.chars + s.index) == 0x003D0054u)
                        {
                            s.index += 2;

                            if (bT)
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.FileLineInfo);
                            v.m_T = s.ScanAttribute();
                            bT = true;
                        }
                        else
                        {
                            s.attrName = "BASE";
                            if (s.chars[s.index + 1] == 'A'
                                && *(long*)(s.chars + s.index) == 0x0045005300410042L
                                && s.chars[s.index + 4] == '=')
                            {
                                s.index += 5;

                                if (bBase)
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.FileLineInfo);
                                v.m_BASE = s.ScanAttribute();
                                bBase = true;
                            }
                            else
                            {
                                s.attrName = "BLUEPRINT-VALUE";
                                if (s.chars[s.index + 1] == 'L'
                                    && *(long*)(s.chars + s.index) == 0x00450055004C0042L
                                    && *(long*)(s.chars + s.index + 4) == 0x004E004900520050L
                                    && *(long*)(s.chars + s.index + 8) == 0x00410056002D0054L
                                    && *(long*)(s.chars + s.index + 12) == 0x003D00450055004CL)
                                {
                                    s.index += 16;

                                    if (bBlueprintValue)
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE",
                                            s.FileLineInfo);
                                    v.m_BLUEPRINT_VALUE = s.ScanAttribute();
                                    bBlueprintValue = true;
                                }
                                else
                                {
                                    s.attrName = "INDEX";
                                    if (s.chars[s.index + 1] == 'N'
                                        && *(long*)(s.chars + s.index) == 0x00450044004E0049L
                                        && *(uint*)(s.chars + s.index + 4) == 0x003D0058u)
                                    {
                                        s.index += 6;

                                        if (bIndex)
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.FileLineInfo);
                                        v.m_INDEX = s.ScanAttribute();
                                        bIndex = true;
                                    }
                                    else
                                    {
                                        // Neither '>' nor '/>' here means the attribute was not
                                        // recognized, and NextAttribute skips it before the next
                                        // pass.
                                        if (s.chars[s.index] == '>'
                                            || s.chars[s.index] == '/' && s.chars[s.index + 1] == '>') break;

                                        s.NextAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.attrName = null;

            // DEST is the only mandatory attribute. The error names the type rather than the
            // attribute.
            if (!bDest)
                throw new XmlScanException(Error.MissingMandatoryAttribute,
                    "RPT-CONTAINEREXPLICIT-RPT-PROFILE-SELECTION-REFSEXPLICIT-RPT-PROFILE-SELECTION-REF",
                    s.FileLineInfo);

            // As in the containers, '>' means content follows. Otherwise MoveToContent decides,
            // and a false result leaves Value null.
            bScanEndTag = true;
            if (s.chars[s.index] == '>')
                s.index++;
            else
                bScanEndTag = s.MoveToContent();
            if (bScanEndTag)
            {
                // The content is read with two scanner calls and joined. The scanner is left
                // before the closing tag, which the caller checks because bScanEndTag is true.
                String valueBuilder = s.ScanValue();
                v.m_Value = valueBuilder + s.ScanString();
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            return v;
        }
    }
}
