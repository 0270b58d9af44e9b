/*
 * Converts a PERSISTENCY-FILE-STORAGE XML element to and from an object that holds its attributes
 * and child elements. ToXml writes the start tag with the optional S, T and UUID attributes, then
 * each non-null child in a fixed order, then the end tag; ToXmlx does all the writing except the
 * final line break. FromXml wraps a string in an XmlScanner and passes it to ScanXml. ScanXml
 * reads the attributes in any order, then looks for each child once, in the same order ToXml
 * writes them; only a missing SHORT-NAME throws. Scanning compares UTF-16 code units in the
 * scanner's buffer through pointers, and each nested ScanXml call moves the scanner's shared
 * index, level and tag stack forward.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL;

/// <summary>
/// The attribute fields m_S, m_T and m_UUID, and the children SHORT-NAME, LONG-NAME, DESC,
/// CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS, are not declared in this non-partial class,
/// so they come from ARIdentifiable; this class adds the remaining storage children.
/// </summary>
public class PERSISTENCY_FILE_STORAGE : ARIdentifiable
{
    /// <summary>
    /// Each field holds one optional child element; ToXml skips a null field, and ScanXml leaves it
    /// null when the element is not found in the input.
    /// </summary>
    protected PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected POSITIVE_UNLIMITED_INTEGER m_MAXIMUM_ALLOWED_SIZE;
    protected POSITIVE_INTEGER m_MINIMUM_SUSTAINED_SIZE;
    protected PERSISTENCY_FILE_STORAGEREDUNDANCY_HANDLINGS m_REDUNDANCY_HANDLINGS;
    protected PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM m_UPDATE_STRATEGY;
    protected PERSISTENCY_FILE_STORAGEFILES m_FILES;
    protected URI_STRING m_URI;

    /// <summary>
    /// These properties read and write the protected fields directly with no checks; setting one to
    /// null removes that element from the next ToXml output.
    /// </summary>
    public PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

    public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

    public POSITIVE_UNLIMITED_INTEGER MAXIMUM_ALLOWED_SIZE
        { get => m_MAXIMUM_ALLOWED_SIZE; set => m_MAXIMUM_ALLOWED_SIZE = value; }

    public POSITIVE_INTEGER MINIMUM_SUSTAINED_SIZE { get => m_MINIMUM_SUSTAINED_SIZE; set => m_MINIMUM_SUSTAINED_SIZE = value; }

    public PERSISTENCY_FILE_STORAGEREDUNDANCY_HANDLINGS REDUNDANCY_HANDLINGS
        { get => m_REDUNDANCY_HANDLINGS; set => m_REDUNDANCY_HANDLINGS = value; }

    public PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM UPDATE_STRATEGY
        { get => m_UPDATE_STRATEGY; set => m_UPDATE_STRATEGY = value; }

    public PERSISTENCY_FILE_STORAGEFILES FILES { get => m_FILES; set => m_FILES = value; }

    public URI_STRING URI { get => m_URI; set => m_URI = value; }

    /// <summary>
    /// Writes the whole element and then CR LF; sTag is the element name to emit and sType is the
    /// type name the surrounding context expects, which decides whether an xsi:type attribute is
    /// added.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType = null)
    {
        RuntimeGuard.Check();
        ToXmlx(sbXml, sTag, sType);
        // Only this public entry adds the line break after the end tag; ToXmlx stops right after
        // WriteEndTag.
        sbXml.Write('\r', '\n');
    }

    internal void ToXmlx(XmlStreamWriter sbXml, string sTag, string sType)
    {
        //calculate the length of the text that this object will produce
        int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 24 + 12;
        // The estimate is passed to Alloc before anything is written, as an unsigned value;
        // children are written afterwards through their own ToXml calls.
        sbXml.Alloc((uint)iLength);
        sbXml.Write('<');
        sbXml.Write(sTag);
        // The comparison is by string value, so xsi:type is left out only when the caller passes
        // exactly "PERSISTENCY-FILE-STORAGE". The default null sType from ToXml(writer, tag) does
        // differ, so that call writes the attribute.
        if (sType != "PERSISTENCY-FILE-STORAGE")
        {
            sbXml.Write(" xsi:type=\"PERSISTENCY-FILE-STORAGE\"");
        }
        // Each attribute is written only when its field is non-null; an empty string still
        // produces the attribute with an empty value.
        if (m_S != null)
        {
            sbXml.Write(" S=\"");
            // Attribute values go through WriteAmpersandLessThanGreaterThan, while the fixed text
            // and the surrounding quote characters use plain Write.
            sbXml.WriteAmpersandLessThanGreaterThan(m_S);
            sbXml.Write('"');
        }
        if (m_T != null)
        {
            sbXml.Write(" T=\"");
            sbXml.WriteAmpersandLessThanGreaterThan(m_T);
            sbXml.Write('"');
        }
        if (m_UUID != null)
        {
            sbXml.Write(" UUID=\"");
            sbXml.WriteAmpersandLessThanGreaterThan(m_UUID);
            sbXml.Write('"');
        }
        // The start tag is closed with '>' and a line break before any child is written, so an
        // object whose children are all null still produces an open tag followed by a separate end
        // tag.
        sbXml.Write('>', '\r', '\n');
        // Children are written in exactly the order ScanXml looks for them. ScanXml tries each one
        // once, in sequence, so reordering these blocks would produce XML that this class cannot
        // fully read back.
        if (m_SHORT_NAME != null)
        {
            // The third argument is the type name expected in this child's slot; it plays the same
            // role for the child's writer as sType does for this class.
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        // SHORT-NAME-FRAGMENTS, ANNOTATIONS, REDUNDANCY-HANDLINGS and FILES are written with only
        // a tag name, through the two-argument ToXml of their types.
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
        if (m_VARIATION_POINT != null)
        {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        // MAXIMUM-ALLOWED-SIZE and MINIMUM-SUSTAINED-SIZE are written independently of each other;
        // nothing here compares the two values.
        if (m_MAXIMUM_ALLOWED_SIZE != null)
        {
            m_MAXIMUM_ALLOWED_SIZE.ToXml(sbXml, "MAXIMUM-ALLOWED-SIZE", "POSITIVE-UNLIMITED-INTEGER");
        }
        if (m_MINIMUM_SUSTAINED_SIZE != null)
        {
            m_MINIMUM_SUSTAINED_SIZE.ToXml(sbXml, "MINIMUM-SUSTAINED-SIZE", "POSITIVE-INTEGER");
        }
        if (m_REDUNDANCY_HANDLINGS != null)
        {
            m_REDUNDANCY_HANDLINGS.ToXml(sbXml, "REDUNDANCY-HANDLINGS");
        }
        // UPDATE-STRATEGY is compared with null like the other children, so an unset strategy is
        // simply left out of the output.
        if (m_UPDATE_STRATEGY != null)
        {
            m_UPDATE_STRATEGY.ToXml(sbXml, "UPDATE-STRATEGY", "PERSISTENCY-COLLECTION-LEVEL-UPDATE-STRATEGY-ENUM");
        }
        if (m_FILES != null)
        {
            m_FILES.ToXml(sbXml, "FILES");
        }
        if (m_URI != null)
        {
            m_URI.ToXml(sbXml, "URI", "URI-STRING");
        }

        // The end tag uses the same sTag as the start tag, so a caller that chooses a different
        // element name still gets a matching pair.
        sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root is expected to be PERSISTENCY-FILE-STORAGE. The new
    /// modifier hides a static FromXml inherited from the base, so this call returns the derived
    /// type.
    /// </summary>
    public new static PERSISTENCY_FILE_STORAGE FromXml(string sXml)
    {
        RuntimeGuard.Check();
        // Because of the using declaration, the scanner is disposed when the method leaves,
        // including when ScanXml throws.
        using var s = new XmlScanner(sXml, "PERSISTENCY-FILE-STORAGE", false);
        // The flag that says whether the element had content and a separate end tag is discarded;
        // nothing after the root element is read here.
        var result = ScanXml(s, out var _);
        return result;
    }


    /// <summary>
    /// Scans the attributes and the child elements of this type.
    /// </summary>
    /// <returns>The instance of the class that was scanned.</returns>
    internal static unsafe PERSISTENCY_FILE_STORAGE ScanXml(XmlScanner s, out bool bScanEndTag)
    {
        // The new object starts with every field null; only the attributes and children actually
        // found are assigned, so absent optional parts stay null.
        PERSISTENCY_FILE_STORAGE result = new();
        {
            // These flags turn a repeated S, T or UUID attribute into an error instead of letting
            // a later value overwrite an earlier one.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Handles one attribute per pass, in any order, until the current character starts '>'
            // or '/>'.
            do
            {
                // Whitespace between attributes is skipped first, so each test below starts at the
                // first character of an attribute name or at the end of the tag.
                s.ScanWs();
                // Five code units are requested before peeking because the longest fixed test,
                // UUID=, reads five characters from the current index.
                s.Alloc(5);
                // The bookmark names the attribute being tested at this moment; it is cleared to
                // null once the attribute loop ends.
                s.m_sBookmark = "S";
                // The buffer holds UTF-16 code units, so the index is doubled to get a byte
                // offset. A uint read compares two characters at once, with the first character in
                // the low 16 bits, here S then =. A name only matches when = follows directly,
                // with no whitespace in between.
                if (*(uint*)(s.m_puc + s.m_iIndex * 2) == ('S' | '=' << 16))
                {
                    //S=
                    s.m_iIndex += 2;
                    {
                        // A second S throws an XmlScanException with Error.Vorkommen, giving the
                        // attribute name and the source text.
                        if (bS)
                        {
                            throw new XmlScanException(Error.Vorkommen, "S", s.m_sXml);
                        }
                        // ScanAttributeValue starts right after the = because the index was
                        // already moved past the two characters S=.
                        result.m_S = s.ScanAttributeValue();
                        bS = true;
                    }
                }
                else
                {
                    s.m_sBookmark = "T";
                    if (*(uint*)(s.m_puc + s.m_iIndex * 2) == ('T' | '=' << 16))
                    {
                        //T=
                        s.m_iIndex += 2;
                        {
                            // T is handled exactly like S: two characters are matched, a duplicate
                            // throws Error.Vorkommen, and the value is read from just after the =.
                            if (bT)
                            {
                                throw new XmlScanException(Error.Vorkommen, "T", s.m_sXml);
                            }
                            result.m_T = s.ScanAttributeValue();
                            bT = true;
                        }
                    }
                    else
                    {
                        s.m_sBookmark = "UUID";
                        // A single-character check for U rejects most other names cheaply. Then
                        // the long holding the four characters UUID and the fifth code unit are
                        // each subtracted from their expected values and the differences are OR-ed
                        // together; the result is zero only if all five characters match. For
                        // example, "UUIX=" leaves a nonzero difference in the top 16 bits of the
                        // long.
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == (ushort)'U' && (*(long*)(s.m_puc + s.m_iIndex * 2) - ('U' | 'U' << 16 | (long)'I' << 32 | (long)'D' << 48) | *(ushort*)(s.m_puc + (s.m_iIndex + 4) * 2) - '=') == 0)
                        {
                            //UUID=
                            s.m_iIndex += 5;
                            {
                                if (bUUID)
                                {
                                    throw new XmlScanException(Error.Vorkommen, "UUID", s.m_sXml);
                                }
                                result.m_UUID = s.ScanAttributeValue();
                                bUUID = true;
                            }
                        }
                        else if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>' || (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '/' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == '>'))
                        {
                            // '>' ends a start tag that has content, and '/>' ends a self-closing
                            // tag; the index is not moved, so the code after the loop tells the
                            // two apart.
                            break;
                        }
                        else
                        {
                            // Any attribute other than S, T or UUID is consumed by
                            // ScanXmlAttribute and not stored. This includes the xsi:type
                            // attribute that ToXml may write.
                            s.ScanXmlAttribute();
                        }
                    }
                }
            } while (true);
        }
        s.m_sBookmark = null;
        //end of attributes
        if (bScanEndTag = *(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
        {
            // A plain '>' means content follows, so the child elements are scanned.
            s.m_iIndex += 1;
        }
        else
        {
            // For any other character the result of ScanStartTagEnd decides. When it returns
            // false, no child is scanned and the object keeps only its attributes.
            bScanEndTag = s.ScanStartTagEnd();
        }
        // The child blocks below each run once, in the order ToXml writes them. An element that
        // appears out of this order is not read by its block; it is left at the index for the
        // caller's end-tag check.
        if (bScanEndTag)
        {
            {
                // Every child block follows the same steps: skip leading whitespace, go one level
                // deeper, record the tag name at that level, and return to the previous level when
                // done, whether or not the element was present.
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "SHORT-NAME";
                // 12 covers '<SHORT-NAME>': one '<', ten name characters and '>'. The test checks
                // '<' and 'S' one at a time, then compares the name as a long, a long and a uint
                // (characters 1–4, 5–8 and 9–10).
                s.Alloc(12);
                // AllocCheck(11) is evaluated only after the comparison matches. The index then
                // moves past '<SHORT-NAME' but not past '>', leaving any attributes and the end of
                // the start tag to IDENTIFIER.ScanXml.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'S' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('S' | 'H' << 16 | (long)'O' << 32 | (long)'R' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('T' | '-' << 16 | (long)'N' << 32 | (long)'A' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 9) * 2) - ('M' | 'E' << 16)) == 0 && s.AllocCheck(11))
                {
                    //<SHORT-NAME>
                    s.m_iIndex += 11;
                    // The out flag reports whether the child had content and therefore a separate
                    // end tag; when it is false the child was self-closing and no end tag is
                    // looked for.
                    result.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bool _SHORT_NAMEOk);
                    if (_SHORT_NAMEOk)
                    {
                        // 13 covers '</SHORT-NAME>'. The test requires '</' as one uint followed
                        // by the name; on any mismatch ExpectEnd is called with the expected name.
                        s.Alloc(13);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('S' | 'H' << 16 | (long)'O' << 32 | (long)'R' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('T' | '-' << 16 | (long)'N' << 32 | (long)'A' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 10) * 2) - ('M' | 'E' << 16)) != 0)
                        {
                            //</SHORT-NAME>
                            s.ExpectEnd("SHORT-NAME");
                        }
                        // Skips '</' and the ten name characters. A '>' that follows at once is
                        // consumed directly; otherwise ScanGt handles whatever comes before it.
                        s.m_iIndex += 12;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                else
                {
                    // SHORT-NAME is the only child in this method whose absence throws, with
                    // Error.Fehlt; every later child has no else branch and is simply left null.
                    throw new XmlScanException(Error.Fehlt, "SHORT-NAME", s.m_sXml);
                }
                // The level is restored here so the tag stack stays balanced for the next child
                // block.
                --s.m_iLevel;
            }
            {
                // Optional children follow the SHORT-NAME pattern with their own lengths; a
                // missing one falls through with no error and its field stays null.
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "SHORT-NAME-FRAGMENTS";
                // 22 is '<', the twenty-character name and '>'; the name is compared as five longs
                // starting at index+1.
                s.Alloc(22);
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'S' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('S' | 'H' << 16 | (long)'O' << 32 | (long)'R' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('T' | '-' << 16 | (long)'N' << 32 | (long)'A' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 9) * 2) - ('M' | 'E' << 16 | (long)'-' << 32 | (long)'F' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 13) * 2) - ('R' | 'A' << 16 | (long)'G' << 32 | (long)'M' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 17) * 2) - ('E' | 'N' << 16 | (long)'T' << 32 | (long)'S' << 48)) == 0 && s.AllocCheck(21))
                {
                    //<SHORT-NAME-FRAGMENTS>
                    s.m_iIndex += 21;
                    result.m_SHORT_NAME_FRAGMENTS = PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS.ScanXml(s, out bool _SHORT_NAME_FRAGMENTSOk);
                    if (_SHORT_NAME_FRAGMENTSOk)
                    {
                        s.Alloc(23);
                        // '</SHORT-NAME-FRAGMENTS>' is 23 code units. The closing test mirrors the
                        // opening one, shifted by one position for the slash, and the index then
                        // advances by 22.
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('S' | 'H' << 16 | (long)'O' << 32 | (long)'R' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('T' | '-' << 16 | (long)'N' << 32 | (long)'A' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 10) * 2) - ('M' | 'E' << 16 | (long)'-' << 32 | (long)'F' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 14) * 2) - ('R' | 'A' << 16 | (long)'G' << 32 | (long)'M' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 18) * 2) - ('E' | 'N' << 16 | (long)'T' << 32 | (long)'S' << 48)) != 0)
                        {
                            //</SHORT-NAME-FRAGMENTS>
                            s.ExpectEnd("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_iIndex += 22;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "LONG-NAME";
                s.Alloc(11);
                // LONG-NAME has nine characters: two longs cover the first eight and a ushort
                // covers the final E.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'L' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('L' | 'O' << 16 | (long)'N' << 32 | (long)'G' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('-' | 'N' << 16 | (long)'A' << 32 | (long)'M' << 48) | *(ushort*)(s.m_puc + (s.m_iIndex + 9) * 2) - 'E') == 0 && s.AllocCheck(10))
                {
                    //<LONG-NAME>
                    s.m_iIndex += 10;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bool _LONG_NAMEOk);
                    if (_LONG_NAMEOk)
                    {
                        s.Alloc(12);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('L' | 'O' << 16 | (long)'N' << 32 | (long)'G' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('-' | 'N' << 16 | (long)'A' << 32 | (long)'M' << 48) | *(ushort*)(s.m_puc + (s.m_iIndex + 10) * 2) - 'E') != 0)
                        {
                            //</LONG-NAME>
                            s.ExpectEnd("LONG-NAME");
                        }
                        s.m_iIndex += 11;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "DESC";
                s.Alloc(6);
                // DESC is four characters, so a single long subtraction compares the whole name.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'D' && *(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('D' | 'E' << 16 | (long)'S' << 32 | (long)'C' << 48) == 0 && s.AllocCheck(5))
                {
                    //<DESC>
                    s.m_iIndex += 5;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bool _DESCOk);
                    if (_DESCOk)
                    {
                        s.Alloc(7);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || *(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('D' | 'E' << 16 | (long)'S' << 32 | (long)'C' << 48) != 0)
                        {
                            //</DESC>
                            s.ExpectEnd("DESC");
                        }
                        s.m_iIndex += 6;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "CATEGORY";
                s.Alloc(10);
                // CATEGORY is exactly eight characters, compared as two longs with nothing left
                // over.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'C' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('C' | 'A' << 16 | (long)'T' << 32 | (long)'E' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('G' | 'O' << 16 | (long)'R' << 32 | (long)'Y' << 48)) == 0 && s.AllocCheck(9))
                {
                    //<CATEGORY>
                    s.m_iIndex += 9;
                    result.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bool _CATEGORYOk);
                    if (_CATEGORYOk)
                    {
                        s.Alloc(11);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('C' | 'A' << 16 | (long)'T' << 32 | (long)'E' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('G' | 'O' << 16 | (long)'R' << 32 | (long)'Y' << 48)) != 0)
                        {
                            //</CATEGORY>
                            s.ExpectEnd("CATEGORY");
                        }
                        s.m_iIndex += 10;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "ADMIN-DATA";
                s.Alloc(12);
                // ADMIN-DATA has ten characters: two longs and a trailing uint, the same layout as
                // SHORT-NAME.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'A' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('A' | 'D' << 16 | (long)'M' << 32 | (long)'I' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('N' | '-' << 16 | (long)'D' << 32 | (long)'A' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 9) * 2) - ('T' | 'A' << 16)) == 0 && s.AllocCheck(11))
                {
                    //<ADMIN-DATA>
                    s.m_iIndex += 11;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bool _ADMIN_DATAOk);
                    if (_ADMIN_DATAOk)
                    {
                        s.Alloc(13);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('A' | 'D' << 16 | (long)'M' << 32 | (long)'I' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('N' | '-' << 16 | (long)'D' << 32 | (long)'A' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 10) * 2) - ('T' | 'A' << 16)) != 0)
                        {
                            //</ADMIN-DATA>
                            s.ExpectEnd("ADMIN-DATA");
                        }
                        s.m_iIndex += 12;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "INTRODUCTION";
                s.Alloc(14);
                // INTRODUCTION is twelve characters, compared as three longs; Alloc(14) adds the
                // '<' and '>'.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'I' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('I' | 'N' << 16 | (long)'T' << 32 | (long)'R' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('O' | 'D' << 16 | (long)'U' << 32 | (long)'C' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 9) * 2) - ('T' | 'I' << 16 | (long)'O' << 32 | (long)'N' << 48)) == 0 && s.AllocCheck(13))
                {
                    //<INTRODUCTION>
                    s.m_iIndex += 13;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bool _INTRODUCTIONOk);
                    if (_INTRODUCTIONOk)
                    {
                        s.Alloc(15);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('I' | 'N' << 16 | (long)'T' << 32 | (long)'R' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('O' | 'D' << 16 | (long)'U' << 32 | (long)'C' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 10) * 2) - ('T' | 'I' << 16 | (long)'O' << 32 | (long)'N' << 48)) != 0)
                        {
                            //</INTRODUCTION>
                            s.ExpectEnd("INTRODUCTION");
                        }
                        s.m_iIndex += 14;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "ANNOTATIONS";
                s.Alloc(13);
                // ANNOTATIONS has eleven characters, split into two longs, a uint and a final
                // ushort for the S.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'A' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('A' | 'N' << 16 | (long)'N' << 32 | (long)'O' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('T' | 'A' << 16 | (long)'T' << 32 | (long)'I' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 9) * 2) - ('O' | 'N' << 16) | *(ushort*)(s.m_puc + (s.m_iIndex + 11) * 2) - 'S') == 0 && s.AllocCheck(12))
                {
                    //<ANNOTATIONS>
                    s.m_iIndex += 12;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bool _ANNOTATIONSOk);
                    if (_ANNOTATIONSOk)
                    {
                        s.Alloc(14);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('A' | 'N' << 16 | (long)'N' << 32 | (long)'O' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('T' | 'A' << 16 | (long)'T' << 32 | (long)'I' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 10) * 2) - ('O' | 'N' << 16) | *(ushort*)(s.m_puc + (s.m_iIndex + 12) * 2) - 'S') != 0)
                        {
                            //</ANNOTATIONS>
                            s.ExpectEnd("ANNOTATIONS");
                        }
                        s.m_iIndex += 13;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "VARIATION-POINT";
                s.Alloc(17);
                // VARIATION-POINT has fifteen characters: three longs, a uint and a ushort.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'V' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('V' | 'A' << 16 | (long)'R' << 32 | (long)'I' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('A' | 'T' << 16 | (long)'I' << 32 | (long)'O' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 9) * 2) - ('N' | '-' << 16 | (long)'P' << 32 | (long)'O' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 13) * 2) - ('I' | 'N' << 16) | *(ushort*)(s.m_puc + (s.m_iIndex + 15) * 2) - 'T') == 0 && s.AllocCheck(16))
                {
                    //<VARIATION-POINT>
                    s.m_iIndex += 16;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bool _VARIATION_POINTOk);
                    if (_VARIATION_POINTOk)
                    {
                        s.Alloc(18);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('V' | 'A' << 16 | (long)'R' << 32 | (long)'I' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('A' | 'T' << 16 | (long)'I' << 32 | (long)'O' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 10) * 2) - ('N' | '-' << 16 | (long)'P' << 32 | (long)'O' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 14) * 2) - ('I' | 'N' << 16) | *(ushort*)(s.m_puc + (s.m_iIndex + 16) * 2) - 'T') != 0)
                        {
                            //</VARIATION-POINT>
                            s.ExpectEnd("VARIATION-POINT");
                        }
                        s.m_iIndex += 17;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "MAXIMUM-ALLOWED-SIZE";
                s.Alloc(22);
                // MAXIMUM-ALLOWED-SIZE has twenty characters, which fill exactly five longs.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'M' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('M' | 'A' << 16 | (long)'X' << 32 | (long)'I' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('M' | 'U' << 16 | (long)'M' << 32 | (long)'-' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 9) * 2) - ('A' | 'L' << 16 | (long)'L' << 32 | (long)'O' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 13) * 2) - ('W' | 'E' << 16 | (long)'D' << 32 | (long)'-' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 17) * 2) - ('S' | 'I' << 16 | (long)'Z' << 32 | (long)'E' << 48)) == 0 && s.AllocCheck(21))
                {
                    //<MAXIMUM-ALLOWED-SIZE>
                    s.m_iIndex += 21;
                    result.m_MAXIMUM_ALLOWED_SIZE = POSITIVE_UNLIMITED_INTEGER.ScanXml(s, out bool _MAXIMUM_ALLOWED_SIZEOk);
                    if (_MAXIMUM_ALLOWED_SIZEOk)
                    {
                        s.Alloc(23);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('M' | 'A' << 16 | (long)'X' << 32 | (long)'I' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('M' | 'U' << 16 | (long)'M' << 32 | (long)'-' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 10) * 2) - ('A' | 'L' << 16 | (long)'L' << 32 | (long)'O' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 14) * 2) - ('W' | 'E' << 16 | (long)'D' << 32 | (long)'-' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 18) * 2) - ('S' | 'I' << 16 | (long)'Z' << 32 | (long)'E' << 48)) != 0)
                        {
                            //</MAXIMUM-ALLOWED-SIZE>
                            s.ExpectEnd("MAXIMUM-ALLOWED-SIZE");
                        }
                        s.m_iIndex += 22;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "MINIMUM-SUSTAINED-SIZE";
                s.Alloc(24);
                // MINIMUM-SUSTAINED-SIZE has twenty-two characters: five longs plus a uint, so
                // Alloc(24) covers the full start tag.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'M' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('M' | 'I' << 16 | (long)'N' << 32 | (long)'I' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('M' | 'U' << 16 | (long)'M' << 32 | (long)'-' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 9) * 2) - ('S' | 'U' << 16 | (long)'S' << 32 | (long)'T' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 13) * 2) - ('A' | 'I' << 16 | (long)'N' << 32 | (long)'E' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 17) * 2) - ('D' | '-' << 16 | (long)'S' << 32 | (long)'I' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 21) * 2) - ('Z' | 'E' << 16)) == 0 && s.AllocCheck(23))
                {
                    //<MINIMUM-SUSTAINED-SIZE>
                    s.m_iIndex += 23;
                    result.m_MINIMUM_SUSTAINED_SIZE = POSITIVE_INTEGER.ScanXml(s, out bool _MINIMUM_SUSTAINED_SIZEOk);
                    if (_MINIMUM_SUSTAINED_SIZEOk)
                    {
                        s.Alloc(25);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('M' | 'I' << 16 | (long)'N' << 32 | (long)'I' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('M' | 'U' << 16 | (long)'M' << 32 | (long)'-' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 10) * 2) - ('S' | 'U' << 16 | (long)'S' << 32 | (long)'T' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 14) * 2) - ('A' | 'I' << 16 | (long)'N' << 32 | (long)'E' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 18) * 2) - ('D' | '-' << 16 | (long)'S' << 32 | (long)'I' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 22) * 2) - ('Z' | 'E' << 16)) != 0)
                        {
                            //</MINIMUM-SUSTAINED-SIZE>
                            s.ExpectEnd("MINIMUM-SUSTAINED-SIZE");
                        }
                        s.m_iIndex += 24;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "REDUNDANCY-HANDLINGS";
                s.Alloc(22);
                // REDUNDANCY-HANDLINGS also has twenty characters, compared as five longs, the
                // same layout as MAXIMUM-ALLOWED-SIZE.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'R' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('R' | 'E' << 16 | (long)'D' << 32 | (long)'U' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('N' | 'D' << 16 | (long)'A' << 32 | (long)'N' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 9) * 2) - ('C' | 'Y' << 16 | (long)'-' << 32 | (long)'H' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 13) * 2) - ('A' | 'N' << 16 | (long)'D' << 32 | (long)'L' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 17) * 2) - ('I' | 'N' << 16 | (long)'G' << 32 | (long)'S' << 48)) == 0 && s.AllocCheck(21))
                {
                    //<REDUNDANCY-HANDLINGS>
                    s.m_iIndex += 21;
                    result.m_REDUNDANCY_HANDLINGS = PERSISTENCY_FILE_STORAGEREDUNDANCY_HANDLINGS.ScanXml(s, out bool _REDUNDANCY_HANDLINGSOk);
                    if (_REDUNDANCY_HANDLINGSOk)
                    {
                        s.Alloc(23);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('R' | 'E' << 16 | (long)'D' << 32 | (long)'U' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('N' | 'D' << 16 | (long)'A' << 32 | (long)'N' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 10) * 2) - ('C' | 'Y' << 16 | (long)'-' << 32 | (long)'H' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 14) * 2) - ('A' | 'N' << 16 | (long)'D' << 32 | (long)'L' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 18) * 2) - ('I' | 'N' << 16 | (long)'G' << 32 | (long)'S' << 48)) != 0)
                        {
                            //</REDUNDANCY-HANDLINGS>
                            s.ExpectEnd("REDUNDANCY-HANDLINGS");
                        }
                        s.m_iIndex += 22;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "UPDATE-STRATEGY";
                s.Alloc(17);
                // UPDATE-STRATEGY has fifteen characters, with the same long, long, long, uint and
                // ushort split as VARIATION-POINT.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'U' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('U' | 'P' << 16 | (long)'D' << 32 | (long)'A' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 5) * 2) - ('T' | 'E' << 16 | (long)'-' << 32 | (long)'S' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 9) * 2) - ('T' | 'R' << 16 | (long)'A' << 32 | (long)'T' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 13) * 2) - ('E' | 'G' << 16) | *(ushort*)(s.m_puc + (s.m_iIndex + 15) * 2) - 'Y') == 0 && s.AllocCheck(16))
                {
                    //<UPDATE-STRATEGY>
                    s.m_iIndex += 16;
                    result.m_UPDATE_STRATEGY = PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM.ScanXml(s, out bool _UPDATE_STRATEGYOk);
                    if (_UPDATE_STRATEGYOk)
                    {
                        s.Alloc(18);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('U' | 'P' << 16 | (long)'D' << 32 | (long)'A' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 6) * 2) - ('T' | 'E' << 16 | (long)'-' << 32 | (long)'S' << 48) | *(long*)(s.m_puc + (s.m_iIndex + 10) * 2) - ('T' | 'R' << 16 | (long)'A' << 32 | (long)'T' << 48) | *(uint*)(s.m_puc + (s.m_iIndex + 14) * 2) - ('E' | 'G' << 16) | *(ushort*)(s.m_puc + (s.m_iIndex + 16) * 2) - 'Y') != 0)
                        {
                            //</UPDATE-STRATEGY>
                            s.ExpectEnd("UPDATE-STRATEGY");
                        }
                        s.m_iIndex += 17;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "FILES";
                s.Alloc(7);
                // FILES has five characters: one long covers F, I, L and E, and a ushort covers
                // the S.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'F' && (*(long*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('F' | 'I' << 16 | (long)'L' << 32 | (long)'E' << 48) | *(ushort*)(s.m_puc + (s.m_iIndex + 5) * 2) - 'S') == 0 && s.AllocCheck(6))
                {
                    //<FILES>
                    s.m_iIndex += 6;
                    result.m_FILES = PERSISTENCY_FILE_STORAGEFILES.ScanXml(s, out bool _FILESOk);
                    if (_FILESOk)
                    {
                        s.Alloc(8);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || (*(long*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('F' | 'I' << 16 | (long)'L' << 32 | (long)'E' << 48) | *(ushort*)(s.m_puc + (s.m_iIndex + 6) * 2) - 'S') != 0)
                        {
                            //</FILES>
                            s.ExpectEnd("FILES");
                        }
                        s.m_iIndex += 7;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            {
                s.ScanWs();
                ++s.m_iLevel;
                s.m_asTags[s.m_iLevel] = "URI";
                s.Alloc(5);
                // URI has three characters, checked with an int for U and R and a separate ushort
                // test for I, both joined with && instead of OR-ed differences.
                if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '<' && *(ushort*)(s.m_puc + (s.m_iIndex + 1) * 2) == 'U' && *(int*)(s.m_puc + (s.m_iIndex + 1) * 2) - ('U' | 'R' << 16) == 0 && *(ushort*)(s.m_puc + (s.m_iIndex + 3) * 2) - 'I' == 0 && s.AllocCheck(4))
                {
                    //<URI>
                    s.m_iIndex += 4;
                    result.m_URI = URI_STRING.ScanXml(s, out bool _URIOk);
                    if (_URIOk)
                    {
                        s.Alloc(6);
                        if (*(uint*)(s.m_puc + s.m_iIndex * 2) != ('<' | '/' << 16) || *(int*)(s.m_puc + (s.m_iIndex + 2) * 2) - ('U' | 'R' << 16) != 0 || *(ushort*)(s.m_puc + (s.m_iIndex + 4) * 2) - 'I' != 0)
                        {
                            //</URI>
                            s.ExpectEnd("URI");
                        }
                        // Skips the five code units of '</URI'; the closing '>' is handled as in
                        // the other blocks.
                        s.m_iIndex += 5;
                        if (*(ushort*)(s.m_puc + s.m_iIndex * 2) == '>')
                        {
                            s.m_iIndex++;
                        }
                        else s.ScanGt();
                    }
                }
                --s.m_iLevel;
            }
            // Whitespace before this element's own end tag is consumed, so the caller finds '</'
            // at the index. The child blocks above rely on this when they test for '</' right
            // after a nested ScanXml returns.
            s.ScanWs();
        }
        else
        {
            // In the self-closing case only the whitespace after the tag is skipped, and every
            // child field stays null.
            s.ScanWs();
        }
        // SHORT-NAME is required only when the element has content; a self-closing element returns
        // without it and without an error.
        return result;
    }
}
