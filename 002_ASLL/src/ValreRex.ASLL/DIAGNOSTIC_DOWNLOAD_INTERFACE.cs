/*
 * Reads and writes one DIAGNOSTIC-DOWNLOAD-INTERFACE XML element as an object of the class below,
 * which declares six child members on top of those it inherits from ARATPBluePrint. Writing runs
 * from ToXml into ToXmlElement. ToXmlElement hands sbXml the start tag with the optional S, T and
 * UUID attributes, then calls ToXml on each non-null child, then hands it the closing tag. Reading
 * runs from FromXml into from_xml. from_xml scans the attributes in a loop, then tests for each
 * child's start tag once, in a fixed order, and passes the child's body to that child type's
 * from_xml on the same scanner. Every nested call shares the scanner's position, depth counter and
 * name stack, so each section has to leave pos just past what it consumed and restore the depth it
 * found. The child order in ToXmlElement matches the order from_xml expects.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DOWNLOAD_INTERFACE;
#pragma warning disable 169
#pragma warning disable 414
#pragma warning disable 649
#pragma warning disable 812
using System;
using ValreRex.Xml.Helper;
// using xml = ValreRex.Xml.Helper.XmlHelper;



namespace ValreRex.ASLL
{
    /// <summary>
    /// Element type whose XML form carries the inherited attributes and children plus the six
    /// members declared here. from_xml builds an empty instance and fills it field by field, so any
    /// part missing from the input stays null.
    /// </summary>
    public class DIAGNOSTIC_DOWNLOAD_INTERFACE: ARATPBluePrint
    {

        /// <summary>
        /// Set only when a SHORT-NAME-FRAGMENTS child is present. It is scanned and written
        /// directly after SHORT-NAME.
        /// </summary>
        protected DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Null unless a VARIATION-POINT child was read or assigned. It sits between ANNOTATIONS
        /// and BLUEPRINT-POLICYS in both directions.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Holds the BLUEPRINT-POLICYS child. Like SHORT_NAME_FRAGMENTS and NAMESPACES, it is
        /// written through the two-argument ToXml that takes no type name.
        /// </summary>
        protected DIAGNOSTIC_DOWNLOAD_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        /// <summary>
        /// Compared against null before it is written, so leaving it null drops the IS-SERVICE
        /// element from the output entirely.
        /// </summary>
        protected BOOLEAN m_IS_SERVICE;
        /// <summary>
        /// Holds the NAMESPACES child. from_xml reads it after IS-SERVICE and before SERVICE-KIND.
        /// </summary>
        protected DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES m_NAMESPACES;
        /// <summary>
        /// Holds the SERVICE-KIND child, the last child in both the write order and the scan order.
        /// </summary>
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;




        /// <summary>
        /// Plain pass-through accessors with no validation. A null assigned here simply makes
        /// ToXmlElement skip the matching element.
        /// </summary>
        public DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { this.m_SHORT_NAME_FRAGMENTS = value; }
        }


        public VARIATION_POINT VARIATION_POINT {
            get { return m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }


        public DIAGNOSTIC_DOWNLOAD_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
            get { return m_BLUEPRINT_POLICYS; }
            set { this.m_BLUEPRINT_POLICYS = value; }
        }


        public BOOLEAN IS_SERVICE {
            get { return m_IS_SERVICE; }
            set { this.m_IS_SERVICE = value; }
        }


        public DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES NAMESPACES {
            get { return m_NAMESPACES; }
            set { this.m_NAMESPACES = value; }
        }


        public SERVICE_PROVIDER_ENUM SERVICE_KIND {
            get { return m_SERVICE_KIND; }
            set { this.m_SERVICE_KIND = value; }
        }



        /// <summary>
        /// Produces the whole element through ToXmlElement and then passes a CR LF pair to sbXml.A.
        /// ToXmlElement passes nothing after its closing tag, so that trailing pair comes only from
        /// here.
        /// </summary>
        public 
                override 
                void 
        ToXml(
            XmlStreamWriter sbXml, 
            string sTag, 
            string sType
            ) 
        {
d.h.oop.NE();

            ToXmlElement(sbXml, sTag, sType);


            sbXml.A('\r','\n');

        }


        /// <summary>
        /// Builds the element from pieces handed to sbXml: the start tag and attributes, then one
        /// nested element per non-null child, then a closing tag that reuses sTag. Child order must
        /// stay the same as the section order in from_xml, because from_xml tests for each child
        /// only once, at its own slot.
        /// </summary>
        internal 
                override 
                void 
        ToXmlElement(
            XmlStreamWriter sbXml, 
            string sTag, 
            string sType
            ) 
        {

            // Size estimate passed to sbXml.C before any other piece. Each attribute value length
            // is weighted by 8, and null values count as 0. Example: sTag of 29 chars, S and T
            // null, UUID of 36 chars gives 5+29+5+0+5+0+8+288+29+12 = 381.
            int nCapacity =
                5 +
                sTag.Length +
                5 +
                (m_S? .Length ?? 0) * 8 +
                5 +
                (m_T? .Length ?? 0) * 8 +
                8 +
                (m_UUID? .Length ?? 0) * 8 +
                 29 +
                 12 ;

            // Every term in the sum is non-negative, so the uint cast keeps the value unchanged.
            sbXml.C((uint)nCapacity);

            sbXml.A('<');
            sbXml.A(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own. Called with "DIAGNOSTIC-DOWNLOAD-INTERFACE" as sType, no
            // attribute appears; called with any other sType, the concrete type name is added to
            // the start tag.
            if (sType != "DIAGNOSTIC-DOWNLOAD-INTERFACE")
            {
                sbXml.A(" xsi:type=\"DIAGNOSTIC-DOWNLOAD-INTERFACE\"");
            }

                // Each attribute is skipped only when null. An empty string still produces S=""
                // with nothing between the quotes.
                if (m_S != null)
                {
                    sbXml.A(" S=\"");

                    sbXml.A(m_S);

                    sbXml.A('"');
                }


                // Same pattern as S: the name prefix, then the raw value, then the closing quote,
                // each handed to sbXml.A in that order.
                if (m_T != null)
                {
                    sbXml.A(" T=\"");

                    sbXml.A(m_T);

                    sbXml.A('"');
                }


                // UUID is handled the same way as S and T and is the last attribute in the start
                // tag.
                if (m_UUID != null)
                {
                    sbXml.A(" UUID=\"");

                    sbXml.A(m_UUID);

                    sbXml.A('"');
                }

            // The start tag is closed and a CR LF pair follows it, before the first child.
            sbXml.A('>','\r','\n');

            // Leave m_SHORT_NAME set before writing. from_xml treats SHORT-NAME as mandatory and
            // throws when it is missing on the children path.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // The fragments wrapper is written without a type argument, unlike single-value
            // children such as SHORT-NAME, which pass both a tag and a type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            // The order from here on (LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
            // ANNOTATIONS) mirrors the section order in from_xml.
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

            // VARIATION-POINT uses its own type name as both the tag and the type argument.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }

            // SHORT-NAME-PATTERN is written after BLUEPRINT-POLICYS, which is also where from_xml
            // looks for it.
            if (m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }

            // IS-SERVICE, NAMESPACES and SERVICE-KIND close the child list, in the same order
            // from_xml scans them.
            if (m_IS_SERVICE != null)
            {
                m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }

            if (m_NAMESPACES != null)
            {
                m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }

            if (m_SERVICE_KIND != null)
            {
                m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }


            // The closing tag is built from sTag, so it matches the start tag whatever name the
            // caller used.
            sbXml.A("</", sTag, '>');
        }


        /// <summary>
        /// Parses a string holding one element. The scanner is created with the expected root name
        /// and false, and the using block disposes it whether from_xml returns or throws.
        /// </summary>
        public 
                static 
                DIAGNOSTIC_DOWNLOAD_INTERFACE 
        FromXml(
            string sXml
            ) 
        {
d.h.oop.NE();

            using (XmlScanner s = new XmlScanner(
                sXml
                , "DIAGNOSTIC-DOWNLOAD-INTERFACE"
                , false
                ))
            {
                bool bScanEndTag;

                // The end-tag flag is discarded here. Parsing stops after the last child from_xml
                // recognises, and nothing after that point is examined by this method.
                return from_xml(s, out bScanEndTag);
            }
        }


        /// <summary>
        /// Expects s.pos at the attributes, just past the element name. It reads the attributes,
        /// then the children, and returns with pos after the last matched child and any whitespace.
        /// bScanEndTag tells the caller whether a closing tag must still be checked; each child
        /// section below tests it this way after calling that child's from_xml.
        /// </summary>
        internal 
                static 
                unsafe 
                DIAGNOSTIC_DOWNLOAD_INTERFACE 
        from_xml(
            XmlScanner s, 
            out bool bScanEndTag
            ) 
        {
            #region Variable, class, interface

            // The object is created up front so each matched part can be stored as soon as it is
            // read. Parts absent from the input keep their default null.
            DIAGNOSTIC_DOWNLOAD_INTERFACE __obj = new DIAGNOSTIC_DOWNLOAD_INTERFACE();
            // One flag per attribute. A second occurrence of the same attribute throws
            // DuplicatedElement before the first value can be overwritten.
            Boolean bf_S_Read = false;
            Boolean bf_T_Read = false;
            Boolean bf_UUID_Read = false;
            #endregion

            #region Scan loop
            // Each pass skips whitespace, then tries S, T and UUID, then the end of the start tag,
            // and otherwise hands over to the unknown-element handler. A matched attribute uses
            // continue, so attributes may appear in any order.
            for(;;){

                s.IgnoreWhite();
                // The widest test in this loop, for UUID, reads five chars (four through a ulong
                // and one through a ushort at pos+4), so this call comes before any of the reads.
                s.ExpectLength(5);
                // Element_Name is set to the name under test before each check and is cleared to
                // null once the loop exits.
                s.Element_Name = "S";
                // A single uint read compares two chars at once: the attribute name and the char
                // that follows it. That is why a match advances pos by 2.
                if (*(uint*)(s.p_s + (s.pos * sizeof(char))) == 3997779)
                {
                    s.pos += 2;
                    if (bf_S_Read){
                        throw new XmlScanException(Error.DuplicatedElement, "S", s.dbg_xml);
                    }
                    // The value is whatever ScanUntil_LT_orWhite returns when started just past
                    // the matched two-char prefix.
                    __obj.m_S = s.ScanUntil_LT_orWhite();
                    bf_S_Read = true;
                    continue;
                }

                // Same two-char test and two-char advance as S, against T's own constant.
                s.Element_Name = "T";
                if (*(uint*)(s.p_s + (s.pos * sizeof(char))) == 3997780)
                {
                    s.pos += 2;
                    if (bf_T_Read){
                        throw new XmlScanException(Error.DuplicatedElement, "T", s.dbg_xml);
                    }
                    __obj.m_T = s.ScanUntil_LT_orWhite();
                    bf_T_Read = true;
                    continue;
                }

                s.Element_Name = "UUID";
                // The first-char compare rejects most input cheaply. The OR of differences is zero
                // only when every part matches, because an unsigned difference is zero only on
                // equality. Example: if the ulong matches but the char at pos+4 is 3 above 61, the
                // OR is 3 and the test fails. A char below 61 gives a negative int, which the uint
                // cast turns into a large non-zero value, so it fails too.
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 85 && (
                    *(ulong*)(s.p_s + (s.pos * sizeof(char))) - 19140611954507861UL |
                    (uint)(*(ushort*)(s.p_s + ((s.pos + 4u) * sizeof(char))) - 61)
                    ) == 0UL
                    )
                {
                    // Advances past the four name chars and the one char after them, matching the
                    // five chars compared above.
                    s.pos += 5;
                    if (bf_UUID_Read){
                        throw new XmlScanException(Error.DuplicatedElement, "UUID", s.dbg_xml);
                    }
                    __obj.m_UUID = s.ScanUntil_LT_orWhite();
                    bf_UUID_Read = true;
                    continue;
                }


                // The loop ends on one of two patterns: a single code-62 char, or code 47 followed
                // by code 62. pos is not moved here; the end-tag scan below consumes the pattern.
                if (
                	*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62 ||
                	(
                	*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 47 &&
                	*(ushort*)(s.p_s + ((s.pos + 1) * sizeof(char))) == 62
                	)
                )
                {
                    break;
                }

                // Any other text goes to OnUnknownElementFound and the loop then runs again. That
                // call must therefore move pos or throw, or the loop would repeat at the same
                // position.
                s.OnUnknownElementFound();
            }
            #endregion Scan loop
            // Cleared so that later errors raised while scanning children are not reported against
            // the last attribute name tried.
            s.Element_Name = null;

            #region End tag scan
            // Defaults to true, meaning children and a closing tag follow.
            bScanEndTag =  true;
            // The single-char pattern is consumed here and the children path is taken. Reaching
            // else means pos is at the two-char pattern, and the flag becomes whatever
            // ExpectXmlSymbol_GT returns.
            if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
            {
                s.pos ++;
            }
            else
            {
                bScanEndTag = s.ExpectXmlSymbol_GT();
            }
            #endregion

            // All child sections run only on the true path. On false, only whitespace is skipped
            // and every child field stays null, SHORT-NAME included.
            if (bScanEndTag)
            {
            #region SHORT_NAME

                s.IgnoreWhite();
                // Pushes the child's name at the next depth of name_stk. The decrement after the
                // section restores the entry depth whether or not the child was present.
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "SHORT-NAME";
                // The start-tag reads below span 11 chars (pos through pos+10), so this length
                // call comes before them. The first-char and second-char compares reject
                // non-matching input before the wider reads run, and Expect_Length_orFalse is
                // evaluated last, only after the name has matched.
                s.ExpectLength(12);
                /// <SHORT-NAME
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 83 /* nS */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 23081287397408851UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 18296208496590932UL | 
                        *(uint*)(s.p_s + ((s.pos +9) * sizeof(char))) - 4522061 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(11)
                )
                {
                    // Skips the 11-char prefix shown in the comment above and leaves pos at the
                    // child's attributes, which is where IDENTIFIER.from_xml starts, just as this
                    // method does.
                    s.pos += 11;

                    bool bScanEndTag_SHORT_NAME;
                    // The child reports through its own flag whether its closing tag still has to
                    // be verified here.
                    __obj.m_SHORT_NAME = IDENTIFIER.from_xml(s, out  bScanEndTag_SHORT_NAME);
                    // The closing-tag check runs only when the child says a closing tag follows.
                    // Otherwise the section ends right after the child.
                    if (bScanEndTag_SHORT_NAME)
                    {

                    // The closing test reads a two-char prefix through a uint and then reuses the
                    // start tag's name constants shifted one char further along, because the
                    // closing prefix is one char longer. Any mismatch throws through
                    // ThrowEndTagMissing.
                    s.ExpectLength(13);
                    /// </SHORT-NAME>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 23081287397408851UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 18296208496590932UL | 
                        *(uint*)(s.p_s + ((s.pos +10) * sizeof(char))) - 4522061) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("SHORT-NAME");
                    }

                    // 12 = the 2 prefix chars plus the 10 name chars. Whitespace is then allowed
                    // before the final code-62 char, which is required.
                    s.pos += 12;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("SHORT-NAME");
                    }

                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child. When it is absent,
                    // ThrowMandatoryElementMissing is called instead of leaving the field null.
                    s.ThrowMandatoryElementMissing("SHORT-NAME");
                }
                // Pops the depth pushed at the start of the section. Every section follows the
                // same push, test and pop pattern.
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /SHORT_NAME
            #region SHORT_NAME_FRAGMENTS

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "SHORT-NAME-FRAGMENTS";
                // The start test spans 21 chars through five ulong reads, and this length call
                // covers them. The section is optional, so a mismatch just falls through to the
                // pop.
                s.ExpectLength(22);
                /// <SHORT-NAME-FRAGMENTS
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 83 /* nS */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 23081287397408851UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 18296208496590932UL | 
                        *(ulong*)(s.p_s + ((s.pos +9) * sizeof(char))) - 19703441647796301UL | 
                        *(ulong*)(s.p_s + ((s.pos +13) * sizeof(char))) - 21673878153658450UL | 
                        *(ulong*)(s.p_s + ((s.pos +17) * sizeof(char))) - 23362783849349189UL 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(21)
                )
                {
                    // Skips the 21-char prefix (one lead char plus the 20-char name), leaving pos
                    // at the fragments child's attributes.
                    s.pos += 21;

                    bool bScanEndTag_SHORT_NAME_FRAGMENTS;
                    // The fragments wrapper parses its own body and returns with pos at its
                    // closing tag when its flag is true.
                    __obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS.from_xml(s, out  bScanEndTag_SHORT_NAME_FRAGMENTS);
                    if (bScanEndTag_SHORT_NAME_FRAGMENTS)
                    {

                    // The closing test spans 22 chars: a two-char prefix, then the same five name
                    // constants shifted one char right.
                    s.ExpectLength(23);
                    /// </SHORT-NAME-FRAGMENTS>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 23081287397408851UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 18296208496590932UL | 
                        *(ulong*)(s.p_s + ((s.pos +10) * sizeof(char))) - 19703441647796301UL | 
                        *(ulong*)(s.p_s + ((s.pos +14) * sizeof(char))) - 21673878153658450UL | 
                        *(ulong*)(s.p_s + ((s.pos +18) * sizeof(char))) - 23362783849349189UL) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("SHORT-NAME-FRAGMENTS");
                    }

                    // 22 = 2 prefix chars + 20 name chars. Any whitespace, then the final char,
                    // must follow.
                    s.pos += 22;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("SHORT-NAME-FRAGMENTS");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /SHORT_NAME_FRAGMENTS
            #region LONG_NAME

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "LONG-NAME";
                // The 10-char start test ends with a single-char compare at pos+9. Its int
                // difference is cast to uint so that it joins the OR the same way as the wider
                // reads.
                s.ExpectLength(11);
                /// <LONG-NAME
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 76 /* nL */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 19985058359083084UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 21673852384706605UL | 
                        (uint)(*(ushort*)(s.p_s + ((s.pos +9) * sizeof(char))) - 69) 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(10)
                )
                {
                    // Skips the lead char and the 9-char name, leaving pos at
                    // MULTILANGUAGE_LONG_NAME's attributes.
                    s.pos += 10;

                    bool bScanEndTag_LONG_NAME;
                    __obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.from_xml(s, out  bScanEndTag_LONG_NAME);
                    if (bScanEndTag_LONG_NAME)
                    {

                    // The closing test spans 11 chars, ending with the same single-char compare
                    // moved to pos+10.
                    s.ExpectLength(12);
                    /// </LONG-NAME>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 19985058359083084UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 21673852384706605UL | 
                        (uint)(*(ushort*)(s.p_s + ((s.pos +10) * sizeof(char))) - 69)) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("LONG-NAME");
                    }

                    // 11 = 2 prefix chars + 9 name chars.
                    s.pos += 11;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("LONG-NAME");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /LONG_NAME
            #region DESC

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "DESC";
                // A single ulong at pos+1 covers the whole 4-char name, so there is no OR chain
                // here, only a direct subtraction test.
                s.ExpectLength(6);
                /// <DESC
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 68 /* nD */ && 
                    *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 18859179926421572UL == 0UL && 
                    s.Expect_Length_orFalse(5)
                )
                {
                    // Skips five chars: the lead char and the 4-char name.
                    s.pos += 5;

                    bool bScanEndTag_DESC;
                    __obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.from_xml(s, out  bScanEndTag_DESC);
                    if (bScanEndTag_DESC)
                    {

                    // The closing test is a uint prefix and one ulong, 6 chars in all.
                    s.ExpectLength(7);
                    /// </DESC>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 18859179926421572UL) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("DESC");
                    }

                    // 6 = 2 prefix chars + 4 name chars.
                    s.pos += 6;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("DESC");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /DESC
            #region CATEGORY

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "CATEGORY";
                // The 8-char name fits exactly in two ulong reads, at pos+1 and pos+5.
                s.ExpectLength(10);
                /// <CATEGORY
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 67 /* nC */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 19422134174548035UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 25051625119744071UL 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(9)
                )
                {
                    // Skips the lead char and 8 name chars, handing pos to
                    // CATEGORY_STRING.from_xml.
                    s.pos += 9;

                    bool bScanEndTag_CATEGORY;
                    __obj.m_CATEGORY = CATEGORY_STRING.from_xml(s, out  bScanEndTag_CATEGORY);
                    if (bScanEndTag_CATEGORY)
                    {

                    s.ExpectLength(11);
                    /// </CATEGORY>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 19422134174548035UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 25051625119744071UL) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("CATEGORY");
                    }

                    // 10 = 2 prefix chars + 8 name chars.
                    s.pos += 10;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("CATEGORY");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /CATEGORY
            #region ADMIN_DATA

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "ADMIN-DATA";
                // Two ulong reads plus a uint cover the 10-char name, the same layout as
                // SHORT-NAME.
                s.ExpectLength(12);
                /// <ADMIN-DATA
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 65 /* nA */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 20548004016816193UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 18296165546917966UL | 
                        *(uint*)(s.p_s + ((s.pos +9) * sizeof(char))) - 4259924 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(11)
                )
                {
                    // Skips 11 chars. The ADMIN_DATA type is named with its full namespace because
                    // this class also has a member called m_ADMIN_DATA.
                    s.pos += 11;

                    bool bScanEndTag_ADMIN_DATA;
                    __obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.from_xml(s, out  bScanEndTag_ADMIN_DATA);
                    if (bScanEndTag_ADMIN_DATA)
                    {

                    s.ExpectLength(13);
                    /// </ADMIN-DATA>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 20548004016816193UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 18296165546917966UL | 
                        *(uint*)(s.p_s + ((s.pos +10) * sizeof(char))) - 4259924) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("ADMIN-DATA");
                    }

                    // 12 = 2 prefix chars + 10 name chars.
                    s.pos += 12;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("ADMIN-DATA");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /ADMIN_DATA
            #region INTRODUCTION

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "INTRODUCTION";
                // Three ulong reads cover the 12-char name.
                s.ExpectLength(14);
                /// <INTRODUCTION
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 73 /* nI */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 23081308872638537UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 18859188516290639UL | 
                        *(ulong*)(s.p_s + ((s.pos +9) * sizeof(char))) - 21955387490631764UL 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(13)
                )
                {
                    // Skips 13 chars, leaving pos at DOCUMENTATION_BLOCK's attributes.
                    s.pos += 13;

                    bool bScanEndTag_INTRODUCTION;
                    __obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.from_xml(s, out  bScanEndTag_INTRODUCTION);
                    if (bScanEndTag_INTRODUCTION)
                    {

                    s.ExpectLength(15);
                    /// </INTRODUCTION>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 23081308872638537UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 18859188516290639UL | 
                        *(ulong*)(s.p_s + ((s.pos +10) * sizeof(char))) - 21955387490631764UL) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("INTRODUCTION");
                    }

                    // 14 = 2 prefix chars + 12 name chars.
                    s.pos += 14;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("INTRODUCTION");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /INTRODUCTION
            #region ANNOTATIONS

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "ANNOTATIONS";
                // The 11-char name is read as ulong, ulong, uint and then one single char at
                // pos+11.
                s.ExpectLength(13);
                /// <ANNOTATIONS
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 65 /* nA */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 22236858172702785UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 20548034081390676UL | 
                        *(uint*)(s.p_s + ((s.pos +9) * sizeof(char))) - 5111887 | 
                        (uint)(*(ushort*)(s.p_s + ((s.pos +11) * sizeof(char))) - 83) 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(12)
                )
                {
                    // Skips 12 chars and hands pos to the fully qualified ANNOTATIONS type's
                    // from_xml.
                    s.pos += 12;

                    bool bScanEndTag_ANNOTATIONS;
                    __obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.from_xml(s, out  bScanEndTag_ANNOTATIONS);
                    if (bScanEndTag_ANNOTATIONS)
                    {

                    s.ExpectLength(14);
                    /// </ANNOTATIONS>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 22236858172702785UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 20548034081390676UL | 
                        *(uint*)(s.p_s + ((s.pos +10) * sizeof(char))) - 5111887 | 
                        (uint)(*(ushort*)(s.p_s + ((s.pos +12) * sizeof(char))) - 83)) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("ANNOTATIONS");
                    }

                    // 13 = 2 prefix chars + 11 name chars.
                    s.pos += 13;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("ANNOTATIONS");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /ANNOTATIONS
            #region VARIATION_POINT

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "VARIATION-POINT";
                // The 15-char name takes three ulong reads, a uint and one single char, reaching
                // pos+15.
                s.ExpectLength(17);
                /// <VARIATION-POINT
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 86 /* nV */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 20548025491456086UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 22236836698259521UL | 
                        *(ulong*)(s.p_s + ((s.pos +9) * sizeof(char))) - 22236866760474702UL | 
                        *(uint*)(s.p_s + ((s.pos +13) * sizeof(char))) - 5111881 | 
                        (uint)(*(ushort*)(s.p_s + ((s.pos +15) * sizeof(char))) - 84) 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(16)
                )
                {
                    // Skips 16 chars. VARIATION_POINT is qualified because a property of the same
                    // name is declared in this class.
                    s.pos += 16;

                    bool bScanEndTag_VARIATION_POINT;
                    __obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.from_xml(s, out  bScanEndTag_VARIATION_POINT);
                    if (bScanEndTag_VARIATION_POINT)
                    {

                    s.ExpectLength(18);
                    /// </VARIATION-POINT>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 20548025491456086UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 22236836698259521UL | 
                        *(ulong*)(s.p_s + ((s.pos +10) * sizeof(char))) - 22236866760474702UL | 
                        *(uint*)(s.p_s + ((s.pos +14) * sizeof(char))) - 5111881 | 
                        (uint)(*(ushort*)(s.p_s + ((s.pos +16) * sizeof(char))) - 84)) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("VARIATION-POINT");
                    }

                    // 17 = 2 prefix chars + 15 name chars.
                    s.pos += 17;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("VARIATION-POINT");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /VARIATION_POINT
            #region BLUEPRINT_POLICYS

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "BLUEPRINT-POLICYS";
                // The 17-char name takes four ulong reads and one single char at pos+17.
                s.ExpectLength(19);
                /// <BLUEPRINT-POLICYS
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 66 /* nB */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 19422138470236226UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 21955361721417808UL | 
                        *(ulong*)(s.p_s + ((s.pos +9) * sizeof(char))) - 22236866760474708UL | 
                        *(ulong*)(s.p_s + ((s.pos +13) * sizeof(char))) - 25051560694841420UL | 
                        (uint)(*(ushort*)(s.p_s + ((s.pos +17) * sizeof(char))) - 83) 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(18)
                )
                {
                    // Skips 18 chars, leaving pos at the policies wrapper's attributes.
                    s.pos += 18;

                    bool bScanEndTag_BLUEPRINT_POLICYS;
                    __obj.m_BLUEPRINT_POLICYS = DIAGNOSTIC_DOWNLOAD_INTERFACEBLUEPRINT_POLICYS.from_xml(s, out  bScanEndTag_BLUEPRINT_POLICYS);
                    if (bScanEndTag_BLUEPRINT_POLICYS)
                    {

                    s.ExpectLength(20);
                    /// </BLUEPRINT-POLICYS>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 19422138470236226UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 21955361721417808UL | 
                        *(ulong*)(s.p_s + ((s.pos +10) * sizeof(char))) - 22236866760474708UL | 
                        *(ulong*)(s.p_s + ((s.pos +14) * sizeof(char))) - 25051560694841420UL | 
                        (uint)(*(ushort*)(s.p_s + ((s.pos +18) * sizeof(char))) - 83)) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("BLUEPRINT-POLICYS");
                    }

                    // 19 = 2 prefix chars + 17 name chars.
                    s.pos += 19;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("BLUEPRINT-POLICYS");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /BLUEPRINT_POLICYS
            #region SHORT_NAME_PATTERN

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "SHORT-NAME-PATTERN";
                // The first two constants are the same as in the SHORT-NAME test. The 18-char name
                // is told apart by the reads from pos+9 onward.
                s.ExpectLength(20);
                /// <SHORT-NAME-PATTERN
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 83 /* nS */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 23081287397408851UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 18296208496590932UL | 
                        *(ulong*)(s.p_s + ((s.pos +9) * sizeof(char))) - 22518191414902861UL | 
                        *(ulong*)(s.p_s + ((s.pos +13) * sizeof(char))) - 19422134175793217UL | 
                        *(uint*)(s.p_s + ((s.pos +17) * sizeof(char))) - 5111890 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(19)
                )
                {
                    // Skips 19 chars and hands pos to STRING.from_xml.
                    s.pos += 19;

                    bool bScanEndTag_SHORT_NAME_PATTERN;
                    __obj.m_SHORT_NAME_PATTERN = STRING.from_xml(s, out  bScanEndTag_SHORT_NAME_PATTERN);
                    if (bScanEndTag_SHORT_NAME_PATTERN)
                    {

                    s.ExpectLength(21);
                    /// </SHORT-NAME-PATTERN>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 23081287397408851UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 18296208496590932UL | 
                        *(ulong*)(s.p_s + ((s.pos +10) * sizeof(char))) - 22518191414902861UL | 
                        *(ulong*)(s.p_s + ((s.pos +14) * sizeof(char))) - 19422134175793217UL | 
                        *(uint*)(s.p_s + ((s.pos +18) * sizeof(char))) - 5111890) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("SHORT-NAME-PATTERN");
                    }

                    // 20 = 2 prefix chars + 18 name chars.
                    s.pos += 20;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("SHORT-NAME-PATTERN");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /SHORT_NAME_PATTERN
            #region IS_SERVICE

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "IS-SERVICE";
                // Two ulong reads and a uint cover the 10-char name.
                s.ExpectLength(12);
                /// <IS-SERVICE
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 73 /* nI */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 23362616345952329UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 20548042672439365UL | 
                        *(uint*)(s.p_s + ((s.pos +9) * sizeof(char))) - 4522051 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(11)
                )
                {
                    // Skips 11 chars, leaving pos at BOOLEAN's attributes.
                    s.pos += 11;

                    bool bScanEndTag_IS_SERVICE;
                    __obj.m_IS_SERVICE = BOOLEAN.from_xml(s, out  bScanEndTag_IS_SERVICE);
                    if (bScanEndTag_IS_SERVICE)
                    {

                    s.ExpectLength(13);
                    /// </IS-SERVICE>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 23362616345952329UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 20548042672439365UL | 
                        *(uint*)(s.p_s + ((s.pos +10) * sizeof(char))) - 4522051) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("IS-SERVICE");
                    }

                    // 12 = 2 prefix chars + 10 name chars.
                    s.pos += 12;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("IS-SERVICE");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /IS_SERVICE
            #region NAMESPACES

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "NAMESPACES";
                // Same widths as IS-SERVICE, a 10-char name, but with its own three constants.
                s.ExpectLength(12);
                /// <NAMESPACES
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 78 /* nN */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 19422104109776974UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 18859102617731155UL | 
                        *(uint*)(s.p_s + ((s.pos +9) * sizeof(char))) - 5439557 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(11)
                )
                {
                    // Skips 11 chars, leaving pos at the namespaces wrapper's attributes.
                    s.pos += 11;

                    bool bScanEndTag_NAMESPACES;
                    __obj.m_NAMESPACES = DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES.from_xml(s, out  bScanEndTag_NAMESPACES);
                    if (bScanEndTag_NAMESPACES)
                    {

                    s.ExpectLength(13);
                    /// </NAMESPACES>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 19422104109776974UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 18859102617731155UL | 
                        *(uint*)(s.p_s + ((s.pos +10) * sizeof(char))) - 5439557) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("NAMESPACES");
                    }

                    // 12 = 2 prefix chars + 10 name chars.
                    s.pos += 12;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("NAMESPACES");
                    }

                    }
                }
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /NAMESPACES
            #region SERVICE_KIND

                s.IgnoreWhite();
                ++s.evil_indent;
                s.name_stk[s.evil_indent] = "SERVICE-KIND";
                // Three ulong reads cover the 12-char name of the last child section.
                s.ExpectLength(14);
                /// <SERVICE-KIND
                if (
                    *(ushort*)(s.p_s + (s.pos * sizeof(char))) == 60 && 
                    *(ushort*)(s.p_s + ((s.pos +1) * sizeof(char))) == 83 /* nS */ && 
                    ( 
                        *(ulong*)(s.p_s + ((s.pos +1) * sizeof(char))) - 24207200188956755UL | 
                        *(ulong*)(s.p_s + ((s.pos +5) * sizeof(char))) - 12666670309113929UL | 
                        *(ulong*)(s.p_s + ((s.pos +9) * sizeof(char))) - 19140633428557899UL 
                    ) == 0UL && 
                    s.Expect_Length_orFalse(13)
                )
                {
                    // Skips 13 chars and hands pos to SERVICE_PROVIDER_ENUM.from_xml.
                    s.pos += 13;

                    bool bScanEndTag_SERVICE_KIND;
                    __obj.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.from_xml(s, out  bScanEndTag_SERVICE_KIND);
                    if (bScanEndTag_SERVICE_KIND)
                    {

                    s.ExpectLength(15);
                    /// </SERVICE-KIND>
                    if (
                        (*(uint*)(s.p_s + (s.pos * sizeof(char))) - 3080252 | 
                        *(ulong*)(s.p_s + ((s.pos +2) * sizeof(char))) - 24207200188956755UL | 
                        *(ulong*)(s.p_s + ((s.pos +6) * sizeof(char))) - 12666670309113929UL | 
                        *(ulong*)(s.p_s + ((s.pos +10) * sizeof(char))) - 19140633428557899UL) != 0UL
                        )
                    {
                        s.ThrowEndTagMissing("SERVICE-KIND");
                    }

                    // 14 = 2 prefix chars + 12 name chars.
                    s.pos += 14;
                    s.IgnoreWhite();
                    if (*(ushort*)(s.p_s + (s.pos * sizeof(char))) == 62)
                    {
                        s.pos ++;
                    }
                    else
                    {
                        s.ThrowEndSymbolMissingFor_XML("SERVICE-KIND");
                    }

                    }
                }
                // Depth is back at its entry value. Any text that matched none of the sections is
                // left at pos for the caller.
                s.evil_indent--;
                s.IgnoreWhite();
            #endregion /SERVICE_KIND
            }
 else
            {
                // On the false path only whitespace is skipped. No child is scanned, so the
                // mandatory SHORT-NAME rule does not apply here.
                s.IgnoreWhite();
            }

            // Returns with pos after the last matched child, leaving this element's own closing
            // tag to the caller, which decides based on bScanEndTag.
            return __obj;

        }
    }
}
