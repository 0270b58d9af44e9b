/*
 * Maps a ROUGH-ESTIMATE-STACK-USAGE XML element to an object and back, adding seven child values
 * to those it gets from ARIdentifiable. ToXml writes the start tag with its S, T and UUID
 * attributes, then each non-null child in one fixed order through that child's own ToXml, then the
 * end tag. FromXml reads through an XmlStreamScanner: it loops over attributes, then tries each
 * child slot once in the same fixed order. For each child it hands the shared scanner to the
 * child's FromXml and consumes the closing tag with TestEndTag. Only SHORT-NAME is required, so a
 * child placed out of this order is not read here.
 */
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_STACK_USAGE;
namespace ValreRex.ASLL
{

using ValreRex.Xml.Helper;

public partial class ROUGH_ESTIMATE_STACK_USAGE : ARIdentifiable
{
    // associations
    public ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF EXECUTABLE_ENTITY_REF
    {
        // Plain accessor with no checks; a null value makes ToXml leave EXECUTABLE-ENTITY-REF out.
        get { return m_EXECUTABLE_ENTITY_REF; }
        set { m_EXECUTABLE_ENTITY_REF = value; }
    }

    public HARDWARE_CONFIGURATION HARDWARE_CONFIGURATION
    {
        get { return m_HARDWARE_CONFIGURATION; }
        set { m_HARDWARE_CONFIGURATION = value; }
    }

    public ROUGH_ESTIMATE_STACK_USAGEHW_ELEMENT_REF HW_ELEMENT_REF
    {
        get { return m_HW_ELEMENT_REF; }
        set { m_HW_ELEMENT_REF = value; }
    }

