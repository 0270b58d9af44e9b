/*
 * Maps a reference element to and from XML: a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml reserves buffer space, then writes
 * the start tag with whichever attributes are set, the text and the end tag. FromXml wraps a
 * string in a scanner and hands it to fdp, which reads attributes in any order until the tag
 * closes, then reads the element text. Both public entry points call RuntimeGuard.Verify before
 * any other work.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF : ARRefBase
    {
        /// <summary>
        /// Target kind of the reference; fdp requires it and ToXmlImpl writes it as the DEST
        /// attribute.
        /// </summary>
        protected DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text; stays null when fdp reads no element body.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM DEST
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
        /// Writes the element followed by a CRLF line break; the internal ToXmlImpl writes the same
        /// element without it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Verify();
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.UNSAFE_AddMarkup('\r', '\n');
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper-bound size of the start tag: fixed markup lengths plus eight units per
            // character of each optional attribute that is set. For example, if only S = "ab" is
            // set, the S term adds 16 and the other optional terms add 0. m_Value is not counted;
            // it is written with AddString rather than an UNSAFE_ call.
            int iLen = 5 + sTag.Length + 8 + 27 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 75 + 12;

            // Space is reserved once, before the run of UNSAFE_AddMarkup calls below.
            sbXml.EnsureFreeCapacity((uint)iLen);

            sbXml.UNSAFE_AddMarkup('<');
            sbXml.UNSAFE_AddMarkup(sTag);

            // xsi:type is emitted only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPINGTROUBLE-CODE-UDS-REF")
            {
                sbXml.UNSAFE_AddMarkup(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPINGTROUBLE-CODE-UDS-REF\"");
            }

            sbXml.UNSAFE_AddMarkup(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.UNSAFE_AddString(EnumNames.DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM_Values[(int)m_DEST]);
            }
            sbXml.UNSAFE_AddMarkup('"');

            // Optional attributes are written only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX, with their values passed through AddString.
            if (m_S != null)
            {
                sbXml.UNSAFE_AddMarkup(" S=\"");
                sbXml.AddString(m_S);
                sbXml.UNSAFE_AddMarkup('"');
            }

            if (m_T != null)
            {
                sbXml.UNSAFE_AddMarkup(" T=\"");
                sbXml.AddString(m_T);
                sbXml.UNSAFE_AddMarkup('"');
            }

            if (m_BASE != null)
            {
                sbXml.UNSAFE_AddMarkup(" BASE=\"");
                sbXml.AddString(m_BASE);
                sbXml.UNSAFE_AddMarkup('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.UNSAFE_AddMarkup(" BLUEPRINT-VALUE=\"");
                sbXml.AddString(m_BLUEPRINT_VALUE);
                sbXml.UNSAFE_AddMarkup('"');
            }

            if (m_INDEX != null)
            {
                sbXml.UNSAFE_AddMarkup(" INDEX=\"");
                sbXml.AddString(m_INDEX);
                sbXml.UNSAFE_AddMarkup('"');
            }

            sbXml.UNSAFE_AddMarkup('>');

            // A null value gives an empty body; the end tag is written either way.
            if ((m_Value != null))
            {
                sbXml.AddString(m_Value);
            }

            sbXml.UNSAFE_AddEndTag(sTag);
        }

        /// <summary>
        /// Parses one element from a string; the scanner is disposed when parsing ends, and the
        /// end-tag flag from fdp is discarded.
        /// </summary>
        public static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF FromXml(string sXml)
        {
            RuntimeGuard.Verify();
            using (XmlScanState s = new XmlScanState(sXml, "TROUBLE-CODE-UDS-REF", false))
            {
                bool bScanEndTag;
                return fdp(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes of an open start tag from s.iStart, then the element text, and
        /// returns the filled object. Each attribute may appear at most once, and DEST must appear.
        /// </summary>
        internal static unsafe DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF fdp(XmlScanState s, out bool bScanEndTag)
        {
            DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF AR = new DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF();

            // One flag per attribute records whether it was already seen, for the duplicate and
            // required checks.
            bool vDEST = false;
            bool vS = false;
            bool vT = false;
            bool vBASE = false;
            bool vBLUEPRINT_VALUE = false;
            bool vINDEX = false;

            while (true)
            {
                s.SkipWSSafely();
                // The longest probe below reads 16 characters from s.iStart (four 8-byte reads of
                // 2-byte chars), so that much input must be available.
                s.EnsureCapacity(16);
                // s.sTag names the attribute being tried; it is reset to null once the attribute
                // list ends.
                s.sTag = "DEST";
                // A one-character test filters first; the wide test then subtracts packed
                // constants and ORs the differences, which is zero only when every part matches.
                if (s.pS[s.iStart + 1] == 'E' && ((*(long*)(s.pS + s.iStart) - 23644254530502724L | (long)*(ushort*)(s.pS + s.iStart + 4) - 61) == 0))
                {
                    // The advance equals the characters compared: 4 from the long plus 1 from the
                    // ushort.
                    s.iStart += 5;

                    if (vDEST)
                    {
                        throw new XmlScanException(Error.XsdDuplicateAttribute, "DEST", s.tokenStart);
                    }

                    // DEST is matched against the same name table that ToXmlImpl writes from.
                    AR.m_DEST = (DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM)s.XsdEnum(EnumNames.DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM_Values);
                    vDEST = true;
                    continue;
                }

                s.sTag = "S";
                // One 4-byte read compares two characters in a single test, hence the advance of
                // 2.
                if (*(uint*)(s.pS + s.iStart) == 61U * 0x10000 + (uint)'S')
                {
                    s.iStart += 2;

                    if (vS)
                    {
                        throw new XmlScanException(Error.XsdDuplicateAttribute, "S", s.tokenStart);
                    }

                    AR.m_S = s.GetAttribute();
                    vS = true;
                    continue;
                }

                s.sTag = "T";
                if (*(uint*)(s.pS + s.iStart) == 61U * 0x10000 + (uint)'T')
                {
                    s.iStart += 2;

                    if (vT)
                    {
                        throw new XmlScanException(Error.XsdDuplicateAttribute, "T", s.tokenStart);
                    }

                    AR.m_T = s.GetAttribute();
                    vT = true;
                    continue;
                }

                s.sTag = "BASE";
                if (s.pS[s.iStart + 1] == 'A' && ((*(long*)(s.pS + s.iStart) - 19422129879580738L | (long)*(ushort*)(s.pS + s.iStart + 4) - 61) == 0))
                {
                    s.iStart += 5;

                    if (vBASE)
                    {
                        throw new XmlScanException(Error.XsdDuplicateAttribute, "BASE", s.tokenStart);
                    }

                    AR.m_BASE = s.GetAttribute();
                    vBASE = true;
                    continue;
                }

                s.sTag = "BLUEPRINT-VALUE";
                // Longs at offsets 0, 4, 8 and 12 cover 16 characters, matching the advance of 16.
                if (s.pS[s.iStart + 1] == 'L' && ((*(long*)(s.pS + s.iStart) - 19422138470236226L | *(long*)(s.pS + s.iStart + 4) - 21955361721417808L | *(long*)(s.pS + s.iStart + 8) - 18296242856329300L | *(long*)(s.pS + s.iStart + 12) - 17170269937664076L) == 0))
                {
                    s.iStart += 16;

                    if (vBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.XsdDuplicateAttribute, "BLUEPRINT-VALUE", s.tokenStart);
                    }

                    AR.m_BLUEPRINT_VALUE = s.GetAttribute();
                    vBLUEPRINT_VALUE = true;
                    continue;
                }

                s.sTag = "INDEX";
                // A long plus a uint cover 4 + 2 characters, matching the advance of 6.
                if (s.pS[s.iStart + 1] == 'N' && ((*(long*)(s.pS + s.iStart) - 19422065455923273L | *(uint*)(s.pS + s.iStart + 4) - 3997784U) == 0))
                {
                    s.iStart += 6;

                    if (vINDEX)
                    {
                        throw new XmlScanException(Error.XsdDuplicateAttribute, "INDEX", s.tokenStart);
                    }

                    AR.m_INDEX = s.GetAttribute();
                    vINDEX = true;
                    continue;
                }

                // The attribute list ends at '>' or '/>'; anything else is neither a known
                // attribute nor a tag close and raises an error.
                if (s.pS[s.iStart] == '>' || ((s.pS[s.iStart] == '/' && s.pS[s.iStart + 1] == '>')))
                {
                    break;
                }

                s.ThrowUnexpectedXmlAttributeParserError();
            }

            s.sTag = null;
            // The missing-DEST error is reported with the element's type name.
            if (!vDEST)
            {
                throw new XmlScanException(Error.XsdMissingAttribute, "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPINGTROUBLE-CODE-UDS-REF", s.tokenStart);
            }

            bScanEndTag = true;

            // At '>' the body follows, so the '>' is consumed and the text is scanned; otherwise
            // the cursor is at '/>' and ScanToXmlTagEnd decides whether text is read.
            if ((s.pS[s.iStart] == '>'))
            {
                s.iStart++;
            }
            else
            {
                bScanEndTag = s.ScanToXmlTagEnd();
            }

            // Text is read only when bScanEndTag is true; whitespace after the element is skipped
            // on both paths.
            if (bScanEndTag)
            {
                string sText = s.ScanTextUnescaped();
                AR.m_Value = (sText + s.GetXmlTagName());

                s.SkipWSSafely();
            }
            else
            {
                s.SkipWSSafely();
            }

            return AR;
        }
    }
}
