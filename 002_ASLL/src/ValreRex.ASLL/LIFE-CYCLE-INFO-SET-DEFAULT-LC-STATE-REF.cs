/*
 * Reads and writes one reference element whose DEST attribute holds an enumeration value and whose
 * text content is a string. ToXml emits the element through __ARRefBaseToXml and ends the line.
 * FromXml opens a scanner on a string and passes it to __FromXml. __FromXml starts at the first
 * attribute of an already opened start tag, reads the attributes in any order and then any text
 * content. S, T, BASE, BLUEPRINT-VALUE and INDEX are optional and written only when non-null; DEST
 * is always written and must be present when reading.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFO_SET_DEFAULT_LC_STATE_REF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIFE_CYCLE_INFO_SETDEFAULT_LC_STATE_REF : ARRefBase
    {
        /// <summary>
        /// Backing field for DEST, the only attribute __FromXml insists on; its integer value is
        /// used as an index into the enum name table when writing.
        /// </summary>
        protected LIFE_CYCLE_STATE__SUBTYPES_ENUM m_DEST;
        public LIFE_CYCLE_STATE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Text between the start and end tags; null gives an element with no text, and a
        /// self-closing element read by __FromXml leaves it null.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes the element, then a CRLF after its end tag; sType is compared with this class's
        /// XML type name to decide whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            SignatureCheck.__checksig();

            __ARRefBaseToXml(sbXml, sTag, sType);

            sbXml.WriteASCII('\r', '\n');
        }

        internal void __ARRefBaseToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to EnsureCapacity: fixed amounts plus eight per character of
            // each optional string that is set. With sTag "DEFAULT-LC-STATE-REF" (20 chars) and
            // every optional string null the sum is 146; a 3-character S raises it to 170. The
            // text content in m_Value is not part of the sum.
            int nCapacity = (5 + sTag.Length +
                             8 + 16 +
                             5 + (m_S != null ? m_S.Length*8 : 0) +
                             5 + (m_T != null ? m_T.Length*8 : 0) +
                             8 + (m_BASE != null ? m_BASE.Length*8 : 0) +
                             19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) +
                             9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) +
                             39 + 12);

            sbXml.EnsureCapacity((uint)nCapacity);

            sbXml.WriteASCII('<');
            sbXml.WriteASCII(sTag);
            // When the caller's declared type already equals this class's type name, no xsi:type
            // attribute is written; any other sType makes the element name its real type.
            if (sType != "LIFE-CYCLE-INFO-SETDEFAULT-LC-STATE-REF")
            {
                sbXml.WriteASCII(" xsi:type=\"LIFE-CYCLE-INFO-SETDEFAULT-LC-STATE-REF\"");
            }

            sbXml.WriteASCII(" DEST=\"");
            // Only values up to LIFE_CYCLE_STATE get a name from the table; any larger value still
            // writes the attribute, but as DEST="".
            if (m_DEST <= LIFE_CYCLE_STATE__SUBTYPES_ENUM.LIFE_CYCLE_STATE)
            {
                sbXml.WriteEnumName(EnumStrings.LIFE_CYCLE_STATE__SUBTYPES[(int)m_DEST]);
            }
            sbXml.WriteASCII('\"');

            // The optional attributes follow DEST in a fixed order: S, T, BASE, BLUEPRINT-VALUE,
            // INDEX.
            if (m_S != null)
            {
                sbXml.WriteASCII(" S=\"");
                sbXml.WriteUTF16(m_S);
                sbXml.WriteASCII('\"');
            }

            if (m_T != null)
            {
                sbXml.WriteASCII(" T=\"");
                sbXml.WriteUTF16(m_T);
                sbXml.WriteASCII('\"');
            }

            if (m_BASE != null)
            {
                sbXml.WriteASCII(" BASE=\"");
                sbXml.WriteUTF16(m_BASE);
                sbXml.WriteASCII('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteASCII(" BLUEPRINT-VALUE=\"");
                sbXml.WriteUTF16(m_BLUEPRINT_VALUE);
                sbXml.WriteASCII('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.WriteASCII(" INDEX=\"");
                sbXml.WriteUTF16(m_INDEX);
                sbXml.WriteASCII('\"');
            }

            sbXml.WriteASCII('>');

            if (m_Value != null)
            {
                sbXml.WriteUTF16(m_Value);
            }
            // The end tag is written even when m_Value is null, so the output is never
            // self-closing.
            sbXml.WriteEndTag(sTag);

        }

        /// <summary>
        /// Creates a scanner over sXml and disposes it when the parse returns; the closing-tag flag
        /// from __FromXml is discarded here.
        /// </summary>
        public static LIFE_CYCLE_INFO_SETDEFAULT_LC_STATE_REF FromXml(string sXml)
        {
            SignatureCheck.__checksig();

            using (XmlScanState s = new XmlScanState(sXml, "DEFAULT-LC-STATE-REF", false))
            {
                bool bScanEndTag;
                return __FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares sText against the characters at p one by one and stops at the first mismatch;
        /// it reads up to sText.Length characters past p and does no bounds check of its own.
        /// </summary>
        private static unsafe bool StartsWith(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Fills a new instance from the attributes at the scanner position. It returns with the
        /// scanner past the start tag, and sets bScanEndTag so the caller knows whether a closing
        /// tag is still to be consumed.
        /// </summary>
        internal static unsafe LIFE_CYCLE_INFO_SETDEFAULT_LC_STATE_REF
            __FromXml(XmlScanState s, out bool bScanEndTag)
        {
            LIFE_CYCLE_INFO_SETDEFAULT_LC_STATE_REF d = new LIFE_CYCLE_INFO_SETDEFAULT_LC_STATE_REF();

            // One flag per known attribute, used to reject a second occurrence of the same name.
            bool bDest = false;
            bool bS    = false;
            bool bT    = false;
            bool bBase = false;
            bool bBlu  = false;
            bool bInde = false;

            // Each pass tries the known attribute names in order; the loop ends only when '>' or
            // '/>' is reached.
            for (;;)
            {
                s.ScanWs();

                // 16 is the length of the longest prefix tested below, "BLUEPRINT-VALUE=".
                s.__CheckCapacity(16);

                // __cdttagFN is set to the name about to be tested before each comparison and
                // reset to null after the loop.
                s.__cdttagFN = "DEST";

                if (StartsWith((char*)s.__cp + s.__ui, "DEST="))
                {
                    // The position moves past "DEST=" before the duplicate check, so the exception
                    // is raised with the scanner already past the name.
                    s.__ui += 5;
                    if (bDest)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__source);
                    }

                    // Found the attribute "DEST".
                    d.m_DEST = (LIFE_CYCLE_STATE__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.LIFE_CYCLE_STATE__SUBTYPES);
                    bDest = true;
                }
                else
                {
                    s.__cdttagFN = "S";

                    // Each prefix includes the '=', so an attribute such as SX="..." does not
                    // match "S=" and is passed on to the later tests.
                    if (StartsWith((char*)s.__cp + s.__ui, "S="))
                    {
                        s.__ui += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.__source);
                        }

                        // Found the attribute "S".
                        d.m_S = s.ScanString();
                        bS    = true;
                    }
                    else
                    {
                        s.__cdttagFN = "T";

                        if (StartsWith((char*)s.__cp + s.__ui, "T="))
                        {
                            s.__ui += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.__source);
                            }

                            // Found the attribute "T".
                            d.m_T = s.ScanString();
                            bT    = true;
                        }
                        else
                        {
                            s.__cdttagFN = "BASE";

                            if (StartsWith((char*)s.__cp + s.__ui, "BASE="))
                            {
                                s.__ui += 5;
                                if (bBase)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__source);
                                }

                                // Found the attribute "BASE".
                                d.m_BASE = s.ScanString();
                                bBase    = true;
                            }
                            else
                            {
                                s.__cdttagFN = "BLUEPRINT-VALUE";

                                if (StartsWith((char*)s.__cp + s.__ui, "BLUEPRINT-VALUE="))
                                {
                                    s.__ui += 16;
                                    if (bBlu)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__source);
                                    }

                                    // Found the attribute "BLUEPRINT-VALUE".
                                    d.m_BLUEPRINT_VALUE = s.ScanString();
                                    bBlu                = true;
                                }
                                else
                                {
                                    s.__cdttagFN = "INDEX";

                                    if (StartsWith((char*)s.__cp + s.__ui, "INDEX="))
                                    {
                                        s.__ui += 6;
                                        if (bInde)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__source);
                                        }

                                        // Found the attribute "INDEX".
                                        d.m_INDEX = s.ScanString();
                                        bInde     = true;
                                    }
                                    else
                                    {
                                        // Anything that is neither a known attribute nor the end
                                        // of the start tag is passed to SkipAttributeUnknown, and
                                        // the loop tries again.
                                        if (*((char*)s.__cp + s.__ui) == '>' ||
                                            *((char*)s.__cp + s.__ui) == '/' && *((char*)s.__cp + (s.__ui + 1)) == '>')
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.SkipAttributeUnknown();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.__cdttagFN = null;

            // DEST is checked only after all attributes have been read, so it may appear anywhere
            // in the start tag.
            if (!bDest)
            {
                throw new XmlScanException(Error.MissingMandatoryAttribute, "LIFE-CYCLE-INFO-SETDEFAULT-LC-STATE-REF", s.__source);
            }

            // Just skip attributes.
            if (*((char*)s.__cp + s.__ui) == '>')
            {
                s.__ui += 1;
                // A plain '>' means content and an end tag follow; only the '>' is consumed here.
                bScanEndTag = true;
            }
            else
            {
                // "/>"
                bScanEndTag = s.SkipAttributes2ClosingXmlTag();
            }

            // Only the open-tag case reads text; the closing tag itself is left for the caller,
            // which learns of it through bScanEndTag.
            if (bScanEndTag)
            {
                string sPrevEntry = s.ScanXmlPostfixString();
                // The text content is built from two scanner reads joined in this order:
                // ScanXmlPostfixString, then ScanStringM2.
                d.m_Value = sPrevEntry + s.ScanStringM2();

                s.ScanWs();
                return d;
            }
            else
            {
                // Here the element had no content, so m_Value stays null.
                s.ScanWs();
                return d;
            }

        }

    }
}
