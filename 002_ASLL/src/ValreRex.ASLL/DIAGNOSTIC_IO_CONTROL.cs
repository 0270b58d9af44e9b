/*
 * Converts a DIAGNOSTIC_IO_CONTROL object to and from XML text, and checks the order of child
 * elements while reading. ToXml writes the start tag with optional S, T and UUID attributes, then
 * each non-null child in a fixed sequence, then the end tag. FromXml wraps the text in an
 * XmlScanner and hands it to __FromXml. __FromXml first loops over the attributes in any order,
 * then walks the children once in the same sequence the writer uses, moving the scanner's shared
 * cursor `s.current` forward through the text. Children are matched by comparing raw integer reads
 * at the cursor against constants, so every step depends on the exact position the previous step
 * left.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL;
namespace ValreRex.ASLL {
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

/// <summary>
/// Serializable element type with nine element-specific children. It also handles the name,
/// description, administrative and annotation data that its ToXml and __FromXml read and write
/// through fields such as m_SHORT_NAME, m_DESC and m_S, which are not declared in this class.
/// </summary>
public class DIAGNOSTIC_IO_CONTROL : ARIdentifiable {
/// <summary>
/// Each of these fields stays null until it is set or parsed. ToXml writes a child element only for
/// a non-null field, and __FromXml leaves a field null when its element is not found at its
/// expected position.
/// </summary>
protected DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
protected VARIATION_POINT m_VARIATION_POINT;
protected DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
protected DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS m_CONTROL_ENABLE_MASK_BITS;
protected DIAGNOSTIC_IO_CONTROLDATA_IDENTIFIER_REF m_DATA_IDENTIFIER_REF;
/// <summary>
/// The three BOOLEAN fields share one element type: ToXml writes each with type name "BOOLEAN", and
/// BOOLEAN.__FromXml reads each one back.
/// </summary>
protected BOOLEAN m_FREEZE_CURRENT_STATE;
protected DIAGNOSTIC_IO_CONTROLIO_CONTROL_CLASS_REF m_IO_CONTROL_CLASS_REF;
protected BOOLEAN m_RESET_TO_DEFAULT;
protected BOOLEAN m_SHORT_TERM_ADJUSTMENT;
/// <summary>
/// Plain accessors with no validation. Assigning null removes that child from the next ToXml
/// output.
/// </summary>
public DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {get{return m_SHORT_NAME_FRAGMENTS;} set{m_SHORT_NAME_FRAGMENTS = value;}}
public VARIATION_POINT VARIATION_POINT {get{return m_VARIATION_POINT;} set{m_VARIATION_POINT = value;}}
public DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {get{return m_ACCESS_PERMISSION_REF;} set{m_ACCESS_PERMISSION_REF = value;}}
public DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS CONTROL_ENABLE_MASK_BITS {get{return m_CONTROL_ENABLE_MASK_BITS;} set{m_CONTROL_ENABLE_MASK_BITS = value;}}
public DIAGNOSTIC_IO_CONTROLDATA_IDENTIFIER_REF DATA_IDENTIFIER_REF {get{return m_DATA_IDENTIFIER_REF;} set{m_DATA_IDENTIFIER_REF = value;}}
public BOOLEAN FREEZE_CURRENT_STATE {get{return m_FREEZE_CURRENT_STATE;} set{m_FREEZE_CURRENT_STATE = value;}}
public DIAGNOSTIC_IO_CONTROLIO_CONTROL_CLASS_REF IO_CONTROL_CLASS_REF {get{return m_IO_CONTROL_CLASS_REF;} set{m_IO_CONTROL_CLASS_REF = value;}}
public BOOLEAN RESET_TO_DEFAULT {get{return m_RESET_TO_DEFAULT;} set{m_RESET_TO_DEFAULT = value;}}
public BOOLEAN SHORT_TERM_ADJUSTMENT {get{return m_SHORT_TERM_ADJUSTMENT;} set{m_SHORT_TERM_ADJUSTMENT = value;}}
/// <summary>
/// Public entry point for writing. It differs from XXToXml only in appending a CR LF pair after the
/// end tag.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml,string sTag, string sType) {
    DiagnoseBeta.Check();
    XXToXml(sbXml, sTag, sType);
    sbXml.ParameterMap('\r', '\n');
}
/// <summary>
/// Writes one complete element. sTag becomes the element name, and sType is the type name the
/// caller expects at this position. Child objects receive the same writer and append their own
/// elements in turn, so the writer's content grows strictly in call order.
/// </summary>
internal unsafe void XXToXml(XmlStreamWriter sbXml,string sTag, string sType) {
    // Reserves room for the start tag and its attributes before writing: a fixed overhead per part
    // plus eight per attribute character. For example, with sTag "DIAGNOSTIC-IO-CONTROL" (21
    // chars), S and T null, and a 3-char UUID: 5+21+5+0+5+0+8+24+21+12 = 101. Children are not
    // counted in this estimate.
    int i = 5 + sTag.Length
                    + 5 + (m_S != null ? (m_S.Length * 8) : 0)
                    + 5 + (m_T != null ? (m_T.Length * 8) : 0)
                    + 8 + (m_UUID != null ? (m_UUID.Length * 8) : 0)
                    + 21
        + 12;
    sbXml.EnsureSize((uint)i);
    sbXml.ParameterMap('<');
    sbXml.ParameterMap(sTag);
    // The xsi:type attribute is emitted only when the caller expected a different type name. This
    // lets a reader learn the concrete type when the element sits where another type is declared.
    if (sType != "DIAGNOSTIC-IO-CONTROL") {
        sbXml.ParameterMap(" xsi:type=\"DIAGNOSTIC-IO-CONTROL\"");
    }
    // Each attribute is optional and written only when its value is non-null. The value goes
    // through WriteXML between double quotes.
    if (m_S != null) {
        sbXml.ParameterMap(" S=\"");
        sbXml.WriteXML(m_S);
        sbXml.ParameterMap('"');
    }
    if (m_T != null) {
        sbXml.ParameterMap(" T=\"");
        sbXml.WriteXML(m_T);
        sbXml.ParameterMap('"');
    }
    if (m_UUID != null) {
        sbXml.ParameterMap(" UUID=\"");
        sbXml.WriteXML(m_UUID);
        sbXml.ParameterMap('"');
    }
    // Closes the start tag and breaks the line before the children.
    sbXml.ParameterMap('>', '\r', '\n');
    // The order of the blocks below must match the order in __FromXml. The parser tries each child
    // only once, at its fixed step, so a child written out of order would not be read into its
    // field.
    if (m_SHORT_NAME != null) {
        // SHORT-NAME is the one child __FromXml insists on whenever the element has content.
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if (m_SHORT_NAME_FRAGMENTS != null) {
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    }
    if (m_LONG_NAME != null) {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    }
    if (m_DESC != null) {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }
    if (m_CATEGORY != null) {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    }
    if (m_ADMIN_DATA != null) {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    }
    if (m_INTRODUCTION != null) {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    }
    if (m_ANNOTATIONS != null) {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    }
    if (m_VARIATION_POINT != null) {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }
    // The three reference children are written with type names that carry the containing class
    // prefix, such as "DIAGNOSTIC-IO-CONTROLACCESS-PERMISSION-REF", and not a shared reference
    // type name.
    if (m_ACCESS_PERMISSION_REF != null) {
        m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-IO-CONTROLACCESS-PERMISSION-REF");
    }
    if (m_CONTROL_ENABLE_MASK_BITS != null) {
        // CONTROL-ENABLE-MASK-BITS and SHORT-NAME-FRAGMENTS are written through a two-argument
        // ToXml with no type name.
        m_CONTROL_ENABLE_MASK_BITS.ToXml(sbXml, "CONTROL-ENABLE-MASK-BITS");
    }
    if (m_DATA_IDENTIFIER_REF != null) {
        m_DATA_IDENTIFIER_REF.ToXml(sbXml, "DATA-IDENTIFIER-REF", "DIAGNOSTIC-IO-CONTROLDATA-IDENTIFIER-REF");
    }
    if (m_FREEZE_CURRENT_STATE != null) {
        m_FREEZE_CURRENT_STATE.ToXml(sbXml, "FREEZE-CURRENT-STATE", "BOOLEAN");
    }
    if (m_IO_CONTROL_CLASS_REF != null) {
        m_IO_CONTROL_CLASS_REF.ToXml(sbXml, "IO-CONTROL-CLASS-REF", "DIAGNOSTIC-IO-CONTROLIO-CONTROL-CLASS-REF");
    }
    if (m_RESET_TO_DEFAULT != null) {
        m_RESET_TO_DEFAULT.ToXml(sbXml, "RESET-TO-DEFAULT", "BOOLEAN");
    }
    if (m_SHORT_TERM_ADJUSTMENT != null) {
        m_SHORT_TERM_ADJUSTMENT.ToXml(sbXml, "SHORT-TERM-ADJUSTMENT", "BOOLEAN");
    }
    // The end tag uses the same sTag as the start tag and is not followed by a line break.
    sbXml.ParameterMap('<', '/');
    sbXml.ParameterMap(sTag);
    sbXml.ParameterMap('>');
}
/// <summary>
/// Parses a full XML string whose root is expected to be named "DIAGNOSTIC-IO-CONTROL". It returns
/// a new object with every absent optional child left null.
/// </summary>
public static DIAGNOSTIC_IO_CONTROL FromXml(string sXml) {
    DiagnoseBeta.Check();
    // The scanner is disposed when parsing ends, whether parsing returns or throws.
    using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-IO-CONTROL",false)) {
        bool bScanEndTag;
        // The end-tag flag is needed only by nested callers, so it is discarded here.
        return __FromXml(s, out bScanEndTag);
    }
}
/// <summary>
/// Reads one element, starting just after the element name of its start tag. It returns the object,
/// and sets bScanEndTag to false when the start tag was self-closing with no content. Callers that
/// get true must check and consume the end tag themselves, as the child steps below do.
/// </summary>
internal static unsafe DIAGNOSTIC_IO_CONTROL __FromXml(XmlScanner s, out bool bScanEndTag) {
    DIAGNOSTIC_IO_CONTROL objDIAGNOSTIC_IO_CONTROL = new DIAGNOSTIC_IO_CONTROL();
    // One flag per attribute, so that a second occurrence of the same attribute throws
    // Tag_Duplicate instead of overwriting the first value.
    bool bS_Found = false;
    bool bT_Found = false;
    bool bUUID_Found = false;
    // Attribute loop. Attributes may come in any order, because each pass tests all three known
    // ones, skips anything unknown, and exits only on one of the two end-of-start-tag patterns.
    while (true) {
        s.Skip();
        // The longest test in this loop reads five positions at the cursor: a long covering four
        // plus a ushort at offset 4. These five must be available before any comparison.
        s.EnsureChars(5);
        // s.State names the attribute being tried, and is updated before each test so the scanner
        // always holds the current candidate.
        s.State = "S";
        // A single uint read covers two positions, so this one compare checks two characters at
        // once. On a match the cursor moves past both, and XXScanAttribute reads the value.
        if (*(uint*)(s.xml+s.current) == 3997779) {
            s.current+=2;
            if (bS_Found) {
                throw new XmlScanException(Error.Tag_Duplicate,"S",s.xml16);
            }
            objDIAGNOSTIC_IO_CONTROL.m_S = s.XXScanAttribute();
            bS_Found = true;
        } else {
            s.State = "T";
            if (*(uint*)(s.xml+s.current) == 3997780) {
                s.current+=2;
                if (bT_Found) {
                    throw new XmlScanException(Error.Tag_Duplicate,"T",s.xml16);
                }
                objDIAGNOSTIC_IO_CONTROL.m_T = s.XXScanAttribute();
                bT_Found = true;
            } else {
                s.State = "UUID";
                // A cheap ushort check of the first position comes before the long compare. The
                // match then spans five positions, which is why the cursor advances by 5.
                if (*(ushort*)(s.xml+s.current) == 85 && ((*(long*)(s.xml+s.current)) - 19140611954507861) == 0
                    && ((*(ushort*)(s.xml+s.current+4))-61) == 0) {
                    s.current+=5;
                    if (bUUID_Found) {
                        throw new XmlScanException(Error.Tag_Duplicate,"UUID",s.xml16);
                    }
                    objDIAGNOSTIC_IO_CONTROL.m_UUID = s.XXScanAttribute();
                    bUUID_Found = true;
                } else {
                    // The attribute list ends when the current position holds 62, or 47 followed
                    // by 62. The cursor is left on that character for the code after the loop.
                    if (*(ushort*)(s.xml+s.current) == 62
                        || (*(ushort*)(s.xml+s.current) == 47 && *(ushort*)(s.xml+s.current+1) == 62)) {
                        break;
                    }
                    // Unrecognised attributes are skipped by the scanner, not rejected, and the
                    // loop then tests the next one.
                    s.XXSkipUntil();
                }
            }
        }
    }
    // Clears the attribute name, since from here on progress is tracked through statelist.
    s.State = null;
    bScanEndTag = true;
    // A lone 62 means content follows: it is consumed and bScanEndTag stays true. Otherwise
    // XXScanEmptyClosure decides whether content follows.
    if ((*(ushort*)(s.xml+s.current) == 62)) {
        s.current++;
    } else {
        bScanEndTag=s.XXScanEmptyClosure();
    }
    // Content steps. Each child is tried exactly once in a fixed order. Before each step,
    // currentState is raised and statelist records the child name; after the step, it is lowered
    // again. This keeps the scanner's state stack at the same depth across all children.
    if (bScanEndTag) {
        s.Skip();
        s.currentState++;
        s.statelist[s.currentState]="SHORT-NAME";
        // Opening prefix length is 1 plus the name length: "SHORT-NAME" has 10 characters, so 11
        // positions are matched and consumed. One more position is ensured for the child parser.
        s.EnsureChars(12);
        // The ushort checks on the first two positions reject most non-matching elements before
        // the wider reads. XXExpect(11) then has the scanner confirm the match at that length
        // before the cursor moves.
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 83
            && ((*(long*)(s.xml+s.current+1))-23081287397408851) == 0
            && ((*(long*)(s.xml+s.current+5))-18296208496590932) == 0
            && ((*(uint*)(s.xml+s.current+9))-4522061) == 0
            && s.XXExpect(11)) {
            s.current+=11;
            bool bb;
                // bb reports whether the child had content and therefore a separate end tag to
                // consume here.
                objDIAGNOSTIC_IO_CONTROL.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out bb);
            if (bb) {
                s.EnsureChars(13);
                // Each difference is zero only when its slice matches. OR-ing them gives zero only
                // when every slice matches, so a single test checks the whole closing prefix.
                if (((((*(uint*)(s.xml+s.current))-3080252)
                        | ((*(long*)(s.xml+s.current+2))-23081287397408851)
                        | ((*(long*)(s.xml+s.current+6))-18296208496590932)
                        | ((*(uint*)(s.xml+s.current+10))-4522061)) != 0)) {
                    s.XXScanCloseError("SHORT-NAME");
                }
                // Closing prefix length is 2 plus the name length: 12 for the 10-character
                // "SHORT-NAME".
                s.current+=12;
                // The character after the closing prefix is consumed when it is 62. Anything else
                // is handed to XXSkipInvalid.
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        } else { throw new XmlScanException(Error.Tag_Expected,"SHORT-NAME",s.xml16); }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // From here on every child is optional. A step that does not match leaves the cursor
        // unchanged, so the next step tests the same position.
        s.statelist[s.currentState]="SHORT-NAME-FRAGMENTS";
        s.EnsureChars(22);
        // SHORT-NAME-FRAGMENTS begins with the same characters as SHORT-NAME. The earlier step is
        // prevented from taking it because XXExpect confirms the shorter name before that step
        // accepts a match.
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 83
            && ((*(long*)(s.xml+s.current+1))-23081287397408851) == 0
            && ((*(long*)(s.xml+s.current+5))-18296208496590932) == 0
            && ((*(long*)(s.xml+s.current+9))-19703441647796301) == 0
            && ((*(long*)(s.xml+s.current+13))-21673878153658450) == 0
            && ((*(long*)(s.xml+s.current+17))-23362783849349189) == 0
            && s.XXExpect(21)) {
            s.current+=21;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(23);
                if (((((*(uint*)(s.xml+s.current))-3080252)
                        | ((*(long*)(s.xml+s.current+2))-23081287397408851)
                        | ((*(long*)(s.xml+s.current+6))-18296208496590932)
                        | ((*(long*)(s.xml+s.current+10))-19703441647796301)
                        | ((*(long*)(s.xml+s.current+14))-21673878153658450)
                        | ((*(long*)(s.xml+s.current+18))-23362783849349189)) != 0)) {
                    s.XXScanCloseError("SHORT-NAME-FRAGMENTS");
                }
                s.current+=22;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // For LONG-NAME (9 characters), the open check needs 11 positions and consumes 10. The
        // close check needs 12, consumes 11, then reads the trailing character.
        s.statelist[s.currentState]="LONG-NAME";
        s.EnsureChars(11);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 76
            && ((*(long*)(s.xml+s.current+1))-19985058359083084) == 0
            && ((*(long*)(s.xml+s.current+5))-21673852384706605) == 0
            && ((*(ushort*)(s.xml+s.current+9))-69) == 0
            && s.XXExpect(10)) {
            s.current+=10;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(12);
                if (((((*(uint*)(s.xml+s.current))-3080252)
                        | ((*(long*)(s.xml+s.current+2))-19985058359083084)
                        | ((*(long*)(s.xml+s.current+6))-21673852384706605)
                        | ((*(ushort*)(s.xml+s.current+10))-69)) != 0)) {
                    s.XXScanCloseError("LONG-NAME");
                }
                s.current+=11;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // DESC is the shortest child name: 5 positions are consumed for the opening and 6 for the
        // closing prefix.
        s.statelist[s.currentState]="DESC";
        s.EnsureChars(6);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 68
            && ((*(long*)(s.xml+s.current+1))-18859179926421572) == 0
            && s.XXExpect(5)) {
            s.current+=5;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(7);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-18859179926421572)) != 0)) {
                    s.XXScanCloseError("DESC");
                }
                s.current+=6;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // CATEGORY is read as CATEGORY_STRING, matching the type name ToXml writes for it.
        s.statelist[s.currentState]="CATEGORY";
        s.EnsureChars(10);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 67
            && ((((*(long*)(s.xml+s.current+1))-19422134174548035) | ((*(long*)(s.xml+s.current+5))-25051625119744071)) == 0)
            && s.XXExpect(9)) {
            s.current+=9;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(11);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-19422134174548035)
                        | ((*(long*)(s.xml+s.current+6))-25051625119744071)) != 0)) {
                    s.XXScanCloseError("CATEGORY");
                }
                s.current+=10;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // ADMIN-DATA and ANNOTATIONS both start with the same first-position check. The wider
        // reads that follow tell them apart.
        s.statelist[s.currentState]="ADMIN-DATA";
        s.EnsureChars(12);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 65
            && ((((*(long*)(s.xml+s.current+1))-20548004016816193) | ((*(long*)(s.xml+s.current+5))-18296165546917966)
                    | ((*(uint*)(s.xml+s.current+9))-4259924)) == 0)
            && s.XXExpect(11)) {
            s.current+=11;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_ADMIN_DATA = ADMIN_DATA.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(13);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-20548004016816193)
                        | ((*(long*)(s.xml+s.current+6))-18296165546917966) | ((*(uint*)(s.xml+s.current+10))-4259924)) != 0)) {
                    s.XXScanCloseError("ADMIN-DATA");
                }
                s.current+=12;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // INTRODUCTION is read as DOCUMENTATION_BLOCK, the same type the writer names for it.
        s.statelist[s.currentState]="INTRODUCTION";
        s.EnsureChars(14);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 73
            && ((((*(long*)(s.xml+s.current+1))-23081308872638537) | ((*(long*)(s.xml+s.current+5))-18859188516290639)
                    | ((*(long*)(s.xml+s.current+9))-21955387490631764)) == 0)
            && s.XXExpect(13)) {
            s.current+=13;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(15);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-23081308872638537)
                        | ((*(long*)(s.xml+s.current+6))-18859188516290639) | ((*(long*)(s.xml+s.current+10))-21955387490631764)) != 0)) {
                    s.XXScanCloseError("INTRODUCTION");
                }
                s.current+=14;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // ANNOTATIONS has no type name in ToXml, but it is read here through its own ANNOTATIONS
        // parser.
        s.statelist[s.currentState]="ANNOTATIONS";
        s.EnsureChars(13);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 65
            && ((((*(long*)(s.xml+s.current+1))-22236858172702785) | ((*(long*)(s.xml+s.current+5))-20548034081390676)
                    | ((*(uint*)(s.xml+s.current+9))-5111887) | ((*(ushort*)(s.xml+s.current+11))-83)) == 0)
            && s.XXExpect(12)) {
            s.current+=12;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_ANNOTATIONS = ANNOTATIONS.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(14);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-22236858172702785)
                        | ((*(long*)(s.xml+s.current+6))-20548034081390676) | ((*(uint*)(s.xml+s.current+10))-5111887)
                        | ((*(ushort*)(s.xml+s.current+12))-83)) != 0)) {
                    s.XXScanCloseError("ANNOTATIONS");
                }
                s.current+=13;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // VARIATION-POINT is the last child that ToXml writes with a type name equal to its
        // element name.
        s.statelist[s.currentState]="VARIATION-POINT";
        s.EnsureChars(17);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 86
            && ((((*(long*)(s.xml+s.current+1))-20548025491456086) | ((*(long*)(s.xml+s.current+5))-22236836698259521)
                    | ((*(long*)(s.xml+s.current+9))-22236866760474702) | ((*(uint*)(s.xml+s.current+13))-5111881)
                    | ((*(ushort*)(s.xml+s.current+15))-84)) == 0)
            && s.XXExpect(16)) {
            s.current+=16;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_VARIATION_POINT = VARIATION_POINT.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(18);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-20548025491456086)
                        | ((*(long*)(s.xml+s.current+6))-22236836698259521) | ((*(long*)(s.xml+s.current+10))-22236866760474702)
                        | ((*(uint*)(s.xml+s.current+14))-5111881) | ((*(ushort*)(s.xml+s.current+16))-84)) != 0)) {
                    s.XXScanCloseError("VARIATION-POINT");
                }
                s.current+=17;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // From this step on, the children are the ones declared in this class, read in the same
        // order as the fields and the ToXml blocks.
        s.statelist[s.currentState]="ACCESS-PERMISSION-REF";
        s.EnsureChars(23);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 65
            && ((((*(long*)(s.xml+s.current+1))-19422061160235073) | ((*(long*)(s.xml+s.current+5))-22518191415820371)
                    | ((*(long*)(s.xml+s.current+9))-20548004017733701) | ((*(long*)(s.xml+s.current+13))-22236836698194003)
                    | ((*(long*)(s.xml+s.current+17))-19422125583302734) | ((*(ushort*)(s.xml+s.current+21))-70)) == 0)
            && s.XXExpect(22)) {
            s.current+=22;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(24);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-19422061160235073)
                        | ((*(long*)(s.xml+s.current+6))-22518191415820371) | ((*(long*)(s.xml+s.current+10))-20548004017733701)
                        | ((*(long*)(s.xml+s.current+14))-22236836698194003) | ((*(long*)(s.xml+s.current+18))-19422125583302734)
                        | ((*(ushort*)(s.xml+s.current+22))-70)) != 0)) {
                    s.XXScanCloseError("ACCESS-PERMISSION-REF");
                }
                s.current+=23;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // CONTROL-ENABLE-MASK-BITS is the longest child name: 25 positions are consumed for the
        // opening and 26 for the closing prefix.
        s.statelist[s.currentState]="CONTROL-ENABLE-MASK-BITS";
        s.EnsureChars(26);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 67
            && ((((*(long*)(s.xml+s.current+1))-23644233056321603) | ((*(long*)(s.xml+s.current+5))-12666700374671442)
                    | ((*(long*)(s.xml+s.current+9))-18577627640889413) | ((*(long*)(s.xml+s.current+13))-21673766484770892)
                    | ((*(long*)(s.xml+s.current+17))-12666696079966273) | ((*(long*)(s.xml+s.current+21))-23362783849021506)) == 0)
            && s.XXExpect(25)) {
            s.current+=25;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_CONTROL_ENABLE_MASK_BITS = DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS.__FromXml(s,
                out b);
            if (b) {
                s.EnsureChars(27);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-23644233056321603)
                        | ((*(long*)(s.xml+s.current+6))-12666700374671442) | ((*(long*)(s.xml+s.current+10))-18577627640889413)
                        | ((*(long*)(s.xml+s.current+14))-21673766484770892) | ((*(long*)(s.xml+s.current+18))-12666696079966273)
                        | ((*(long*)(s.xml+s.current+22))-23362783849021506)) != 0)) {
                    s.XXScanCloseError("CONTROL-ENABLE-MASK-BITS");
                }
                s.current+=26;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // The data identifier reference uses its class-prefixed reference type, like
        // ACCESS-PERMISSION-REF and IO-CONTROL-CLASS-REF.
        s.statelist[s.currentState]="DATA-IDENTIFIER-REF";
        s.EnsureChars(21);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 68
            && ((((*(long*)(s.xml+s.current+1))-18296234267705412) | ((*(long*)(s.xml+s.current+5))-19422065455595565)
                    | ((*(long*)(s.xml+s.current+9))-19703561907863630) | ((*(long*)(s.xml+s.current+13))-12666726143819849)
                    | ((*(uint*)(s.xml+s.current+17))-4522066) | ((*(ushort*)(s.xml+s.current+19))-70)) == 0)
            && s.XXExpect(20)) {
            s.current+=20;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_DATA_IDENTIFIER_REF = DIAGNOSTIC_IO_CONTROLDATA_IDENTIFIER_REF.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(22);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-18296234267705412)
                        | ((*(long*)(s.xml+s.current+6))-19422065455595565) | ((*(long*)(s.xml+s.current+10))-19703561907863630)
                        | ((*(long*)(s.xml+s.current+14))-12666726143819849) | ((*(uint*)(s.xml+s.current+18))-4522066)
                        | ((*(ushort*)(s.xml+s.current+20))-70)) != 0)) {
                    s.XXScanCloseError("DATA-IDENTIFIER-REF");
                }
                s.current+=21;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // FREEZE-CURRENT-STATE, RESET-TO-DEFAULT and SHORT-TERM-ADJUSTMENT all go through
        // BOOLEAN.__FromXml, so they share one value format.
        s.statelist[s.currentState]="FREEZE-CURRENT-STATE";
        s.EnsureChars(22);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 70
            && ((((*(long*)(s.xml+s.current+1))-19422069751152710) | ((*(long*)(s.xml+s.current+5))-18859016717664346)
                    | ((*(long*)(s.xml+s.current+9))-19422125585727573) | ((*(long*)(s.xml+s.current+13))-23362616346017870)
                    | ((*(long*)(s.xml+s.current+17))-19422134174548052)) == 0)
            && s.XXExpect(21)) {
            s.current+=21;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_FREEZE_CURRENT_STATE = BOOLEAN.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(23);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-19422069751152710)
                        | ((*(long*)(s.xml+s.current+6))-18859016717664346) | ((*(long*)(s.xml+s.current+10))-19422125585727573)
                        | ((*(long*)(s.xml+s.current+14))-23362616346017870) | ((*(long*)(s.xml+s.current+18))-19422134174548052)) != 0)) {
                    s.XXScanCloseError("FREEZE-CURRENT-STATE");
                }
                s.current+=22;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // IO-CONTROL-CLASS-REF has the same 20-character length as FREEZE-CURRENT-STATE, which
        // gives both steps the same 22 and 23 position counts.
        s.statelist[s.currentState]="IO-CONTROL-CLASS-REF";
        s.EnsureChars(22);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 73
            && ((((*(long*)(s.xml+s.current+1))-18859016718319689) | ((*(long*)(s.xml+s.current+5))-23081308872638543)
                    | ((*(long*)(s.xml+s.current+9))-18859016718123087) | ((*(long*)(s.xml+s.current+13))-23362779553529932)
                    | ((*(long*)(s.xml+s.current+17))-19703544727863341)) == 0)
            && s.XXExpect(21)) {
            s.current+=21;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_IO_CONTROL_CLASS_REF = DIAGNOSTIC_IO_CONTROLIO_CONTROL_CLASS_REF.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(23);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-18859016718319689)
                        | ((*(long*)(s.xml+s.current+6))-23081308872638543) | ((*(long*)(s.xml+s.current+10))-18859016718123087)
                        | ((*(long*)(s.xml+s.current+14))-23362779553529932) | ((*(long*)(s.xml+s.current+18))-19703544727863341)) != 0)) {
                    s.XXScanCloseError("IO-CONTROL-CLASS-REF");
                }
                s.current+=22;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // RESET-TO-DEFAULT must come before SHORT-TERM-ADJUSTMENT, the final step, just as in
        // ToXml.
        s.statelist[s.currentState]="RESET-TO-DEFAULT";
        s.EnsureChars(18);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 82
            && ((((*(long*)(s.xml+s.current+1))-19422129879842898) | ((*(long*)(s.xml+s.current+5))-22236883940343892)
                    | ((*(long*)(s.xml+s.current+9))-19703544726945837) | ((*(long*)(s.xml+s.current+13))-23644224466780225)) == 0)
            && s.XXExpect(17)) {
            s.current+=17;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_RESET_TO_DEFAULT = BOOLEAN.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(19);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-19422129879842898)
                        | ((*(long*)(s.xml+s.current+6))-22236883940343892) | ((*(long*)(s.xml+s.current+10))-19703544726945837)
                        | ((*(long*)(s.xml+s.current+14))-23644224466780225)) != 0)) {
                    s.XXScanCloseError("RESET-TO-DEFAULT");
                }
                s.current+=18;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        s.Skip();
        s.currentState++;
        // Last child step. Anything still at the cursor after it, such as an element out of order,
        // is left for the caller when this method returns.
        s.statelist[s.currentState]="SHORT-TERM-ADJUSTMENT";
        s.EnsureChars(23);
        if (*(ushort*)(s.xml+s.current) == 60 && *(ushort*)(s.xml+s.current+1) == 83
            && ((((*(long*)(s.xml+s.current+1))-23081287397408851) | ((*(long*)(s.xml+s.current+5))-19422134173237332)
                    | ((*(long*)(s.xml+s.current+9))-18296066764767314) | ((*(long*)(s.xml+s.current+13))-23362788144054340)
                    | ((*(long*)(s.xml+s.current+17))-21955344541220948) | ((*(ushort*)(s.xml+s.current+21))-84)) == 0)
            && s.XXExpect(22)) {
            s.current+=22;
            bool b;
                objDIAGNOSTIC_IO_CONTROL.m_SHORT_TERM_ADJUSTMENT = BOOLEAN.__FromXml(s, out b);
            if (b) {
                s.EnsureChars(24);
                if (((((*(uint*)(s.xml+s.current))-3080252) | ((*(long*)(s.xml+s.current+2))-23081287397408851)
                        | ((*(long*)(s.xml+s.current+6))-19422134173237332) | ((*(long*)(s.xml+s.current+10))-18296066764767314)
                        | ((*(long*)(s.xml+s.current+14))-23362788144054340) | ((*(long*)(s.xml+s.current+18))-21955344541220948)
                        | ((*(ushort*)(s.xml+s.current+22))-84)) != 0)) {
                    s.XXScanCloseError("SHORT-TERM-ADJUSTMENT");
                }
                s.current+=23;
                if ((*(ushort*)(s.xml+s.current) == 62)) {
                    s.current++;
                } else {
                    s.XXSkipInvalid();
                }
            }
        }
        s.currentState--;
        // After the last step, the cursor is past the children and ready for the caller to check
        // this element's own end tag.
        s.Skip();
    } else { s.Skip(); }
// Returns the object with only the matched attributes and children filled in.
return objDIAGNOSTIC_IO_CONTROL; }
}

}
