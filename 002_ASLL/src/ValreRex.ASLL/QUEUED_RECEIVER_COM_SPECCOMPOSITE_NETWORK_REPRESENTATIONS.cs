/*
 * Reads and writes an XML element that holds a list of COMPOSITE-NETWORK-REPRESENTATION children,
 * and a reference element with a required DEST attribute, optional attributes and text content.
 * Writing goes from the public ToXml through ToXmlInternal, which appends raw characters to an
 * XmlStreamWriter after reserving room for them. Reading goes from the string overload of FromXml
 * through the scanner overload, which walks a shared XmlStreamScanner by its Idx and Depth. Tag
 * and attribute names are matched by reading several UTF-16 characters at once through pointers.
 * Each such read is preceded by a CheckCapacity call for that many characters.
 */
using ValreRex.Xml.Dialects.File_QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS;
namespace ValreRex.ASLL
{
    //---------------------------------------------
    // QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS

    public partial class QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS
    {
        /// <summary>
        /// Stays null until a child is read or a list is assigned, so an element without children
        /// leaves it null.
        /// </summary>
        protected System.Collections.Generic.List<COMPOSITE_NETWORK_REPRESENTATION> m_COMPOSITE_NETWORK_REPRESENTATION;

        public System.Collections.Generic.List<COMPOSITE_NETWORK_REPRESENTATION> COMPOSITE_NETWORK_REPRESENTATION
        {
            get { return m_COMPOSITE_NETWORK_REPRESENTATION; }
            set { m_COMPOSITE_NETWORK_REPRESENTATION = value; }
        }

        /// <summary>
        /// Adds a line break after the element so that sibling elements each start on their own
        /// line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the opening tag line; children and the end tag are written by
            // their own calls.
            int iXmlLength = 5 + sTag.Length;