    public SOFTWARE_CONTEXT SOFTWARE_CONTEXT
    {
        get { return m_SOFTWARE_CONTEXT; }
        set { m_SOFTWARE_CONTEXT = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
        get { return m_VARIATION_POINT; }
        set { m_VARIATION_POINT = value; }
    }

    /// <summary>
    /// Setting null drops MEMORY-CONSUMPTION from the output; it is the last child both written and
    /// read.
    /// </summary>
    public POSITIVE_INTEGER MEMORY_CONSUMPTION
    {
        get { return m_MEMORY_CONSUMPTION; }
        set { m_MEMORY_CONSUMPTION = value; }
    }

    public ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get { return m_SHORT_NAME_FRAGMENTS; }
        set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    // instance variables
    protected ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    /// <summary>
    /// FromXml assigns these backing fields directly rather than going through the setters, and
    /// each stays null when its element is absent.
    /// </summary>
    protected ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF m_EXECUTABLE_ENTITY_REF;

    protected HARDWARE_CONFIGURATION m_HARDWARE_CONFIGURATION;

    protected ROUGH_ESTIMATE_STACK_USAGEHW_ELEMENT_REF m_HW_ELEMENT_REF;

    protected SOFTWARE_CONTEXT m_SOFTWARE_CONTEXT;

    protected VARIATION_POINT m_VARIATION_POINT;

    protected POSITIVE_INTEGER m_MEMORY_CONSUMPTION;

    public override void ToXml (ValreRex.Xml.Helper.XmlStreamWriter
 sbXml, string sTag, string sType)
 {
    C.Init();
        // The trailing CRLF is added only in this public entry; ToXmlInternal itself ends right
        // after the end tag.
        ToXmlInternal(sbXml, sTag, sType);
        sbXml.AddString("\r\n");
    }

    internal void ToXmlInternal (ValreRex.Xml.Helper.XmlStreamWriter
 sbXml, string sTag, string sType)
 {
    // unchecked lets the size sum wrap around instead of throwing if the string lengths are huge.
    unchecked {
        // Each attribute character is budgeted eight units. For example, with sTag
        // "ROUGH-ESTIMATE-STACK-USAGE" (26 chars), S and T null and a 36-char UUID:
        // 5+26+5+0+5+0+8+288+26+12 = 375.
        uint __iBufCheck = 5u + (uint)sTag.Length + 5u + (m_S == null ? 0u : (uint)m_S.Length << 3) + 5u + (m_T == null ? 0u : (uint)m_T.Length << 3) + 8u + (m_UUID == null ? 0u : (uint)m_UUID.Length << 3) + 26u + 12u;
        // The estimate covers only the start tag and its attributes; the children are written
        // afterwards by their own ToXml calls.
        sbXml.CheckBufferSpace(__iBufCheck);
        sbXml.AddString('<');
        sbXml.AddString(sTag);
        // When the caller expects a different type name, the actual one is written so a reader can
        // tell which type this element holds.
        if (sType != "ROUGH-ESTIMATE-STACK-USAGE") {
            // need an explicit xsi:type here
            sbXml.AddString(" xsi:type=\"ROUGH-ESTIMATE-STACK-USAGE\"");
        }
        // An attribute is written only when its value is non-null; an empty string still produces
        // the attribute with an empty value.
        if (m_S != null) { 
            sbXml.AddString(" S=\"");
            sbXml.AddCheckedString(m_S);
            sbXml.AddString('\"');
        }
        
        if (m_T != null) { 
            sbXml.AddString(" T=\"");
            sbXml.AddCheckedString(m_T);
            sbXml.AddString('\"');
        }
        
        if (m_UUID != null) { 
            sbXml.AddString(" UUID=\"");
            sbXml.AddCheckedString(m_UUID);
            sbXml.AddString('\"');
        }
        // The start tag is closed with a line break, so the first child begins on a new line.
        sbXml.AddString('>',
            '\r',
            '\n');
        // FromXml rejects an element without SHORT-NAME, so an object written here without a short
        // name cannot be read back by this class.
        if (m_SHORT_NAME != null) {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }

        // This call and the one for ANNOTATIONS pass no type name, only the tag.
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

        // The order of these blocks mirrors the slot order in FromXml. Reordering one side only
        // makes the reader pass over children it meets out of sequence.
        if (m_EXECUTABLE_ENTITY_REF != null) {
            m_EXECUTABLE_ENTITY_REF.ToXml(sbXml, "EXECUTABLE-ENTITY-REF", "ROUGH-ESTIMATE-STACK-USAGEEXECUTABLE-ENTITY-REF");
        }

        if (m_HARDWARE_CONFIGURATION != null) {
            m_HARDWARE_CONFIGURATION.ToXml(sbXml, "HARDWARE-CONFIGURATION", "HARDWARE-CONFIGURATION");
        }

        if (m_HW_ELEMENT_REF != null) {
            m_HW_ELEMENT_REF.ToXml(sbXml, "HW-ELEMENT-REF", "ROUGH-ESTIMATE-STACK-USAGEHW-ELEMENT-REF");
        }

        if (m_SOFTWARE_CONTEXT != null) {
            m_SOFTWARE_CONTEXT.ToXml(sbXml, "SOFTWARE-CONTEXT", "SOFTWARE-CONTEXT");
        }

        if (m_VARIATION_POINT != null) {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }

        if (m_MEMORY_CONSUMPTION != null) {
            m_MEMORY_CONSUMPTION.ToXml(sbXml, "MEMORY-CONSUMPTION", "POSITIVE-INTEGER");
        }

        sbXml.AddEndTag(sTag);
    }
    }

    /// <summary>
    /// Parses a whole string whose root element has this type.
    /// </summary>
    public static ROUGH_ESTIMATE_STACK_USAGE FromXml (string sXml)
    {
    C.Init();
        // The using block disposes the scanner even when parsing throws.
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner (sXml, "ROUGH-ESTIMATE-STACK-USAGE", false))
        {
            // The end-tag flag is discarded, so this method does not consume the root's closing
            // tag.
            return ROUGH_ESTIMATE_STACK_USAGE.FromXml(s, out _);
        }
    }

    // true when '<' followed by the tag name is at the current position
    private static unsafe bool TestStartTag (global::Native.XmlStreamScanner s, string sTag)
    {
        // Only the '<' and the name are compared; the character after the name is not examined
        // here. Callers reserve name length plus two chars first, e.g. 12 for "SHORT-NAME".
        if (s.cData[s.iCurrentPos] != '<') {
            return false;
        }
        for (int i = 0; i < sTag.Length; i++) {
            if (s.cData[s.iCurrentPos + 1 + i] != sTag[i]) {
                return false;
            }
        }
        return true;
    }

