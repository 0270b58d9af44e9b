/*
 * Converts a reference, whose DEST attribute holds an enum value, to and from XML text. The
 * reference also has optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and its text is
 * the element content. ToXml wraps ToXml2 and ends the element with CR LF. FromXml wraps FromXml2
 * in a scanner built over a string. FromXml2 expects the scanner to sit where the attributes
 * begin: it loops over attributes in any order, then reads the content and the end of the element.
 * Both public entry points call LicenseGuard.Check before doing any work.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORTVLAN_MODIFIER_REF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

#pragma warning disable CS1591
namespace ValreRex.ASLL
{
    public partial class COUPLING_PORTVLAN_MODIFIER_REF : ARRefBase
    {
        /// <summary>
        /// Enum value written as the DEST attribute; FromXml2 throws if the attribute is absent.
        /// </summary>
        protected ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text content; it stays null when FromXml2 takes the branch where bScanEndTag is
        /// false.
        /// </summary>
        protected string m_Value;

        public ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseGuard.Check();

            ToXml2(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space once before appending: fixed amounts plus 8 per char of each
            // optional attribute string. With sTag "X" and every optional string null the total is
            // 5+1+8+25+5+5+8+19+9+30+12 = 127.
            int iLength = 5 + sTag.Length + 8 + 25 + 5 + (m_S?.Length * 8 ?? 0) + 5 + (m_T?.Length * 8 ?? 0) + 8 + (m_BASE?.Length * 8 ?? 0) + 19 + (m_BLUEPRINT_VALUE?.Length * 8 ?? 0) + 9 + (m_INDEX?.Length * 8 ?? 0) + 30 + 12;
            sbXml.MakeSureBufferContains((uint)iLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is emitted only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "COUPLING-PORTVLAN-MODIFIER-REF")
                sbXml.Append(" xsi:type=\"COUPLING-PORTVLAN-MODIFIER-REF\"");

            sbXml.Append(" DEST=\"");
            // DEST is always written. Its text is looked up in the EnumNames table by the enum's
            // integer value, and a value of 0 or less leaves the attribute empty.
            if (m_DEST > 0)
                sbXml.AppendRaw(EnumNames.ETHERNET_PHYSICAL_CHANNEL__SUBTYPES[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is emitted only when non-null, with its value escaped; an
            // empty string still produces the attribute.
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

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            // The closing tag repeats sTag, passed through escaping here.
            sbXml.Append('<', '/');
            sbXml.AppendEscaped(sTag);
            sbXml.Append('>');
        }

        public static COUPLING_PORTVLAN_MODIFIER_REF FromXml(string sXml)
        {
            LicenseGuard.Check();
            // The scanner is disposed whether FromXml2 returns or throws; the bScanEndTag result
            // is discarded.
            using (XmlReader xrXml = new XmlReader(sXml, "VLAN-MODIFIER-REF", false))
                return FromXml2(xrXml, out bool bScanEndTag);
        }

        internal static unsafe COUPLING_PORTVLAN_MODIFIER_REF FromXml2(XmlReader xr, out bool bScanEndTag)
        {
            COUPLING_PORTVLAN_MODIFIER_REF rReturn = new COUPLING_PORTVLAN_MODIFIER_REF();
            // One flag per attribute records whether it has been seen, so that a repeat can be
            // reported.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for (; ; )
            {
                xr.SkipNonContentCharacters();
                // 16 chars are needed because the longest test, for BLUEPRINT-VALUE, reads four
                // 8-byte words at char offsets 0, 4, 8 and 12.
                xr.MakeSureBufferContains(16);
                // m_sAttributeName is set to the name under test before each comparison and is
                // cleared after the loop.
                xr.m_sAttributeName = "DEST";
                // Each name test first checks one char at offset 1 as a cheap filter. It then
                // reads several UTF-16 chars at once as integers, subtracts expected constants and
                // ORs the differences, so one zero test confirms the whole match. Here a long
                // covers 4 chars and a ushort 1 more, hence the advance of 5.
                if (*(ushort*)(xr.m_pSource + (xr.m_Pos+1) * 2) == 69 && ((*(long*)(xr.m_pSource + xr.m_Pos*2)-23644254530502724) | (*(ushort*)(xr.m_pSource + (xr.m_Pos + 4) * 2) - 61)) == 0)
                {
                    xr.m_Pos += 5;
                    // A repeated attribute throws TagOccuredTwice after the position has already
                    // moved past its name.
                    if (bDEST)
                        throw new XmlScanException(Error.TagOccuredTwice, "DEST", xr.m_sFilenameXml);
                    rReturn.m_DEST = (ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM)xr.ReadEnum(EnumNames.ETHERNET_PHYSICAL_CHANNEL__SUBTYPES);
                    bDEST = true;
                }
                else
                {
                    xr.m_sAttributeName = "S";
                    // A single uint covers 2 chars, which matches the advance of 2.
                    if (*(uint*)(xr.m_pSource + xr.m_Pos * 2) == 3997779)
                    {
                        xr.m_Pos += 2;
                        if (bS)
                            throw new XmlScanException(Error.TagOccuredTwice, "S", xr.m_sFilenameXml);
                        rReturn.m_S = xr.ReadAttributeString();
                        bS = true;
                    }
                    else
                    {
                        xr.m_sAttributeName = "T";
                        if (*(uint*)(xr.m_pSource + xr.m_Pos * 2) == 3997780)
                        {
                            xr.m_Pos += 2;
                            if (bT)
                                throw new XmlScanException(Error.TagOccuredTwice, "T", xr.m_sFilenameXml);
                            rReturn.m_T = xr.ReadAttributeString();
                            bT = true;
                        }
                        else
                        {
                            xr.m_sAttributeName = "BASE";
                            if (*(ushort*)(xr.m_pSource + (xr.m_Pos + 1) * 2) == 65 && (((*(long*)(xr.m_pSource + xr.m_Pos*2)-19422129879580738) | (*(ushort*)(xr.m_pSource + (xr.m_Pos + 4) * 2) - 61)) == 0))
                            {
                                xr.m_Pos += 5;
                                if (bBASE)
                                    throw new XmlScanException(Error.TagOccuredTwice, "BASE", xr.m_sFilenameXml);
                                rReturn.m_BASE = xr.ReadAttributeString();
                                bBASE = true;
                            }
                            else
                            {
                                xr.m_sAttributeName = "BLUEPRINT-VALUE";
                                // Four longs cover 16 chars, which matches the advance of 16 and
                                // the buffer request above.
                                if (*(ushort*)(xr.m_pSource + (xr.m_Pos + 1) * 2) == 76 && (((*(long*)(xr.m_pSource + xr.m_Pos*2)-19422138470236226) | (*(long*)(xr.m_pSource + (xr.m_Pos + 4) * 2)-21955361721417808) | (*(long*)(xr.m_pSource + (xr.m_Pos + 8) * 2)-18296242856329300) | (*(long*)(xr.m_pSource + (xr.m_Pos + 12) * 2)-17170269937664076)) == 0))
                                {
                                    xr.m_Pos += 16;
                                    if (bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.TagOccuredTwice, "BLUEPRINT-VALUE", xr.m_sFilenameXml);
                                    rReturn.m_BLUEPRINT_VALUE = xr.ReadAttributeString();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    xr.m_sAttributeName = "INDEX";
                                    // A long plus a uint cover 6 chars, which matches the advance
                                    // of 6.
                                    if (*(ushort*)(xr.m_pSource + (xr.m_Pos + 1) * 2) == 78 && (((*(long*)(xr.m_pSource + xr.m_Pos*2)-19422065455923273) | (*(uint*)(xr.m_pSource + (xr.m_Pos + 4) * 2)-3997784)) == 0))
                                    {
                                        xr.m_Pos += 6;
                                        if (bINDEX)
                                            throw new XmlScanException(Error.TagOccuredTwice, "INDEX", xr.m_sFilenameXml);
                                        rReturn.m_INDEX = xr.ReadAttributeString();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // When no known name matched, the loop ends if the current
                                        // chars pass one of these two tests. Otherwise the unknown
                                        // attribute is skipped and scanning continues, so
                                        // attribute order does not matter.
                                        if (*(ushort*)(xr.m_pSource + xr.m_Pos * 2) == 62 || (*(ushort*)(xr.m_pSource + xr.m_Pos * 2) == 47 && *(ushort*)(xr.m_pSource + (xr.m_Pos + 1) * 2) == 62))
                                            break;
                                        xr.SkipXmlAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xr.m_sAttributeName = null;
            // DEST is the only mandatory attribute; the error names the element type rather than
            // the attribute.
            if (!bDEST)
                throw new XmlScanException(Error.MandatoryTagMissing, "COUPLING-PORTVLAN-MODIFIER-REF", xr.m_sFilenameXml);
            bScanEndTag = true;
            // If the current char matches, it is consumed and content is read; otherwise
            // ScanEndTag decides whether content follows.
            if (*(ushort*)(xr.m_pSource + xr.m_Pos * 2) == 62)
                ++xr.m_Pos;
            else
                bScanEndTag = xr.ScanEndTag();
            if (bScanEndTag)
            {
                string sValue = xr.ReadUptoLT();
                // The content is the text returned by ReadUptoLT with the result of SkipEndTag
                // appended.
                rReturn.m_Value = sValue + xr.SkipEndTag();
                xr.SkipNonContentCharacters();
            }
            else
                xr.SkipNonContentCharacters();
            return rReturn;
        }
    }
}
#pragma warning restore CS1591
