/*
 * Converts a CRYPTO-PROVIDER element between its object form and XML text. Writing goes from ToXml
 * to AppendXml. AppendXml emits the start tag with the optional S, T and UUID attributes, then
 * calls each non-null child's own ToXml in a fixed order. Reading goes from FromXml to Process,
 * which works directly on the scanner's 16-bit character buffer through the cursor s.m_k. It first
 * loops over attributes, then matches each child's start tag in that same order and hands off to
 * the child type's Process. Both directions use the same fields, where null means the attribute or
 * child is absent.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_PROVIDER : ARIdentifiable
    {
        /// <summary>
        /// Null means there is no SHORT-NAME-FRAGMENTS child. AppendXml then omits it, and Process
        /// leaves it null when the child is not found at its place in the sequence.
        /// </summary>
        protected CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Null when the child is absent; it is written and read after ANNOTATIONS and before
        /// KEY-SLOTS.
        /// </summary>
        protected CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF m_CRYPTO_PROVIDER_DOCUMENTATION_REF;

        /// <summary>
        /// Null when absent; this is the last child in both the write order and the read order.
        /// </summary>
        protected CRYPTO_PROVIDERKEY_SLOTS m_KEY_SLOTS;

        public CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                // The setter does no checks, so assigning null drops the child from the next
                // serialisation.
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF CRYPTO_PROVIDER_DOCUMENTATION_REF
        {
            get
            {
                return m_CRYPTO_PROVIDER_DOCUMENTATION_REF;
            }
            set
            {
                m_CRYPTO_PROVIDER_DOCUMENTATION_REF = value;
            }
        }

        public CRYPTO_PROVIDERKEY_SLOTS KEY_SLOTS
        {
            get
            {
                return m_KEY_SLOTS;
            }
            set
            {
                m_KEY_SLOTS = value;
            }
        }

        /// <summary>
        /// This is the public write entry. It makes sure the runtime is initialised, writes the
        /// element through AppendXml, and then ends the element with a line break that AppendXml
        /// does not add itself.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToolboxRuntime.EnsureInitialized();
            AppendXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void AppendXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The planned size covers only the start tag and its attributes; child output is not
            // counted. For example, with sTag "CRYPTO-PROVIDER" (15 chars), S and T null and a
            // 36-char UUID: 5+15+5+0+5+0+8+288+15+12 = 353.
            int planned = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 15 + 12;
            sbXml.CheckRemainingBufferSpace((uint)planned);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type attribute is written only when the caller's expected type differs, so an
            // element written under its own declared type carries none.
            if (sType != "CRYPTO-PROVIDER")
            {
                sbXml.Append(" xsi:type=\"CRYPTO-PROVIDER\"");
            }
            // Each attribute is written only when its value is non-null, and its text goes through
            // AppendEscapeEnt. An empty string is still written, as an empty attribute value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscapeEnt(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscapeEnt(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscapeEnt(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // Children follow in the same order in which Process checks for them, and null
            // children are skipped.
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
            if (m_CRYPTO_PROVIDER_DOCUMENTATION_REF != null)
            {
                m_CRYPTO_PROVIDER_DOCUMENTATION_REF.ToXml(sbXml, "CRYPTO-PROVIDER-DOCUMENTATION-REF", "CRYPTO-PROVIDERCRYPTO-PROVIDER-DOCUMENTATION-REF");
            }
            if (m_KEY_SLOTS != null)
            {
                m_KEY_SLOTS.ToXml(sbXml, "KEY-SLOTS");
            }
            // The element is closed with the same tag name it was opened with.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses an XML string whose root is scanned as CRYPTO-PROVIDER. The using block disposes
        /// the scanner even when Process throws, and the returned end-tag flag is discarded.
        /// </summary>
        public static CRYPTO_PROVIDER FromXml(string sXml)
        {
            ToolboxRuntime.EnsureInitialized();
            using (XmlScanner sc = new XmlScanner(sXml, "CRYPTO-PROVIDER", false))
            {
                bool bScanEndTag;
                return Process(sc, out bScanEndTag);
            }
        }

        /// <summary>
        /// ReadChar, ReadUInt32 and ReadInt64 read one, two and four 16-bit units starting at index
        /// s.m_k + offset, and the byte address is that index times two. For example, with m_k 10
        /// and offset 3, ReadInt64 reads units 13 to 16, starting at byte 26.
        /// </summary>
        private static unsafe ushort ReadChar(XmlScanner s, uint offset)
        {
            return *(ushort*)((byte*)(void*)s.m_pb8 + (s.m_k + offset) * 2L);
        }

        private static unsafe uint ReadUInt32(XmlScanner s, uint offset)
        {
            return *(uint*)((byte*)(void*)s.m_pb8 + (s.m_k + offset) * 2L);
        }

        private static unsafe long ReadInt64(XmlScanner s, uint offset)
        {
            return *(long*)((byte*)(void*)s.m_pb8 + (s.m_k + offset) * 2L);
        }

        /// <summary>
        /// Scans the attributes and then the children of one start tag positioned at s.m_k, and
        /// returns the filled object. bScanEndTag reports whether the element has content, which is
        /// how this method itself decides whether to check each child's closing tag.
        /// </summary>
        internal static CRYPTO_PROVIDER Process(XmlScanner s, out bool bScanEndTag)
        {
            CRYPTO_PROVIDER provider = new CRYPTO_PROVIDER();
            // One flag per attribute makes a repeated attribute throw DUPLICATE_ATTRIBUTE instead
            // of overwriting the first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            while (true)
            {
                // Each pass tests the attribute names in turn, and m_sDebug records which name is
                // being tried. A match advances the cursor past the name and reads the value.
                // Anything that is neither a known name nor the end of the start tag goes to
                // FailUnexpectedAttr.
                s.RemainingLenOk();
                s.Room(5u);
                s.m_sDebug = "S";
                // Two units are compared at once through one 32-bit read. On a match the cursor
                // moves past those two units before ReadAttributeValue takes over.
                if (ReadUInt32(s, 0u) == 3997779u)
                {
                    s.m_k += 2u;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.m_sInputXml);
                    }
                    provider.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }
                s.m_sDebug = "T";
                if (ReadUInt32(s, 0u) == 3997780u)
                {
                    s.m_k += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.m_sInputXml);
                    }
                    provider.m_T = s.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }
                s.m_sDebug = "UUID";
                // The one-unit test rejects most other input before the wider reads. The OR of the
                // two differences is zero only when both are zero, so units 0 to 4 must all match,
                // and the cursor then moves five units.
                if (ReadChar(s, 0u) == 85 && ((ReadInt64(s, 0u) - 19140611954507861L) | ((long)ReadChar(s, 4u) - 61L)) == 0L)
                {
                    s.m_k += 5u;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "UUID", s.m_sInputXml);
                    }
                    provider.m_UUID = s.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }
                // Either of two short terminating sequences ends the attribute loop. The cursor is
                // left on them so the code below can tell which one was found.
                if (ReadChar(s, 0u) == 62 || (ReadChar(s, 0u) == 47 && ReadChar(s, 1u) == 62))
                {
                    break;
                }
                s.FailUnexpectedAttr();
            }
            s.m_sDebug = null;
            // The flag defaults to true. The one-unit terminator is consumed here; otherwise
            // ScanStartTagClose decides, and its result controls whether any children are parsed.
            bScanEndTag = true;
            if (ReadChar(s, 0u) == 62)
            {
                s.m_k++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagClose();
            }
            // Children are read only when the start tag left content open; otherwise the provider
            // is returned with every child null.
            if (bScanEndTag)
            {
                s.RemainingLenOk();
                // Each child check pushes its name onto s.m_Elements at m_iName and pops it
                // afterwards, so the depth is the same before and after every child.
                s.m_iName++;
                s.m_Elements[s.m_iName] = "SHORT-NAME";
                // Room asks for one unit more than the comparison spans. ReadInt64 at 1 and 5
                // cover units 1 to 8, and ReadUInt32 at 9 covers 9 and 10, so 11 units from 0 are
                // matched and then skipped.
                s.Room(12u);
                // The test at unit 4 repeats a unit the first 64-bit read also covers, so most
                // mismatches fail before the wide comparison. AllowRestore is part of the
                // condition, so if it returns false the child counts as not found.
                if (ReadChar(s, 0u) == 60 && ReadChar(s, 4u) == 82 && ((ReadInt64(s, 1u) - 23081287397408851L) | (ReadInt64(s, 5u) - 18296208496590932L) | (long)(ReadUInt32(s, 9u) - 4522061u)) == 0L && s.AllowRestore(11u))
                {
                    s.m_k += 11u;
                    bool bShortNameEnd;
                    provider.m_SHORT_NAME = IDENTIFIER.Process(s, out bShortNameEnd);
                    // When the child reports content, its closing tag must follow. That comparison
                    // starts two units in and spans twelve units. The cursor then either consumes
                    // a single terminator unit or lets SkipToTagEnd find the end of the tag.
                    if (bShortNameEnd)
                    {
                        s.Room(13u);
                        if (((long)(ReadUInt32(s, 0u) - 3080252u) | (ReadInt64(s, 2u) - 23081287397408851L) | (ReadInt64(s, 6u) - 18296208496590932L) | (long)(ReadUInt32(s, 10u) - 4522061u)) != 0L)
                        {
                            // A closing tag that differs from the child just read raises a
                            // sequence error naming that child.
                            s.FailElementSequenceError("SHORT-NAME");
                        }
                        s.m_k += 12u;
                        if (ReadChar(s, 0u) == 62)
                        {
                            s.m_k++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // This is the only child whose absence throws, which makes SHORT-NAME required
                    // and first.
                    throw new XmlScanException(Error.EXPECTED_ELEMENT, "SHORT-NAME", s.m_sInputXml);
                }
                s.m_iName--;
                s.RemainingLenOk();
                s.m_iName++;
                s.m_Elements[s.m_iName] = "SHORT-NAME-FRAGMENTS";
                s.Room(22u);
                // An optional child: on no match the field stays null and scanning moves on to the
                // next name, so children are recognised only in this order.
                if (ReadChar(s, 0u) == 60 && ReadChar(s, 4u) == 82 && ((ReadInt64(s, 1u) - 23081287397408851L) | (ReadInt64(s, 5u) - 18296208496590932L) | (ReadInt64(s, 9u) - 19703441647796301L) | (ReadInt64(s, 13u) - 21673878153658450L) | (ReadInt64(s, 17u) - 23362783849349189L)) == 0L && s.AllowRestore(21u))
                {
                    s.m_k += 21u;
                    bool bFragmentsEnd;
                    provider.m_SHORT_NAME_FRAGMENTS = CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS.Process(s, out bFragmentsEnd);
                    if (bFragmentsEnd)
                    {
                        s.Room(23u);
                        if (((long)(ReadUInt32(s, 0u) - 3080252u) | (ReadInt64(s, 2u) - 23081287397408851L) | (ReadInt64(s, 6u) - 18296208496590932L) | (ReadInt64(s, 10u) - 19703441647796301L) | (ReadInt64(s, 14u) - 21673878153658450L) | (ReadInt64(s, 18u) - 23362783849349189L)) != 0L)
                        {
                            s.FailElementSequenceError("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_k += 22u;
                        if (ReadChar(s, 0u) == 62)
                        {
                            s.m_k++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iName--;
                s.RemainingLenOk();
                s.m_iName++;
                s.m_Elements[s.m_iName] = "LONG-NAME";
                s.Room(11u);
                // Two 64-bit reads cover units 1 to 8 and the ReadChar at 9 covers the odd unit
                // left over, so ten units are matched and skipped.
                if (ReadChar(s, 0u) == 60 && ReadChar(s, 4u) == 71 && ((ReadInt64(s, 1u) - 19985058359083084L) | (ReadInt64(s, 5u) - 21673852384706605L) | ((long)ReadChar(s, 9u) - 69L)) == 0L && s.AllowRestore(10u))
                {
                    s.m_k += 10u;
                    bool bLongNameEnd;
                    provider.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Process(s, out bLongNameEnd);
                    if (bLongNameEnd)
                    {
                        s.Room(12u);
                        if (((long)(ReadUInt32(s, 0u) - 3080252u) | (ReadInt64(s, 2u) - 19985058359083084L) | (ReadInt64(s, 6u) - 21673852384706605L) | ((long)ReadChar(s, 10u) - 69L)) != 0L)
                        {
                            s.FailElementSequenceError("LONG-NAME");
                        }
                        s.m_k += 11u;
                        if (ReadChar(s, 0u) == 62)
                        {
                            s.m_k++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iName--;
                s.RemainingLenOk();
                s.m_iName++;
                s.m_Elements[s.m_iName] = "DESC";
                s.Room(6u);
                // This is the shortest name. A single 64-bit read over units 1 to 4, plus unit 0,
                // gives five matched units, and Room asks for six.
                if (ReadChar(s, 0u) == 60 && ReadChar(s, 4u) == 67 && ReadInt64(s, 1u) - 18859179926421572L == 0L && s.AllowRestore(5u))
                {
                    s.m_k += 5u;
                    bool bDescEnd;
                    provider.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Process(s, out bDescEnd);
                    if (bDescEnd)
                    {
                        s.Room(7u);
                        if (((long)(ReadUInt32(s, 0u) - 3080252u) | (ReadInt64(s, 2u) - 18859179926421572L)) != 0L)
                        {
                            s.FailElementSequenceError("DESC");
                        }
                        s.m_k += 6u;
                        if (ReadChar(s, 0u) == 62)
                        {
                            s.m_k++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iName--;
                s.RemainingLenOk();
                s.m_iName++;
                s.m_Elements[s.m_iName] = "CATEGORY";
                s.Room(10u);
                // Two 64-bit reads over units 1 to 8 plus unit 0 give nine units, and the closing
                // check spans ten.
                if (ReadChar(s, 0u) == 60 && ReadChar(s, 4u) == 69 && ((ReadInt64(s, 1u) - 19422134174548035L) | (ReadInt64(s, 5u) - 25051625119744071L)) == 0L && s.AllowRestore(9u))
                {
                    s.m_k += 9u;
                    bool bCategoryEnd;
                    provider.m_CATEGORY = CATEGORY_STRING.Process(s, out bCategoryEnd);
                    if (bCategoryEnd)
                    {
                        s.Room(11u);
                        if (((long)(ReadUInt32(s, 0u) - 3080252u) | (ReadInt64(s, 2u) - 19422134174548035L) | (ReadInt64(s, 6u) - 25051625119744071L)) != 0L)
                        {
                            s.FailElementSequenceError("CATEGORY");
                        }
                        s.m_k += 10u;
                        if (ReadChar(s, 0u) == 62)
                        {
                            s.m_k++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iName--;
                s.RemainingLenOk();
                s.m_iName++;
                s.m_Elements[s.m_iName] = "ADMIN-DATA";
                s.Room(12u);
                // Like SHORT-NAME, the match spans 11 units: two 64-bit reads and a 32-bit read at
                // 9.
                if (ReadChar(s, 0u) == 60 && ReadChar(s, 4u) == 73 && ((ReadInt64(s, 1u) - 20548004016816193L) | (ReadInt64(s, 5u) - 18296165546917966L) | (long)(ReadUInt32(s, 9u) - 4259924u)) == 0L && s.AllowRestore(11u))
                {
                    s.m_k += 11u;
                    bool bAdminDataEnd;
                    provider.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Process(s, out bAdminDataEnd);
                    if (bAdminDataEnd)
                    {
                        s.Room(13u);
                        if (((long)(ReadUInt32(s, 0u) - 3080252u) | (ReadInt64(s, 2u) - 20548004016816193L) | (ReadInt64(s, 6u) - 18296165546917966L) | (long)(ReadUInt32(s, 10u) - 4259924u)) != 0L)
                        {
                            s.FailElementSequenceError("ADMIN-DATA");
                        }
                        s.m_k += 12u;
                        if (ReadChar(s, 0u) == 62)
                        {
                            s.m_k++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iName--;
                s.RemainingLenOk();
                s.m_iName++;
                s.m_Elements[s.m_iName] = "INTRODUCTION";
                s.Room(14u);
                // Three 64-bit reads over units 1 to 12 plus unit 0 give 13 units, and the closing
                // check spans 14.
                if (ReadChar(s, 0u) == 60 && ReadChar(s, 4u) == 82 && ((ReadInt64(s, 1u) - 23081308872638537L) | (ReadInt64(s, 5u) - 18859188516290639L) | (ReadInt64(s, 9u) - 21955387490631764L)) == 0L && s.AllowRestore(13u))
                {
                    s.m_k += 13u;
                    bool bIntroductionEnd;
                    provider.m_INTRODUCTION = DOCUMENTATION_BLOCK.Process(s, out bIntroductionEnd);
                    if (bIntroductionEnd)
                    {
                        s.Room(15u);
                        if (((long)(ReadUInt32(s, 0u) - 3080252u) | (ReadInt64(s, 2u) - 23081308872638537L) | (ReadInt64(s, 6u) - 18859188516290639L) | (ReadInt64(s, 10u) - 21955387490631764L)) != 0L)
                        {
                            s.FailElementSequenceError("INTRODUCTION");
                        }
                        s.m_k += 14u;
                        if (ReadChar(s, 0u) == 62)
                        {
                            s.m_k++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iName--;
                s.RemainingLenOk();
                s.m_iName++;
                s.m_Elements[s.m_iName] = "ANNOTATIONS";
                s.Room(13u);
                // Twelve units are matched: 64-bit reads over units 1 to 8, a 32-bit read over 9
                // and 10, and one unit at 11.
                if (ReadChar(s, 0u) == 60 && ReadChar(s, 4u) == 79 && ((ReadInt64(s, 1u) - 22236858172702785L) | (ReadInt64(s, 5u) - 20548034081390676L) | (long)(ReadUInt32(s, 9u) - 5111887u) | ((long)ReadChar(s, 11u) - 83L)) == 0L && s.AllowRestore(12u))
                {
                    s.m_k += 12u;
                    bool bAnnotationsEnd;
                    provider.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Process(s, out bAnnotationsEnd);
                    if (bAnnotationsEnd)
                    {
                        s.Room(14u);
                        if (((long)(ReadUInt32(s, 0u) - 3080252u) | (ReadInt64(s, 2u) - 22236858172702785L) | (ReadInt64(s, 6u) - 20548034081390676L) | (long)(ReadUInt32(s, 10u) - 5111887u) | ((long)ReadChar(s, 12u) - 83L)) != 0L)
                        {
                            s.FailElementSequenceError("ANNOTATIONS");
                        }
                        s.m_k += 13u;
                        if (ReadChar(s, 0u) == 62)
                        {
                            s.m_k++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iName--;
                s.RemainingLenOk();
                s.m_iName++;
                s.m_Elements[s.m_iName] = "CRYPTO-PROVIDER-DOCUMENTATION-REF";
                s.Room(35u);
                // This is the longest name. Eight 64-bit reads cover units 1 to 32 and one unit
                // sits at 33, so with unit 0 the match spans 34 units and Room asks for 35.
                if (ReadChar(s, 0u) == 60 && ReadChar(s, 4u) == 80 && ((ReadInt64(s, 1u) - 22518380394315843L) | (ReadInt64(s, 5u) - 22518191415558228L) | (ReadInt64(s, 9u) - 20548042672242770L) | (ReadInt64(s, 13u) - 12666726143819844L) | (ReadInt64(s, 17u) - 23925660788392004L) | (ReadInt64(s, 21u) - 23644233055666253L) | (ReadInt64(s, 25u) - 22236836698259521L) | (ReadInt64(s, 29u) - 19422125583302734L) | ((long)ReadChar(s, 33u) - 70L)) == 0L && s.AllowRestore(34u))
                {
                    s.m_k += 34u;
                    bool bDocumentationRefEnd;
                    provider.m_CRYPTO_PROVIDER_DOCUMENTATION_REF = CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF.Process(s, out bDocumentationRefEnd);
                    if (bDocumentationRefEnd)
                    {
                        s.Room(36u);
                        if (((long)(ReadUInt32(s, 0u) - 3080252u) | (ReadInt64(s, 2u) - 22518380394315843L) | (ReadInt64(s, 6u) - 22518191415558228L) | (ReadInt64(s, 10u) - 20548042672242770L) | (ReadInt64(s, 14u) - 12666726143819844L) | (ReadInt64(s, 18u) - 23925660788392004L) | (ReadInt64(s, 22u) - 23644233055666253L) | (ReadInt64(s, 26u) - 22236836698259521L) | (ReadInt64(s, 30u) - 19422125583302734L) | ((long)ReadChar(s, 34u) - 70L)) != 0L)
                        {
                            s.FailElementSequenceError("CRYPTO-PROVIDER-DOCUMENTATION-REF");
                        }
                        s.m_k += 35u;
                        if (ReadChar(s, 0u) == 62)
                        {
                            s.m_k++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iName--;
                s.RemainingLenOk();
                s.m_iName++;
                s.m_Elements[s.m_iName] = "KEY-SLOTS";
                s.Room(11u);
                // The same shape as LONG-NAME: ten units from two 64-bit reads, one trailing unit
                // at 9 and unit 0.
                if (ReadChar(s, 0u) == 60 && ReadChar(s, 4u) == 45 && ((ReadInt64(s, 1u) - 12666756208590923L) | (ReadInt64(s, 5u) - 23644237351092307L) | ((long)ReadChar(s, 9u) - 83L)) == 0L && s.AllowRestore(10u))
                {
                    s.m_k += 10u;
                    bool bKeySlotsEnd;
                    provider.m_KEY_SLOTS = CRYPTO_PROVIDERKEY_SLOTS.Process(s, out bKeySlotsEnd);
                    if (bKeySlotsEnd)
                    {
                        s.Room(12u);
                        if (((long)(ReadUInt32(s, 0u) - 3080252u) | (ReadInt64(s, 2u) - 12666756208590923L) | (ReadInt64(s, 6u) - 23644237351092307L) | ((long)ReadChar(s, 10u) - 83L)) != 0L)
                        {
                            s.FailElementSequenceError("KEY-SLOTS");
                        }
                        s.m_k += 11u;
                        if (ReadChar(s, 0u) == 62)
                        {
                            s.m_k++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // This method does not check its own closing tag. A caller does that when
                // bScanEndTag is true, as Process does here for each child.
                s.m_iName--;
                s.RemainingLenOk();
            }
            else
            {
                // In the self-closing case only the remaining-length check runs.
                s.RemainingLenOk();
            }
            return provider;
        }

        /// <summary>
        /// Leaves every field null; Process and the property setters fill them.
        /// </summary>
        public CRYPTO_PROVIDER()
        {
        }
    }
}
