/*
 * Holds the data of a PARAMETER-ACCESS element and converts it to and from XML text. ToXml writes
 * the opening tag with optional S, T and UUID attributes, then each non-null child in a fixed
 * order, then the closing tag. FromXml does the reverse with a forward-only scanner: attributes
 * may come in any order, but child elements must come in that same fixed order. The static
 * FromXml(String) creates a scanner for a whole string. The internal overload is the one nested
 * parsers call, and they share the scanner's cursor m_uiPos and its tag stack
 * m_aTags/m_uiCurrentTag. Each child parser reports through an out flag whether its caller still
 * has to match a closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_ACCESS;
using System;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class PARAMETER_ACCESS : ARIdentifiable
    {
        /// <summary>
        /// Each child field here stays null when FromXml finds no matching element, and
        /// PARAMETER_ACCESS_Xml writes a child only when its field is non-null, so a null field
        /// round-trips as an absent element.
        /// </summary>
        protected PARAMETER_ACCESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected RTE_API_RETURN_VALUE_PROVISION_ENUM m_RETURN_VALUE_PROVISION;
        protected AUTOSAR_PARAMETER_REF m_ACCESSED_PARAMETER;
        protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
        protected VARIATION_POINT m_VARIATION_POINT;
        
        /// <summary>
        /// Plain accessors with no checks; setting any of these to null removes that child from the
        /// next ToXml output.
        /// </summary>
        public PARAMETER_ACCESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { 
             get {return m_SHORT_NAME_FRAGMENTS;}
             set {m_SHORT_NAME_FRAGMENTS = value;}
         }
        
        public RTE_API_RETURN_VALUE_PROVISION_ENUM RETURN_VALUE_PROVISION { 
             get {return m_RETURN_VALUE_PROVISION;}
             set {m_RETURN_VALUE_PROVISION = value;}
         }
        
        public AUTOSAR_PARAMETER_REF ACCESSED_PARAMETER { 
             get {return m_ACCESSED_PARAMETER;}
             set {m_ACCESSED_PARAMETER = value;}
         }
        
        public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS { 
             get {return m_SW_DATA_DEF_PROPS;}
             set {m_SW_DATA_DEF_PROPS = value;}
         }
        
        public VARIATION_POINT VARIATION_POINT { 
             get {return m_VARIATION_POINT;}
             set {m_VARIATION_POINT = value;}
         }

        /// <summary>
        /// Writes the whole element followed by CRLF. The tag name comes from the caller, and sType
        /// decides whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            ObjectOriented.oop.Check();
            PARAMETER_ACCESS_Xml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the opening tag, attributes, children and closing tag; unlike ToXml it adds no
        /// trailing CRLF, so ToXml is this method plus one line break.
        /// </summary>
        internal void PARAMETER_ACCESS_Xml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Capacity hint built from fixed overheads, the tag length and each present
            // attribute's length counted eight times (<< 3); a null attribute adds 0. Child
            // elements are not counted. Example: sTag "PARAMETER-ACCESS" (16 chars), S and T null,
            // 10-char UUID gives 5+16+5+0+5+0+8+80+16+12 = 147.
            Int32 iSize = 5 + sTag.Length + 5 + (m_S == null?0:m_S.Length << 3) + 5 + (m_T == null?0:m_T.Length << 3) + 8 + (m_UUID == null?0:m_UUID.Length << 3) + 16 + 12;
            sbXml.HintCapacity((UInt32)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when sType differs from "PARAMETER-ACCESS"; a
            // caller passing the exact type name gets a bare tag.
            if(sType != "PARAMETER-ACCESS") sbXml.Append(" xsi:type=\"PARAMETER-ACCESS\"");
            // Values go through Append_Escaped. A null attribute is left out entirely, while an
            // empty string still produces an empty attribute.
            if(m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append_Escaped(m_S);
                sbXml.Append('"');
            }
            if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append_Escaped(m_T);
                sbXml.Append('"');
            }
            if(m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.Append_Escaped(m_UUID);
                sbXml.Append('"');
            }
            // The opening tag always ends with CRLF, even when no child follows.
            sbXml.Append(">\r\n");
            // Children are written in exactly the order FromXml checks them; if these lines are
            // reordered, the output no longer matches the slot order the parser walks through.
            if(m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if(m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if(m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if(m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if(m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if(m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if(m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if(m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if(m_RETURN_VALUE_PROVISION != null) { m_RETURN_VALUE_PROVISION.ToXml(sbXml, "RETURN-VALUE-PROVISION", "RTE-API-RETURN-VALUE-PROVISION-ENUM"); }
            if(m_ACCESSED_PARAMETER != null) { m_ACCESSED_PARAMETER.ToXml(sbXml, "ACCESSED-PARAMETER", "AUTOSAR-PARAMETER-REF"); }
            if(m_SW_DATA_DEF_PROPS != null) { m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS"); }
            if(m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            // The closing tag reuses sTag, so it always matches whatever name the opening tag
            // used.
            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// Parses a PARAMETER-ACCESS element from a complete string. The using block disposes the
        /// scanner even when parsing throws. The end-tag flag from the inner parser is not used by
        /// this overload.
        /// </summary>
        public static PARAMETER_ACCESS FromXml(String sXml)
        {
            ObjectOriented.oop.Check();
            using(XmlScanner xs = new XmlScanner(sXml, "PARAMETER-ACCESS", false))
            {
                Boolean bScanEndTag_s;
                return FromXml(xs, out bScanEndTag_s);
            }
        }
        /// <summary>
        /// Reads one PARAMETER-ACCESS element whose '&lt;' and tag name the caller has already
        /// consumed, as this method itself does for its children. It returns with the cursor after
        /// the last recognized child. The element's own closing tag is left for the caller, and
        /// bScanEndTag tells the caller whether such a closing tag must follow.
        /// </summary>
        internal unsafe static PARAMETER_ACCESS FromXml(XmlScanner s, out Boolean bScanEndTag)
        {
            PARAMETER_ACCESS instance = new PARAMETER_ACCESS();
            // These flags make a repeated S, T or UUID attribute throw UnexpectedMultipleTag
            // instead of silently overwriting the earlier value.
            Boolean bScanned_S = false;
            Boolean bScanned_T = false;
            Boolean bScanned_UUID = false;
            // Each pass recognizes one attribute or hands something else to SkipTag. The loop ends
            // only on '>' or '/>', and neither is consumed inside the loop.
            while(true)
            {
                s.ProcessingStep();
                // Five characters are required because the widest test below reads four characters
                // as one UInt64 plus a fifth at offset 4.
                s.RequireMinRemaining(5);
                // m_sNext is set to the name being tested before each comparison and reset to null
                // once attribute scanning is finished.
                s.m_sNext = "S";
                // The two characters at the cursor are compared as a single UInt32 against a fixed
                // constant. On a match the cursor skips those two characters and ReadEscapedString
                // reads the value.
                if(*(UInt32*)(s.m_pXmlChars + s.m_uiPos) == 3997779u)
                {
                    s.m_uiPos += 2;
                    if(bScanned_S) { throw new XmlScanException(Error.UnexpectedMultipleTag, "S", s.m_sXml); }
                    instance.m_S = s.ReadEscapedString();
                    bScanned_S = true;
                }
                else
                {
                    // Same two-character UInt32 test as for S, against a different constant.
                    s.m_sNext = "T";
                    if(*(UInt32*)(s.m_pXmlChars + s.m_uiPos) == 3997780u)
                    {
                        s.m_uiPos += 2;
                        if(bScanned_T) { throw new XmlScanException(Error.UnexpectedMultipleTag, "T", s.m_sXml); }
                        instance.m_T = s.ReadEscapedString();
                        bScanned_T = true;
                    }
                    else
                    {
                        s.m_sNext = "UUID";
                        // Checking the first character alone lets most non-matching input fail
                        // early. The OR of the UInt64 difference and the fifth-character
                        // difference is zero only when all five characters match.
                        if(s.m_pXmlChars[s.m_uiPos] == 'U' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos) - 19140611954507861UL | (UInt32)(s.m_pXmlChars[s.m_uiPos + 4] - 61)) == 0UL)
                        {
                            // Five characters were matched, so the cursor moves five places before
                            // the value is read.
                            s.m_uiPos += 5;
                            if(bScanned_UUID) { throw new XmlScanException(Error.UnexpectedMultipleTag, "UUID", s.m_sXml); }
                            instance.m_UUID = s.ReadEscapedString();
                            bScanned_UUID = true;
                        }
                        else
                        {
                            // The end of the attribute list is detected but not consumed here; the
                            // code after the loop tells '>' apart from '/>'.
                            if(s.m_pXmlChars[s.m_uiPos] == '>' || s.m_pXmlChars[s.m_uiPos] == '/' && s.m_pXmlChars[s.m_uiPos + 1] == '>') { break; }
                            // Anything that is not S, T, UUID or the end of the tag goes to
                            // SkipTag instead of raising an error.
                            s.SkipTag();
                        }
                    }
                }
            }
            s.m_sNext = null;
            // The default is true, and it stays true when '>' is seen, meaning the element has
            // content and a closing tag. Otherwise ReadForwardSlash handles the '/' branch, and
            // its result decides whether children and a closing tag are expected.
            bScanEndTag = true;
            if(s.m_pXmlChars[s.m_uiPos] == '>')
            {
                s.m_uiPos ++;
            }
            else
            {
                bScanEndTag = s.ReadForwardSlash();
            }
            // Children are parsed only on this branch. When bScanEndTag is false, the instance is
            // returned with only its attributes set.
            if(bScanEndTag)
            {
                // Every child slot follows the same steps: push the child's name onto m_aTags,
                // require enough characters, test for '<' plus the name, check
                // PotentialTagPartner, parse the child, verify the child's closing tag if it
                // reported one, then pop the stack.
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // SHORT-NAME is the only mandatory child. Unlike every later slot, its absence
                // throws UnexpectedTag instead of falling through.
                s.m_aTags[s.m_uiCurrentTag] = "SHORT-NAME";
                // 12 characters: '<', the ten-letter name, and one more for
                // PotentialTagPartner(11).
                s.RequireMinRemaining(12);
                // Checking '<' and the first letter before the packed comparisons means most
                // mismatches are rejected after two character reads.
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'S' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 23081287397408851UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 5) - 18296208496590932UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 9) - 4522061U) == 0UL && s.PotentialTagPartner(11))
                {
                    // Skips '<' and the ten-letter name, so the child parser starts at its
                    // attributes.
                    s.m_uiPos += 11;
                    Boolean bScanEndTag_IDENTIFIER;
                    // The child parser fills m_SHORT_NAME and reports whether it had content; if
                    // it did, its closing tag is still ahead in the text.
                    instance.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag_IDENTIFIER);
                    if(bScanEndTag_IDENTIFIER)
                    {
                        // 13 characters: two leading characters read as a UInt32, the ten-letter
                        // name, and the '>' checked after the cursor moves 12 places.
                        s.RequireMinRemaining(13);
                        // A closing name that differs in any character is reported through
                        // UnexpectationError with the expected name.
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 23081287397408851UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 6) - 18296208496590932UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 10) - 4522061U) != 0UL)
                        { s.UnexpectationError("SHORT-NAME"); }
                        s.m_uiPos += 12;
                        // After the closing name only '>' is accepted; anything else, including
                        // whitespace, goes to NotClosedError.
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                else
                {
                    throw new XmlScanException(Error.UnexpectedTag, "SHORT-NAME", s.m_sXml);
                }
                // Popping before ProcessingStep and pushing again for the next slot brings the
                // stack depth back to the parent's level between children.
                s.m_uiCurrentTag --;
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // Optional slot: if the element is absent, m_SHORT_NAME_FRAGMENTS stays null and
                // the next slot is tried at the same cursor position.
                s.m_aTags[s.m_uiCurrentTag] = "SHORT-NAME-FRAGMENTS";
                // 22 = '<', the 20-letter name, and one character for PotentialTagPartner(21).
                s.RequireMinRemaining(22);
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'S' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 23081287397408851UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 5) - 18296208496590932UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 9) - 19703441647796301UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 13) - 21673878153658450UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 17) - 23362783849349189UL) == 0UL && s.PotentialTagPartner(21))
                {
                    s.m_uiPos += 21;
                    Boolean bScanEndTag_PARAMETER_ACCESSSHORT_NAME_FRAGMENTS;
                    instance.m_SHORT_NAME_FRAGMENTS = PARAMETER_ACCESSSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag_PARAMETER_ACCESSSHORT_NAME_FRAGMENTS);
                    if(bScanEndTag_PARAMETER_ACCESSSHORT_NAME_FRAGMENTS)
                    {
                        // 23 = two leading characters, the 20-letter name, and the '>' at offset
                        // 22.
                        s.RequireMinRemaining(23);
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 23081287397408851UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 6) - 18296208496590932UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 10) - 19703441647796301UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 14) - 21673878153658450UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 18) - 23362783849349189UL) != 0UL)
                        { s.UnexpectationError("SHORT-NAME-FRAGMENTS"); }
                        s.m_uiPos += 22;
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                s.m_uiCurrentTag --;
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // Optional; when present, LONG-NAME is parsed as MULTILANGUAGE_LONG_NAME.
                s.m_aTags[s.m_uiCurrentTag] = "LONG-NAME";
                // 11 = '<', nine letters, and one for PotentialTagPartner(10).
                s.RequireMinRemaining(11);
                // Nine letters do not fill whole UInt64 blocks, so the last name character is
                // compared on its own.
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'L' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 19985058359083084UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 5) - 21673852384706605UL | (UInt32)(s.m_pXmlChars[s.m_uiPos + 9] - 69)) == 0UL && s.PotentialTagPartner(10))
                {
                    s.m_uiPos += 10;
                    Boolean bScanEndTag_MULTILANGUAGE_LONG_NAME;
                    instance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag_MULTILANGUAGE_LONG_NAME);
                    if(bScanEndTag_MULTILANGUAGE_LONG_NAME)
                    {
                        // 12 = two leading characters, nine letters, and the closing '>'.
                        s.RequireMinRemaining(12);
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 19985058359083084UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 6) - 21673852384706605UL | (UInt32)(s.m_pXmlChars[s.m_uiPos + 10] - 69)) != 0UL)
                        { s.UnexpectationError("LONG-NAME"); }
                        s.m_uiPos += 11;
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                s.m_uiCurrentTag --;
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // Optional; when present, DESC is parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
                s.m_aTags[s.m_uiCurrentTag] = "DESC";
                s.RequireMinRemaining(6);
                // The name has only four letters, so a single UInt64 read starting after '<'
                // covers all of it.
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'D' && *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 18859179926421572UL == 0UL && s.PotentialTagPartner(5))
                {
                    s.m_uiPos += 5;
                    Boolean bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
                    instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
                    if(bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
                    {
                        // 7 = two leading characters, four letters, and '>'.
                        s.RequireMinRemaining(7);
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 18859179926421572UL) != 0UL)
                        { s.UnexpectationError("DESC"); }
                        s.m_uiPos += 6;
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                s.m_uiCurrentTag --;
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // Optional eight-letter name; two UInt64 reads cover it exactly, and the content
                // is parsed as CATEGORY_STRING.
                s.m_aTags[s.m_uiCurrentTag] = "CATEGORY";
                s.RequireMinRemaining(10);
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'C' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 19422134174548035UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 5) - 25051625119744071UL) == 0UL && s.PotentialTagPartner(9))
                {
                    s.m_uiPos += 9;
                    Boolean bScanEndTag_CATEGORY_STRING;
                    instance.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag_CATEGORY_STRING);
                    if(bScanEndTag_CATEGORY_STRING)
                    {
                        // 11 = two leading characters, eight letters, and '>'.
                        s.RequireMinRemaining(11);
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 19422134174548035UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 6) - 25051625119744071UL) != 0UL)
                        { s.UnexpectationError("CATEGORY"); }
                        s.m_uiPos += 10;
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                s.m_uiCurrentTag --;
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // Optional; ADMIN-DATA has ten letters, like SHORT-NAME, so the size and offset
                // figures match that slot.
                s.m_aTags[s.m_uiCurrentTag] = "ADMIN-DATA";
                s.RequireMinRemaining(12);
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'A' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 20548004016816193UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 5) - 18296165546917966UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 9) - 4259924U) == 0UL && s.PotentialTagPartner(11))
                {
                    s.m_uiPos += 11;
                    Boolean bScanEndTag_ADMIN_DATA;
                    instance.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScanEndTag_ADMIN_DATA);
                    if(bScanEndTag_ADMIN_DATA)
                    {
                        s.RequireMinRemaining(13);
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 20548004016816193UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 6) - 18296165546917966UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 10) - 4259924U) != 0UL)
                        { s.UnexpectationError("ADMIN-DATA"); }
                        s.m_uiPos += 12;
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                s.m_uiCurrentTag --;
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // Optional; INTRODUCTION's twelve letters fill three UInt64 reads, and the content
                // is parsed as DOCUMENTATION_BLOCK.
                s.m_aTags[s.m_uiCurrentTag] = "INTRODUCTION";
                s.RequireMinRemaining(14);
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'I' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 23081308872638537UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 5) - 18859188516290639UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 9) - 21955387490631764UL) == 0UL && s.PotentialTagPartner(13))
                {
                    s.m_uiPos += 13;
                    Boolean bScanEndTag_DOCUMENTATION_BLOCK;
                    instance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag_DOCUMENTATION_BLOCK);
                    if(bScanEndTag_DOCUMENTATION_BLOCK)
                    {
                        // 15 = two leading characters, twelve letters, and '>'.
                        s.RequireMinRemaining(15);
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 23081308872638537UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 6) - 18859188516290639UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 10) - 21955387490631764UL) != 0UL)
                        { s.UnexpectationError("INTRODUCTION"); }
                        s.m_uiPos += 14;
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                s.m_uiCurrentTag --;
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // Optional eleven-letter name: two UInt64 reads, one UInt32 and a single trailing
                // character.
                s.m_aTags[s.m_uiCurrentTag] = "ANNOTATIONS";
                s.RequireMinRemaining(13);
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'A' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 22236858172702785UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 5) - 20548034081390676UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 9) - 5111887U | (UInt32)(s.m_pXmlChars[s.m_uiPos + 11] - 83)) == 0UL && s.PotentialTagPartner(12))
                {
                    s.m_uiPos += 12;
                    Boolean bScanEndTag_ANNOTATIONS;
                    instance.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bScanEndTag_ANNOTATIONS);
                    if(bScanEndTag_ANNOTATIONS)
                    {
                        // 14 = two leading characters, eleven letters, and '>'.
                        s.RequireMinRemaining(14);
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 22236858172702785UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 6) - 20548034081390676UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 10) - 5111887U | (UInt32)(s.m_pXmlChars[s.m_uiPos + 12] - 83)) != 0UL)
                        { s.UnexpectationError("ANNOTATIONS"); }
                        s.m_uiPos += 13;
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                s.m_uiCurrentTag --;
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // Optional; this is the longest name here at 22 letters, so it needs 24 characters
                // to open and 25 to close.
                s.m_aTags[s.m_uiCurrentTag] = "RETURN-VALUE-PROVISION";
                s.RequireMinRemaining(24);
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'R' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 23925733802180690UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 5) - 24207041275756626UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 9) - 19422138470236225UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 13) - 22236875352703021UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 17) - 20548029786947670UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 21) - 5111887U) == 0UL && s.PotentialTagPartner(23))
                {
                    s.m_uiPos += 23;
                    Boolean bScanEndTag_RTE_API_RETURN_VALUE_PROVISION_ENUM;
                    instance.m_RETURN_VALUE_PROVISION = RTE_API_RETURN_VALUE_PROVISION_ENUM.FromXml(s, out bScanEndTag_RTE_API_RETURN_VALUE_PROVISION_ENUM);
                    if(bScanEndTag_RTE_API_RETURN_VALUE_PROVISION_ENUM)
                    {
                        s.RequireMinRemaining(25);
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 23925733802180690UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 6) - 24207041275756626UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 10) - 19422138470236225UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 14) - 22236875352703021UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 18) - 20548029786947670UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 22) - 5111887U) != 0UL)
                        { s.UnexpectationError("RETURN-VALUE-PROVISION"); }
                        s.m_uiPos += 24;
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                s.m_uiCurrentTag --;
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // Optional 18-letter name; its content is parsed as AUTOSAR_PARAMETER_REF into
                // m_ACCESSED_PARAMETER.
                s.m_aTags[s.m_uiCurrentTag] = "ACCESSED-PARAMETER";
                s.RequireMinRemaining(20);
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'A' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 19422061160235073UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 5) - 19140594774507603UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 9) - 23081227268390957UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 13) - 23644194401484865UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 17) - 5374021U) == 0UL && s.PotentialTagPartner(19))
                {
                    s.m_uiPos += 19;
                    Boolean bScanEndTag_AUTOSAR_PARAMETER_REF;
                    instance.m_ACCESSED_PARAMETER = AUTOSAR_PARAMETER_REF.FromXml(s, out bScanEndTag_AUTOSAR_PARAMETER_REF);
                    if(bScanEndTag_AUTOSAR_PARAMETER_REF)
                    {
                        // 21 = two leading characters, 18 letters, and '>'.
                        s.RequireMinRemaining(21);
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 19422061160235073UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 6) - 19140594774507603UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 10) - 23081227268390957UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 14) - 23644194401484865UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 18) - 5374021U) != 0UL)
                        { s.UnexpectationError("ACCESSED-PARAMETER"); }
                        s.m_uiPos += 20;
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                s.m_uiCurrentTag --;
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // Optional 17-letter name; the slot requires 19 characters to open and 20 to
                // close.
                s.m_aTags[s.m_uiCurrentTag] = "SW-DATA-DEF-PROPS";
                s.RequireMinRemaining(19);
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'S' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 19140491695554643UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 5) - 12666653130358849UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 9) - 12666674604212292UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 13) - 22518337444642896UL | (UInt32)(s.m_pXmlChars[s.m_uiPos + 17] - 83)) == 0UL && s.PotentialTagPartner(18))
                {
                    s.m_uiPos += 18;
                    Boolean bScanEndTag_SW_DATA_DEF_PROPS;
                    instance.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPS.FromXml(s, out bScanEndTag_SW_DATA_DEF_PROPS);
                    if(bScanEndTag_SW_DATA_DEF_PROPS)
                    {
                        s.RequireMinRemaining(20);
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 19140491695554643UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 6) - 12666653130358849UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 10) - 12666674604212292UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 14) - 22518337444642896UL | (UInt32)(s.m_pXmlChars[s.m_uiPos + 18] - 83)) != 0UL)
                        { s.UnexpectationError("SW-DATA-DEF-PROPS"); }
                        s.m_uiPos += 19;
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                s.m_uiCurrentTag --;
                s.ProcessingStep();
                s.m_uiCurrentTag ++;
                // Last optional slot, with a 15-letter name. Anything after it is left for the
                // caller.
                s.m_aTags[s.m_uiCurrentTag] = "VARIATION-POINT";
                s.RequireMinRemaining(17);
                if(s.m_pXmlChars[s.m_uiPos] == '<' && s.m_pXmlChars[s.m_uiPos + 1] == 'V' && (*(UInt64*)(s.m_pXmlChars + s.m_uiPos + 1) - 20548025491456086UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 5) - 22236836698259521UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 9) - 22236866760474702UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 13) - 5111881U | (UInt32)(s.m_pXmlChars[s.m_uiPos + 15] - 84)) == 0UL && s.PotentialTagPartner(16))
                {
                    s.m_uiPos += 16;
                    Boolean bScanEndTag_VARIATION_POINT;
                    instance.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTag_VARIATION_POINT);
                    if(bScanEndTag_VARIATION_POINT)
                    {
                        // 18 = two leading characters, 15 letters, and '>'.
                        s.RequireMinRemaining(18);
                        if((*(UInt32*)(s.m_pXmlChars + s.m_uiPos) - 3080252U | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 2) - 20548025491456086UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 6) - 22236836698259521UL | *(UInt64*)(s.m_pXmlChars + s.m_uiPos + 10) - 22236866760474702UL | *(UInt32*)(s.m_pXmlChars + s.m_uiPos + 14) - 5111881U | (UInt32)(s.m_pXmlChars[s.m_uiPos + 16] - 84)) != 0UL)
                        { s.UnexpectationError("VARIATION-POINT"); }
                        s.m_uiPos += 17;
                        if(s.m_pXmlChars[s.m_uiPos] == '>')
                        {
                            s.m_uiPos ++;
                        }
                        else
                        {
                            s.NotClosedError();
                        }
                    }
                }
                // Pops the final slot, so the tag stack is back at the depth it had when this
                // method started.
                s.m_uiCurrentTag --;
                s.ProcessingStep();
            }
            else
            {
                // A self-closed element gets the same ProcessingStep call that the content branch
                // makes after its last child, so both paths end at the same point in the scanner's
                // sequence.
                s.ProcessingStep();
            }
            // Only the fields whose attributes or elements were found are set; every other field
            // of the new instance remains null.
            return instance;
        }
    }
}
