/*
 * Writes and reads an application error as XML. ToXml and ToXmlElement write a start tag carrying
 * the optional S, T and UUID attributes, then each non-null child in a fixed order, then the end
 * tag. FromXml wraps a string in a scanner and passes it to FromXmlReader. FromXmlReader reads the
 * attributes in any order, then the children in the same fixed order the writer uses. The reader's
 * position, level counter and start-tag stack are shared with the nested FromXmlReader calls, so
 * each nested call must leave the position just past its content for the end-tag check here to
 * line up.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ERROR;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// <para>This element represents application error ids. Application error  ids shall be unique within a SystemDesc.</para>
/// </summary>
public partial class APPLICATION_ERROR : ARIdentifiable {

    /// <summary>
    /// Optional child. When null it is neither written nor required on reading; it is emitted right
    /// after SHORT-NAME.
    /// </summary>
    protected APPLICATION_ERRORSHORT_NAME_FRAGMENTS    m_SHORT_NAME_FRAGMENTS    ;    public APPLICATION_ERRORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS ;set => m_SHORT_NAME_FRAGMENTS  = value;} 
    /// <summary>
    /// Optional last child. When null the ERROR-CODE element is left out of the output.
    /// </summary>
    protected INTEGER                                   m_ERROR_CODE              ;    public INTEGER ERROR_CODE { get => m_ERROR_CODE ;set => m_ERROR_CODE  = value;} 

    /// <summary>
    /// Writes the element through ToXmlElement and then a CR LF pair, so consecutive sibling
    /// elements each end on their own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        ToXmlElement(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Emits the start tag with its attributes, then the child elements, then the closing tag.
    /// sType is the type name expected by the enclosing slot and decides whether an explicit
    /// xsi:type is written.
    /// </summary>
    internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Estimates the start-tag size from fixed overheads plus 8 per attribute character. For
        // example, with tag "APPLICATION-ERROR" (17 characters) and no attributes this is
        // 5+17+5+5+8+17+12 = 69.
        int iByteCount =
            5 + sTag.Length + 5
            + (m_S != null ? m_S.Length * 8 : 0) + 5
            + (m_T != null ? m_T.Length * 8 : 0) + 8
            + (m_UUID != null ? m_UUID.Length * 8 : 0) + 17
            + /*  >CR+LF+ '<'">"'</">'CR+LF  */  12;
        // Reserves the estimated space in the writer before the appends below. Child elements are
        // written by their own ToXml calls after this.
        sbXml.ReserveAppend((uint)iByteCount );
        sbXml.Append('<');
        sbXml.Append(sTag);
        // Adds xsi:type only when the caller's expected type differs from this element's own type,
        // so the reader can tell which concrete type was stored.
        if (sType != "APPLICATION-ERROR") sbXml.Append(" xsi:type=\"APPLICATION-ERROR\"");
        // Each attribute is written only when set, and its value goes through AppendEscaped rather
        // than being copied raw.
        if (m_S != null) { sbXml.Append(" S=\"");       sbXml.AppendEscaped(m_S);       sbXml.Append('"');   }
        if (m_T != null) { sbXml.Append(" T=\"");       sbXml.AppendEscaped(m_T);       sbXml.Append('"');   }
        if (m_UUID != null) { sbXml.Append(" UUID=\"");       sbXml.AppendEscaped(m_UUID);       sbXml.Append('"');   }
        // Closes the start tag and begins the children on a new line.
        sbXml.Append('>', '\r', '\n');

        // Children are written in the same order that FromXmlReader expects them. Reordering these
        // calls would produce output that this class's own reader does not accept.
        if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");}
        if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
        if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
        if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
        if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
        if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
        if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
        if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
        // Writes the error code as the final child, before the end tag.
        if (m_ERROR_CODE != null) { m_ERROR_CODE.ToXml(sbXml, "ERROR-CODE", "INTEGER"); }

        // Closes the element using the same tag name that opened it.
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Creates a scanner over the whole string and parses one element from it. The end-tag flag is
    /// discarded, and the scanner is disposed when parsing finishes.
    /// </summary>
    public static APPLICATION_ERROR FromXml(string sXml) { using(XmlStreamReader xmlReader = new XmlStreamReader(sXml, "APPLICATION-ERROR", false)) { bool bScanEndTag ; return FromXmlReader(xmlReader, out bScanEndTag); } }
    /// <summary>
    /// Expects the reader positioned just after the element's tag name. It consumes the attributes,
    /// then the children in a fixed sequence, and returns with the position after the last
    /// recognised child. bScanEndTag reports whether the element had a body rather than being
    /// self-closing.
    /// </summary>
    internal unsafe static APPLICATION_ERROR FromXmlReader(XmlStreamReader xmlReader, out bool bScanEndTag)
    {
        // The object starts empty, and only fields whose attribute or element is found get
        // assigned.
        APPLICATION_ERROR @This = new APPLICATION_ERROR();
        // These flags record which attributes have been seen so that a repeated attribute can be
        // rejected.
        bool bS = false;
        bool bT = false;
        bool bUUID = false;


        // Loops until the start tag ends at '>' or '/>'. Attributes may come in any order, and
        // unrecognised ones are consumed by ScanAttribute.
        for (;;) {
            xmlReader.SkipWS( );
            // Ensures five positions are available for the longest probe ("UUID=") before reading
            // raw memory. AtAttributeName is set before each probe to the attribute being tried.
            xmlReader.ReserveRead(5); xmlReader.AtAttributeName = "S";
            // Matches the attribute name and '=' in a single wide comparison, skips past them and
            // reads the value. A second S throws TAG_DUPLICATE; T and UUID follow the same pattern
            // below with skips of 2 and 5.
            if (*((uint*)(xmlReader.m_pText + xmlReader.m_iPos)) == /* S= */ 3997779u) { xmlReader.m_iPos+= 2; if (bS) { throw new XmlScanException(Error.TAG_DUPLICATE, "S", xmlReader.m_sAllText);} @This.m_S = xmlReader.ReadChardataContent(); bS = true; }
            else { xmlReader.AtAttributeName = "T"; if (*((uint*)(xmlReader.m_pText + xmlReader.m_iPos)) == /* T= */ 3997780u) { xmlReader.m_iPos+= 2; if (bT) { throw new XmlScanException(Error.TAG_DUPLICATE, "T", xmlReader.m_sAllText);} @This.m_T = xmlReader.ReadChardataContent(); bT = true; }
            else { xmlReader.AtAttributeName = "UUID"; if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == 'U' && *((long*)(xmlReader.m_pText + xmlReader.m_iPos)) == /* UUID */ 19140611954507861L && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 4)) == '=') { xmlReader.m_iPos+= 5; if (bUUID) { throw new XmlScanException(Error.TAG_DUPLICATE, "UUID", xmlReader.m_sAllText);} @This.m_UUID = xmlReader.ReadChardataContent(); bUUID = true; }
            else { if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '>' || *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '/' && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == '>') { break;} else { xmlReader.ScanAttribute(); }}}}
        }
        // Clears the attribute marker and assumes a body follows unless the tag proves to be
        // self-closing.
        xmlReader.AtAttributeName = null; bScanEndTag = true;
        // A bare '>' means children follow. Otherwise ScanElementStartTagEnd handles the '/>' form
        // and its result decides whether any children are scanned.
        if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '>') { xmlReader.m_iPos++; } else { bScanEndTag = xmlReader.ScanElementStartTagEnd(); }
        // Children are read only for a non-empty element. For '/>' the object is returned with
        // attributes only.
        if (bScanEndTag) {
            xmlReader.SkipWS();
            // Pushes the expected child name one level deeper on the reader's start-tag stack for
            // the duration of this attempt. It is popped afterwards whether or not the child
            // matched.
            xmlReader.m_passedStartTagStack[++xmlReader.m_iLevel] = "SHORT-NAME";
            // Requests enough input for '<' plus the ten characters of SHORT-NAME plus one more
            // character, which TestEndsHere inspects.
            xmlReader.ReserveRead(12);
            // Compares the opening '<' and tag name in fixed-width chunks. TestEndsHere then
            // checks that the name ends at offset 11, so a longer name starting with the same
            // characters, such as SHORT-NAME-FRAGMENTS, does not match here.
            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '<' && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 'S' && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 23081287397408851L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 5)) == 18296208496590932L && *((uint*)(xmlReader.m_pText + xmlReader.m_iPos + 9)) == 4522061u && xmlReader.TestEndsHere(11u))
            { xmlReader.m_iPos += 11; @This.m_SHORT_NAME = IDENTIFIER.FromXmlReader(xmlReader, out bool bElementsEnded); { if (bElementsEnded) {
                            // Reached only when the nested parse reports that it stopped before
                            // its own closing tag, so this method must consume that closing tag
                            // itself.
                            xmlReader.ReserveRead(13);
                            // Verifies the closing-tag prefix and name. A mismatch is passed to
                            // ReportScanError with the element name.
                            if (*((uint*)(xmlReader.m_pText + xmlReader.m_iPos)) != /* </SHORT-NAME> */ 3080252u || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 2)) != 23081287397408851L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 6)) != 18296208496590932L || *((uint*)(xmlReader.m_pText + xmlReader.m_iPos + 10)) != 4522061u) { xmlReader.ReportScanError("SHORT-NAME"); }
                            // Skips the twelve characters of "</SHORT-NAME".
                            xmlReader.m_iPos+=12;
                            // Code 62 is '>'. Anything else, such as whitespace before '>', is
                            // left for ScanElementEndTagName to consume.
                            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == 62) { xmlReader.m_iPos++; } else { xmlReader.ScanElementEndTagName(); }
                        }}}
            else { throw new XmlScanException(Error.ELEMENT_DECLARATION_EXPECTED, "SHORT-NAME", xmlReader.m_sAllText); }
            // Pops the level pushed for SHORT-NAME. SHORT-NAME is the only child whose absence
            // throws ELEMENT_DECLARATION_EXPECTED; the children below are optional.
            --xmlReader.m_iLevel;

            xmlReader.SkipWS();
            // Same push, probe, parse and pop sequence as SHORT-NAME, but for an optional child.
            // If the probe fails, the field stays null and scanning moves on to the next
            // candidate.
            xmlReader.m_passedStartTagStack[++xmlReader.m_iLevel] = "SHORT-NAME-FRAGMENTS";
            xmlReader.ReserveRead(22);
            // The skip of 21 is '<' plus the twenty characters of SHORT-NAME-FRAGMENTS.
            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '<' && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 'S' && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 23081287397408851L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 5)) == 18296208496590932L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 9)) == 19703441647796301L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 13)) == 21673878153658450L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 17)) == 23362783849349189L && xmlReader.TestEndsHere(21u))
            { xmlReader.m_iPos += 21; @This.m_SHORT_NAME_FRAGMENTS = APPLICATION_ERRORSHORT_NAME_FRAGMENTS.FromXmlReader(xmlReader, out bool bElementsEnded); { if (bElementsEnded) {
                            xmlReader.ReserveRead(23);
                            // The closing-tag check mirrors the start probe, shifted by one
                            // position to allow for the '/'.
                            if (*((uint*)(xmlReader.m_pText + xmlReader.m_iPos)) != /* </SHORT-NAME-FRAGMENTS> */ 3080252u || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 2)) != 23081287397408851L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 6)) != 18296208496590932L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 10)) != 19703441647796301L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 14)) != 21673878153658450L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 18)) != 23362783849349189L) { xmlReader.ReportScanError("SHORT-NAME-FRAGMENTS"); }
                            xmlReader.m_iPos+=22;
                            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == 62) { xmlReader.m_iPos++; } else { xmlReader.ScanElementEndTagName(); }
                        }}
            }
            // Pops the level pushed for SHORT-NAME-FRAGMENTS.
            --xmlReader.m_iLevel;

            xmlReader.SkipWS();
            xmlReader.m_passedStartTagStack[++xmlReader.m_iLevel] = "LONG-NAME";
            xmlReader.ReserveRead(11);
            // Optional LONG-NAME child, skipping '<' plus nine name characters. Because children
            // are probed strictly in order, an element appearing earlier than its slot is not
            // matched here.
            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '<' && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 'L' && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 19985058359083084L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 5)) == 21673852384706605L && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 9)) == 'E' && xmlReader.TestEndsHere(10u))
            { xmlReader.m_iPos += 10; @This.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlReader(xmlReader, out bool bElementsEnded); { if (bElementsEnded) {
                            xmlReader.ReserveRead(12);
                            if (*((uint*)(xmlReader.m_pText + xmlReader.m_iPos)) != /* </LONG-NAME> */ 3080252u || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 2)) != 19985058359083084L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 6)) != 21673852384706605L || *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 10)) != 'E') { xmlReader.ReportScanError("LONG-NAME"); }
                            xmlReader.m_iPos+=11;
                            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == 62) { xmlReader.m_iPos++; } else { xmlReader.ScanElementEndTagName(); }
                        }}
            }
            --xmlReader.m_iLevel;

            xmlReader.SkipWS();
            xmlReader.m_passedStartTagStack[++xmlReader.m_iLevel] = "DESC";
            xmlReader.ReserveRead(6);
            // Optional DESC child. Its probe and skip of 5 cover '<' plus the four-character name.
            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '<' && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 'D' && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 18859179926421572L && xmlReader.TestEndsHere(5u))
            { xmlReader.m_iPos += 5; @This.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlReader(xmlReader, out bool bElementsEnded); { if (bElementsEnded) {
                            xmlReader.ReserveRead(7);
                            if (*((uint*)(xmlReader.m_pText + xmlReader.m_iPos)) != /* </DESC> */ 3080252u || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 2)) != 18859179926421572L) { xmlReader.ReportScanError("DESC"); }
                            xmlReader.m_iPos+=6;
                            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == 62) { xmlReader.m_iPos++; } else { xmlReader.ScanElementEndTagName(); }
                        }}
            }
            --xmlReader.m_iLevel;

            xmlReader.SkipWS();
            xmlReader.m_passedStartTagStack[++xmlReader.m_iLevel] = "CATEGORY";
            xmlReader.ReserveRead(10);
            // Optional CATEGORY child, parsed as a CATEGORY_STRING.
            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '<' && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 'C' && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 19422134174548035L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 5)) == 25051625119744071L && xmlReader.TestEndsHere(9u))
            { xmlReader.m_iPos += 9; @This.m_CATEGORY = CATEGORY_STRING.FromXmlReader(xmlReader, out bool bElementsEnded); { if (bElementsEnded) {
                            xmlReader.ReserveRead(11);
                            if (*((uint*)(xmlReader.m_pText + xmlReader.m_iPos)) != /* </CATEGORY> */ 3080252u || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 2)) != 19422134174548035L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 6)) != 25051625119744071L) { xmlReader.ReportScanError("CATEGORY"); }
                            xmlReader.m_iPos+=10;
                            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == 62) { xmlReader.m_iPos++; } else { xmlReader.ScanElementEndTagName(); }
                        }}
            }
            --xmlReader.m_iLevel;

            xmlReader.SkipWS();
            xmlReader.m_passedStartTagStack[++xmlReader.m_iLevel] = "ADMIN-DATA";
            xmlReader.ReserveRead(12);
            // Optional ADMIN-DATA child, with the same shape of check as SHORT-NAME because both
            // names have ten characters.
            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '<' && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 'A' && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 20548004016816193L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 5)) == 18296165546917966L && *((uint*)(xmlReader.m_pText + xmlReader.m_iPos + 9)) == 4259924u && xmlReader.TestEndsHere(11u))
            { xmlReader.m_iPos += 11; @This.m_ADMIN_DATA = ADMIN_DATA.FromXmlReader(xmlReader, out bool bElementsEnded); { if (bElementsEnded) {
                            xmlReader.ReserveRead(13);
                            if (*((uint*)(xmlReader.m_pText + xmlReader.m_iPos)) != /* </ADMIN-DATA> */ 3080252u || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 2)) != 20548004016816193L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 6)) != 18296165546917966L || *((uint*)(xmlReader.m_pText + xmlReader.m_iPos + 10)) != 4259924u) { xmlReader.ReportScanError("ADMIN-DATA"); }
                            xmlReader.m_iPos+=12;
                            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == 62) { xmlReader.m_iPos++; } else { xmlReader.ScanElementEndTagName(); }
                        }}
            }
            --xmlReader.m_iLevel;

            xmlReader.SkipWS();
            xmlReader.m_passedStartTagStack[++xmlReader.m_iLevel] = "INTRODUCTION";
            xmlReader.ReserveRead(14);
            // Optional INTRODUCTION child, parsed as a DOCUMENTATION_BLOCK.
            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '<' && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 'I' && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 23081308872638537L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 5)) == 18859188516290639L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 9)) == 21955387490631764L && xmlReader.TestEndsHere(13u))
            { xmlReader.m_iPos += 13; @This.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlReader(xmlReader, out bool bElementsEnded); { if (bElementsEnded) {
                            xmlReader.ReserveRead(15);
                            if (*((uint*)(xmlReader.m_pText + xmlReader.m_iPos)) != /* </INTRODUCTION> */ 3080252u || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 2)) != 23081308872638537L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 6)) != 18859188516290639L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 10)) != 21955387490631764L) { xmlReader.ReportScanError("INTRODUCTION"); }
                            xmlReader.m_iPos+=14;
                            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == 62) { xmlReader.m_iPos++; } else { xmlReader.ScanElementEndTagName(); }
                        }}
            }
            --xmlReader.m_iLevel;

            xmlReader.SkipWS();
            xmlReader.m_passedStartTagStack[++xmlReader.m_iLevel] = "ANNOTATIONS";
            xmlReader.ReserveRead(13);
            // Optional ANNOTATIONS child, whose eleven-character name needs one extra
            // single-character check after the chunked comparisons.
            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '<' && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 'A' && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 22236858172702785L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 5)) == 20548034081390676L && *((uint*)(xmlReader.m_pText + xmlReader.m_iPos + 9)) == 5111887u && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 11)) == 'S' && xmlReader.TestEndsHere(12u))
            { xmlReader.m_iPos += 12; @This.m_ANNOTATIONS = ANNOTATIONS.FromXmlReader(xmlReader, out bool bElementsEnded); { if (bElementsEnded) {
                            xmlReader.ReserveRead(14);
                            if (*((uint*)(xmlReader.m_pText + xmlReader.m_iPos)) != /* </ANNOTATIONS> */ 3080252u || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 2)) != 22236858172702785L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 6)) != 20548034081390676L || *((uint*)(xmlReader.m_pText + xmlReader.m_iPos + 10)) != 5111887u || *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 12)) != 'S') { xmlReader.ReportScanError("ANNOTATIONS"); }
                            xmlReader.m_iPos+=13;
                            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == 62) { xmlReader.m_iPos++; } else { xmlReader.ScanElementEndTagName(); }
                        }}
            }
            --xmlReader.m_iLevel;

            xmlReader.SkipWS();
            xmlReader.m_passedStartTagStack[++xmlReader.m_iLevel] = "ERROR-CODE";
            xmlReader.ReserveRead(12);
            // Optional ERROR-CODE child. It is probed last, matching its position in ToXmlElement.
            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == '<' && *((ushort*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 'E' && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 1)) == 22236875352834117L && *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 5)) == 22236810925899858L && *((uint*)(xmlReader.m_pText + xmlReader.m_iPos + 9)) == 4522052u && xmlReader.TestEndsHere(11u))
            { xmlReader.m_iPos += 11; @This.m_ERROR_CODE = INTEGER.FromXmlReader(xmlReader, out bool bElementsEnded); { if (bElementsEnded) {
                            xmlReader.ReserveRead(13);
                            if (*((uint*)(xmlReader.m_pText + xmlReader.m_iPos)) != /* </ERROR-CODE> */ 3080252u || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 2)) != 22236875352834117L || *((long*)(xmlReader.m_pText + xmlReader.m_iPos + 6)) != 22236810925899858L || *((uint*)(xmlReader.m_pText + xmlReader.m_iPos + 10)) != 4522052u) { xmlReader.ReportScanError("ERROR-CODE"); }
                            xmlReader.m_iPos+=12;
                            if (*((ushort*)(xmlReader.m_pText + xmlReader.m_iPos)) == 62) { xmlReader.m_iPos++; } else { xmlReader.ScanElementEndTagName(); }
                        }}
            }
            // After this pop the level is back where it was on entry, which the caller's own level
            // bookkeeping depends on.
            --xmlReader.m_iLevel;

            // Skips trailing whitespace so the caller finds this element's end tag, or whatever
            // unmatched content follows, at the current position.
            xmlReader.SkipWS();
        }
        else {
            // A self-closing element has no children, so only trailing whitespace is skipped.
            xmlReader.SkipWS();
        }
        // Returns the populated object, with the reader positioned for the caller to handle the
        // closing tag according to bScanEndTag.
        return @This; // APPLICATION_ERROR
    }
}
}
