/*
 * Serializes and parses two reference elements that share one attribute layout: a required DEST
 * enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and a text value. ToXml
 * reserves writer capacity from an estimate, writes the start tag with only the attributes that
 * are set, then the text and the end tag, and ends with CR LF. FromXml opens a scanner over a
 * string and passes it to FromXmlInternal. FromXmlInternal reads attributes in any order, rejects
 * duplicates, skips unknown ones, requires DEST, and then reads the element's text. The two
 * classes differ only in the DEST enum type, the type name and the scanner tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF : ARRefBase
    {
        /// <summary>
        /// DEST attribute value; FromXmlInternal throws when the attribute is absent, so a parsed
        /// instance always has it taken from the input.
        /// </summary>
        protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content between the start and end tags; when it is null the element is written with
        /// an empty body.
        /// </summary>
        protected string m_Value;

        public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Writes the whole element and then a carriage return and line feed. RuntimeGuard.Check
        /// runs before any output is produced.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            unchecked
            {
                // Capacity estimate: fixed counts for tag punctuation, attribute names and the
                // type string, plus 8 per character of each non-null attribute string. Example: a
                // 10-character sTag with only a 4-character m_S set gives
                // 5+10+8+23+5+32+5+8+19+9+60+12 = 196. Because the block is unchecked, a very
                // large total wraps instead of throwing.
                int nLength = 5 + sTag.Length + 8 + 23 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 60 + 12;
                sbXml.EnsureCapacity((uint)nLength);
                sbXml.Append('<');
                sbXml.Append(sTag);
                // xsi:type is added only when the caller's expected type differs from this class's
                // type name, so a matching sType gives a plain tag.
                if (sType != "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGMETHOD-REF")
                {
                    sbXml.Append(" xsi:type=\"SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGMETHOD-REF\"");
                }
                // DEST is always written, even when no name follows.
                sbXml.Append(" DEST=\"");
                // The name table is consulted only for values below 1; for any other value the
                // output is DEST="" with no name inside the quotes.
                if ((int)m_DEST < 1)
                {
                    sbXml.AppendEnumName(EnumeratorHash.CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_Names[(int)m_DEST]);
                }
                sbXml.Append('"');
                // Each optional string attribute is emitted only when non-null, always in the
                // order S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the
                // attribute with an empty value.
                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendUnformatted(m_S);
                    sbXml.Append('"');
                }
                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendUnformatted(m_T);
                    sbXml.Append('"');
                }
                if (m_BASE != null)
                {
                    sbXml.Append(" BASE=\"");
                    sbXml.AppendUnformatted(m_BASE);
                    sbXml.Append('"');
                }
                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.Append(" BLUEPRINT-VALUE=\"");
                    sbXml.AppendUnformatted(m_BLUEPRINT_VALUE);
                    sbXml.Append('"');
                }
                if (m_INDEX != null)
                {
                    sbXml.Append(" INDEX=\"");
                    sbXml.AppendUnformatted(m_INDEX);
                    sbXml.Append('"');
                }
                sbXml.Append('>');
                if (m_Value != null)
                {
                    sbXml.AppendUnformatted(m_Value);
                }
                // The end tag reuses sTag, so it matches the name opened above.
                sbXml.AppendEndTag(sTag);
            }
        }

        /// <summary>
        /// Parses a standalone XML string with a scanner given "METHOD-REF"; the using block
        /// disposes the scanner whether parsing returns or throws. The end-tag flag is discarded
        /// here.
        /// </summary>
        public static SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "METHOD-REF", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(xmlScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner cursor inside the start tag, before its attributes. Returns with the
        /// cursor after the element's text when there is a body, and reports through bScanEndTag
        /// whether an end tag remains for the caller to consume.
        /// </summary>
        internal static unsafe SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF result = new SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF();
            // One flag per attribute, used to reject a second occurrence and, for DEST, to enforce
            // that it appeared.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true)
            {
                // Each pass skips whitespace, then tries the known names in turn. The first match
                // consumes that attribute; otherwise the loop either stops at the tag close or
                // skips an unknown attribute.
                s.MarkAndSkipWS();
                // The longest test reads characters i through i+15, because the long read at
                // offset 12 covers four characters. Requesting 16 characters of lookahead keeps
                // every comparison inside the buffer.
                s.EnsureLookahead(16);
                // sScanItemName holds the name of the attribute being tried; it is reset before
                // each test and set to null once the attribute list ends.
                s.sScanItemName = "DEST";
                // The check on the character at offset 1 is a cheap first filter, and the long
                // read compares four characters at once against a packed constant. The '=' test at
                // offset 4 ensures the name ends there and is not the prefix of a longer name.
                if (s.ptr[s.i + 1] == 'E' && *(long*)(s.ptr + s.i) == 23644254530502724L && s.ptr[s.i + 4] == '=')
                {
                    // Moves past the four name characters and the '='.
                    s.i += 5u;
                    if (bDest)
                    {
                        // A repeated attribute aborts the whole parse with eDuplicateAttribute_29
                        // and the attribute's name.
                        throw new XmlScanException(Error.eDuplicateAttribute_29, "DEST", s.p_sXml);
                    }
                    // GetEnumValue receives this enum's name table, and its integer result is cast
                    // to the field's enum type.
                    result.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.GetEnumValue(EnumeratorHash.CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_Names);
                    bDest = true;
                }
                else
                {
                    s.sScanItemName = "S";
                    // A single 32-bit read compares two characters; on a match the cursor moves
                    // past both of them before the quoted value is read.
                    if (*(uint*)(s.ptr + s.i) == 3997779u)
                    {
                        s.i += 2u;
                        if (bS)
                        {
                            throw new XmlScanException(Error.eDuplicateAttribute_29, "S", s.p_sXml);
                        }
                        result.m_S = s.ScanQuotedString();
                        bS = true;
                    }
                    else
                    {
                        s.sScanItemName = "T";
                        if (*(uint*)(s.ptr + s.i) == 3997780u)
                        {
                            s.i += 2u;
                            if (bT)
                            {
                                throw new XmlScanException(Error.eDuplicateAttribute_29, "T", s.p_sXml);
                            }
                            result.m_T = s.ScanQuotedString();
                            bT = true;
                        }
                        else
                        {
                            s.sScanItemName = "BASE";
                            if (s.ptr[s.i + 1] == 'A' && *(long*)(s.ptr + s.i) == 19422129879580738L && s.ptr[s.i + 4] == '=')
                            {
                                s.i += 5u;
                                if (bBase)
                                {
                                    throw new XmlScanException(Error.eDuplicateAttribute_29, "BASE", s.p_sXml);
                                }
                                result.m_BASE = s.ScanQuotedString();
                                bBase = true;
                            }
                            else
                            {
                                s.sScanItemName = "BLUEPRINT-VALUE";
                                // Four adjacent long reads at offsets 0, 4, 8 and 12 cover all 16
                                // matched characters, which is why the cursor then advances by 16.
                                if (s.ptr[s.i + 1] == 'L' && *(long*)(s.ptr + s.i) == 19422138470236226L && *(long*)(s.ptr + s.i + 4) == 21955361721417808L && *(long*)(s.ptr + s.i + 8) == 18296242856329300L && *(long*)(s.ptr + s.i + 12) == 17170269937664076L)
                                {
                                    s.i += 16u;
                                    if (bBlueprintValue)
                                    {
                                        throw new XmlScanException(Error.eDuplicateAttribute_29, "BLUEPRINT-VALUE", s.p_sXml);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.ScanQuotedString();
                                    bBlueprintValue = true;
                                }
                                else
                                {
                                    s.sScanItemName = "INDEX";
                                    // The long read at offset 0 and the 32-bit read at offset 4
                                    // together cover six characters, matching the 6-character
                                    // advance.
                                    if (s.ptr[s.i + 1] == 'N' && *(long*)(s.ptr + s.i) == 19422065455923273L && *(uint*)(s.ptr + s.i + 4) == 3997784u)
                                    {
                                        s.i += 6u;
                                        if (bIndex)
                                        {
                                            throw new XmlScanException(Error.eDuplicateAttribute_29, "INDEX", s.p_sXml);
                                        }
                                        result.m_INDEX = s.ScanQuotedString();
                                        bIndex = true;
                                    }
                                    else
                                    {
                                        // Only '>' or '/>' ends the attribute list; any other
                                        // unmatched text is treated as an unknown attribute and
                                        // consumed, so the next pass starts at the attribute that
                                        // follows.
                                        if (s.ptr[s.i] == '>' || (s.ptr[s.i] == '/' && s.ptr[s.i + 1] == '>'))
                                        {
                                            break;
                                        }
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sScanItemName = null;
            // The DEST check runs only after the loop, so a duplicate attribute anywhere in the
            // tag is reported before a missing DEST.
            if (!bDest)
            {
                throw new XmlScanException(Error.eRequiredAttributeMissing_8, "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGMETHOD-REF", s.p_sXml);
            }
            // bScanEndTag stays true when the start tag closes with '>', meaning a body and an end
            // tag follow; any other close is left to SkipToTagEnd to decide.
            bScanEndTag = true;
            if (s.ptr[s.i] == '>')
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.SkipToTagEnd();
            }
            if (bScanEndTag)
            {
                // The value is the text from ScanUntilNoWS joined with the ScanTrims result. When
                // bScanEndTag is false this branch is skipped and m_Value stays null.
                string value = s.ScanUntilNoWS();
                result.m_Value = value + s.ScanTrims();
                s.MarkAndSkipWS();
            }
            else
            {
                s.MarkAndSkipWS();
            }
            return result;
        }
    }

    public partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGRETURN_SIGNAL_TRIGGERING_REF : ARRefBase
    {
        /// <summary>
        /// DEST uses I_SIGNAL_TRIGGERING__SUBTYPES_ENUM, and both reading and writing go through
        /// that enum's name table.
        /// </summary>
        protected I_SIGNAL_TRIGGERING__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content of the element; when it is null the element is written with an empty body.
        /// </summary>
        protected string m_Value;

        public I_SIGNAL_TRIGGERING__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Same output order as the METHOD-REF class: guard, element, then CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            unchecked
            {
                // Same formula as the METHOD-REF class, with 19 and 78 in place of 23 and 60. The
                // same example (10-character sTag, 4-character m_S) gives 196 - 23 + 19 - 60 + 78
                // = 210.
                int nLength = 5 + sTag.Length + 8 + 19 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 78 + 12;
                sbXml.EnsureCapacity((uint)nLength);
                sbXml.Append('<');
                sbXml.Append(sTag);
                // xsi:type is written only when sType differs from this class's own type name.
                if (sType != "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGRETURN-SIGNAL-TRIGGERING-REF")
                {
                    sbXml.Append(" xsi:type=\"SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGRETURN-SIGNAL-TRIGGERING-REF\"");
                }
                sbXml.Append(" DEST=\"");
                // As above, only values below 1 are looked up; any other value leaves DEST empty.
                if ((int)m_DEST < 1)
                {
                    sbXml.AppendEnumName(EnumeratorHash.I_SIGNAL_TRIGGERING__SUBTYPES_ENUM_Names[(int)m_DEST]);
                }
                sbXml.Append('"');
                // Optional strings are written only when non-null, in the fixed order S, T, BASE,
                // BLUEPRINT-VALUE, INDEX.
                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendUnformatted(m_S);
                    sbXml.Append('"');
                }
                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendUnformatted(m_T);
                    sbXml.Append('"');
                }
                if (m_BASE != null)
                {
                    sbXml.Append(" BASE=\"");
                    sbXml.AppendUnformatted(m_BASE);
                    sbXml.Append('"');
                }
                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.Append(" BLUEPRINT-VALUE=\"");
                    sbXml.AppendUnformatted(m_BLUEPRINT_VALUE);
                    sbXml.Append('"');
                }
                if (m_INDEX != null)
                {
                    sbXml.Append(" INDEX=\"");
                    sbXml.AppendUnformatted(m_INDEX);
                    sbXml.Append('"');
                }
                sbXml.Append('>');
                if (m_Value != null)
                {
                    sbXml.AppendUnformatted(m_Value);
                }
                sbXml.AppendEndTag(sTag);
            }
        }

        /// <summary>
        /// Parses a standalone string with a scanner given "RETURN-SIGNAL-TRIGGERING-REF"; the
        /// end-tag flag is dropped and the scanner is disposed on exit.
        /// </summary>
        public static SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGRETURN_SIGNAL_TRIGGERING_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "RETURN-SIGNAL-TRIGGERING-REF", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(xmlScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Attribute matching, duplicate checks and body handling are the same as in the METHOD-REF
        /// parser; only the enum cast and the type name in the missing-DEST error differ.
        /// </summary>
        internal static unsafe SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGRETURN_SIGNAL_TRIGGERING_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGRETURN_SIGNAL_TRIGGERING_REF result = new SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGRETURN_SIGNAL_TRIGGERING_REF();
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true)
            {
                s.MarkAndSkipWS();
                // Sixteen characters cover the widest comparison, the BLUEPRINT-VALUE test that
                // reads up to offset i+15.
                s.EnsureLookahead(16);
                s.sScanItemName = "DEST";
                // The character at offset 1 filters first, the packed long compares four
                // characters, and the '=' at offset 4 rules out longer names.
                if (s.ptr[s.i + 1] == 'E' && *(long*)(s.ptr + s.i) == 23644254530502724L && s.ptr[s.i + 4] == '=')
                {
                    s.i += 5u;
                    if (bDest)
                    {
                        throw new XmlScanException(Error.eDuplicateAttribute_29, "DEST", s.p_sXml);
                    }
                    result.m_DEST = (I_SIGNAL_TRIGGERING__SUBTYPES_ENUM)s.GetEnumValue(EnumeratorHash.I_SIGNAL_TRIGGERING__SUBTYPES_ENUM_Names);
                    bDest = true;
                }
                else
                {
                    s.sScanItemName = "S";
                    if (*(uint*)(s.ptr + s.i) == 3997779u)
                    {
                        s.i += 2u;
                        if (bS)
                        {
                            throw new XmlScanException(Error.eDuplicateAttribute_29, "S", s.p_sXml);
                        }
                        result.m_S = s.ScanQuotedString();
                        bS = true;
                    }
                    else
                    {
                        s.sScanItemName = "T";
                        if (*(uint*)(s.ptr + s.i) == 3997780u)
                        {
                            s.i += 2u;
                            if (bT)
                            {
                                throw new XmlScanException(Error.eDuplicateAttribute_29, "T", s.p_sXml);
                            }
                            result.m_T = s.ScanQuotedString();
                            bT = true;
                        }
                        else
                        {
                            s.sScanItemName = "BASE";
                            if (s.ptr[s.i + 1] == 'A' && *(long*)(s.ptr + s.i) == 19422129879580738L && s.ptr[s.i + 4] == '=')
                            {
                                s.i += 5u;
                                if (bBase)
                                {
                                    throw new XmlScanException(Error.eDuplicateAttribute_29, "BASE", s.p_sXml);
                                }
                                result.m_BASE = s.ScanQuotedString();
                                bBase = true;
                            }
                            else
                            {
                                s.sScanItemName = "BLUEPRINT-VALUE";
                                // Four adjacent long reads cover the 16 characters skipped on a
                                // match.
                                if (s.ptr[s.i + 1] == 'L' && *(long*)(s.ptr + s.i) == 19422138470236226L && *(long*)(s.ptr + s.i + 4) == 21955361721417808L && *(long*)(s.ptr + s.i + 8) == 18296242856329300L && *(long*)(s.ptr + s.i + 12) == 17170269937664076L)
                                {
                                    s.i += 16u;
                                    if (bBlueprintValue)
                                    {
                                        throw new XmlScanException(Error.eDuplicateAttribute_29, "BLUEPRINT-VALUE", s.p_sXml);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.ScanQuotedString();
                                    bBlueprintValue = true;
                                }
                                else
                                {
                                    s.sScanItemName = "INDEX";
                                    if (s.ptr[s.i + 1] == 'N' && *(long*)(s.ptr + s.i) == 19422065455923273L && *(uint*)(s.ptr + s.i + 4) == 3997784u)
                                    {
                                        s.i += 6u;
                                        if (bIndex)
                                        {
                                            throw new XmlScanException(Error.eDuplicateAttribute_29, "INDEX", s.p_sXml);
                                        }
                                        result.m_INDEX = s.ScanQuotedString();
                                        bIndex = true;
                                    }
                                    else
                                    {
                                        // The loop exits only at '>' or '/>'; everything else
                                        // unmatched is skipped as an unknown attribute.
                                        if (s.ptr[s.i] == '>' || (s.ptr[s.i] == '/' && s.ptr[s.i + 1] == '>'))
                                        {
                                            break;
                                        }
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sScanItemName = null;
            // DEST is mandatory for this element too; the error names this class's type.
            if (!bDest)
            {
                throw new XmlScanException(Error.eRequiredAttributeMissing_8, "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGRETURN-SIGNAL-TRIGGERING-REF", s.p_sXml);
            }
            bScanEndTag = true;
            // A plain '>' means a body follows; otherwise SkipToTagEnd decides whether an end tag
            // is still expected.
            if (s.ptr[s.i] == '>')
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.SkipToTagEnd();
            }
            if (bScanEndTag)
            {
                // The body text is assembled the same way as above; a false bScanEndTag leaves
                // m_Value null.
                string value = s.ScanUntilNoWS();
                result.m_Value = value + s.ScanTrims();
                s.MarkAndSkipWS();
            }
            else
            {
                s.MarkAndSkipWS();
            }
            return result;
        }
    }
}
