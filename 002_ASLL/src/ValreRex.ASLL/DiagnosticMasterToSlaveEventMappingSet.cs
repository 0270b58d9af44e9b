/*
 * Reads and writes one XML element of type DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING-SET, holding
 * the optional S, T and UUID attributes and a fixed sequence of child elements. ToXml writes the
 * start tag and its attributes, then asks each non-null child object to write itself, in the same
 * order the reader expects them. FromXml drives a shared XmlScanner, whose cursor (m_pScan +
 * m_iScan, counted in UTF-16 characters) is advanced by this class and by each child's FromXml in
 * turn. Attributes are read in a loop in any order. Children are then matched once each, in
 * sequence, and each child's closing tag is consumed here whenever the child reports that it is
 * still pending.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DiagnosticMasterToSlaveEventMappingSet;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds three child slots of its own to the attribute and child fields inherited from
    /// ARIdentifiable (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME and the others). The serializer
    /// and the parser both use those inherited fields directly. Every child field stays null when
    /// its element is absent, and null fields are simply not written.
    /// </summary>
    public class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SET : ARIdentifiable
    {
        //SubElements
        protected DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional child; FromXml leaves it null unless a VARIATION-POINT element appears after
        /// ANNOTATIONS and before MASTER-TO-SLAVE-EVENT-MAPPINGS.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Optional last child; it is the final slot tried by FromXml and the last element written
        /// by ToXmlInternal.
        /// </summary>
        protected DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS m_MASTER_TO_SLAVE_EVENT_MAPPINGS;

        //Properties
        public DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            // Plain setter with no checks; assigning null drops the element from the next
            // serialization.
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS MASTER_TO_SLAVE_EVENT_MAPPINGS
        {
            get { return m_MASTER_TO_SLAVE_EVENT_MAPPINGS; }
            set { m_MASTER_TO_SLAVE_EVENT_MAPPINGS = value; }
        }

        //Serialization
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            // The element body is written by ToXmlInternal, and this public entry only adds the
            // trailing line break. The nested ToXmlInternal overloads of other classes can be
            // called where no line break is wanted.
            this.ToXmlInternal(sbXml, sTag, sType);
            // The CR LF is appended after the end tag that ToXmlInternal has already written.
            sbXml.sbAppend('\r', '\n');
        }
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            // Estimates the characters needed for the start tag alone, since each child reserves
            // its own space when its ToXml runs. Each attribute value is weighted by 8 so that
            // escaping can expand it. Example: sTag "SET" (3), S null, T of length 2, UUID null
            // gives 5+3 + 5+0 + 5+16 + 8+0 + 44 + 12 = 98.
            int lLength =
                        5 + sTag.Length//<sTag
                        + 5 + (m_S != null ? m_S.Length * 8 : 0)//S=..
                        + 5 + (m_T != null ? m_T.Length * 8 : 0)//T=..
                        + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)//UUID=..
                        + 44
                        + 12//CR+LF+4x\t
                        ;
            // The estimate is passed to the writer before anything is appended; NewCapacity takes
            // a uint, so the int sum is cast.
            sbXml.NewCapacity((uint)lLength);
            sbXml.sbAppend('<');
            sbXml.sbAppend(sTag);

            // An xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name. When a field declared as this type writes itself
            // with its own name, no type attribute appears.
            if (sType != "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING-SET")
            {
                sbXml.sbAppend(" xsi:type=\"DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING-SET\"");
            }

            // Each attribute is emitted only when its inherited field is non-null, so an absent
            // attribute survives a read/write round trip as absent rather than as an empty string.
            if (m_S != null)
            {
                sbXml.sbAppend(" S=\"");
                // The value goes through sbAppendEscaped while the attribute name and quotes are
                // appended raw.
                sbXml.sbAppendEscaped(m_S);
                sbXml.sbAppend('\"');
            }
            if (m_T != null)
            {
                sbXml.sbAppend(" T=\"");
                sbXml.sbAppendEscaped(m_T);
                sbXml.sbAppend('\"');
            }
            if (m_UUID != null)
            {
                sbXml.sbAppend(" UUID=\"");
                sbXml.sbAppendEscaped(m_UUID);
                sbXml.sbAppend('\"');
            }
            // The start tag is always closed with '>' and a line break, even when no child
            // follows, so this writer never produces the self-closing "/>" form.
            sbXml.sbAppend('>', '\r', '\n');

            // Each child writes itself under a fixed tag name, passing its declared type name so
            // it can decide on its own xsi:type. The order here must match the slot order in
            // FromXml, because the reader checks each slot only once, in sequence.
            if (m_SHORT_NAME != null)//IDENTIFIER
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // The fragments and annotations wrappers take no type name argument, unlike the other
            // children.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)//MULTILANGUAGE_LONG_NAME
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)//MULTI_LANGUAGE_OVERVIEW_PARAGRAPH
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)//CATEGORY_STRING
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)//ADMIN_DATA
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)//DOCUMENTATION_BLOCK
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)//ANNOTATIONS
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // VARIATION-POINT is written after the inherited children and before the mappings,
            // which keeps the same position the parser expects.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The mappings wrapper comes last; anything written after it would not be matched by
            // any slot in FromXml.
            if (m_MASTER_TO_SLAVE_EVENT_MAPPINGS != null)
            {
                m_MASTER_TO_SLAVE_EVENT_MAPPINGS.ToXml(sbXml, "MASTER-TO-SLAVE-EVENT-MAPPINGS");
            }
            // The closing tag uses the same sTag as the opening one, so a caller that writes this
            // object under a different element name still gets a balanced pair.
            sbXml.sbAppendEndTag(sTag);
        } // End of method ToXml

        //Deserialization
        public static DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SET FromXml(System.String sXml)
        {
            // The scanner is created over the whole string with this element's tag name and
            // disposed by the using block, so the object cannot outlive the string it was read
            // from.
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING-SET", false))
            {
                Boolean bScanEndTag;
                // The end-tag flag is only needed when another parser continues on the same
                // scanner, so this entry discards it.
                return FromXml(s, out bScanEndTag);
            }
        }//End of method FromXml
        internal static unsafe DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SET FromXml(XmlScanner s, out Boolean bScanEndTag)
        {
            // The result is created empty, and every field the input does not supply keeps its
            // default null.
            DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SET r = new DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SET();
            {
                // These flags record which attributes have been read, so that a repeated attribute
                // throws instead of silently overwriting the first value.
                Boolean S = false, T = false, UUID = false;

                // Runs until the cursor reaches '>' or "/>". Attributes may appear in any order,
                // and each pass either reads one known attribute, skips one unknown item, or
                // breaks.
                for (; ; )//1
                {
                    // Called at the start of each pass, before the cursor is compared against
                    // attribute names.
                    s.NotInClassScanAttributeAndOrEndTag();//1

                    // Ensures enough characters are available for the widest read in this pass.
                    // The UUID test reads four characters at once plus one more for '=', which
                    // makes five.
                    s.CheckScanCapacity(5);//1 // S Capacity
                    s./*current_tag*/tag_name = "S";
                    // Reads two UTF-16 characters as one 32-bit value and compares them with the
                    // pair in the trailing comment. The '=' is part of the match, so an attribute
                    // whose name only begins with S falls through to the later tests.
                    if (*((UInt32*)(s.m_pScan + s.m_iScan)) == 0x003D0053
                        )//S=
                    {
                        // Steps over the two matched characters, leaving the cursor on the value
                        // for ScanUnicode.
                        s.m_iScan += 2;
                        // The check happens after the cursor has moved, so the exception is raised
                        // with the scanner positioned past the repeated name.
                        if (S)
                        {
                            throw new XmlScanException(Error.TagInvalid, "S", s.m_sXml);
                        }
                        // ScanUnicode reads the attribute value and moves the cursor past it.
                        r.m_S = s.ScanUnicode();//1
                        S = true;
                    }
                    else
                    {
                        s./*current_tag*/tag_name = "T";
                        // Same two-character test as for S, applied to the T attribute.
                        if (*((UInt32*)(s.m_pScan + s.m_iScan)) == 0x003D0054
                            )//T=
                        {
                            s.m_iScan += 2;
                            if (T)
                            {
                                throw new XmlScanException(Error.TagInvalid, "T", s.m_sXml);
                            }
                            r.m_T = s.ScanUnicode();//1
                            T = true;
                        }
                        else
                        {
                            s./*current_tag*/tag_name = "UUID";
                            // The first character is tested before the 64-bit read of four
                            // characters, then the fifth character must be '='. This way a name
                            // such as UUIDX= does not match. On success the cursor advances by the
                            // full five characters.
                            if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x0055//U
                                            && (*((Int64*)(s.m_pScan + s.m_iScan)) - 0x0044004900550055) == 0//UUID
                                            && ((UInt32)(*((UInt16*)(s.m_pScan + s.m_iScan + 4))) - 0x003D) == 0//=
                                )
                            {
                                // Five characters were matched: four for the name and one for '='.
                                s.m_iScan += 5;

                                if (UUID)
                                {
                                    throw new XmlScanException(Error.TagInvalid, "UUID", s.m_sXml);
                                }
                                r.m_UUID = s.ScanUnicode();//1
                                UUID = true;
                            }
                            else if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003E//'>'
                                || (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x002F//"/"
                                    && *((UInt16*)(s.m_pScan + s.m_iScan + 1)) == 0x003E
                                    )//"/>"
                                )
                            {
                                // The loop leaves the cursor on '>' or on the '/' of "/>", and the
                                // code below tells the two apart.
                                break;
                            }
                            else
                            {
                                // Anything that is not S, T, UUID or an end of the start tag is
                                // passed to SkipUnknownXml, so unrecognised attributes do not stop
                                // parsing.
                                s.SkipUnknownXml();
                            }
                        }
                    }
                }//1
                // The attribute name recorded on the scanner during the loop is cleared once
                // attribute parsing is done.
                s./*current_tag*/tag_name = null;

                // The flag is returned to the caller through the out parameter. The caller uses it
                // to decide whether this element's closing tag still has to be consumed.
                bScanEndTag = true;
                // A plain '>' means child content follows. The '>' is consumed, and the flag stays
                // true, so the caller will look for the closing tag.
                if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003E)//>
                {
                    ++s.m_iScan;
                }
                else
                {
                    // In the self-closing case, ScanEndTagAndEndXml decides the flag. That result
                    // both gates the child parsing below and is reported to the caller.
                    bScanEndTag = s.ScanEndTagAndEndXml();
                }

                // Child slots are tried one after another in a fixed order, each exactly once.
                // Only SHORT-NAME is mandatory; an optional element that is missing leaves its
                // field null and parsing moves on to the next slot.
                if (bScanEndTag)
                {
                    //SubElements
                    {
                        // Called before each slot, so the cursor is set up at the next tag before
                        // the '<' comparison below.
                        s.NotInClassScanAttributeAndOrEndTag();//1

                        // The slot name is pushed onto the scanner's stack for the duration of the
                        // slot and popped at its end. This keeps m_iScanStack balanced across
                        // slots when parsing succeeds.
                        s.m_iScanStack++; s.m_sScanStack[s.m_iScanStack] = "SHORT-NAME";

                        // "<SHORT-NAME" is 11 characters, and one more is needed for the character
                        // that IsTagNameEndOrAttribute inspects at offset 11, giving 12.
                        s.CheckScanCapacity(12);//1 // <SHORT-NAME CAPACITY
                        // The name is compared in wide reads that overlap: characters 1 to 4, 5 to
                        // 8, then 9 and 10 as a 32-bit pair. The same prefix also begins
                        // "<SHORT-NAME-FRAGMENTS", so the character after the name is passed to
                        // IsTagNameEndOrAttribute before this slot accepts the tag.
                        if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003C
                            && *((UInt16*)(s.m_pScan + s.m_iScan + 1)) == 0x0053//S
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 1)))) - 0x0052004F00480053) == 0//SHOR
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 5)))) - 0x0041004E002D0054) == 0//T-NA
                            && ((Int64)(*((Int32*)(s.m_pScan + (s.m_iScan + 9)))) - 0x0045004D) == 0//ME
                            && s.IsTagNameEndOrAttribute(11))//>? 
                        {
                            // The cursor now sits just after the tag name, where the child parser
                            // expects its attributes to begin.
                            s.m_iScan += 11;

                            // The child parser consumes its own attributes and content. It reports
                            // through minE whether its closing tag is still left in the input for
                            // this method to match.
                            Boolean minE; r.m_SHORT_NAME = IDENTIFIER.FromXml(s, out minE);
                            // When minE is false the child has already finished (the self-closing
                            // case), and no closing tag is expected here.
                            if (minE)
                            {
                                // "</SHORT-NAME" is 12 characters, plus one for the '>' test,
                                // giving 13.
                                s.CheckScanCapacity(13);
                                // The closing tag is checked as "</" followed by the same name
                                // constants used for the opening tag, shifted by one character.
                                // Any mismatch is reported through ThrowTagEndName with the
                                // expected name.
                                if (*((UInt32*)(s.m_pScan + s.m_iScan)) != 0x002F003C//</
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 2)))) - 0x0052004F00480053 != 0//SHOR
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 6)))) - 0x0041004E002D0054 != 0//T-NA
                                || (Int64)(*((Int32*)(s.m_pScan + (s.m_iScan + 10)))) - 0x0045004D != 0)//ME
                                {
                                    s.ThrowTagEndName("SHORT-NAME");
                                }
                                // Steps over "</SHORT-NAME", leaving the cursor on the character
                                // that should be '>'.
                                s.m_iScan += 12;

                                // The usual case is an immediate '>'. Any other character is
                                // handled by ScanUpToRightArrow.
                                if ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan))) == 0x003E)//>
                                {
                                    ++s.m_iScan;
                                }
                                else
                                {
                                    // ScanUpToRightArrow handles whatever stands between the name
                                    // and '>' in the closing tag.
                                    s.ScanUpToRightArrow();
                                }
                            }
                        }
                        else
                        {
                            // SHORT-NAME is the only child whose absence throws. A set that has no
                            // SHORT-NAME as its first child element is rejected.
                            throw new XmlScanException(Error.TagRequired, "SHORT-NAME", s.m_sXml);
                        }
                        // This pop matches the push at the start of the slot, and the same pairing
                        // repeats for every slot below.
                        s.m_iScanStack--;
                    }
                    //SubElements
                    {
                        s.NotInClassScanAttributeAndOrEndTag();//1

                        s.m_iScanStack++; s.m_sScanStack[s.m_iScanStack] = "SHORT-NAME-FRAGMENTS";

                        // "<SHORT-NAME-FRAGMENTS" is 21 characters plus one lookahead, giving 22.
                        // The closing form further down needs 23 because of the extra '/'.
                        s.CheckScanCapacity(22);//1 // <SHORT-NAME-FRAGMENTS CAPACITY
                        // The first two wide reads repeat the SHORT-NAME constants, and three more
                        // 64-bit reads cover "ME-F", "RAGM" and "ENTS". This is why this slot can
                        // accept a tag that the previous slot rejected.
                        if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003C
                            && *((UInt16*)(s.m_pScan + s.m_iScan + 1)) == 0x0053//S
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 1)))) - 0x0052004F00480053) == 0//SHOR
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 5)))) - 0x0041004E002D0054) == 0//T-NA
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 9)))) - 0x0046002D0045004D) == 0//ME-F
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 13)))) - 0x004D004700410052) == 0//RAGM
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 17)))) - 0x00530054004E0045) == 0//ENTS
                            && s.IsTagNameEndOrAttribute(21))//>? 
                        {
                            s.m_iScan += 21;

                            // The fragments wrapper has its own generated type for this element.
                            // Its FromXml follows the same minE convention as every other child
                            // parser.
                            Boolean minE; r.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXml(s, out minE);
                            if (minE)
                            {
                                s.CheckScanCapacity(23);
                                if (*((UInt32*)(s.m_pScan + s.m_iScan)) != 0x002F003C//</
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 2)))) - 0x0052004F00480053 != 0//SHOR
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 6)))) - 0x0041004E002D0054 != 0//T-NA
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 10)))) - 0x0046002D0045004D != 0//ME-F
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 14)))) - 0x004D004700410052 != 0//RAGM
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 18)))) - 0x00530054004E0045 != 0)//ENTS
                                {
                                    s.ThrowTagEndName("SHORT-NAME-FRAGMENTS");
                                }
                                s.m_iScan += 22;

                                if ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan))) == 0x003E)//>
                                {
                                    ++s.m_iScan;
                                }
                                else
                                {
                                    s.ScanUpToRightArrow();
                                }
                            }
                        }
                        // Unlike SHORT-NAME, this slot has no else branch, so a missing fragments
                        // element is simply skipped.
                        s.m_iScanStack--;
                    }
                    //SubElements
                    {
                        s.NotInClassScanAttributeAndOrEndTag();//1

                        s.m_iScanStack++; s.m_sScanStack[s.m_iScanStack] = "LONG-NAME";

                        s.CheckScanCapacity(11);//1 // <LONG-NAME CAPACITY
                        // "<LONG-NAME" is 10 characters. The last character is checked with a
                        // single 16-bit read because nine name characters do not divide into whole
                        // 64-bit groups.
                        if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003C
                            && *((UInt16*)(s.m_pScan + s.m_iScan + 1)) == 0x004C//L
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 1)))) - 0x0047004E004F004C) == 0//LONG
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 5)))) - 0x004D0041004E002D) == 0//-NAM
                            && ((UInt16)(*((UInt16*)(s.m_pScan + (s.m_iScan + 9)))) - 0x0045) == 0//E
                            && s.IsTagNameEndOrAttribute(10))//>? 
                        {
                            s.m_iScan += 10;

                            // The LONG-NAME element is read as a MULTILANGUAGE_LONG_NAME, matching
                            // the type name that ToXmlInternal passes when writing it.
                            Boolean minE; r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out minE);
                            if (minE)
                            {
                                s.CheckScanCapacity(12);
                                if (*((UInt32*)(s.m_pScan + s.m_iScan)) != 0x002F003C//</
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 2)))) - 0x0047004E004F004C != 0//LONG
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 6)))) - 0x004D0041004E002D != 0//-NAM
                                || (UInt16)(*((UInt16*)(s.m_pScan + (s.m_iScan + 10)))) != 0x0045)//E
                                {
                                    s.ThrowTagEndName("LONG-NAME");
                                }
                                s.m_iScan += 11;

                                if ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan))) == 0x003E)//>
                                {
                                    ++s.m_iScan;
                                }
                                else
                                {
                                    s.ScanUpToRightArrow();
                                }
                            }
                        }
                        s.m_iScanStack--;
                    }
                    //SubElements
                    {
                        s.NotInClassScanAttributeAndOrEndTag();//1

                        s.m_iScanStack++; s.m_sScanStack[s.m_iScanStack] = "DESC";

                        s.CheckScanCapacity(6);//1 // <DESC CAPACITY
                        // DESC fits in a single 64-bit read at offset 1, so the opening tag is
                        // '<', one four-character compare, and the end-of-name check at offset 5.
                        if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003C
                            && *((UInt16*)(s.m_pScan + s.m_iScan + 1)) == 0x0044//D
                                        && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 1)))) - 0x0043005300450044) == 0//DESC
                            && s.IsTagNameEndOrAttribute(5))//>? 
                        {
                            s.m_iScan += 5;

                            // DESC is parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH. The closing tag
                            // "</DESC" needs 7 characters including the '>' lookahead.
                            Boolean minE; r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out minE);
                            if (minE)
                            {
                                s.CheckScanCapacity(7);
                                if (*((UInt32*)(s.m_pScan + s.m_iScan)) != 0x002F003C//</
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 2)))) - 0x0043005300450044 != 0)//DESC
                                {
                                    s.ThrowTagEndName("DESC");
                                }
                                s.m_iScan += 6;

                                if ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan))) == 0x003E)//>
                                {
                                    ++s.m_iScan;
                                }
                                else
                                {
                                    s.ScanUpToRightArrow();
                                }
                            }
                        }
                        s.m_iScanStack--;
                    }
                    //SubElements
                    {
                        s.NotInClassScanAttributeAndOrEndTag();//1

                        s.m_iScanStack++; s.m_sScanStack[s.m_iScanStack] = "CATEGORY";

                        // "<CATEGORY" is 9 characters, so the opening check needs 10 and the
                        // closing check 11.
                        s.CheckScanCapacity(10);//1 // <CATEGORY CAPACITY
                        if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003C
                            && *((UInt16*)(s.m_pScan + s.m_iScan + 1)) == 0x0043//C
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 1)))) - 0x0045005400410043) == 0//CATE
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 5)))) - 0x00590052004F0047) == 0//GORY
                            && s.IsTagNameEndOrAttribute(9))//>? 
                        {
                            s.m_iScan += 9;

                            // CATEGORY is parsed as CATEGORY_STRING, which matches the writer's
                            // type argument.
                            Boolean minE; r.m_CATEGORY = CATEGORY_STRING.FromXml(s, out minE);
                            if (minE)
                            {
                                s.CheckScanCapacity(11);
                                if (*((UInt32*)(s.m_pScan + s.m_iScan)) != 0x002F003C//</
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 2)))) - 0x0045005400410043 != 0//CATE
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 6)))) - 0x00590052004F0047 != 0)//GORY
                                {
                                    s.ThrowTagEndName("CATEGORY");
                                }
                                s.m_iScan += 10;

                                if ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan))) == 0x003E)//>
                                {
                                    ++s.m_iScan;
                                }
                                else
                                {
                                    s.ScanUpToRightArrow();
                                }
                            }
                        }
                        s.m_iScanStack--;
                    }
                    //SubElements
                    {
                        s.NotInClassScanAttributeAndOrEndTag();//1

                        s.m_iScanStack++; s.m_sScanStack[s.m_iScanStack] = "ADMIN-DATA";

                        s.CheckScanCapacity(12);//1 // <ADMIN-DATA CAPACITY
                        if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003C
                            && *((UInt16*)(s.m_pScan + s.m_iScan + 1)) == 0x0041//A
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 1)))) - 0x0049004D00440041) == 0//ADMI
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 5)))) - 0x00410044002D004E) == 0//N-DA
                            && ((Int64)(*((Int32*)(s.m_pScan + (s.m_iScan + 9)))) - 0x00410054) == 0//TA
                            && s.IsTagNameEndOrAttribute(11))//>? 
                        {
                            s.m_iScan += 11;

                            // The fully qualified name selects the ADMIN_DATA class rather than
                            // the inherited member of the same name.
                            Boolean minE; r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out minE);
                            if (minE)
                            {
                                s.CheckScanCapacity(13);
                                if (*((UInt32*)(s.m_pScan + s.m_iScan)) != 0x002F003C//</
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 2)))) - 0x0049004D00440041 != 0//ADMI
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 6)))) - 0x00410044002D004E != 0//N-DA
                                || (Int64)(*((Int32*)(s.m_pScan + (s.m_iScan + 10)))) - 0x00410054 != 0)//TA
                                {
                                    s.ThrowTagEndName("ADMIN-DATA");
                                }
                                s.m_iScan += 12;

                                if ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan))) == 0x003E)//>
                                {
                                    ++s.m_iScan;
                                }
                                else
                                {
                                    s.ScanUpToRightArrow();
                                }
                            }
                        }
                        s.m_iScanStack--;
                    }
                    //SubElements
                    {
                        s.NotInClassScanAttributeAndOrEndTag();//1

                        s.m_iScanStack++; s.m_sScanStack[s.m_iScanStack] = "INTRODUCTION";

                        s.CheckScanCapacity(14);//1 // <INTRODUCTION CAPACITY
                        // "<INTRODUCTION" is 13 characters, covered by three 64-bit reads at
                        // offsets 1, 5 and 9, with the end-of-name check at 13.
                        if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003C
                            && *((UInt16*)(s.m_pScan + s.m_iScan + 1)) == 0x0049//I
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 1)))) - 0x00520054004E0049) == 0//INTR
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 5)))) - 0x004300550044004F) == 0//ODUC
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 9)))) - 0x004E004F00490054) == 0//TION
                            && s.IsTagNameEndOrAttribute(13))//>? 
                        {
                            s.m_iScan += 13;

                            Boolean minE; r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out minE);
                            if (minE)
                            {
                                s.CheckScanCapacity(15);
                                if (*((UInt32*)(s.m_pScan + s.m_iScan)) != 0x002F003C//</
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 2)))) - 0x00520054004E0049 != 0//INTR
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 6)))) - 0x004300550044004F != 0//ODUC
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 10)))) - 0x004E004F00490054 != 0)//TION
                                {
                                    s.ThrowTagEndName("INTRODUCTION");
                                }
                                s.m_iScan += 14;

                                if ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan))) == 0x003E)//>
                                {
                                    ++s.m_iScan;
                                }
                                else
                                {
                                    s.ScanUpToRightArrow();
                                }
                            }
                        }
                        s.m_iScanStack--;
                    }
                    //SubElements
                    {
                        s.NotInClassScanAttributeAndOrEndTag();//1

                        s.m_iScanStack++; s.m_sScanStack[s.m_iScanStack] = "ANNOTATIONS";

                        s.CheckScanCapacity(13);//1 // <ANNOTATIONS CAPACITY
                        // Eleven name characters are covered as 4 + 4 + 2 + 1: two 64-bit reads,
                        // one 32-bit read and one 16-bit read. The end-of-name check comes at
                        // offset 12.
                        if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003C
                            && *((UInt16*)(s.m_pScan + s.m_iScan + 1)) == 0x0041//A
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 1)))) - 0x004F004E004E0041) == 0//ANNO
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 5)))) - 0x0049005400410054) == 0//TATI
                            && ((Int64)(*((Int32*)(s.m_pScan + (s.m_iScan + 9)))) - 0x004E004F) == 0//ON
                            && ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan + 11))) - 0x0053) == 0//S
                            && s.IsTagNameEndOrAttribute(12))//>? 
                        {
                            s.m_iScan += 12;

                            // The class is qualified here for the same reason as ADMIN_DATA: the
                            // inherited member is also named ANNOTATIONS.
                            Boolean minE; r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out minE);
                            if (minE)
                            {
                                s.CheckScanCapacity(14);
                                if (*((UInt32*)(s.m_pScan + s.m_iScan)) != 0x002F003C//</
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 2)))) - 0x004F004E004E0041 != 0//ANNO
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 6)))) - 0x0049005400410054 != 0//TATI
                                || (Int64)(*((Int32*)(s.m_pScan + (s.m_iScan + 10)))) - 0x004E004F != 0//ON
                                || (UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan + 12))) != 0x0053)//S
                                {
                                    s.ThrowTagEndName("ANNOTATIONS");
                                }
                                s.m_iScan += 13;

                                if ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan))) == 0x003E)//>
                                {
                                    ++s.m_iScan;
                                }
                                else
                                {
                                    s.ScanUpToRightArrow();
                                }
                            }
                        }
                        s.m_iScanStack--;
                    }
                    //SubElements
                    {
                        s.NotInClassScanAttributeAndOrEndTag();//1

                        s.m_iScanStack++; s.m_sScanStack[s.m_iScanStack] = "VARIATION-POINT";

                        s.CheckScanCapacity(17);//1 // <VARIATION-POINT CAPACITY
                        // VARIATION-POINT has 15 name characters, checked as 4 + 4 + 4 + 2 + 1
                        // before the end-of-name test at offset 16.
                        if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003C
                            && *((UInt16*)(s.m_pScan + s.m_iScan + 1)) == 0x0056//V
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 1)))) - 0x0049005200410056) == 0//VARI
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 5)))) - 0x004F004900540041) == 0//ATIO
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 9)))) - 0x004F0050002D004E) == 0//N-PO
                            && ((Int64)(*((Int32*)(s.m_pScan + (s.m_iScan + 13)))) - 0x004E0049) == 0//IN
                            && ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan + 15))) - (UInt16)0x0054) == 0//T
                            && s.IsTagNameEndOrAttribute(16))//>? 
                        {
                            s.m_iScan += 16;

                            // Here the unqualified VARIATION_POINT resolves to the type for the
                            // static FromXml call, and the result fills the field declared in this
                            // class.
                            Boolean minE; r.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out minE);
                            if (minE)
                            {
                                s.CheckScanCapacity(18);
                                if (*((UInt32*)(s.m_pScan + s.m_iScan)) != 0x002F003C//</
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 2)))) - 0x0049005200410056 != 0//VARI
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 6)))) - 0x004F004900540041 != 0//ATIO
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 10)))) - 0x004F0050002D004E != 0//N-PO
                                || (Int64)(*((Int32*)(s.m_pScan + (s.m_iScan + 14)))) - 0x004E0049 != 0//IN
                                || (UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan + 16))) != 0x0054)//T
                                {
                                    s.ThrowTagEndName("VARIATION-POINT");
                                }
                                s.m_iScan += 17;

                                if ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan))) == 0x003E)//>
                                {
                                    ++s.m_iScan;
                                }
                                else
                                {
                                    s.ScanUpToRightArrow();
                                }
                            }
                        }
                        s.m_iScanStack--;
                    }
                    //SubElements
                    {
                        s.NotInClassScanAttributeAndOrEndTag();//1

                        s.m_iScanStack++; s.m_sScanStack[s.m_iScanStack] = "MASTER-TO-SLAVE-EVENT-MAPPINGS";

                        // "<MASTER-TO-SLAVE-EVENT-MAPPINGS" is 31 characters plus one lookahead,
                        // giving 32. The closing form needs 33.
                        s.CheckScanCapacity(32);//1 // <MASTER-TO-SLAVE-EVENT-MAPPINGS CAPACITY
                        // Thirty name characters are covered by seven 64-bit reads (28 characters)
                        // and one 32-bit read for the final two.
                        if (*((UInt16*)(s.m_pScan + s.m_iScan)) == 0x003C
                            && *((UInt16*)(s.m_pScan + s.m_iScan + 1)) == 0x004D//M
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 1)))) - 0x005400530041004D) == 0//MAST
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 5)))) - 0x0054002D00520045) == 0//ER-T
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 9)))) - 0x004C0053002D004F) == 0//O-SL
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 13)))) - 0x002D004500560041) == 0//AVE-
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 17)))) - 0x004E004500560045) == 0//EVEN
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 21)))) - 0x0041004D002D0054) == 0//T-MA
                            && ((Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 25)))) - 0x004E004900500050) == 0//PPIN
                            && ((UInt32)(*((UInt32*)(s.m_pScan + (s.m_iScan + 29)))) - 0x00530047) == 0//GS
                            && s.IsTagNameEndOrAttribute(31))//>? 
                        {
                            // After the 31 characters of the opening tag name, the mappings parser
                            // continues from the character right after the name.
                            s.m_iScan += 31;

                            // This is the last slot. Whatever the child parser leaves unconsumed
                            // falls to the scan call after the slots.
                            Boolean minE; r.m_MASTER_TO_SLAVE_EVENT_MAPPINGS = DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS.FromXml(s, out minE);
                            if (minE)
                            {
                                s.CheckScanCapacity(33);
                                if (*((UInt32*)(s.m_pScan + s.m_iScan)) != 0x002F003C//</
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 2)))) - 0x005400530041004D != 0//MAST
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 6)))) - 0x0054002D00520045 != 0//ER-T
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 10)))) - 0x004C0053002D004F != 0//O-SL
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 14)))) - 0x002D004500560041 != 0//AVE-
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 18)))) - 0x004E004500560045 != 0//EVEN
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 22)))) - 0x0041004D002D0054 != 0//T-MA
                                || (Int64)(*((Int64*)(s.m_pScan + (s.m_iScan + 26)))) - 0x004E004900500050 != 0//PPIN
                                || (UInt32)(*((UInt32*)(s.m_pScan + (s.m_iScan + 30)))) != 0x00530047)//GS
                                {
                                    s.ThrowTagEndName("MASTER-TO-SLAVE-EVENT-MAPPINGS");
                                }
                                // Steps over the 32 characters of
                                // "</MASTER-TO-SLAVE-EVENT-MAPPINGS", leaving the cursor on the
                                // expected '>'.
                                s.m_iScan += 32;

                                if ((UInt16)(*((UInt16*)(s.m_pScan + s.m_iScan))) == 0x003E)//>
                                {
                                    ++s.m_iScan;
                                }
                                else
                                {
                                    s.ScanUpToRightArrow();
                                }
                            }
                        }
                        s.m_iScanStack--;
                    }
                    // Called after the final slot. This element's own closing tag is left for the
                    // caller, which matches it because the flag was true.
                    s.NotInClassScanAttributeAndOrEndTag();//1
                }
                else
                {
                    // Called once, with no child parsing, when the element ended in the
                    // self-closing form and bScanEndTag came back false.
                    s.NotInClassScanAttributeAndOrEndTag();//1
                }
            }//1
            // The returned object holds only what the input supplied; absent optional children and
            // attributes remain null.
            return r;
        }//End of method FromXml




    }//End of class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SET
}//End of namespace ValreRex.ASLL
