/*
 * Serializes and parses one reference element whose required DEST attribute holds a
 * TRANSFORMATION_PROPS__SUBTYPES_ENUM value and whose text content is kept in Value. ToXml and
 * FromXml are the public entry points: each first checks VitBuildDate.DateExpired and then
 * delegates to ToXmlInternal or FromXmlInternal. The writer sizes its buffer up front, then emits
 * the start tag, DEST, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, the text and
 * the end tag. The reader loops over attributes using fixed-width comparisons on the scanner's
 * 16-bit buffer, rejects duplicates and a missing DEST, then reads text and CDATA into Value.
 */
using AXmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF : ARRefBase
    {
        /// <summary>
        /// FromXmlInternal either sets this from the DEST attribute or throws, so a parsed instance
        /// always carries a scanned value here.
        /// </summary>
        protected TRANSFORMATION_PROPS__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Stays null after parsing when ScanEndTag reports no content; otherwise it is text plus
        /// CDATA joined with +, which turns null parts into empty text, so the result is never
        /// null.
        /// </summary>
        protected string m_Value;

        public TRANSFORMATION_PROPS__SUBTYPES_ENUM DEST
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
        /// When DateExpired is true, nothing is written at all; otherwise one element is written,
        /// followed by a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            if (VitBuildDate.DateExpired())
            {
                return;
            }
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.PutCrLf();
        }

        /// <summary>
        /// Unlike ToXml, this skips the date check and writes no trailing line break.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)

        {
            // Capacity estimate made of fixed amounts plus 8 per character of each non-null
            // optional attribute; m_Value is not counted. With a one-character tag and every
            // optional attribute null, it comes to 186; a three-character m_S adds 24, giving 210.
            int num = 5 + sTag.Length
                + 8
                + 33
                + 5 + ((m_S != null) ? (m_S.Length * 8) : 0)
                + 5 + ((m_T != null) ? (m_T.Length * 8) : 0)
                + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0)
                + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0)
                + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0)
                + 81 + 12;
            sbXml.EnsureBuffer((uint)num);
            sbXml.Putc('<');
            sbXml.Puts(sTag);
            // The xsi:type attribute is added only when the caller's type name differs from this
            // element's own type name.
            if (sType != "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTRANSFORMATION-PROPS-REF")
            {
                sbXml.Puts(" xsi:type=\"TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTRANSFORMATION-PROPS-REF\"");
            }
            sbXml.Puts(" DEST=\"");
            // Values of 4 or above have no entry looked up, so DEST is written as an empty value.
            if ((int)m_DEST < 4)
            {
                sbXml.PutsX(XmlEnums.TRANSFORMATION_PROPS__SUBTYPES_ENUM_strings[(int)m_DEST]);
            }
            sbXml.Putc('"');
            // Each optional attribute is written only when its field is non-null, always in the
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Puts(" S=\"");
                sbXml.PutsX(m_S);
                sbXml.Putc('"');
            }
            if (m_T != null)
            {
                sbXml.Puts(" T=\"");
                sbXml.PutsX(m_T);
                sbXml.Putc('"');
            }
            if (m_BASE != null)
            {
                sbXml.Puts(" BASE=\"");
                sbXml.PutsX(m_BASE);
                sbXml.Putc('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Puts(" BLUEPRINT-VALUE=\"");
                sbXml.PutsX(m_BLUEPRINT_VALUE);
                sbXml.Putc('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Puts(" INDEX=\"");
                sbXml.PutsX(m_INDEX);
                sbXml.Putc('"');
            }
            sbXml.Putc('>');
            // A null m_Value writes no text, but PutsEndtag still closes the element.
            if (m_Value != null)
            {
                sbXml.PutsX(m_Value);
            }
            sbXml.PutsEndtag(sTag);
        }

        /// <summary>
        /// Returns null without scanning when DateExpired is true. The end-tag flag from
        /// FromXmlInternal is discarded here.
        /// </summary>
        public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF FromXml(string sXml)
        {
            if (VitBuildDate.DateExpired())
            {
                return null;
            }
            // The using block disposes the scanner even when FromXmlInternal throws an
            // XmlScanException.
            using (AXmlScan xmlScan = new AXmlScan(sXml, "TRANSFORMATION-PROPS-REF", false))
            {
                bool bScanEndTag;
                return TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF.FromXmlInternal(xmlScan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes until a terminator is found, then reads content. It reports through
        /// bScanEndTag whether content was scanned, which lets callers that nest this element learn
        /// that result.
        /// </summary>
        internal unsafe static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF FromXmlInternal(
            AXmlScan xs, out bool bScanEndTag)
        {
            TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF tRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF
                = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF();
            // One flag per known attribute; a second occurrence of the same attribute throws
            // TAG_ATTRIBUTE_DUPLICATE.
            bool b4_DEST = false;
            bool b5_S = false;
            bool b6_T = false;
            bool b7_BASE = false;
            bool b8_BLUEPRINT_VALUE = false;
            bool b9_INDEX = false;
            while (true)
            {
                xs.ScanSpace();
                // The widest comparison below reads 16 code units from iScanPos, matching the
                // 16-unit advance of the BLUEPRINT-VALUE branch.
                xs.EnsureBytes(16);
                // sScanPointer names the attribute currently being tried. It is cleared once the
                // attribute list ends.
                xs.sScanPointer = "DEST";
                // Code units are 2 bytes wide, so offsets are iScanPos*2. The single unit at
                // iScanPos+1 is tested first, and && short-circuits, so the wider long read runs
                // only when that unit already matches.
                if (*(ushort*)(xs.qScan + (xs.iScanPos + 1) * 2) == 69 && (*(long*)(xs.qScan + xs.iScanPos * 2) - 23644254530502724L | (long)(*(ushort*)(xs.qScan + (xs.iScanPos + 4) * 2) - 61)) == 0L)
                {
                    // Each branch advances by the count of units it compared: 5 here, 2 for S and
                    // T, 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
                    xs.iScanPos += 5u;
                    // The duplicate check follows the advance, so on an exception the scan
                    // position is already past the name.
                    if (b4_DEST)
                    {
                        throw new XmlScanException(Error.TAG_ATTRIBUTE_DUPLICATE, "DEST", xs.XmlScanInput);
                    }
                    tRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF.m_DEST = (TRANSFORMATION_PROPS__SUBTYPES_ENUM)xs.ScanEnumAttribute(XmlEnums.TRANSFORMATION_PROPS__SUBTYPES_ENUM_strings);
                    b4_DEST = true;
                }
                else
                {
                    xs.sScanPointer = "S";
                    // One uint read covers two code units, which is why this branch advances by 2.
                    if (*(uint*)(xs.qScan + xs.iScanPos * 2) == 3997779u)
                    {
                        xs.iScanPos += 2u;
                        if (b5_S)
                        {
                            throw new XmlScanException(Error.TAG_ATTRIBUTE_DUPLICATE, "S", xs.XmlScanInput);
                        }
                        tRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF.m_S = xs.ScanStringAttribute();
                        b5_S = true;
                    }
                    else
                    {
                        xs.sScanPointer = "T";
                        if (*(uint*)(xs.qScan + xs.iScanPos * 2) == 3997780u)
                        {
                            xs.iScanPos += 2u;
                            if (b6_T)
                            {
                                throw new XmlScanException(Error.TAG_ATTRIBUTE_DUPLICATE, "T", xs.XmlScanInput);
                            }
                            tRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF.m_T = xs.ScanStringAttribute();
                            b6_T = true;
                        }
                        else
                        {
                            xs.sScanPointer = "BASE";
                            if (*(ushort*)(xs.qScan + (xs.iScanPos + 1) * 2) == 65 && (*(long*)(xs.qScan + xs.iScanPos * 2) - 19422129879580738L | (long)(*(ushort*)(xs.qScan + (xs.iScanPos + 4) * 2) - 61)) == 0L)
                            {
                                xs.iScanPos += 5u;
                                if (b7_BASE)
                                {
                                    throw new XmlScanException(Error.TAG_ATTRIBUTE_DUPLICATE, "BASE", xs.XmlScanInput);
                                }
                                tRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF.m_BASE = xs.ScanStringAttribute();
                                b7_BASE = true;
                            }
                            else
                            {
                                xs.sScanPointer = "BLUEPRINT-VALUE";
                                // The four long reads cover code units 0 through 15 from iScanPos.
                                if (*(ushort*)(xs.qScan + (xs.iScanPos + 1) * 2) == 76 && (*(long*)(xs.qScan + xs.iScanPos * 2) - 19422138470236226L | *(long*)(xs.qScan + (xs.iScanPos + 4) * 2) - 21955361721417808L | *(long*)(xs.qScan + (xs.iScanPos + 8) * 2) - 18296242856329300L | *(long*)(xs.qScan + (xs.iScanPos + 12) * 2) - 17170269937664076L) == 0L)
                                {
                                    xs.iScanPos += 16u;
                                    if (b8_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.TAG_ATTRIBUTE_DUPLICATE, "BLUEPRINT-VALUE", xs.XmlScanInput);
                                    }
                                    tRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF.m_BLUEPRINT_VALUE = xs.ScanStringAttribute();
                                    b8_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    xs.sScanPointer = "INDEX";
                                    if (*(ushort*)(xs.qScan + (xs.iScanPos + 1) * 2) == 78 && (*(long*)(xs.qScan + xs.iScanPos * 2) - 19422065455923273L | (long)(*(uint*)(xs.qScan + (xs.iScanPos + 4) * 2) - 3997784u))
                                        == 0L)
                                    {
                                        xs.iScanPos += 6u;
                                        if (b9_INDEX)
                                        {
                                            throw new XmlScanException(Error.TAG_ATTRIBUTE_DUPLICATE, "INDEX", xs.XmlScanInput);
                                        }
                                        tRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF.m_INDEX = xs.ScanStringAttribute();
                                        b9_INDEX = true;
                                    }
                                    else
                                    {
                                        // Breaking here leaves iScanPos on the terminator, which
                                        // the code after the loop inspects.
                                        if (*(ushort*)(xs.qScan + xs.iScanPos * 2) == 62 || (*(ushort*)(xs.qScan + xs.iScanPos * 2) == 47 && *(ushort*)(xs.qScan + (xs.iScanPos + 1) * 2) == 62))
                                        {
                                            break;
                                        }
                                        // Anything that is neither a known attribute nor a
                                        // terminator goes to ScanUnknownAttribute, and then the
                                        // loop scans again.
                                        xs.ScanUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xs.sScanPointer = null;

            // DEST is the only attribute whose absence throws; S, T, BASE, BLUEPRINT-VALUE and
            // INDEX may all be missing.
            if (!b4_DEST)
            {
                throw new XmlScanException(Error.TAG_ATTRIBUTE_MISSING, "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTRANSFORMATION-PROPS-REF", xs.XmlScanInput);
            }
            bScanEndTag = true;
            // The single-unit terminator is consumed and content is read. Otherwise ScanEndTag
            // decides whether content follows.
            if (*(ushort*)(xs.qScan + xs.iScanPos * 2) == 62)
            {
                xs.iScanPos += 1u;
            }
            else
            {
                bScanEndTag = xs.ScanEndTag();
            }
            // Both branches skip trailing whitespace, but only the content branch fills m_Value.
            if (bScanEndTag)
            {
                string text = xs.ScanTextPart();
                tRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF.m_Value = text + xs.ScanCData();
                xs.ScanSpace();
            }
            else
            {
                xs.ScanSpace();
            }
            return tRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF;
        }
    }
}
