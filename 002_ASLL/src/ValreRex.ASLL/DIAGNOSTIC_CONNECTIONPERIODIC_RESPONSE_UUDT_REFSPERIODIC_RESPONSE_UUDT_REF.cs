/*
 * Represents one reference item: a required DEST enum attribute, optional string attributes S, T,
 * BASE, BLUEPRINT-VALUE and INDEX, and a text value. __ToXml writes the tag, the attributes, the
 * encoded text and the end tag. __FromXml loops over the attributes using fixed-position character
 * comparisons, rejects any attribute that appears twice, requires DEST, and then reads the text up
 * to the end tag. The list class above calls both methods with its own shared writer and scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF : ARRefBase
    {
        /// <summary>
        /// Required during parsing: if it is missing after the attribute loop, TAG_NOT_FOUND is
        /// thrown.
        /// </summary>
        protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// The element's text content. When it is null, nothing is written between the tags.
        /// Parsing sets it to the text plus GetTail.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// "DEST"  
        /// </summary>
        public PDU_TRIGGERING__SUBTYPES_ENUM DEST
        {
            // DEST
            get
            {
                return m_DEST;
            }
            set
            {
                // DEST
                m_DEST = value;
            }
        }
        /// <summary>
        /// "Value"  
        /// </summary>
        public string Value
        {
            // Value
            get
            {
                return m_Value;
            }
            set
            {
                // Value
                m_Value = value;
            }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ProductRuntime.Verify();
            __ToXml(sbXml, sTag, sType);
            sbXml.w("\r\n");
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Estimates the buffer reservation from fixed sizes per attribute, plus 8 for each
            // character of every present string. For example, with tag PERIODIC-RESPONSE-UUDT-REF
            // (26 characters) and all strings null, it reserves 5+26+8+14+5+5+8+19+9+74+12 = 185.
            int __nXmlLen =
                5 /* <> + CRLF */
                + sTag.Length
                + 8 /* xsi:type */
                + 14 /* [DIAGNOSTIC-CONNECTIONPERIODIC-RESPONSE-UUDT-REFSPERIODIC-RESPONSE-UUDT-REF] */
                + 5 /* S */
                + (m_S == null ? 0 : m_S.Length * 8)
                + 5 /* T */
                + (m_T == null ? 0 : m_T.Length * 8)
                + 8 /* BASE */
                + (m_BASE == null ? 0 : m_BASE.Length * 8)
                + 19 /* BLUEPRINT-VALUE */
                + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9 /* INDEX */
                + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                + 74 /* Value Reserve for enums */
                + 12 /* </> + CRLF */
                + 0/* onXml0 extension 8 unicode char per string */
            ;

            sbXml.Reserve((UInt32)(__nXmlLen));

            sbXml.w('<');
            sbXml.w(sTag);
            // xsi:type is written only when the caller's type name differs from this class's name.
            if (sType != "DIAGNOSTIC-CONNECTIONPERIODIC-RESPONSE-UUDT-REFSPERIODIC-RESPONSE-UUDT-REF")
            {
                sbXml.w(" xsi:type=\"DIAGNOSTIC-CONNECTIONPERIODIC-RESPONSE-UUDT-REFSPERIODIC-RESPONSE-UUDT-REF\"");
            }

            sbXml.w(" DEST=\"");
            // Values below 1 are written as their name from the EnumStrings table, looked up by
            // the value. Values of 1 and above are written as decimal integers.
            if ((int)m_DEST < 1) { sbXml.w(EnumStrings.PduTriggeringSubtypes[(int)m_DEST]); } else { sbXml.w((int)m_DEST); }
            sbXml.w('"');

            // Each optional attribute is written only when it is non-null, and it is encoded for
            // use inside double quotes.
            if (m_S != null)
            {
                sbXml.w(" S=\"");
                sbXml.wXmlAttributeEncoded(m_S);
                sbXml.w('"');
            }

            if (m_T != null)
            {
                sbXml.w(" T=\"");
                sbXml.wXmlAttributeEncoded(m_T);
                sbXml.w('"');
            }

            if (m_BASE != null)
            {
                sbXml.w(" BASE=\"");
                sbXml.wXmlAttributeEncoded(m_BASE);
                sbXml.w('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.w(" BLUEPRINT-VALUE=\"");
                sbXml.wXmlAttributeEncoded(m_BLUEPRINT_VALUE);
                sbXml.w('"');
            }

            if (m_INDEX != null)
            {
                sbXml.w(" INDEX=\"");
                sbXml.wXmlAttributeEncoded(m_INDEX);
                sbXml.w('"');
            }

            sbXml.w('>');

            if (m_Value != null)
            {
                // The text is XML-encoded before it goes between the start and end tags.
                sbXml.wXmlEncoded(m_Value);
            }

            sbXml.wEndTag(sTag);
        }
        /// <summary>
        /// Hides the base class's static FromXml. It parses a single element from a string and
        /// discards the end-tag flag.
        /// </summary>
        public static new DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF FromXml(string sXml)
        {
            ProductRuntime.Verify();
            using (var s = new XmlScanner(sXml, "PERIODIC-RESPONSE-UUDT-REF", false))
            {
                return __FromXml(s, out bool bScanEndTag);  //ignore the real bScanEndTag and ignore the End Tag. ( Force import only the first)
            }
        }
        /// <summary>
        /// Expects the scanner just after the tag name. Each pass of the loop matches one attribute
        /// and continues. The loop stops at '&gt;' or '/&gt;'.
        /// </summary>
        internal static unsafe DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF __FromXml(XmlScanner scr, out bool bScanEndTag)
        {
            DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF this1 = new DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF();
            // One flag per attribute, used to detect duplicates and to check afterwards that DEST
            // was present.
            bool bm_DEST = false;
            bool bm_S = false;
            bool bm_T = false;
            bool bm_BASE = false;
            bool bm_BLUEPRINT_VALUE = false;
            bool bm_INDEX = false;

            while (true)
            {
                scr.ScanPastSOptSeperators();

                // Sixteen characters cover the longest comparison below, the 16-character check.
                scr.ensure(16);

                scr.Tag = "DEST";
                // A single-character check at index 1 rejects most mismatches cheaply before the
                // combined test over 5 characters. On a match, it skips 5 characters and reads the
                // enum against the same table used for writing.
                if (*(UInt16*)(scr.bufPtr + (scr.iScan + 1u) * 2) == 0x45 && (Int64)((*(Int64*)(scr.bufPtr + (scr.iScan + 0u) * 2) - 0x0054005300450044L) | (Int64)(UInt32)(*(UInt16*)(scr.bufPtr + (scr.iScan + 4u) * 2) - 0x3D)) == 0L)
                {
                    scr.iScan += 5;
                    if (bm_DEST)
                    {
                        // A repeated attribute is an error, reported at the scanner position
                        // scr.pc.
                        throw new XmlScanException(Error.TAG_SET_TWICE, "DEST", scr.pc);
                    }
                    this1.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)scr.GetStart(EnumStrings.PduTriggeringSubtypes);
                    bm_DEST = true;
                    continue;
                }

                scr.Tag = "S";

                // One 32-bit read compares two characters at once.
                if (*(UInt32*)(scr.bufPtr + (scr.iScan + 0u) * 2) == 0x3D0053u)
                {
                    scr.iScan += 2;
                    if (bm_S)
                    {
                        throw new XmlScanException(Error.TAG_SET_TWICE, "S", scr.pc);
                    }
                    this1.m_S = scr.GetAttribute();
                    bm_S = true;
                    continue;
                }

                scr.Tag = "T";

                if (*(UInt32*)(scr.bufPtr + (scr.iScan + 0u) * 2) == 0x3D0054u)
                {
                    scr.iScan += 2;
                    if (bm_T)
                    {
                        throw new XmlScanException(Error.TAG_SET_TWICE, "T", scr.pc);
                    }
                    this1.m_T = scr.GetAttribute();
                    bm_T = true;
                    continue;
                }

                scr.Tag = "BASE";
                if (*(UInt16*)(scr.bufPtr + (scr.iScan + 1u) * 2) == 0x41 && (Int64)((*(Int64*)(scr.bufPtr + (scr.iScan + 0u) * 2) - 0x0045005300410042L) | (Int64)(UInt32)(*(UInt16*)(scr.bufPtr + (scr.iScan + 4u) * 2) - 0x3D)) == 0L)
                {
                    scr.iScan += 5;
                    if (bm_BASE)
                    {
                        throw new XmlScanException(Error.TAG_SET_TWICE, "BASE", scr.pc);
                    }
                    this1.m_BASE = scr.GetAttribute();
                    bm_BASE = true;
                    continue;
                }

                scr.Tag = "BLUEPRINT-VALUE";
                // Compares 16 characters in four 64-bit chunks and skips all 16 on a match.
                if (*(UInt16*)(scr.bufPtr + (scr.iScan + 1u) * 2) == 0x4C && (Int64)((*(Int64*)(scr.bufPtr + (scr.iScan + 0u) * 2) - 0x00450055004C0042L) | (*(Int64*)(scr.bufPtr + (scr.iScan + 4u) * 2) - 0x004E004900520050L) | (*(Int64*)(scr.bufPtr + (scr.iScan + 8u) * 2) - 0x00410056002D0054L) | (*(Int64*)(scr.bufPtr + (scr.iScan + 12u) * 2) - 0x003D00450055004CL)) == 0L)
                {
                    scr.iScan += 16;
                    if (bm_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.TAG_SET_TWICE, "BLUEPRINT-VALUE", scr.pc);
                    }
                    this1.m_BLUEPRINT_VALUE = scr.GetAttribute();
                    bm_BLUEPRINT_VALUE = true;
                    continue;
                }

                scr.Tag = "INDEX";
                // Compares 6 characters, a 64-bit chunk plus a 32-bit chunk, and skips 6 on a
                // match.
                if (*(UInt16*)(scr.bufPtr + (scr.iScan + 1u) * 2) == 0x4E && (Int64)((*(Int64*)(scr.bufPtr + (scr.iScan + 0u) * 2) - 0x00450044004E0049L) | (Int64)(*(UInt32*)(scr.bufPtr + (scr.iScan + 4u) * 2) - 0x003D0058u)) == 0L)
                {
                    scr.iScan += 6;
                    if (bm_INDEX)
                    {
                        throw new XmlScanException(Error.TAG_SET_TWICE, "INDEX", scr.pc);
                    }
                    this1.m_INDEX = scr.GetAttribute();
                    bm_INDEX = true;
                    continue;
                }
                if (*(UInt16*)(scr.bufPtr + (scr.iScan + 0u) * 2) == '>' || (*(UInt16*)(scr.bufPtr + (scr.iScan + 0u) * 2) == '/' && *(UInt16*)(scr.bufPtr + (scr.iScan + 1u) * 2) == '>'))
                {
                    break;
                }

                // Anything that is not a known attribute or an end of tag goes to CheckForAlienTag
                // before the next pass.
                scr.CheckForAlienTag();
            }
            scr.Tag = null;  // Disable Check
            // DEST is checked only after the loop, so the attributes may appear in any order.
            if (!bm_DEST)
            {
                throw new XmlScanException(Error.TAG_NOT_FOUND, "DIAGNOSTIC-CONNECTIONPERIODIC-RESPONSE-UUDT-REFSPERIODIC-RESPONSE-UUDT-REF", scr.pc);
            }

            bScanEndTag = true;
            // Takes the '>' fast path when possible. Otherwise ScanEndOfTag decides. When it
            // returns false, no text is read and Value stays null.
            if (*(UInt16*)(scr.bufPtr + scr.iScan * 2) == '>') { scr.iScan += 1; } else { bScanEndTag = scr.ScanEndOfTag(); }
            if (bScanEndTag)
            {
                String l_Value = scr.GetStringUpToEndTag();
                // Value is the text up to the end tag followed by whatever GetTail returns.
                this1.m_Value = l_Value + scr.GetTail();
                scr.ScanPastSOptSeperators(); //Alignment for unsafe mode
            }
            else
            {
                // No Seperators after Tag
                scr.ScanPastSOptSeperators(); //Alignment for unsafe mode
            }
            return this1;
        }

        public DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF() : base()
        {
        }
    }
}
