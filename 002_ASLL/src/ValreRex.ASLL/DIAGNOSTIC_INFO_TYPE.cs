/*
 * Reads and writes one XML element of this type. ToXml writes a start tag with optional S, T and
 * UUID attributes, then each non-null child in a fixed order. FromXml parses the same layout back
 * from an XmlScan. Parsing reads the scanner's character buffer directly through unsafe pointers
 * and matches names by comparing two or four characters at a time against constants, without
 * building strings. Each child is tried once in the writer's order and handed to its own type's
 * FromXml, after which this class checks the closing tag itself; the scanner position IP is the
 * shared state that every successful match advances.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INFO_TYPE;
using System.Text;
using ValreRex.ASLL;
using ValreRex.ASLL.MCD;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds short-name fragments, a variation point, data elements and an ID to the identity fields
    /// and the S, T and UUID attributes it inherits; those inherited fields are written and read
    /// here alongside its own.
    /// </summary>
    public class DIAGNOSTIC_INFO_TYPE
        : ARIdentifiable
    {
        #region Elements

        /// <summary>
        /// Each child field is null when its element was absent; ToXmlInternal writes only non-null
        /// ones, so null means the element is left out rather than written empty.
        /// </summary>
        protected DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS m_DATA_ELEMENTS;
        protected POSITIVE_INTEGER m_ID;

        #endregion

        #region Properties

        public DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS DATA_ELEMENTS
        {
            get { return m_DATA_ELEMENTS; }
            set { m_DATA_ELEMENTS = value; }
        }

        public POSITIVE_INTEGER ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the element through ToXmlInternal and then a CRLF after its end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ModuleGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space for the start tag only. The first 5 covers the brackets and
            // CRLF around sTag. Each attribute adds its name-and-quote overhead (5 for S, 5 for T,
            // 8 for UUID) plus eight per value character, which budgets for escaping. The 20 + 12
            // covers the 32 characters of the xsi:type text. For sTag "X" with only S = "ab" set:
            // 5 + 1 + 5 + 16 + 5 + 8 + 20 + 12 = 72.
            int nCalcLength = 0;
            nCalcLength += 5;
            nCalcLength += sTag.Length;

            nCalcLength += 5;
            nCalcLength += (m_S != null) ? m_S.Length * 8 : 0;

            nCalcLength += 5;
            nCalcLength += (m_T != null) ? m_T.Length * 8 : 0;

            nCalcLength += 8;
            nCalcLength += (m_UUID != null) ? m_UUID.Length * 8 : 0;

            nCalcLength += 20;
            nCalcLength += 12;

            sbXml.EnsureFree((uint)nCalcLength);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // When the caller's expected type name differs from this class's own, the actual type
            // is written as xsi:type; when it matches, the attribute is omitted.
            if (sType != "DIAGNOSTIC-INFO-TYPE")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-INFO-TYPE\"");
            }

            // Attributes are written in S, T, UUID order with escaped values. A null value omits
            // the attribute, while an empty string still writes it with an empty value.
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

            // The start tag is always left open and followed by CRLF even when no child follows,
            // so the element is never self-closing; AppendEndTag closes it at the end.
            sbXml.Append('>', '\r', '\n');

            // Ссылочные данные класса ARIDENTIFIABLE.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // Children are written in the same order that FromXml tries them. Moving one here
            // without moving its parse block would produce XML this class cannot read back,
            // because the reader tries each name only once and in sequence.
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            if (m_DATA_ELEMENTS != null)
                m_DATA_ELEMENTS.ToXml(sbXml, "DATA-ELEMENTS");


            // ID is the last child written, matching its last place in the parse order.
            if (m_ID != null)
                m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER");
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string, with the root element name given to the scanner. The end-tag
        /// flag is discarded because nothing follows the root, and the using block disposes the
        /// scanner whether parsing returns or throws.
        /// </summary>
        public static DIAGNOSTIC_INFO_TYPE FromXml(string sXml)
        {
            ModuleGuard.Check();
            using (var oXml = new XmlScan(sXml, "DIAGNOSTIC-INFO-TYPE", false))
            {
                var retVal = FromXml(oXml, out _);
                return retVal;
            }
        }

        /// <summary>
        /// Expects IP to sit just after the element name in its start tag. Returns the object and
        /// sets bScanEndTag to true when the element had content and a closing tag that the caller
        /// must check, as each child block below does for its own children.
        /// </summary>
        internal static unsafe DIAGNOSTIC_INFO_TYPE FromXml(XmlScan s, out bool bScanEndTag)
        {
            var oRetVal = new DIAGNOSTIC_INFO_TYPE();
            #region Scan Attributes

            bool bFound_S = false;
            bool bFound_T = false;
            bool bFound_UUID = false;

            // Each pass matches one known attribute at IP and continues, or stops at the end of
            // the start tag, or passes an unrecognised attribute to NextAttribute.
            do
            {
                s.SkipWhitespace();
                // Five characters cover the widest read in this loop: the UUID test reaches IP +
                // 4.
                s.EnsureFree(5);

                // Two characters are read as one uint and compared in a single step. A match
                // consumes the name and the character after it (IP += 2) before GetString reads
                // the value. A second S throws DuplicateAttribute instead of overwriting the
                // first, and ArrayAttributeName holds the name being tried at that moment.
                s.ArrayAttributeName = "S"; if (*((uint*) (s.StringStart + s.IP)) == 3997779) { s.IP += 2; if (bFound_S) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.Stack); } oRetVal.m_S = s.GetString(); bFound_S = true; continue; }
                s.ArrayAttributeName = "T"; if (*((uint*) (s.StringStart + s.IP)) == 3997780) { s.IP += 2; if (bFound_T) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.Stack); } oRetVal.m_T = s.GetString(); bFound_T = true; continue; }
                // The UUID test checks one character first, which cheaply rejects most other
                // names. It then compares four characters as a long and the fifth as a ushort;
                // subtracting each constant and OR-ing the differences gives zero only when every
                // part matches. A match consumes five characters.
                s.ArrayAttributeName = "UUID"; if (*((ushort*) (s.StringStart + s.IP)) == 85 && (((*((long*) (s.StringStart + s.IP))) - 19140611954507861L) | (long) (uint) (*((ushort*) (s.StringStart + s.IP + 4)) - 61)) == 0) { s.IP += 5; if (bFound_UUID) { throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Stack); } oRetVal.m_UUID = s.GetString(); bFound_UUID = true; continue; }

                // Here 62 is '>' and 47 is '/'. The loop ends at '>' or '/>' without consuming
                // either, so the content step below can tell an open tag from a self-closing one.
                if ((*((ushort*) (s.StringStart + s.IP)) == 62) || (*((ushort*) (s.StringStart + s.IP)) == 47 && *((ushort*) (s.StringStart + s.IP + 1)) == 62)) break;
                s.NextAttribute();
            }
            while (true);

            // Cleared so that no attribute name stays set while the child elements are parsed.
            s.ArrayAttributeName = null;

            #endregion Scan Attributes

            #region Scan СontentTag

            // With '>', the tag is open and content follows, so bScanEndTag stays true and '>' is
            // consumed. Otherwise ScanEndTag handles the rest of the tag, and its result decides
            // whether children are read.
            bScanEndTag = true;
            if (*((ushort*) (s.StringStart + s.IP)) == 62)
            {
                s.IP++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            #endregion scan СontentTag

            #region Scan Элементы 

            // Each child is tried once, in fixed order. An absent optional child leaves IP where
            // whitespace skipping put it, and the next name is tried at that same place. An
            // element that is out of this order or unknown is not consumed here and is left to the
            // caller.
            if (bScanEndTag)
            {
                #region SHORT_NAME

                s.SkipWhitespace();
                // The name is pushed on the scanner's tag stack while the child is parsed and
                // popped by the Depth-- after the block, which keeps Depth balanced on every path
                // that does not throw.
                s.ArrayTagName[++s.Depth] = "SHORT-NAME";
                // EnsureFree is given at least as many characters as the widest read below; for
                // SHORT-NAME the last uint at IP + 9 reaches IP + 10.
                s.EnsureFree(12);
                // Matches '<' and then the name from IP + 1 in long and uint chunks against
                // constants. Chunks may overlap, and any nonzero difference in the OR fails the
                // match. NotAttributes(11) must also accept the position right after the name.
                if (*((ushort*) (s.StringStart + s.IP)) == 60 && *((ushort*) (s.StringStart + s.IP + 1)) == 83 && (((*((long*) (s.StringStart + s.IP + 1))) - 23081287397408851L) | ((*((long*) (s.StringStart + s.IP + 5))) - 18296208496590932L) | (long) (*((uint*) (s.StringStart + s.IP + 9)) - 4522061u)) == 0 && s.NotAttributes(11))
                {
                    // 11 is '<' plus the ten characters of SHORT-NAME, so the child's FromXml
                    // starts right after the name, as this method does.
                    s.IP += 11;
                    bool bScanEndTagSHORT_NAME;
                    oRetVal.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTagSHORT_NAME);
                    // The closing tag is checked here. A uint at IP compares a two-character
                    // prefix shared by every closing check in this method. The name uses the same
                    // constants as the opening match, read one position further right. IP += 12
                    // then skips those two plus ten name characters.
                    if ( bScanEndTagSHORT_NAME ) /*Проверка закрытия тэга. Заменяет ScanEndTag(). */
                    {
                        s.EnsureFree(13);
                        if (((long) (*((uint*) (s.StringStart + s.IP)) - 3080252u) | ((*((long*) (s.StringStart + s.IP + 2))) - 23081287397408851L) | ((*((long*) (s.StringStart + s.IP + 6))) - 18296208496590932L) | (long) (*((uint*) (s.StringStart + s.IP + 10)) - 4522061u)) != 0)
                            s.ThrowScanException("SHORT-NAME");

                        s.IP += 12;
                        // A '>' right after the closing name is consumed directly; anything else
                        // is left to SkipToEndOfTag.
                        if (*((ushort*) (s.StringStart + s.IP)) == 62)
                        { 
                            s.IP++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }

                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error; every later child
                    // simply stays null when missing.
                    throw new XmlScanException(Error.XsiMismatchType, "SHORT-NAME", s.Stack);
                }
                s.Depth--;

                #endregion

                s.SkipWhitespace();
                // From here each block follows the SHORT-NAME pattern but has no else branch, so
                // the element is optional. The first two long compares reuse the SHORT-NAME
                // constants because both names begin with the same characters.
                s.ArrayTagName[++s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.EnsureFree(22);
                if (*((ushort*) (s.StringStart + s.IP)) == 60 && *((ushort*) (s.StringStart + s.IP + 1)) == 83 && (((*((long*) (s.StringStart + s.IP + 1))) - 23081287397408851L) | ((*((long*) (s.StringStart + s.IP + 5))) - 18296208496590932L) | ((*((long*) (s.StringStart + s.IP + 9))) - 19703441647796301L) | ((*((long*) (s.StringStart + s.IP + 13))) - 21673878153658450L) | ((*((long*) (s.StringStart + s.IP + 17))) - 23362783849349189L)) == 0 && s.NotAttributes(21))
                {
                    // 21 is '<' plus the 20-character name; the closing check below advances 22
                    // for the two-character prefix plus the name.
                    s.IP += 21;
                    bool bScanEndTagSHORT_NAME_FRAGMENTS;
                    oRetVal.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTagSHORT_NAME_FRAGMENTS);
                    if ( bScanEndTagSHORT_NAME_FRAGMENTS ) /*Проверка закрытия тэга. Заменяет ScanEndTag(). */
                    {
                        s.EnsureFree(23);
                        if (((long) (*((uint*) (s.StringStart + s.IP)) - 3080252u) | ((*((long*) (s.StringStart + s.IP + 2))) - 23081287397408851L) | ((*((long*) (s.StringStart + s.IP + 6))) - 18296208496590932L) | ((*((long*) (s.StringStart + s.IP + 10))) - 19703441647796301L) | ((*((long*) (s.StringStart + s.IP + 14))) - 21673878153658450L) | ((*((long*) (s.StringStart + s.IP + 18))) - 23362783849349189L)) != 0)
                            s.ThrowScanException("SHORT-NAME-FRAGMENTS");

                        s.IP += 22;
                        if (*((ushort*) (s.StringStart + s.IP)) == 62)
                        { 
                            s.IP++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }

                }
                s.Depth--;

                s.SkipWhitespace();
                // LONG-NAME has nine characters: two longs cover eight, and the last one is
                // compared as a single ushort.
                s.ArrayTagName[++s.Depth] = "LONG-NAME";
                s.EnsureFree(11);
                if (*((ushort*) (s.StringStart + s.IP)) == 60 && *((ushort*) (s.StringStart + s.IP + 1)) == 76 && (((*((long*) (s.StringStart + s.IP + 1))) - 19985058359083084L) | ((*((long*) (s.StringStart + s.IP + 5))) - 21673852384706605L) | (long) (uint) (*((ushort*) (s.StringStart + s.IP + 9)) - 69)) == 0 && s.NotAttributes(10))
                {
                    s.IP += 10;
                    bool bScanEndTagLONG_NAME;
                    oRetVal.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTagLONG_NAME);
                    // Same closing check as above, with IP += 11 for the prefix plus nine name
                    // characters.
                    if ( bScanEndTagLONG_NAME ) /*Проверка закрытия тэга. Заменяет ScanEndTag(). */
                    {
                        s.EnsureFree(12);
                        if (((long) (*((uint*) (s.StringStart + s.IP)) - 3080252u) | ((*((long*) (s.StringStart + s.IP + 2))) - 19985058359083084L) | ((*((long*) (s.StringStart + s.IP + 6))) - 21673852384706605L) | (long) (uint) (*((ushort*) (s.StringStart + s.IP + 10)) - 69)) != 0)
                            s.ThrowScanException("LONG-NAME");

                        s.IP += 11;
                        if (*((ushort*) (s.StringStart + s.IP)) == 62)
                        { 
                            s.IP++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }

                }
                s.Depth--;

                s.SkipWhitespace();
                s.ArrayTagName[++s.Depth] = "DESC";
                s.EnsureFree(6);
                // DESC has four characters, so one long read from IP + 1 covers the whole name and
                // no OR of chunks is needed.
                if (*((ushort*) (s.StringStart + s.IP)) == 60 && *((ushort*) (s.StringStart + s.IP + 1)) == 68 && (*((long*) (s.StringStart + s.IP + 1))) - 18859179926421572L == 0 && s.NotAttributes(5))
                {
                    s.IP += 5;
                    bool bScanEndTagDESC;
                    oRetVal.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTagDESC);
                    if ( bScanEndTagDESC ) /*Проверка закрытия тэга. Заменяет ScanEndTag(). */
                    {
                        s.EnsureFree(7);
                        // The closing check needs only the prefix uint and one long; IP += 6 is
                        // two prefix plus four name characters.
                        if (((long) (*((uint*) (s.StringStart + s.IP)) - 3080252u) | ((*((long*) (s.StringStart + s.IP + 2))) - 18859179926421572L)) != 0)
                            s.ThrowScanException("DESC");

                        s.IP += 6;
                        if (*((ushort*) (s.StringStart + s.IP)) == 62)
                        { 
                            s.IP++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }

                }
                s.Depth--;

                s.SkipWhitespace();
                s.ArrayTagName[++s.Depth] = "CATEGORY";
                s.EnsureFree(10);
                // CATEGORY's eight characters fit exactly two longs, read from IP + 1 and IP + 5.
                if (*((ushort*) (s.StringStart + s.IP)) == 60 && *((ushort*) (s.StringStart + s.IP + 1)) == 67 && (((*((long*) (s.StringStart + s.IP + 1))) - 19422134174548035L) | ((*((long*) (s.StringStart + s.IP + 5))) - 25051625119744071L)) == 0 && s.NotAttributes(9))
                {
                    s.IP += 9;
                    bool bScanEndTagCATEGORY;
                    oRetVal.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTagCATEGORY);
                    if ( bScanEndTagCATEGORY ) /*Проверка закрытия тэга. Заменяет ScanEndTag(). */
                    {
                        s.EnsureFree(11);
                        if (((long) (*((uint*) (s.StringStart + s.IP)) - 3080252u) | ((*((long*) (s.StringStart + s.IP + 2))) - 19422134174548035L) | ((*((long*) (s.StringStart + s.IP + 6))) - 25051625119744071L)) != 0)
                            s.ThrowScanException("CATEGORY");

                        s.IP += 10;
                        if (*((ushort*) (s.StringStart + s.IP)) == 62)
                        { 
                            s.IP++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }

                }
                s.Depth--;

                s.SkipWhitespace();
                s.ArrayTagName[++s.Depth] = "ADMIN-DATA";
                s.EnsureFree(12);
                // ADMIN-DATA's ten characters are split into two longs and one uint at IP + 9.
                if (*((ushort*) (s.StringStart + s.IP)) == 60 && *((ushort*) (s.StringStart + s.IP + 1)) == 65 && (((*((long*) (s.StringStart + s.IP + 1))) - 20548004016816193L) | ((*((long*) (s.StringStart + s.IP + 5))) - 18296165546917966L) | (long) (*((uint*) (s.StringStart + s.IP + 9)) - 4259924u)) == 0 && s.NotAttributes(11))
                {
                    s.IP += 11;
                    bool bScanEndTagADMIN_DATA;
                    oRetVal.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTagADMIN_DATA);
                    if ( bScanEndTagADMIN_DATA ) /*Проверка закрытия тэга. Заменяет ScanEndTag(). */
                    {
                        s.EnsureFree(13);
                        if (((long) (*((uint*) (s.StringStart + s.IP)) - 3080252u) | ((*((long*) (s.StringStart + s.IP + 2))) - 20548004016816193L) | ((*((long*) (s.StringStart + s.IP + 6))) - 18296165546917966L) | (long) (*((uint*) (s.StringStart + s.IP + 10)) - 4259924u)) != 0)
                            s.ThrowScanException("ADMIN-DATA");

                        s.IP += 12;
                        if (*((ushort*) (s.StringStart + s.IP)) == 62)
                        { 
                            s.IP++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }

                }
                s.Depth--;

                s.SkipWhitespace();
                s.ArrayTagName[++s.Depth] = "INTRODUCTION";
                s.EnsureFree(14);
                // INTRODUCTION's twelve characters fit exactly three longs.
                if (*((ushort*) (s.StringStart + s.IP)) == 60 && *((ushort*) (s.StringStart + s.IP + 1)) == 73 && (((*((long*) (s.StringStart + s.IP + 1))) - 23081308872638537L) | ((*((long*) (s.StringStart + s.IP + 5))) - 18859188516290639L) | ((*((long*) (s.StringStart + s.IP + 9))) - 21955387490631764L)) == 0 && s.NotAttributes(13))
                {
                    s.IP += 13;
                    bool bScanEndTagINTRODUCTION;
                    oRetVal.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTagINTRODUCTION);
                    if ( bScanEndTagINTRODUCTION ) /*Проверка закрытия тэга. Заменяет ScanEndTag(). */
                    {
                        s.EnsureFree(15);
                        if (((long) (*((uint*) (s.StringStart + s.IP)) - 3080252u) | ((*((long*) (s.StringStart + s.IP + 2))) - 23081308872638537L) | ((*((long*) (s.StringStart + s.IP + 6))) - 18859188516290639L) | ((*((long*) (s.StringStart + s.IP + 10))) - 21955387490631764L)) != 0)
                            s.ThrowScanException("INTRODUCTION");

                        s.IP += 14;
                        if (*((ushort*) (s.StringStart + s.IP)) == 62)
                        { 
                            s.IP++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }

                }
                s.Depth--;

                s.SkipWhitespace();
                s.ArrayTagName[++s.Depth] = "ANNOTATIONS";
                s.EnsureFree(13);
                // ANNOTATIONS' eleven characters are split into two longs, a uint and a final
                // ushort.
                if (*((ushort*) (s.StringStart + s.IP)) == 60 && *((ushort*) (s.StringStart + s.IP + 1)) == 65 && (((*((long*) (s.StringStart + s.IP + 1))) - 22236858172702785L) | ((*((long*) (s.StringStart + s.IP + 5))) - 20548034081390676L) | (long) (*((uint*) (s.StringStart + s.IP + 9)) - 5111887u) | (long) (uint) (*((ushort*) (s.StringStart + s.IP + 11)) - 83)) == 0 && s.NotAttributes(12))
                {
                    s.IP += 12;
                    bool bScanEndTagANNOTATIONS;
                    oRetVal.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTagANNOTATIONS);
                    if ( bScanEndTagANNOTATIONS ) /*Проверка закрытия тэга. Заменяет ScanEndTag(). */
                    {
                        s.EnsureFree(14);
                        if (((long) (*((uint*) (s.StringStart + s.IP)) - 3080252u) | ((*((long*) (s.StringStart + s.IP + 2))) - 22236858172702785L) | ((*((long*) (s.StringStart + s.IP + 6))) - 20548034081390676L) | (long) (*((uint*) (s.StringStart + s.IP + 10)) - 5111887u) | (long) (uint) (*((ushort*) (s.StringStart + s.IP + 12)) - 83)) != 0)
                            s.ThrowScanException("ANNOTATIONS");

                        s.IP += 13;
                        if (*((ushort*) (s.StringStart + s.IP)) == 62)
                        { 
                            s.IP++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }

                }
                s.Depth--;

                s.SkipWhitespace();
                s.ArrayTagName[++s.Depth] = "VARIATION-POINT";
                s.EnsureFree(17);
                // VARIATION-POINT's fifteen characters are split into three longs, a uint and a
                // final ushort; EnsureFree(17) covers up to IP + 15.
                if (*((ushort*) (s.StringStart + s.IP)) == 60 && *((ushort*) (s.StringStart + s.IP + 1)) == 86 && (((*((long*) (s.StringStart + s.IP + 1))) - 20548025491456086L) | ((*((long*) (s.StringStart + s.IP + 5))) - 22236836698259521L) | ((*((long*) (s.StringStart + s.IP + 9))) - 22236866760474702L) | (long) (*((uint*) (s.StringStart + s.IP + 13)) - 5111881u) | (long) (uint) (*((ushort*) (s.StringStart + s.IP + 15)) - 84)) == 0 && s.NotAttributes(16))
                {
                    s.IP += 16;
                    bool bScanEndTagVARIATION_POINT;
                    oRetVal.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTagVARIATION_POINT);
                    if ( bScanEndTagVARIATION_POINT ) /*Проверка закрытия тэга. Заменяет ScanEndTag(). */
                    {
                        s.EnsureFree(18);
                        if (((long) (*((uint*) (s.StringStart + s.IP)) - 3080252u) | ((*((long*) (s.StringStart + s.IP + 2))) - 20548025491456086L) | ((*((long*) (s.StringStart + s.IP + 6))) - 22236836698259521L) | ((*((long*) (s.StringStart + s.IP + 10))) - 22236866760474702L) | (long) (*((uint*) (s.StringStart + s.IP + 14)) - 5111881u) | (long) (uint) (*((ushort*) (s.StringStart + s.IP + 16)) - 84)) != 0)
                            s.ThrowScanException("VARIATION-POINT");

                        s.IP += 17;
                        if (*((ushort*) (s.StringStart + s.IP)) == 62)
                        { 
                            s.IP++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }

                }
                s.Depth--;

                s.SkipWhitespace();
                s.ArrayTagName[++s.Depth] = "DATA-ELEMENTS";
                s.EnsureFree(15);
                // DATA-ELEMENTS' thirteen characters are split into three longs and a final
                // ushort.
                if (*((ushort*) (s.StringStart + s.IP)) == 60 && *((ushort*) (s.StringStart + s.IP + 1)) == 68 && (((*((long*) (s.StringStart + s.IP + 1))) - 18296234267705412L) | ((*((long*) (s.StringStart + s.IP + 5))) - 19422099815071789L) | ((*((long*) (s.StringStart + s.IP + 9))) - 23644233055666253L) | (long) (uint) (*((ushort*) (s.StringStart + s.IP + 13)) - 83)) == 0 && s.NotAttributes(14))
                {
                    s.IP += 14;
                    bool bScanEndTagDATA_ELEMENTS;
                    oRetVal.m_DATA_ELEMENTS = DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS.FromXml(s, out bScanEndTagDATA_ELEMENTS);
                    if ( bScanEndTagDATA_ELEMENTS ) /*Проверка закрытия тэга. Заменяет ScanEndTag(). */
                    {
                        s.EnsureFree(16);
                        if (((long) (*((uint*) (s.StringStart + s.IP)) - 3080252u) | ((*((long*) (s.StringStart + s.IP + 2))) - 18296234267705412L) | ((*((long*) (s.StringStart + s.IP + 6))) - 19422099815071789L) | ((*((long*) (s.StringStart + s.IP + 10))) - 23644233055666253L) | (long) (uint) (*((ushort*) (s.StringStart + s.IP + 14)) - 83)) != 0)
                            s.ThrowScanException("DATA-ELEMENTS");

                        s.IP += 15;
                        if (*((ushort*) (s.StringStart + s.IP)) == 62)
                        { 
                            s.IP++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }

                }
                s.Depth--;

                s.SkipWhitespace();
                s.ArrayTagName[++s.Depth] = "ID";
                s.EnsureFree(4);
                // ID has two characters, so a single uint read at IP + 1 matches the whole name;
                // the closing check below likewise uses two uint reads and IP += 4.
                if (*((ushort*) (s.StringStart + s.IP)) == 60 && *((uint*) (s.StringStart + s.IP + 1)) == 4456521 && s.NotAttributes(3))
                {
                    s.IP += 3;
                    bool bScanEndTagID;
                    oRetVal.m_ID = POSITIVE_INTEGER.FromXml(s, out bScanEndTagID);
                    if ( bScanEndTagID ) /*Проверка закрытия тэга. Заменяет ScanEndTag(). */
                    {
                        s.EnsureFree(5);
                        if (*((uint*) (s.StringStart + s.IP)) != 3080252 || *((uint*) (s.StringStart + s.IP + 2)) != 4456521)
                            s.ThrowScanException("ID");

                        s.IP += 4;
                        if (*((ushort*) (s.StringStart + s.IP)) == 62)
                        { 
                            s.IP++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }

                }
                s.Depth--;
                // Skips whitespace after the last child, so the caller's check of this element's
                // closing tag starts at the first character that is not whitespace.
                s.SkipWhitespace();

            }
            else
            {
                // With no content to read, only whitespace after the start tag is skipped before
                // returning.
                s.SkipWhitespace();
            }

            #endregion

            // Any field whose element was absent is still null in the returned object.
            return oRetVal;
        }

        #endregion
    }
}
