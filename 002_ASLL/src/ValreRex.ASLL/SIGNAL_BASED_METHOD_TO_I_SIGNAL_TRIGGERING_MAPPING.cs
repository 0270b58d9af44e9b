/*
 * Converts one mapping element between an object and XML text: ToXml and WriteElement write it
 * out, and FromXml and ParseXml rebuild it from a string. Writing emits the start tag with the
 * optional S, T and UUID attributes, plus an xsi:type marker when the requested type name differs,
 * then every non-null child in a fixed order, each through that child's own ToXml. Parsing reads
 * the scanner's character buffer with raw pointer reads, first across attributes and then across
 * children in that same fixed order, and hands each child to its type's ParseXml. All these steps
 * share the scanner's Position, Depth and ElementPath, and each child parser reports through an
 * out flag whether its caller must still consume that child's end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// These four fields hold this type's own optional children. A null field means
        /// WriteElement leaves the element out, and ParseXml leaves the field null when the element
        /// is absent from the input.
        /// </summary>
        protected SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS 
                                                                m_SHORT_NAME_FRAGMENTS;
        protected SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF 
                                                                m_CALL_SIGNAL_TRIGGERING_REF;
        protected SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF 
                                                                m_METHOD_REF;
        protected SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGRETURN_SIGNAL_TRIGGERING_REF 
                                                                m_RETURN_SIGNAL_TRIGGERING_REF;
        public SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF CALL_SIGNAL_TRIGGERING_REF { get { return m_CALL_SIGNAL_TRIGGERING_REF; } set { m_CALL_SIGNAL_TRIGGERING_REF = value; } }
        public SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF METHOD_REF { get { return m_METHOD_REF; } set { m_METHOD_REF = value; } }
        public SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGRETURN_SIGNAL_TRIGGERING_REF RETURN_SIGNAL_TRIGGERING_REF { get { return m_RETURN_SIGNAL_TRIGGERING_REF; } set { m_RETURN_SIGNAL_TRIGGERING_REF = value; } }
        /// <summary>
        /// sType is the type name that the enclosing slot declares, and WriteElement compares it to
        /// decide whether to write xsi:type. A CRLF follows the end tag, so the next sibling starts
        /// on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryRuntime.EnsureInitialized();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, attributes, children and end tag but no trailing line break; the
        /// caller, such as ToXml, handles that.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate reserved up front: fixed allowances for markup plus eight units
            // per character of each attribute value present. Example: a 10-character tag with S
            // and T null and a 36-character UUID gives 5+10+5+0+5+0+8+288+50+12 = 383. Children
            // appended later are not counted in it.
            int iInit = 5 + sTag.Length + 5 + (m_S==null ? 0 : m_S.Length * 8)
                +5 + (m_T==null ? 0 : m_T.Length * 8)
                + 8 + (m_UUID==null ? 0 : m_UUID.Length * 8) + 50 + 12;
            sbXml.EnsureCapacity((uint)iInit);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when sType differs from this element's own type name;
            // passing the matching name suppresses it.
            if ("SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPING" != sType)
            {
                sbXml.Append (" xsi:type=\"SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPING\"");
            }
            // Each attribute is written only when its value is non-null, and its value is escaped.
            // An empty string still produces an empty attribute such as S="".
            if (m_S != null)
            {
                sbXml.Append (" S=\"");
                sbXml.AppendEscaped (m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append (" T=\"");
                sbXml.AppendEscaped (m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append (" UUID=\"");
                sbXml.AppendEscaped (m_UUID);
                sbXml.Append('"');
            }
            // The start tag is closed with '>' and a CRLF, so each child begins on a new line.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order that ParseXml looks for them. If this order
            // changes without the same change in ParseXml, children moved out of place are not
            // matched at their turn when the output is read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");
            }
            // Each of the three reference children gets a type name formed from this type's name
            // followed by the child's own name, matching the nested reference class it is stored
            // in.
            if (m_CALL_SIGNAL_TRIGGERING_REF != null)
            {
                m_CALL_SIGNAL_TRIGGERING_REF.ToXml(sbXml, "CALL-SIGNAL-TRIGGERING-REF", "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGCALL-SIGNAL-TRIGGERING-REF");
            }
            if (m_METHOD_REF != null)
            {
                m_METHOD_REF.ToXml(sbXml, "METHOD-REF", "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGMETHOD-REF");
            }
            if (m_RETURN_SIGNAL_TRIGGERING_REF != null)
            {
                m_RETURN_SIGNAL_TRIGGERING_REF.ToXml(sbXml, "RETURN-SIGNAL-TRIGGERING-REF", "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGRETURN-SIGNAL-TRIGGERING-REF");
            }
            // The end tag uses the same sTag that opened the element.
            sbXml.AppendEndTag (sTag);
        }

        /// <summary>
        /// Parses a string that holds one whole element. The scanner is given the expected root
        /// name and is disposed by the using block when parsing ends, including when parsing
        /// throws.
        /// </summary>
        public static SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING FromXml(string
                                                    sXml)
        {
            LibraryRuntime.EnsureInitialized();
            using (XmlScanner s = new XmlScanner (sXml, "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPING", false))
            {
                bool b;
                // The end-tag flag is discarded here, because the string holds only this one
                // element.
                return ParseXml (s, out b);
            }
        }

        /// <summary>
        /// The scanner must be positioned just past the element name of the start tag, as each
        /// caller below leaves it before calling a child's ParseXml. On return, bScanEndTag is true
        /// when the element had content and its children were read; this element's own end tag is
        /// then still unread, and the caller must match it, as this method does for each of its
        /// children.
        /// </summary>
        internal static unsafe SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING oF = new SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING ();
            // One flag per known attribute, so that a repeated attribute is detected rather than
            // silently overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Each pass recognises one attribute by name at the current position, reads its value
            // and continues, or leaves the loop at the end of the start tag. The '=' must follow
            // the name directly; with whitespace before '=', the S, T and UUID tests fail and
            // SkipAttribute passes over the attribute.
            for (;;)
            {
                s.SkipWhitespace ();
                // Five readable characters are guaranteed so that the widest test below, "UUID=",
                // can read Position through Position+4.
                s.EnsureAvailable (5);
                s.CurrentAttribute = "S";
                // Only the two characters "S=" are matched; an attribute named, for example, "SX"
                // fails the second test and is skipped further down.
                if (('S' == *(s.Buffer + s.Position)) && ('=' == *(s.Buffer + (s.Position + 1))))
                {
                    s.Position += 2;
                    if (bS)
                    {
                        // A second S attribute throws DuplicateAttribute instead of replacing the
                        // value already read.
                        throw new XmlScanException (Error.DuplicateAttribute, "S", s.Location);
                    }
                    oF.m_S = s.ReadAttributeValue ();
                    bS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (('T' == *(s.Buffer + s.Position)) && ('=' == *(s.Buffer + (s.Position + 1))))
                {
                    s.Position += 2;
                    if (bT)
                    {
                        throw new XmlScanException (Error.DuplicateAttribute, "T", s.Location);
                    }
                    oF.m_T = s.ReadAttributeValue ();
                    bT = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                // A single-unit test screens out most attributes before a four-character string is
                // built and compared, and the fifth character must then be '='. Position then
                // advances by 5, past "UUID=".
                if ((85 == *((ushort *)s.Buffer+s.Position)) && "UUID" == new string((char *)(s.Buffer + s.Position), 0, 4)
                        && '=' == *(s.Buffer + (s.Position + 4)))
                {
                    s.Position += 5;
                    if (bUUID)
                    {
                        throw new XmlScanException (Error.DuplicateAttribute, "UUID", s.Location);
                    }
                    oF.m_UUID = s.ReadAttributeValue ();
                    bUUID = true;
                    continue;
                }
                // The loop ends at the close of the start tag, either the plain close or the
                // self-closing "/>" pair. Anything else is an attribute this type does not store,
                // and SkipAttribute moves past it.
                if ((62 == *((ushort *)s.Buffer+s.Position))
                    || (('/' == *(s.Buffer + s.Position)) && ('>' == *(s.Buffer + (s.Position + 1)))))
                {
                    break;
                }
                s.SkipAttribute ();
            }
            // Attribute scanning is over, so the current attribute is cleared before any child is
            // parsed.
            s.CurrentAttribute = null;
            // By default, content is assumed to follow. A plain '>' is consumed here; for the
            // other close form, CloseStartTag consumes it and its result decides whether children
            // and an end tag follow.
            bScanEndTag = true;
            if ('>' == *(s.Buffer + s.Position))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.CloseStartTag ();
            }
            // Children are read only when the start tag opened content. Each child is looked for
            // exactly once, in the order WriteElement writes them, and a child absent at its turn
            // stays null.
            if (bScanEndTag)
            {
                s.SkipWhitespace ();
                // Depth is raised and the child's name is stored in ElementPath before each test,
                // then lowered afterwards, so the path names the child while it is being parsed.
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME";
                // Twelve characters are needed: "<SHORT-NAME" is 11, and IsNameEnd(11) checks the
                // character after it, so that a longer name that begins with SHORT-NAME, such as
                // SHORT-NAME-FRAGMENTS, is not taken for it.
                s.EnsureAvailable (2 + 4 + 2 + 4);
                // Two single-unit tests at offsets 0 and 4 reject most other tags before a string
                // is allocated for the full name comparison.
                if ((60 == *((ushort *)s.Buffer+s.Position))
                    && 82==*((ushort *)s.Buffer+(s.Position+4))
                        && "SHORT-NAME" == new string((char *)(s.Buffer + s.Position), 1, 10)
                            && s.IsNameEnd (2 + 4 + 2 + 4 - 1))
                {
                    // Position lands just past "<SHORT-NAME", where IDENTIFIER.ParseXml begins
                    // with that element's attributes.
                    s.Position += 2 + 4 + 2 + 4 - 1;
                    bool bIdentifierValue;
                    oF.m_SHORT_NAME = IDENTIFIER.ParseXml (s, out bIdentifierValue);
                    // When the child reports open content, its end tag is consumed here.
                    // "</SHORT-NAME" is 12 characters, and EnsureAvailable(13) also covers the
                    // next character, which is tested for '>'.
                    if (bIdentifierValue)
                    {
                        s.EnsureAvailable (13);
                        if (('<' != *(s.Buffer + s.Position))
                            || ('/' != *(s.Buffer + (s.Position + 1)))
                            || "SHORT-NAME" != new string((char *)(s.Buffer + s.Position), 2, 10))
                        {
                            s.UnexpectedEndTag ("SHORT-NAME");
                        }
                        s.Position += 12;
                        // A '>' directly after the end-tag name is consumed at once; any other
                        // character leaves the rest of the tag to SkipToTagEnd.
                        if ('>' == *(s.Buffer + s.Position))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd ();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child here whose absence throws; every later child is
                    // optional.
                    throw new XmlScanException (Error.MissingMandatoryElement, "SHORT-NAME", s.Location);
                }
                // Depth is restored whether or not the child was found, which keeps it balanced
                // for the next child's test.
                s.Depth--;
                s.SkipWhitespace ();
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // 5+4+5+8 = 22, made up of the 21 characters of "<SHORT-NAME-FRAGMENTS" plus one
                // for the name-end test. Position then moves 21, to just past the name.
                s.EnsureAvailable (5 + 4 + 5 + 8);
                if ((60 == *((ushort *)s.Buffer+s.Position))
                    && 82==*((ushort *)s.Buffer+(s.Position+4))
                        && "SHORT-NAME-FRAGMENTS" == new string((char *)(s.Buffer + s.Position), 1, 20)
                            && s.IsNameEnd (5 + 4 + 5 + 8 - 1))
                {
                    s.Position += 5 + 4 + 5 + 8 - 1;
                    bool bSHORT_NAME_FRAGMENTSValue;
                    oF.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS.ParseXml (s, out bSHORT_NAME_FRAGMENTSValue);
                    if (bSHORT_NAME_FRAGMENTSValue)
                    {
                        s.EnsureAvailable (23);
                        if (('<' != *(s.Buffer + s.Position))
                            || ('/' != *(s.Buffer + (s.Position + 1)))
                            || "SHORT-NAME-FRAGMENTS" != new string((char *)(s.Buffer + s.Position), 2, 20))
                        {
                            s.UnexpectedEndTag ("SHORT-NAME-FRAGMENTS");
                        }
                        // "</SHORT-NAME-FRAGMENTS" is 22 characters, and the 23 made available
                        // above include the one then tested for '>'.
                        s.Position += 22;
                        if ('>' == *(s.Buffer + s.Position))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd ();
                        }
                    }
                }
                s.Depth--;

                s.SkipWhitespace ();
                s.Depth++;
                s.ElementPath[s.Depth] = "LONG-NAME";
                // "<LONG-NAME" is 10 characters plus one for the name-end test, giving 11. The
                // comparison length 4+1+2+2 is the 9 characters of LONG-NAME.
                s.EnsureAvailable (5 + 4 + 2);
                if ((60 == *((ushort *)s.Buffer+s.Position))
                    && 71==*((ushort *)s.Buffer+(s.Position+4))
                        && "LONG-NAME" == new string((char *)(s.Buffer + s.Position), 1, 4 + 1 + 2 + 2)
                            && s.IsNameEnd (5 + 4 + 2 - 1))
                {
                    s.Position += 5 + 4 + 2 - 1;
                    bool bLONG_NAMEValue;
                    oF.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ParseXml (s, out bLONG_NAMEValue);
                    if (bLONG_NAMEValue)
                    {
                        s.EnsureAvailable (12);
                        if (('<' != *(s.Buffer + s.Position))
                            || ('/' != *(s.Buffer + (s.Position + 1)))
                            || "LONG-NAME" != new string((char *)(s.Buffer + s.Position), 2, 9))
                        {
                            s.UnexpectedEndTag ("LONG-NAME");
                        }
                        // 11 is the length of "</LONG-NAME"; the 12 made available also cover the
                        // character tested for '>'.
                        s.Position += 11;
                        if ('>' == *(s.Buffer + s.Position))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd ();
                        }
                    }
                }
                s.Depth--;

                s.SkipWhitespace ();
                s.Depth++;
                s.ElementPath[s.Depth] = "DESC";
                // "<DESC" is 5 characters plus one name-end character, giving 6; the advance
                // 1+4+1-1 is therefore 5.
                s.EnsureAvailable (1 + 4 + 1);
                if ((60 == *((ushort *)s.Buffer+s.Position))
                    && 67==*((ushort *)s.Buffer+(s.Position+4))
                        && "DESC" == new string((char *)(s.Buffer + s.Position), 1, 4)
                            && s.IsNameEnd (1 + 4 + 1 - 1))
                {
                    s.Position += 1 + 4 + 1 - 1;
                    bool bDESCValue;
                    oF.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml (s, out bDESCValue);
                    if (bDESCValue)
                    {
                        s.EnsureAvailable (7);
                        if (('<' != *(s.Buffer + s.Position))
                            || ('/' != *(s.Buffer + (s.Position + 1)))
                            || "DESC" != new string((char *)(s.Buffer + s.Position), 2, 4))
                        {
                            s.UnexpectedEndTag ("DESC");
                        }
                        s.Position += 6;
                        if ('>' == *(s.Buffer + s.Position))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd ();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace ();
                s.Depth++;
                s.ElementPath[s.Depth] = "CATEGORY";
                // "<CATEGORY" is 9 characters plus one for the name-end test.
                s.EnsureAvailable (10);
                if ((60 == *((ushort *)s.Buffer+s.Position))
                    && 69==*((ushort *)s.Buffer+(s.Position+4))
                        && "CATEGORY" == new string((char *)(s.Buffer + s.Position), 1, 8)
                            && s.IsNameEnd (9))
                {
                    s.Position += 9;
                    bool bCATEGORYValue;
                    oF.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ParseXml (s, out bCATEGORYValue);
                    if (bCATEGORYValue)
                    {
                        s.EnsureAvailable (11);
                        if (('<' != *(s.Buffer + s.Position))
                            || ('/' != *(s.Buffer + (s.Position + 1)))
                            || "CATEGORY" != new string((char *)(s.Buffer + s.Position), 2, 8))
                        {
                            s.UnexpectedEndTag ("CATEGORY");
                        }
                        // 4+1+3+1+1 = 10, the length of "</CATEGORY".
                        s.Position += 4 + 1 + 3 + 1 + 1;
                        if ('>' == *(s.Buffer + s.Position))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd ();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace ();
                s.Depth++;
                s.ElementPath[s.Depth] = "ADMIN-DATA";
                // "<ADMIN-DATA" is 11 characters plus one for the name-end test; the comparison
                // length 4+1+1+4 is the 10 characters of ADMIN-DATA.
                s.EnsureAvailable (12);
                if ((60 == *((ushort *)s.Buffer+s.Position))
                    && 73==*((ushort *)s.Buffer+(s.Position+4))
                        && "ADMIN-DATA" == new string((char *)(s.Buffer + s.Position), 1, 4 + 1 + 1 + 4)
                            && s.IsNameEnd (11))
                {
                    s.Position += 11;
                    bool bADMINDATAValue;
                    oF.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ParseXml (s, out bADMINDATAValue);
                    if (bADMINDATAValue)
                    {
                        s.EnsureAvailable (13);
                        if (('<' != *(s.Buffer + s.Position))
                            || ('/' != *(s.Buffer + (s.Position + 1)))
                            || "ADMIN-DATA" != new string((char *)(s.Buffer + s.Position), 2, 10))
                        {
                            s.UnexpectedEndTag ("ADMIN-DATA");
                        }
                        // 4+1+1+4+1+1 = 12, the length of "</ADMIN-DATA".
                        s.Position += 4 + 1 + 1 + 4 + 1 + 1;
                        if ('>' == *(s.Buffer + s.Position))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd ();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace ();
                s.Depth++;
                s.ElementPath[s.Depth] = "INTRODUCTION";
                // "<INTRODUCTION" is 13 characters plus one for the name-end test.
                s.EnsureAvailable (14);
                if ((60 == *((ushort *)s.Buffer+s.Position))
                    && 82==*((ushort *)s.Buffer+(s.Position+4))
                        && "INTRODUCTION" == new string((char *)(s.Buffer + s.Position), 1, 12)
                            && s.IsNameEnd (13))
                {
                    s.Position += 13;
                    bool bINTRODUCTIONValue;
                    oF.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ParseXml (s, out bINTRODUCTIONValue);
                    if (bINTRODUCTIONValue)
                    {
                        s.EnsureAvailable (15);
                        if (('<' != *(s.Buffer + s.Position))
                            || ('/' != *(s.Buffer + (s.Position + 1)))
                            || "INTRODUCTION" != new string((char *)(s.Buffer + s.Position), 2, 12))
                        {
                            s.UnexpectedEndTag ("INTRODUCTION");
                        }
                        s.Position += 14;
                        if ('>' == *(s.Buffer + s.Position))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd ();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace ();
                s.Depth++;
                s.ElementPath[s.Depth] = "ANNOTATIONS";
                // "<ANNOTATIONS" is 12 characters plus one for the name-end test.
                s.EnsureAvailable (13);
                if ((60 == *((ushort *)s.Buffer+s.Position))
                    && 79==*((ushort *)s.Buffer+(s.Position+4))
                        && "ANNOTATIONS" == new string((char *)(s.Buffer + s.Position), 1, 11)
                            && s.IsNameEnd (12))
                {
                    s.Position += 12;
                    bool bANNOTATIONSValue;
                    oF.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ParseXml (s, out bANNOTATIONSValue);
                    if (bANNOTATIONSValue)
                    {
                        s.EnsureAvailable (14);
                        if (('<' != *(s.Buffer + s.Position))
                            || ('/' != *(s.Buffer + (s.Position + 1)))
                            || "ANNOTATIONS" != new string((char *)(s.Buffer + s.Position), 2, 11))
                        {
                            s.UnexpectedEndTag ("ANNOTATIONS");
                        }
                        s.Position += 13;
                        if ('>' == *(s.Buffer + s.Position))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd ();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace ();
                s.Depth++;
                s.ElementPath[s.Depth] = "CALL-SIGNAL-TRIGGERING-REF";
                // "<CALL-SIGNAL-TRIGGERING-REF" is 27 characters plus one for the name-end test.
                s.EnsureAvailable (28);
                if ((60 == *((ushort *)s.Buffer+s.Position))
                    && 76==*((ushort *)s.Buffer+(s.Position+4))
                        && "CALL-SIGNAL-TRIGGERING-REF" == new string((char *)(s.Buffer + s.Position), 1, 26)
                            && s.IsNameEnd (27))
                {
                    s.Position += 27;
                    bool bCALLSIGNALTRIGGERINGREFValue;
                    oF.m_CALL_SIGNAL_TRIGGERING_REF = ValreRex.ASLL.SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF.ParseXml (s, out bCALLSIGNALTRIGGERINGREFValue);
                    if (bCALLSIGNALTRIGGERINGREFValue)
                    {
                        s.EnsureAvailable (29);
                        if (('<' != *(s.Buffer + s.Position))
                            || ('/' != *(s.Buffer + (s.Position + 1)))
                            || "CALL-SIGNAL-TRIGGERING-REF" != new string((char *)(s.Buffer + s.Position), 2, 26))
                        {
                            s.UnexpectedEndTag ("CALL-SIGNAL-TRIGGERING-REF");
                        }
                        // 4+1+17+4+1+1 = 28, the length of "</CALL-SIGNAL-TRIGGERING-REF".
                        s.Position += 4 + 1 + 17 + 4 + 1 + 1;
                        if ('>' == *(s.Buffer + s.Position))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd ();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace ();
                s.Depth++;
                s.ElementPath[s.Depth] = "METHOD-REF";
                // "<METHOD-REF" is 11 characters plus one for the name-end test; 12 is likewise
                // the length of "</METHOD-REF" skipped further down.
                s.EnsureAvailable (12);
                if ((60 == *((ushort *)s.Buffer+s.Position))
                    && 72==*((ushort *)s.Buffer+(s.Position+4))
                        && "METHOD-REF" == new string((char *)(s.Buffer + s.Position), 1, 10)
                            && s.IsNameEnd (11))
                {
                    s.Position += 11;
                    bool bMETHODREFValue;
                    oF.m_METHOD_REF = ValreRex.ASLL.SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF.ParseXml (s, out bMETHODREFValue);
                    if (bMETHODREFValue)
                    {
                        s.EnsureAvailable (13);
                        if (('<' != *(s.Buffer + s.Position))
                            || ('/' != *(s.Buffer + (s.Position + 1)))
                            || "METHOD-REF" != new string((char *)(s.Buffer + s.Position), 2, 10))
                        {
                            s.UnexpectedEndTag ("METHOD-REF");
                        }
                        s.Position += 12;
                        if ('>' == *(s.Buffer + s.Position))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd ();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace ();
                s.Depth++;
                s.ElementPath[s.Depth] = "RETURN-SIGNAL-TRIGGERING-REF";
                // "<RETURN-SIGNAL-TRIGGERING-REF" is 29 characters plus one for the name-end test.
                s.EnsureAvailable (30);
                if ((60 == *((ushort *)s.Buffer+s.Position))
                    && 85==*((ushort *)s.Buffer+(s.Position+4))
                        && "RETURN-SIGNAL-TRIGGERING-REF" == new string((char *)(s.Buffer + s.Position), 1, 28)
                            && s.IsNameEnd (29))
                {
                    s.Position += 29;
                    bool bRETURNSIGNALTRIGGERINGREFValue;
                    oF.m_RETURN_SIGNAL_TRIGGERING_REF = ValreRex.ASLL.SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGRETURN_SIGNAL_TRIGGERING_REF.ParseXml (s, out bRETURNSIGNALTRIGGERINGREFValue);
                    if (bRETURNSIGNALTRIGGERINGREFValue)
                    {
                        s.EnsureAvailable (31);
                        if (('<' != *(s.Buffer + s.Position))
                            || ('/' != *(s.Buffer + (s.Position + 1)))
                            || "RETURN-SIGNAL-TRIGGERING-REF" != new string((char *)(s.Buffer + s.Position), 2, 28))
                        {
                            s.UnexpectedEndTag ("RETURN-SIGNAL-TRIGGERING-REF");
                        }
                        // 4+1+17+6+1+1 = 30, the length of "</RETURN-SIGNAL-TRIGGERING-REF".
                        s.Position += 4 + 1 + 17 + 6 + 1 + 1;
                        if ('>' == *(s.Buffer + s.Position))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd ();
                        }
                    }
                }
                s.Depth--;
                // After the last child, whitespace is skipped so that Position rests on the next
                // markup, where the caller expects this element's end tag.
                s.SkipWhitespace ();
            }
            else
            {
                // With no content, only whitespace is skipped, and every child field stays null.
                s.SkipWhitespace ();
            }
            // The object is returned even when no attributes or optional children were found;
            // those fields are simply left null.
            return oF;
        }
    }
}
