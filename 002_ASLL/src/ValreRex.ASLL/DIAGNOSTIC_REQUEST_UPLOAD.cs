/*
 * Converts a diagnostic request upload element between its object form and XML text. ToXml and
 * Inner_ToXml write a start tag with the optional S, T and UUID attributes, then each present
 * child in a fixed order, then the end tag. FromXml wraps the text in a scanner and hands it to
 * Scan. Scan fills a new instance by reading attributes in any order, then expects children in the
 * same fixed order Inner_ToXml writes, with SHORT-NAME required and the rest optional. Scan moves
 * the scanner's shared cursor, depth counter and depth-to-tag map, so each nested Scan call
 * continues exactly where the previous one stopped.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOAD;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Adds five child slots to the inherited identifiable data. A null slot means the element is
    /// absent: Inner_ToXml skips null slots, and Scan leaves a slot null when its element is not
    /// found at its position.
    /// </summary>
    public class DIAGNOSTIC_REQUEST_UPLOAD : ARIdentifiable
    {
        protected DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

        protected DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFS m_MEMORY_RANGE_REFS;

        protected DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF m_REQUEST_UPLOAD_CLASS_REF;

        public DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        public DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get
            {
                return m_ACCESS_PERMISSION_REF;
            }
            set
            {
                m_ACCESS_PERMISSION_REF = value;
            }
        }

        public DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFS MEMORY_RANGE_REFS
        {
            get
            {
                return m_MEMORY_RANGE_REFS;
            }
            set
            {
                m_MEMORY_RANGE_REFS = value;
            }
        }

        public DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF REQUEST_UPLOAD_CLASS_REF
        {
            get
            {
                return m_REQUEST_UPLOAD_CLASS_REF;
            }
            set
            {
                m_REQUEST_UPLOAD_CLASS_REF = value;
            }
        }


        /// <summary>
        /// Runs RuntimeGuard.Check before any output, then appends a line break after the end tag
        /// that Inner_ToXml writes.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            Inner_ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void Inner_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room before writing by counting each present attribute value at 8 per
            // character plus fixed allowances. Example: sTag "DIAGNOSTIC-REQUEST-UPLOAD" (25
            // characters) with no attributes gives 5+25+5+5+8+25+12 = 85, and an S of 3 characters
            // adds 24 for 109. The children are not counted here, so they may grow the writer
            // further.
            int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 25 + 12;
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the caller's expected type name differs from this concrete type, the start tag
            // carries an XML Schema xsi:type naming the concrete type. When the names match, no
            // xsi:type attribute is written.
            if (sType != "DIAGNOSTIC-REQUEST-UPLOAD")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-UPLOAD\"");
            }
            // Each attribute is written only when its inherited value is non-null, and its value
            // goes through AppendEscaped so quotes and markup characters cannot end the attribute
            // early.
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
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // Closes the start tag and ends the line, so every child begins on a new line.
            sbXml.Append('>', '\r', '\n');
            // Scan reads the children back only in exactly this order. Reordering these blocks
            // without reordering the matching blocks in Scan makes written output unreadable at
            // the moved child.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child and the ANNOTATIONS and MEMORY-RANGE-REFS children are written with a
                // tag name only. The other children also receive the type name their slot expects.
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
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-UPLOADACCESS-PERMISSION-REF");
            }
            if (m_MEMORY_RANGE_REFS != null)
            {
                m_MEMORY_RANGE_REFS.ToXml(sbXml, "MEMORY-RANGE-REFS");
            }
            if (m_REQUEST_UPLOAD_CLASS_REF != null)
            {
                m_REQUEST_UPLOAD_CLASS_REF.ToXml(sbXml, "REQUEST-UPLOAD-CLASS-REF", "DIAGNOSTIC-REQUEST-UPLOADREQUEST-UPLOAD-CLASS-REF");
            }
            // Closes with the same tag name the start tag used, so an element written under a
            // different sTag still balances.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete text whose root is expected to be this element. The end-tag flag from
        /// Scan is not needed by the caller and is discarded.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_UPLOAD FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner after Scan returns or throws, so the returned
            // object must not depend on the scanner staying alive.
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "DIAGNOSTIC-REQUEST-UPLOAD", false))
            {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner cursor to sit just past the element name inside the start tag. On
        /// return, the cursor is past the whole element. The out flag reports whether the element
        /// had content and a separate end tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_REQUEST_UPLOAD Scan(XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_UPLOAD result = new DIAGNOSTIC_REQUEST_UPLOAD();
            // These flags reject a repeated attribute, so a second S, T or UUID throws ATTDUEXISTS
            // instead of overwriting the first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass handles one attribute: it tries S, T and UUID, then the end of the start
            // tag, and otherwise skips the attribute. Attributes can therefore appear in any
            // order.
            while (true)
            {
                s.MarkPosition();
                s.CheckLenBeforeNextAttCookie(5u);
                s.m_strCurrentAtt = "S";
                // Reads several characters at the cursor as one integer and compares it with a
                // packed constant, which replaces a per-character compare. On a match the cursor
                // moves past the name and ScanAttValue reads the quoted value.
                if (*(uint*)(s.m_xmlu + s.m_nxi) == 3997779u)
                {
                    // The advance of 2 is one more than the single letter of the name, and the
                    // UUID branch below advances 5, one more than its four letters.
                    s.m_nxi += 2u;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.ATTDUEXISTS, "S", s.m_xofsLast);
                    }
                    result.m_S = s.ScanAttValue();
                    bHasS = true;
                    continue;
                }
                s.m_strCurrentAtt = "T";
                if (*(uint*)(s.m_xmlu + s.m_nxi) == 3997780u)
                {
                    s.m_nxi += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.ATTDUEXISTS, "T", s.m_xofsLast);
                    }
                    result.m_T = s.ScanAttValue();
                    bHasT = true;
                    continue;
                }
                s.m_strCurrentAtt = "UUID";
                // A narrow read of the first position gates the wider one. The wider test
                // subtracts a constant from each word read and ORs the differences, so the result
                // is zero only when every word matches.
                if (*(ushort*)(s.m_xmlu + s.m_nxi) == 85 && ((*(long*)(s.m_xmlu + s.m_nxi) - 19140611954507861L) | (ushort)(*(ushort*)(s.m_xmlu + s.m_nxi + 4) - 61)) == 0L)
                {
                    s.m_nxi += 5u;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.ATTDUEXISTS, "UUID", s.m_xofsLast);
                    }
                    result.m_UUID = s.ScanAttValue();
                    bHasUUID = true;
                    continue;
                }
                // Stops attribute scanning when the cursor reaches either of the two forms that
                // end a start tag. The code below tells those two forms apart.
                if (s.m_xmlu[s.m_nxi] == 62 || (*(ushort*)(s.m_xmlu + s.m_nxi) == 47 && s.m_xmlu[s.m_nxi + 1] == 62))
                {
                    break;
                }
                // Any attribute other than the three is skipped rather than rejected, including an
                // xsi:type written by Inner_ToXml.
                s.IgnoreUnknownAttribute();
            }
            // Clears the current attribute name once attribute scanning ends, so later scanning
            // does not report a stale attribute.
            s.m_strCurrentAtt = null;
            // The flag starts true for the case where content follows. Otherwise IsEndTag decides
            // whether the element still has a separate end tag to scan.
            bScanEndTag = true;
            if (s.m_xmlu[s.m_nxi] == 62)
            {
                s.m_nxi++;
            }
            else
            {
                bScanEndTag = s.IsEndTag();
            }
            // Children are scanned only when the element has content. An element without content
            // returns with attributes only, and the required SHORT-NAME check is never reached.
            if (bScanEndTag)
            {
                s.MarkPosition();
                // Before each child, the depth goes up by one and the expected tag name is stored
                // in the map at that depth. The matching decrement after the block restores the
                // depth whether or not the child was present.
                uint nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "SHORT-NAME";
                // The length passed here is sized to the span the following wide reads cover. Each
                // child block pairs such a check with its own opening compare and a slightly
                // longer one for the closing compare.
                s.CheckLenBeforeNextAttCookie(12u);
                // Checks two single positions, then ORs the differences of several overlapping
                // wide reads so one zero test confirms the whole opening tag. The skip of 11 is
                // one more than the ten characters of SHORT-NAME.
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 83 && ((*(long*)(s.m_xmlu + s.m_nxi + 1) - 23081287397408851L) | (*(long*)(s.m_xmlu + s.m_nxi + 5) - 18296208496590932L) | (long)(*(uint*)(s.m_xmlu + s.m_nxi + 9) - 4522061)) == 0L && s.CheckLenBeforeNextXMLTag(11u))
                {
                    s.m_nxi += 11u;
                    // The child's Scan starts just past the child's tag name, exactly the position
                    // this method itself expects when called by a parent.
                    result.m_SHORT_NAME = IDENTIFIER.Scan(s, out var bScanEndTag2);
                    // The closing tag is verified only when the child reported content. A child
                    // without content has nothing further to match here.
                    if (bScanEndTag2)
                    {
                        s.CheckLenBeforeNextAttCookie(13u);
                        // The closing compare starts one position earlier than the name compare.
                        // The cursor skip of 12 is two more than the name length, which covers the
                        // longer closing prefix.
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 23081287397408851L) | (*(long*)(s.m_xmlu + s.m_nxi + 6) - 18296208496590932L) | (long)(*(uint*)(s.m_xmlu + s.m_nxi + 10) - 4522061)) != 0L)
                        {
                            // A closing tag that does not match this child's name throws here
                            // instead of being consumed, so mismatched nesting is reported at this
                            // point.
                            s.ThrowUnexpected("SHORT-NAME");
                        }
                        s.m_nxi += 12u;
                        // If the expected unit directly follows the closing name, it is consumed.
                        // Any other text there is passed to HandleMissingNextGt.
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every later child is
                    // optional, and a failed match simply leaves its slot null.
                    throw new XmlScanException(Error.MISSINGELEMENT, "SHORT-NAME", s.m_xofsLast);
                }
                s.m_nLevelXml--;
                s.MarkPosition();
                nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "SHORT-NAME-FRAGMENTS";
                s.CheckLenBeforeNextAttCookie(22u);
                // From here on, each child block has no else branch. When the child is missing,
                // the cursor is left where it was, so the next block tests the same position.
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 83 && ((*(long*)(s.m_xmlu + s.m_nxi + 1) - 23081287397408851L) | (*(long*)(s.m_xmlu + s.m_nxi + 5) - 18296208496590932L) | (*(long*)(s.m_xmlu + s.m_nxi + 9) - 19703441647796301L) | (*(long*)(s.m_xmlu + s.m_nxi + 13) - 21673878153658450L) | (*(long*)(s.m_xmlu + s.m_nxi + 17) - 23362783849349189L)) == 0L && s.CheckLenBeforeNextXMLTag(21u))
                {
                    s.m_nxi += 21u;
                    result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS.Inner_Scan(s, out var bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        s.CheckLenBeforeNextAttCookie(23u);
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 23081287397408851L) | (*(long*)(s.m_xmlu + s.m_nxi + 6) - 18296208496590932L) | (*(long*)(s.m_xmlu + s.m_nxi + 10) - 19703441647796301L) | (*(long*)(s.m_xmlu + s.m_nxi + 14) - 21673878153658450L) | (*(long*)(s.m_xmlu + s.m_nxi + 18) - 23362783849349189L)) != 0L)
                        {
                            s.ThrowUnexpected("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_nxi += 22u;
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                s.m_nLevelXml--;
                s.MarkPosition();
                nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "LONG-NAME";
                s.CheckLenBeforeNextAttCookie(11u);
                // Same open, scan, close pattern for LONG-NAME. The skip of 10 and closing skip of
                // 11 follow from its nine characters.
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 76 && ((*(long*)(s.m_xmlu + s.m_nxi + 1) - 19985058359083084L) | (*(long*)(s.m_xmlu + s.m_nxi + 5) - 21673852384706605L) | (ushort)(*(ushort*)(s.m_xmlu + s.m_nxi + 9) - 69)) == 0L && s.CheckLenBeforeNextXMLTag(10u))
                {
                    s.m_nxi += 10u;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out var bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        s.CheckLenBeforeNextAttCookie(12u);
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 19985058359083084L) | (*(long*)(s.m_xmlu + s.m_nxi + 6) - 21673852384706605L) | (ushort)(*(ushort*)(s.m_xmlu + s.m_nxi + 10) - 69)) != 0L)
                        {
                            s.ThrowUnexpected("LONG-NAME");
                        }
                        s.m_nxi += 11u;
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                s.m_nLevelXml--;
                s.MarkPosition();
                nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "DESC";
                s.CheckLenBeforeNextAttCookie(6u);
                // The DESC test needs only one wide read after the single-position checks because
                // the name is short. Its skips are 5 and 6.
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 68 && (*(long*)(s.m_xmlu + s.m_nxi + 1) - 18859179926421572L) == 0L && s.CheckLenBeforeNextXMLTag(5u))
                {
                    s.m_nxi += 5u;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out var bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        s.CheckLenBeforeNextAttCookie(7u);
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 18859179926421572L)) != 0L)
                        {
                            s.ThrowUnexpected("DESC");
                        }
                        s.m_nxi += 6u;
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                s.m_nLevelXml--;
                s.MarkPosition();
                nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "CATEGORY";
                s.CheckLenBeforeNextAttCookie(10u);
                // The CATEGORY block follows the same pattern. If this tag appears before
                // ADMIN-DATA or any earlier child, that earlier child is no longer matched.
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 67 && ((*(long*)(s.m_xmlu + s.m_nxi + 1) - 19422134174548035L) | (*(long*)(s.m_xmlu + s.m_nxi + 5) - 25051625119744071L)) == 0L && s.CheckLenBeforeNextXMLTag(9u))
                {
                    s.m_nxi += 9u;
                    result.m_CATEGORY = CATEGORY_STRING.Scan(s, out var bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        s.CheckLenBeforeNextAttCookie(11u);
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 19422134174548035L) | (*(long*)(s.m_xmlu + s.m_nxi + 6) - 25051625119744071L)) != 0L)
                        {
                            s.ThrowUnexpected("CATEGORY");
                        }
                        s.m_nxi += 10u;
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                s.m_nLevelXml--;
                s.MarkPosition();
                nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "ADMIN-DATA";
                s.CheckLenBeforeNextAttCookie(12u);
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 65 && ((*(long*)(s.m_xmlu + s.m_nxi + 1) - 20548004016816193L) | (*(long*)(s.m_xmlu + s.m_nxi + 5) - 18296165546917966L) | (long)(*(uint*)(s.m_xmlu + s.m_nxi + 9) - 4259924)) == 0L && s.CheckLenBeforeNextXMLTag(11u))
                {
                    s.m_nxi += 11u;
                    // The type name is written in full because the field of the same name would
                    // otherwise shadow it inside this class.
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out var bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        s.CheckLenBeforeNextAttCookie(13u);
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 20548004016816193L) | (*(long*)(s.m_xmlu + s.m_nxi + 6) - 18296165546917966L) | (long)(*(uint*)(s.m_xmlu + s.m_nxi + 10) - 4259924)) != 0L)
                        {
                            s.ThrowUnexpected("ADMIN-DATA");
                        }
                        s.m_nxi += 12u;
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                s.m_nLevelXml--;
                s.MarkPosition();
                nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "INTRODUCTION";
                s.CheckLenBeforeNextAttCookie(14u);
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 73 && ((*(long*)(s.m_xmlu + s.m_nxi + 1) - 23081308872638537L) | (*(long*)(s.m_xmlu + s.m_nxi + 5) - 18859188516290639L) | (*(long*)(s.m_xmlu + s.m_nxi + 9) - 21955387490631764L)) == 0L && s.CheckLenBeforeNextXMLTag(13u))
                {
                    s.m_nxi += 13u;
                    // INTRODUCTION is read through DOCUMENTATION_BLOCK.Inner_Scan, while most
                    // children use Scan. Both return the same end-tag flag that drives the closing
                    // check below.
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Inner_Scan(s, out var bScanEndTag8);
                    if (bScanEndTag8)
                    {
                        s.CheckLenBeforeNextAttCookie(15u);
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 23081308872638537L) | (*(long*)(s.m_xmlu + s.m_nxi + 6) - 18859188516290639L) | (*(long*)(s.m_xmlu + s.m_nxi + 10) - 21955387490631764L)) != 0L)
                        {
                            s.ThrowUnexpected("INTRODUCTION");
                        }
                        s.m_nxi += 14u;
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                s.m_nLevelXml--;
                s.MarkPosition();
                nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "ANNOTATIONS";
                s.CheckLenBeforeNextAttCookie(13u);
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 65 && ((*(long*)(s.m_xmlu + s.m_nxi + 1) - 22236858172702785L) | (*(long*)(s.m_xmlu + s.m_nxi + 5) - 20548034081390676L) | (long)(*(uint*)(s.m_xmlu + s.m_nxi + 9) - 5111887) | (ushort)(*(ushort*)(s.m_xmlu + s.m_nxi + 11) - 83)) == 0L && s.CheckLenBeforeNextXMLTag(12u))
                {
                    s.m_nxi += 12u;
                    // ANNOTATIONS has thirteen unit checks spread over overlapping reads. The
                    // final narrow read covers the last position that the wider reads leave out.
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out var bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        s.CheckLenBeforeNextAttCookie(14u);
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 22236858172702785L) | (*(long*)(s.m_xmlu + s.m_nxi + 6) - 20548034081390676L) | (long)(*(uint*)(s.m_xmlu + s.m_nxi + 10) - 5111887) | (ushort)(*(ushort*)(s.m_xmlu + s.m_nxi + 12) - 83)) != 0L)
                        {
                            s.ThrowUnexpected("ANNOTATIONS");
                        }
                        s.m_nxi += 13u;
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                s.m_nLevelXml--;
                s.MarkPosition();
                nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "VARIATION-POINT";
                s.CheckLenBeforeNextAttCookie(17u);
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 86 && ((*(long*)(s.m_xmlu + s.m_nxi + 1) - 20548025491456086L) | (*(long*)(s.m_xmlu + s.m_nxi + 5) - 22236836698259521L) | (*(long*)(s.m_xmlu + s.m_nxi + 9) - 22236866760474702L) | (long)(*(uint*)(s.m_xmlu + s.m_nxi + 13) - 5111881) | (ushort)(*(ushort*)(s.m_xmlu + s.m_nxi + 15) - 84)) == 0L && s.CheckLenBeforeNextXMLTag(16u))
                {
                    s.m_nxi += 16u;
                    // The type name is written in full because the VARIATION_POINT property of the
                    // same name is in scope here.
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out var bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        s.CheckLenBeforeNextAttCookie(18u);
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 20548025491456086L) | (*(long*)(s.m_xmlu + s.m_nxi + 6) - 22236836698259521L) | (*(long*)(s.m_xmlu + s.m_nxi + 10) - 22236866760474702L) | (long)(*(uint*)(s.m_xmlu + s.m_nxi + 14) - 5111881) | (ushort)(*(ushort*)(s.m_xmlu + s.m_nxi + 16) - 84)) != 0L)
                        {
                            s.ThrowUnexpected("VARIATION-POINT");
                        }
                        s.m_nxi += 17u;
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                s.m_nLevelXml--;
                s.MarkPosition();
                nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "ACCESS-PERMISSION-REF";
                s.CheckLenBeforeNextAttCookie(23u);
                // ACCESS-PERMISSION-REF is the longest pattern so far at twenty-one characters.
                // This gives skips of 22 to open and 23 to close.
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 65 && ((*(long*)(s.m_xmlu + s.m_nxi + 1) - 19422061160235073L) | (*(long*)(s.m_xmlu + s.m_nxi + 5) - 22518191415820371L) | (*(long*)(s.m_xmlu + s.m_nxi + 9) - 20548004017733701L) | (*(long*)(s.m_xmlu + s.m_nxi + 13) - 22236836698194003L) | (*(long*)(s.m_xmlu + s.m_nxi + 17) - 19422125583302734L) | (ushort)(*(ushort*)(s.m_xmlu + s.m_nxi + 21) - 70)) == 0L && s.CheckLenBeforeNextXMLTag(22u))
                {
                    s.m_nxi += 22u;
                    result.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF.Inner_Scan(s, out var bScanEndTag11);
                    if (bScanEndTag11)
                    {
                        s.CheckLenBeforeNextAttCookie(24u);
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 19422061160235073L) | (*(long*)(s.m_xmlu + s.m_nxi + 6) - 22518191415820371L) | (*(long*)(s.m_xmlu + s.m_nxi + 10) - 20548004017733701L) | (*(long*)(s.m_xmlu + s.m_nxi + 14) - 22236836698194003L) | (*(long*)(s.m_xmlu + s.m_nxi + 18) - 19422125583302734L) | (ushort)(*(ushort*)(s.m_xmlu + s.m_nxi + 22) - 70)) != 0L)
                        {
                            s.ThrowUnexpected("ACCESS-PERMISSION-REF");
                        }
                        s.m_nxi += 23u;
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                s.m_nLevelXml--;
                s.MarkPosition();
                nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "MEMORY-RANGE-REFS";
                s.CheckLenBeforeNextAttCookie(19u);
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 77 && ((*(long*)(s.m_xmlu + s.m_nxi + 1) - 22236853877145677L) | (*(long*)(s.m_xmlu + s.m_nxi + 5) - 23081141369634898L) | (*(long*)(s.m_xmlu + s.m_nxi + 9) - 19422078340825153L) | (*(long*)(s.m_xmlu + s.m_nxi + 13) - 19703544727863341L) | (ushort)(*(ushort*)(s.m_xmlu + s.m_nxi + 17) - 83)) == 0L && s.CheckLenBeforeNextXMLTag(18u))
                {
                    s.m_nxi += 18u;
                    // MEMORY-RANGE-REFS is read through its own Scan, not Inner_Scan, and is
                    // written without a type name in Inner_ToXml.
                    result.m_MEMORY_RANGE_REFS = DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFS.Scan(s, out var bScanEndTag12);
                    if (bScanEndTag12)
                    {
                        s.CheckLenBeforeNextAttCookie(20u);
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 22236853877145677L) | (*(long*)(s.m_xmlu + s.m_nxi + 6) - 23081141369634898L) | (*(long*)(s.m_xmlu + s.m_nxi + 10) - 19422078340825153L) | (*(long*)(s.m_xmlu + s.m_nxi + 14) - 19703544727863341L) | (ushort)(*(ushort*)(s.m_xmlu + s.m_nxi + 18) - 83)) != 0L)
                        {
                            s.ThrowUnexpected("MEMORY-RANGE-REFS");
                        }
                        s.m_nxi += 19u;
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                s.m_nLevelXml--;
                s.MarkPosition();
                nLevelXml = ++s.m_nLevelXml;
                s.m_mapLevelToStrtag[nLevelXml] = "REQUEST-UPLOAD-CLASS-REF";
                s.CheckLenBeforeNextAttCookie(26u);
                // REQUEST-UPLOAD-CLASS-REF is the last child. Any element after it is left for the
                // caller, whose own closing check then sees that element at the cursor.
                if (s.m_xmlu[s.m_nxi] == 60 && s.m_xmlu[s.m_nxi + 1] == 82 && ((*(long*)(s.m_xmlu + s.m_nxi + 1) - 23925720917278802L) | (*(long*)(s.m_xmlu + s.m_nxi + 5) - 12666734734671941L) | (*(long*)(s.m_xmlu + s.m_nxi + 9) - 22236849582899285L) | (*(long*)(s.m_xmlu + s.m_nxi + 13) - 18859016717598785L) | (*(long*)(s.m_xmlu + s.m_nxi + 17) - 23362779553529932L) | (*(long*)(s.m_xmlu + s.m_nxi + 21) - 19703544727863341L)) == 0L && s.CheckLenBeforeNextXMLTag(25u))
                {
                    s.m_nxi += 25u;
                    result.m_REQUEST_UPLOAD_CLASS_REF = DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF.Inner_Scan(s, out var bScanEndTag13);
                    if (bScanEndTag13)
                    {
                        s.CheckLenBeforeNextAttCookie(27u);
                        if (((long)(*(uint*)(s.m_xmlu + s.m_nxi) - 3080252) | (*(long*)(s.m_xmlu + s.m_nxi + 2) - 23925720917278802L) | (*(long*)(s.m_xmlu + s.m_nxi + 6) - 12666734734671941L) | (*(long*)(s.m_xmlu + s.m_nxi + 10) - 22236849582899285L) | (*(long*)(s.m_xmlu + s.m_nxi + 14) - 18859016717598785L) | (*(long*)(s.m_xmlu + s.m_nxi + 18) - 23362779553529932L) | (*(long*)(s.m_xmlu + s.m_nxi + 22) - 19703544727863341L)) != 0L)
                        {
                            s.ThrowUnexpected("REQUEST-UPLOAD-CLASS-REF");
                        }
                        s.m_nxi += 26u;
                        if (s.m_xmlu[s.m_nxi] == 62)
                        {
                            s.m_nxi++;
                        }
                        else
                        {
                            s.HandleMissingNextGt();
                        }
                    }
                }
                // Restores the depth after the last child and records the position reached for the
                // caller.
                s.m_nLevelXml--;
                s.MarkPosition();
            }
            else
            {
                // An element without content has no children to scan, and the depth counter is
                // untouched on this path.
                s.MarkPosition();
            }
            // The returned instance holds only what was found. Absent attributes and optional
            // children stay null.
            return result;
        }
    }
}
