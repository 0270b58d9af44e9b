/*
 * Three entity classes are read from and written to XML by hand-written code, with no general
 * parser in between. Each class pairs a writer (ToXml calls OnToXml, then appends CR LF) with a
 * reader (FromXml builds a scanner, then OnFromXml works on it through pointers). The two list
 * classes write their open tag, each non-null child and their end tag. They read by looping over
 * matching child start tags and passing each one to the child type's OnFromXml. The signature
 * reference writes a DEST attribute, optional attributes and text. On reading, it takes its
 * attributes in any order, rejects repeats and requires DEST. Every OnFromXml shares the scanner's
 * m_iPos, m_iDepth, m_aOpenElementsNames and m_ssCurrAttrName, and uses bScanEndTag to tell the
 * caller whether a closing tag still has to be consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region Lists (not * REFS)

    public partial class SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the reader meets the first child element, so a container with no
        /// children keeps a null list rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Serializes the current entity to XML.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert(sbXml != null, "Argument sbXml is required");
            this.OnToXml(sbXml, sTag);
            // OnToXml stops right after the end tag, so the line break is added only here; the
            // children below are written through their own ToXml and so each ends with its own CR
            // LF.
            sbXml.Append(CONST_XMLENTITY.CHAR_CR, CONST_XMLENTITY.CHAR_LF);
        }

        internal void OnToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only the opening tag is sized here, from the tag length alone. For a tag of length
            // 20 this reserves 25 characters, and each child's output is reserved by the child's
            // own writer after that.
            int iReserveChars = 5 + sTag.Length;
            sbXml.Reserve((uint)iReserveChars);
            sbXml.Append(CONST_XMLENTITY.CHAR_CLT);
            sbXml.Append(sTag);
            sbXml.Append(CONST_XMLENTITY.CHAR_GT, CONST_XMLENTITY.CHAR_CR, CONST_XMLENTITY.CHAR_LF);
            // A null list and an empty list give the same output: the open tag, a line break and
            // the end tag, with nothing in between.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT entity in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (entity != null)
                    {
                        // Null entries in the list are skipped silently, so the written child
                        // count can be smaller than the list's Count. Both the tag and the type
                        // argument are the same SHORT_NAME_FRAGMENT name.
                        entity.ToXml(sbXml, TAG_NAMES.SHORT_NAME_FRAGMENT, TAG_NAMES.SHORT_NAME_FRAGMENT);
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Debug.Assert(sXml != null, "Argument sXml is required");
            // The scanner is disposed when the using block ends, and OnFromXml reads from wherever
            // the constructor left m_iPos. The bScanEndTag result is dropped here, so nothing at
            // this level checks for a closing tag of the root.
            using (XmlScanner scan = new XmlScanner(sXml, TAG_NAMES.SHORT_NAME_FRAGMENTS, false))
            {
                return OnFromXml(scan, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects m_iPos to sit just after the element's own tag name. The method consumes the
        /// rest of the start tag and all matching children. It leaves the container's own closing
        /// tag for the caller, and sets bScanEndTag to say whether such a tag is still expected.
        /// </summary>
        internal unsafe static SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS OnFromXml(XmlScanner s, out bool bScanEndTag)
        {
            SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS entity = new SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the tag name means child content follows. Anything else is handed
            // to ScanEmptyElementEnd, whose false result skips the child loop entirely and leaves
            // the list null.
            if (((ushort*)s.m_pAlignedStr)[s.m_iPos] == CONST_XMLENTITY.WC_GT)
            {
                s.m_iPos++;
            }
            else
            {
                bScanEndTag = s.ScanEmptyElementEnd();
            }
            if (bScanEndTag)
            {
                // The depth goes up for the children and comes back down after the loop. The slot
                // at the new depth holds the child tag name rather than the container's name.
                s.m_iDepth++;
                s.m_aOpenElementsNames[s.m_iDepth] = TAG_NAMES.SHORT_NAME_FRAGMENT;
                for (; ; )
                {
                    s.SkipSpace();
                    // The comparison below reads 20 characters from m_iPos, offsets 0 through 19,
                    // so 21 characters are reserved before it.
                    s.Reserve(21);
                    // A cheap test of '<' and the first letter comes first. After that,
                    // four-character 64-bit blocks, a two-character 32-bit block and a last single
                    // character are each subtracted from a constant and OR-ed together. The whole
                    // expression is zero only if every block matches its constant.
                    // OnXmlEmptyTag(20) then checks the character after the 20-character tag text.
                    if (((ushort*)s.m_pAlignedStr)[s.m_iPos] == CONST_XMLENTITY.WC_CLT && ((ushort*)s.m_pAlignedStr)[s.m_iPos + 1] == TAG_CHAR.S
                        && (((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 1))[0] - 0x0052004F00480053 | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 5))[0] - 0x0041004E002D0054
                        | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 9))[0] - 0x0046002D0045004D | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 13))[0] - 0x004D004700410052
                        | (((uint*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 17))[0] - 0x004E0045) | (uint)(((ushort*)s.m_pAlignedStr)[s.m_iPos + 19] - 'T')) == 0 && s.OnXmlEmptyTag(20))
                    {
                        /* "<SHORT-NAME-FRAGMENT" */
                        s.m_iPos += 20;
                        // The list is created lazily on the first match, which is why an element
                        // with no children comes back with a null list.
                        if (entity.m_SHORT_NAME_FRAGMENT == null)
                        {
                            entity.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        // Control passes to the child reader with m_iPos just after the child tag
                        // name. bScanEnd comes back true when the child had content and so still
                        // has its own closing tag to be matched here.
                        entity.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.OnFromXml(s, out bool bScanEnd));
                        if (bScanEnd)
                        {
                            s.Reserve(22);
                            // With m_iPos at the child's closing tag, 21 characters are compared
                            // in blocks against fixed constants: a two-character block, four
                            // four-character blocks and one last character. The 22 characters
                            // reserved cover these plus the '>' checked after advancing 21.
                            if ((((uint*)(((ushort*)s.m_pAlignedStr) + s.m_iPos))[0] - 0x002F003C
                                | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 2))[0] - 0x0052004F00480053 | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 6))[0] - 0x0041004E002D0054
                                | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 10))[0] - 0x0046002D0045004D | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 14))[0] - 0x004D004700410052
                                | (((uint*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 18))[0] - 0x004E0045) | (uint)(((ushort*)s.m_pAlignedStr)[s.m_iPos + 20] - 'T')) != 0)
                            {
                                s.ThrowException_UnclosedElement(TAG_NAMES.SHORT_NAME_FRAGMENT);
                            }
                            // The position now sits where the closing tag's '>' must be. Anything
                            // other than '>' there is passed to ThrowException_UnclosedStartTag.
                            s.m_iPos += 21;

                            if (((ushort*)s.m_pAlignedStr)[s.m_iPos] == CONST_XMLENTITY.WC_GT)
                            {
                                s.m_iPos++;
                            }
                            else
                            {
                                s.ThrowException_UnclosedStartTag();
                            }
                        }
                    }
                    else
                    {
                        // Any other input, including the container's own closing tag, ends the
                        // loop without moving m_iPos, so that input stays for the caller to
                        // handle.
                        break;
                    }
                }
                if (entity.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity down to its count once all children are read;
                    // for example, 5 items in a list grown to capacity 8 drop to capacity 5.
                    entity.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Restores the depth raised before the loop. Whitespace is skipped in both
                // branches so the caller always resumes at the next non-space character.
                s.m_iDepth--;
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return entity;
        }

    } // End of entity SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS

    public partial class SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF : ARRefBase
    {
        /// <summary>
        /// Written as the mandatory DEST attribute. Its integer value indexes the DEST name table
        /// on both writing and reading.
        /// </summary>
        protected CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// The element's text content, escaped on writing. When it is null, only the tags are
        /// written.
        /// </summary>
        protected string m_Value;

        public CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM DEST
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
        /// Serializes the current entity to XML.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Debug.Assert(sbXml != null, "Argument sbXml is required");
            this.OnToXml(sbXml, sTag, sType);
            sbXml.Append(CONST_XMLENTITY.CHAR_CR, CONST_XMLENTITY.CHAR_LF);
        }

        internal void OnToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The reservation allows 8 characters for every character of each optional string
            // attribute, plus fixed amounts for the tag, prefixes and quotes. With an sTag of
            // length 22 and all optional strings null this comes to 157, and a 10-character m_S
            // adds 80 more. m_Value is not counted in this figure.
            int iReserveChars = 5 + sTag.Length + 8 + 26
    + 5 + (this.m_S == null ? 0 : (this.m_S.Length * 8)) + 5 + (this.m_T == null ? 0 : (this.m_T.Length * 8))
    + 8 + (this.m_BASE == null ? 0 : (this.m_BASE.Length * 8)) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)) + 9 + (this.m_INDEX == null ? 0 : (this.m_INDEX.Length * 8))
    + 38 + 12;
            sbXml.Reserve((uint)iReserveChars);
            sbXml.Append(CONST_XMLENTITY.CHAR_CLT);
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's type name differs from this
            // class's own type name.
            if (sType != TAG_NAMES.SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF)
            {
                sbXml.Append(" xsi:type=\"SOFTWARE-PACKAGEPACKAGER-SIGNATURE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The name is looked up by the enum's integer value only when that value is below 1.
            // Any other value writes DEST as an empty pair of quotes.
            if ((int)this.m_DEST < 1)
            {
                sbXml.Append(CONST_XMLENTITY.DEST_SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF[(int)this.m_DEST]);
            }
            sbXml.Append(CONST_XMLENTITY.CHAR_QUOT);
            // Each optional attribute is written only when its string is non-null, as prefix,
            // escaped value and closing quote, always in the order S, T, BASE, BLUEPRINT_VALUE,
            // INDEX.
            if (this.m_S != null)
            {
                sbXml.Append(CONST_XMLENTITY.TAG_S_PREFIX);
                sbXml.AppendEscapeValue(this.m_S);
                sbXml.Append(CONST_XMLENTITY.CHAR_QUOT);
            }
            if (this.m_T != null)
            {
                sbXml.Append(CONST_XMLENTITY.TAG_T_PREFIX);
                sbXml.AppendEscapeValue(this.m_T);
                sbXml.Append(CONST_XMLENTITY.CHAR_QUOT);
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(CONST_XMLENTITY.TAG_BASE_PREFIX);
                sbXml.AppendEscapeValue(this.m_BASE);
                sbXml.Append(CONST_XMLENTITY.CHAR_QUOT);
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(CONST_XMLENTITY.TAG_BLUEPRINT_VALUE_PREFIX);
                sbXml.AppendEscapeValue(this.m_BLUEPRINT_VALUE);
                sbXml.Append(CONST_XMLENTITY.CHAR_QUOT);
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(CONST_XMLENTITY.TAG_INDEX_PREFIX);
                sbXml.AppendEscapeValue(this.m_INDEX);
                sbXml.Append(CONST_XMLENTITY.CHAR_QUOT);
            }
            sbXml.Append(CONST_XMLENTITY.CHAR_GT);
            if (this.m_Value != null)
            {
                sbXml.AppendEscapeValue(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF FromXml(string sXml)
        {
            Debug.Assert(sXml != null, "Argument sXml is required");
            // The scanner is built with the PACKAGER_SIGNATURE_REF tag name, while the xsi:type
            // check in the writer uses the SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF name.
            using (XmlScanner scan = new XmlScanner(sXml, TAG_NAMES.PACKAGER_SIGNATURE_REF, false))
            {
                return OnFromXml(scan, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes in a loop until '&gt;' or '/&gt;' is reached, then reads optional text
        /// content. Each attribute may appear at most once, DEST must appear, and an unrecognized
        /// name ends the read through ThrowException_IllegalAttrName.
        /// </summary>
        internal unsafe static SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF OnFromXml(XmlScanner s, out bool bScanEndTag)
        {
            SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF entity = new SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF();
            // One flag per attribute supports both the repeat check inside the loop and the
            // mandatory check on DEST after it.
            bool bFoundDest = false;
            bool bFoundS = false;
            bool bFoundT = false;
            bool bFoundBase = false;
            bool bFoundBlueprintValue = false;
            bool bFoundIndex = false;
            while (true)
            {
                s.SkipSpace();
                // The longest probe below reads 16 characters (four 64-bit blocks for
                // BLUEPRINT_VALUE), matching the 16 reserved here.
                s.Reserve(16);
                // The current attribute name on the scanner is updated before each probe, so
                // during a failed or successful match it names the attribute being tried at that
                // moment.
                s.m_ssCurrAttrName = "DEST";
                // Testing the character at offset 1 first skips the 64-bit compare for most other
                // names. The match covers five characters, four in one block plus the '=' at
                // offset 4, so the position advances by 5 straight to the value.
                if (((ushort*)s.m_pAlignedStr)[s.m_iPos + 1] == TAG_CHAR.E
                    && (((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos))[0] - 0x0054005300450044 | (uint)(((ushort*)s.m_pAlignedStr)[s.m_iPos + 4] - CONST_XMLENTITY.WC_EQ)) == 0)
                {
                    s.m_iPos += 5;
                    // The repeat check runs after the position has advanced, so the error carries
                    // the position just after the '='.
                    if (bFoundDest)
                    {
                        throw new XmlScanException(Error.ERR_XSE_REPEATED_ATTR_NAME, "DEST", s.m_iPos);
                    }
                    // ScanEnum maps the value to an index into the same DEST table the writer
                    // uses, and that index is stored as the enum.
                    entity.m_DEST = (CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM)s.ScanEnum(CONST_XMLENTITY.DEST_SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF);
                    bFoundDest = true;
                }
                else
                {
                    s.m_ssCurrAttrName = CONST_XMLENTITY.TAG_S;
                    // One 32-bit compare covers two characters, the one-letter name and the
                    // character after it, so a match advances by 2.
                    if (((uint*)(((ushort*)s.m_pAlignedStr) + s.m_iPos))[0] - 0x3D0053 == 0)
                    {
                        s.m_iPos += 2;
                        if (bFoundS)
                        {
                            throw new XmlScanException(Error.ERR_XSE_REPEATED_ATTR_NAME, CONST_XMLENTITY.TAG_S, s.m_iPos);
                        }
                        entity.m_S = s.ScanAttributeValue();
                        bFoundS = true;
                    }
                    else
                    {
                        s.m_ssCurrAttrName = CONST_XMLENTITY.TAG_T;
                        if (((uint*)(((ushort*)s.m_pAlignedStr) + s.m_iPos))[0] - 0x3D0054 == 0)
                        {
                            s.m_iPos += 2;
                            if (bFoundT)
                            {
                                throw new XmlScanException(Error.ERR_XSE_REPEATED_ATTR_NAME, CONST_XMLENTITY.TAG_T, s.m_iPos);
                            }
                            entity.m_T = s.ScanAttributeValue();
                            bFoundT = true;
                        }
                        else
                        {
                            s.m_ssCurrAttrName = CONST_XMLENTITY.TAG_BASE;
                            // As with DEST, an offset-1 character filter precedes a five-character
                            // compare whose last character must be '='.
                            if (((ushort*)s.m_pAlignedStr)[s.m_iPos + 1] == TAG_CHAR.A
                                && (((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos))[0] - 0x0045005300410042 | (uint)(((ushort*)s.m_pAlignedStr)[s.m_iPos + 4] - CONST_XMLENTITY.WC_EQ)) == 0)
                            {
                                s.m_iPos += 5;
                                if (bFoundBase)
                                {
                                    throw new XmlScanException(Error.ERR_XSE_REPEATED_ATTR_NAME, CONST_XMLENTITY.TAG_BASE, s.m_iPos);
                                }
                                entity.m_BASE = s.ScanAttributeValue();
                                bFoundBase = true;
                            }
                            else
                            {
                                s.m_ssCurrAttrName = CONST_XMLENTITY.TAG_BLUEPRINT_VALUE;
                                // The 16 compared characters include the trailing '=', so the
                                // position advances by exactly 16 to the value.
                                if (((ushort*)s.m_pAlignedStr)[s.m_iPos + 1] == TAG_CHAR.L
                                    && (((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos))[0] - 0x00450055004C0042 | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 4))[0] - 0x004E004900520050 | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 8))[0] - 0x00410056002D0054 | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 12))[0] - 0x003D00450055004C) == 0)
                                {
                                    s.m_iPos += 16;
                                    if (bFoundBlueprintValue)
                                    {
                                        throw new XmlScanException(Error.ERR_XSE_REPEATED_ATTR_NAME, CONST_XMLENTITY.TAG_BLUEPRINT_VALUE, s.m_iPos);
                                    }
                                    entity.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    bFoundBlueprintValue = true;
                                }
                                else
                                {
                                    s.m_ssCurrAttrName = CONST_XMLENTITY.TAG_INDEX;
                                    // A 64-bit block plus a 32-bit block covers six characters,
                                    // and the position advances by 6.
                                    if (((ushort*)s.m_pAlignedStr)[s.m_iPos + 1] == TAG_CHAR.N
                                        && (((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos))[0] - 0x00450044004E0049 | (((uint*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 4))[0] - 0x3D0058)) == 0)
                                    {
                                        s.m_iPos += 6;
                                        if (bFoundIndex)
                                        {
                                            throw new XmlScanException(Error.ERR_XSE_REPEATED_ATTR_NAME, CONST_XMLENTITY.TAG_INDEX, s.m_iPos);
                                        }
                                        entity.m_INDEX = s.ScanAttributeValue();
                                        bFoundIndex = true;
                                    }
                                    else if (((ushort*)s.m_pAlignedStr)[s.m_iPos] == CONST_XMLENTITY.WC_GT
                                        || (((ushort*)s.m_pAlignedStr)[s.m_iPos] == CONST_XMLENTITY.WC_SLASH && ((ushort*)s.m_pAlignedStr)[s.m_iPos + 1] == CONST_XMLENTITY.WC_GT))
                                    {
                                        // Both '>' and '/>' end the attribute loop without being
                                        // consumed; the code after the loop tells them apart.
                                        break;
                                    }
                                    else
                                    {
                                        s.ThrowException_IllegalAttrName();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Cleared once the attributes are done, so later scanner errors are not tied to an
            // attribute name.
            s.m_ssCurrAttrName = null;
            // The mandatory check runs only after every attribute is read, so a missing DEST is
            // reported at the position of the tag end.
            if (!bFoundDest)
            {
                throw new XmlScanException(Error.ERR_XSE_MANDATORY_ATTR, TAG_NAMES.SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF, s.m_iPos);
            }
            bScanEndTag = true;
            if (((ushort*)s.m_pAlignedStr)[s.m_iPos] == CONST_XMLENTITY.WC_GT)
            {
                s.m_iPos++;
            }
            else
            {
                bScanEndTag = s.ScanEmptyElementEnd();
            }
            // A self-closing tag leaves Value null. Otherwise the content is read up to the
            // closing tag named PACKAGER_SIGNATURE_REF.
            if (bScanEndTag)
            {
                string sElemValue = s.ScanElementContent(TAG_NAMES.PACKAGER_SIGNATURE_REF);
                // The stored text joins what ScanElementContent returns with the result of
                // ScanAttributeValue(true).
                entity.m_Value = sElemValue + s.ScanAttributeValue(true);
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return entity;
        }

    } // End of entity SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF

    public partial class SOFTWARE_PACKAGEPRE_ACTIVATE_IREFS
    {
        /// <summary>
        /// Kept null until the first child is read, in the same way as the short-name fragment
        /// list, and written with null entries skipped.
        /// </summary>
        protected List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF> m_PRE_ACTIVATE_IREF;

        public List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF> PRE_ACTIVATE_IREF
        {
            get
            {
                return m_PRE_ACTIVATE_IREF;
            }
            set
            {
                m_PRE_ACTIVATE_IREF = value;
            }
        }

        /// <summary>
        /// Serializes the current entity to XML.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert(sbXml != null, "Argument sbXml is required");
            this.OnToXml(sbXml, sTag);
            sbXml.Append(CONST_XMLENTITY.CHAR_CR, CONST_XMLENTITY.CHAR_LF);
        }

        internal void OnToXml(XmlStreamWriter sbXml, string sTag)
        {
            int iReserveChars = 5 + sTag.Length;
            sbXml.Reserve((uint)iReserveChars);
            sbXml.Append(CONST_XMLENTITY.CHAR_CLT);
            sbXml.Append(sTag);
            sbXml.Append(CONST_XMLENTITY.CHAR_GT, CONST_XMLENTITY.CHAR_CR, CONST_XMLENTITY.CHAR_LF);
            if (this.m_PRE_ACTIVATE_IREF != null)
            {
                foreach (FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF entity in this.m_PRE_ACTIVATE_IREF)
                {
                    if (entity != null)
                    {
                        // Each child is written under the PRE_ACTIVATE_IREF tag but with its own
                        // type name passed as the type argument, and the two names differ.
                        entity.ToXml(sbXml, TAG_NAMES.PRE_ACTIVATE_IREF, TAG_NAMES.FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF);
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SOFTWARE_PACKAGEPRE_ACTIVATE_IREFS FromXml(string sXml)
        {
            Debug.Assert(sXml != null, "Argument sXml is required");
            using (XmlScanner scan = new XmlScanner(sXml, TAG_NAMES.PRE_ACTIVATE_IREFS, false))
            {
                return OnFromXml(scan, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Follows the same steps as the short-name fragment reader but for 18-character child
        /// tags: Reserve(19) before the start-tag probe, 18 characters skipped, and Reserve(20)
        /// before the 19-character closing-tag compare and its '&gt;' check.
        /// </summary>
        internal unsafe static SOFTWARE_PACKAGEPRE_ACTIVATE_IREFS OnFromXml(XmlScanner s, out bool bScanEndTag)
        {
            SOFTWARE_PACKAGEPRE_ACTIVATE_IREFS entity = new SOFTWARE_PACKAGEPRE_ACTIVATE_IREFS();
            bScanEndTag = true;
            if (((ushort*)s.m_pAlignedStr)[s.m_iPos] == CONST_XMLENTITY.WC_GT)
            {
                s.m_iPos++;
            }
            else
            {
                bScanEndTag = s.ScanEmptyElementEnd();
            }
            if (bScanEndTag)
            {
                s.m_iDepth++;
                s.m_aOpenElementsNames[s.m_iDepth] = TAG_NAMES.PRE_ACTIVATE_IREF;
                for (; ; )
                {
                    s.SkipSpace();
                    s.Reserve(19);
                    // The same subtract-and-OR block compare, this time over offsets 0 through 17.
                    // OnXmlEmptyTag(18) checks the character right after the tag text.
                    if (((ushort*)s.m_pAlignedStr)[s.m_iPos] == CONST_XMLENTITY.WC_CLT && ((ushort*)s.m_pAlignedStr)[s.m_iPos + 1] == TAG_CHAR.P && (((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 1))[0] - 0x002D004500520050 | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 5))[0] - 0x0049005400430041 | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 9))[0] - 0x0045005400410056 | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 13))[0] - 0x004500520049002D | (uint)(((ushort*)s.m_pAlignedStr)[s.m_iPos + 17] - 'F')) == 0
                        && s.OnXmlEmptyTag(18))
                    {
                        /* "<PRE-ACTIVATE-IREF" */
                        s.m_iPos += 18;
                        if (entity.m_PRE_ACTIVATE_IREF == null)
                        {
                            entity.m_PRE_ACTIVATE_IREF = new List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF>();
                        }
                        // The child reader starts just past the child tag name. Its bScanEnd
                        // result decides whether a closing tag must be matched next.
                        entity.m_PRE_ACTIVATE_IREF.Add(FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF.OnFromXml(s, out bool bScanEnd));
                        if (bScanEnd)
                        {
                            s.Reserve(20);
                            // Compares 19 characters at the closing tag. A mismatch goes to
                            // ThrowException_UnclosedElement with the child tag name.
                            if ((((uint*)(((ushort*)s.m_pAlignedStr) + s.m_iPos))[0] - 0x002F003C | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 2))[0] - 0x002D004500520050 | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 6))[0] - 0x0049005400430041 | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 10))[0] - 0x0045005400410056 | ((ulong*)(((ushort*)s.m_pAlignedStr) + s.m_iPos + 14))[0] - 0x004500520049002D | (uint)(((ushort*)s.m_pAlignedStr)[s.m_iPos + 18] - 'F')) != 0)
                            {
                                s.ThrowException_UnclosedElement(TAG_NAMES.PRE_ACTIVATE_IREF);
                            }
                            // Moves past the 19 closing-tag characters to where the '>' must be.
                            s.m_iPos += 19;

                            if (((ushort*)s.m_pAlignedStr)[s.m_iPos] == CONST_XMLENTITY.WC_GT)
                            {
                                s.m_iPos++;
                            }
                            else
                            {
                                s.ThrowException_UnclosedStartTag();
                            }
                        }
                    }
                    else
                    {
                        // Leaves m_iPos on the first input that is not a matching child start tag,
                        // for the caller to check as the container's closing tag.
                        break;
                    }
                }
                if (entity.m_PRE_ACTIVATE_IREF != null)
                {
                    // Capacity is trimmed only when at least one child was read; otherwise the
                    // list is still null here.
                    entity.m_PRE_ACTIVATE_IREF.TrimExcess();
                }
                s.m_iDepth--;
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return entity;
        }

    } // End of entity SOFTWARE_PACKAGEPRE_ACTIVATE_IREFS

    #endregion
} // End of namespace ValreRex.ASLL
