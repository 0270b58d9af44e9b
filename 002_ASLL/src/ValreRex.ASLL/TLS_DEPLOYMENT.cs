/*
 * Reads and writes one TLS-DEPLOYMENT element as XML text. ToXml writes the start tag with the
 * optional S, T and UUID attributes, then each non-null child in a fixed order, then the end tag.
 * FromXml builds a scanner over a string, and FromXmlInner walks that scanner with raw pointer
 * reads. It first loops over the attributes, then tries each child slot once, in the same order
 * ToXml writes them, and hands each child to that type's own FromXmlInner. Both public entry
 * points call VToolbox.INSTANCE.require() first. The inner methods take a writer or scanner that
 * is already positioned, so an enclosing element can call them partway through a document.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_DEPLOYMENT;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class TLS_DEPLOYMENT : ARIdentifiable
    {
        /// <summary>
        /// Each child element field is null when the element is absent; ToXml then omits it, and
        /// FromXmlInner leaves it null when the slot is not matched.
        /// </summary>
        protected TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected TLS_DEPLOYMENTPSK_IDENTITY_TO_KEY_SLOT_MAPPINGS m_PSK_IDENTITY_TO_KEY_SLOT_MAPPINGS;

        protected TLS_DEPLOYMENTTLS_JOB_MAPPINGS m_TLS_JOB_MAPPINGS;

        /// <summary>
        /// Plain accessors with no validation; assigning null removes SHORT-NAME-FRAGMENTS from the
        /// next ToXml output, and the same holds for the two properties below.
        /// </summary>
        public TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }

            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public TLS_DEPLOYMENTPSK_IDENTITY_TO_KEY_SLOT_MAPPINGS PSK_IDENTITY_TO_KEY_SLOT_MAPPINGS
        {
            get
            {
                return m_PSK_IDENTITY_TO_KEY_SLOT_MAPPINGS;
            }

            set
            {
                m_PSK_IDENTITY_TO_KEY_SLOT_MAPPINGS = value;
            }
        }

        public TLS_DEPLOYMENTTLS_JOB_MAPPINGS TLS_JOB_MAPPINGS
        {
            get
            {
                return m_TLS_JOB_MAPPINGS;
            }

            set
            {
                m_TLS_JOB_MAPPINGS = value;
            }
        }

        /// <summary>
        /// Writes the complete element and then a line break; ToXmlInner does the actual work and
        /// stops right after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInner(sbXml, sTag, sType);
            // Only this outer entry point appends the trailing line break.
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, its attributes, every non-null child and the end tag to sbXml;
        /// sType is the type name the caller expects at this position.
        /// </summary>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag, allowing eight per attribute character plus fixed
            // amounts. For example, with sTag "TLS-DEPLOYMENT" (14 characters) and S, T and UUID
            // all null: 5+14+5+5+8+14+7+5 = 63. A 36-character UUID adds 288, giving 351.
            int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 14 + 7 + 5;
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The type marker is added only when the caller expected some other type name, so the
            // element can be read back as a TLS-DEPLOYMENT.
            if (sType != "TLS-DEPLOYMENT")
            {
                sbXml.Write(" xsi:type=\"TLS-DEPLOYMENT\"");
            }
            // Each attribute is written only when set; the value goes through WriteValue rather
            // than Write, while the surrounding quote and name are written as-is.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteValue(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteValue(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteValue(m_UUID);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');
            // The child order here must stay in step with the slot order in FromXmlInner, because
            // the reader tries each slot only once and in sequence. An element written out of
            // order would not be picked up at its slot.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_PSK_IDENTITY_TO_KEY_SLOT_MAPPINGS != null)
            {
                m_PSK_IDENTITY_TO_KEY_SLOT_MAPPINGS.ToXml(sbXml, "PSK-IDENTITY-TO-KEY-SLOT-MAPPINGS");
            }
            if (m_TLS_JOB_MAPPINGS != null)
            {
                m_TLS_JOB_MAPPINGS.ToXml(sbXml, "TLS-JOB-MAPPINGS");
            }
            // The end tag reuses sTag, so it always matches the start tag written above.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a TLS-DEPLOYMENT element from a string. The scanner is disposed when this method
        /// returns, so the returned object must not depend on it afterwards.
        /// </summary>
        public static TLS_DEPLOYMENT FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "TLS-DEPLOYMENT", false);
            bool bScanEndTag;
            // The end-tag flag is discarded because no enclosing element needs to close after this
            // one.
            return FromXmlInner(xmlStreamReader, out bScanEndTag);
        }

        /// <summary>
        /// Expects the cursor just past the tag name, where attributes may start, which is how the
        /// child calls below position it. Reads attributes, then children, and sets bScanEndTag to
        /// true when the element has content and an end tag that the caller still has to consume.
        /// </summary>
        internal unsafe static TLS_DEPLOYMENT FromXmlInner(XmlStreamReader s, out bool bScanEndTag)
        {
            TLS_DEPLOYMENT deployment = new TLS_DEPLOYMENT();
            // One flag per known attribute, so a second occurrence of S, T or UUID is rejected
            // instead of overwriting the first.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass consumes one attribute and continues; the loop ends only when the cursor
            // is at one of the two tag-end forms tested at the bottom.
            while (true)
            {
                s.SkipSpaces();
                // Makes sure enough data is available for the widest attribute-name read in this
                // pass, which spans five units for UUID.
                s.EnsureDataLength(5);
                s.m_sCurrentElement = "S";
                // One 32-bit load compares two 16-bit units at the cursor against a packed
                // constant. On a match the cursor skips those two units and ScanString reads the
                // value. m_sCurrentElement is updated before each test.
                if (*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 3997779)
                {
                    s.m_uPos += 2;
                    if (bHasS)
                    {
                        // A repeated attribute fails at once with the scanner's current line
                        // number.
                        throw new XmlScanException(Error.DoubbleAttribute, "S", s.m_uLine);
                    }
                    deployment.m_S = s.ScanString();
                    bHasS = true;
                    continue;
                }
                s.m_sCurrentElement = "T";
                if (*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 3997780)
                {
                    s.m_uPos += 2;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DoubbleAttribute, "T", s.m_uLine);
                    }
                    deployment.m_T = s.ScanString();
                    bHasT = true;
                    continue;
                }
                s.m_sCurrentElement = "UUID";
                // A single-unit test on the first unit is a cheap early exit. The wide test then
                // ORs two differences, a 64-bit load over four units and a 16-bit load at offset
                // four, and the result is zero only when all five units match.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 85 && ((*(long*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) - 19140611954507861L) | *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 4U) * (nint)2) - 61L) == 0L)
                {
                    s.m_uPos += 5;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.DoubbleAttribute, "UUID", s.m_uLine);
                    }
                    deployment.m_UUID = s.ScanString();
                    bHasUUID = true;
                    continue;
                }
                // Anything other than the two tag-end forms, a single unit or a two-unit pair, is
                // handed to ScanUnknownAttribute, so unrecognised attributes are consumed rather
                // than stopping the parse.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) != 62 && (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) != 47 || *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) != 62))
                {
                    s.ScanUnknownAttribute();
                    continue;
                }
                break;
            }
            // Clears the attribute marker now that the attribute phase is over.
            s.m_sCurrentElement = null;
            bScanEndTag = true;
            // The single-unit end form is consumed here and means content follows. The two-unit
            // form goes to ScanForw1Attr, whose result decides whether any children are read.
            if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 62)
            {
                s.m_uPos++;
            }
            else
            {
                bScanEndTag = s.ScanForw1Attr();
            }
            // When bScanEndTag is false the element has no content, so every child stays null and
            // SHORT-NAME is not required.
            if (bScanEndTag)
            {
                s.SkipSpaces();
                // Pushes the expected tag name onto the scanner's path before each slot and pops
                // it afterwards, so the depth returns to the entry level whether or not the child
                // was present.
                s.m_uPathInd++;
                s.m_aTags[s.m_uPathInd] = "SHORT-NAME";
                // The requested length covers the widest packed read in the opening-tag test
                // below, which spans eleven units for SHORT-NAME.
                s.EnsureDataLength(12);
                // The first unit is checked on its own, and the second unit is checked as a quick
                // filter before the wide loads (which cover it again). The subtract-and-OR form
                // gives zero only when every unit matches. CheckDataLength is evaluated only after
                // a match, and its result also gates the branch.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 60 && *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) == 83 && ((*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) - 23081287397408851L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 5U) * (nint)2) - 18296208496590932L) | *(uint*)((nint)s.m_pData + (nint)(s.m_uPos + 9U) * (nint)2) - 4522061L) == 0L && s.CheckDataLength(11u))
                {
                    // Advances eleven units, one more than the ten characters of SHORT-NAME,
                    // leaving the cursor where the child's attributes may start.
                    s.m_uPos += 11;
                    bool bScanEndTag2;
                    // The child parser reports through bScanEndTag2 whether its own end tag still
                    // has to be consumed here.
                    deployment.m_SHORT_NAME = IDENTIFIER.FromXmlInner(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // The closing-tag text is two units longer than the opening-tag text
                        // matched above, hence 13 here against 12 before.
                        s.EnsureDataLength(13);
                        // The closing-tag test starts with a 32-bit load covering two units,
                        // followed by the same packed name constants as the opening test shifted
                        // by one unit.
                        if (((long)(*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) - 3080252u) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 2U) * (nint)2) - 23081287397408851L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 6U) * (nint)2) - 18296208496590932L) | *(uint*)((nint)s.m_pData + (nint)(s.m_uPos + 10U) * (nint)2) - 4522061L) != 0L)
                        {
                            // On a mismatch, ScanExpTagEx is given the expected name; the cursor
                            // still advances by the fixed length below.
                            s.ScanExpTagEx("SHORT-NAME");
                        }
                        // Twelve units, two more than the length of SHORT-NAME.
                        s.m_uPos += 12;
                        if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 62)
                        {
                            s.m_uPos++;
                        }
                        else
                        {
                            // Anything other than the single-unit end form after the closing name
                            // goes to ScanForwUnknownAttr.
                            s.ScanForwUnknownAttr();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If it is not the first element after
                    // the start tag, or the length check fails, parsing stops with MissingElement.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.m_uLine);
                }
                // Pops SHORT-NAME and skips whitespace before the next optional slot.
                s.m_uPathInd--;
                s.SkipSpaces();
                s.m_uPathInd++;
                s.m_aTags[s.m_uPathInd] = "SHORT-NAME-FRAGMENTS";
                s.EnsureDataLength(22);
                // Optional slot: when the packed test fails, nothing is consumed and the field
                // stays null. The cursor stays where it is, so the next slot tests the same text.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 60 && *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) == 83 && ((*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) - 23081287397408851L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 5U) * (nint)2) - 18296208496590932L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 9U) * (nint)2) - 19703441647796301L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 13U) * (nint)2) - 21673878153658450L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 17U) * (nint)2) - 23362783849349189L)) == 0L && s.CheckDataLength(21u))
                {
                    // Twenty-one units, one more than the 20 characters of SHORT-NAME-FRAGMENTS;
                    // the closing advance below is 22.
                    s.m_uPos += 21;
                    bool bScanEndTag3;
                    deployment.m_SHORT_NAME_FRAGMENTS = TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS.FromXmlInner(s, out bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        s.EnsureDataLength(23);
                        if (((long)(*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) - 3080252u) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 2U) * (nint)2) - 23081287397408851L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 6U) * (nint)2) - 18296208496590932L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 10U) * (nint)2) - 19703441647796301L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 14U) * (nint)2) - 21673878153658450L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 18U) * (nint)2) - 23362783849349189L)) != 0L)
                        {
                            s.ScanExpTagEx("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_uPos += 22;
                        if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 62)
                        {
                            s.m_uPos++;
                        }
                        else
                        {
                            s.ScanForwUnknownAttr();
                        }
                    }
                }
                // Each of the remaining slots follows the same push, test, parse, close and pop
                // pattern, differing only in the tag constants, the lengths and the child parser.
                s.m_uPathInd--;
                s.SkipSpaces();
                s.m_uPathInd++;
                s.m_aTags[s.m_uPathInd] = "LONG-NAME";
                s.EnsureDataLength(11);
                // Two 64-bit loads plus one 16-bit load cover the ten units after the first; the
                // advance is 10 (1 + 9) and the closing advance is 11.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 60 && *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) == 76 && ((*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) - 19985058359083084L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 5U) * (nint)2) - 21673852384706605L) | *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 9U) * (nint)2) - 69L) == 0L && s.CheckDataLength(10u))
                {
                    s.m_uPos += 10;
                    bool bScanEndTag4;
                    deployment.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInner(s, out bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        s.EnsureDataLength(12);
                        if (((long)(*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) - 3080252u) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 2U) * (nint)2) - 19985058359083084L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 6U) * (nint)2) - 21673852384706605L) | *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 10U) * (nint)2) - 69L) != 0L)
                        {
                            s.ScanExpTagEx("LONG-NAME");
                        }
                        s.m_uPos += 11;
                        if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 62)
                        {
                            s.m_uPos++;
                        }
                        else
                        {
                            s.ScanForwUnknownAttr();
                        }
                    }
                }
                s.m_uPathInd--;
                s.SkipSpaces();
                s.m_uPathInd++;
                s.m_aTags[s.m_uPathInd] = "DESC";
                s.EnsureDataLength(6);
                // A single 64-bit load covers all four letters of DESC, so the advances are 5 and
                // 6.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 60 && *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) == 68 && *(long*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) - 18859179926421572L == 0L && s.CheckDataLength(5u))
                {
                    s.m_uPos += 5;
                    bool bScanEndTag5;
                    deployment.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInner(s, out bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        s.EnsureDataLength(7);
                        if (((long)(*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) - 3080252u) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 2U) * (nint)2) - 18859179926421572L)) != 0L)
                        {
                            s.ScanExpTagEx("DESC");
                        }
                        s.m_uPos += 6;
                        if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 62)
                        {
                            s.m_uPos++;
                        }
                        else
                        {
                            s.ScanForwUnknownAttr();
                        }
                    }
                }
                s.m_uPathInd--;
                s.SkipSpaces();
                s.m_uPathInd++;
                s.m_aTags[s.m_uPathInd] = "CATEGORY";
                s.EnsureDataLength(10);
                // CATEGORY uses two 64-bit loads for its eight letters; the advances are 9 and 10.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 60 && *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) == 67 && ((*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) - 19422134174548035L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 5U) * (nint)2) - 25051625119744071L)) == 0L && s.CheckDataLength(9u))
                {
                    s.m_uPos += 9;
                    bool bScanEndTag6;
                    deployment.m_CATEGORY = CATEGORY_STRING.FromXmlInner(s, out bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        s.EnsureDataLength(11);
                        if (((long)(*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) - 3080252u) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 2U) * (nint)2) - 19422134174548035L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 6U) * (nint)2) - 25051625119744071L)) != 0L)
                        {
                            s.ScanExpTagEx("CATEGORY");
                        }
                        s.m_uPos += 10;
                        if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 62)
                        {
                            s.m_uPos++;
                        }
                        else
                        {
                            s.ScanForwUnknownAttr();
                        }
                    }
                }
                s.m_uPathInd--;
                s.SkipSpaces();
                s.m_uPathInd++;
                s.m_aTags[s.m_uPathInd] = "ADMIN-DATA";
                s.EnsureDataLength(12);
                // The ADMIN-DATA test ends with a 32-bit load for its last two units; the advances
                // are 11 and 12.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 60 && *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) == 65 && ((*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) - 20548004016816193L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 5U) * (nint)2) - 18296165546917966L) | *(uint*)((nint)s.m_pData + (nint)(s.m_uPos + 9U) * (nint)2) - 4259924L) == 0L && s.CheckDataLength(11u))
                {
                    s.m_uPos += 11;
                    bool bScanEndTag7;
                    deployment.m_ADMIN_DATA = ADMIN_DATA.FromXmlInner(s, out bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        s.EnsureDataLength(13);
                        if (((long)(*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) - 3080252u) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 2U) * (nint)2) - 20548004016816193L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 6U) * (nint)2) - 18296165546917966L) | *(uint*)((nint)s.m_pData + (nint)(s.m_uPos + 10U) * (nint)2) - 4259924L) != 0L)
                        {
                            s.ScanExpTagEx("ADMIN-DATA");
                        }
                        s.m_uPos += 12;
                        if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 62)
                        {
                            s.m_uPos++;
                        }
                        else
                        {
                            s.ScanForwUnknownAttr();
                        }
                    }
                }
                s.m_uPathInd--;
                s.SkipSpaces();
                s.m_uPathInd++;
                s.m_aTags[s.m_uPathInd] = "INTRODUCTION";
                s.EnsureDataLength(14);
                // Three 64-bit loads cover the twelve letters of INTRODUCTION; the advances are 13
                // and 14.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 60 && *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) == 73 && ((*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) - 23081308872638537L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 5U) * (nint)2) - 18859188516290639L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 9U) * (nint)2) - 21955387490631764L)) == 0L && s.CheckDataLength(13u))
                {
                    s.m_uPos += 13;
                    bool bScanEndTag8;
                    deployment.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInner(s, out bScanEndTag8);
                    if (bScanEndTag8)
                    {
                        s.EnsureDataLength(15);
                        if (((long)(*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) - 3080252u) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 2U) * (nint)2) - 23081308872638537L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 6U) * (nint)2) - 18859188516290639L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 10U) * (nint)2) - 21955387490631764L)) != 0L)
                        {
                            s.ScanExpTagEx("INTRODUCTION");
                        }
                        s.m_uPos += 14;
                        if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 62)
                        {
                            s.m_uPos++;
                        }
                        else
                        {
                            s.ScanForwUnknownAttr();
                        }
                    }
                }
                s.m_uPathInd--;
                s.SkipSpaces();
                s.m_uPathInd++;
                s.m_aTags[s.m_uPathInd] = "ANNOTATIONS";
                s.EnsureDataLength(13);
                // ANNOTATIONS mixes 64-bit, 32-bit and 16-bit loads to cover exactly eleven
                // letters; the advances are 12 and 13.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 60 && *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) == 65 && ((*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) - 22236858172702785L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 5U) * (nint)2) - 20548034081390676L) | (*(uint*)((nint)s.m_pData + (nint)(s.m_uPos + 9U) * (nint)2) - 5111887L) | (*(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 11U) * (nint)2) - 83L)) == 0L && s.CheckDataLength(12u))
                {
                    s.m_uPos += 12;
                    bool bScanEndTag9;
                    deployment.m_ANNOTATIONS = ANNOTATIONS.FromXmlInner(s, out bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        s.EnsureDataLength(14);
                        if (((long)(*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) - 3080252u) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 2U) * (nint)2) - 22236858172702785L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 6U) * (nint)2) - 20548034081390676L) | (*(uint*)((nint)s.m_pData + (nint)(s.m_uPos + 10U) * (nint)2) - 5111887L) | (*(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 12U) * (nint)2) - 83L)) != 0L)
                        {
                            s.ScanExpTagEx("ANNOTATIONS");
                        }
                        s.m_uPos += 13;
                        if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 62)
                        {
                            s.m_uPos++;
                        }
                        else
                        {
                            s.ScanForwUnknownAttr();
                        }
                    }
                }
                s.m_uPathInd--;
                s.SkipSpaces();
                s.m_uPathInd++;
                s.m_aTags[s.m_uPathInd] = "PSK-IDENTITY-TO-KEY-SLOT-MAPPINGS";
                s.EnsureDataLength(35);
                // The longest name in this element is checked with eight 64-bit loads and one
                // 16-bit load; EnsureDataLength(35) covers the span.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 60 && *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) == 80 && ((*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) - 12666696079966288L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 5U) * (nint)2) - 21955344540631113L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 9U) * (nint)2) - 25051633709285460L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 13U) * (nint)2) - 12666713259900973L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 17U) * (nint)2) - 12666756208590923L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 21U) * (nint)2) - 23644237351092307L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 25U) * (nint)2) - 22518277314773037L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 29U) * (nint)2) - 19985058358689872L) | (*(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 33U) * (nint)2) - 83L)) == 0L && s.CheckDataLength(34u))
                {
                    // Thirty-four units, one more than the 33 characters of
                    // PSK-IDENTITY-TO-KEY-SLOT-MAPPINGS; the closing advance below is 35.
                    s.m_uPos += 34;
                    bool bScanEndTag10;
                    deployment.m_PSK_IDENTITY_TO_KEY_SLOT_MAPPINGS = TLS_DEPLOYMENTPSK_IDENTITY_TO_KEY_SLOT_MAPPINGS.FromXmlInner(s, out bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        s.EnsureDataLength(36);
                        if (((long)(*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) - 3080252u) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 2U) * (nint)2) - 12666696079966288L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 6U) * (nint)2) - 21955344540631113L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 10U) * (nint)2) - 25051633709285460L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 14U) * (nint)2) - 12666713259900973L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 18U) * (nint)2) - 12666756208590923L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 22U) * (nint)2) - 23644237351092307L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 26U) * (nint)2) - 22518277314773037L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 30U) * (nint)2) - 19985058358689872L) | (*(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 34U) * (nint)2) - 83L)) != 0L)
                        {
                            s.ScanExpTagEx("PSK-IDENTITY-TO-KEY-SLOT-MAPPINGS");
                        }
                        s.m_uPos += 35;
                        if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 62)
                        {
                            s.m_uPos++;
                        }
                        else
                        {
                            s.ScanForwUnknownAttr();
                        }
                    }
                }
                s.m_uPathInd--;
                s.SkipSpaces();
                s.m_uPathInd++;
                s.m_aTags[s.m_uPathInd] = "TLS-JOB-MAPPINGS";
                s.EnsureDataLength(18);
                // Last slot: four 64-bit loads cover the 16 letters of TLS-JOB-MAPPINGS, and the
                // advances are 17 and 18.
                if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 60 && *(ushort*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) == 84 && ((*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 1U) * (nint)2) - 12666730439245908L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 5U) * (nint)2) - 12666657424998474L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 9U) * (nint)2) - 22518341738496077L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 13U) * (nint)2) - 23362728014774345L)) == 0L && s.CheckDataLength(17u))
                {
                    s.m_uPos += 17;
                    bool bScanEndTag11;
                    deployment.m_TLS_JOB_MAPPINGS = TLS_DEPLOYMENTTLS_JOB_MAPPINGS.FromXmlInner(s, out bScanEndTag11);
                    if (bScanEndTag11)
                    {
                        s.EnsureDataLength(19);
                        if (((long)(*(uint*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) - 3080252u) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 2U) * (nint)2) - 12666730439245908L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 6U) * (nint)2) - 12666657424998474L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 10U) * (nint)2) - 22518341738496077L) | (*(long*)((nint)s.m_pData + (nint)(s.m_uPos + 14U) * (nint)2) - 23362728014774345L)) != 0L)
                        {
                            s.ScanExpTagEx("TLS-JOB-MAPPINGS");
                        }
                        s.m_uPos += 18;
                        if (*(ushort*)((nint)s.m_pData + (nint)s.m_uPos * (nint)2) == 62)
                        {
                            s.m_uPos++;
                        }
                        else
                        {
                            s.ScanForwUnknownAttr();
                        }
                    }
                }
                // After the last slot, any text not matched by a slot is left at the cursor,
                // including this element's own end tag, for the caller to consume as bScanEndTag
                // signals.
                s.m_uPathInd--;
                s.SkipSpaces();
            }
            else
            {
                // A self-closed element only needs the trailing whitespace skipped.
                s.SkipSpaces();
            }
            // Returns a fresh object; child fields that were not matched remain null.
            return deployment;
        }
    }
}
