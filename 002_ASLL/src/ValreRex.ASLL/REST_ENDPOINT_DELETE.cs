/*
 * Writes an element with optional S, T and UUID attributes and a fixed sequence of child elements
 * as XML text, and parses it back from a string with a cursor-based scanner. ToXml writes the
 * start tag, then each non-null child in a set order, then the end tag. FromXml wraps the input in
 * a scanner and passes it to the static scan method, which fills a new instance. That method reads
 * the attributes in any order, then looks for each child only at its place in the same order the
 * writer uses, at most once each. SHORT-NAME is required and every other child is optional, so the
 * writer and the scanner must be changed together.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_DELETE;
using System.Xml.Schema;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class REST_ENDPOINT_DELETE : ARATPBluePrint
    {
        /// <summary>
        /// Optional children; null means the element is neither written by ToXml nor found by the
        /// scanner.
        /// </summary>
        protected REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        protected REST_ENDPOINT_DELETEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS = null;
        protected REST_ENDPOINT_DELETEARGUMENTS m_ARGUMENTS = null;
        /// <summary>
        /// The three properties read and write the child fields with no checks; setting one to null
        /// drops that child from the next ToXml output.
        /// </summary>
        public REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return this.m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public REST_ENDPOINT_DELETEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get { return this.m_BLUEPRINT_POLICYS; }
            set { m_BLUEPRINT_POLICYS = value; }
        }

        public REST_ENDPOINT_DELETEARGUMENTS ARGUMENTS
        {
            get { return this.m_ARGUMENTS; }
            set { m_ARGUMENTS = value; }
        }

        /// <summary>
        /// Public entry point: calls VToolbox.INSTANCE.require(), writes the whole element, then
        /// adds CR LF after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            // The trailing CR LF is added only here, so callers of ToXmlInternal decide for
            // themselves what follows the element.
            sbXml.Append((char)'\r', (char)'\n');
        }
        /// <summary>
        /// Worker behind ToXml, without the require() call and without the trailing line break.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag only: fixed overhead for brackets, attribute names,
            // quotes and the xsi:type text, plus the tag length and 8 per attribute-value
            // character. Example: tag "REST-ENDPOINT-DELETE" (20), S and T null, a 36-character
            // UUID gives 5+20+5+5+8+288+20+12 = 363. Child elements are not counted.
            uint uiLength = 5 + (uint)sTag.Length +   // <TAG
                          5 + (m_S == null ? 0 : (uint)m_S.Length * 8) +      // _S="_"
                          5 + (m_T == null ? 0 : (uint)m_T.Length * 8) +      // _T="_"
                          8 + (m_UUID == null ? 0 : (uint)m_UUID.Length * 8) +// _UUID="_"
                          20 +  // xsi:type="REST-ENDPOINT-DELETE"
                          12;
            sbXml.SetCapacity(uiLength);
            sbXml.Append((char)'<'); sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name; when they are equal it is left out.
            if (sType != "REST-ENDPOINT-DELETE") sbXml.Append((char)' ').Append("xsi:type").Append((char)'=').Append((char)'"').Append("REST-ENDPOINT-DELETE").Append((char)'"');
            // Values go through AppendEscaped. A null attribute is left out, but an empty string
            // still produces S="".
            if (m_S != null) { sbXml.Append((char)' ').Append((char)'S').Append((char)'=').Append((char)'"'); sbXml.AppendEscaped(m_S); sbXml.Append((char)'"'); };
            if (m_T != null) { sbXml.Append((char)' ').Append((char)'T').Append((char)'=').Append((char)'"'); sbXml.AppendEscaped(m_T); sbXml.Append((char)'"'); };
            if (m_UUID != null) { sbXml.Append((char)' ').Append('U').Append('U').Append('I').Append('D').Append((char)'=').Append((char)'"'); sbXml.AppendEscaped(m_UUID); sbXml.Append((char)'"'); };
            // The start tag is always closed with '>' and a line break, even with no children, so
            // this writer never uses the self-closing form.
            sbXml.Append((char)'>',(char)'\r', (char)'\n');
            // Children are written in exactly the order the scanner checks for them. If this order
            // changes, scanTAG would reach a child after its check has passed and would not read
            // it.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            // ANNOTATIONS, BLUEPRINT-POLICYS and ARGUMENTS get only a tag name in their ToXml
            // call, with no type argument.
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_BLUEPRINT_POLICYS != null)
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            if (m_SHORT_NAME_PATTERN != null)
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            if (m_ARGUMENTS != null)
                m_ARGUMENTS.ToXml(sbXml, "ARGUMENTS");
            // The end tag reuses the caller's sTag, so the element can be written under any tag
            // name.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root element is REST-ENDPOINT-DELETE. The using block disposes the
        /// scanner even when parsing throws.
        /// </summary>
        public static REST_ENDPOINT_DELETE FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(XmlScanner scanner = new XmlScanner(sXml, "REST-ENDPOINT-DELETE", false))
            {
                // The end-tag flag is discarded, so this method does not check the root's closing
                // tag.
                return scanTAG_REST_ENDPOINT_DELETE(scanner, out _);
            } 
        }
        /// <summary>
        /// Parses one element starting just after its tag name and returns a new instance.
        /// bScanEndTag tells the caller whether content follows and a closing tag must still be
        /// read; after a "/&gt;" start tag its value comes from SearchEndOfStartTag.
        /// </summary>
        internal static REST_ENDPOINT_DELETE scanTAG_REST_ENDPOINT_DELETE(XmlScanner s, out bool bScanEndTag)
        {
            REST_ENDPOINT_DELETE l_REST_ENDPOINT_DELETE = new REST_ENDPOINT_DELETE();
            // These flags record attributes already read, so a repeat throws DuplicateAttribute
            // instead of overwriting the first value.
            bool f_S = false;
            bool f_T = false;
            bool f_UUID = false;
            // Each pass reads one known attribute or skips one unknown attribute, and the loop
            // ends at the end of the start tag.
            while (true)
            {
                s.SkipWhites();
                // Five code units are enough for "UUID=", the longest prefix this loop compares.
                s.Require(5);
                // GenAttribute is set to each candidate name before its check and reset to null
                // once the loop ends.
                s.GenAttribute = "S";
                // Cp32 reads two characters at once, so one comparison checks the name and the '='
                // together. A longer name such as "SX=" fails because its second character is not
                // '='.
                if (s.Cp32 == 0x003D0053u) // "S="
                {
                    // Moves past the name and '=' so that ScanAttrib starts at the quoted value.
                    s.CpNext += 2;
                    if (f_S)
                        throw (new XmlScanException(Error.DuplicateAttribute, "S", s.DEBUG_XmlPosition));
                    l_REST_ENDPOINT_DELETE.m_S = s.ScanAttrib();
                    f_S = true;
                    continue;
                }
                s.GenAttribute = "T";
                if (s.Cp32 == 0x003D0054u) // "T="
                {
                    s.CpNext += 2;
                    if (f_T)
                        throw (new XmlScanException(Error.DuplicateAttribute, "T", s.DEBUG_XmlPosition));
                    l_REST_ENDPOINT_DELETE.m_T = s.ScanAttrib();
                    f_T = true;
                    continue;
                }
                s.GenAttribute = "UUID";
                // The check runs in three steps: the first character, then four characters as one
                // 64-bit value, then '=' at offset 4. CpNext then moves past all five characters.
                if (s.Cp16 == 'U' && (s.Cp64 - 0x0044004900550055L) == 0 && (s.Cp16Offset(4) - '=') == 0) // "UUID="
                {
                    s.CpNext += 5;
                    if (f_UUID)
                        throw (new XmlScanException(Error.DuplicateAttribute, "UUID", s.DEBUG_XmlPosition));
                    l_REST_ENDPOINT_DELETE.m_UUID = s.ScanAttrib();
                    f_UUID = true;
                    continue;
                }
                // '>' or "/>" ends the loop. Anything else that matched no known name is treated
                // as an unknown attribute.
                if (s.Cp16 == '>' || (s.Cp16 == '/' && s.Cp16Offset(1) == '>')) break; // end of start tag
                // Unknown attributes are skipped, not rejected, and this includes the xsi:type
                // attribute that ToXml may write.
                s.SkipUnknownAttribute();
            }
            s.GenAttribute = null;
            bScanEndTag = true;
            // '>' means content follows. The other exit from the loop is "/>", which
            // SearchEndOfStartTag resolves.
            if (s.Cp16 == '>')
            {
                s.CpNext++;
            }
            else
                bScanEndTag = s.SearchEndOfStartTag();
            // With no content, the instance is returned with only its attributes set, and no child
            // is checked, not even the required SHORT-NAME.
            if (bScanEndTag == false)
            {
                s.SkipWhites();
                return l_REST_ENDPOINT_DELETE;
            }
            // Every child is read the same way: skip whitespace, Require enough characters,
            // compare the tag, let the child type parse it, then check its closing tag. A child
            // that does not match moves the cursor only past the whitespace, and its field stays
            // null.
            s.SkipWhites();
            // SHORT-NAME is the only required child. If its check fails, the else branch throws
            // RequiredArgumentMissing.
            s.DEBUG_Open("SHORT-NAME");
            // 12 is '<' plus the 10 characters of SHORT-NAME plus one character after the name.
            s.Require(12);
            // Single-character checks run first and reject most mismatches cheaply. The packed
            // reads then check the name four characters at a time.
            if (s.Cp16 == '<' && s.Cp16Offset(2) == 'H' &&
                (s.Cp64Offset(1) - 0x0052004F00480053L) == 0 && // "SHOR"
                (s.Cp64Offset(5) - 0x0041004E002D0054L) == 0 && // "T-NA"
                (s.Cp32Offset(9) - 0x0045004Du) == 0 && // "ME"
                s.ScanTag(11))
            {
                // Moves past '<' and the name so that the child's scanner starts at its
                // attributes, just as this method does.
                s.CpNext += 11;
                bool bScanChildEndTag;
                l_REST_ENDPOINT_DELETE.m_SHORT_NAME = IDENTIFIER.ScanTAG_SHORT_NAME(s, out bScanChildEndTag);
                // The child's flag is false when it had no content, and then no closing tag is
                // read.
                if (bScanChildEndTag)
                {
                    // 13 is "</" plus the 10-character name plus one for the '>' or whitespace
                    // after it.
                    s.Require(13);
                    if ((s.Cp32Offset(0) - 0x002F003Cu) != 0 || // "</"
                        (s.Cp64Offset(2) - 0x0052004F00480053L) != 0 || // "SHOR"
                        (s.Cp64Offset(6) - 0x0041004E002D0054L) != 0 || // "T-NA"
                        (s.Cp32Offset(10) - 0x0045004Du) != 0) // "ME"
                        s.ThrowWrongCloseTag("SHORT-NAME");
                    // Moves past "</" and the name. A '>' that does not follow at once is handled
                    // by FinishCloseTag.
                    s.CpNext += 12;
                    if (s.Cp16 == '>')
                    {
                        s.CpNext++;
                    }
                    else
                        s.FinishCloseTag();
                }
            }
            else
                throw (new XmlScanException(Error.RequiredArgumentMissing, "SHORT-NAME", s.DEBUG_XmlPosition));
            // Each DEBUG_Open is paired with a DEBUG_Close once its child is done, whether or not
            // the child was present.
            s.DEBUG_Close();
            s.SkipWhites();
            s.DEBUG_Open("SHORT-NAME-FRAGMENTS");
            // 22 is '<' plus the 20-character name plus one. The first 10 characters are the same
            // as SHORT-NAME, so only the longer comparisons tell the two tags apart.
            s.Require(22);
            if (s.Cp16 == '<' && s.Cp16Offset(2) == 'H' &&
                (s.Cp64Offset(1) - 0x0052004F00480053L) == 0 && // "SHOR"
                (s.Cp64Offset(5) - 0x0041004E002D0054L) == 0 && // "T-NA"
                (s.Cp64Offset(9) - 0x0046002D0045004DL) == 0 && // "ME-F"
                (s.Cp64Offset(13) - 0x004D004700410052L) == 0 && // "RAGM"
                (s.Cp64Offset(17) - 0x00530054004E0045L) == 0 && // "ENTS"
                s.ScanTag(21))
            {
                // 21 is '<' plus the name.
                s.CpNext += 21;
                bool bScanChildEndTag;
                l_REST_ENDPOINT_DELETE.m_SHORT_NAME_FRAGMENTS = REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS.ScanTAG_SHORT_NAME_FRAGMENTS(s, out bScanChildEndTag);
                if (bScanChildEndTag)
                {
                    s.Require(23);
                    if ((s.Cp32Offset(0) - 0x002F003Cu) != 0 ||  // "</"
                        (s.Cp64Offset(2) - 0x0052004F00480053L) != 0 || // "SHOR"
                        (s.Cp64Offset(6) - 0x0041004E002D0054L) != 0 || // "T-NA"
                        (s.Cp64Offset(10) - 0x0046002D0045004DL) != 0 || // "ME-F"
                        (s.Cp64Offset(14) - 0x004D004700410052L) != 0 || // "RAGM"
                        (s.Cp64Offset(18) - 0x00530054004E0045L) != 0) // "ENTS"
                        s.ThrowWrongCloseTag("SHORT-NAME-FRAGMENTS");
                    // 22 is "</" plus the 20-character name.
                    s.CpNext += 22;
                    if (s.Cp16 == '>')
                    {
                        s.CpNext++;
                    }
                    else
                        s.FinishCloseTag();
                }
            }
            s.DEBUG_Close();
            s.SkipWhites();
            s.DEBUG_Open("LONG-NAME");
            // LONG-NAME needs 11 characters, '<' plus 9 plus 1. Its last character is compared
            // alone.
            s.Require(11);
            if (s.Cp16 == '<' && s.Cp16Offset(2) == 'O' &&
                (s.Cp64Offset(1) - 0x0047004E004F004CL) == 0 && // "LONG"
                (s.Cp64Offset(5) - 0x004D0041004E002DL) == 0 && // "-NAM"
                (s.Cp16Offset(9) - (ulong)0b01000101) == 0 && // E
                s.ScanTag(10))
            {
                s.CpNext += 10;
                bool bScanChildEndTag;
                l_REST_ENDPOINT_DELETE.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanTAG_LONG_NAME(s, out bScanChildEndTag);
                if (bScanChildEndTag)
                {
                    s.Require(12);
                    if ((s.Cp32Offset(0) - 0x002F003Cu) != 0 || // "</"
                        (s.Cp64Offset(2) - 0x0047004E004F004CL) != 0 || // "LONG"
                        (s.Cp64Offset(6) - 0x004D0041004E002DL) != 0 || // "-NAM"
                        (s.Cp16Offset(10) - (ulong)0b01000101) != 0) // E
                        s.ThrowWrongCloseTag("LONG-NAME");
                    s.CpNext += 11;
                    if (s.Cp16 == '>')
                    {
                        s.CpNext++;
                    }
                    else
                        s.FinishCloseTag();
                }
            }
            s.DEBUG_Close();
            s.SkipWhites();
            s.DEBUG_Open("DESC");
            // DESC needs 6 characters, '<' plus 4 plus 1. One 64-bit read covers the whole name.
            s.Require(6);
            if (s.Cp16 == '<' && s.Cp16Offset(2) == 'E' && 
                (s.Cp64Offset(1) - 0x0043005300450044L) == 0 && // "DESC"
                s.ScanTag(5))
            {
                s.CpNext += 5;
                bool bScanChildEndTag;
                l_REST_ENDPOINT_DELETE.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanTAG_DESC(s, out bScanChildEndTag);
                if (bScanChildEndTag)
                {
                    s.Require(7);
                    if ((s.Cp32Offset(0) - 0x002F003Cu) != 0 || // "</"
                        (s.Cp64Offset(2) - 0x0043005300450044L) != 0) // "DESC"
                        s.ThrowWrongCloseTag("DESC");
                    s.CpNext += 6;
                    if (s.Cp16 == '>')
                    {
                        s.CpNext++;
                    }
                    else
                        s.FinishCloseTag();
                }
            }
            s.DEBUG_Close();
            s.SkipWhites();
            s.DEBUG_Open("CATEGORY");
            // CATEGORY needs 10 characters, '<' plus 8 plus 1, and two 64-bit reads cover its
            // name.
            s.Require(10);
            if (s.Cp16 == '<' && s.Cp16Offset(2) == 'A' &&
                (s.Cp64Offset(1) - 0x0045005400410043L) == 0 && // "CATE"
                (s.Cp64Offset(5) - 0x00590052004F0047L) == 0 && // "GORY"
                s.ScanTag(9))
            {
                s.CpNext += 9;
                bool bScanChildEndTag;
                l_REST_ENDPOINT_DELETE.m_CATEGORY = CATEGORY_STRING.ScanTAG_CATEGORY(s, out bScanChildEndTag);
                if (bScanChildEndTag)
                {
                    s.Require(11);
                    if ((s.Cp32Offset(0) - 0x002F003Cu) != 0 || // "</"
                        (s.Cp64Offset(2) - 0x0045005400410043L) != 0 || // "CATE"
                        (s.Cp64Offset(6) - 0x00590052004F0047L) != 0 ) // "GORY"
                        s.ThrowWrongCloseTag("CATEGORY");
                    s.CpNext += 10;
                    if (s.Cp16 == '>')
                    {
                        s.CpNext++;
                    }
                    else
                        s.FinishCloseTag();
                }
            }
            s.DEBUG_Close();
            s.SkipWhites();
            s.DEBUG_Open("ADMIN-DATA");
            // ADMIN-DATA needs 12 characters, '<' plus 10 plus 1. Its name is checked as 4, 4 and
            // 2 characters.
            s.Require(12);
            if (s.Cp16 == '<' && s.Cp16Offset(2) == 'D' && 
                (s.Cp64Offset(1) - 0x0049004D00440041L) == 0 && // "ADMI"
                (s.Cp64Offset(5) - 0x00410044002D004EL) == 0 && // "N-DA"
                (s.Cp32Offset(9) - 0x00410054u) == 0 && // "TA"
                s.ScanTag(11))
            {
                s.CpNext += 11;
                bool bScanChildEndTag;
                // Fully qualified, so that it resolves to the ADMIN_DATA type and not the
                // inherited field or property of the same name.
                l_REST_ENDPOINT_DELETE.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanTAG_ADMIN_DATA(s, out bScanChildEndTag);
                if (bScanChildEndTag)
                {
                    s.Require(13);
                    if ((s.Cp32Offset(0) - 0x002F003Cu) != 0 || // "</"
                        (s.Cp64Offset(2) - 0x0049004D00440041L) != 0 || // "ADMI"
                        (s.Cp64Offset(6) - 0x00410044002D004EL) != 0 || // "N-DA"
                        (s.Cp32Offset(10) - 0x00410054u) != 0) // "TA"
                        s.ThrowWrongCloseTag("ADMIN-DATA");
                    s.CpNext += 12;
                    if (s.Cp16 == '>')
                    {
                        s.CpNext++;
                    }
                    else
                        s.FinishCloseTag();
                }
            }
            s.DEBUG_Close();
            s.SkipWhites();
            s.DEBUG_Open("INTRODUCTION");
            // INTRODUCTION needs 14 characters, '<' plus 12 plus 1, and three 64-bit reads cover
            // its name.
            s.Require(14);
            if (s.Cp16 == '<' && s.Cp16Offset(2) == 'N' && 
                (s.Cp64Offset(1) - 0x00520054004E0049L) == 0 && // "INTR"
                (s.Cp64Offset(5) - 0x004300550044004FL) == 0 && // "ODUC"
                (s.Cp64Offset(9) - 0x004E004F00490054L) == 0 && // "TION"
                s.ScanTag(13))
            {
                s.CpNext += 13;
                bool bScanChildEndTag;
                l_REST_ENDPOINT_DELETE.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanTAG_INTRODUCTION(s, out bScanChildEndTag);
                if (bScanChildEndTag)
                {
                    s.Require(15);
                    if ((s.Cp32Offset(0) - 0x002F003Cu) != 0 || // "</"
                        (s.Cp64Offset(2) - 0x00520054004E0049L) != 0 || // "INTR"
                        (s.Cp64Offset(6) - 0x004300550044004FL) != 0 || // "ODUC"
                        (s.Cp64Offset(10) - 0x004E004F00490054L) != 0) // "TION"
                        s.ThrowWrongCloseTag("INTRODUCTION");
                    s.CpNext += 14;
                    if (s.Cp16 == '>')
                    {
                        s.CpNext++;
                    }
                    else
                        s.FinishCloseTag();
                }
            }
            s.DEBUG_Close();
            s.SkipWhites();
            s.DEBUG_Open("ANNOTATIONS");
            // ANNOTATIONS needs 13 characters, '<' plus 11 plus 1. Its name is checked as 4, 4, 2
            // and 1 characters.
            s.Require(13);
            if (s.Cp16 == '<' && s.Cp16Offset(2) == 'N' &&
                (s.Cp64Offset(1) - 0x004F004E004E0041L) == 0 && // "ANNO"
                (s.Cp64Offset(5) - 0x0049005400410054L) == 0 && // "TATI"
                (s.Cp32Offset(9) - 0x004E004Fu) == 0 && // "ON"
                (s.Cp16Offset(11) - 'S') == 0 && // S
                s.ScanTag(12))
            {
                s.CpNext += 12;
                bool bScanChildEndTag;
                // Fully qualified for the same reason as ADMIN_DATA above.
                l_REST_ENDPOINT_DELETE.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanTAG_ANNOTATIONS(s, out bScanChildEndTag);
                if (bScanChildEndTag)
                {
                    s.Require(14);
                    if ((s.Cp32Offset(0) - 0x002F003Cu) != 0 || // "</"
                        (s.Cp64Offset(2) - 0x004F004E004E0041L) != 0 || // "ANNO"
                        (s.Cp64Offset(6) - 0x0049005400410054L) != 0 || // "TATI"
                        (s.Cp32Offset(10) - 0x004E004Fu) != 0 || // "ON"
                        (s.Cp16Offset(12) - 'S') != 0) // S
                        s.ThrowWrongCloseTag("ANNOTATIONS");
                    s.CpNext += 13;
                    if (s.Cp16 == '>')
                    {
                        s.CpNext++;
                    }
                    else
                        s.FinishCloseTag();
                }
            }
            s.DEBUG_Close();
            s.SkipWhites();
            s.DEBUG_Open("BLUEPRINT-POLICYS");
            // BLUEPRINT-POLICYS needs 19 characters, '<' plus 17 plus 1.
            s.Require(19);
            if (s.Cp16 == '<' && s.Cp16Offset(2) == 'L' && 
                (s.Cp64Offset(1) - 0x00450055004C0042L) == 0 && // "BLUE"
                (s.Cp64Offset(5) - 0x004E004900520050L) == 0 && // "PRIN"
                (s.Cp64Offset(9) - 0x004F0050002D0054L) == 0 && // "T-PO"
                (s.Cp64Offset(13) - 0x005900430049004CL) == 0 && // "LICY"
                (s.Cp16Offset(17) - 'S') == 0 && // S
                s.ScanTag(18))
            {
                s.CpNext += 18;
                bool bScanChildEndTag;
                l_REST_ENDPOINT_DELETE.m_BLUEPRINT_POLICYS = REST_ENDPOINT_DELETEBLUEPRINT_POLICYS.ScanTAG_BLUEPRINT_POLICYS(s, out bScanChildEndTag);
                if (bScanChildEndTag)
                {
                    s.Require(20);
                    if ((s.Cp32Offset(0) - 0x002F003Cu) != 0 || // "</"
                        (s.Cp64Offset(2) - 0x00450055004C0042L) != 0 || // "BLUE"
                        (s.Cp64Offset(6) - 0x004E004900520050L) != 0 || // "PRIN"
                        (s.Cp64Offset(10) - 0x004F0050002D0054L) != 0 || // "T-PO"
                        (s.Cp64Offset(14) - 0x005900430049004CL) != 0 || // "LICY"
                        (s.Cp16Offset(18) - 'S') != 0) // S
                        s.ThrowWrongCloseTag("BLUEPRINT-POLICYS");
                    s.CpNext += 19;
                    if (s.Cp16 == '>')
                    {
                        s.CpNext++;
                    }
                    else
                        s.FinishCloseTag();
                }
            }
            s.DEBUG_Close();
            s.SkipWhites();
            s.DEBUG_Open("SHORT-NAME-PATTERN");
            // SHORT-NAME-PATTERN needs 20 characters, '<' plus 18 plus 1. It is checked only after
            // BLUEPRINT-POLICYS, so a pattern placed earlier in the input is not read here.
            s.Require(20);
            if (s.Cp16 == '<' && s.Cp16Offset(2) == 'H' &&
                (s.Cp64Offset(1) - 0x0052004F00480053L) == 0 && // "SHOR"
                (s.Cp64Offset(5) - 0x0041004E002D0054L) == 0 && // "T-NA"
                (s.Cp64Offset(9) - 0x0050002D0045004DL) == 0 && // "ME-P"
                (s.Cp64Offset(13) - 0x0045005400540041L) == 0 && // "ATTE"
                (s.Cp32Offset(17) - 0x004E0052u) == 0 && // "RN"
                s.ScanTag(19))
            {
                s.CpNext += 19;
                bool bScanChildEndTag;
                l_REST_ENDPOINT_DELETE.m_SHORT_NAME_PATTERN = STRING.ScanTAG_SHORT_NAME_PATTERN(s, out bScanChildEndTag);
                if (bScanChildEndTag)
                {
                    s.Require(21);
                    if ((s.Cp32Offset(0) - 0x002F003Cu) != 0 || // "</"
                        (s.Cp64Offset(2) - 0x0052004F00480053L) != 0 || // "SHOR"
                        (s.Cp64Offset(6) - 0x0041004E002D0054L) != 0 || // "T-NA"
                        (s.Cp64Offset(10) - 0x0050002D0045004DL) != 0 || // "ME-P"
                        (s.Cp64Offset(14) - 0x0045005400540041L) != 0 || // "ATTE"
                        (s.Cp32Offset(18) - 0x004E0052u) != 0) // "RN"
                        s.ThrowWrongCloseTag("SHORT-NAME-PATTERN");
                    s.CpNext += 20;
                    if (s.Cp16 == '>')
                    {
                        s.CpNext++;
                    }
                    else
                        s.FinishCloseTag();
                }
            }
            s.DEBUG_Close();
            s.SkipWhites();
            s.DEBUG_Open("ARGUMENTS");
            // ARGUMENTS is the last child checked and needs 11 characters, '<' plus 9 plus 1.
            s.Require(11);
            if (s.Cp16 == '<' && s.Cp16Offset(2) == 'R' &&
                (s.Cp64Offset(1) - 0x0055004700520041L) == 0 && // "ARGU"
                (s.Cp64Offset(5) - 0x0054004E0045004DL) == 0 && // "MENT"
                (s.Cp16Offset(9) - 'S') == 0 && // S
                s.ScanTag(10))
            {
                s.CpNext += 10;
                bool bScanChildEndTag;
                l_REST_ENDPOINT_DELETE.m_ARGUMENTS = REST_ENDPOINT_DELETEARGUMENTS.ScanTAG_ARGUMENTS(s, out bScanChildEndTag);
                if (bScanChildEndTag)
                {
                    s.Require(12);
                    if ((s.Cp32Offset(0) - 0x002F003Cu) != 0 ||  // "</"
                        (s.Cp64Offset(2) - 0x0055004700520041L) != 0 || // "ARGU"
                        (s.Cp64Offset(6) - 0x0054004E0045004DL) != 0 || // "MENT"
                        (s.Cp16Offset(10) - 'S') != 0) // S
                        s.ThrowWrongCloseTag("ARGUMENTS");
                    s.CpNext += 11;
                    if (s.Cp16 == '>')
                    {
                        s.CpNext++;
                    }
                    else
                        s.FinishCloseTag();
                }
            }
            s.DEBUG_Close();
            // Trailing whitespace is skipped, so the caller's closing-tag check starts right at
            // "</".
            s.SkipWhites();
            // Anything left unread stays in place for the caller, whose closing-tag check sees it
            // first.
            return l_REST_ENDPOINT_DELETE;
        }
    }
}
