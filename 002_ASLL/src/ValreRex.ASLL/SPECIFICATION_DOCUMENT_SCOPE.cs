/*
 * Writes a SPECIFICATION-DOCUMENT-SCOPE element as XML text and reads one back. WriteXml emits the
 * start tag with the optional S, T and UUID attributes and an xsi:type when the caller expects
 * another type. It then has each non-null child write itself in a fixed order. Scan walks the same
 * layout with a character cursor, m_wK, on the scanner it is given. It reads the attributes in any
 * order, then the twelve children in the order WriteXml uses, and hands each child's content to
 * that child type's own Scan. The scanner's cursor, tag level and tag-name slots are shared and
 * updated by every nested Scan, so the calls have to run in exactly this sequence.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SPECIFICATION_DOCUMENT_SCOPE;
#pragma warning disable 1591


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SPECIFICATION_DOCUMENT_SCOPE : ARIdentifiable
    {
        /// <summary>
        /// These backing fields and the inherited ones used below (m_S, m_T, m_UUID, m_SHORT_NAME
        /// and the rest) follow one rule: null means the element or attribute is absent. WriteXml
        /// skips null members, and Scan leaves a member null when its child tag is not found at the
        /// cursor.
        /// </summary>
        protected SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected STRING m_ALTERNATIVE_NAME;
        protected BOOLEAN m_IN_SCOPE;
        protected SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF m_CUSTOM_DOCUMENTATION_REF;
        protected SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES m_DOCUMENT_ELEMENT_SCOPES;
        /// <summary>
        /// The accessors store and return the field unchanged. Assigning null removes the child
        /// from the next WriteXml output.
        /// </summary>
        public SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;

            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        public STRING ALTERNATIVE_NAME
        {
            get => m_ALTERNATIVE_NAME;

            set => m_ALTERNATIVE_NAME = value;
        }

        public BOOLEAN IN_SCOPE
        {
            get => m_IN_SCOPE;

            set => m_IN_SCOPE = value;
        }

        public SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF CUSTOM_DOCUMENTATION_REF
        {
            get => m_CUSTOM_DOCUMENTATION_REF;

            set => m_CUSTOM_DOCUMENTATION_REF = value;
        }

        public SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES DOCUMENT_ELEMENT_SCOPES
        {
            get => m_DOCUMENT_ELEMENT_SCOPES;

            set => m_DOCUMENT_ELEMENT_SCOPES = value;
        }

        /// <summary>
        /// ToXml appends a CRLF after the closing tag. WriteXml ends at the closing tag and adds
        /// nothing after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// sTag becomes the element name in both the start and end tags. sType is the type name the
        /// caller expects, and it decides whether an xsi:type attribute is needed.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a size estimate passed to the writer before anything is written. It counts
            // the tag name once, each attribute value at eight units per character, and fixed
            // amounts for the markup. For example, with sTag "SPECIFICATION-DOCUMENT-SCOPE" (28
            // chars), S and T null and a 36-char UUID, the sum is 5+28+5+0+5+0+8+288+28+12 = 379.
            int Cap = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 28 + 12;
            sbXml.WriteCapacity(((uint)Cap));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // When the caller's expected type differs from this class's type, the concrete type is
            // written out so a reader can tell which type it is. With sType equal to
            // "SPECIFICATION-DOCUMENT-SCOPE", no xsi:type attribute is written.
            if (sType != "SPECIFICATION-DOCUMENT-SCOPE")
            {
                sbXml.Write(" xsi:type=\"SPECIFICATION-DOCUMENT-SCOPE\"");
            }

            // Each attribute value goes through sbXml.ToXml between the quotes instead of a plain
            // Write. Scan accepts S, T and UUID in any order, so the order written here is not
            // required for reading.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.ToXml(m_S);
                sbXml.Write('\"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.ToXml(m_T);
                sbXml.Write('\"');
            }

            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.ToXml(m_UUID);
                sbXml.Write('\"');
            }

            // The start tag is closed with '>' even when no child follows. Scan therefore always
            // sees an element with content here, never a self-closed one.
            sbXml.Write('>', '\r', '\n');
            // The children below must stay in this order, because Scan tests for them one after
            // another and never goes back. SHORT-NAME is the only child Scan requires; it throws
            // UnexpectedTag when SHORT-NAME is not the first child.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // Some children are written without a type argument, and others pass both a tag and an
            // expected type name. Each child's ToXml decides for itself whether it needs an
            // xsi:type.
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

            // ALTERNATIVE-NAME, IN-SCOPE, CUSTOM-DOCUMENTATION-REF and DOCUMENT-ELEMENT-SCOPES are
            // the members declared in this class. They follow the shared identifiable children in
            // the output.
            if (m_ALTERNATIVE_NAME != null)
            {
                m_ALTERNATIVE_NAME.ToXml(sbXml, "ALTERNATIVE-NAME", "STRING");
            }

            if (m_IN_SCOPE != null)
            {
                m_IN_SCOPE.ToXml(sbXml, "IN-SCOPE", "BOOLEAN");
            }

            if (m_CUSTOM_DOCUMENTATION_REF != null)
            {
                m_CUSTOM_DOCUMENTATION_REF.ToXml(sbXml, "CUSTOM-DOCUMENTATION-REF", "SPECIFICATION-DOCUMENT-SCOPECUSTOM-DOCUMENTATION-REF");
            }

            // DOCUMENT-ELEMENT-SCOPES is the last child written and also the last one Scan looks
            // for. Anything added after it must be added in the same place in both methods.
            if (m_DOCUMENT_ELEMENT_SCOPES != null)
            {
                m_DOCUMENT_ELEMENT_SCOPES.ToXml(sbXml, "DOCUMENT-ELEMENT-SCOPES");
            }

            // The end tag uses the same sTag as the start tag, so the element's name is whatever
            // the caller chose.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// This parses a whole string whose root element is expected to be
        /// SPECIFICATION-DOCUMENT-SCOPE and returns the populated object.
        /// </summary>
        public static SPECIFICATION_DOCUMENT_SCOPE FromXml(string sXml)
        {
            SPECIFICATION_DOCUMENT_SCOPE ret;
            // The using block disposes the scanner once Scan returns or throws. The flag Scan
            // reports about the end tag is discarded here.
            using (XmlScan s = new XmlScan(sXml, "SPECIFICATION-DOCUMENT-SCOPE", false))
            {
                ret = Scan(s, out _);
            }

            return ret;
        }

        /// <summary>
        /// The method is entered with the cursor s.m_wK just after the element name inside its
        /// start tag. It reads raw UTF-16 characters through s.m_pXml, so character i sits at byte
        /// offset i*2. On return, bScanEndTag tells the caller whether the element had content and
        /// still needs its closing tag matched. This method does the same for each child it scans.
        /// The element's own closing tag is left to the caller.
        /// </summary>
        internal static unsafe SPECIFICATION_DOCUMENT_SCOPE Scan(XmlScan s, out bool bScanEndTag)
        {
            var ret = new SPECIFICATION_DOCUMENT_SCOPE();
            // These flags record which attributes have already been read, so that a repeated
            // attribute throws DuplicateAttribute instead of silently overwriting the earlier
            // value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // This loop reads one attribute per pass until the cursor reaches '>' or "/>".
            // Attributes may appear in any order and mixed with unknown ones.
            for (; ; )
            {
                // Whitespace between attributes is skipped first. The capacity of 5 covers the
                // widest read in this loop: the eight-byte read plus the character at offset 4 in
                // the UUID test.
                s.ScanWhitespace();
                s.ScanCapacity(5);
                // s.m_sScanAttribute is set to the attribute about to be tested, before each test.
                // The scanner's state therefore always names the attribute being examined at the
                // cursor.
                s.m_sScanAttribute = "S";
                if ((*(uint*)(s.m_pXml + s.m_wK * 2)) == 3997779 /* 'S',0,'=',0,'\"',0 */)
                {
                    // The cursor is moved past the name and the '=' (two characters) before the
                    // value is read.
                    s.m_wK += 0x02;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sXml);
                    }

                    // ScanAttributeValue reads the value from the cursor onward. The flag is set
                    // only after the read succeeds, so the duplicate check applies to later
                    // occurrences.
                    ret.m_S = s.ScanAttributeValue();
                    bS = true;
                }
                else
                {
                    s.m_sScanAttribute = "T";
                    if ((*(uint*)(s.m_pXml + s.m_wK * 2)) == 3997780 /* 'T',0,'=',0,'\"',0 */)
                    {
                        s.m_wK += 0x02;
                        if (bT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sXml);
                        }

                        ret.m_T = s.ScanAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        s.m_sScanAttribute = "UUID";
                        // UUID is matched in three steps: the first character, a 64-bit read
                        // covering four characters that is compared with a constant, and '=' at
                        // offset 4. The && chain stops at the first failed step.
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 85 /* 'U' */ &&
                            ((*(long*)(s.m_pXml + s.m_wK * 2)) - 19140611954507861) == 0 &&
                            (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 61 /* '=' */)
                        {
                            // The cursor skips five characters, the four-letter name and '='.
                            s.m_wK += 0x05;
                            if (bUUID)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_sXml);
                            }

                            ret.m_UUID = s.ScanAttributeValue();
                            bUUID = true;
                        }
                        else if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */ ||
                                ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 47 /* '/' */ &&
                                  (*(ushort*)(s.m_pXml + (s.m_wK + 1) * 2)) == 62 /* '>' */))
                        {
                            break;
                        }
                        else
                        {
                            // Any other attribute is handed to the scanner. It does not set any
                            // member of ret.
                            s.ScanUnknownAttribute();
                        }
                    }
                }
            }

            // Clearing the attribute name marks that the scanner is no longer inside an attribute.
            s.m_sScanAttribute = null;
            bScanEndTag = true;
            // A plain '>' means the element has content, so the cursor steps over it and
            // bScanEndTag stays true.
            if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
            {
                s.m_wK++;
            }
            else
            {
                // Otherwise the cursor is on "/>", and ScanTagEnd decides the flag. When it is
                // false, the element has no children to read.
                bScanEndTag = s.ScanTagEnd();
            }

            if (bScanEndTag)
            {
                s.ScanWhitespace();
                // Every child follows the same pattern. The tag level goes up by one, the expected
                // child name goes into s.m_sScanTag at that level, and the level comes back down
                // after the child is done. A nested Scan therefore works one level deeper and
                // never overwrites this element's slot.
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "SHORT-NAME";
                // The count passed to ScanCapacity covers the characters the following test reads,
                // plus one.
                s.ScanCapacity(12);
                // This checks for the SHORT-NAME opening tag. It looks for '<' at the cursor and a
                // single character at offset 4, then compares 64-bit and 32-bit words at fixed
                // offsets against constants. ScanRemaining is last in the chain, so it runs only
                // when every character test has passed.
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 82 /* 'R' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 23081287397408851) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 5) * 2)) - 18296208496590932) == 0 &&
                    ((*(uint*)(s.m_pXml + (s.m_wK + 9) * 2)) - 4522061) == 0 &&
                    s.ScanRemaining(11))
                {
                    // The skip equals the tag name length plus one for '<'. Here that is 10+1 =
                    // 11, which leaves the cursor inside the child's start tag, where
                    // IDENTIFIER.Scan reads its own attributes.
                    s.m_wK += 0x0b;
                    bool bX;
                    ret.m_SHORT_NAME = IDENTIFIER.Scan(s, out bX);
                    // bX is true only when the child had content. In that case the child's closing
                    // tag must be matched here; a self-closed child has none.
                    if (bX)
                    {
                        // The closing tag is one character longer than the opening one because of
                        // the extra '/'. That is why the capacity, the offsets (+2, +6, +10) and
                        // the skip below are each one larger than in the opening test.
                        s.ScanCapacity(13);
                        // The differences between each read word and its expected constant are
                        // ORed together. The result is zero only when every word matches. This
                        // replaces a chain of && comparisons with a single test.
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 23081287397408851 |
                            (*(long*)(s.m_pXml + (s.m_wK + 6) * 2)) - 18296208496590932 |
                            (*(uint*)(s.m_pXml + (s.m_wK + 10) * 2)) - 4522061) != 0)
                        {
                            // A closing tag that does not match is passed to ScanUnknownTag along
                            // with the expected name.
                            s.ScanUnknownTag("SHORT-NAME");
                        }

                        // The cursor moves past the closing tag name: the name length plus two for
                        // "</", so 12 here. It then stops on '>' or on whatever ScanTagEnd
                        // handles.
                        s.m_wK += 0x0c;
                        // A '>' right after the name is consumed directly. Any other character,
                        // such as whitespace before '>', is left to ScanTagEnd.
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is mandatory, so its absence at this position stops the whole
                    // parse.
                    throw new XmlScanException(Error.UnexpectedTag, "SHORT-NAME", s.m_sXml);
                }

                // The level is restored before the next child. Whitespace between siblings is
                // skipped at this element's own level.
                s.m_wTagLevel--;
                s.ScanWhitespace();
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "SHORT-NAME-FRAGMENTS";
                s.ScanCapacity(22);
                // SHORT-NAME-FRAGMENTS is optional. If the test fails, the cursor does not move,
                // and the same position is tried against LONG-NAME next.
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 82 /* 'R' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 23081287397408851) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 5) * 2)) - 18296208496590932) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 9) * 2)) - 19703441647796301) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 13) * 2)) - 21673878153658450) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 17) * 2)) - 23362783849349189) == 0 &&
                    s.ScanRemaining(21))
                {
                    // The skip is 21: a 20-character name plus '<'.
                    s.m_wK += 0x15;
                    bool b37;
                    ret.m_SHORT_NAME_FRAGMENTS = SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS.Scan(s, out b37);
                    if (b37)
                    {
                        s.ScanCapacity(23);
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 23081287397408851 |
                            (*(long*)(s.m_pXml + (s.m_wK + 6) * 2)) - 18296208496590932 |
                            (*(long*)(s.m_pXml + (s.m_wK + 10) * 2)) - 19703441647796301 |
                            (*(long*)(s.m_pXml + (s.m_wK + 14) * 2)) - 21673878153658450 |
                            (*(long*)(s.m_pXml + (s.m_wK + 18) * 2)) - 23362783849349189) != 0)
                        {
                            s.ScanUnknownTag("SHORT-NAME-FRAGMENTS");
                        }

                        s.m_wK += 0x16;
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.m_wTagLevel--;
                s.ScanWhitespace();
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "LONG-NAME";
                s.ScanCapacity(11);
                // LONG-NAME uses the same pattern: an opening skip of 10 and a closing skip of 11,
                // with the child's content read by MULTILANGUAGE_LONG_NAME.Scan.
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 71 /* 'G' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 19985058359083084) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 5) * 2)) - 21673852384706605) == 0 &&
                    ((*(ushort*)(s.m_pXml + (s.m_wK + 9) * 2)) - 69 /* 'E' */) == 0 &&
                    s.ScanRemaining(10))
                {
                    s.m_wK += 0x0a;
                    bool bI;
                    ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bI);
                    if (bI)
                    {
                        s.ScanCapacity(12);
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 19985058359083084 |
                            (*(long*)(s.m_pXml + (s.m_wK + 6) * 2)) - 21673852384706605 |
                            ((*(ushort*)(s.m_pXml + (s.m_wK + 10) * 2)) - 69)) != 0)
                        {
                            s.ScanUnknownTag("LONG-NAME");
                        }

                        s.m_wK += 0x0b;
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                // A child that appears out of order is not matched by the test for its position.
                // It stays at the cursor for the later tests or for the caller.
                s.m_wTagLevel--;
                s.ScanWhitespace();
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "DESC";
                s.ScanCapacity(6);
                // DESC has the shortest name. One 64-bit word plus the '<' and offset-4 checks
                // cover the opening tag, and the skips are 5 and 6.
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 67 /* 'C' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 18859179926421572) == 0 &&
                    s.ScanRemaining(5))
                {
                    s.m_wK += 0x05;
                    bool b57;
                    ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out b57);
                    if (b57)
                    {
                        s.ScanCapacity(7);
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 18859179926421572) != 0)
                        {
                            s.ScanUnknownTag("DESC");
                        }

                        s.m_wK += 0x06;
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.m_wTagLevel--;
                s.ScanWhitespace();
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "CATEGORY";
                s.ScanCapacity(10);
                // CATEGORY skips 9 characters when opening and 10 when closing.
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 69 /* 'E' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 19422134174548035) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 5) * 2)) - 25051625119744071) == 0 &&
                    s.ScanRemaining(9))
                {
                    s.m_wK += 0x09;
                    bool bO;
                    ret.m_CATEGORY = CATEGORY_STRING.Scan(s, out bO);
                    if (bO)
                    {
                        s.ScanCapacity(11);
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 19422134174548035 |
                            (*(long*)(s.m_pXml + (s.m_wK + 6) * 2)) - 25051625119744071) != 0)
                        {
                            s.ScanUnknownTag("CATEGORY");
                        }

                        s.m_wK += 0x0a;
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.m_wTagLevel--;
                s.ScanWhitespace();
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "ADMIN-DATA";
                s.ScanCapacity(12);
                // The ADMIN-DATA and ANNOTATIONS children are scanned with fully qualified type
                // names, because the properties share the types' names.
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 73 /* 'I' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 20548004016816193) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 5) * 2)) - 18296165546917966) == 0 &&
                    ((*(uint*)(s.m_pXml + (s.m_wK + 9) * 2)) - 4259924) == 0 &&
                    s.ScanRemaining(11))
                {
                    s.m_wK += 0x0b;
                    bool bR;
                    ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bR);
                    if (bR)
                    {
                        s.ScanCapacity(13);
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 20548004016816193 |
                            (*(long*)(s.m_pXml + (s.m_wK + 6) * 2)) - 18296165546917966 |
                            (*(uint*)(s.m_pXml + (s.m_wK + 10) * 2)) - 4259924) != 0)
                        {
                            s.ScanUnknownTag("ADMIN-DATA");
                        }

                        s.m_wK += 0x0c;
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.m_wTagLevel--;
                s.ScanWhitespace();
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "INTRODUCTION";
                s.ScanCapacity(14);
                // INTRODUCTION's content is read by DOCUMENTATION_BLOCK.Scan. The skips are 13 and
                // 14.
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 82 /* 'R' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 23081308872638537) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 5) * 2)) - 18859188516290639) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 9) * 2)) - 21955387490631764) == 0 &&
                    s.ScanRemaining(13))
                {
                    s.m_wK += 0x0d;
                    bool bP;
                    ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bP);
                    if (bP)
                    {
                        s.ScanCapacity(15);
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 23081308872638537 |
                            (*(long*)(s.m_pXml + (s.m_wK + 6) * 2)) - 18859188516290639 |
                            (*(long*)(s.m_pXml + (s.m_wK + 10) * 2)) - 21955387490631764) != 0)
                        {
                            s.ScanUnknownTag("INTRODUCTION");
                        }

                        s.m_wK += 0x0e;
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.m_wTagLevel--;
                s.ScanWhitespace();
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "ANNOTATIONS";
                s.ScanCapacity(13);
                // ANNOTATIONS ends its opening test with a single-character check at offset 11.
                // Eight plus eight plus four plus two bytes cover its 11 name characters after
                // '<'.
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 79 /* 'O' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 22236858172702785) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 5) * 2)) - 20548034081390676) == 0 &&
                    ((*(uint*)(s.m_pXml + (s.m_wK + 9) * 2)) - 5111887) == 0 &&
                    ((*(ushort*)(s.m_pXml + (s.m_wK + 11) * 2)) - 83 /* 'S' */) == 0 &&
                    s.ScanRemaining(12))
                {
                    s.m_wK += 0x0c;
                    bool bQ;
                    ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bQ);
                    if (bQ)
                    {
                        s.ScanCapacity(14);
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 22236858172702785 |
                            (*(long*)(s.m_pXml + (s.m_wK + 6) * 2)) - 20548034081390676 |
                            (*(uint*)(s.m_pXml + (s.m_wK + 10) * 2)) - 5111887 |
                            ((*(ushort*)(s.m_pXml + (s.m_wK + 12) * 2)) - 83)) != 0)
                        {
                            s.ScanUnknownTag("ANNOTATIONS");
                        }

                        s.m_wK += 0x0d;
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.m_wTagLevel--;
                s.ScanWhitespace();
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "ALTERNATIVE-NAME";
                s.ScanCapacity(18);
                // ALTERNATIVE-NAME is read into a STRING, with skips of 17 (16+1) and 18.
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 69 /* 'E' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 19422134175268929) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 5) * 2)) - 23644177221681234) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 9) * 2)) - 12666670310359113) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 13) * 2)) - 19422104109776974) == 0 &&
                    s.ScanRemaining(17))
                {
                    s.m_wK += 0x11;
                    bool b66;
                    ret.m_ALTERNATIVE_NAME = STRING.Scan(s, out b66);
                    if (b66)
                    {
                        s.ScanCapacity(19);
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 19422134175268929 |
                            (*(long*)(s.m_pXml + (s.m_wK + 6) * 2)) - 23644177221681234 |
                            (*(long*)(s.m_pXml + (s.m_wK + 10) * 2)) - 12666670310359113 |
                            (*(long*)(s.m_pXml + (s.m_wK + 14) * 2)) - 19422104109776974) != 0)
                        {
                            s.ScanUnknownTag("ALTERNATIVE-NAME");
                        }

                        s.m_wK += 0x12;
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.m_wTagLevel--;
                s.ScanWhitespace();
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "IN-SCOPE";
                s.ScanCapacity(10);
                // IN-SCOPE is read by BOOLEAN.Scan, with skips of 9 and 10.
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 83 /* 'S' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 23362616345624649) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 5) * 2)) - 19422116995596355) == 0 &&
                    s.ScanRemaining(9))
                {
                    s.m_wK += 0x09;
                    bool bW;
                    ret.m_IN_SCOPE = BOOLEAN.Scan(s, out bW);
                    if (bW)
                    {
                        s.ScanCapacity(11);
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 23362616345624649 |
                            (*(long*)(s.m_pXml + (s.m_wK + 6) * 2)) - 19422116995596355) != 0)
                        {
                            s.ScanUnknownTag("IN-SCOPE");
                        }

                        s.m_wK += 0x0a;
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.m_wTagLevel--;
                s.ScanWhitespace();
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "CUSTOM-DOCUMENTATION-REF";
                s.ScanCapacity(26);
                // CUSTOM-DOCUMENTATION-REF has the longest name in this element. Six 64-bit words
                // follow '<', and the skips are 25 (0x19) and 26 (0x1a).
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 84 /* 'T' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 23644254531551299) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 5) * 2)) - 19140491694899279) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 9) * 2)) - 21673938283331663) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 13) * 2)) - 18296234268557381) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 17) * 2)) - 21955387490631764) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 21) * 2)) - 19703544727863341) == 0 &&
                    s.ScanRemaining(25))
                {
                    s.m_wK += 0x19;
                    bool b40;
                    ret.m_CUSTOM_DOCUMENTATION_REF = SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF.Scan(s, out b40);
                    if (b40)
                    {
                        s.ScanCapacity(27);
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 23644254531551299 |
                            (*(long*)(s.m_pXml + (s.m_wK + 6) * 2)) - 19140491694899279 |
                            (*(long*)(s.m_pXml + (s.m_wK + 10) * 2)) - 21673938283331663 |
                            (*(long*)(s.m_pXml + (s.m_wK + 14) * 2)) - 18296234268557381 |
                            (*(long*)(s.m_pXml + (s.m_wK + 18) * 2)) - 21955387490631764 |
                            (*(long*)(s.m_pXml + (s.m_wK + 22) * 2)) - 19703544727863341) != 0)
                        {
                            s.ScanUnknownTag("CUSTOM-DOCUMENTATION-REF");
                        }

                        s.m_wK += 0x1a;
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.m_wTagLevel--;
                s.ScanWhitespace();
                s.m_wTagLevel++;
                s.m_sScanTag[s.m_wTagLevel] = "DOCUMENT-ELEMENT-SCOPES";
                s.ScanCapacity(25);
                // DOCUMENT-ELEMENT-SCOPES is the last child read. Its skips are 24 and 25.
                if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 60 /* '<' */ &&
                    (*(ushort*)(s.m_pXml + (s.m_wK + 4) * 2)) == 85 /* 'U' */ &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 1) * 2)) - 23925660788392004) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 5) * 2)) - 23644233055666253) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 9) * 2)) - 19422099815071789) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 13) * 2)) - 23644233055666253) == 0 &&
                    ((*(long*)(s.m_pXml + (s.m_wK + 17) * 2)) - 22236810928390189) == 0 &&
                    ((*(uint*)(s.m_pXml + (s.m_wK + 21) * 2)) - 4522064) == 0 &&
                    ((*(ushort*)(s.m_pXml + (s.m_wK + 23) * 2)) - 83 /* 'S' */) == 0 &&
                    s.ScanRemaining(24))
                {
                    s.m_wK += 0x18;
                    bool bK;
                    ret.m_DOCUMENT_ELEMENT_SCOPES = SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES.Scan(s, out bK);
                    if (bK)
                    {
                        s.ScanCapacity(26);
                        if ((((*(uint*)(s.m_pXml + s.m_wK * 2)) - 3080252) |
                            (*(long*)(s.m_pXml + (s.m_wK + 2) * 2)) - 23925660788392004 |
                            (*(long*)(s.m_pXml + (s.m_wK + 6) * 2)) - 23644233055666253 |
                            (*(long*)(s.m_pXml + (s.m_wK + 10) * 2)) - 19422099815071789 |
                            (*(long*)(s.m_pXml + (s.m_wK + 14) * 2)) - 23644233055666253 |
                            (*(long*)(s.m_pXml + (s.m_wK + 18) * 2)) - 22236810928390189 |
                            (*(uint*)(s.m_pXml + (s.m_wK + 22) * 2)) - 4522064 |
                            ((*(ushort*)(s.m_pXml + (s.m_wK + 24) * 2)) - 83)) != 0)
                        {
                            s.ScanUnknownTag("DOCUMENT-ELEMENT-SCOPES");
                        }

                        s.m_wK += 0x19;
                        if ((*(ushort*)(s.m_pXml + s.m_wK * 2)) == 62 /* '>' */)
                        {
                            s.m_wK++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                // After the last child, the level goes back to this element's own. Whitespace is
                // consumed so that the caller finds this element's closing tag at the cursor.
                s.m_wTagLevel--;
                s.ScanWhitespace();
            }
            else
            {
                // A self-closed start tag has no children. Only the following whitespace is
                // skipped, and every child member of ret stays null.
                s.ScanWhitespace();
            }

            // ret holds only the parts actually found. The caller uses bScanEndTag to decide
            // whether to match a closing tag.
            return ret;
        }
    }
}
#pragma warning restore 1591
