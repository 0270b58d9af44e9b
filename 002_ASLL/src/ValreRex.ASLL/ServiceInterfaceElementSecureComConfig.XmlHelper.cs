/*
 * Reads and writes two XML elements of a secure-communication configuration: a
 * SHORT-NAME-FRAGMENTS container holding a list of SHORT-NAME-FRAGMENT children, and an EVENT-REF
 * reference with a required DEST enumeration attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes, and text content. Writing goes through an XmlStreamWriter: public ToXml calls
 * ToXmlWithoutLineBreak and then adds CRLF, so a parent can nest either form. Reading goes through
 * a Native.XmlStreamScanner whose position nPos indexes a UTF-16 buffer at pData. The public
 * FromXml opens a scanner on a string and hands it to FromXmlScan, and callers also use
 * FromXmlScan directly while the scanner sits just past the element's start-tag name. Tag and
 * attribute names are matched by reading several characters at once as integers and comparing them
 * with packed constants.
 */
using ValreRex.Xml.Dialects.File_ServiceInterfaceElementSecureComConfig_XmlHelper;
namespace ValreRex.ASLL
{
    #region class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.SHORT_NAME_FRAGMENTS


    /// <summary>
    /// Container for the repeated SHORT-NAME-FRAGMENT children; only the child list is read and
    /// written, with no attributes or text of its own.
    /// </summary>
    public class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSHORT_NAME_FRAGMENTS
    {
        #region Protected mermbers

        /// <summary>
        /// Stays null when no child was read, because FromXmlScan creates the list only on the
        /// first matching child; ToXml then writes just the open and end tags.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion // Protected mermbers

        #region Properties

        /// <summary>
        /// Hands out the stored list object itself, so changes made through it show up in the next
        /// ToXml.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
        #endregion // Properties

        #region ToXml

        public void ToXml(
                ValreRex.Xml.Helper.XmlStreamWriter sbXml
                , string sTag)
        {
            ValreRex.Toolbox.DevTools.Diagnostics.Check();

            ToXmlWithoutLineBreak(sbXml, sTag);
            // The element is finished by ToXmlWithoutLineBreak; only this public form ends it with
            // CRLF.
            sbXml.Append('\r', '\n');
        }

