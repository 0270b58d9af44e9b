/*
 * Holds a sender annotation's S and T attributes and seven optional child elements, and converts
 * them to and from XML text. ToXml writes an opening tag with the attributes, then each non-null
 * child in one fixed order, then the end tag. FromXml wraps a string in a scanner and hands it to
 * SCN. SCN reads S and T in any order, then, if the element has a body, tries each child tag once
 * in the same fixed order the writer uses, so a child that appears after a child later in that
 * order is not consumed here. The scanner position PTR and the name stack p/pPtr are shared state
 * that every nested SCN call advances.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_ANNOTATION;
using d.h;
namespace ValreRex.ASLL;
using ValreRex.Xml.Helper;

// ******************************************************************************
public partial class SENDER_ANNOTATION : ARObjectBase
{
    /// <summary>
    /// Each child field stays null unless set or scanned; ToXmlInner skips null fields, so null
    /// means the element is left out of the output.
    /// </summary>
    protected MULTILANGUAGE_LONG_NAME m_LABEL;
// ******************************************************************************
    public MULTILANGUAGE_LONG_NAME LABEL
    {
        get
        {
            return m_LABEL;
        }
        set
        {
            m_LABEL = value;
        }
    }
    
    protected STRING m_ANNOTATION_ORIGIN;
// ******************************************************************************
    public STRING ANNOTATION_ORIGIN
    {
        get
        {
            return m_ANNOTATION_ORIGIN;
        }
        set
        {
            m_ANNOTATION_ORIGIN = value;
        }
    }
    
    protected DOCUMENTATION_BLOCK m_ANNOTATION_TEXT;
// ******************************************************************************
    public DOCUMENTATION_BLOCK ANNOTATION_TEXT
    {
        get
        {
            return m_ANNOTATION_TEXT;
        }
        set
        {
            m_ANNOTATION_TEXT = value;
        }
    }
    
    protected BOOLEAN m_COMPUTED;
// ******************************************************************************
    public BOOLEAN COMPUTED
    {
        get
        {
            return m_COMPUTED;
        }
        set
        {
            m_COMPUTED = value;
        }
    }
    
    protected SENDER_ANNOTATIONDATA_ELEMENT_REF m_DATA_ELEMENT_REF;
// ******************************************************************************
    public SENDER_ANNOTATIONDATA_ELEMENT_REF DATA_ELEMENT_REF
    {
        get
        {
            return m_DATA_ELEMENT_REF;
        }
        set
        {
            m_DATA_ELEMENT_REF = value;
        }
    }
    
    protected DATA_LIMIT_KIND_ENUM m_LIMIT_KIND;
// ******************************************************************************
    public DATA_LIMIT_KIND_ENUM LIMIT_KIND
    {
        get
        {
            return m_LIMIT_KIND;
        }
        set
        {
            m_LIMIT_KIND = value;
        }
    }
    
    protected PROCESSING_KIND_ENUM m_PROCESSING_KIND;
// ******************************************************************************
    public PROCESSING_KIND_ENUM PROCESSING_KIND
    {
        get
        {
            return m_PROCESSING_KIND;
        }
        set
        {
            m_PROCESSING_KIND = value;
        }
    }
    
    /// <summary>
    /// The trailing CR LF is appended here and not in ToXmlInner, so ToXmlInner on its own writes
    /// the element without a final line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        oop.SetXmlWriterSettings();
        this.ToXmlInner(sbXml, sTag, sType);
        sbXml.Add('\r', '\n');
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Compute the data length of object.
        int iDataLen = 5 + sTag.Length + 5 + ((m_S != null) ? 8*m_S.Length : 0) + 5 + ((m_T != null) ? 8*m_T.Length : 0) + 17 + 12;
        // Reserve size is 5 plus the tag length, 5 plus 8 per S character, 5 plus 8 per T
        // character, then 29; for tag "SENDER-ANNOTATION" (17 chars), a 3-character S and no T
        // this gives 5+17+5+24+5+0+17+12 = 85.
        sbXml.Reserve((uint)iDataLen);
        sbXml.Add('<');
        sbXml.Add(sTag);
        // The xsi:type attribute is written only when the type the caller declares for this tag
        // differs from SENDER-ANNOTATION.
        if (sType != "SENDER-ANNOTATION")
        {
            sbXml.Add(" xsi:type=\"SENDER-ANNOTATION\"");
        }
        if (m_S != null)
        {
            sbXml.Add(" S=\"");
            // Attribute values go through AddEscaped, while the literal names and quotes are added
            // unescaped.
            sbXml.AddEscaped(m_S);
            sbXml.Add('\"');
        }
        if (m_T != null)
        {
            sbXml.Add(" T=\"");
            sbXml.AddEscaped(m_T);
            sbXml.Add('\"');
        }
        // The start tag is always closed with '>' and an end tag always follows, so even an object
        // with no children is written as an open/close pair, never self-closing.
        sbXml.Add('>', '\r', '\n');
        // Children are written in the same order SCN tests for them; reordering one side without
        // the other means scanned children after the first out-of-order one are not picked up.
        if (m_LABEL != null)
        {
            m_LABEL.ToXml(sbXml, "LABEL", "MULTILANGUAGE-LONG-NAME");
        }
        if (m_ANNOTATION_ORIGIN != null)
        {
            m_ANNOTATION_ORIGIN.ToXml(sbXml, "ANNOTATION-ORIGIN", "STRING");
        }
        if (m_ANNOTATION_TEXT != null)
        {
            m_ANNOTATION_TEXT.ToXml(sbXml, "ANNOTATION-TEXT", "DOCUMENTATION-BLOCK");
        }
        if (m_COMPUTED != null)
        {
            m_COMPUTED.ToXml(sbXml, "COMPUTED", "BOOLEAN");
        }
        if (m_DATA_ELEMENT_REF != null)
        {
            m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "SENDER-ANNOTATIONDATA-ELEMENT-REF");
        }
        if (m_LIMIT_KIND != null)
        {
            m_LIMIT_KIND.ToXml(sbXml, "LIMIT-KIND", "DATA-LIMIT-KIND-ENUM");
        }
        if (m_PROCESSING_KIND != null)
        {
            m_PROCESSING_KIND.ToXml(sbXml, "PROCESSING-KIND", "PROCESSING-KIND-ENUM");
        }
        // Closes the element opened above with the same tag name the caller passed in.
        sbXml.AddEndTag(sTag);
    }
    
    // ******************************************************************************
    // *** SENDER_ANNOTATION Scanner
    // ******************************************************************************
    public static SENDER_ANNOTATION FromXml(string sXml)
    {
        oop.SetXmlWriterSettings();
        // The scanner is created with the expected root name and disposed when the using block
        // ends, after SCN has returned; the end-tag flag SCN reports is not used here.
        using (var x = new XmlStreamReader(sXml, "SENDER-ANNOTATION", false))
        {
            var b = false;
            return SCN(x, out b);
        }
    }
    
    /// <summary>
    /// Expects PTR to sit just after the element name inside the start tag. Sets bScanEndTag true
    /// when the element had a body, meaning the caller must still match and consume this element's
    /// closing tag, as this method does for each of its own children.
    /// </summary>
    internal static unsafe SENDER_ANNOTATION SCN(XmlStreamReader s, out bool bScanEndTag)
    {
        var r = new SENDER_ANNOTATION();
        bool bS = false;
        bool bT = false;
        while (true)
        {
            s.EscPtr();
            // Two characters are then read as one uint: the first UTF-16 char in the low 16 bits
            // and the second times 65536, so 'S' followed by '=' matches the packed constant.
            s.Reserve(2);
            s.TAG = "S";
            if (*((uint*)(s.CHARS + s.PTR)) == ('S' + '=' * 65536u))
            {
                s.PTR += 2;
                // A second S attribute throws DoubleTag rather than overwriting the first value.
                if (bS)
                {
                    throw new XmlScanException(Error.DoubleTag, "S", s.SEGMENTED);
                }
                r.m_S = s.ScanAttribute();
                bS = true;
            }
            else
            {
                s.TAG = "T";
                if (*((uint*)(s.CHARS + s.PTR)) == ('T' + '=' * 65536u))
                {
                    s.PTR += 2;
                    // The same duplicate check applies to T, tracked by its own flag.
                    if (bT)
                    {
                        throw new XmlScanException(Error.DoubleTag, "T", s.SEGMENTED);
                    }
                    r.m_T = s.ScanAttribute();
                    bT = true;
                }
                else
                {
                    // Because && binds tighter than ||, this stops on '>' or on the two-character
                    // "/>"; any other text is passed to UnknownTag2 and the loop tests again.
                    if (s.CHARS[s.PTR] == '>' || s.CHARS[s.PTR] == '/' && s.CHARS[s.PTR + 1] == '>')
                    {
                        break;
                    }
                    s.UnknownTag2();
                }
            }
        }

        // TAG is cleared once attribute scanning is over, and the '>' or "/>" test decides below
        // whether a body follows.
        s.TAG = null;
        bScanEndTag = true;
        // A plain '>' means child content follows, so PTR steps past it and bScanEndTag stays
        // true; otherwise CheckEndTag2 decides the flag.
        if (s.CHARS[s.PTR] == '>')
        {
            s.PTR++;
        }
        else
        {
            bScanEndTag = s.CheckEndTag2();
        }

        // Without a body all child tests are skipped and the result carries only the attributes.
        if (bScanEndTag)
        {
            s.EscPtr();
            // The child's name is pushed on the p stack before the test and popped with pPtr--
            // afterwards, whether or not the child matched.
            s.pPtr++;
            s.p[s.pPtr] = "LABEL";
            s.Reserve(7);
            // Matches "<LABEL": '<' at 0, then chars 1 to 4 read as one long with each UTF-16 char
            // in its own 16-bit lane (multipliers 65536, 2^32, 2^48), and char 5 checked alone.
            // The differences are ORed, so the result is zero only if every part matches.
            // Reserve(7) covers '<', the 5 name characters and one more; the test at PTR+4 rejects
            // most other tags before the long read.
            if (s.CHARS[s.PTR] == '<' && s.CHARS[s.PTR + 4] == 'E' && (*((long*)(s.CHARS + s.PTR + 1)) - ('L' + 'A' * 65536L + 'B' * 4294967296L + 'E' * 281474976710656L) | s.CHARS[s.PTR + 5] - 'L') == 0 && s.CanScanValue2(6))
            {
                // Skipping 6 characters leaves PTR right after "<LABEL", where the child SCN
                // expects to find its attributes.
                s.PTR += 6;
                bool bLABEL;
                r.m_LABEL = MULTILANGUAGE_LONG_NAME.SCN(s, out bLABEL);
                if (bLABEL)
                {
                    s.Reserve(8);
                    // Matches "</LABEL" the same way: "</" as a uint, "LABE" as a long at offset
                    // 2, and 'L' at offset 6; Reserve(8) covers those 7 characters plus one.
                    if ((*((uint*)(s.CHARS + s.PTR)) - ('<' + '/' * 65536u) | *((long*)(s.CHARS + s.PTR + 2)) - ('L' + 'A' * 65536L + 'B' * 4294967296L + 'E' * 281474976710656L) | s.CHARS[s.PTR + 6] - 'L') != 0)
                    {
                        // On a mismatch UnscannedTag2 is called with the expected name, and PTR is
                        // then advanced by 7 either way.
                        s.UnscannedTag2("LABEL");
                    }
                    s.PTR += 7;
                    // A '>' right after the name closes the tag directly; anything else is left to
                    // ScanEndTag2.
                    if (s.CHARS[s.PTR] == '>')
                    {
                        s.PTR++;
                    }
                    else
                    {
                        // The closing-tag handling here is repeated for every child below, with
                        // only the name length and offsets changed.
                        s.ScanEndTag2();
                    }
                }
            }

            s.pPtr--;
            s.EscPtr();
            s.pPtr++;
            s.p[s.pPtr] = "ANNOTATION-ORIGIN";
            // ANNOTATION-ORIGIN has 17 characters, so the opening test reads '<' plus 17 and
            // reserves one more (19), and a match advances PTR by 18.
            s.Reserve(19);
            // Chars 1 to 16 are compared as four packed longs and the last character 'N' at offset
            // 17 on its own.
            if (s.CHARS[s.PTR] == '<' && s.CHARS[s.PTR + 4] == 'O' && (*((long*)(s.CHARS + s.PTR + 1)) - ('A' + 'N' * 65536L + 'N' * 4294967296L + 'O' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 5)) - ('T' + 'A' * 65536L + 'T' * 4294967296L + 'I' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 9)) - ('O' + 'N' * 65536L + '-' * 4294967296L + 'O' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 13)) - ('R' + 'I' * 65536L + 'G' * 4294967296L + 'I' * 281474976710656L) | s.CHARS[s.PTR + 17] - 'N') == 0 && s.CanScanValue2(18))
            {
                s.PTR += 18;
                bool bANNOTATION_ORIGIN;
                r.m_ANNOTATION_ORIGIN = STRING.SCN(s, out bANNOTATION_ORIGIN);
                if (bANNOTATION_ORIGIN)
                {
                    s.Reserve(20);
                    // The closing form "</ANNOTATION-ORIGIN" is 19 characters, hence Reserve(20)
                    // above and PTR += 19 below.
                    if ((*((uint*)(s.CHARS + s.PTR)) - ('<' + '/' * 65536u) | *((long*)(s.CHARS + s.PTR + 2)) - ('A' + 'N' * 65536L + 'N' * 4294967296L + 'O' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 6)) - ('T' + 'A' * 65536L + 'T' * 4294967296L + 'I' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 10)) - ('O' + 'N' * 65536L + '-' * 4294967296L + 'O' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 14)) - ('R' + 'I' * 65536L + 'G' * 4294967296L + 'I' * 281474976710656L) | s.CHARS[s.PTR + 18] - 'N') != 0)
                    {
                        s.UnscannedTag2("ANNOTATION-ORIGIN");
                    }
                    s.PTR += 19;
                    if (s.CHARS[s.PTR] == '>')
                    {
                        s.PTR++;
                    }
                    else
                    {
                        s.ScanEndTag2();
                    }
                }
            }

            s.pPtr--;
            s.EscPtr();
            s.pPtr++;
            s.p[s.pPtr] = "ANNOTATION-TEXT";
            s.Reserve(17);
            // ANNOTATION-TEXT has 15 characters: three longs cover 12 of them, a uint covers "EX"
            // at offset 13, and 'T' is checked at offset 15.
            if (s.CHARS[s.PTR] == '<' && s.CHARS[s.PTR + 4] == 'O' && (*((long*)(s.CHARS + s.PTR + 1)) - ('A' + 'N' * 65536L + 'N' * 4294967296L + 'O' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 5)) - ('T' + 'A' * 65536L + 'T' * 4294967296L + 'I' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 9)) - ('O' + 'N' * 65536L + '-' * 4294967296L + 'T' * 281474976710656L) | *((uint*)(s.CHARS + s.PTR + 13)) - ('E' + 'X' * 65536u) | s.CHARS[s.PTR + 15] - 'T') == 0 && s.CanScanValue2(16))
            {
                s.PTR += 16;
                bool bANNOTATION_TEXT;
                r.m_ANNOTATION_TEXT = DOCUMENTATION_BLOCK.SCN(s, out bANNOTATION_TEXT);
                if (bANNOTATION_TEXT)
                {
                    s.Reserve(18);
                    if ((*((uint*)(s.CHARS + s.PTR)) - ('<' + '/' * 65536u) | *((long*)(s.CHARS + s.PTR + 2)) - ('A' + 'N' * 65536L + 'N' * 4294967296L + 'O' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 6)) - ('T' + 'A' * 65536L + 'T' * 4294967296L + 'I' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 10)) - ('O' + 'N' * 65536L + '-' * 4294967296L + 'T' * 281474976710656L) | *((uint*)(s.CHARS + s.PTR + 14)) - ('E' + 'X' * 65536u) | s.CHARS[s.PTR + 16] - 'T') != 0)
                    {
                        s.UnscannedTag2("ANNOTATION-TEXT");
                    }
                    s.PTR += 17;
                    if (s.CHARS[s.PTR] == '>')
                    {
                        s.PTR++;
                    }
                    else
                    {
                        s.ScanEndTag2();
                    }
                }
            }

            s.pPtr--;
            s.EscPtr();
            s.pPtr++;
            s.p[s.pPtr] = "COMPUTED";
            s.Reserve(10);
            // COMPUTED has exactly 8 characters, so two longs cover the whole name and no
            // single-char check is needed.
            if (s.CHARS[s.PTR] == '<' && s.CHARS[s.PTR + 4] == 'P' && (*((long*)(s.CHARS + s.PTR + 1)) - ('C' + 'O' * 65536L + 'M' * 4294967296L + 'P' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 5)) - ('U' + 'T' * 65536L + 'E' * 4294967296L + 'D' * 281474976710656L)) == 0 && s.CanScanValue2(9))
            {
                s.PTR += 9;
                bool bCOMPUTED;
                r.m_COMPUTED = BOOLEAN.SCN(s, out bCOMPUTED);
                if (bCOMPUTED)
                {
                    s.Reserve(11);
                    if ((*((uint*)(s.CHARS + s.PTR)) - ('<' + '/' * 65536u) | *((long*)(s.CHARS + s.PTR + 2)) - ('C' + 'O' * 65536L + 'M' * 4294967296L + 'P' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 6)) - ('U' + 'T' * 65536L + 'E' * 4294967296L + 'D' * 281474976710656L)) != 0)
                    {
                        s.UnscannedTag2("COMPUTED");
                    }
                    s.PTR += 10;
                    if (s.CHARS[s.PTR] == '>')
                    {
                        s.PTR++;
                    }
                    else
                    {
                        s.ScanEndTag2();
                    }
                }
            }

            s.pPtr--;
            s.EscPtr();
            s.pPtr++;
            s.p[s.pPtr] = "DATA-ELEMENT-REF";
            s.Reserve(18);
            // DATA-ELEMENT-REF has 16 characters and is matched with four longs.
            if (s.CHARS[s.PTR] == '<' && s.CHARS[s.PTR + 4] == 'A' && (*((long*)(s.CHARS + s.PTR + 1)) - ('D' + 'A' * 65536L + 'T' * 4294967296L + 'A' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 5)) - ('-' + 'E' * 65536L + 'L' * 4294967296L + 'E' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 9)) - ('M' + 'E' * 65536L + 'N' * 4294967296L + 'T' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 13)) - ('-' + 'R' * 65536L + 'E' * 4294967296L + 'F' * 281474976710656L)) == 0 && s.CanScanValue2(17))
            {
                s.PTR += 17;
                bool bDATA_ELEMENT_REF;
                r.m_DATA_ELEMENT_REF = SENDER_ANNOTATIONDATA_ELEMENT_REF.SCN(s, out bDATA_ELEMENT_REF);
                if (bDATA_ELEMENT_REF)
                {
                    s.Reserve(19);
                    if ((*((uint*)(s.CHARS + s.PTR)) - ('<' + '/' * 65536u) | *((long*)(s.CHARS + s.PTR + 2)) - ('D' + 'A' * 65536L + 'T' * 4294967296L + 'A' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 6)) - ('-' + 'E' * 65536L + 'L' * 4294967296L + 'E' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 10)) - ('M' + 'E' * 65536L + 'N' * 4294967296L + 'T' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 14)) - ('-' + 'R' * 65536L + 'E' * 4294967296L + 'F' * 281474976710656L)) != 0)
                    {
                        s.UnscannedTag2("DATA-ELEMENT-REF");
                    }
                    s.PTR += 18;
                    if (s.CHARS[s.PTR] == '>')
                    {
                        s.PTR++;
                    }
                    else
                    {
                        s.ScanEndTag2();
                    }
                }
            }

            s.pPtr--;
            s.EscPtr();
            s.pPtr++;
            s.p[s.pPtr] = "LIMIT-KIND";
            s.Reserve(12);
            // LIMIT-KIND has 10 characters: two longs and a uint for "ND" at offset 9.
            if (s.CHARS[s.PTR] == '<' && s.CHARS[s.PTR + 4] == 'I' && (*((long*)(s.CHARS + s.PTR + 1)) - ('L' + 'I' * 65536L + 'M' * 4294967296L + 'I' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 5)) - ('T' + '-' * 65536L + 'K' * 4294967296L + 'I' * 281474976710656L) | *((uint*)(s.CHARS + s.PTR + 9)) - ('N' + 'D' * 65536u)) == 0 && s.CanScanValue2(11))
            {
                s.PTR += 11;
                bool bLIMIT_KIND;
                r.m_LIMIT_KIND = DATA_LIMIT_KIND_ENUM.SCN(s, out bLIMIT_KIND);
                if (bLIMIT_KIND)
                {
                    s.Reserve(13);
                    if ((*((uint*)(s.CHARS + s.PTR)) - ('<' + '/' * 65536u) | *((long*)(s.CHARS + s.PTR + 2)) - ('L' + 'I' * 65536L + 'M' * 4294967296L + 'I' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 6)) - ('T' + '-' * 65536L + 'K' * 4294967296L + 'I' * 281474976710656L) | *((uint*)(s.CHARS + s.PTR + 10)) - ('N' + 'D' * 65536u)) != 0)
                    {
                        s.UnscannedTag2("LIMIT-KIND");
                    }
                    s.PTR += 12;
                    if (s.CHARS[s.PTR] == '>')
                    {
                        s.PTR++;
                    }
                    else
                    {
                        s.ScanEndTag2();
                    }
                }
            }

            s.pPtr--;
            s.EscPtr();
            s.pPtr++;
            s.p[s.pPtr] = "PROCESSING-KIND";
            s.Reserve(17);
            // PROCESSING-KIND has 15 characters: three longs, a uint for "IN" at offset 13, and
            // 'D' at offset 15.
            if (s.CHARS[s.PTR] == '<' && s.CHARS[s.PTR + 4] == 'C' && (*((long*)(s.CHARS + s.PTR + 1)) - ('P' + 'R' * 65536L + 'O' * 4294967296L + 'C' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 5)) - ('E' + 'S' * 65536L + 'S' * 4294967296L + 'I' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 9)) - ('N' + 'G' * 65536L + '-' * 4294967296L + 'K' * 281474976710656L) | *((uint*)(s.CHARS + s.PTR + 13)) - ('I' + 'N' * 65536u) | s.CHARS[s.PTR + 15] - 'D') == 0 && s.CanScanValue2(16))
            {
                s.PTR += 16;
                bool bPROCESSING_KIND;
                r.m_PROCESSING_KIND = PROCESSING_KIND_ENUM.SCN(s, out bPROCESSING_KIND);
                if (bPROCESSING_KIND)
                {
                    s.Reserve(18);
                    if ((*((uint*)(s.CHARS + s.PTR)) - ('<' + '/' * 65536u) | *((long*)(s.CHARS + s.PTR + 2)) - ('P' + 'R' * 65536L + 'O' * 4294967296L + 'C' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 6)) - ('E' + 'S' * 65536L + 'S' * 4294967296L + 'I' * 281474976710656L) | *((long*)(s.CHARS + s.PTR + 10)) - ('N' + 'G' * 65536L + '-' * 4294967296L + 'K' * 281474976710656L) | *((uint*)(s.CHARS + s.PTR + 14)) - ('I' + 'N' * 65536u) | s.CHARS[s.PTR + 16] - 'D') != 0)
                    {
                        s.UnscannedTag2("PROCESSING-KIND");
                    }
                    s.PTR += 17;
                    if (s.CHARS[s.PTR] == '>')
                    {
                        s.PTR++;
                    }
                    else
                    {
                        s.ScanEndTag2();
                    }
                }
            }

            // Pops the last child name; this element's own closing tag is left for the caller to
            // match.
            s.pPtr--;
            s.EscPtr();
        }
        else
        {
            s.EscPtr();
        }

        // Any child that was absent or not matched in order leaves its field null.
        return r;
    }
}