            sbXml.CheckCapacity((uint)iXmlLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_COMPOSITE_NETWORK_REPRESENTATION != null)
            {
                // Null entries are skipped by the null-conditional call, so the output never has a
                // gap for them.
                foreach (COMPOSITE_NETWORK_REPRESENTATION val in m_COMPOSITE_NETWORK_REPRESENTATION)
                {
                    val?.ToXml(sbXml, "COMPOSITE-NETWORK-REPRESENTATION", "COMPOSITE-NETWORK-REPRESENTATION");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Creates a scanner over the whole string for the root name and disposes it on return;
        /// whether an end tag was scanned is ignored here.
        /// </summary>
        public static QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COMPOSITE-NETWORK-REPRESENTATIONS", false))
            {
                return FromXml(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner to stand just after this element's tag name; bScanEndTag tells the
        /// caller whether it must still consume the matching end tag.
        /// </summary>
        internal static unsafe QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS self = new QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS();

            bScanEndTag = true;

            // A '>' right after the name means there are no attributes, so it is stepped over;
            // otherwise ScanToCloseTag_Flag decides whether content follows.
            if (s.XmlData[s.Idx] == 0x3e) /* '>' */
            {
                s.Idx++;
            }
            else
            {
                bScanEndTag = s.ScanToCloseTag_Flag();
            }

            if (bScanEndTag)
            {
                // Depth is raised for the children and lowered after the loop, so nested reads see
                // the right level in TagStack.
                s.Depth++;
                s.TagStack[s.Depth] = "COMPOSITE-NETWORK-REPRESENTATION";

                while (true)
                {
                    s.SkipSpaces();

                    // 34 characters is the '<', the 32-character child name and one character for
                    // IsTagNameEnd.
                    s.CheckCapacity(34);

                    ushort* pXml = (ushort*)&s.XmlData[s.Idx];

                    // The single 'C' check rejects most other tags before the eight 64-bit
                    // compares, each covering four UTF-16 characters; IsTagNameEnd stops a longer
                    // name with the same prefix from matching.
                    if ((pXml[0] == 0x3c) && // '<'
                        (pXml[1] == 0x43) && // 'C'
                        (*(long*)&pXml[1] == 22518328854511683L) && // 'COMP'
                        (*(long*)&pXml[5] == 23644211581747279L) && // 'OSIT'
                        (*(long*)&pXml[9] == 19422108403433541L) && // 'E-NE'
                        (*(long*)&pXml[13] == 23081287398391892L) && // 'TWOR'
                        (*(long*)&pXml[17] == 19422125583302731L) && // 'K-RE'
                        (*(long*)&pXml[21] == 23362719425101904L) && // 'PRES'
                        (*(long*)&pXml[25] == 18296234268557381L) && // 'ENTA'
                        (*(long*)&pXml[29] == 21955387490631764L) && // 'TION'
                        s.IsTagNameEnd(33))
                    {
                        // Moves past '<' and the name, leaving the scanner where the child's
                        // FromXml expects it.
                        s.Idx += 33;

                        if (self.m_COMPOSITE_NETWORK_REPRESENTATION == null) self.m_COMPOSITE_NETWORK_REPRESENTATION = new System.Collections.Generic.List<COMPOSITE_NETWORK_REPRESENTATION>();
                        self.m_COMPOSITE_NETWORK_REPRESENTATION.Add(ValreRex.ASLL.COMPOSITE_NETWORK_REPRESENTATION.FromXml(s, out bool bScanEndTag_2));
                        if (bScanEndTag_2)
                        {
                            // 35 characters is '</', the 32-character name and the closing '>'.
                            s.CheckCapacity(35);

                            ushort* pXml2 = (ushort*)&s.XmlData[s.Idx];

                            // Any mismatch in the end tag is handed to CloseEndTag with the
                            // expected name.
                            if ((*(uint*)&pXml2[0] != 0x2f003c) || // '</'
                                (*(long*)&pXml2[2] != 22518328854511683L) ||
                                (*(long*)&pXml2[6] != 23644211581747279L) ||
                                (*(long*)&pXml2[10] != 19422108403433541L) ||
                                (*(long*)&pXml2[14] != 23081287398391892L) ||
                                (*(long*)&pXml2[18] != 19422125583302731L) ||
                                (*(long*)&pXml2[22] != 23362719425101904L) ||
                                (*(long*)&pXml2[26] != 18296234268557381L) ||
                                (*(long*)&pXml2[30] != 21955387490631764L))
                            {
                                s.CloseEndTag("COMPOSITE-NETWORK-REPRESENTATION");
                            }

                            // Skips '</' and the name; a '>' is consumed directly, anything else
                            // such as spaces goes through SkipToEndElement.
                            s.Idx += 34;

                            if (s.XmlData[s.Idx] == 0x3e)
                            {
                                s.Idx++;
                            }
                            else
                            {
                                s.SkipToEndElement();
                            }
                        }
                    }
                    else
                    {
                        // Any other tag, including this element's own end tag, ends the list; the
                        // caller handles what follows.
                        break;
                    }
                }

                // Frees unused list capacity once no more children can be added.
                if (self.m_COMPOSITE_NETWORK_REPRESENTATION != null) self.m_COMPOSITE_NETWORK_REPRESENTATION.TrimExcess();

                s.Depth--;

                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }

            return self;
        }
    };

    // QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS
    //---------------------------------------------

    //---------------------------------------------
    // QUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF

    public partial class QUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF : ARRefBase
    {
        // Attribute
        protected ValreRex.ASLL.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        // [String] Text value
        protected string m_Value;

        public ValreRex.ASLL.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// The length estimate counts each optional attribute value at eight characters per source
        /// character plus its name and quotes, so escaping cannot outgrow it; for example an S
        /// value of 3 characters adds 5 + 24. The final 40 + 12 matches the xsi:type text: 11
        /// characters before the 40-character type name and one closing quote.
        /// </summary>
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iXmlLength = 5 + sTag.Length +
                             8 + 24 +
                             5 + (m_S != null ? m_S.Length * 8 : 0) +
                             5 + (m_T != null ? m_T.Length * 8 : 0) +
                             8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                             19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                             9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                             40 + 12;

            sbXml.CheckCapacity((uint)iXmlLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this class's type name.
            if (sType != "QUEUED-RECEIVER-COM-SPECDATA-ELEMENT-REF")
            {
                sbXml.Append(" xsi:type=\"QUEUED-RECEIVER-COM-SPECDATA-ELEMENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only indexes 0 to 5 are looked up in the enum string table; any higher value writes
            // an empty DEST value.
            if ((int)m_DEST < 6)
                sbXml.AppendUnchecked(ValreRex.ASLL.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM_Ext.m_EnumStrings[(int)m_DEST]);
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.EscapedAppend(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.EscapedAppend(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.EscapedAppend(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.EscapedAppend(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.EscapedAppend(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            // [String] Add text
            if (m_Value != null)
            {
                sbXml.EscapedAppend(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static QUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF FromXml(string sXml)
        {
            // The scanner is opened for DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX attributes
            // under the DATA-ELEMENT-REF name.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DATA-ELEMENT-REF", false))
            {
                return FromXml(s, out _);
            }
        }

        internal static unsafe QUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            QUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF self = new QUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF();

            // One flag per attribute makes a second occurrence throw ERR_NODEDUPLICATE instead of
            // silently overwriting the first value.
            bool bS_DEST = false;
            bool bS_S = false;
            bool bS_T = false;
            bool bS_BASE = false;
            bool bS_BLUEPRINT_VALUE = false;
            bool bS_INDEX = false;

            // Each pass reads one attribute; the nested tests try the names in a fixed order and
            // fall through to the next name on a mismatch.
            while (true)
            {
                s.SkipSpaces();

                // 16 characters is the longest name tested, BLUEPRINT-VALUE with its equals sign,
                // read as four 64-bit values.
                s.CheckCapacity(16);
                // Fld names the attribute being tried and is reset to null once the attributes are
                // read.
                s.Fld = "DEST";

                // The subtract-and-OR test is zero only when both the 64-bit read and the
                // single-character read match; the index then moves past the five characters.
                if (((*(long*)&s.XmlData[s.Idx] - 23644254530502724L) | ((uint)s.XmlData[s.Idx + 4] - 61)) == 0)
                {
                    s.Idx += 5;

                    if (bS_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_NODEDUPLICATE, "DEST", s.SrcFile);

                    // ScanStrings returns the position of the value in the enum string table,
                    // which is cast directly to the enum.
                    self.DEST = (ValreRex.ASLL.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanStrings(ValreRex.ASLL.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM_Ext.m_EnumStrings);
                    bS_DEST = true;
                }
                else
                {
                    s.Fld = "S";

                    // Including the equals sign in the match keeps a longer attribute name that
                    // starts with S from being taken as S.
                    if (*(uint*)&s.XmlData[s.Idx] == 0x3D0053) // 'S='
                    {
                        s.Idx += 2;

                        if (bS_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_NODEDUPLICATE, "S", s.SrcFile);

                        self.m_S = s.ScanString();
                        bS_S = true;
                    }
                    else
                    {
                        s.Fld = "T";

                        if (*(uint*)&s.XmlData[s.Idx] == 0x3D0054) // 'T='
                        {
                            s.Idx += 2;

                            if (bS_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_NODEDUPLICATE, "T", s.SrcFile);

                            self.m_T = s.ScanString();
                            bS_T = true;
                        }
                        else
                        {
                            s.Fld = "BASE";

                            // Same five-character test as DEST, for the BASE name and its equals
                            // sign.
                            if (((*(long*)&s.XmlData[s.Idx] - 19422129879580738L) | ((uint)s.XmlData[s.Idx + 4] - 61)) == 0)
                            {
                                s.Idx += 5;

                                if (bS_BASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_NODEDUPLICATE, "BASE", s.SrcFile);

                                self.m_BASE = s.ScanString();
                                bS_BASE = true;
                            }
                            else
                            {
                                s.Fld = "BLUEPRINT-VALUE";

                                // The four 64-bit parts are ORed together so that one compare with
                                // zero decides the whole 16-character match.
                                if (((*(long*)&s.XmlData[s.Idx] - 19422138470236226L) | (*(long*)&s.XmlData[s.Idx + 4] - 21955361721417808L) | (*(long*)&s.XmlData[s.Idx + 8] - 18296242856329300L) | (*(long*)&s.XmlData[s.Idx + 12] - 17170269937664076L)) == 0)
                                {
                                    s.Idx += 16;

                                    if (bS_BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_NODEDUPLICATE, "BLUEPRINT-VALUE", s.SrcFile);

                                    self.m_BLUEPRINT_VALUE = s.ScanString();
                                    bS_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.Fld = "INDEX";

                                    // One 64-bit and one 32-bit read together cover six
                                    // characters, matching the Idx advance of 6.
                                    if (((*(long*)&s.XmlData[s.Idx] - 19422065455923273L) | (*(uint*)&s.XmlData[s.Idx + 4] - 3997784)) == 0)
                                    {
                                        s.Idx += 6;

                                        if (bS_INDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_NODEDUPLICATE, "INDEX", s.SrcFile);

                                        self.m_INDEX = s.ScanString();
                                        bS_INDEX = true;
                                    }
                                    else if (s.XmlData[s.Idx] == 0x3e || (s.XmlData[s.Idx] == 0x2f && s.XmlData[s.Idx + 1] == 0x3e)) // '>' || "/>"
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        s.SkipToAttributeValue();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.Fld = null;

            // DEST is the only required attribute; without it reading fails with ERR_MISSATTR
            // naming this type.
            if (!bS_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_MISSATTR, "QUEUED-RECEIVER-COM-SPECDATA-ELEMENT-REF", s.SrcFile);

            bScanEndTag = true;

            if (s.XmlData[s.Idx] == 0x3e) /* '>' */
            {
                s.Idx++;
            }
            else
            {
                // ScanToCloseTag_Text decides whether text content follows, so a self-closing
                // element leaves Value null.
                bScanEndTag = s.ScanToCloseTag_Text();
            }

            if (bScanEndTag)
            {
                string sValue = s.ScanLabel();

                // The text is built from ScanLabel followed by the rest up to the element's end,
                // so both parts end up in Value.
                self.m_Value = sValue + s.ScanTextToEndOfElement();

                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }

            return self;
        }
    };

    // QUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF
    //---------------------------------------------
}
