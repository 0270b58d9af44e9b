/*
 * Converts an END-TO-END-PROTECTION object to XML text and parses that element back into a new
 * instance. On output, ToXml calls ToXmlInternal, which writes the optional S, T and UUID
 * attributes with escaping and then each non-null child in a fixed order of twelve elements. On
 * input, FromXml(string) opens an XmlStreamReader on the text and hands it to the internal
 * FromXml. That method reads attributes by comparing packed 16-bit code units against constants,
 * then reads the children in the same order, passing each to its own type's FromXml. The writer
 * and reader share the child order, the reader's Cursor and CurrentTag/TagStack, and an out flag
 * that says whether an end tag is still left to match.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_PROTECTION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class END_TO_END_PROTECTION : ARIdentifiable
    {
        /// <summary>
        /// Backing field that ToXmlInternal reads and FromXml assigns directly, bypassing the
        /// property; null leaves the element out of the output.
        /// </summary>
        protected END_TO_END_PROTECTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// SHORT-NAME-FRAGMENTS of type END-TO-END-PROTECTION-SHORT-NAME-FRAGMENTS
        /// </summary>
        public END_TO_END_PROTECTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS{get=>m_SHORT_NAME_FRAGMENTS;set=>m_SHORT_NAME_FRAGMENTS=value;}

        /// <summary>
        /// Backing field for END-TO-END-PROFILE; when it is null, ToXmlInternal writes no
        /// END-TO-END-PROFILE element.
        /// </summary>
        protected END_TO_END_DESCRIPTION m_END_TO_END_PROFILE;
        /// <summary>
        /// END-TO-END-PROFILE of type END-TO-END-DESCRIPTION
        /// </summary>
        public END_TO_END_DESCRIPTION END_TO_END_PROFILE{get=>m_END_TO_END_PROFILE;set=>m_END_TO_END_PROFILE=value;}

        /// <summary>
        /// Backing field for the I-SIGNAL-I-PDUS collection; its ToXml takes only a tag and no type
        /// name.
        /// </summary>
        protected END_TO_END_PROTECTIONEND_TO_END_PROTECTION_I_SIGNAL_I_PDUS m_END_TO_END_PROTECTION_I_SIGNAL_I_PDUS;
        /// <summary>
        /// END-TO-END-PROTECTION-I-SIGNAL-I-PDUS of type END-TO-END-PROTECTION-IS-I-PDUS
        /// </summary>
        public END_TO_END_PROTECTIONEND_TO_END_PROTECTION_I_SIGNAL_I_PDUS END_TO_END_PROTECTION_I_SIGNAL_I_PDUS{get=>m_END_TO_END_PROTECTION_I_SIGNAL_I_PDUS;set=>m_END_TO_END_PROTECTION_I_SIGNAL_I_PDUS=value;}

        /// <summary>
        /// Backing field for the variable-prototypes collection; like the field above, it is
        /// written with a tag only.
        /// </summary>
        protected END_TO_END_PROTECTIONEND_TO_END_PROTECTION_VARIABLE_PROTOTYPES m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPES;
        /// <summary>
        /// END-TO-END-PROTECTION-VARIABLE-PROTOTYPES of type END-TO-END-PROTECTION-VARIABLE-PROTOTYPES
        /// </summary>
        public END_TO_END_PROTECTIONEND_TO_END_PROTECTION_VARIABLE_PROTOTYPES END_TO_END_PROTECTION_VARIABLE_PROTOTYPES{get=>m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPES;set=>m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPES=value;}

        /// <summary>
        /// Backing field for VARIATION-POINT, the last child that both ToXmlInternal and FromXml
        /// handle.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// VARIATION-POINT of type VARIATION-POINT
        /// </summary>
        public VARIATION_POINT VARIATION_POINT{get=>m_VARIATION_POINT;set=>m_VARIATION_POINT=value;}

        /// <summary>
        /// Streaming XML Encoder
        /// </summary>
        /// <param name="sbXml">Streaming XML writer.</param>
        /// <param name="sTag">Element Tag.</param>
        /// <param name="sType">XML compliant type declaration.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Verify runs before any output is written, so if it throws, the writer is left
            // untouched.
            RuntimeCheck.Verify();
            // ToXmlInternal does not end its output with a line break, so ToXml adds the trailing
            // CRLF.
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Internal streaming XML Encoder
        /// </summary>
        /// <param name="sbXml">Streaming XML writer.</param>
        /// <param name="sTag">Element Tag.</param>
        /// <param name="sType">XML compliant type declaration.</param>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the space the start tag needs. Attribute values are counted at eight units
            // per character, which leaves room for escaping. With tag "END-TO-END-PROTECTION" (21
            // units), S and T null and a 36-character UUID, the total is 5+21+5+5+8+288+21+12 =
            // 365.
            int nCap = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_UUID != null ? m_UUID.Length*8 : 0) + 21 + 12;

            // Reserves the estimate once so the appends that follow do not have to grow the buffer
            // one at a time.
            sbXml.Assure((uint)nCap);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's declared type differs from this element's
            // own type name, so the concrete type stays recoverable.
            if (sType != "END-TO-END-PROTECTION")
            {
                sbXml.Append(@" xsi:type=""END-TO-END-PROTECTION""");
            }

            // Attributes are written only when non-null, in the order S, T, UUID, and each value
            // goes through AppendEscaped.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // Closes the start tag and starts a new line before the children. This happens even
            // when every child is null, so an empty instance still produces a start and end tag
            // pair.
            sbXml.Append('>', '\r', '\n');

            // Children are written in exactly the order FromXml scans them. Reordering these
            // blocks would produce XML that FromXml skips or rejects. FromXml requires SHORT-NAME,
            // so an instance written without it does not read back through FromXml.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // Collection-type children such as this one get only a tag argument, while
            // single-valued children also receive their declared type name.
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

            // ANNOTATIONS is also a collection child and is written without a type name.
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            if (m_END_TO_END_PROFILE != null)
                m_END_TO_END_PROFILE.ToXml(sbXml, "END-TO-END-PROFILE", "END-TO-END-DESCRIPTION");

            if (m_END_TO_END_PROTECTION_I_SIGNAL_I_PDUS != null)
                m_END_TO_END_PROTECTION_I_SIGNAL_I_PDUS.ToXml(sbXml, "END-TO-END-PROTECTION-I-SIGNAL-I-PDUS");

            if (m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPES != null)
                m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPES.ToXml(sbXml, "END-TO-END-PROTECTION-VARIABLE-PROTOTYPES");

            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            // The end tag uses the same sTag as the start tag, so a custom caller tag stays
            // balanced.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Fast XML deserializer
        /// </summary>
        /// <param name="sXml">Full XML encoding, compliant to the public schema.</param>
        /// <return>In case of success an instance of <see cref="END_TO_END_PROTECTION"/> is returned.</return>
        public static END_TO_END_PROTECTION FromXml(string sXml)
        {
            // The string overload performs the same Verify check as ToXml before it does any
            // parsing.
            RuntimeCheck.Verify();
            // The reader is created on the whole string with this element's tag name; the using
            // block disposes it even if parsing throws.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "END-TO-END-PROTECTION", false))
            {
                // The end-tag flag is discarded here because the reader is disposed right
                // afterwards.
                return FromXml(s, out _);
            }
        }

        /// <summary>
        /// Internal fast XML deserializer
        /// </summary>
        /// <param name="s">Streaming reader.</param>
        /// <param name="bScanEndTag">Indicates whether the caller still has to scan the end tag.</param>
        /// <return>In case of success an instance of <see cref="END_TO_END_PROTECTION"/> is returned.</return>
        internal unsafe static END_TO_END_PROTECTION FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            // All fields start as null and are filled only for the attributes and elements
            // actually found.
            END_TO_END_PROTECTION sm = new END_TO_END_PROTECTION();
            bool b_S_Found = false;
            bool b_T_Found = false;
            bool bUUIDFound = false;
            // fpCur is the raw read position within the reader's 16-bit character data. It is
            // reset before each comparison that needs the current Cursor.
            ushort* fpCur = null;

            // Parse attributes of start tag.
            while (true)
            {
                s.RemoveSpaces();
                // Ensures that five units are readable, because the UUID test below reads offsets
                // 0 through 4.
                s.Assure(5);
                s.Keyword = "S";
                // Reads two units as one uint and compares them to a constant in a single step.
                // fpCur is set only in this test; the T, UUID and end-of-tag tests below reuse it,
                // so this test must stay first.
                if (*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) == 3997779u)
                {
                    // Advances past the two units just compared before sValue reads the attribute
                    // value.
                    s.Cursor += 2;
                    // A second S attribute throws DuplicatedXmlAttribute instead of overwriting
                    // the first value.
                    if (b_S_Found)
                    {
                        throw new XmlScanException(Error.DuplicatedXmlAttribute, "S", s.FileName);
                    }
                    sm.m_S = s.sValue();
                    b_S_Found = true;
                    continue;
                }
                s.Keyword = "T";
                if (*(uint*)fpCur == 3997780u)
                {
                    s.Cursor += 2;
                    if (b_T_Found)
                    {
                        throw new XmlScanException(Error.DuplicatedXmlAttribute, "T", s.FileName);
                    }
                    sm.m_T = s.sValue();
                    b_T_Found = true;
                    continue;
                }
                s.Keyword = "UUID";
                // The cheap first-unit test rejects most input before the wide read. The long
                // covers offsets 0 through 3 and the extra term covers offset 4. Each subtraction
                // is zero only on a match, so their OR is zero only when all five units match.
                if (*fpCur == 85 && (*(long*)fpCur - 19140611954507861L | (long)(*(fpCur + 4) - 61)) == 0L)
                {
                    // Five units were compared for this attribute, so the cursor advances by five.
                    s.Cursor += 5;
                    if (bUUIDFound)
                    {
                        throw new XmlScanException(Error.DuplicatedXmlAttribute, "UUID", s.FileName);
                    }
                    sm.m_UUID = s.sValue();
                    bUUIDFound = true;
                    continue;
                }
                // The loop stops at the start tag's close: either '>' on its own, or a two-unit
                // sequence whose second unit is '>'.
                if (*(ushort*)fpCur == 62 || (*(ushort*)fpCur == 47 && *((ushort*)fpCur + 1) == 62))
                {
                    break;
                }
                // Any attribute other than S, T or UUID is skipped and not stored.
                s.SkipAttribute();
            }
            // Keyword is cleared once attribute scanning ends.
            s.Keyword = null;
            bScanEndTag = true;
            // '>' means a body follows: the cursor steps over it and bScanEndTag stays true. The
            // other closing form goes to MoveFromStartTagToBody, which sets the flag.
            if (*(ushort*)fpCur == 62) // '>'
            {
                s.Cursor++;
            }
            else
            {
                bScanEndTag = s.MoveFromStartTagToBody();
            }

            // Children are read only when a body exists; otherwise the method just skips spaces
            // and returns the empty instance.
            if (bScanEndTag)
            {
                s.RemoveSpaces();
                // Each child pushes its name onto TagStack before it is matched and pops it
                // afterwards, so CurrentTag is back at its entry value after every block.
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "SHORT-NAME";
                // The start-tag test compares offsets 0 through 10 (11 units), and IsNameEnd then
                // checks offset 11, so 12 units must be available.
                s.Assure(12);
                // SHORT-NAME is the only required child. If this match fails, the else branch
                // throws ExpectingXmlStartTag; every later child is optional and is simply passed
                // over.
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 83 && (*(long*)((ushort*)fpCur + 1) - 23081287397408851L | *(long*)((ushort*)fpCur + 5) - 18296208496590932L | *(uint*)((ushort*)fpCur + 9) - 4522061u) == 0L && s.IsNameEnd(11u))
                {
                    // The cursor moves past the 11 matched units, and IDENTIFIER.FromXml then
                    // reads the rest of the tag and its content.
                    s.Cursor += 11;
                    sm.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bSNEnd);
                    // When the child reports its end tag still pending, this element checks it
                    // here. The leading uint constant is the same two-unit prefix used for every
                    // end tag in this method.
                    if (bSNEnd)
                    {
                        // The end-tag compare covers offsets 0 through 11 and the '>' test reads
                        // offset 12, so 13 units are assured.
                        s.Assure(13);
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 23081287397408851L | *(long*)((ushort*)fpCur + 6) - 18296208496590932L | *(uint*)((ushort*)fpCur + 10) - 4522061u) != 0L)
                        {
                            // A mismatch throws ThrowMissingEndTag with the expected name, and the
                            // cursor stays where it was.
                            s.ThrowMissingEndTag("SHORT-NAME");
                        }
                        s.Cursor += 12;
                        // After the name, only '>' is accepted; anything else, including spaces,
                        // goes to ThrowExpectingEndOfTag.
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                else
                {
                    throw new XmlScanException(Error.ExpectingXmlStartTag, "SHORT-NAME", s.FileName);
                }
                s.CurrentTag--;

                s.RemoveSpaces();
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "SHORT-NAME-FRAGMENTS";
                s.Assure(22);
                // SHORT-NAME-FRAGMENTS compares 21 units at offsets 0 through 20 and then
                // IsNameEnd(21u), hence Assure(22); without a match the cursor is not moved.
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 83 && (*(long*)((ushort*)fpCur + 1) - 23081287397408851L | *(long*)((ushort*)fpCur + 5) - 18296208496590932L | *(long*)((ushort*)fpCur + 9) - 19703441647796301L | *(long*)((ushort*)fpCur + 13) - 21673878153658450L | *(long*)((ushort*)fpCur + 17) - 23362783849349189L) == 0L && s.IsNameEnd(21u))
                {
                    s.Cursor += 21;
                    sm.m_SHORT_NAME_FRAGMENTS = END_TO_END_PROTECTIONSHORT_NAME_FRAGMENTS.FromXml(s, out bool bSNFEnd);
                    if (bSNFEnd)
                    {
                        // The end tag compares 22 units and checks '>' at offset 22, hence 23.
                        s.Assure(23);
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 23081287397408851L | *(long*)((ushort*)fpCur + 6) - 18296208496590932L | *(long*)((ushort*)fpCur + 10) - 19703441647796301L | *(long*)((ushort*)fpCur + 14) - 21673878153658450L | *(long*)((ushort*)fpCur + 18) - 23362783849349189L) != 0L)
                        {
                            s.ThrowMissingEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.Cursor += 22;
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                s.CurrentTag--;

                s.RemoveSpaces();
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "LONG-NAME";
                s.Assure(11);
                // A single trailing unit is compared as a char so the test covers exactly 10 units
                // without reading further.
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 76 && (*(long*)((ushort*)fpCur + 1) - 19985058359083084L | *(long*)((ushort*)fpCur + 5) - 21673852384706605L | *(char*)((ushort*)fpCur + 9) - 69) == 0L && s.IsNameEnd(10u))
                {
                    s.Cursor += 10;
                    sm.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bLNEnd);
                    if (bLNEnd)
                    {
                        s.Assure(12);
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 19985058359083084L | *(long*)((ushort*)fpCur + 6) - 21673852384706605L | *(char*)((ushort*)fpCur + 10) - 69) != 0L)
                        {
                            s.ThrowMissingEndTag("LONG-NAME");
                        }
                        s.Cursor += 11;
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                s.CurrentTag--;

                s.RemoveSpaces();
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "DESC";
                s.Assure(6);
                // DESC is short: offsets 0 through 4 are matched through one unit test plus one
                // long, then IsNameEnd(5u), so Assure(6).
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 68 && (*(long*)((ushort*)fpCur + 1) - 18859179926421572L) == 0L && s.IsNameEnd(5u))
                {
                    s.Cursor += 5;
                    sm.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bDEnd);
                    if (bDEnd)
                    {
                        // The end tag compares 6 units (a uint then a long) and checks '>' at
                        // offset 6, so 7 units are required.
                        s.Assure(7);
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 18859179926421572L) != 0L)
                        {
                            s.ThrowMissingEndTag("DESC");
                        }
                        s.Cursor += 6;
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                s.CurrentTag--;

                s.RemoveSpaces();
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "CATEGORY";
                s.Assure(10);
                // CATEGORY is matched over 9 units through two longs after the first-unit test,
                // and its content is read by CATEGORY_STRING.FromXml.
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 67 && (*(long*)((ushort*)fpCur + 1) - 19422134174548035L | *(long*)((ushort*)fpCur + 5) - 25051625119744071L) == 0L && s.IsNameEnd(9u))
                {
                    s.Cursor += 9;
                    sm.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bCATEGEnd);
                    if (bCATEGEnd)
                    {
                        s.Assure(11);
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 19422134174548035L | *(long*)((ushort*)fpCur + 6) - 25051625119744071L) != 0L)
                        {
                            s.ThrowMissingEndTag("CATEGORY");
                        }
                        s.Cursor += 10;
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                s.CurrentTag--;

                s.RemoveSpaces();
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "ADMIN-DATA";
                s.Assure(12);
                // The child type is named with its full namespace, because the ADMIN_DATA property
                // name would otherwise hide the type.
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 65 && (*(long*)((ushort*)fpCur + 1) - 20548004016816193L | *(long*)((ushort*)fpCur + 5) - 18296165546917966L | *(uint*)((ushort*)fpCur + 9) - 4259924u) == 0L && s.IsNameEnd(11u))
                {
                    s.Cursor += 11;
                    sm.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bADEnd);
                    if (bADEnd)
                    {
                        s.Assure(13);
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 20548004016816193L | *(long*)((ushort*)fpCur + 6) - 18296165546917966L | *(uint*)((ushort*)fpCur + 10) - 4259924u) != 0L)
                        {
                            s.ThrowMissingEndTag("ADMIN-DATA");
                        }
                        s.Cursor += 12;
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                s.CurrentTag--;

                s.RemoveSpaces();
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "INTRODUCTION";
                s.Assure(14);
                // INTRODUCTION compares 13 units and is read as a DOCUMENTATION_BLOCK.
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 73 && (*(long*)((ushort*)fpCur + 1) - 23081308872638537L | *(long*)((ushort*)fpCur + 5) - 18859188516290639L | *(long*)((ushort*)fpCur + 9) - 21955387490631764L) == 0L && s.IsNameEnd(13u))
                {
                    s.Cursor += 13;
                    sm.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bIDEnd);
                    if (bIDEnd)
                    {
                        s.Assure(15);
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 23081308872638537L | *(long*)((ushort*)fpCur + 6) - 18859188516290639L | *(long*)((ushort*)fpCur + 10) - 21955387490631764L) != 0L)
                        {
                            s.ThrowMissingEndTag("INTRODUCTION");
                        }
                        s.Cursor += 14;
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                s.CurrentTag--;

                s.RemoveSpaces();
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "ANNOTATIONS";
                s.Assure(13);
                // ANNOTATIONS is also named with its full namespace, for the same reason as
                // ADMIN_DATA; it compares 12 units using longs, a uint and a final char.
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 65 && (*(long*)((ushort*)fpCur + 1) - 22236858172702785L | *(long*)((ushort*)fpCur + 5) - 20548034081390676L | *(uint*)((ushort*)fpCur + 9) - 5111887u | *(char*)((ushort*)fpCur + 11) - 83) == 0L && s.IsNameEnd(12u))
                {
                    s.Cursor += 12;
                    sm.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bAEnd);
                    if (bAEnd)
                    {
                        s.Assure(14);
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 22236858172702785L | *(long*)((ushort*)fpCur + 6) - 20548034081390676L | *(uint*)((ushort*)fpCur + 10) - 5111887u | *(char*)((ushort*)fpCur + 12) - 83) != 0L)
                        {
                            s.ThrowMissingEndTag("ANNOTATIONS");
                        }
                        s.Cursor += 13;
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                s.CurrentTag--;

                s.RemoveSpaces();
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "END-TO-END-PROFILE";
                s.Assure(20);
                // END-TO-END-PROFILE and the two longer names below start with the same three long
                // constants, so the tests only differ from offset 13 on.
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 69 && (*(long*)((ushort*)fpCur + 1) - 12666666014867525L | *(long*)((ushort*)fpCur + 5) - 19421966671741012L | *(long*)((ushort*)fpCur + 9) - 22518191414837326L | *(long*)((ushort*)fpCur + 13) - 20547973952766034L | *(uint*)((ushort*)fpCur + 17) - 4522060u) == 0L && s.IsNameEnd(19u))
                {
                    s.Cursor += 19;
                    sm.m_END_TO_END_PROFILE = END_TO_END_DESCRIPTION.FromXml(s, out bool bETPEnd);
                    if (bETPEnd)
                    {
                        s.Assure(21);
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 12666666014867525L | *(long*)((ushort*)fpCur + 6) - 19421966671741012L | *(long*)((ushort*)fpCur + 10) - 22518191414837326L | *(long*)((ushort*)fpCur + 14) - 20547973952766034L | *(uint*)((ushort*)fpCur + 18) - 4522060u) != 0L)
                        {
                            s.ThrowMissingEndTag("END-TO-END-PROFILE");
                        }
                        s.Cursor += 20;
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                s.CurrentTag--;

                s.RemoveSpaces();
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "END-TO-END-PROTECTION-I-SIGNAL-I-PDUS";
                s.Assure(39);
                // This name spans 38 units (offsets 0 through 37), so Assure(39) leaves room for
                // the IsNameEnd check at offset 38.
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 69 && (*(long*)((ushort*)fpCur + 1) - 12666666014867525L | *(long*)((ushort*)fpCur + 5) - 19421966671741012L | *(long*)((ushort*)fpCur + 9) - 22518191414837326L | *(long*)((ushort*)fpCur + 13) - 19422134175465554L | *(long*)((ushort*)fpCur + 17) - 22236836698259523L | *(long*)((ushort*)fpCur + 21) - 12666687487541326L | *(long*)((ushort*)fpCur + 25) - 21955353130893395L | *(long*)((ushort*)fpCur + 29) - 20547866578387009L | *(long*)((ushort*)fpCur + 33) - 23925665083424813L | *(char*)((ushort*)fpCur + 37) - 83) == 0L && s.IsNameEnd(38u))
                {
                    s.Cursor += 38;
                    sm.m_END_TO_END_PROTECTION_I_SIGNAL_I_PDUS = END_TO_END_PROTECTIONEND_TO_END_PROTECTION_I_SIGNAL_I_PDUS.FromXml(s, out bool bETPISIPDUSEnd);
                    if (bETPISIPDUSEnd)
                    {
                        s.Assure(40);
                        // The end-tag compare covers 39 units, the cursor advances by 39, and '>'
                        // is expected at offset 39, which Assure(40) covers.
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 12666666014867525L | *(long*)((ushort*)fpCur + 6) - 19421966671741012L | *(long*)((ushort*)fpCur + 10) - 22518191414837326L | *(long*)((ushort*)fpCur + 14) - 19422134175465554L | *(long*)((ushort*)fpCur + 18) - 22236836698259523L | *(long*)((ushort*)fpCur + 22) - 12666687487541326L | *(long*)((ushort*)fpCur + 26) - 21955353130893395L | *(long*)((ushort*)fpCur + 30) - 20547866578387009L | *(long*)((ushort*)fpCur + 34) - 23925665083424813L | *(char*)((ushort*)fpCur + 38) - 83) != 0L)
                        {
                            s.ThrowMissingEndTag("END-TO-END-PROTECTION-I-SIGNAL-I-PDUS");
                        }
                        s.Cursor += 39;
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                s.CurrentTag--;

                s.RemoveSpaces();
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "END-TO-END-PROTECTION-VARIABLE-PROTOTYPES";
                s.Assure(43);
                // The longest name here has 42 compared units, so Assure(43) is needed. If this
                // element appears before END-TO-END-PROFILE, the earlier blocks do not consume it.
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 69 && (*(long*)((ushort*)fpCur + 1) - 12666666014867525L | *(long*)((ushort*)fpCur + 5) - 19421966671741012L | *(long*)((ushort*)fpCur + 9) - 22518191414837326L | *(long*)((ushort*)fpCur + 13) - 19422134175465554L | *(long*)((ushort*)fpCur + 17) - 22236836698259523L | *(long*)((ushort*)fpCur + 21) - 18296242856329294L | *(long*)((ushort*)fpCur + 25) - 18577627640561746L | *(long*)((ushort*)fpCur + 29) - 22518191414902860L | *(long*)((ushort*)fpCur + 33) - 22236883942572114L | *(long*)((ushort*)fpCur + 37) - 19422116996251732L | *(char*)((ushort*)fpCur + 41) - 83) == 0L && s.IsNameEnd(42u))
                {
                    s.Cursor += 42;
                    sm.m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPES = END_TO_END_PROTECTIONEND_TO_END_PROTECTION_VARIABLE_PROTOTYPES.FromXml(s, out bool bETPVPEnd);
                    if (bETPVPEnd)
                    {
                        s.Assure(44);
                        // The compare covers 43 units, then Cursor += 43 and a '>' check at offset
                        // 43, so 44 units are assured.
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 12666666014867525L | *(long*)((ushort*)fpCur + 6) - 19421966671741012L | *(long*)((ushort*)fpCur + 10) - 22518191414837326L | *(long*)((ushort*)fpCur + 14) - 19422134175465554L | *(long*)((ushort*)fpCur + 18) - 22236836698259523L | *(long*)((ushort*)fpCur + 22) - 18296242856329294L | *(long*)((ushort*)fpCur + 26) - 18577627640561746L | *(long*)((ushort*)fpCur + 30) - 22518191414902860L | *(long*)((ushort*)fpCur + 34) - 22236883942572114L | *(long*)((ushort*)fpCur + 38) - 19422116996251732L | *(char*)((ushort*)fpCur + 42) - 83) != 0L)
                        {
                            s.ThrowMissingEndTag("END-TO-END-PROTECTION-VARIABLE-PROTOTYPES");
                        }
                        s.Cursor += 43;
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                s.CurrentTag--;

                s.RemoveSpaces();
                s.CurrentTag++;
                s.TagStack[s.CurrentTag] = "VARIATION-POINT";
                s.Assure(17);
                // VARIATION-POINT matches offsets 0 through 15 using longs, a uint and a char,
                // then IsNameEnd(16u), hence Assure(17).
                if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 60 && *((ushort*)fpCur + 1) == 86 && (*(long*)((ushort*)fpCur + 1) - 20548025491456086L | *(long*)((ushort*)fpCur + 5) - 22236836698259521L | *(long*)((ushort*)fpCur + 9) - 22236866760474702L | *(uint*)((ushort*)fpCur + 13) - 5111881u | *(char*)((ushort*)fpCur + 15) - 84) == 0L && s.IsNameEnd(16u))
                {
                    s.Cursor += 16;
                    sm.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bVPEnd);
                    if (bVPEnd)
                    {
                        s.Assure(18);
                        if ((*(uint*)(fpCur = (ushort*)s.XmlData + s.Cursor) - 3080252u | *(long*)((ushort*)fpCur + 2) - 20548025491456086L | *(long*)((ushort*)fpCur + 6) - 22236836698259521L | *(long*)((ushort*)fpCur + 10) - 22236866760474702L | *(uint*)((ushort*)fpCur + 14) - 5111881u | *(char*)((ushort*)fpCur + 16) - 84) != 0L)
                        {
                            s.ThrowMissingEndTag("VARIATION-POINT");
                        }
                        s.Cursor += 17;
                        if (*(fpCur = (ushort*)s.XmlData + s.Cursor) == 62) // '>'
                        {
                            s.Cursor++;
                        }
                        else
                            s.ThrowExpectingEndOfTag();
                    }
                }
                // After the last child is popped, CurrentTag is back at its level on entry.
                s.CurrentTag--;

                // Skips trailing spaces so the caller's end-tag check starts exactly at the
                // closing tag.
                s.RemoveSpaces();
            }
            else
            {
                s.RemoveSpaces();
            }

            // The caller uses bScanEndTag to decide whether it must still match this element's own
            // end tag, just as this method does for each child above.
            return sm;
        }
    }
}
