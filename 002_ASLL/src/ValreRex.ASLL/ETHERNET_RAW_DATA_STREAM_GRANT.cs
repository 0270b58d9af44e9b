/*
 * Converts an ETHERNET-RAW-DATA-STREAM-GRANT element between its object form and XML text. ToXml
 * writes a start tag with the optional S, T and UUID attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml wraps a string in a scanner and passes it to the internal
 * scan routine. That routine reads the attributes in any order and the children in the same fixed
 * order the writer uses. It shares position, depth and element-name state with the child scan
 * routines it calls through the scanner object. Most fields used here, such as m_S, m_SHORT_NAME
 * and m_ADMIN_DATA, are not declared in this class and come from the base type; this class adds
 * four.
 */
using XmlScannerStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_RAW_DATA_STREAM_GRANT;
using ValreRex.Xml.Helper;

using static d.h.oop;

namespace ValreRex.ASLL
{
    //
    // ETHERNET-RAW-DATA-STREAM-GRANT class.
    // This class provides support for Xml serialization.
    // It can also be used as a stand alone class to write or scan Xml within a StringBuilder.
    //

    /*+
    ASAM AUTOMOTIVE STANDARD XML LANGUAGE DEFINITION
    ************************************************

    DESCRIPTION: 
    Reference to a stream grant which is either accepted or rejected.
    */
    public class ETHERNET_RAW_DATA_STREAM_GRANT : ARIdentifiable
    {
        /// <summary>
        /// Child values this class adds to the base type. A null field is skipped by the writer,
        /// and it stays null after scanning when its element is absent from the input.
        /// </summary>
        protected ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF m_DESIGN_REF;
        protected ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF m_ETHERNET_RAW_DATA_STREAM_MAPPING_REF;

        /// <summary>
        /// These properties give direct access to the fields with no checks, so assigning null
        /// simply leaves that child out of the next ToXml output.
        /// </summary>
        public ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF DESIGN_REF
        {
            get { return m_DESIGN_REF; }
            set { m_DESIGN_REF = value; }
        }

        public ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF ETHERNET_RAW_DATA_STREAM_MAPPING_REF
        {
            get { return m_ETHERNET_RAW_DATA_STREAM_MAPPING_REF; }
            set { m_ETHERNET_RAW_DATA_STREAM_MAPPING_REF = value; }
        }


        //
        // Xml serialization routine. 
        // Used internally when C# serializer class is used.
        // Can also be used as a stand alone function to write this class within a StringBuilder.
        //
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // VToolbox.INSTANCE.require() runs before anything is written; FromXml makes the same
            // call first, so both public entry points pass through it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The element is written by the internal routine, which adds no trailing break; the
            // line break below comes after the end tag, not the start tag.
            __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            // Only the public ToXml adds this line break, so code that calls the internal routine
            // directly gets the element without it.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// sTag becomes the element name in both the start and end tag. sType only decides whether
        /// an xsi:type attribute is added.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate: fixed overheads plus the tag length plus each present attribute
            // value's length times 8. For a 30-character tag, T of length 3, and S and UUID null:
            // 5+30+5+0+5+24+8+0+30+12 = 119. sTag must not be null, since its Length is read here.
            int iXml =
                5 +
                sTag.Length +
                5 +
                (m_S == null ? 0 : m_S.Length * 8) + 
                        5 +
                (m_T == null ? 0 : m_T.Length * 8) + 
                            8 +
                (m_UUID == null ? 0 : m_UUID.Length * 8) + 
                30 + 12; // _Attributes + _Children 