    // consumes the closing tag of a child element when one is expected
    private static unsafe void TestEndTag (global::Native.XmlStreamScanner s, string sTag, bool bScanEndTag)
    {
        // A false flag means the child was self-closing, so there is no closing tag to consume.
        if (!bScanEndTag) {
            return;
        }
        // Reserves room for '<', '/', the name and '>'.
        s.CheckBufferSpace(sTag.Length + 3);
        // The match needs "</" followed by every character of the name; a mismatch is passed to
        // EndTagMismatch with the expected tag.
        bool bMatch = s.cData[s.iCurrentPos] == '<' && s.cData[s.iCurrentPos + 1] == '/';
        for (int i = 0; bMatch && i < sTag.Length; i++) {
            bMatch = s.cData[s.iCurrentPos + 2 + i] == sTag[i];
        }
        if (!bMatch) {
            s.EndTagMismatch(sTag);
        }
        // Moves past "</" and the name, e.g. six chars for "</DESC".
        s.iCurrentPos += (uint)sTag.Length + 2;
        // A '>' right after the name is consumed directly; anything else, such as whitespace, is
        // skipped by ScanToTagEnd.
        if (s.cData[s.iCurrentPos] == '>') {
            ++s.iCurrentPos;
        }
        else {
            s.ScanToTagEnd();
        }
    }

