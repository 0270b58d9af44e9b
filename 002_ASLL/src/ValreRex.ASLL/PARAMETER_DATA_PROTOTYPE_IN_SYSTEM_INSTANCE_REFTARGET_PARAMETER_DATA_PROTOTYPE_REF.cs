/*
 * Reads and writes the XML for one parameter-data reference element: a mandatory DEST attribute
 * holding an enum, five optional string attributes, and the text content kept in Value. Each
 * public entry point runs AppLibrary.StartLicenseCheck and then delegates to an internal child
 * method that works on a writer or scanner passed in by the caller. On output the attributes
 * appear in a fixed order after a size estimate is passed to the writer. On input they may appear
 * in any order; a repeat throws, an unknown name is skipped, and a missing DEST throws.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Set from the scanned enum text when reading. When writing, only value 0 is turned into
        /// text; every other value leaves the DEST quotes empty.
        /// </summary>
        protected PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; a null value still yields an empty element with an explicit end tag.
        /// </summary>
        protected string m_Value;
        public PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        /// <summary>
        /// Ends the written element with CR LF, which ToXmlChild leaves out.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AppLibrary.StartLicenseCheck();
            this.ToXmlChild(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlChild(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate made of constant markup counts plus eight per character of each
            // non-null optional string. With sTag "TARGET-PARAMETER-DATA-PROTOTYPE-REF" (35 chars)
            // and no optional strings, the total is 212; an INDEX of two characters raises it to
            // 228.
            int num = 5 + sTag.Length + 8 + 24 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 82 + 12;
            sbXml.CouldAddThreashold((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Only a caller whose expected type is not this class's own name receives an xsi:type
            // attribute.
            if (sType != "PARAMETER-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-PARAMETER-DATA-PROTOTYPE-REF")
            {
                sbXml.Append(" xsi:type=\"PARAMETER-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-PARAMETER-DATA-PROTOTYPE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // DEST appears in every output; the bound admits only index 0 into the lookup table,
            // so any other enum value writes DEST="".
            if ((int)this.m_DEST < 1)
            {
                sbXml.AppendEnum(EnumStrings.PARAMETER_DATA_PROTOTYPE__SUBTYPES[(int)this.m_DEST]);
            }
            sbXml.Append('\"');
            // S, T, BASE, BLUEPRINT-VALUE and INDEX are written in this order when non-null; an
            // empty string still emits the attribute.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendValue(this.m_S);
                sbXml.Append('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendValue(this.m_T);
                sbXml.Append('\"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendValue(this.m_BASE);
                sbXml.Append('\"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendValue(this.m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendValue(this.m_INDEX);
                sbXml.Append('\"');
            }
            // Because '>' is written here and AppendEndTag always follows, the element is never
            // self-closed on output.
            sbXml.Append('>');
            if (this.m_Value != null)
            {
                sbXml.AppendValue(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a string whose root is expected to be TARGET-PARAMETER-DATA-PROTOTYPE-REF; the
        /// scanner is released by the using block on return or on an exception.
        /// </summary>
        public static PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF FromXml(string sXml)
        {
            AppLibrary.StartLicenseCheck();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "TARGET-PARAMETER-DATA-PROTOTYPE-REF", false))
            {
                bool bScanEndTag;
                return PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF.FromXmlChild(xmlScanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Scans attributes in a loop until the start tag closes, then reads the content. The flags
        /// track DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in that order, and a repeated name
        /// throws DupliAttr.
        /// </summary>
        internal static unsafe PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF FromXmlChild(XmlScanner pScan, out bool bScanEndTag)
        {
            PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF pARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF = new PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF();
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            bool flag5 = false;
            bool flag6 = false;
            for (; ; )
            {
                pScan.SkipSpace();
                // The checks below read up to 16 chars from the index (four longs for
                // BLUEPRINT-VALUE), which is why 16 are requested on each pass.
                pScan.CheckMoreChars(16);
                pScan.ScanTag = "DEST";
                // The first four chars are compared as one long and the fifth on its own, after a
                // cheap test of offset 1; a match skips 5 chars before ScanEnum.
                if (pScan.m_p[pScan.m_nIndex + 1u] == 'E' && (*(long*)(checked(pScan.m_p + pScan.m_nIndex)) - 23644254530502724L | (long)((ulong)((uint)(pScan.m_p[pScan.m_nIndex + 4u] - '=')))) == 0L)
                {
                    pScan.m_nIndex += 5u;
                    if (flag)
                    {
                        throw new XmlScanException(Error.DupliAttr, "DEST", pScan.m_nBookmarkIndex);
                    }
                    pARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF.m_DEST = (PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM)pScan.ScanEnum(EnumStrings.PARAMETER_DATA_PROTOTYPE__SUBTYPES);
                    flag = true;
                }
                else
                {
                    pScan.ScanTag = "S";
                    // Two chars are compared as a single int for the one-letter names S and T, and
                    // the index then moves 2 past them.
                    if (*(int*)(checked(pScan.m_p + pScan.m_nIndex)) == 3997779)
                    {
                        pScan.m_nIndex += 2u;
                        if (flag2)
                        {
                            throw new XmlScanException(Error.DupliAttr, "S", pScan.m_nBookmarkIndex);
                        }
                        pARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF.m_S = pScan.ScanValue();
                        flag2 = true;
                    }
                    else
                    {
                        pScan.ScanTag = "T";
                        if (*(int*)(checked(pScan.m_p + pScan.m_nIndex)) == 3997780)
                        {
                            pScan.m_nIndex += 2u;
                            if (flag3)
                            {
                                throw new XmlScanException(Error.DupliAttr, "T", pScan.m_nBookmarkIndex);
                            }
                            pARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF.m_T = pScan.ScanValue();
                            flag3 = true;
                        }
                        else
                        {
                            pScan.ScanTag = "BASE";
                            if (pScan.m_p[pScan.m_nIndex + 1u] == 'A' && (*(long*)(checked(pScan.m_p + pScan.m_nIndex)) - 19422129879580738L | (long)((ulong)((uint)(pScan.m_p[pScan.m_nIndex + 4u] - '=')))) == 0L)
                            {
                                pScan.m_nIndex += 5u;
                                if (flag4)
                                {
                                    throw new XmlScanException(Error.DupliAttr, "BASE", pScan.m_nBookmarkIndex);
                                }
                                pARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF.m_BASE = pScan.ScanValue();
                                flag4 = true;
                            }
                            else
                            {
                                pScan.ScanTag = "BLUEPRINT-VALUE";
                                // This matches only when all four long reads equal their
                                // constants, 16 chars in total; the index then skips all 16.
                                if (pScan.m_p[pScan.m_nIndex + 1u] == 'L' && (*(long*)(checked(pScan.m_p + pScan.m_nIndex)) - 19422138470236226L | *(long*)(checked(pScan.m_p + pScan.m_nIndex + 4u)) - 21955361721417808L | *(long*)(checked(pScan.m_p + pScan.m_nIndex + 8u)) - 18296242856329300L | *(long*)(checked(pScan.m_p + pScan.m_nIndex + 12u)) - 17170269937664076L) == 0L)
                                {
                                    pScan.m_nIndex += 16u;
                                    if (flag5)
                                    {
                                        throw new XmlScanException(Error.DupliAttr, "BLUEPRINT-VALUE", pScan.m_nBookmarkIndex);
                                    }
                                    pARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF.m_BLUEPRINT_VALUE = pScan.ScanValue();
                                    flag5 = true;
                                }
                                else
                                {
                                    pScan.ScanTag = "INDEX";
                                    // A long plus a uint cover six chars, the same count the index
                                    // advances after a match.
                                    if (pScan.m_p[pScan.m_nIndex + 1u] == 'N' && (*(long*)(checked(pScan.m_p + pScan.m_nIndex)) - 19422065455923273L | (long)((ulong)(*(uint*)(checked(pScan.m_p + pScan.m_nIndex + 4u)) - 3997784u))) == 0L)
                                    {
                                        pScan.m_nIndex += 6u;
                                        if (flag6)
                                        {
                                            throw new XmlScanException(Error.DupliAttr, "INDEX", pScan.m_nBookmarkIndex);
                                        }
                                        pARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF.m_INDEX = pScan.ScanValue();
                                        flag6 = true;
                                    }
                                    else
                                    {
                                        // When no known name matches, either '>' or '/>' ends the
                                        // loop, or SkipAttribute steps over the unknown attribute
                                        // so the next pass can test what follows.
                                        if (pScan.m_p[pScan.m_nIndex] == '>' || (pScan.m_p[pScan.m_nIndex] == '/' && pScan.m_p[pScan.m_nIndex + 1u] == '>'))
                                        {
                                            break;
                                        }
                                        pScan.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            pScan.ScanTag = null;
            // DEST is the one mandatory attribute, and its absence throws TagMissing with this
            // type's name; a missing optional attribute is simply never assigned.
            if (!flag)
            {
                throw new XmlScanException(Error.TagMissing, "PARAMETER-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-PARAMETER-DATA-PROTOTYPE-REF", pScan.m_nBookmarkIndex);
            }
            bScanEndTag = true;
            // On '>' the character is consumed and content reading is required; any other
            // character lets CheckAfterAttribute report whether an end tag remains.
            if (pScan.m_p[pScan.m_nIndex] == '>')
            {
                pScan.m_nIndex += 1u;
            }
            else
            {
                bScanEndTag = pScan.CheckAfterAttribute();
            }
            // When an end tag is expected, Value is the concatenation of ScanAfterTag and
            // ScanToEndTag; otherwise Value is not assigned. Whitespace is skipped in either case
            // before returning.
            if (bScanEndTag)
            {
                string text = pScan.ScanAfterTag();
                pARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF.m_Value = text + pScan.ScanToEndTag();
                pScan.SkipSpace();
            }
            else
            {
                pScan.SkipSpace();
            }
            return pARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF;
        }
    }
}
