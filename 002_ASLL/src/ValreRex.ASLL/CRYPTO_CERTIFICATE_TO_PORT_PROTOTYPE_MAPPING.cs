/*
 * Converts one XML element and its attributes and children to and from a set of typed fields.
 * ToXml and ToXmlInner write an opening tag with optional S, T, UUID and xsi:type attributes, then
 * each non-null child in a fixed order, then close the element through EndObject. FromXml reads
 * through an XmlScanner cursor: it loops over attributes, then, if the element has a body, tries
 * each child in that same order, recursing into the child type's own FromXml and then matching the
 * child's closing tag. The writer order and the reader order must stay aligned, because the reader
 * tests each child only at its expected position and never goes back. S, T, UUID, SHORT-NAME,
 * LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS are held in fields inherited
 * from ARIdentifiable and are written and filled here next to the six fields this class declares.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING;
using System;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds six optional children to the inherited identifiable fields. Any field may be null, and
    /// null fields are left out of the written XML. Instances come from the parameterless
    /// constructor and are filled either through the properties or by FromXml.
    /// </summary>
    public class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// Written as SHORT-NAME-FRAGMENTS right after SHORT-NAME. Its ToXml takes only a tag name,
        /// as ANNOTATIONS does, while the other children also get a type name.
        /// </summary>
        protected CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Written and read as VARIATION-POINT, after ANNOTATIONS and before
        /// CRYPTO-CERTIFICATE-REF.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Written under CRYPTO-CERTIFICATE-REF. Its type name is this class's element name
        /// followed directly by that child tag.
        /// </summary>
        protected CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF m_CRYPTO_CERTIFICATE_REF;

        /// <summary>
        /// The tag differs from the type: the field is written and read as PORT-PROTOTYPE-IREF,
        /// with PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF passed as the type name.
        /// </summary>
        protected PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_PORT_PROTOTYPE_IREF;

        /// <summary>
        /// Written under PROCESS-REF, with a type name also built from this class's element name
        /// and the child tag.
        /// </summary>
        protected CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF m_PROCESS_REF;

        /// <summary>
        /// The last child in both the writer and the reader, written as WRITE-ACCESS with type name
        /// BOOLEAN. This class reads nothing that follows it.
        /// </summary>
        protected BOOLEAN m_WRITE_ACCESS;

        /// <summary>
        /// The properties are plain accessors with no checks. Assigning null removes that child
        /// from the next ToXml output.
        /// </summary>
        public CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }

            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }

            set
            {
                m_VARIATION_POINT = value;
            }
        }

        public CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF CRYPTO_CERTIFICATE_REF
        {
            get
            {
                return m_CRYPTO_CERTIFICATE_REF;
            }

            set
            {
                m_CRYPTO_CERTIFICATE_REF = value;
            }
        }

        /// <summary>
        /// Exposes the field written as PORT-PROTOTYPE-IREF. The property name follows the tag, not
        /// the field's type.
        /// </summary>
        public PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF PORT_PROTOTYPE_IREF
        {
            get
            {
                return m_PORT_PROTOTYPE_IREF;
            }

            set
            {
                m_PORT_PROTOTYPE_IREF = value;
            }
        }

        public CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF PROCESS_REF
        {
            get
            {
                return m_PROCESS_REF;
            }

            set
            {
                m_PROCESS_REF = value;
            }
        }

        public BOOLEAN WRITE_ACCESS
        {
            get
            {
                return m_WRITE_ACCESS;
            }

            set
            {
                m_WRITE_ACCESS = value;
            }
        }

        /// <summary>
        /// Writes the whole element through ToXmlInner and then a CR LF pair after the closing tag.
        /// ToXmlInner on its own leaves that pair out.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ProDebugClass.oop();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.WriteString('\r', '\n');
        }

        /// <summary>
        /// Works in four steps: reserve an estimated size, open the tag and write the attributes,
        /// write each non-null child in schema order, and close with EndObject on the same tag.
        /// sTag is the element name the caller chooses. sType is only compared against this class's
        /// own element name to decide whether xsi:type is written.
        /// </summary>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds the fixed 5, 5 and 8 whether or not S, T or UUID is present; these
            // equal the lengths of their attribute text including both quotes. It adds eight per
            // character of each non-null value, and 44 + 12 equals the 56 characters of the
            // xsi:type attribute text. Example: tag CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPING
            // (44 characters), S and T null and a 36-character UUID give 5+44+5+5+8+288+44+12 =
            // 411.
            int iSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 44 + 12;
            // BeginObject here and EndObject(sTag) at the end belong together; every write in
            // between is part of this one object.
            sbXml.BeginObject((uint)iSize);
            sbXml.WriteString('<');
            sbXml.WriteString(sTag);
            // Uses ordinary string inequality. Passing exactly the element name suppresses the
            // attribute, and any other value, null included, makes it appear.
            if (sType != "CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPING")
            {
                sbXml.WriteString(" xsi:type=\"CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPING\"");
            }
            // An attribute is written only when its field is non-null. The value goes through
            // WriteEscapeString, while the name and quotes are written as they stand.
            if (m_S != null)
            {
                sbXml.WriteString(" S=\"");
                sbXml.WriteEscapeString(m_S);
                sbXml.WriteString('"');
            }
            if (m_T != null)
            {
                sbXml.WriteString(" T=\"");
                sbXml.WriteEscapeString(m_T);
                sbXml.WriteString('"');
            }
            if (m_UUID != null)
            {
                sbXml.WriteString(" UUID=\"");
                sbXml.WriteEscapeString(m_UUID);
                sbXml.WriteString('"');
            }
            // The opening tag is closed and a line break written before any child, even when every
            // child is null.
            sbXml.WriteString('>', '\r', '\n');
            // Children follow in the order FromXml checks them. SHORT-NAME is skipped here when
            // null, but FromXml throws NotFoundChild when an element with a body lacks it, so such
            // output cannot be read back by this class.
            if (m_SHORT_NAME != null)
            {
                // The first argument is the tag and the second the type name the child writes
                // against.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // The variation point sits between the inherited children and the ones this class
            // declares, matching the reader's block order.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The two reference children pass type names built from this class's element name,
            // unlike the port reference below.
            if (m_CRYPTO_CERTIFICATE_REF != null)
            {
                m_CRYPTO_CERTIFICATE_REF.ToXml(sbXml, "CRYPTO-CERTIFICATE-REF", "CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPINGCRYPTO-CERTIFICATE-REF");
            }
            if (m_PORT_PROTOTYPE_IREF != null)
            {
                m_PORT_PROTOTYPE_IREF.ToXml(sbXml, "PORT-PROTOTYPE-IREF", "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
            }
            if (m_PROCESS_REF != null)
            {
                m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF");
            }
            // WRITE-ACCESS comes last, mirroring its position as the final block in FromXml.
            if (m_WRITE_ACCESS != null)
            {
                m_WRITE_ACCESS.ToXml(sbXml, "WRITE-ACCESS", "BOOLEAN");
            }
            // Closes with the same sTag that opened the element. It must follow every child, since
            // the children are nested inside this element.
            sbXml.EndObject(sTag);
        }

        /// <summary>
        /// Parses an XML string whose root is this element. The scanner is built with the element
        /// name and false, the cursor overload does the work, and the using block disposes the
        /// scanner even when a scan exception escapes. The end-tag flag from the overload is
        /// discarded.
        /// </summary>
        public static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING FromXml(string sXml)
        {
            ProDebugClass.oop();
            using (XmlScanner SXml = new XmlScanner(sXml, "CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPING", false))
            {
                bool bScanEndTag;
                return FromXml(SXml, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just after the element name inside its opening tag, as the child
        /// calls below arrange, because it starts with attributes. s.pc points at UTF-16 text and
        /// s.n is a character index, so (byte*)s.pc + n*2 addresses character n. A ushort read
        /// covers one character, an int or uint two, and a long four. bScanEndTag tells the caller
        /// whether this element's closing tag is still to be matched, the same contract this method
        /// applies to each child's bMustEnd.
        /// </summary>
        internal unsafe static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Every field stays null until its attribute or child is found. The object is returned
            // even when no optional child matched.
            CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING = new CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING();
            // Records which attributes have already been seen, so a second S, T or UUID throws
            // DuplicantAttritbute instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Each pass handles one attribute. A known name is consumed and the loop restarts,
            // anything else goes to FindNextAttributeToken, and only the end-of-tag test below
            // leaves the loop.
            while (true)
            {
                s.XmlScan_LastChildStack();
                s.CheckStack(5);
                // szCurrentElem holds the name being tested during each comparison and is reset to
                // null after the loop.
                s.szCurrentElem = "S";
                // One uint read compares two characters against a packed constant. On a match the
                // cursor moves past both, and then the attribute value is read.
                if (*(uint*)((byte*)s.pc + (nint)s.n * 2) == 3997779u)
                {
                    s.n += 2u;
                    // The duplicate check runs after the cursor advance, and the exception carries
                    // the attribute name and s.szLine.
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicantAttritbute, "S", s.szLine);
                    }
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_S = s.XmlScan_AttributeStringS();
                    bS = true;
                    continue;
                }
                s.szCurrentElem = "T";
                // The same two-character test as for S, with its own constant.
                if (*(uint*)((byte*)s.pc + (nint)s.n * 2) == 3997780u)
                {
                    s.n += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicantAttritbute, "T", s.szLine);
                    }
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_T = s.XmlScan_AttributeStringS();
                    bT = true;
                    continue;
                }
                s.szCurrentElem = "UUID";
                // A one-character check rejects most positions first. Then a four-character long
                // read and a one-character read are each subtracted from their constants and
                // OR-ed, so the condition holds only when all five characters match. That is why
                // the cursor then advances by 5.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 85 && ((*(long*)((byte*)s.pc + (nint)s.n * 2) - 19140611954507861L) | (*(ushort*)((byte*)s.pc + (nint)(s.n + 4) * 2) - 61)) == 0L)
                {
                    s.n += 5u;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.DuplicantAttritbute, "UUID", s.szLine);
                    }
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_UUID = s.XmlScan_AttributeStringS();
                    bUUID = true;
                    continue;
                }
                // Leaves the loop on a single fixed character or on a fixed two-character pair.
                // The code right below tells the two apart by testing the first character again.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62 || (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 47 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == 62))
                {
                    break;
                }
                // An attribute not listed above is passed over, and its value is not stored
                // anywhere.
                s.FindNextAttributeToken();
            }
            s.szCurrentElem = null;
            // For the single-character form the cursor steps past it and bScanEndTag stays true,
            // so children and later the closing tag are expected. For the other form the result of
            // FindEndTag becomes bScanEndTag.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
            {
                s.n++;
            }
            else
            {
                bScanEndTag = s.FindEndTag();
            }
            // Children are scanned only when the element has a body. Each block below replaces the
            // top of asXmlChildStack with the next expected child name: decrement, call
            // XmlScan_LastChildStack, increment, then store. The first block only increments and
            // the end only decrements, so nChildStackCount is back at its entry value on return.
            if (bScanEndTag)
            {
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "SHORT-NAME";
                // CheckStack gets a count at least as large as the number of characters the next
                // comparison reads; here that comparison reads 11 characters from n.
                s.CheckStack(12);
                // The child matches only if the current character equals a fixed one-character
                // value, the next equals the tag's first letter, the ten name characters match the
                // packed constants, and XmlScan_BeginTag(11) succeeds. The 11 is one leading
                // character plus the ten characters of SHORT-NAME.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "SHORT-NAME"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 23081287397408851L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 18296208496590932L) | (*(int*)((byte*)s.pc + (nint)(s.n + 9) * 2) - 4522061)) == 0L && s.XmlScan_BeginTag(11u))
                {
                    // Moves past the leading character and the name, so IDENTIFIER.FromXml starts
                    // on the child's attributes.
                    s.n += 11u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_SHORT_NAME = IDENTIFIER.FromXml(s, out var bMustEnd);
                    // bMustEnd true means the child read its body and its closing tag is still to
                    // be matched here.
                    if (bMustEnd)
                    {
                        s.CheckStack(13);
                        // The closing tag is tested with a two-character int prefix and the same
                        // name constants read one position later. Any mismatch hands the expected
                        // name to XmlScan_EndTag.
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 23081287397408851L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 18296208496590932L) | (*(int*)((byte*)s.pc + (nint)(s.n + 10) * 2) - 4522061)) != 0L)
                        {
                            s.XmlScan_EndTag("SHORT-NAME");
                        }
                        // 12 is the two prefix characters plus the ten name characters. After that
                        // the cursor steps past a single terminator character, or SkipToTagEnd
                        // moves it on.
                        s.n += 12u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every later block leaves
                    // its field null when its tag is not at the cursor.
                    throw new XmlScanException(Error.NotFoundChild, "SHORT-NAME", s.szLine);
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "SHORT-NAME-FRAGMENTS";
                s.CheckStack(22);
                // Twenty name characters plus the leading one give XmlScan_BeginTag(21) and n +=
                // 21. The name is compared in five long reads covering characters 1 through 20.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "SHORT-NAME-FRAGMENTS"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 23081287397408851L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 18296208496590932L) | (*(long*)((byte*)s.pc + (nint)(s.n + 9) * 2) - 19703441647796301L) | (*(long*)((byte*)s.pc + (nint)(s.n + 13) * 2) - 21673878153658450L) | (*(long*)((byte*)s.pc + (nint)(s.n + 17) * 2) - 23362783849349189L)) == 0L && s.XmlScan_BeginTag(21u))
                {
                    s.n += 21u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_SHORT_NAME_FRAGMENTS = CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out var bMustEnd2);
                    if (bMustEnd2)
                    {
                        s.CheckStack(23);
                        // The closing form is 22 characters, two prefix and twenty name, which
                        // matches the n += 22 below.
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 23081287397408851L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 18296208496590932L) | (*(long*)((byte*)s.pc + (nint)(s.n + 10) * 2) - 19703441647796301L) | (*(long*)((byte*)s.pc + (nint)(s.n + 14) * 2) - 21673878153658450L) | (*(long*)((byte*)s.pc + (nint)(s.n + 18) * 2) - 23362783849349189L)) != 0L)
                        {
                            s.XmlScan_EndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.n += 22u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "LONG-NAME";
                s.CheckStack(11);
                // The nine name characters are checked with two long reads and one ushort read, so
                // the begin length is 10.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "LONG-NAME"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 19985058359083084L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 21673852384706605L) | (*(ushort*)((byte*)s.pc + (nint)(s.n + 9) * 2) - 69)) == 0L && s.XmlScan_BeginTag(10u))
                {
                    s.n += 10u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out var bMustEnd3);
                    if (bMustEnd3)
                    {
                        s.CheckStack(12);
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 19985058359083084L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 21673852384706605L) | (*(ushort*)((byte*)s.pc + (nint)(s.n + 10) * 2) - 69)) != 0L)
                        {
                            s.XmlScan_EndTag("LONG-NAME");
                        }
                        s.n += 11u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "DESC";
                s.CheckStack(6);
                // A four-letter tag fits in one long read, so the match needs only the leading
                // character, the first-letter check and that read, with a begin length of 5.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "DESC"[0] && (*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 18859179926421572L) == 0L && s.XmlScan_BeginTag(5u))
                {
                    s.n += 5u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out var bMustEnd4);
                    if (bMustEnd4)
                    {
                        s.CheckStack(7);
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 18859179926421572L)) != 0L)
                        {
                            s.XmlScan_EndTag("DESC");
                        }
                        s.n += 6u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "CATEGORY";
                s.CheckStack(10);
                // Eight name characters take exactly two long reads, giving a begin length of 9
                // and a closing advance of 10.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "CATEGORY"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 19422134174548035L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 25051625119744071L)) == 0L && s.XmlScan_BeginTag(9u))
                {
                    s.n += 9u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_CATEGORY = CATEGORY_STRING.FromXml(s, out var bMustEnd5);
                    if (bMustEnd5)
                    {
                        s.CheckStack(11);
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 19422134174548035L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 25051625119744071L)) != 0L)
                        {
                            s.XmlScan_EndTag("CATEGORY");
                        }
                        s.n += 10u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "ADMIN-DATA";
                s.CheckStack(12);
                // Ten name characters are read as two longs and one int, so the begin length is
                // 11, the same as SHORT-NAME.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "ADMIN-DATA"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 20548004016816193L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 18296165546917966L) | (*(int*)((byte*)s.pc + (nint)(s.n + 9) * 2) - 4259924)) == 0L && s.XmlScan_BeginTag(11u))
                {
                    s.n += 11u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out var bMustEnd6);
                    if (bMustEnd6)
                    {
                        s.CheckStack(13);
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 20548004016816193L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 18296165546917966L) | (*(int*)((byte*)s.pc + (nint)(s.n + 10) * 2) - 4259924)) != 0L)
                        {
                            s.XmlScan_EndTag("ADMIN-DATA");
                        }
                        s.n += 12u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "INTRODUCTION";
                s.CheckStack(14);
                // Twelve name characters take three long reads, giving a begin length of 13 and a
                // closing advance of 14.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "INTRODUCTION"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 23081308872638537L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 18859188516290639L) | (*(long*)((byte*)s.pc + (nint)(s.n + 9) * 2) - 21955387490631764L)) == 0L && s.XmlScan_BeginTag(13u))
                {
                    s.n += 13u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out var bMustEnd7);
                    if (bMustEnd7)
                    {
                        s.CheckStack(15);
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 23081308872638537L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 18859188516290639L) | (*(long*)((byte*)s.pc + (nint)(s.n + 10) * 2) - 21955387490631764L)) != 0L)
                        {
                            s.XmlScan_EndTag("INTRODUCTION");
                        }
                        s.n += 14u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "ANNOTATIONS";
                s.CheckStack(13);
                // Eleven name characters are split as two longs, an int and a ushort, giving a
                // begin length of 12.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "ANNOTATIONS"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 22236858172702785L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 20548034081390676L) | (*(int*)((byte*)s.pc + (nint)(s.n + 9) * 2) - 5111887) | (*(ushort*)((byte*)s.pc + (nint)(s.n + 11) * 2) - 83)) == 0L && s.XmlScan_BeginTag(12u))
                {
                    s.n += 12u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out var bMustEnd8);
                    if (bMustEnd8)
                    {
                        s.CheckStack(14);
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 22236858172702785L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 20548034081390676L) | (*(int*)((byte*)s.pc + (nint)(s.n + 10) * 2) - 5111887) | (*(ushort*)((byte*)s.pc + (nint)(s.n + 12) * 2) - 83)) != 0L)
                        {
                            s.XmlScan_EndTag("ANNOTATIONS");
                        }
                        s.n += 13u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "VARIATION-POINT";
                s.CheckStack(17);
                // Fifteen name characters are read as three longs, an int and a ushort, giving a
                // begin length of 16.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "VARIATION-POINT"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 20548025491456086L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 22236836698259521L) | (*(long*)((byte*)s.pc + (nint)(s.n + 9) * 2) - 22236866760474702L) | (*(int*)((byte*)s.pc + (nint)(s.n + 13) * 2) - 5111881) | (*(ushort*)((byte*)s.pc + (nint)(s.n + 15) * 2) - 84)) == 0L && s.XmlScan_BeginTag(16u))
                {
                    s.n += 16u;
                    // The namespace-qualified name refers to the type, not to the property of the
                    // same name declared above.
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out var bMustEnd9);
                    if (bMustEnd9)
                    {
                        s.CheckStack(18);
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 20548025491456086L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 22236836698259521L) | (*(long*)((byte*)s.pc + (nint)(s.n + 10) * 2) - 22236866760474702L) | (*(int*)((byte*)s.pc + (nint)(s.n + 14) * 2) - 5111881) | (*(ushort*)((byte*)s.pc + (nint)(s.n + 16) * 2) - 84)) != 0L)
                        {
                            s.XmlScan_EndTag("VARIATION-POINT");
                        }
                        s.n += 17u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "CRYPTO-CERTIFICATE-REF";
                s.CheckStack(24);
                // Twenty-two name characters are read as five longs and an int, giving a begin
                // length of 23 and a closing advance of 24.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "CRYPTO-CERTIFICATE-REF"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 22518380394315843L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 18859016718319700L) | (*(long*)((byte*)s.pc + (nint)(s.n + 9) * 2) - 20548034082504773L) | (*(long*)((byte*)s.pc + (nint)(s.n + 13) * 2) - 18296161253785670L) | (*(long*)((byte*)s.pc + (nint)(s.n + 17) * 2) - 23081141368324180L) | (*(int*)((byte*)s.pc + (nint)(s.n + 21) * 2) - 4587589)) == 0L && s.XmlScan_BeginTag(23u))
                {
                    s.n += 23u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_CRYPTO_CERTIFICATE_REF = CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF.FromXml(s, out var bMustEnd10);
                    if (bMustEnd10)
                    {
                        s.CheckStack(25);
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 22518380394315843L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 18859016718319700L) | (*(long*)((byte*)s.pc + (nint)(s.n + 10) * 2) - 20548034082504773L) | (*(long*)((byte*)s.pc + (nint)(s.n + 14) * 2) - 18296161253785670L) | (*(long*)((byte*)s.pc + (nint)(s.n + 18) * 2) - 23081141368324180L) | (*(int*)((byte*)s.pc + (nint)(s.n + 22) * 2) - 4587589)) != 0L)
                        {
                            s.XmlScan_EndTag("CRYPTO-CERTIFICATE-REF");
                        }
                        s.n += 24u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "PORT-PROTOTYPE-IREF";
                s.CheckStack(21);
                // Nineteen name characters are read as four longs, an int and a ushort, giving a
                // begin length of 20.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "PORT-PROTOTYPE-IREF"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 23644250236190800L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 22236875352703021L) | (*(long*)((byte*)s.pc + (nint)(s.n + 9) * 2) - 25051633709678676L) | (*(long*)((byte*)s.pc + (nint)(s.n + 13) * 2) - 20547866577928272L) | (*(int*)((byte*)s.pc + (nint)(s.n + 17) * 2) - 4522066) | (*(ushort*)((byte*)s.pc + (nint)(s.n + 19) * 2) - 70)) == 0L && s.XmlScan_BeginTag(20u))
                {
                    s.n += 20u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_PORT_PROTOTYPE_IREF = PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.FromXml(s, out var bMustEnd11);
                    if (bMustEnd11)
                    {
                        s.CheckStack(22);
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 23644250236190800L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 22236875352703021L) | (*(long*)((byte*)s.pc + (nint)(s.n + 10) * 2) - 25051633709678676L) | (*(long*)((byte*)s.pc + (nint)(s.n + 14) * 2) - 20547866577928272L) | (*(int*)((byte*)s.pc + (nint)(s.n + 18) * 2) - 4522066) | (*(ushort*)((byte*)s.pc + (nint)(s.n + 20) * 2) - 70)) != 0L)
                        {
                            s.XmlScan_EndTag("PORT-PROTOTYPE-IREF");
                        }
                        s.n += 21u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "PROCESS-REF";
                s.CheckStack(13);
                // Eleven name characters, as for ANNOTATIONS, give a begin length of 12 and a
                // closing advance of 13.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "PROCESS-REF"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 18859162747404368L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 12666730439704645L) | (*(int*)((byte*)s.pc + (nint)(s.n + 9) * 2) - 4522066) | (*(ushort*)((byte*)s.pc + (nint)(s.n + 11) * 2) - 70)) == 0L && s.XmlScan_BeginTag(12u))
                {
                    s.n += 12u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_PROCESS_REF = CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF.FromXml(s, out var bMustEnd12);
                    if (bMustEnd12)
                    {
                        s.CheckStack(14);
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 18859162747404368L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 12666730439704645L) | (*(int*)((byte*)s.pc + (nint)(s.n + 10) * 2) - 4522066) | (*(ushort*)((byte*)s.pc + (nint)(s.n + 12) * 2) - 70)) != 0L)
                        {
                            s.XmlScan_EndTag("PROCESS-REF");
                        }
                        s.n += 13u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
                ++s.nChildStackCount;
                s.asXmlChildStack[s.nChildStackCount] = "WRITE-ACCESS";
                s.CheckStack(14);
                // Twelve name characters in three long reads give a begin length of 13. The child
                // is parsed as BOOLEAN.
                if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 60 && *(ushort*)((byte*)s.pc + (nint)(s.n + 1) * 2) == "WRITE-ACCESS"[0] && ((*(long*)((byte*)s.pc + (nint)(s.n + 1) * 2) - 23644211581681751L) | (*(long*)((byte*)s.pc + (nint)(s.n + 5) * 2) - 18859102615437381L) | (*(long*)((byte*)s.pc + (nint)(s.n + 9) * 2) - 23362779553792067L)) == 0L && s.XmlScan_BeginTag(13u))
                {
                    s.n += 13u;
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING.m_WRITE_ACCESS = BOOLEAN.FromXml(s, out var bMustEnd13);
                    if (bMustEnd13)
                    {
                        s.CheckStack(15);
                        if (((long)(*(int*)((byte*)s.pc + (nint)s.n * 2) - 3080252) | (*(long*)((byte*)s.pc + (nint)(s.n + 2) * 2) - 23644211581681751L) | (*(long*)((byte*)s.pc + (nint)(s.n + 6) * 2) - 18859102615437381L) | (*(long*)((byte*)s.pc + (nint)(s.n + 10) * 2) - 23362779553792067L)) != 0L)
                        {
                            s.XmlScan_EndTag("WRITE-ACCESS");
                        }
                        s.n += 14u;
                        if (*(ushort*)((byte*)s.pc + (nint)s.n * 2) == 62)
                        {
                            s.n++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // Removes the last child entry, so the stack count matches its value at entry
                // before the method returns.
                --s.nChildStackCount;
                s.XmlScan_LastChildStack();
            }
            else
            {
                // With no body, no child is read and only this XmlScan_LastChildStack call runs.
                s.XmlScan_LastChildStack();
            }
            // Returns the instance whether or not any optional child was found. A missing
            // SHORT-NAME in a body has already thrown above.
            return CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING;
        }
    }
}