        // without final LINE BREAK
        internal void ToXmlWithoutLineBreak(
                ValreRex.Xml.Helper.XmlStreamWriter sbXml
                , string sTag)
        {
            // Only the open tag is sized here: '<', the tag, '>' and CRLF; the children and end
            // tag are appended after this reservation.
            int nASize = 5
              + sTag.Length;
            sbXml.Reserve((uint)nASize);
            sbXml.Append('<');
            sbXml.Append(@sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list and null entries are both skipped, so the element is still written, with
            // an empty body.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
                {
                    if (obj != null)
                    {
                        // Each child is written through its public ToXml, with the child name
                        // passed as both tag and type.
                        obj.ToXml(sbXml
                           , "SHORT-NAME-FRAGMENT"
                           , "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(@sTag);
        }
        #endregion // ToXml

        #region FromXml

        public static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSHORT_NAME_FRAGMENTS FromXml(
                string sXml)
        {
            ValreRex.Toolbox.DevTools.Diagnostics.Check();

            // The scanner expects SHORT-NAME-FRAGMENTS as its root and is disposed when the using
            // block ends; the end-tag flag is not needed by this caller.
            using (global::Native.XmlStreamScanner s
              = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanTagEnd;
                return FromXmlScan(s, out bScanTagEnd);
            }
        }

        // without final LINE BREAK
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSHORT_NAME_FRAGMENTS FromXmlScan(
                global::Native.XmlStreamScanner s
                , out bool bScanTagEnd)
        {
            // Reads through raw pointers: the character at index i lives at byte offset i*2 from
            // pData, which is why every offset below is multiplied by 2.
            unsafe
            {
                SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSHORT_NAME_FRAGMENTS returnValue = new SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSHORT_NAME_FRAGMENTS();

                // Assumes the scanner stands right after the start-tag name. A '>' there is
                // consumed directly; anything else goes to ScanTagEnd, and a false result means no
                // body is read, so the list stays null.
                bScanTagEnd = true;
                if ((*(char*)(((byte*)s.pData) + (s.nPos * 2UL))) == '>')
                {
                    s.nPos++;
                }
                else
                {
                    bScanTagEnd = s.ScanTagEnd();
                }
                if (bScanTagEnd)
                {
                    // Raises the depth and records SHORT-NAME-FRAGMENT as the tag expected at this
                    // level; depth is lowered again after the loop, so both steps must stay
                    // paired.
                    s.nDepth++;
                    s.ExpectedTags[s.nDepth] = "SHORT-NAME-FRAGMENT";
                    do
                    {
                        s.SkipWhitespace();
                        // 21 characters are needed: the '<' plus the 19-character name are
                        // compared, and IsNameEnd(20) looks at one more.
                        s.Reserve(21); // Reserve memory for following scans

                        // The loop stops at the first thing that is not a SHORT-NAME-FRAGMENT
                        // start tag, such as the container's own end tag. The '<' and 'S' tests
                        // reject most input cheaply; each long then compares four characters, the
                        // uint two and the char one, and OR-ing the differences gives zero only
                        // when all 19 name characters match. IsNameEnd(20) refuses longer names
                        // that merely begin with this one.
                        if (   ((*(char*)(((byte*)s.pData) + (s.nPos * 2UL))) != '<')
                            || ((*(char*)(((byte*)s.pData) + ((s.nPos + 1u) * 2UL))) != 'S')
                            || ((*(long*)(((byte*)s.pData) + ((s.nPos + 1u) * 2UL))) - 23081287397408851L //SHOR
                                    | (*(long*)(((byte*)s.pData) + ((s.nPos + 5u) * 2UL)) - 18296208496590932L) //T-NA
                                    | (*(long*)(((byte*)s.pData) + ((s.nPos + 9u) * 2UL)) - 19703441647796301L) //ME-F
                                    | (*(long*)(((byte*)s.pData) + ((s.nPos + 13u) * 2UL)) - 21673878153658450L) //RAGM
                                    | (*(uint*)(((byte*)s.pData) + ((s.nPos + 17u) * 2UL)) - 5111877) //EN
                                    | (*(char*)(((byte*)s.pData) + ((s.nPos + 19u) * 2UL)) - 84)) != 0 //T
                            || (!s.IsNameEnd(20u)))
                        {
                            break;
                        }
                        // Skips '<' and the 19-character name, leaving the scanner just past the
                        // child's start-tag name, where the child's FromXmlScan expects it.
                        s.nPos += 20u;

                        if (returnValue.m_SHORT_NAME_FRAGMENT == null)
                        {
                            returnValue.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndTag;
                        // The child's flag tells whether it had a body whose end tag must still be
                        // consumed here; on false, nothing more is read for this child.
                        returnValue.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScan(s, out bScanEndTag));
                        if (bScanEndTag)
                        {
                            // 22 characters are needed: "</" plus the 19-character name are
                            // compared, then the character after them is checked for '>'.
                            s.Reserve(22); // Reserve memory for following scans
                            // The end tag must name SHORT-NAME-FRAGMENT exactly; any mismatch goes
                            // to ThrowUnexpectedEndTag with that name.
                            if ((((*(uint*)(((byte*)s.pData) + (s.nPos * 2UL))) - 3080252U) //</
                                    | (*(long*)(((byte*)s.pData) + ((s.nPos + 2u) * 2UL))) - 23081287397408851L //SHOR
                                    | (*(long*)(((byte*)s.pData) + ((s.nPos + 6u) * 2UL)) - 18296208496590932L) //T-NA
                                    | (*(long*)(((byte*)s.pData) + ((s.nPos + 10u) * 2UL)) - 19703441647796301L) //ME-F
                                    | (*(long*)(((byte*)s.pData) + ((s.nPos + 14u) * 2UL)) - 21673878153658450L) //RAGM
                                    | (*(uint*)(((byte*)s.pData) + ((s.nPos + 18u) * 2UL)) - 5111877) //EN
                                    | (*(char*)(((byte*)s.pData) + ((s.nPos + 20u) * 2UL)) - 84)) != 0) //T
                            {
                                s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT");
                            }
                            // Moves past "</" and the name (2 + 19 = 21); a '>' right there is
                            // taken directly, otherwise ScanEndTagClose handles the rest of the
                            // end tag.
                            s.nPos += 21;

                            if ((*(char*)(((byte*)s.pData) + (s.nPos * 2UL))) == '>')
                            {
                                s.nPos++;
                            }
                            else
                            {
                                s.ScanEndTagClose();
                            }
                        }
                    } while (true);

                    if (returnValue.m_SHORT_NAME_FRAGMENT != null)
                    {
                        // Shrinks the list capacity to the number of children read, e.g. a list
                        // that grew to capacity 8 while reading 5 children is cut to 5.
                        returnValue.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }

                    s.nDepth--;

                    // Whitespace after the container is skipped on both branches, so the caller
                    // continues at the next markup.
                    s.SkipWhitespace();
                }
                else // if (bScanTagEnd)
                {
                    s.SkipWhitespace();
                }

                return returnValue;
            }
        }
        #endregion // FromXml
    }
    #endregion // class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.SHORT_NAME_FRAGMENTS

    #region class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.EVENT_REF


    /// <summary>
    /// Reference element whose DEST enumeration value must be present. The S, T, BASE,
    /// BLUEPRINT-VALUE and INDEX strings come from base-class fields and are all optional, and the
    /// reference text itself is held in Value.
    /// </summary>
    public class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGEVENT_REF
       : ARRefBase
    {
        #region Protected mermbers

        /// <summary>
        /// Converted to and from text through the EnumNames.ServiceEventDeploymentSubtypes table,
        /// indexed by the enum's integer value.
        /// </summary>
        protected SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; null means no text is written, and on reading it keeps any leading
        /// whitespace.
        /// </summary>
        protected string m_Value;
        #endregion // Protected mermbers

        #region Properties

        public SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM DEST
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
        #endregion // Properties

        #region ToXml

        public override void ToXml(
              ValreRex.Xml.Helper.XmlStreamWriter sbXml
                , string sTag
                , string sType)
        {
            ValreRex.Toolbox.DevTools.Diagnostics.Check();

            ToXmlWithoutLineBreak(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        // without final LINE BREAK
        #pragma warning disable 0109
        // ReSharper disable RedundantOverridenMember
        internal void ToXmlWithoutLineBreak(
                ValreRex.Xml.Helper.XmlStreamWriter sbXml
                , string sTag
                , string sType)
        {
            // Estimate for the open tag and attributes. The fixed counts match the literal
            // wrappers: 8 for the DEST wrapper (space, name, '=' and two quotes), 19 for the
            // BLUEPRINT-VALUE wrapper, 9 for INDEX, and 52 plus 12 for the type name inside the
            // xsi:type wrapper. Each optional string is counted at eight times its length.
            int nASize = 5
              + sTag.Length
              + 8
              + 29
              + 5
              + (m_S != null ? m_S.Length : 0) * 8
              + 5
              + (m_T != null ? m_T.Length : 0) * 8
              + 8
              + (m_BASE != null ? m_BASE.Length : 0) * 8
              + 19
              + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0) * 8
              + 9
              + (m_INDEX != null ? m_INDEX.Length : 0) * 8
              + 52
              + 12;
            sbXml.Reserve((uint)nASize);
            sbXml.Append('<');
            sbXml.Append(@sTag);
            // xsi:type is written only when the caller's type name differs from this class's own,
            // so a plain EVENT-REF element carries no type attribute.
            if (sType != "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGEVENT-REF")
            {
                sbXml.Append(" xsi:type=\"SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGEVENT-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // Only enum values below 4 are looked up in the table; for 4 and above, DEST is
            // written with empty quotes.
            if (((int)m_DEST) < 4)
            {
                sbXml.AppendUnescaped(EnumNames.ServiceEventDeploymentSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, with its value escaped; an
            // empty string still writes the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped((string)m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped((string)m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(@" BASE=""");
                sbXml.AppendEscaped((string)m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                sbXml.AppendEscaped((string)m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(@" INDEX=""");
                sbXml.AppendEscaped((string)m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            
            // The text is escaped, and the end tag follows with no line break, which ToXml adds.
            if (m_Value != null)
            {
                sbXml.AppendEscaped((string)m_Value);
            }
            sbXml.AppendEndTag(@sTag);
        }
        #pragma warning restore 0109
        // ReSharper restore RedundantOverridenMember
        #endregion // ToXml

        #region FromXml

        public static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGEVENT_REF FromXml(
                string sXml)
        {
            ValreRex.Toolbox.DevTools.Diagnostics.Check();

            using (global::Native.XmlStreamScanner s
              = new global::Native.XmlStreamScanner(sXml, "EVENT-REF", false))
            {
                bool bScanTagEnd;
                return FromXmlScan(s, out bScanTagEnd);
            }
        }

        // without final LINE BREAK
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGEVENT_REF FromXmlScan(
                global::Native.XmlStreamScanner s
                , out bool bScanTagEnd)
        {
            unsafe
            {
                SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGEVENT_REF returnValue = new SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGEVENT_REF();

                // There is one flag per attribute: the first occurrence sets it and a second
                // throws DuplicateAttribute. Only DEST's flag is checked after the loop.
                bool bDESTPresent = false;
                bool bSPresent = false;
                bool bTPresent = false;
                bool bBASEPresent = false;
                bool bBLUEPRINT_VALUEPresent = false;
                bool bINDEXPresent = false;

                do
                {
                    // Each pass skips whitespace and makes 16 characters readable, enough for
                    // "BLUEPRINT-VALUE=", the longest name with its '='. It then tries the names
                    // in a fixed order.
                    s.SkipWhitespace();
                    s.Reserve(16);
                    // sCurrentAttribute names the attribute being tried at each step and is
                    // cleared to null once the attribute list ends.
                    s.sCurrentAttribute = "DEST";

                    // The character at offset 1 is tested first as a cheap filter. The long then
                    // compares four characters and the char the '=' after them, so a match on
                    // "DEST=" advances nPos by 5.
                    if (((*(char*)(((byte*)s.pData) + ((s.nPos + 1u) * 2ul))) == 'E')
                        && (((*(long*)(((byte*)s.pData) + (s.nPos * 2UL))) - 23644254530502724L //DEST
                                | (*(char*)(((byte*)s.pData) + ((s.nPos + 4u) * 2ul))) - 61) //=
                            == 0))
                    {
                        s.nPos += 5u;
                        // Start repeating single element
                        if (bDESTPresent)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.Location);
                        }
                        // ScanEnumValue is given the same table ToXml writes from, and its integer
                        // result is cast to the enum.
                        returnValue.m_DEST = (SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM)s.ScanEnumValue(EnumNames.ServiceEventDeploymentSubtypes);
                        bDESTPresent = true;
                        // End repeating single element
                    }
                    else
                    {
                        s.sCurrentAttribute = "S";

                        // S= and T= are two characters each, so one 32-bit read compares both at
                        // once.
                        if ((*(uint*)(((byte*)s.pData) + (s.nPos * 2UL))) == 3997779U //S=
                        )
                        {
                            s.nPos += 2u;
                            // Start repeating single element
                            if (bSPresent)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
                            }
                            returnValue.m_S = s.ScanAttributeValue();
                            bSPresent = true;
                            // End repeating single element
                        }
                        else
                        {
                            s.sCurrentAttribute = "T";

                            if ((*(uint*)(((byte*)s.pData) + (s.nPos * 2UL))) == 3997780U //T=
                            )
                            {
                                s.nPos += 2u;
                                // Start repeating single element
                                if (bTPresent)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
                                }
                                returnValue.m_T = s.ScanAttributeValue();
                                bTPresent = true;
                                // End repeating single element
                            }
                            else
                            {
                                s.sCurrentAttribute = "BASE";

                                if (((*(char*)(((byte*)s.pData) + ((s.nPos + 1u) * 2ul))) == 'A')
                                    && (((*(long*)(((byte*)s.pData) + (s.nPos * 2UL))) - 19422129879580738L //BASE
                                            | (*(char*)(((byte*)s.pData) + ((s.nPos + 4u) * 2ul))) - 61) //=
                                        == 0))
                                {
                                    s.nPos += 5u;
                                    // Start repeating single element
                                    if (bBASEPresent)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.Location);
                                    }
                                    returnValue.m_BASE = s.ScanAttributeValue();
                                    bBASEPresent = true;
                                    // End repeating single element
                                }
                                else
                                {
                                    s.sCurrentAttribute = "BLUEPRINT-VALUE";

                                    if (((*(char*)(((byte*)s.pData) + ((s.nPos + 1u) * 2ul))) == 'L')
                                        && (((*(long*)(((byte*)s.pData) + (s.nPos * 2UL))) - 19422138470236226L //BLUE
                                                | (*(long*)(((byte*)s.pData) + ((s.nPos + 4u) * 2ul))) - 21955361721417808L //PRIN
                                                | (*(long*)(((byte*)s.pData) + ((s.nPos + 8u) * 2ul))) - 18296242856329300L //T-VA
                                                | (*(long*)(((byte*)s.pData) + ((s.nPos + 12u) * 2ul))) - 17170269937664076L) //LUE=
                                            == 0))
                                    {
                                        // "BLUEPRINT-VALUE=" is 16 characters, compared as four
                                        // longs, so nPos advances by 16.
                                        s.nPos += 16u;
                                        // Start repeating single element
                                        if (bBLUEPRINT_VALUEPresent)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                                        }
                                        returnValue.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                        bBLUEPRINT_VALUEPresent = true;
                                        // End repeating single element
                                    }
                                    else
                                    {
                                        s.sCurrentAttribute = "INDEX";

                                        if (((*(char*)(((byte*)s.pData) + ((s.nPos + 1u) * 2ul))) == 'N')
                                            && (((*(long*)(((byte*)s.pData) + (s.nPos * 2UL))) - 19422065455923273L //INDE
                                                    | (*(uint*)(((byte*)s.pData) + ((s.nPos + 4u) * 2ul))) - 3997784) //X=
                                                == 0))
                                        {
                                            // "INDEX=" is six characters: four are compared in the
                                            // long and two in the uint.
                                            s.nPos += 6u;
                                            // Start repeating single element
                                            if (bINDEXPresent)
                                            {
                                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.Location);
                                            }
                                            returnValue.m_INDEX = s.ScanAttributeValue();
                                            bINDEXPresent = true;
                                            // End repeating single element
                                        }
                                        else
                                        {
                                            // The attribute list ends at '>' or "/>"; any other
                                            // attribute not matched above is skipped rather than
                                            // rejected.
                                            if ((*(char*)(((byte*)s.pData) + (s.nPos * 2UL))) == '>'
                                                || ((*(char*)(((byte*)s.pData) + (s.nPos * 2UL))) == '/'
                                                    && (*(char*)(((byte*)s.pData) + ((s.nPos + 1u) * 2ul))) == '>'))
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                s.SkipAttribute();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                } while (true);
                s.sCurrentAttribute = null;

                // DEST is mandatory; its absence is reported with the element's type name rather
                // than the attribute name.
                if (!bDESTPresent)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGEVENT-REF", s.Location);
                }

                // A '>' is consumed directly; otherwise ScanValueTagEnd decides, and a false
                // result leaves Value null.
                bScanTagEnd = true;
                if ((*(char*)(((byte*)s.pData) + (s.nPos * 2UL))) == '>')
                {
                    s.nPos++;
                }
                else
                {
                    bScanTagEnd = s.ScanValueTagEnd();
                }
                if (bScanTagEnd)
                {
                    string sLeading = s.ScanLeadingWhitespace();
                    // Leading whitespace is scanned separately and joined back on, so the text
                    // keeps it; for example, "  abc" gives a Value starting with the two spaces.
                    returnValue.m_Value = string.Concat(sLeading, s.ScanValue());
                    s.SkipWhitespace();
                }
                else // if (bScanTagEnd)
                {
                    s.SkipWhitespace();
                }

                return returnValue;
            }
        }
        #endregion // FromXml
    }
    #endregion // class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.EVENT_REF
} // namespace ValreRex.ASLL