    /// <summary>
    /// Called with the position just past '&lt;' and this element's name. It returns the filled
    /// object, and through bScanEndTag tells the caller whether a closing tag follows that
    /// TestEndTag must consume.
    /// </summary>
    internal static unsafe ROUGH_ESTIMATE_STACK_USAGE FromXml (global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        ROUGH_ESTIMATE_STACK_USAGE obj = new ROUGH_ESTIMATE_STACK_USAGE();
        // These flags make a repeated attribute an error instead of letting a later value silently
        // replace an earlier one.
        bool bSeenS = false;
        bool bSeenT = false;
        bool bSeenUUID = false;
        for (;;) {
            // loop on attributes and elements
            s.SkipWhite();
            // Five chars cover the widest comparison below: the UUID test reads eight bytes and
            // then one more char at offset 4.
            s.CheckBufferSpace(5);
            // CurrentScanElement is set before each test so an error raised while reading names
            // the attribute being tried.
            s.CurrentScanElement = "S";
            // When the chars at the current position match the constant, two chars are skipped and
            // the quoted value is read from there.
            if (*(uint*)(s.cData + s.iCurrentPos) == 0x3d0053u) {
                s.iCurrentPos += 2;
                {
                    if (bSeenS) {
                        throw new XmlScanException(Error.MultipleAttribute, "S", s.CurrentParent);
                    }
                    obj.m_S = s.GetCheckedAttributeString();
                    bSeenS = true;
                }
            } else {
            s.CurrentScanElement = "T";
            if (*(uint*)(s.cData + s.iCurrentPos) == 0x3d0054u) {
                s.iCurrentPos += 2;
                {
                    if (bSeenT) {
                        throw new XmlScanException(Error.MultipleAttribute, "T", s.CurrentParent);
                    }
                    obj.m_T = s.GetCheckedAttributeString();
                    bSeenT = true;
                }
            } else {
            s.CurrentScanElement = "UUID";
            // The single-char test is a cheap filter on the first character before the 64-bit
            // compare and the check of the fifth char.
            if (*(ushort*)(s.cData + s.iCurrentPos) == 0x55 && (*(long*)(s.cData + s.iCurrentPos) ^ 0x0044004900550055L) == 0 && ((uint)*(ushort*)(s.cData + (s.iCurrentPos + 4)) ^ 0x3du) == 0) {
                // Five chars are skipped before reading the value.
                s.iCurrentPos += 5;
                {
                    if (bSeenUUID) {
                        throw new XmlScanException(Error.MultipleAttribute, "UUID", s.CurrentParent);
                    }
                    obj.m_UUID = s.GetCheckedAttributeString();
                    bSeenUUID = true;
                }
            } else {
                if (*(ushort*)(s.cData + s.iCurrentPos) == 0x3e || (*(ushort*)(s.cData + s.iCurrentPos) == 0x2f && *(ushort*)(s.cData + s.iCurrentPos + 1) == 0x3e)) // '>' or '</'
                    break;   // end of tag
                // Any other content at this point is neither a known attribute nor the end of the
                // tag, so the scan is aborted.
                s.AbortTagScan ();
               }
              }
             }
           }  // loop on attributes and elements
        // Cleared so that errors raised while reading the children do not name an attribute.
        s.CurrentScanElement = null;
        bScanEndTag = true;

        // A '>' means content follows, so the children are read and the caller must consume the
        // closing tag.
        if (*(ushort*)(s.cData + s.iCurrentPos) == 0x3e) { // '>'
            ++s.iCurrentPos;
        }
        else {
            // Otherwise TestSingleTag decides; when it returns false the element had no content
            // and every child stays null.
            bScanEndTag = s.TestSingleTag ();
        }

        if (bScanEndTag) {
            s.SkipWhite();
            // The child's name is pushed onto the parent stack so errors inside it report this
            // context. It is popped right after, whether or not the child was found.
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "SHORT-NAME";
            s.CheckBufferSpace(12);

            // The advance of 11 is '<' plus the ten-char name, which leaves the child's FromXml at
            // its attributes.
            if (TestStartTag(s, "SHORT-NAME") && s.CheckChildLen(11)) {
                s.iCurrentPos += 11;
                {
                    bool bScanEndTagSHORT_NAME;
                    obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTagSHORT_NAME);
                    TestEndTag(s, "SHORT-NAME", bScanEndTagSHORT_NAME);
                }
            } else {
                // SHORT-NAME is the only mandatory child; without it at this exact position the
                // whole element is rejected.
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingRequiredChild, "SHORT-NAME", s.CurrentParent);
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "SHORT-NAME-FRAGMENTS";
            // Optional slot: with no else branch, a missing SHORT-NAME-FRAGMENTS leaves the field
            // null and scanning moves on to LONG-NAME.
            s.CheckBufferSpace(22);

            if (TestStartTag(s, "SHORT-NAME-FRAGMENTS") && s.CheckChildLen(21)) {
                s.iCurrentPos += 21;
                {
                    bool bScanEndTagSHORT_NAME_FRAGMENTS;
                    obj.m_SHORT_NAME_FRAGMENTS = ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTagSHORT_NAME_FRAGMENTS);
                    TestEndTag(s, "SHORT-NAME-FRAGMENTS", bScanEndTagSHORT_NAME_FRAGMENTS);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "LONG-NAME";
            s.CheckBufferSpace(11);

            if (TestStartTag(s, "LONG-NAME") && s.CheckChildLen(10)) {
                s.iCurrentPos += 10;
                {
                    bool bScanEndTagLONG_NAME;
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTagLONG_NAME);
                    TestEndTag(s, "LONG-NAME", bScanEndTagLONG_NAME);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "DESC";
            s.CheckBufferSpace(6);

            if (TestStartTag(s, "DESC") && s.CheckChildLen(5)) {
                s.iCurrentPos += 5;
                {
                    bool bScanEndTagDESC;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTagDESC);
                    TestEndTag(s, "DESC", bScanEndTagDESC);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "CATEGORY";
            s.CheckBufferSpace(10);

            if (TestStartTag(s, "CATEGORY") && s.CheckChildLen(9)) {
                s.iCurrentPos += 9;
                {
                    bool bScanEndTagCATEGORY;
                    obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTagCATEGORY);
                    TestEndTag(s, "CATEGORY", bScanEndTagCATEGORY);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "ADMIN-DATA";
            s.CheckBufferSpace(12);

            if (TestStartTag(s, "ADMIN-DATA") && s.CheckChildLen(11)) {
                s.iCurrentPos += 11;
                {
                    bool bScanEndTagADMIN_DATA;
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTagADMIN_DATA);
                    TestEndTag(s, "ADMIN-DATA", bScanEndTagADMIN_DATA);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "INTRODUCTION";
            s.CheckBufferSpace(14);

            if (TestStartTag(s, "INTRODUCTION") && s.CheckChildLen(13)) {
                s.iCurrentPos += 13;
                {
                    bool bScanEndTagINTRODUCTION;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTagINTRODUCTION);
                    TestEndTag(s, "INTRODUCTION", bScanEndTagINTRODUCTION);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "ANNOTATIONS";
            s.CheckBufferSpace(13);

            if (TestStartTag(s, "ANNOTATIONS") && s.CheckChildLen(12)) {
                s.iCurrentPos += 12;
                {
                    bool bScanEndTagANNOTATIONS;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTagANNOTATIONS);
                    TestEndTag(s, "ANNOTATIONS", bScanEndTagANNOTATIONS);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "EXECUTABLE-ENTITY-REF";
            s.CheckBufferSpace(23);

            // If EXECUTABLE-ENTITY-REF appears before an optional child that should come earlier,
            // the earlier slots simply do not match, and it is still read here.
            if (TestStartTag(s, "EXECUTABLE-ENTITY-REF") && s.CheckChildLen(22)) {
                s.iCurrentPos += 22;
                {
                    bool bScanEndTagEXECUTABLE_ENTITY_REF;
                    obj.m_EXECUTABLE_ENTITY_REF = ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF.FromXml(s, out bScanEndTagEXECUTABLE_ENTITY_REF);
                    TestEndTag(s, "EXECUTABLE-ENTITY-REF", bScanEndTagEXECUTABLE_ENTITY_REF);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "HARDWARE-CONFIGURATION";
            s.CheckBufferSpace(24);

            if (TestStartTag(s, "HARDWARE-CONFIGURATION") && s.CheckChildLen(23)) {
                s.iCurrentPos += 23;
                {
                    bool bScanEndTagHARDWARE_CONFIGURATION;
                    obj.m_HARDWARE_CONFIGURATION = ValreRex.ASLL.HARDWARE_CONFIGURATION.FromXml(s, out bScanEndTagHARDWARE_CONFIGURATION);
                    TestEndTag(s, "HARDWARE-CONFIGURATION", bScanEndTagHARDWARE_CONFIGURATION);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "HW-ELEMENT-REF";
            s.CheckBufferSpace(16);

            if (TestStartTag(s, "HW-ELEMENT-REF") && s.CheckChildLen(15)) {
                s.iCurrentPos += 15;
                {
                    bool bScanEndTagHW_ELEMENT_REF;
                    obj.m_HW_ELEMENT_REF = ROUGH_ESTIMATE_STACK_USAGEHW_ELEMENT_REF.FromXml(s, out bScanEndTagHW_ELEMENT_REF);
                    TestEndTag(s, "HW-ELEMENT-REF", bScanEndTagHW_ELEMENT_REF);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "SOFTWARE-CONTEXT";
            s.CheckBufferSpace(18);

            if (TestStartTag(s, "SOFTWARE-CONTEXT") && s.CheckChildLen(17)) {
                s.iCurrentPos += 17;
                {
                    bool bScanEndTagSOFTWARE_CONTEXT;
                    obj.m_SOFTWARE_CONTEXT = ValreRex.ASLL.SOFTWARE_CONTEXT.FromXml(s, out bScanEndTagSOFTWARE_CONTEXT);
                    TestEndTag(s, "SOFTWARE-CONTEXT", bScanEndTagSOFTWARE_CONTEXT);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "VARIATION-POINT";
            s.CheckBufferSpace(17);

            if (TestStartTag(s, "VARIATION-POINT") && s.CheckChildLen(16)) {
                s.iCurrentPos += 16;
                {
                    bool bScanEndTagVARIATION_POINT;
                    obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEndTagVARIATION_POINT);
                    TestEndTag(s, "VARIATION-POINT", bScanEndTagVARIATION_POINT);
                }
            }
            s.iCurrentParentName --;
            s.SkipWhite();
            s.iCurrentParentName ++;
            s.parent [s.iCurrentParentName] = "MEMORY-CONSUMPTION";
            s.CheckBufferSpace(20);

            // Last slot. Anything still left before the closing tag after this is not consumed
            // here and is met by the caller's TestEndTag.
            if (TestStartTag(s, "MEMORY-CONSUMPTION") && s.CheckChildLen(19)) {
                s.iCurrentPos += 19;
                {
                    bool bScanEndTagMEMORY_CONSUMPTION;
                    obj.m_MEMORY_CONSUMPTION = POSITIVE_INTEGER.FromXml(s, out bScanEndTagMEMORY_CONSUMPTION);
                    TestEndTag(s, "MEMORY-CONSUMPTION", bScanEndTagMEMORY_CONSUMPTION);
                }
            }
            s.iCurrentParentName --;
            // Trailing whitespace is skipped on both branches, so the caller's end-tag check
            // starts at a '<'.
            s.SkipWhite();
        }
        else {
            s.SkipWhite();
        }
        // The object is returned with null in every field whose attribute or element was absent.
        return obj;
    }
}

}