            // The estimate is cast to uint and handed to __n25847212264bcb4a2fbc2383 before the
            // first character of the element is written.
            sbXml.__n25847212264bcb4a2fbc2383((uint) iXml);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // if scanned as sub element then add xsi:type attribute as it should have been included in the XML.
            if(sType != "ETHERNET-RAW-DATA-STREAM-GRANT")
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""ETHERNET-RAW-DATA-STREAM-GRANT""");

            // Attributes are written in the order S, T, UUID, each only when non-null; an empty
            // string still produces the attribute with an empty value. Literal text goes through
            // __n34ba19e9bfdbd1b774bd8080, while attribute values go through
            // __n3a49d911419a67196df561c9.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
     
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
     
            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
     
            // The start tag is always closed with '>' and a line break, even when no child is
            // present. The writer therefore never emits the '/>' form, although the scan routine
            // accepts it.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // Children are written in the order the scan routine tests them, and that routine
            // checks each child only once at its fixed turn. Changing this order would produce XML
            // it reads only partly. Each call passes the element name and, for most children, a
            // type name as the third argument.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through the two-argument ToXml,
            // with no type name.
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

            // The two reference children pass type names specific to this class rather than shared
            // type names.
            if (m_DESIGN_REF != null)
                m_DESIGN_REF.ToXml(sbXml, "DESIGN-REF", "ETHERNET-RAW-DATA-STREAM-GRANTDESIGN-REF");

            if (m_ETHERNET_RAW_DATA_STREAM_MAPPING_REF != null)
                m_ETHERNET_RAW_DATA_STREAM_MAPPING_REF.ToXml(sbXml, "ETHERNET-RAW-DATA-STREAM-MAPPING-REF", "ETHERNET-RAW-DATA-STREAM-GRANTETHERNET-RAW-DATA-STREAM-MAPPING-REF");

            // The end tag is written through __n6d83278b37037cb5896dce68 with the same sTag, so
            // the name given to ToXml appears in both tags.
            sbXml.__n6d83278b37037cb5896dce68(sTag);

        }

        //
        // Static constructor used to scan a Xml stream within a string into a new instance of this class. 
        // Can also be used as an internal constructor with a parent cXml scanner class.
        //
        public static ETHERNET_RAW_DATA_STREAM_GRANT FromXml(string sXml)
        {
            // The scanner is built from the whole string, the root element name and false. The
            // using block disposes it whether the scan returns or throws.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScannerStream cScanner = new XmlScannerStream(sXml, "ETHERNET-RAW-DATA-STREAM-GRANT", false))
            {
                // The end-tag flag from the scan is discarded. This path does not check the root
                // element's own end tag after its children.
                return __n3b5a91aa5c49402c461201ab(cScanner, out bool bScanEnd);
            }
        }

        /// <summary>
        /// Scan routine shared with parent scanners. The child calls below show how it is entered:
        /// they move past '&lt;' and the element name before calling the child's routine, so the
        /// scanner is positioned where attributes may start. It reads attributes, then children.
        /// Through bScanEndTag it reports whether an end tag still follows, and it leaves that end
        /// tag for the caller to check.
        /// </summary>
        internal unsafe static ETHERNET_RAW_DATA_STREAM_GRANT __n3b5a91aa5c49402c461201ab(XmlScannerStream cScanner, out bool bScanEndTag)
        {
            // A fresh object; any attribute or child that is not found stays null.
            ETHERNET_RAW_DATA_STREAM_GRANT sObject = new ETHERNET_RAW_DATA_STREAM_GRANT();
            // One flag per attribute, so a repeated attribute is rejected instead of overwriting
            // the first value.
            bool bSfound = false;
            bool bTfound = false;
            bool bUUIDfound = false;

            // Attribute loop. Each pass tests the current position for S, then T, then UUID.
            // Otherwise it stops at the end of the start tag or calls __n81a45d805e05f83160c284ff
            // and tests again, so attributes may appear in any order.
            while(true)
            {
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                // Called with 5 before the tests, which look at most five positions ahead; the
                // UUID test reads offsets 0 to 4.
                cScanner.__n25847212264bcb4a2fbc2383(5);
                // __n24ab43d3dfc57203cd8291af holds the name of the attribute being tested and is
                // set to null once the loop ends.
                cScanner.__n24ab43d3dfc57203cd8291af = "S";
                // The letter must be followed directly by '='. The position then moves 2 past
                // both, and the value is read by __n895a7a184db74916e849a5ff.
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == 'S' && cScanner.pWorkString[cScanner.nWorkStringPos+1] == '=')
                {
                    cScanner.nWorkStringPos += 2;
                    // A second S throws MultiplePropertyDefinition with the attribute name and the
                    // current element path. The position has already moved past 'S=' at that
                    // point.
                    if(bSfound)
                        throw new XmlScanException(Error.MultiplePropertyDefinition, "S", cScanner.sElementPath);

                    sObject.m_S = cScanner.__n895a7a184db74916e849a5ff();
                    bSfound = true;
                }
                else
                {
                    cScanner.__n24ab43d3dfc57203cd8291af = "T";
                    if(cScanner.pWorkString[cScanner.nWorkStringPos] == 'T' && cScanner.pWorkString[cScanner.nWorkStringPos+1] == '=')
                    {
                        cScanner.nWorkStringPos += 2;
                        if(bTfound)
                            throw new XmlScanException(Error.MultiplePropertyDefinition, "T", cScanner.sElementPath);

                        sObject.m_T = cScanner.__n895a7a184db74916e849a5ff();
                        bTfound = true;
                    }
                    else
                    {
                        cScanner.__n24ab43d3dfc57203cd8291af = "UUID";
                        // UUID is recognised by its first character, then a 64-bit read of the
                        // four positions from the current one compared with a fixed constant, then
                        // '=' at offset 4. The single-character test runs first, so most other
                        // input never reaches the wide read.
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == 'U' && 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos) == 19140611954507861 && 
                            cScanner.pWorkString[cScanner.nWorkStringPos+4] == '=')
                        {
                            // Moves past the four name positions and the '='.
                            cScanner.nWorkStringPos += 5;
                            if(bUUIDfound)
                                throw new XmlScanException(Error.MultiplePropertyDefinition, "UUID", cScanner.sElementPath);

                            sObject.m_UUID = cScanner.__n895a7a184db74916e849a5ff();
                            bUUIDfound = true;
                        }
                        else
                        {
                            // The loop ends only on '>' or '/>'. The position is left on that
                            // character so the code after the loop can tell which one closed the
                            // tag.
                            if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>' || 
                                (cScanner.pWorkString[cScanner.nWorkStringPos] == '/' && 
                                cScanner.pWorkString[cScanner.nWorkStringPos+1] == '>'))
                                break;

                            // Any other character, whitespace included, reaches this call, and the
                            // loop then tests again from wherever it leaves the position.
                            cScanner.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }
            // Clears the attribute name set during the loop so it does not remain set while the
            // children are scanned.
            cScanner.__n24ab43d3dfc57203cd8291af = null;

            // With '>', the character is consumed and bScanEndTag stays true, meaning children and
            // an end tag follow. With '/>', the flag comes from __nfe493f531edc16447b242354, and
            // when that returns false no child is scanned.
            bScanEndTag = true;
            if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
            {
                cScanner.nWorkStringPos += 1;
            }
            else
                bScanEndTag = cScanner.__nfe493f531edc16447b242354();
            // Children are tested strictly in the writer's order. Each test runs at most once, and
            // a failed match leaves the position unchanged for the next test.
            if(bScanEndTag)
            { 
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                // Each child's name is pushed at nElementDepth + 1 in aElementNames before the
                // match and popped afterwards. The name is in place while the child is scanned,
                // and the depth is back at its entry value after every child.
                cScanner.nElementDepth++;
                cScanner.aElementNames[cScanner.nElementDepth] = "SHORT-NAME";
                // The count is one more than the start text checked next. '<' plus the ten
                // characters of SHORT-NAME is 11, so 12 is passed; the closing check below passes
                // 13 for 12 positions.
                cScanner.__n25847212264bcb4a2fbc2383(12);
     
                // Start-tag match: '<', the first letter, then wide reads at offsets 1, 5 and 9
                // covering positions 1 to 10 (two longs of four positions each and an int of two).
                // __nc8d19c0233e2ff22d8e08c18 is then called with the same length, 11. SHORT-NAME
                // is the only child whose absence throws ExpectedStartTagMissing; every later
                // child is optional.
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == '<' && 
                    cScanner.pWorkString[cScanner.nWorkStringPos+1] == 'S' && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+1) == 23081287397408851 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+5) == 18296208496590932 && 
                    *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos+9) == 4522061 && 
                    cScanner.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    // Moves past '<' and the name, to where the child's scan routine expects its
                    // attributes.
                    cScanner.nWorkStringPos += 11;
     
                    // The IDENTIFIER scan reads the child's attributes and content and returns its
                    // own flag telling whether an end tag follows.
                    sObject.m_SHORT_NAME = IDENTIFIER.__n895505526a432d2c5cb46461(cScanner, out bool ___bScanEndTag);
                    // The closing text is checked only when the child reported that an end tag
                    // follows; when the flag is false, nothing more is read for this child.
                    if(___bScanEndTag)
                    {
                        // 13 covers the 12 positions of the closing text plus one.
                        cScanner.__n25847212264bcb4a2fbc2383(13);
     
                        // Closing-tag match: an int read at offset 0 is compared with a fixed
                        // constant. The remaining reads reuse the start-tag constants one position
                        // further on, because the closing text has one more leading character. A
                        // mismatch calls __ne0e72642323c3b9944a1ee93 with the child name, and the
                        // advance below runs only if that call returns.
                        if(
                          *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos) != 3080252 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+2) != 23081287397408851 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+6) != 18296208496590932 || 
                            *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos+10) != 4522061)
                            cScanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
     
                        // The int at 0, longs at 2 and 6 and the int at 10 cover positions 0 to
                        // 11, so the position moves 12. The final '>' is handled separately next.
                        cScanner.nWorkStringPos += 12;
     
                        // If '>' is not the very next character, __nf4a8642634f5dd9ed1159f35 is
                        // called instead of advancing by one.
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
                            cScanner.nWorkStringPos++;
                        else
                            cScanner.__nf4a8642634f5dd9ed1159f35();
     
                    }
                }
                else
                    throw new XmlScanException(Error.ExpectedStartTagMissing, "SHORT-NAME", cScanner.sElementPath);

                // exit scan sub-element
                cScanner.nElementDepth--;
     
                // From here the same push, match, scan, close and pop pattern repeats for each
                // optional child. When a start tag does not match, the depth is popped without
                // moving the position, so the next child is tested at the same place.
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                cScanner.nElementDepth++;
                cScanner.aElementNames[cScanner.nElementDepth] = "SHORT-NAME-FRAGMENTS";
                cScanner.__n25847212264bcb4a2fbc2383(22);
     
                // Five longs at offsets 1 to 17 cover positions 1 to 20, the 20 characters of
                // SHORT-NAME-FRAGMENTS. The start text is therefore 21 positions and 22 is passed
                // above; the closing side uses 22 and 23.
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == '<' && 
                    cScanner.pWorkString[cScanner.nWorkStringPos+1] == 'S' && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+1) == 23081287397408851 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+5) == 18296208496590932 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+9) == 19703441647796301 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+13) == 21673878153658450 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+17) == 23362783849349189 && 
                    cScanner.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    cScanner.nWorkStringPos += 21;
     
                    // The fragments type's own scan routine reads this child and reports whether
                    // its end tag follows.
                    sObject.m_SHORT_NAME_FRAGMENTS = ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS.__n842ef42a5974f55ca2675243(cScanner, out bool ___bScanEndTag);
                    if(___bScanEndTag)
                    {
                        cScanner.__n25847212264bcb4a2fbc2383(23);
     
                        if(
                          *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos) != 3080252 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+2) != 23081287397408851 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+6) != 18296208496590932 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+10) != 19703441647796301 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+14) != 21673878153658450 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+18) != 23362783849349189)
                            cScanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
     
                        cScanner.nWorkStringPos += 22;
     
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
                            cScanner.nWorkStringPos++;
                        else
                            cScanner.__nf4a8642634f5dd9ed1159f35();
     
                    }
                }
            
                // exit scan sub-element
                cScanner.nElementDepth--;
     
                // Order matters because each child is tested only once. If DESC comes before
                // LONG-NAME in the input, the LONG-NAME test sees 'D' where it expects 'L' and
                // fails, DESC is read, and LONG-NAME is never tested again.
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                cScanner.nElementDepth++;
                cScanner.aElementNames[cScanner.nElementDepth] = "LONG-NAME";
                cScanner.__n25847212264bcb4a2fbc2383(11);
     
                // Longs at 1 and 5 plus a short at 9 cover positions 1 to 9, the nine characters
                // of LONG-NAME, giving start and closing lengths of 10 and 11.
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == '<' && 
                    cScanner.pWorkString[cScanner.nWorkStringPos+1] == 'L' && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+1) == 19985058359083084 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+5) == 21673852384706605 && 
                    *(short*) (cScanner.pWorkString+cScanner.nWorkStringPos+9) == 69 && 
                    cScanner.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    cScanner.nWorkStringPos += 10;
     
                    sObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__n28adef7b619b421b23a7caff(cScanner, out bool ___bScanEndTag);
                    if(___bScanEndTag)
                    {
                        cScanner.__n25847212264bcb4a2fbc2383(12);
     
                        if(
                          *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos) != 3080252 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+2) != 19985058359083084 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+6) != 21673852384706605 || 
                            *(short*) (cScanner.pWorkString+cScanner.nWorkStringPos+10) != 69)
                            cScanner.__ne0e72642323c3b9944a1ee93("LONG-NAME");
     
                        cScanner.nWorkStringPos += 11;
     
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
                            cScanner.nWorkStringPos++;
                        else
                            cScanner.__nf4a8642634f5dd9ed1159f35();
     
                    }
                }
            
                // exit scan sub-element
                cScanner.nElementDepth--;
     
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                cScanner.nElementDepth++;
                cScanner.aElementNames[cScanner.nElementDepth] = "DESC";
                cScanner.__n25847212264bcb4a2fbc2383(6);
     
                // One long at offset 1 covers all four characters of DESC, so the start text is 5
                // positions and the closing text 6.
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == '<' && 
                    cScanner.pWorkString[cScanner.nWorkStringPos+1] == 'D' && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+1) == 18859179926421572 && 
                    cScanner.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    cScanner.nWorkStringPos += 5;
     
                    sObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__n6d2fe72331fa02e7c0782f2a(cScanner, out bool ___bScanEndTag);
                    if(___bScanEndTag)
                    {
                        cScanner.__n25847212264bcb4a2fbc2383(7);
     
                        if(
                          *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos) != 3080252 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+2) != 18859179926421572)
                            cScanner.__ne0e72642323c3b9944a1ee93("DESC");
     
                        cScanner.nWorkStringPos += 6;
     
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
                            cScanner.nWorkStringPos++;
                        else
                            cScanner.__nf4a8642634f5dd9ed1159f35();
     
                    }
                }
            
                // exit scan sub-element
                cScanner.nElementDepth--;
     
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                cScanner.nElementDepth++;
                cScanner.aElementNames[cScanner.nElementDepth] = "CATEGORY";
                cScanner.__n25847212264bcb4a2fbc2383(10);
     
                // Two longs at offsets 1 and 5 cover the eight characters of CATEGORY: 9 positions
                // for the start text and 10 for the closing text.
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == '<' && 
                    cScanner.pWorkString[cScanner.nWorkStringPos+1] == 'C' && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+1) == 19422134174548035 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+5) == 25051625119744071 && 
                    cScanner.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    cScanner.nWorkStringPos += 9;
     
                    sObject.m_CATEGORY = CATEGORY_STRING.__n4405ffc899690060f6e49d86(cScanner, out bool ___bScanEndTag);
                    if(___bScanEndTag)
                    {
                        cScanner.__n25847212264bcb4a2fbc2383(11);
     
                        if(
                          *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos) != 3080252 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+2) != 19422134174548035 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+6) != 25051625119744071)
                            cScanner.__ne0e72642323c3b9944a1ee93("CATEGORY");
     
                        cScanner.nWorkStringPos += 10;
     
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
                            cScanner.nWorkStringPos++;
                        else
                            cScanner.__nf4a8642634f5dd9ed1159f35();
     
                    }
                }
            
                // exit scan sub-element
                cScanner.nElementDepth--;
     
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                cScanner.nElementDepth++;
                cScanner.aElementNames[cScanner.nElementDepth] = "ADMIN-DATA";
                cScanner.__n25847212264bcb4a2fbc2383(12);
     
                // Two longs and an int cover the ten characters of ADMIN-DATA, the same layout as
                // SHORT-NAME.
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == '<' && 
                    cScanner.pWorkString[cScanner.nWorkStringPos+1] == 'A' && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+1) == 20548004016816193 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+5) == 18296165546917966 && 
                    *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos+9) == 4259924 && 
                    cScanner.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    cScanner.nWorkStringPos += 11;
     
                    sObject.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__na5926ccb56c602e1ecbebda6(cScanner, out bool ___bScanEndTag);
                    if(___bScanEndTag)
                    {
                        cScanner.__n25847212264bcb4a2fbc2383(13);
     
                        if(
                          *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos) != 3080252 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+2) != 20548004016816193 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+6) != 18296165546917966 || 
                            *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos+10) != 4259924)
                            cScanner.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
     
                        cScanner.nWorkStringPos += 12;
     
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
                            cScanner.nWorkStringPos++;
                        else
                            cScanner.__nf4a8642634f5dd9ed1159f35();
     
                    }
                }
            
                // exit scan sub-element
                cScanner.nElementDepth--;
     
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                cScanner.nElementDepth++;
                cScanner.aElementNames[cScanner.nElementDepth] = "INTRODUCTION";
                cScanner.__n25847212264bcb4a2fbc2383(14);
     
                // Three longs cover the twelve characters of INTRODUCTION, giving a start length
                // of 13 and a closing length of 14.
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == '<' && 
                    cScanner.pWorkString[cScanner.nWorkStringPos+1] == 'I' && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+1) == 23081308872638537 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+5) == 18859188516290639 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+9) == 21955387490631764 && 
                    cScanner.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    cScanner.nWorkStringPos += 13;
     
                    sObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.__n8d4728442a0adaf2bddb3ab2(cScanner, out bool ___bScanEndTag);
                    if(___bScanEndTag)
                    {
                        cScanner.__n25847212264bcb4a2fbc2383(15);
     
                        if(
                          *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos) != 3080252 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+2) != 23081308872638537 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+6) != 18859188516290639 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+10) != 21955387490631764)
                            cScanner.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
     
                        cScanner.nWorkStringPos += 14;
     
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
                            cScanner.nWorkStringPos++;
                        else
                            cScanner.__nf4a8642634f5dd9ed1159f35();
     
                    }
                }
            
                // exit scan sub-element
                cScanner.nElementDepth--;
     
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                cScanner.nElementDepth++;
                cScanner.aElementNames[cScanner.nElementDepth] = "ANNOTATIONS";
                cScanner.__n25847212264bcb4a2fbc2383(13);
     
                // A long, a long, an int and a short cover the eleven characters of ANNOTATIONS
                // (4+4+2+1).
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == '<' && 
                    cScanner.pWorkString[cScanner.nWorkStringPos+1] == 'A' && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+1) == 22236858172702785 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+5) == 20548034081390676 && 
                    *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos+9) == 5111887 && 
                    *(short*) (cScanner.pWorkString+cScanner.nWorkStringPos+11) == 83 && 
                    cScanner.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    cScanner.nWorkStringPos += 12;
     
                    sObject.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__nd4ab3b05cc7854d1f3030e1d(cScanner, out bool ___bScanEndTag);
                    if(___bScanEndTag)
                    {
                        cScanner.__n25847212264bcb4a2fbc2383(14);
     
                        if(
                          *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos) != 3080252 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+2) != 22236858172702785 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+6) != 20548034081390676 || 
                            *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos+10) != 5111887 || 
                            *(short*) (cScanner.pWorkString+cScanner.nWorkStringPos+12) != 83)
                            cScanner.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
     
                        cScanner.nWorkStringPos += 13;
     
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
                            cScanner.nWorkStringPos++;
                        else
                            cScanner.__nf4a8642634f5dd9ed1159f35();
     
                    }
                }
            
                // exit scan sub-element
                cScanner.nElementDepth--;
     
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                cScanner.nElementDepth++;
                cScanner.aElementNames[cScanner.nElementDepth] = "VARIATION-POINT";
                cScanner.__n25847212264bcb4a2fbc2383(17);
     
                // Three longs, an int and a short cover the fifteen characters of VARIATION-POINT
                // (4+4+4+2+1), so 16 and 17 are the start and closing lengths.
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == '<' && 
                    cScanner.pWorkString[cScanner.nWorkStringPos+1] == 'V' && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+1) == 20548025491456086 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+5) == 22236836698259521 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+9) == 22236866760474702 && 
                    *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos+13) == 5111881 && 
                    *(short*) (cScanner.pWorkString+cScanner.nWorkStringPos+15) == 84 && 
                    cScanner.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    cScanner.nWorkStringPos += 16;
     
                    sObject.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__nb8aaa3151ba10af063afcf35(cScanner, out bool ___bScanEndTag);
                    if(___bScanEndTag)
                    {
                        cScanner.__n25847212264bcb4a2fbc2383(18);
     
                        if(
                          *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos) != 3080252 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+2) != 20548025491456086 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+6) != 22236836698259521 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+10) != 22236866760474702 || 
                            *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos+14) != 5111881 || 
                            *(short*) (cScanner.pWorkString+cScanner.nWorkStringPos+16) != 84)
                            cScanner.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
     
                        cScanner.nWorkStringPos += 17;
     
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
                            cScanner.nWorkStringPos++;
                        else
                            cScanner.__nf4a8642634f5dd9ed1159f35();
     
                    }
                }
            
                // exit scan sub-element
                cScanner.nElementDepth--;
     
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                cScanner.nElementDepth++;
                cScanner.aElementNames[cScanner.nElementDepth] = "DESIGN-REF";
                cScanner.__n25847212264bcb4a2fbc2383(12);
     
                // Two longs and an int cover the ten characters of DESIGN-REF, with lengths 11 and
                // 12, as for ADMIN-DATA.
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == '<' && 
                    cScanner.pWorkString[cScanner.nWorkStringPos+1] == 'D' && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+1) == 20548029786685508 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+5) == 23081141368913991 && 
                    *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos+9) == 4587589 && 
                    cScanner.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    cScanner.nWorkStringPos += 11;
     
                    sObject.m_DESIGN_REF = ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF.__n966ba1228bff317625b93394(cScanner, out bool ___bScanEndTag);
                    if(___bScanEndTag)
                    {
                        cScanner.__n25847212264bcb4a2fbc2383(13);
     
                        if(
                          *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos) != 3080252 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+2) != 20548029786685508 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+6) != 23081141368913991 || 
                            *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos+10) != 4587589)
                            cScanner.__ne0e72642323c3b9944a1ee93("DESIGN-REF");
     
                        cScanner.nWorkStringPos += 12;
     
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
                            cScanner.nWorkStringPos++;
                        else
                            cScanner.__nf4a8642634f5dd9ed1159f35();
     
                    }
                }
            
                // exit scan sub-element
                cScanner.nElementDepth--;
     
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?

                cScanner.nElementDepth++;
                cScanner.aElementNames[cScanner.nElementDepth] = "ETHERNET-RAW-DATA-STREAM-MAPPING-REF";
                cScanner.__n25847212264bcb4a2fbc2383(38);
     
                // Nine longs at offsets 1 to 33 cover positions 1 to 36, the 36 characters of
                // ETHERNET-RAW-DATA-STREAM-MAPPING-REF, so the start text is 37 positions and 38
                // is passed above.
                if(cScanner.pWorkString[cScanner.nWorkStringPos] == '<' && 
                    cScanner.pWorkString[cScanner.nWorkStringPos+1] == 'E' && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+1) == 19422082636185669 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+5) == 23644194401550418 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+9) == 24488602152075309 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+13) == 23644177221025837 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+17) == 23644254528929857 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+21) == 21673852384116818 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+25) == 22518277314773037 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+29) == 19985058358689872 && 
                    *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+33) == 19703544727863341 && 
                    cScanner.__nc8d19c0233e2ff22d8e08c18(37))
                {
                    // Moves past the 37-position start text; the reference type's scan routine
                    // continues from here.
                    cScanner.nWorkStringPos += 37;
     
                    sObject.m_ETHERNET_RAW_DATA_STREAM_MAPPING_REF = ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF.__n01ae040018df99bcd36eb65c(cScanner, out bool ___bScanEndTag);
                    if(___bScanEndTag)
                    {
                        cScanner.__n25847212264bcb4a2fbc2383(39);
     
                        if(
                          *(int*) (cScanner.pWorkString+cScanner.nWorkStringPos) != 3080252 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+2) != 19422082636185669 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+6) != 23644194401550418 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+10) != 24488602152075309 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+14) != 23644177221025837 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+18) != 23644254528929857 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+22) != 21673852384116818 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+26) != 22518277314773037 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+30) != 19985058358689872 || 
                            *(long*) (cScanner.pWorkString+cScanner.nWorkStringPos+34) != 19703544727863341)
                            cScanner.__ne0e72642323c3b9944a1ee93("ETHERNET-RAW-DATA-STREAM-MAPPING-REF");
     
                        // The closing reads span positions 0 to 37, so the position moves 38
                        // before the final '>' check.
                        cScanner.nWorkStringPos += 38;
     
                        if(cScanner.pWorkString[cScanner.nWorkStringPos] == '>')
                            cScanner.nWorkStringPos++;
                        else
                            cScanner.__nf4a8642634f5dd9ed1159f35();
     
                    }
                }
            
                // exit scan sub-element
                cScanner.nElementDepth--;
     
                // This is the last step for the child path. The element's own end tag is not read
                // here but left for the caller, which bScanEndTag told that one follows.
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?
     
            }
            else
            {
                // No-children path, taken when the '/>' branch yields false: only this call runs,
                // so the object carries at most the attributes.
                cScanner.__n5e747b5623309ecb8547ce49(); // finished all chars in buffer?
     
            }

            // Returns the object even when optional children were skipped, or when content follows
            // that matched no test in order.
            return sObject;
        }
    }
}
