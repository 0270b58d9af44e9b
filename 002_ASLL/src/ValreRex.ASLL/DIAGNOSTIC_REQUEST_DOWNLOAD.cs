/*
 * Converts a DIAGNOSTIC-REQUEST-DOWNLOAD element between objects and XML text. ToXml writes a
 * start tag with the optional S, T and UUID attributes, then each non-null child element in one
 * fixed order, and then the end tag. FromXml reads the same shape back through a native scanner,
 * comparing raw UTF-16 units that it reads through pointers. The reader accepts attributes in any
 * order but children only in the writer's order, so the two methods must change together. Identity
 * values such as m_S, m_SHORT_NAME and m_ADMIN_DATA are inherited fields; the five fields declared
 * below hold the children specific to this element.
 */
using XmlObjectScannerEx = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOAD;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds five element-specific children to the inherited identity data. Each child is either
    /// present or null, and null means the element is left out on write and was absent on read.
    /// </summary>
    public class DIAGNOSTIC_REQUEST_DOWNLOAD : ARIdentifiable
    {
        #region ATTRIBUTES
        /// <summary>
        /// Stays null unless FromXml matched the element or a caller set it; ToXml skips it while
        /// null.
        /// </summary>
        protected DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

        protected VARIATION_POINT m_VARIATION_POINT = null;

        protected DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF = null;

        protected DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS m_MEMORY_RANGE_REFS = null;

        protected DIAGNOSTIC_REQUEST_DOWNLOADREQUEST_DOWNLOAD_CLASS_REF m_REQUEST_DOWNLOAD_CLASS_REF = null;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// These properties are plain get and set with no checks. Assigning null is how a caller
        /// drops an element from the output.
        /// </summary>
        public DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        public DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get => m_ACCESS_PERMISSION_REF;
            set => m_ACCESS_PERMISSION_REF = value;
        }

        public DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS MEMORY_RANGE_REFS
        {
            get => m_MEMORY_RANGE_REFS;
            set => m_MEMORY_RANGE_REFS = value;
        }

        public DIAGNOSTIC_REQUEST_DOWNLOADREQUEST_DOWNLOAD_CLASS_REF REQUEST_DOWNLOAD_CLASS_REF
        {
            get => m_REQUEST_DOWNLOAD_CLASS_REF;
            set => m_REQUEST_DOWNLOAD_CLASS_REF = value;
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Serialization        
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        /// <param name="sType"></param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before anything is appended, so anything it throws leaves the writer untouched.
            ASLLCheck.Check();
            // The internal writer stops right after the end tag; this public entry point adds the
            // line break that follows it.
            ToXml_20211008(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Serialization        
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        /// <param name="sType"></param>
        internal void ToXml_20211008(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a size hint for the start tag only; child elements write beyond it. Each
            // attribute value is budgeted at eight units per character. For example, with sTag of
            // 27 characters, S and T null and a 36-character UUID: 5+27+5+0+5+0+8+288+27+12 = 377.
            int nLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 27 + 12;
            // Reserves space once, before the attribute appends, so they don't grow the buffer
            // piece by piece.
            sbXml.EnsureCapacity((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type attribute is added only when the caller's expected type name differs. A
            // parent that passes "DIAGNOSTIC-REQUEST-DOWNLOAD" gets a bare tag; any other sType
            // records the concrete type. FromXml does not read this attribute back and skips it
            // like any other unknown attribute.
            if (sType != "DIAGNOSTIC-REQUEST-DOWNLOAD")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-DOWNLOAD\"");
            }
            // Attributes are written in the fixed order S, T, UUID. A null value omits the
            // attribute, but an empty string still writes it with an empty value. Values pass
            // through AppendEscaped, while the attribute names are literals.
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
            // Ends the start tag and a line break, so every child begins on its own line.
            sbXml.Append('>', '\r', '\n');
            // FromXml requires SHORT-NAME and throws when it is missing, even though the writer
            // emits it only when non-null.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Unlike most children, this call passes only the tag name and no type name.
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
            // From here on, the children are the ones declared in this class. They follow all the
            // inherited ones, matching the order FromXml expects.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_ACCESS_PERMISSION_REF != null)
            {
                // The type argument joins the class's element name with the child's element name,
                // as the field's own type name does.
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-DOWNLOADACCESS-PERMISSION-REF");
            }
            if (m_MEMORY_RANGE_REFS != null)
            {
                m_MEMORY_RANGE_REFS.ToXml(sbXml, "MEMORY-RANGE-REFS");
            }
            if (m_REQUEST_DOWNLOAD_CLASS_REF != null)
            {
                m_REQUEST_DOWNLOAD_CLASS_REF.ToXml(sbXml, "REQUEST-DOWNLOAD-CLASS-REF", "DIAGNOSTIC-REQUEST-DOWNLOADREQUEST-DOWNLOAD-CLASS-REF");
            }
            // The end tag reuses sTag, so a caller-chosen tag name is closed consistently.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Deserialization from XML
        /// </summary>
        /// <param name="sXml"></param>
        /// <returns></returns>
        public static DIAGNOSTIC_REQUEST_DOWNLOAD FromXml(string sXml)
        {
            // Runs before the scanner is created, as in ToXml.
            ASLLCheck.Check();
            // The scanner is built over the whole string, with the expected root tag name, and is
            // disposed when parsing returns or throws.
            using (XmlObjectScannerEx scanner = new XmlObjectScannerEx(sXml, "DIAGNOSTIC-REQUEST-DOWNLOAD", false))
            {
                // The end-tag flag is discarded here because nothing outside this element needs to
                // consume a closing tag.
                return FromXml(scanner, out _);
            }
        }

        /// <summary>
        /// The scanner must already be positioned just past the element's tag name, which is how
        /// this method itself calls each child parser. On return, bScanEndTag is true when the
        /// element had a body. The caller must then consume the closing tag, as this method does
        /// after every child. The method never consumes its own closing tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_REQUEST_DOWNLOAD FromXml(XmlObjectScannerEx s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_DOWNLOAD obj = new DIAGNOSTIC_REQUEST_DOWNLOAD();

            // Check if an attribute is present.
            bool flag_S = false;

            // Check if an attribute is present.
            bool flag_T = false;

            // Check if an attribute is present.
            bool flag_UUID = false;

            // Each pass handles one attribute and restarts with continue after a match.
            // Unrecognised attributes are skipped, and the loop ends only at one of the two
            // tag-ending forms checked at its bottom.
            while (true)
            {
                s.SkipWhitespace();
                // The widest read in this loop is the UUID test, a long at s.i plus a ushort at
                // s.i+4, which spans five units. Requesting five keeps every pointer read inside
                // the loaded text.
                s.EnsureThere(5);

                // check for "S" attribute
                s.m_sCurrentToken = "S";
                // Two UTF-16 units are read as one uint and compared with a single constant. A
                // match covers the one-letter name and the unit after it, so s.i moves by two and
                // GetAttributeValueAsString starts reading from there.
                if (*(uint*)((long)s.p + (long)s.i * 2) == 3997779u)
                {
                    s.i += 2u;
                    if (flag_S)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_LOADED, "S", s.m_sCurrentTag);
                    }
                    else
                    {
                        obj.m_S = s.GetAttributeValueAsString();
                        flag_S = true;
                        continue;
                    }
                }

                // check for "T" attribute
                s.m_sCurrentToken = "T";
                // Uses the same two-unit test and advance as for S, with its own constant.
                if (*(uint*)((long)s.p + (long)s.i * 2) == 3997780u)
                {
                    s.i += 2u;
                    if (flag_T)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_LOADED, "T", s.m_sCurrentTag);
                    }
                    else
                    {
                        obj.m_T = s.GetAttributeValueAsString();
                        flag_T = true;
                        continue;
                    }
                }

                // check for "UUID" attribute
                s.m_sCurrentToken = "UUID";
                // A cheap one-unit test runs first. Then the four units at s.i, read as a long,
                // and the unit at s.i+4 are each reduced by their expected value and OR-ed
                // together, so a single zero test confirms all five units, and s.i moves by five.
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 85 && (*(long*)((long)s.p + (long)s.i * 2) - 19140611954507861L | (*(ushort*)((long)s.p + (long)(s.i + 4) * 2) - 61)) == 0L)
                {
                    s.i += 5u;
                    if (flag_UUID)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_LOADED, "UUID", s.m_sCurrentTag);
                    }
                    else
                    {
                        obj.m_UUID = s.GetAttributeValueAsString();
                        flag_UUID = true;
                        continue;
                    }
                }

                // Anything that is neither of the two tag-ending forms is passed to SkipAttribute.
                // That includes the xsi:type attribute that ToXml may write.
                if (*(ushort*)((long)s.p + (long)s.i * 2) != 62 && (*(ushort*)((long)s.p + (long)s.i * 2) != 47 || *(ushort*)((long)s.p + (long)(s.i + 1) * 2) != 62))
                {
                    s.SkipAttribute();
                }
                else
                {
                    break;
                }
            }

            // Clears the token once attribute scanning is finished.
            s.m_sCurrentToken = null;
            bScanEndTag = true;
            // Assumes the element has a body. The single-unit ending is stepped over directly, and
            // the two-unit form the loop also stops at is left to ScanTagEnd, whose result decides
            // whether children are scanned.
            if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            // Children are matched strictly in sequence, each at most once. A child that appears
            // out of this order matches no later block and is still unread when the method
            // returns.
            if (bScanEndTag)
            {
                // scan required "SHORT-NAME" element
                s.SkipWhitespace();
                // Each block pushes its element name on m_TagStack before matching and pops it
                // afterwards, so the stack depth is back to its entry value when a block finishes
                // normally.
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "SHORT-NAME";
                // The request is the name length plus two: ten characters for SHORT-NAME, plus
                // two, gives twelve. The match reads eleven units, the opening unit plus the name,
                // which IsThere confirms again.
                s.EnsureThere(12);
                // The first two single-unit tests reject most mismatches cheaply. The remaining
                // chunks use subtract-and-OR, so one zero test confirms the whole opening
                // sequence.
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 83 && (*(long*)((long)s.p + (long)(s.i + 1) * 2) - 23081287397408851L | *(long*)((long)s.p + (long)(s.i + 5) * 2) - 18296208496590932L | (*(int*)((long)s.p + (long)(s.i + 9) * 2) - 4522061)) == 0L && s.IsThere(11u))
                {
                    // Leaves s.i just past the name, which is the position the child parser
                    // requires.
                    s.i += 11u;
                    bool bScanEndTag2;
                    // The child parser reads its own attributes and body and reports through
                    // bScanEndTag2 whether a closing tag must follow.
                    obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // A closing tag has one more leading unit than the opening sequence, so it
                        // needs one more unit: thirteen here.
                        s.EnsureThere(13);
                        // A two-unit prefix is read as a uint, and the name chunks are read one
                        // position later than in the opening match. Any difference reports a scan
                        // error that names the element.
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 23081287397408851L | *(long*)((long)s.p + (long)(s.i + 6) * 2) - 18296208496590932L | (*(int*)((long)s.p + (long)(s.i + 10) * 2) - 4522061)) != 0L)
                        {
                            s.ScanError("SHORT-NAME");
                        }
                        // Twelve units are skipped: the two-unit prefix plus the ten name
                        // characters.
                        s.i += 12u;
                        // The closing character right after the name is stepped over directly;
                        // anything else there is left to SkipToTagEnd.
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If it is absent, parsing stops here
                    // with ELEMENT_WRONG_TYPE rather than leaving the field null.
                    throw new XmlScanException(Error.ELEMENT_WRONG_TYPE, "SHORT-NAME", s.m_sCurrentTag);
                }
                s.m_nStackSize--;
                s.SkipWhitespace();

                // scan optional "SHORT-NAME-FRAGMENTS" element
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS has twenty characters, so the block requests 22 units and
                // matches 21.
                s.EnsureThere(22);
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 83 && (*(long*)((long)s.p + (long)(s.i + 1) * 2) - 23081287397408851L | *(long*)((long)s.p + (long)(s.i + 5) * 2) - 18296208496590932L | *(long*)((long)s.p + (long)(s.i + 9) * 2) - 19703441647796301L | *(long*)((long)s.p + (long)(s.i + 13) * 2) - 21673878153658450L | *(long*)((long)s.p + (long)(s.i + 17) * 2) - 23362783849349189L) == 0L && s.IsThere(21u))
                {
                    s.i += 21u;
                    bool bScanEndTag3;
                    obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        // The closing check needs 23 units and then skips 22: the two-unit prefix
                        // plus the twenty name characters.
                        s.EnsureThere(23);
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 23081287397408851L | *(long*)((long)s.p + (long)(s.i + 6) * 2) - 18296208496590932L | *(long*)((long)s.p + (long)(s.i + 10) * 2) - 19703441647796301L | *(long*)((long)s.p + (long)(s.i + 14) * 2) - 21673878153658450L | *(long*)((long)s.p + (long)(s.i + 18) * 2) - 23362783849349189L) != 0L)
                        {
                            s.ScanError("SHORT-NAME-FRAGMENTS");
                        }
                        s.i += 22u;
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nStackSize--;
                s.SkipWhitespace();

                // scan optional "LONG-NAME" element
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "LONG-NAME";
                // LONG-NAME has nine characters, so the block requests 11 units, matches and
                // advances by 10, and on closing checks 12 and skips 11.
                s.EnsureThere(11);
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 76 && (*(long*)((long)s.p + (long)(s.i + 1) * 2) - 19985058359083084L | *(long*)((long)s.p + (long)(s.i + 5) * 2) - 21673852384706605L | (*(ushort*)((long)s.p + (long)(s.i + 9) * 2) - 69)) == 0L && s.IsThere(10u))
                {
                    s.i += 10u;
                    bool bScanEndTag4;
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        s.EnsureThere(12);
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 19985058359083084L | *(long*)((long)s.p + (long)(s.i + 6) * 2) - 21673852384706605L | (*(ushort*)((long)s.p + (long)(s.i + 10) * 2) - 69)) != 0L)
                        {
                            s.ScanError("LONG-NAME");
                        }
                        s.i += 11u;
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nStackSize--;
                s.SkipWhitespace();

                // scan optional "DESC" element
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "DESC";
                // DESC has four characters. After the single-unit tests, one long read covers the
                // whole name, so the match spans five units.
                s.EnsureThere(6);
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 68 && *(long*)((long)s.p + (long)(s.i + 1) * 2) - 18859179926421572L == 0L && s.IsThere(5u))
                {
                    s.i += 5u;
                    bool bScanEndTag5;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        s.EnsureThere(7);
                        // The closing check for DESC is one uint prefix plus one long, seven units
                        // in all, followed by a six-unit skip.
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 18859179926421572L) != 0L)
                        {
                            s.ScanError("DESC");
                        }
                        s.i += 6u;
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nStackSize--;
                s.SkipWhitespace();

                // scan optional "CATEGORY" element
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "CATEGORY";
                // CATEGORY has eight characters. Two long reads cover it, giving a nine-unit match
                // and a ten-unit skip on closing.
                s.EnsureThere(10);
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 67 && (*(long*)((long)s.p + (long)(s.i + 1) * 2) - 19422134174548035L | *(long*)((long)s.p + (long)(s.i + 5) * 2) - 25051625119744071L) == 0L && s.IsThere(9u))
                {
                    s.i += 9u;
                    bool bScanEndTag6;
                    // The parsed value goes into the inherited m_CATEGORY, which ToXml writes with
                    // the type name CATEGORY-STRING.
                    obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        s.EnsureThere(11);
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 19422134174548035L | *(long*)((long)s.p + (long)(s.i + 6) * 2) - 25051625119744071L) != 0L)
                        {
                            s.ScanError("CATEGORY");
                        }
                        s.i += 10u;
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nStackSize--;
                s.SkipWhitespace();

                // scan optional "ADMIN-DATA" element
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "ADMIN-DATA";
                // ADMIN-DATA has ten characters. It uses the same long, long, int pattern and unit
                // counts as SHORT-NAME, with different constants.
                s.EnsureThere(12);
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 65 && (*(long*)((long)s.p + (long)(s.i + 1) * 2) - 20548004016816193L | *(long*)((long)s.p + (long)(s.i + 5) * 2) - 18296165546917966L | (*(int*)((long)s.p + (long)(s.i + 9) * 2) - 4259924)) == 0L && s.IsThere(11u))
                {
                    s.i += 11u;
                    bool bScanEndTag7;
                    // The type is named in full with its namespace; the parser has the same
                    // signature as the other child parsers.
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        s.EnsureThere(13);
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 20548004016816193L | *(long*)((long)s.p + (long)(s.i + 6) * 2) - 18296165546917966L | (*(int*)((long)s.p + (long)(s.i + 10) * 2) - 4259924)) != 0L)
                        {
                            s.ScanError("ADMIN-DATA");
                        }
                        s.i += 12u;
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nStackSize--;
                s.SkipWhitespace();

                // scan optional "INTRODUCTION" element
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "INTRODUCTION";
                // INTRODUCTION has twelve characters. Three long reads cover the name after the
                // opening unit, giving a thirteen-unit match.
                s.EnsureThere(14);
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 73 && (*(long*)((long)s.p + (long)(s.i + 1) * 2) - 23081308872638537L | *(long*)((long)s.p + (long)(s.i + 5) * 2) - 18859188516290639L | *(long*)((long)s.p + (long)(s.i + 9) * 2) - 21955387490631764L) == 0L && s.IsThere(13u))
                {
                    s.i += 13u;
                    bool bScanEndTag8;
                    // The value fills the inherited m_INTRODUCTION, which ToXml writes with the
                    // DOCUMENTATION-BLOCK type name.
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag8);
                    if (bScanEndTag8)
                    {
                        s.EnsureThere(15);
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 23081308872638537L | *(long*)((long)s.p + (long)(s.i + 6) * 2) - 18859188516290639L | *(long*)((long)s.p + (long)(s.i + 10) * 2) - 21955387490631764L) != 0L)
                        {
                            s.ScanError("INTRODUCTION");
                        }
                        s.i += 14u;
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nStackSize--;
                s.SkipWhitespace();

                // scan optional "ANNOTATIONS" element
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "ANNOTATIONS";
                // ANNOTATIONS has eleven characters. Two longs, an int and a final ushort together
                // cover the twelve matched units.
                s.EnsureThere(13);
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 65 && (*(long*)((long)s.p + (long)(s.i + 1) * 2) - 22236858172702785L | *(long*)((long)s.p + (long)(s.i + 5) * 2) - 20548034081390676L | (*(int*)((long)s.p + (long)(s.i + 9) * 2) - 5111887) | (*(ushort*)((long)s.p + (long)(s.i + 11) * 2) - 83)) == 0L && s.IsThere(12u))
                {
                    s.i += 12u;
                    bool bScanEndTag9;
                    // Like SHORT-NAME-FRAGMENTS on the write side, this child's ToXml receives
                    // only a tag name.
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        s.EnsureThere(14);
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 22236858172702785L | *(long*)((long)s.p + (long)(s.i + 6) * 2) - 20548034081390676L | (*(int*)((long)s.p + (long)(s.i + 10) * 2) - 5111887) | (*(ushort*)((long)s.p + (long)(s.i + 12) * 2) - 83)) != 0L)
                        {
                            s.ScanError("ANNOTATIONS");
                        }
                        s.i += 13u;
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nStackSize--;
                s.SkipWhitespace();

                // scan optional "VARIATION-POINT" element
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "VARIATION-POINT";
                // VARIATION-POINT has fifteen characters. The block requests 17 units and matches
                // 16 before the child parser runs.
                s.EnsureThere(17);
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 86 && (*(long*)((long)s.p + (long)(s.i + 1) * 2) - 20548025491456086L | *(long*)((long)s.p + (long)(s.i + 5) * 2) - 22236836698259521L | *(long*)((long)s.p + (long)(s.i + 9) * 2) - 22236866760474702L | (*(int*)((long)s.p + (long)(s.i + 13) * 2) - 5111881) | (*(ushort*)((long)s.p + (long)(s.i + 15) * 2) - 84)) == 0L && s.IsThere(16u))
                {
                    s.i += 16u;
                    bool bScanEndTag10;
                    // The result goes into the first of the five fields declared in this class;
                    // the remaining four follow in the writer's order.
                    obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        s.EnsureThere(18);
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 20548025491456086L | *(long*)((long)s.p + (long)(s.i + 6) * 2) - 22236836698259521L | *(long*)((long)s.p + (long)(s.i + 10) * 2) - 22236866760474702L | (*(int*)((long)s.p + (long)(s.i + 14) * 2) - 5111881) | (*(ushort*)((long)s.p + (long)(s.i + 16) * 2) - 84)) != 0L)
                        {
                            s.ScanError("VARIATION-POINT");
                        }
                        s.i += 17u;
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nStackSize--;
                s.SkipWhitespace();

                // scan optional "ACCESS-PERMISSION-REF" element
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "ACCESS-PERMISSION-REF";
                // ACCESS-PERMISSION-REF has twenty-one characters, so the block requests 23 units
                // and the opening sequence covers 22.
                s.EnsureThere(23);
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 65 && (*(long*)((long)s.p + (long)(s.i + 1) * 2) - 19422061160235073L | *(long*)((long)s.p + (long)(s.i + 5) * 2) - 22518191415820371L | *(long*)((long)s.p + (long)(s.i + 9) * 2) - 20548004017733701L | *(long*)((long)s.p + (long)(s.i + 13) * 2) - 22236836698194003L | *(long*)((long)s.p + (long)(s.i + 17) * 2) - 19422125583302734L | (*(ushort*)((long)s.p + (long)(s.i + 21) * 2) - 70)) == 0L && s.IsThere(22u))
                {
                    s.i += 22u;
                    bool bScanEndTag11;
                    obj.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF.FromXml(s, out bScanEndTag11);
                    if (bScanEndTag11)
                    {
                        s.EnsureThere(24);
                        // The closing check spans 24 units, and on success the position moves 23
                        // units, to just before the closing character.
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 19422061160235073L | *(long*)((long)s.p + (long)(s.i + 6) * 2) - 22518191415820371L | *(long*)((long)s.p + (long)(s.i + 10) * 2) - 20548004017733701L | *(long*)((long)s.p + (long)(s.i + 14) * 2) - 22236836698194003L | *(long*)((long)s.p + (long)(s.i + 18) * 2) - 19422125583302734L | (*(ushort*)((long)s.p + (long)(s.i + 22) * 2) - 70)) != 0L)
                        {
                            s.ScanError("ACCESS-PERMISSION-REF");
                        }
                        s.i += 23u;
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nStackSize--;
                s.SkipWhitespace();

                // scan optional "MEMORY-RANGE-REFS" element
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "MEMORY-RANGE-REFS";
                // MEMORY-RANGE-REFS has seventeen characters: the block requests 19 units, matches
                // 18, and on closing checks 20 and skips 19.
                s.EnsureThere(19);
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 77 && (*(long*)((long)s.p + (long)(s.i + 1) * 2) - 22236853877145677L | *(long*)((long)s.p + (long)(s.i + 5) * 2) - 23081141369634898L | *(long*)((long)s.p + (long)(s.i + 9) * 2) - 19422078340825153L | *(long*)((long)s.p + (long)(s.i + 13) * 2) - 19703544727863341L | (*(ushort*)((long)s.p + (long)(s.i + 17) * 2) - 83)) == 0L && s.IsThere(18u))
                {
                    s.i += 18u;
                    bool bScanEndTag12;
                    obj.m_MEMORY_RANGE_REFS = DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS.FromXml(s, out bScanEndTag12);
                    if (bScanEndTag12)
                    {
                        s.EnsureThere(20);
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 22236853877145677L | *(long*)((long)s.p + (long)(s.i + 6) * 2) - 23081141369634898L | *(long*)((long)s.p + (long)(s.i + 10) * 2) - 19422078340825153L | *(long*)((long)s.p + (long)(s.i + 14) * 2) - 19703544727863341L | (*(ushort*)((long)s.p + (long)(s.i + 18) * 2) - 83)) != 0L)
                        {
                            s.ScanError("MEMORY-RANGE-REFS");
                        }
                        s.i += 19u;
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nStackSize--;
                s.SkipWhitespace();

                // scan optional "REQUEST-DOWNLOAD-CLASS-REF" element
                s.m_nStackSize++;
                s.m_TagStack[s.m_nStackSize] = "REQUEST-DOWNLOAD-CLASS-REF";
                // REQUEST-DOWNLOAD-CLASS-REF has twenty-six characters, the longest here. The
                // block requests 28 units, and six longs plus an int cover the 27-unit opening
                // sequence.
                s.EnsureThere(28);
                if (*(ushort*)((long)s.p + (long)s.i * 2) == 60 && *(ushort*)((long)s.p + (long)(s.i + 1) * 2) == 82 && (*(long*)((long)s.p + (long)(s.i + 1) * 2) - 23925720917278802L | *(long*)((long)s.p + (long)(s.i + 5) * 2) - 12666734734671941L | *(long*)((long)s.p + (long)(s.i + 9) * 2) - 21955421850763332L | *(long*)((long)s.p + (long)(s.i + 13) * 2) - 19140577594376268L | *(long*)((long)s.p + (long)(s.i + 17) * 2) - 18296199908098093L | *(long*)((long)s.p + (long)(s.i + 21) * 2) - 23081141369241683L | (*(int*)((long)s.p + (long)(s.i + 25) * 2) - 4587589)) == 0L && s.IsThere(27u))
                {
                    s.i += 27u;
                    bool bScanEndTag13;
                    obj.m_REQUEST_DOWNLOAD_CLASS_REF = DIAGNOSTIC_REQUEST_DOWNLOADREQUEST_DOWNLOAD_CLASS_REF.FromXml(s, out bScanEndTag13);
                    if (bScanEndTag13)
                    {
                        s.EnsureThere(29);
                        if ((*(uint*)((long)s.p + (long)s.i * 2) - 3080252u | *(long*)((long)s.p + (long)(s.i + 2) * 2) - 23925720917278802L | *(long*)((long)s.p + (long)(s.i + 6) * 2) - 12666734734671941L | *(long*)((long)s.p + (long)(s.i + 10) * 2) - 21955421850763332L | *(long*)((long)s.p + (long)(s.i + 14) * 2) - 19140577594376268L | *(long*)((long)s.p + (long)(s.i + 18) * 2) - 18296199908098093L | *(long*)((long)s.p + (long)(s.i + 22) * 2) - 23081141369241683L | (*(int*)((long)s.p + (long)(s.i + 26) * 2) - 4587589)) != 0L)
                        {
                            s.ScanError("REQUEST-DOWNLOAD-CLASS-REF");
                        }
                        // Twenty-eight units are skipped: the two-unit prefix plus the twenty-six
                        // name characters.
                        s.i += 28u;
                        if (*(ushort*)((long)s.p + (long)s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nStackSize--;
                // Only whitespace is consumed after the last child. The element's own closing tag
                // is left for the caller.
                s.SkipWhitespace();
            }
            else
            {
                // When ScanTagEnd reports no body, no children are scanned and every child field
                // stays null.
                s.SkipWhitespace();
            }

            // Only fields for elements and attributes that were actually found are set; all the
            // others remain null.
            return obj;
        }
        #endregion
    }
}
