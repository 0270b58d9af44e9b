/*
 * Converts a PHM-CONTRIBUTION-TO-MACHINE-MAPPING element to XML text and parses it back from a
 * character buffer. ToXml hands off to ToXml_bodyFull, which writes the opening tag with the
 * optional S, T and UUID attributes, then each non-null child in a fixed order, then the closing
 * tag. The string FromXml wraps the text in a scanner and calls the scanner-based FromXml. That
 * method reads attributes until '>' or '/>', then tries each child element once in the same fixed
 * order, calling that child type's own FromXml and checking its closing tag. The scanner's
 * CurrIndex, CurrStack, ArrayTags and CurrMember are shared state that the parsing steps advance
 * in sequence. SHORT-NAME is the only child whose absence raises an error.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_CONTRIBUTION_TO_MACHINE_MAPPING;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Fields used here but not declared here (S, T, UUID, SHORT_NAME, LONG_NAME, DESC, CATEGORY,
    /// ADMIN_DATA, INTRODUCTION, ANNOTATIONS) come from ARIdentifiable, and the four declared below
    /// belong to this element. In every case a null field stands for an absent attribute or
    /// element, both when writing and after reading.
    /// </summary>
    public class PHM_CONTRIBUTION_TO_MACHINE_MAPPING : ARIdentifiable
    {
        // chain list elements
        protected PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// A null value makes ToXml_bodyFull omit SHORT-NAME-FRAGMENTS, and FromXml leaves it null
        /// when the element is missing. VARIATION_POINT, MACHINE_REF and PHM_CONTRIBUTION_REFS
        /// below follow the same rule.
        /// </summary>
        public PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        protected PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF m_MACHINE_REF;
        public PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF MACHINE_REF { get { return m_MACHINE_REF; } set { m_MACHINE_REF = value; } }
        protected PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS m_PHM_CONTRIBUTION_REFS;
        public PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS PHM_CONTRIBUTION_REFS { get { return m_PHM_CONTRIBUTION_REFS; } set { m_PHM_CONTRIBUTION_REFS = value; } }
        //----------------------------------------------------------------------
        //---          Converts association 'PHM-CONTRIBUTION-TO-MACHINE-MAPPING' to XML items.
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Debug.Assert is compiled only into debug builds, so callers must not pass a null
            // writer in any build.
            Debug.Assert(sbXml != null);
            // sTag and sType are forwarded unchanged. sTag becomes the element name, and sType
            // decides whether an xsi:type attribute is written.
            ToXml_bodyFull(sbXml, sTag, sType);
            // The carriage return and line feed are appended after ToXml_bodyFull has written the
            // closing tag, so each mapping written through ToXml ends with a line break.
            sbXml.Append('\r', '\n');
        }
        //----------------------------------------------------------------------
        //---          generates XML items.
        internal void ToXml_bodyFull(XmlStreamWriter sbXml, String sTag, String sType)
        {
            {
                // Size estimate for the opening tag only: fixed counts for punctuation and
                // attribute names, plus each non-null attribute value's length times 8. Example:
                // sTag "PHM-CONTRIBUTION-TO-MACHINE-MAPPING" (35 characters), S and T null and a
                // 36-character UUID give 5+35+5+0+5+0+8+288+35+12 = 393. sTag must not be null,
                // because its Length is read here before anything else.
                int initSize;
                //------------------------------------------------------------
                //---          <tag xsi:type..>
                initSize = 5                                          // '<'
                    + sTag.Length                     // tag
                    + 5                                              // ' S="'
                    + ((this.m_S != null) ? this.m_S.Length * 8 : 0)
                    + 5                                              // ' T="'
                    + ((this.m_T != null) ? this.m_T.Length * 8 : 0)
                    + 8                                              // ' UUID="'
                    + ((this.m_UUID != null) ? this.m_UUID.Length * 8 : 0)
                    + 35                                             // type name
                    + 12                                             // ' xsi:type=""'
                ;
                // The estimate is passed before anything is appended. It is built from the opening
                // tag's parts and does not count the children.
                sbXml.IncreaseSizeTo((uint)initSize);
                // The element name comes from the caller rather than being fixed, so the same
                // object can be written under whatever tag the caller supplies.
                sbXml.Append('<'); sbXml.Append(sTag);
                // xsi:type is written only when the caller's expected type name differs from this
                // element's own type name. C# string inequality is ordinal and case-sensitive, so
                // any other spelling, including a different case, causes the attribute to be
                // written.
                if (sType != "PHM-CONTRIBUTION-TO-MACHINE-MAPPING")
                    sbXml.Append(@" xsi:type=""PHM-CONTRIBUTION-TO-MACHINE-MAPPING""");
                //-----  attribute S
                if (this.m_S != null)
                {
                    // S, T and UUID are each written only when non-null, always in that order. The
                    // value goes through WriteItem between the opening and closing quote, while
                    // the attribute name and quotes are appended directly.
                    sbXml.Append(@" S=""");
                    sbXml.WriteItem(this.m_S);
                    sbXml.Append('\"');
                }
                //-----  attribute T
                if (this.m_T != null)
                {
                    sbXml.Append(@" T=""");
                    sbXml.WriteItem(this.m_T);
                    sbXml.Append('\"');
                }
                //-----  attribute UUID
                if (this.m_UUID != null)
                {
                    sbXml.Append(@" UUID=""");
                    sbXml.WriteItem(this.m_UUID);
                    sbXml.Append('\"');
                }
                // Closes the opening tag. Only child elements follow, so nothing that must appear
                // as an attribute can be added after this point.
                sbXml.Append('>', '\r', '\n');
                //------------------------------------------------------------
                //---          Write member's XML
                //------------------------------------------------------------
                if (this.m_SHORT_NAME != null)
                    this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                //--------    SHORT-NAME-FRAGMENTS
                if (null != this.m_SHORT_NAME_FRAGMENTS)
                {
                    // SHORT-NAME above is written only when set, but FromXml raises
                    // XML_MISSING_MEMBER without it, so an object must have m_SHORT_NAME set for
                    // its output to read back. This child's ToXml takes only a tag name, unlike
                    // SHORT-NAME or LONG-NAME, which also receive a type name.
                    this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                }
                // Children are written in the same order the scanner-based FromXml tries them,
                // from SHORT-NAME to PHM-CONTRIBUTION-REFS. FromXml tests each child only once in
                // that order, so reordering these blocks would produce output it does not read
                // back fully.
                if (null != this.m_LONG_NAME)
                    this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                if (null != this.m_DESC)
                    this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                if (null != this.m_CATEGORY)
                    this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                if (null != this.m_ADMIN_DATA)
                    this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                if (null != this.m_INTRODUCTION)
                    this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                //--------    ANNOTATIONS
                if (null != this.m_ANNOTATIONS)
                {
                    // ANNOTATIONS, like SHORT-NAME-FRAGMENTS and PHM-CONTRIBUTION-REFS, is written
                    // by a ToXml that takes the tag name only.
                    this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                }
                //--------    VARIATION-POINT
                if (null != this.m_VARIATION_POINT)
                {
                    // VARIATION-POINT is passed the same string as both tag and type name.
                    this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }
                // MACHINE-REF is written with a type name specific to this mapping. That is the
                // same type, PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF, that FromXml uses to
                // parse it.
                if (null != this.m_MACHINE_REF)
                    this.m_MACHINE_REF.ToXml(sbXml, "MACHINE-REF", "PHM-CONTRIBUTION-TO-MACHINE-MAPPINGMACHINE-REF");
                //--------    PHM-CONTRIBUTION-REFS
                if (null != this.m_PHM_CONTRIBUTION_REFS)
                {
                    // PHM-CONTRIBUTION-REFS is the last child written. The closing tag follows
                    // right after it.
                    this.m_PHM_CONTRIBUTION_REFS.ToXml(sbXml, "PHM-CONTRIBUTION-REFS");
                }
                //-----  Close XML TAG
                sbXml.WriteClosedXMLTag(sTag);
            }
        }
        //-------------------------------------------------------------------
        //---                   PHM_CONTRIBUTION_TO_MACHINE_MAPPING::FromXml
        // converts a XML string into a object
        public static PHM_CONTRIBUTION_TO_MACHINE_MAPPING FromXml(String sXml)
        {
            // The scanner is built over the whole string along with the expected root element
            // name. The using block disposes it whether parsing returns or throws.
            using (XmlScanner CurrScan = new XmlScanner(sXml, "PHM-CONTRIBUTION-TO-MACHINE-MAPPING", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded. The scanner-based FromXml stops after the
                // children and leaves the root's closing tag unchecked, and this overload does not
                // compare it either.
                return FromXml(CurrScan, out bScanEndTag);
            }
        }
        //-------------------------------------------------------------------
        //---                   PHM_CONTRIBUTION_TO_MACHINE_MAPPING::FromXml
        //-------------------------------------------------------------------
        internal static unsafe PHM_CONTRIBUTION_TO_MACHINE_MAPPING FromXml(XmlScanner CurrScan, out bool bScanEndTag)
        {
            // Fields are assigned only when the matching attribute or child element is found
            // during the scan below.
            PHM_CONTRIBUTION_TO_MACHINE_MAPPING result = new PHM_CONTRIBUTION_TO_MACHINE_MAPPING();
            //------------------------------------------------------------
            //---          readd attributes; search for known tags
            //------------------------------------------------------------
            bool bS = false;
            // bS, bT and bUUID record which attributes have already been read. A second S=, T= or
            // UUID= raises MEMBER_ALREADY_DECLARED instead of overwriting the first value.
            bool bT = false;
            bool bUUID = false;
            // Each pass reads one attribute. The loop exits only at '>' or '/>'. Anything not
            // matching S, T or UUID goes to SkipUnknownAttribute, which has to move CurrIndex
            // forward for the loop to progress.
            while (true)
            {
                // CurrIndex must sit on the first character of a name before the fixed-width
                // comparisons below read from it.
                CurrScan.SkipSpaces();
                // 5 equals the widest probe in this loop, the five characters of UUID=.
                CurrScan.CheckNewLine(5);
                // CurrMember names the attribute currently being tested. It is reassigned before
                // each test and cleared to null once the attribute list ends.
                CurrScan.CurrMember = "S";
                //------------------------------------------------------------
                //---          search for TAG S?
                if (*((uint*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3d0053) // S=
                {
                    // The uint read above loads two adjacent characters from the buffer in one
                    // step, so one comparison checks both the name and the '='. Skipping those two
                    // characters leaves ReadItem at the value.
                    CurrScan.CurrIndex += 2;
                    if (bS) throw new XmlScanException(Error.MEMBER_ALREADY_DECLARED, "S", CurrScan.CurrPosition);
                    // ReadItem consumes the value. continue then restarts at SkipSpaces to look
                    // for the next attribute.
                    result.m_S = CurrScan.ReadItem();
                    bS = true;
                    continue;
                }
                CurrScan.CurrMember = "T";
                // Same two-character test as for S, this time for T followed by '='.
                if (*((uint*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3d0054) // T=
                {
                    CurrScan.CurrIndex += 2;
                    if (bT) throw new XmlScanException(Error.MEMBER_ALREADY_DECLARED, "T", CurrScan.CurrPosition);
                    result.m_T = CurrScan.ReadItem();
                    bT = true;
                    continue;
                }
                CurrScan.CurrMember = "UUID";
                // The 16-bit test on 'U' cheaply rejects most attributes before the wider reads.
                // The 64-bit read covers four characters and the 16-bit read at offset 4 covers
                // '='. Subtracting the expected value from each and OR-ing the differences gives
                // zero only when every part matches, so a single comparison checks all five
                // characters.
                if ((*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex))) == 0x55 // 'U'
                    && ((*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x0044004900550055UL) // UUID
                       | (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 4)) - 0x3dU)) == 0)//=
                {
                    // Skips the five characters of UUID= so ReadItem starts at the value.
                    CurrScan.CurrIndex += 5;
                    if (bUUID) throw new XmlScanException(Error.MEMBER_ALREADY_DECLARED, "UUID", CurrScan.CurrPosition);
                    result.m_UUID = CurrScan.ReadItem();
                    bUUID = true;
                    continue;
                }
                // '>' ends the attribute list of an element that has content, and '/' followed by
                // '>' ends a self-closing element. The offset +1 is one character, because
                // CurrChar steps by characters.
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e //>
                    || ((*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x2f)// /
                       && (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x3e)))//>
                    break;
                // Any other attribute is skipped rather than rejected. This includes a lowercase
                // s= or t=, which fails the exact comparisons above.
                CurrScan.SkipUnknownAttribute();
            }
            // Attribute scanning is finished, so no attribute name stays recorded while the
            // children are scanned.
            CurrScan.CurrMember = null;
            // True means the element has content and a closing tag follows. Callers in this file
            // use this out value to decide whether to compare that closing tag.
            bScanEndTag = true;
            // For '>', the index simply steps past it. Otherwise CurrIndex is on the '/' of '/>'
            // and CheckForClosedXMLTag decides the flag. When the flag comes back false, no
            // children are read and the result holds attributes only.
            if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                CurrScan.CurrIndex++;
            else
                bScanEndTag = CurrScan.CheckForClosedXMLTag();
            if (bScanEndTag)
            {
                // Whitespace is skipped before each child so the fixed-width tag tests start
                // exactly on '<'.
                CurrScan.SkipSpaces();
                // CurrStack goes up by one and ArrayTags at the new depth names the child about to
                // be tried. Every child below repeats this push and undoes it with CurrStack--
                // afterwards, so the depth after each child equals the depth before it.
                CurrScan.CurrStack++;
                CurrScan.ArrayTags[CurrScan.CurrStack] = "SHORT-NAME";
                // 0xC is 12, one more than the 11 characters of '<SHORT-NAME' that the following
                // test reads. Every later child follows the same pattern, for example 6 before the
                // five characters of '<DESC'.
                CurrScan.CheckNewLine(0xC);
                //------------------------------------------------------------
                //---          subitem SHORT-NAME (mem1:IDENTIFIER)
                //------------------------------------------------------------
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3c // <
                    && *((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x53 // S
                    && ((*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) - 0x0052004f00480053UL) // SHOR
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 5)) - 0x0041004e002d0054UL) // T-NA
                        | (*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex + 9)) - 0x45004dU) // ME
                        ) == 0 && CurrScan.CancelMinLength(11))
                {
                    // Skips '<SHORT-NAME', 11 characters, which is the same count passed to
                    // CancelMinLength, so IDENTIFIER.FromXml starts at the child's attributes.
                    CurrScan.CurrIndex += 11;
                    bool bscanend_TAG;
                    // The child parser uses the same scanner, so CurrIndex comes back positioned
                    // after whatever the child consumed. bscanend_TAG reports whether a closing
                    // tag must follow.
                    result.m_SHORT_NAME = IDENTIFIER.FromXml(CurrScan, out bscanend_TAG);
                    // this is required, if the XML file contains unknown members
                    if (bscanend_TAG)
                    {
                        // 13 is one more than the 12 characters of '</SHORT-NAME' compared next.
                        CurrScan.CheckNewLine(13);
                        // The same subtract-and-OR check as for the opening tag, shifted by the
                        // two characters of '</'. A mismatch is passed to ExceptionXmlClosingTag
                        // along with the expected name.
                        if (((*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x2f003cU) // </
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 2)) - 0x0052004f00480053UL) // SHOR
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 6)) - 0x0041004e002d0054UL) // T-NA
                              | (*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex + 10)) - 0x45004dU) // ME
                            ) != 0)
                            CurrScan.ExceptionXmlClosingTag("SHORT-NAME");
                        // Skips '</SHORT-NAME', 2 + 10 = 12 characters, leaving CurrIndex where
                        // '>' is expected.
                        CurrScan.CurrIndex += 12;
                        // A '>' directly after the name is consumed, and anything else is passed
                        // to UnknownClosingTag.
                        if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                            CurrScan.CurrIndex++;
                        else
                            CurrScan.UnknownClosingTag();
                    }
                }
                else throw new XmlScanException(Error.XML_MISSING_MEMBER, "SHORT-NAME", CurrScan.CurrPosition);
                // Reached only when SHORT-NAME was found, because its absence throws
                // XML_MISSING_MEMBER just above. It is the one mandatory child.
                CurrScan.CurrStack--;
                CurrScan.SkipSpaces();
                CurrScan.CurrStack++;
                // SHORT-NAME-FRAGMENTS and every child after it are optional. If a test fails, the
                // field stays null and CurrIndex is not moved, so the next candidate is tested at
                // the same position.
                CurrScan.ArrayTags[CurrScan.CurrStack] = "SHORT-NAME-FRAGMENTS";
                // 0x16 is 22, one more than the 21 characters of '<SHORT-NAME-FRAGMENTS'.
                CurrScan.CheckNewLine(0x16);
                //------------------------------------------------------------
                //---          subitem SHORT-NAME-FRAGMENTS (mem3:SHORT-NAME-FRAGMENTS)
                //------------------------------------------------------------
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3c // <
                    && *((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x53 // S
                    && ((*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) - 0x0052004f00480053UL) // SHOR
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 5)) - 0x0041004e002d0054UL) // T-NA
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 9)) - 0x0046002d0045004dUL) // ME-F
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 13)) - 0x004d004700410052UL) // RAGM
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 17)) - 0x00530054004e0045UL) // ENTS
                        ) == 0 && CurrScan.CancelMinLength(21))
                {
                    // The five 64-bit reads at offsets 1, 5, 9, 13 and 17 cover the 20 name
                    // characters four at a time, and 21 is '<' plus those 20.
                    CurrScan.CurrIndex += 21;
                    bool bscanend_TAG;
                    // The fragments type parses its own content with the shared scanner and
                    // reports through bscanend_TAG whether a closing tag follows.
                    result.m_SHORT_NAME_FRAGMENTS = PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(CurrScan, out bscanend_TAG);
                    // this is required, if the XML file contains unknown members
                    if (bscanend_TAG)
                    {
                        // 0x17 is 23, one more than the 22 characters of '</SHORT-NAME-FRAGMENTS'.
                        CurrScan.CheckNewLine(0x17);
                        if (((*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x2f003cU) // </
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 2)) - 0x0052004f00480053UL) // SHOR
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 6)) - 0x0041004e002d0054UL) // T-NA
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 10)) - 0x0046002d0045004dUL) // ME-F
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 14)) - 0x004d004700410052UL) // RAGM
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 18)) - 0x00530054004e0045UL) // ENTS
                            ) != 0)
                            CurrScan.ExceptionXmlClosingTag("SHORT-NAME-FRAGMENTS");
                        // Skips 2 + 20 = 22 characters of '</SHORT-NAME-FRAGMENTS'.
                        CurrScan.CurrIndex += 22;
                        if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                            CurrScan.CurrIndex++;
                        else
                            CurrScan.UnknownClosingTag();
                    }
                }
                // Pops the SHORT-NAME-FRAGMENTS entry whether or not the child was present,
                // keeping CurrStack balanced.
                CurrScan.CurrStack--;
                CurrScan.SkipSpaces();
                CurrScan.CurrStack++;
                // Each candidate is tried once in this fixed order. Once the scan has moved past a
                // child's test, a later occurrence of that child is not matched here.
                CurrScan.ArrayTags[CurrScan.CurrStack] = "LONG-NAME";
                // 0xB is 11, one more than the ten characters of '<LONG-NAME'.
                CurrScan.CheckNewLine(0xB);
                //------------------------------------------------------------
                //---          subitem LONG-NAME (mem4:MULTILANGUAGE-LONG-NAME)
                //------------------------------------------------------------
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3c // <
                    && *((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x4c // L
                    && ((*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) - 0x0047004e004f004cUL) // LONG
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 5)) - 0x004d0041004e002dUL) // -NAM
                        | (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 9)) - 0x45U) // E
                        ) == 0 && CurrScan.CancelMinLength(10))
                {
                    // 10 is '<' plus the nine characters of LONG-NAME. The last character is
                    // compared with a 16-bit read at offset 9.
                    CurrScan.CurrIndex += 10;
                    bool bscanend_TAG;
                    // MULTILANGUAGE_LONG_NAME parses the child's content and sets bscanend_TAG the
                    // same way as the other child parsers.
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(CurrScan, out bscanend_TAG);
                    // this is required, if the XML file contains unknown members
                    if (bscanend_TAG)
                    {
                        // 12 is one more than the 11 characters of '</LONG-NAME'.
                        CurrScan.CheckNewLine(12);
                        if (((*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x2f003cU) // </
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 2)) - 0x0047004e004f004cUL) // LONG
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 6)) - 0x004d0041004e002dUL) // -NAM
                              | (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 10)) - 0x45U) // E
                            ) != 0)
                            CurrScan.ExceptionXmlClosingTag("LONG-NAME");
                        // Skips 2 + 9 = 11 characters of '</LONG-NAME'.
                        CurrScan.CurrIndex += 11;
                        if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                            CurrScan.CurrIndex++;
                        else
                            CurrScan.UnknownClosingTag();
                    }
                }
                CurrScan.CurrStack--;
                CurrScan.SkipSpaces();
                CurrScan.CurrStack++;
                CurrScan.ArrayTags[CurrScan.CurrStack] = "DESC";
                // 6 is one more than the five characters of '<DESC'. The name fits in one 64-bit
                // read, so a single subtraction at offset 1 checks all four letters.
                CurrScan.CheckNewLine(6);
                //------------------------------------------------------------
                //---          subitem DESC (mem5:MULTI-LANGUAGE-OVERVIEW-PARAGRAPH)
                //------------------------------------------------------------
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3c // <
                    && *((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x44 // D
                    && (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) - 0x0043005300450044UL) == 0 // DESC
                    && CurrScan.CancelMinLength(5))
                {
                    // 5 is '<' plus the four letters of DESC.
                    CurrScan.CurrIndex += 5;
                    bool bscanend_TAG;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(CurrScan, out bscanend_TAG);
                    // this is required, if the XML file contains unknown members
                    if (bscanend_TAG)
                    {
                        // 7 is one more than the six characters of '</DESC'.
                        CurrScan.CheckNewLine(7);
                        if (((*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x2f003cU) // </
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 2)) - 0x0043005300450044UL) // DESC
                            ) != 0)
                            CurrScan.ExceptionXmlClosingTag("DESC");
                        // Skips 2 + 4 = 6 characters of '</DESC'.
                        CurrScan.CurrIndex += 6;
                        if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                            CurrScan.CurrIndex++;
                        else
                            CurrScan.UnknownClosingTag();
                    }
                }
                CurrScan.CurrStack--;
                CurrScan.SkipSpaces();
                CurrScan.CurrStack++;
                CurrScan.ArrayTags[CurrScan.CurrStack] = "CATEGORY";
                // 10 is one more than the nine characters of '<CATEGORY'. Two 64-bit reads at
                // offsets 1 and 5 cover its eight letters.
                CurrScan.CheckNewLine(10);
                //------------------------------------------------------------
                //---          subitem CATEGORY (mem6:CATEGORY-STRING)
                //------------------------------------------------------------
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3c // <
                    && *((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x43 // C
                    && ((*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) - 0x0045005400410043UL) // CATE
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 5)) - 0x00590052004f0047UL) // GORY
                        ) == 0 && CurrScan.CancelMinLength(9))
                {
                    // 9 is '<' plus the eight letters of CATEGORY.
                    CurrScan.CurrIndex += 9;
                    bool bscanend_TAG;
                    result.m_CATEGORY = CATEGORY_STRING.FromXml(CurrScan, out bscanend_TAG);
                    // this is required, if the XML file contains unknown members
                    if (bscanend_TAG)
                    {
                        // 11 is one more than the ten characters of '</CATEGORY'.
                        CurrScan.CheckNewLine(11);
                        if (((*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x2f003cU) // </
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 2)) - 0x0045005400410043UL) // CATE
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 6)) - 0x00590052004f0047UL) // GORY
                            ) != 0)
                            CurrScan.ExceptionXmlClosingTag("CATEGORY");
                        // Skips 2 + 8 = 10 characters of '</CATEGORY'.
                        CurrScan.CurrIndex += 10;
                        if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                            CurrScan.CurrIndex++;
                        else
                            CurrScan.UnknownClosingTag();
                    }
                }
                CurrScan.CurrStack--;
                CurrScan.SkipSpaces();
                CurrScan.CurrStack++;
                CurrScan.ArrayTags[CurrScan.CurrStack] = "ADMIN-DATA";
                // 12 is one more than the 11 characters of '<ADMIN-DATA'. These are checked by two
                // 64-bit reads and a 32-bit read covering the last two letters.
                CurrScan.CheckNewLine(12);
                //------------------------------------------------------------
                //---          subitem ADMIN-DATA (mem7:ADMIN-DATA)
                //------------------------------------------------------------
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3c // <
                    && *((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x41 // A
                    && ((*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) - 0x0049004d00440041UL) // ADMI
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 5)) - 0x00410044002d004eUL) // N-DA
                        | (*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex + 9)) - 0x410054U) // TA
                        ) == 0 && CurrScan.CancelMinLength(11))
                {
                    // 11 is '<' plus the ten characters of ADMIN-DATA.
                    CurrScan.CurrIndex += 11;
                    bool bscanend_TAG;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(CurrScan, out bscanend_TAG);
                    // this is required, if the XML file contains unknown members
                    if (bscanend_TAG)
                    {
                        // 13 is one more than the 12 characters of '</ADMIN-DATA'.
                        CurrScan.CheckNewLine(13);
                        if (((*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x2f003cU) // </
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 2)) - 0x0049004d00440041UL) // ADMI
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 6)) - 0x00410044002d004eUL) // N-DA
                              | (*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex + 10)) - 0x410054U) // TA
                            ) != 0)
                            CurrScan.ExceptionXmlClosingTag("ADMIN-DATA");
                        // Skips 2 + 10 = 12 characters of '</ADMIN-DATA'.
                        CurrScan.CurrIndex += 12;
                        if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                            CurrScan.CurrIndex++;
                        else
                            CurrScan.UnknownClosingTag();
                    }
                }
                CurrScan.CurrStack--;
                CurrScan.SkipSpaces();
                CurrScan.CurrStack++;
                CurrScan.ArrayTags[CurrScan.CurrStack] = "INTRODUCTION";
                // 0xE is 14, one more than the 13 characters of '<INTRODUCTION'. Three 64-bit
                // reads cover its twelve letters.
                CurrScan.CheckNewLine(0xE);
                //------------------------------------------------------------
                //---          subitem INTRODUCTION (mem8:DOCUMENTATION-BLOCK)
                //------------------------------------------------------------
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3c // <
                    && *((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x49 // I
                    && ((*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) - 0x00520054004e0049UL) // INTR
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 5)) - 0x004300550044004fUL) // ODUC
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 9)) - 0x004e004f00490054UL) // TION
                        ) == 0 && CurrScan.CancelMinLength(13))
                {
                    // 13 is '<' plus the twelve letters of INTRODUCTION.
                    CurrScan.CurrIndex += 13;
                    bool bscanend_TAG;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(CurrScan, out bscanend_TAG);
                    // this is required, if the XML file contains unknown members
                    if (bscanend_TAG)
                    {
                        // 15 is one more than the 14 characters of '</INTRODUCTION'.
                        CurrScan.CheckNewLine(15);
                        if (((*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x2f003cU) // </
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 2)) - 0x00520054004e0049UL) // INTR
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 6)) - 0x004300550044004fUL) // ODUC
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 10)) - 0x004e004f00490054UL) // TION
                            ) != 0)
                            CurrScan.ExceptionXmlClosingTag("INTRODUCTION");
                        // Skips 2 + 12 = 14 characters of '</INTRODUCTION'.
                        CurrScan.CurrIndex += 14;
                        if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                            CurrScan.CurrIndex++;
                        else
                            CurrScan.UnknownClosingTag();
                    }
                }
                CurrScan.CurrStack--;
                CurrScan.SkipSpaces();
                CurrScan.CurrStack++;
                CurrScan.ArrayTags[CurrScan.CurrStack] = "ANNOTATIONS";
                // 0xD is 13, one more than the 12 characters of '<ANNOTATIONS'. These are read as
                // 4 + 4 + 2 + 1 characters by 64-, 64-, 32- and 16-bit loads.
                CurrScan.CheckNewLine(0xD);
                //------------------------------------------------------------
                //---          subitem ANNOTATIONS (mem9:ANNOTATIONS)
                //------------------------------------------------------------
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3c // <
                    && *((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x41 // A
                    && ((*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) - 0x004f004e004e0041UL) // ANNO
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 5)) - 0x0049005400410054UL) // TATI
                        | (*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex + 9)) - 0x4e004fU) // ON
                        | (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 11)) - 0x53U) // S
                        ) == 0 && CurrScan.CancelMinLength(12))
                {
                    // 12 is '<' plus the eleven letters of ANNOTATIONS.
                    CurrScan.CurrIndex += 12;
                    bool bscanend_TAG;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(CurrScan, out bscanend_TAG);
                    // this is required, if the XML file contains unknown members
                    if (bscanend_TAG)
                    {
                        // 14 is one more than the 13 characters of '</ANNOTATIONS'.
                        CurrScan.CheckNewLine(14);
                        if (((*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x2f003cU) // </
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 2)) - 0x004f004e004e0041UL) // ANNO
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 6)) - 0x0049005400410054UL) // TATI
                              | (*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex + 10)) - 0x4e004fU) // ON
                              | (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 12)) - 0x53U) // S
                            ) != 0)
                            CurrScan.ExceptionXmlClosingTag("ANNOTATIONS");
                        // Skips 2 + 11 = 13 characters of '</ANNOTATIONS'.
                        CurrScan.CurrIndex += 13;
                        if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                            CurrScan.CurrIndex++;
                        else
                            CurrScan.UnknownClosingTag();
                    }
                }
                CurrScan.CurrStack--;
                CurrScan.SkipSpaces();
                CurrScan.CurrStack++;
                CurrScan.ArrayTags[CurrScan.CurrStack] = "VARIATION-POINT";
                // 0x11 is 17, one more than the 16 characters of '<VARIATION-POINT'. The 15 name
                // characters are read as 4 + 4 + 4 + 2 + 1.
                CurrScan.CheckNewLine(0x11);
                //------------------------------------------------------------
                //---          subitem VARIATION_POINT (mem10:VARIATION-POINT)
                //------------------------------------------------------------
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3c // <
                    && *((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x56 // V
                    && ((*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) - 0x0049005200410056UL) // VARI
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 5)) - 0x004f004900540041UL) // ATIO
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 9)) - 0x004f0050002d004eUL) // N-PO
                        | (*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex + 13)) - 0x4e0049U) // IN
                        | (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 15)) - 0x54U) // T
                        ) == 0 && CurrScan.CancelMinLength(0x10))
                {
                    // 0x10 is 16, which is '<' plus the 15 characters of VARIATION-POINT.
                    CurrScan.CurrIndex += 0x10;
                    bool bscanend_TAG;
                    // The namespace qualifies the type because this class also declares a property
                    // named VARIATION_POINT.
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(CurrScan, out bscanend_TAG);
                    // this is required, if the XML file contains unknown members
                    if (bscanend_TAG)
                    {
                        // 0x12 is 18, one more than the 17 characters of '</VARIATION-POINT'.
                        CurrScan.CheckNewLine(0x12);
                        if (((*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x2f003cU) // </
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 2)) - 0x0049005200410056UL) // VARI
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 6)) - 0x004f004900540041UL) // ATIO
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 10)) - 0x004f0050002d004eUL) // N-PO
                              | (*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex + 14)) - 0x4e0049U) // IN
                              | (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 16)) - 0x54U) // T
                            ) != 0)
                            CurrScan.ExceptionXmlClosingTag("VARIATION-POINT");
                        // Skips 2 + 15 = 17 characters of '</VARIATION-POINT'.
                        CurrScan.CurrIndex += 0x11;
                        if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                            CurrScan.CurrIndex++;
                        else
                            CurrScan.UnknownClosingTag();
                    }
                }
                CurrScan.CurrStack--;
                CurrScan.SkipSpaces();
                CurrScan.CurrStack++;
                CurrScan.ArrayTags[CurrScan.CurrStack] = "MACHINE-REF";
                // 0xD is 13, one more than the 12 characters of '<MACHINE-REF'. The 11 name
                // characters are read as 4 + 4 + 2 + 1.
                CurrScan.CheckNewLine(0xD);
                //------------------------------------------------------------
                //---          subitem MACHINE_REF (mem11:PHM-CONTRIBUTION-TO-MACHINE-MAPPINGMACHINE-REF)
                //------------------------------------------------------------
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3c // <
                    && *((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x4d // M
                    && ((*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) - 0x004800430041004dUL) // MACH
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 5)) - 0x002d0045004e0049UL) // INE-
                        | (*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex + 9)) - 0x450052U) // RE
                        | (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 11)) - 0x46U) // F
                        ) == 0 && CurrScan.CancelMinLength(12))
                {
                    // 12 is '<' plus the eleven characters of MACHINE-REF.
                    CurrScan.CurrIndex += 12;
                    bool bscanend_TAG;
                    // This is the mapping-specific reference type, the same one ToXml_bodyFull
                    // names as the type of MACHINE-REF.
                    result.m_MACHINE_REF = PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF.FromXml(CurrScan, out bscanend_TAG);
                    // this is required, if the XML file contains unknown members
                    if (bscanend_TAG)
                    {
                        // 14 is one more than the 13 characters of '</MACHINE-REF'.
                        CurrScan.CheckNewLine(14);
                        if (((*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x2f003cU) // </
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 2)) - 0x004800430041004dUL) // MACH
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 6)) - 0x002d0045004e0049UL) // INE-
                              | (*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex + 10)) - 0x450052U) // RE
                              | (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 12)) - 0x46U) // F
                            ) != 0)
                            CurrScan.ExceptionXmlClosingTag("MACHINE-REF");
                        // Skips 2 + 11 = 13 characters of '</MACHINE-REF'.
                        CurrScan.CurrIndex += 13;
                        if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                            CurrScan.CurrIndex++;
                        else
                            CurrScan.UnknownClosingTag();
                    }
                }
                CurrScan.CurrStack--;
                CurrScan.SkipSpaces();
                CurrScan.CurrStack++;
                CurrScan.ArrayTags[CurrScan.CurrStack] = "PHM-CONTRIBUTION-REFS";
                // 0x17 is 23, one more than the 22 characters of '<PHM-CONTRIBUTION-REFS'. The 21
                // name characters are read as five 64-bit loads plus one 16-bit load.
                CurrScan.CheckNewLine(0x17);
                //------------------------------------------------------------
                //---          subitem PHM_CONTRIBUTION_REFS (mem12:PHM-CONTRIBUTION-TO-MACHINE-MAPPINGPHM-CONTRIBUTION-REFS)
                //------------------------------------------------------------
                if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3c // <
                    && *((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) == 0x50 // P
                    && ((*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 1)) - 0x002d004d00480050UL) // PHM-
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 5)) - 0x0054004e004f0043UL) // CONT
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 9)) - 0x0055004200490052UL) // RIBU
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 13)) - 0x004e004f00490054UL) // TION
                        | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 17)) - 0x004600450052002dUL) // -REF
                        | (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 21)) - 0x53U) // S
                        ) == 0 && CurrScan.CancelMinLength(0x16))
                {
                    // 0x16 is 22, which is '<' plus the 21 characters of PHM-CONTRIBUTION-REFS.
                    CurrScan.CurrIndex += 0x16;
                    bool bscanend_TAG;
                    // This is the last child tried. After it, the method stops scanning children
                    // and returns.
                    result.m_PHM_CONTRIBUTION_REFS = PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS.FromXml(CurrScan, out bscanend_TAG);
                    // this is required, if the XML file contains unknown members
                    if (bscanend_TAG)
                    {
                        // 0x18 is 24, one more than the 23 characters of
                        // '</PHM-CONTRIBUTION-REFS'.
                        CurrScan.CheckNewLine(0x18);
                        if (((*((UInt32*)(CurrScan.CurrChar + CurrScan.CurrIndex)) - 0x2f003cU) // </
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 2)) - 0x002d004d00480050UL) // PHM-
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 6)) - 0x0054004e004f0043UL) // CONT
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 10)) - 0x0055004200490052UL) // RIBU
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 14)) - 0x004e004f00490054UL) // TION
                              | (*((UInt64*)(CurrScan.CurrChar + CurrScan.CurrIndex + 18)) - 0x004600450052002dUL) // -REF
                              | (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex + 22)) - 0x53U) // S
                            ) != 0)
                            CurrScan.ExceptionXmlClosingTag("PHM-CONTRIBUTION-REFS");
                        // Skips 2 + 21 = 23 characters of '</PHM-CONTRIBUTION-REFS'.
                        CurrScan.CurrIndex += 0x17;
                        if (*((UInt16*)(CurrScan.CurrChar + CurrScan.CurrIndex)) == 0x3e)//no end
                            CurrScan.CurrIndex++;
                        else
                            CurrScan.UnknownClosingTag();
                    }
                }
                // The final pop returns CurrStack to its value on entry. Trailing whitespace is
                // then skipped so the caller's closing-tag test starts on '</'.
                CurrScan.CurrStack--;
                CurrScan.SkipSpaces();
            }
            else
                CurrScan.SkipSpaces();
            // The same result is returned whether the element had content or was self-closing.
            // bScanEndTag tells the caller which case applied.
            return result;
        }
    }
}
