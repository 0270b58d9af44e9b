/*
 * Writes and reads one XML element type whose object carries S, T and UUID attributes and up to
 * fourteen child elements: eight are kept in fields inherited through ARATPBluePrint and six in
 * fields declared here. ToXml and ToXmlInternal write the start tag, each attribute that is set,
 * each non-null child in a fixed order, and then the closing tag. FromXml wraps a string in a
 * Scanner. FromXmlInternal then reads the attributes in any order and expects the children in that
 * same fixed order, so the order the writer uses is the order the reader accepts. All parse state
 * lives on the one Scanner that each child's FromXmlInternal advances in turn: the scan position,
 * the element level and the expected end-tag list. When reading, SHORT-NAME is the only child that
 * must be present.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    //
    // Summary:
    //		Ein Objekt der Klasse CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPING
    //
    public class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING : ARATPBluePrint
    {
        //
        // Summary: 
        //	   SHORT-NAME-FRAGMENTSA collection of fragments and their corresponding Blueprint Policy attributes.
        // 
        protected CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        //
        // Summary: 
        //	   VARIATION-POINTVariationPoint for Blueprint
        // 
        protected VARIATION_POINT m_VARIATION_POINT;

        //
        // Summary: 
        //	   BLUEPRINT-POLICYSConditional Blueprint Policy attributes
        // 
        protected CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

        //
        // Summary:
        //     CLIENT-SERVER-INTERFACE-REF
        //
        protected CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF m_CLIENT_SERVER_INTERFACE_REF;

        //
        // Summary:
        //     OPERATION-MAPPINGS
        //
        protected CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGOPERATION_MAPPINGS m_OPERATION_MAPPINGS;

        //
        // Summary:
        //     PORT-DEFINED-ARGUMENT-BLUEPRINTS
        //
        protected CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGPORT_DEFINED_ARGUMENT_BLUEPRINTS m_PORT_DEFINED_ARGUMENT_BLUEPRINTS;

        //
        // Summary:
        //		Attribut SHORT-NAME-FRAGMENTS vom Typ CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGSHORT-NAME-FRAGMENTS
        //
        public CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

        //
        // Summary:
        //		Attribut VARIATION-POINT vom Typ VARIATION-POINT
        //
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

        //
        // Summary:
        //		Attribut BLUEPRINT-POLICYS vom Typ CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGBLUEPRINT-POLICYS
        //
        public CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }

        //
        // Summary:
        //		Attribut CLIENT-SERVER-INTERFACE-REF vom Typ CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGCLIENT-SERVER-INTERFACE-REF
        //
        public CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF CLIENT_SERVER_INTERFACE_REF { get { return m_CLIENT_SERVER_INTERFACE_REF; } set { m_CLIENT_SERVER_INTERFACE_REF = value; } }

        //
        // Summary:
        //		Attribut OPERATION-MAPPINGS vom Typ CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGOPERATION-MAPPINGS
        //
        public CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGOPERATION_MAPPINGS OPERATION_MAPPINGS { get { return m_OPERATION_MAPPINGS; } set { m_OPERATION_MAPPINGS = value; } }

        //
        // Summary:
        //		Attribut PORT-DEFINED-ARGUMENT-BLUEPRINTS vom Typ CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGPORT-DEFINED-ARGUMENT-BLUEPRINTS
        //
        public CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGPORT_DEFINED_ARGUMENT_BLUEPRINTS PORT_DEFINED_ARGUMENT_BLUEPRINTS { get { return m_PORT_DEFINED_ARGUMENT_BLUEPRINTS; } set { m_PORT_DEFINED_ARGUMENT_BLUEPRINTS = value; } }

        /// <summary>
        /// Public entry for writing. It emits the whole element through ToXmlInternal and then ends
        /// the line, so whatever the caller writes next starts on a fresh line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlInternal(sbXml, sTag, sType);
            // ToXmlInternal stops right after the '>' of the closing tag, so this CRLF is the only
            // line end written after this element.
            sbXml.WriteUtf16('\r', '\n');
        }

            /// <summary>
            /// Writes the start tag and attributes, then hands each non-null child to that child's
            /// own ToXml together with the tag name it should use, then writes the end tag. sTag is
            /// the element name chosen by the caller and is used for both tags. sType is the type
            /// name the caller expects at this position; it is only compared, never written.
            /// </summary>
            internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
            {
                // Estimates room for the start tag alone. It adds fixed counts for the
                // punctuation, the tag length, eight units per character of each attribute that is
                // set, a constant 61, and two times six for line ends. Example: a 10-character
                // tag, an S of 3 characters, no T and a 36-character UUID give
                // 5+10+5+24+5+0+8+288+61+12 = 418. Child elements add nothing here. sTag must not
                // be null, because its Length is read before anything is written.
                int nCapacity = 5 /* "<" */ + sTag.Length //byte[]
                    + 5 /* " S="" */ + ((m_S != null) ? m_S.Length * 8 : 0)//byte[]
                    + 5 /* " T="" */ + ((m_T != null) ? m_T.Length * 8 : 0)//byte[]
                    + 8 /* " UUID="" */ + ((m_UUID != null) ? m_UUID.Length * 8 : 0)//byte[]
                    + 61 /**/
                    + 2 * 6 /* EOL */;

                // The room is reserved before the first write of the start tag. Every term of the
                // sum is non-negative, so the cast to uint keeps the value unchanged.
                sbXml.Ensure((uint)nCapacity);
                //Anfang der Ausgabe der CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPING-Klasse

                sbXml.WriteUtf16('<');
                // The tag name is written exactly as passed, without escaping, unlike the
                // attribute values further down.
                sbXml.WriteUtf16(sTag);



                // When the caller's expected type name is anything other than this element type's
                // own name, an xsi:type attribute names the actual type. Example: an sType equal
                // to CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPING adds nothing,
                // while any other string, or null, adds the attribute, because != on a null string
                // is true.
                if (sType != "CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPING")
                {
                    sbXml.WriteUtf16(" xsi:type=\"CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPING\"");
                }

                // S, T and UUID are each written only when not null, always in this order. An
                // empty string still produces the attribute, with an empty value between the
                // quotes.
                if (m_S != null)
                {
                    sbXml.WriteUtf16(" S=\"");
                    // Only the value goes through WriteUtf16XmlEscaped; the attribute name, the
                    // equals sign and the quotes around it are fixed text written as is.
                    sbXml.WriteUtf16XmlEscaped(m_S);
                    sbXml.WriteUtf16('\"');
                }

                if (m_T != null)
                {
                    sbXml.WriteUtf16(" T=\"");
                    sbXml.WriteUtf16XmlEscaped(m_T);
                    sbXml.WriteUtf16('\"');
                }

                if (m_UUID != null)
                {
                    sbXml.WriteUtf16(" UUID=\"");
                    sbXml.WriteUtf16XmlEscaped(m_UUID);
                    sbXml.WriteUtf16('\"');
                }

                // The start tag is closed with '>' and a line break, so each child begins on its
                // own line. Even with every child null, the output is a start and end tag pair,
                // never a self-closing tag.
                sbXml.WriteUtf16('>', '\r', '\n');


                //SHORT-NAME ( CM<<Identifier>> )
                if (m_SHORT_NAME != null)
                {
                    // Children are written in exactly the order FromXmlInternal looks for them.
                    // Moving a block here without moving its parse block would put that element
                    // where the parser no longer reaches it at its slot. A null child is left out
                    // entirely, with no empty tag.
                    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                }

                //SHORT-NAME-FRAGMENTS ( NoCM<<CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGSHORT-NAME-FRAGMENTS>> )
                if (m_SHORT_NAME_FRAGMENTS != null)
                {
                    // Children whose comment says NoCM get only the tag name. All the others also
                    // receive a type name, the second string in their call.
                    m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                }

                //LONG-NAME ( CM<<MultilanguageLongName>> )
                if (m_LONG_NAME != null)
                {
                    // LONG-NAME and the blocks after it up to ANNOTATIONS write fields that are
                    // not declared in this class but inherited. They are still placed between the
                    // class's own SHORT-NAME-FRAGMENTS and VARIATION-POINT.
                    m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                }

                //DESC ( CM<<MultiLanguageOverviewParagraph>> )
                if (m_DESC != null)
                {
                    m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                }

                //CATEGORY ( X<<CategoryString>> )
                if (m_CATEGORY != null)
                {
                    // CATEGORY is optional here as in the reader. When the field is null, nothing
                    // stands between DESC and ADMIN-DATA in the output.
                    m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                }

                //ADMIN-DATA ( ECII<<AdminData>> )
                if (m_ADMIN_DATA != null)
                {
                    // ADMIN-DATA passes the same string as tag and type name, so its tag and type
                    // name are identical.
                    m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                }

                //INTRODUCTION ( EIA<<DocumentationBlock>> )
                if (m_INTRODUCTION != null)
                {
                    m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                }

                //ANNOTATIONS ( NoCM<<Annotations>> )
                if (m_ANNOTATIONS != null)
                {
                    // ANNOTATIONS is written with the tag name only, like the other NoCM children.
                    m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                }

                //VARIATION-POINT ( VariationPoint<<VariationPoint>> )
                if (m_VARIATION_POINT != null)
                {
                    // VARIATION-POINT sits between ANNOTATIONS and BLUEPRINT-POLICYS, matching the
                    // slot order of the parse blocks.
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }

                //BLUEPRINT-POLICYS ( NoCM<<CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGBLUEPRINT-POLICYS>> )
                if (m_BLUEPRINT_POLICYS != null)
                {
                    // BLUEPRINT-POLICYS is one of this class's own fields and a NoCM child, so
                    // only the tag name is passed.
                    m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
                }

                //SHORT-NAME-PATTERN ( CM<<String>> )
                if (m_SHORT_NAME_PATTERN != null)
                {
                    // SHORT-NAME-PATTERN is an inherited field, yet it is written after
                    // BLUEPRINT-POLICYS and before the interface reference. Inherited and own
                    // fields therefore interleave in the output rather than forming two groups.
                    m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
                }

                //CLIENT-SERVER-INTERFACE-REF ( CM<<CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGCLIENT-SERVER-INTERFACE-REF>> )
                if (m_CLIENT_SERVER_INTERFACE_REF != null)
                {
                    // Unlike the other children, the type name passed here is the long composite
                    // name of the reference class rather than a short schema type name.
                    m_CLIENT_SERVER_INTERFACE_REF.ToXml(sbXml, "CLIENT-SERVER-INTERFACE-REF", "CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGCLIENT-SERVER-INTERFACE-REF");
                }

                //OPERATION-MAPPINGS ( NoCM<<CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGOPERATION-MAPPINGS>> )
                if (m_OPERATION_MAPPINGS != null)
                {
                    // OPERATION-MAPPINGS follows the interface reference and precedes the
                    // port-defined argument blueprints, as in the reader.
                    m_OPERATION_MAPPINGS.ToXml(sbXml, "OPERATION-MAPPINGS");
                }

                //PORT-DEFINED-ARGUMENT-BLUEPRINTS ( NoCM<<CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGPORT-DEFINED-ARGUMENT-BLUEPRINTS>> )
                if (m_PORT_DEFINED_ARGUMENT_BLUEPRINTS != null)
                {
                    // This is the last child slot; nothing else is written between it and the end
                    // tag.
                    m_PORT_DEFINED_ARGUMENT_BLUEPRINTS.ToXml(sbXml, "PORT-DEFINED-ARGUMENT-BLUEPRINTS");
                }



                // The end tag reuses sTag from the start tag and has no line break after it; ToXml
                // adds one when it is the caller.
                sbXml.WriteUtf16("</", sTag, ">");
            }

        /// <summary>
        /// Parses a complete string whose root element is read as this type. The using block
        /// disposes the scanner when parsing returns and also when it throws, for example on a
        /// duplicate attribute or a missing SHORT-NAME.
        /// </summary>
        public static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING FromXml(string sXml)
        {
            // The element name given to the scanner is the same name ToXmlInternal compares sType
            // against.
            using (Scanner s = new Scanner(sXml, "CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPING", false))
            {
                bool bDummy;
                // The out flag only tells a parent whether it still has to match a closing tag. A
                // top-level call has no parent, so the flag is dropped and only the object is
                // returned.
                return FromXmlInternal(s, out bDummy);
            }
        }


        /// <summary>
        /// Reads one element whose name has already been consumed, so the scan position must stand
        /// right after that name, at its attributes. The method never consumes its own closing tag.
        /// bScanEndTag tells the caller whether a body was read and the caller must still match the
        /// closing tag, which the child blocks below do for every child they parse.
        /// </summary>
        internal unsafe static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING FromXmlInternal(Scanner s, out bool bScanEndTag)
        {
            // All fields start null. Any attribute or optional child that is not found stays null,
            // and ToXmlInternal later leaves it out.
            CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING sResult = new CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING();


            //Attributscan
            bool bS = false;
            // One flag per attribute, S, T and UUID, records that the attribute was already read.
            // A second occurrence is therefore rejected with an exception instead of silently
            // replacing the first value.
            bool bT = false;
            bool bUUID = false;

            // The loop runs until the start tag ends. Each pass tests the current position for
            // each of the three attribute names and restarts after any match, so attributes are
            // accepted in any order.
            for (; ; )
            {
                // Called at the top of every pass, before any character is compared. Every parse
                // block below calls it in the same place.
                s.ExpandEndtagList();

                // Five characters are ensured because the widest test below, the one for UUID,
                // reads four characters and then the one after them.
                s.XmlEnsure(5);
                // The context is set before each test, so an exception from that branch reports
                // which attribute was being read, together with the position from PosString.
                s.sActualScanContext = "S";
                // The buffer holds UTF-16 at lpEndtagTable, two bytes per character, so uScanPos *
                // 2 is a byte offset. A ushort read tests one character and a uint read tests that
                // character and the next, and both must equal the constants for this attribute.
                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 83U &&
                    *(uint*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 3997779 
                )
                {
                    // Two characters were matched, so two are stepped over and ReadAttribute
                    // starts right after them.
                    s.uScanPos += 2U;


                    // A repeated S stops the whole parse with DuplicateAttribute before the second
                    // value is read.
                    if (bS == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.sActualScanContext, s.PosString());
                    }
                    // ReadAttribute supplies the value. The following continue restarts the tests
                    // from wherever ReadAttribute leaves the scan position.
                    sResult.m_S = s.ReadAttribute();
                    bS = true;
                    continue;
                }
                s.sActualScanContext = "T";
                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 84U &&
                    *(uint*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 3997780 
                )
                {
                    // Same two-character step and duplicate check as for S; only the compared
                    // constants differ.
                    s.uScanPos += 2U;


                    if (bT == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.sActualScanContext, s.PosString());
                    }
                    sResult.m_T = s.ReadAttribute();
                    bT = true;
                    continue;
                }
                s.sActualScanContext = "UUID";
                // UUID needs a longer test. One ushort check, then a long read covering four
                // characters at once, then one more character at offset four: five characters in
                // all.
                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 85U &&
                    *(long*)((nint)s.lpEndtagTable + (nint)(s.uScanPos) * 2 + 0) == 0x0044004900550055L && //"UUID"
                    *(ushort*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 4) * 2) == 61
                )
                {
                    // Five characters are consumed, matching the five that were compared.
                    s.uScanPos += 5U;


                    if (bUUID == true)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.sActualScanContext, s.PosString());
                    }
                    sResult.m_UUID = s.ReadAttribute();
                    bUUID = true;
                    continue;
                }
                // The start tag ends at either '>' or '/>'. The '/' case also reads the character
                // after it, which the five ensured characters cover.
                if ((*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/) ||
                    (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 47 /*"/"*/ && *(ushort*)((nint)s.lpEndtagTable + (nint)(s.uScanPos + 1) * 2) == 62))
                {
                    // Leaving the loop does not consume the terminator; the code after the loop
                    // looks at it again to choose between a body and an empty element.
                    break;
                }
                else
                {
                    // Text that matches no attribute name and no terminator is handed to SkipPI,
                    // and the loop tries again. This method therefore raises no error of its own
                    // for an unknown attribute.
                    s.SkipPI();
                    continue;
                }
            }

            // The context is cleared so that later errors are not reported against an attribute.
            s.sActualScanContext = null;

            // Defaults to true because a start tag closed by a plain '>' has a body and a closing
            // tag the caller must match.
            bScanEndTag = true;
            if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
            {
                // Only the single '>' is stepped over, and the body starts immediately after it.
                s.uScanPos += 1;
            }
            else
            {

                // In the '/>' case the flag comes from SkipEmptyEndTag. When it is false, no child
                // is scanned, and the object keeps only its attributes.
                bScanEndTag = s.SkipEmptyEndTag();

            }


            // With a body, the children are read one slot at a time in fixed order. Without one,
            // the else branch at the end runs instead.
            if (bScanEndTag)
            {
                s.ExpandEndtagList();
                // The level rises by one for the children. Each later block lowers it, calls
                // ExpandEndtagList at the parent's level and raises it again, and the last step
                // lowers it once more, so the caller sees the level it passed in.
                s.iElementLevel++;
                // The end-tag slot at the children's level holds the name of the child now being
                // looked for; each later block overwrites it with its own child's name.
                s.arrEndtagList[s.iElementLevel] = "SHORT-NAME";
                // Twelve is one past the eleven characters of '<SHORT-NAME' that the test
                // compares.
                s.XmlEnsure(12);

                // A child is recognised only by exact characters: '<', the full name, then
                // SuitableEndtag given the length of '<' plus the name, eleven here. Anything else
                // at this position counts as no match for this slot.
                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x0052004F00480053L &&  //"SHORT-NAME"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x0041004E002D0054L &&  //"SHORT-NAME"[8]
                    *(uint*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 0x0045004DU &&        //"SHORT-NAME"[10]
                    s.SuitableEndtag(11) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 11; //"<SHORT-NAME"


                    //M

                    bool bSHORT_NAME;

                    // The child parser starts right after the name, at its own attributes. Its
                    // flag says whether the closing tag must still be matched here; when the flag
                    // is false, the closing-tag check is skipped.
                    sResult.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out bSHORT_NAME); if (bSHORT_NAME)
                    {


                        // Thirteen covers the twelve characters of '</SHORT-NAME' and the
                        // character after them, which is then tested for '>'.
                        s.XmlEnsure(13);
                        // The closing tag is compared in pieces of two and four characters. Any
                        // mismatch, including another element's closing tag, goes to
                        // ThrowEndtagError with the expected name.
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x0052004F00480053L ||  //"</SHORT-NAME"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x0041004E002D0054L ||  //"</SHORT-NAME"[8]
                            *(uint*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 10) * 2) != 0x0045004DU  //"</SHORT-NAME"[10]
                        )
                        {
                            s.ThrowEndtagError(@"SHORT-NAME");
                        }
                        // Advancing twelve characters leaves the position on the character after
                        // the name, which should be the '>'.
                        s.uScanPos += 12;//"</SHORT-NAME"


                        // A plain '>' is stepped over directly; any other character at this point
                        // is left to SkipEndTag.
                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws, reporting MissingElement
                    // with the name and the scan position. Every later slot is optional and leaves
                    // its field null when the element is absent.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.PosString());
                }


                // Back to the parent's level for ExpandEndtagList, then up again for the next
                // child. These three steps open every following block in the same order.
                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "SHORT-NAME-FRAGMENTS";
                s.XmlEnsure(22);

                // The compare covers all 21 characters of '<SHORT-NAME-FRAGMENTS'. When it fails,
                // nothing is consumed, and the same position is tested for LONG-NAME next.
                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x0052004F00480053L &&  //"SHORT-NAME-FRAGMENTS"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x0041004E002D0054L &&  //"SHORT-NAME-FRAGMENTS"[8]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 0x0046002D0045004DL &&  //"SHORT-NAME-FRAGMENTS"[12]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 13) * 2 + 0) == 0x004D004700410052L &&  //"SHORT-NAME-FRAGMENTS"[16]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 17) * 2 + 0) == 0x00530054004E0045L &&  //"SHORT-NAME-FRAGMENTS"[20]
                    s.SuitableEndtag(21) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 21; //"<SHORT-NAME-FRAGMENTS"


                    //QM

                    bool bSHORT_NAME_FRAGMENTS;

                    // The returned object is stored even when the flag is false; only the
                    // closing-tag match depends on the flag.
                    sResult.m_SHORT_NAME_FRAGMENTS = CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bSHORT_NAME_FRAGMENTS); if (bSHORT_NAME_FRAGMENTS)
                    {


                        // Twenty-three covers the 22 characters of '</SHORT-NAME-FRAGMENTS' plus
                        // the one tested for '>'.
                        s.XmlEnsure(23);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x0052004F00480053L ||  //"</SHORT-NAME-FRAGMENTS"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x0041004E002D0054L ||  //"</SHORT-NAME-FRAGMENTS"[8]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 10) * 2) != 0x0046002D0045004DL ||  //"</SHORT-NAME-FRAGMENTS"[12]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 14) * 2) != 0x004D004700410052L ||  //"</SHORT-NAME-FRAGMENTS"[16]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 18) * 2) != 0x00530054004E0045L  //"</SHORT-NAME-FRAGMENTS"[20]
                        )
                        {
                            s.ThrowEndtagError(@"SHORT-NAME-FRAGMENTS");
                        }
                        // Twenty-two characters are consumed, the same count that was compared.
                        s.uScanPos += 22;//"</SHORT-NAME-FRAGMENTS"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }
                //Keine TAG-Alternative gefunden (für '<SHORT-NAME-FRAGMENTS' )

                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "LONG-NAME";
                s.XmlEnsure(11);

                // '<LONG-NAME' is ten characters, so the test ends with a single ushort for the
                // last character and SuitableEndtag(10). Eleven characters were ensured for this.
                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x0047004E004F004CL &&  //"LONG-NAME"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x004D0041004E002DL &&  //"LONG-NAME"[8]
                    *(ushort*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 69 && //"LONG-NAME"[9]
                    s.SuitableEndtag(10) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 10; //"<LONG-NAME"


                    //CM

                    bool bLONG_NAME;

                    // The inherited LONG-NAME field is filled here, in the same slot order
                    // ToXmlInternal uses to write it.
                    sResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bLONG_NAME); if (bLONG_NAME)
                    {


                        s.XmlEnsure(12);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x0047004E004F004CL ||  //"</LONG-NAME"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x004D0041004E002DL ||  //"</LONG-NAME"[8]
                            *(ushort*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 10) * 2) != 69  //"E"
                        )
                        {
                            s.ThrowEndtagError(@"LONG-NAME");
                        }
                        // Eleven characters for '</LONG-NAME'; the next character is then checked
                        // for '>'.
                        s.uScanPos += 11;//"</LONG-NAME"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }


                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "DESC";
                // '<DESC' is the shortest child tag, one '<' plus one four-character long read, so
                // six characters are ensured.
                s.XmlEnsure(6);

                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x0043005300450044L &&  //"DESC"[4]
                    s.SuitableEndtag(5) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 5; //"<DESC"


                    //QM

                    bool bDESC;

                    // DESC is optional; if the element is absent at this position, the field stays
                    // null and the position is unchanged for CATEGORY.
                    sResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bDESC); if (bDESC)
                    {


                        s.XmlEnsure(7);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x0043005300450044L  //"</DESC"[4]
                        )
                        {
                            s.ThrowEndtagError(@"DESC");
                        }
                        // Six characters for '</DESC', leaving the position on its '>'.
                        s.uScanPos += 6;//"</DESC"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }
                //Keine TAG-Alternative gefunden (für '<DESC' )

                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "CATEGORY";
                // '<CATEGORY' is nine characters, compared as '<' plus two long reads, so ten are
                // ensured.
                s.XmlEnsure(10);

                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x0045005400410043L &&  //"CATEGORY"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x00590052004F0047L &&  //"CATEGORY"[8]
                    s.SuitableEndtag(9) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 9; //"<CATEGORY"


                    //Q

                    bool bCATEGORY;

                    // A missing CATEGORY is not an error; the field stays null, and ToXmlInternal
                    // writes nothing for it.
                    sResult.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out bCATEGORY); if (bCATEGORY)
                    {


                        s.XmlEnsure(11);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x0045005400410043L ||  //"</CATEGORY"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x00590052004F0047L  //"</CATEGORY"[8]
                        )
                        {
                            s.ThrowEndtagError(@"CATEGORY");
                        }
                        // Ten characters for '</CATEGORY'.
                        s.uScanPos += 10;//"</CATEGORY"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }



                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "ADMIN-DATA";
                // '<ADMIN-DATA' is eleven characters: '<', two long reads and one uint read, plus
                // one more ensured.
                s.XmlEnsure(12);

                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x0049004D00440041L &&  //"ADMIN-DATA"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x00410044002D004EL &&  //"ADMIN-DATA"[8]
                    *(uint*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 0x00410054U &&        //"ADMIN-DATA"[10]
                    s.SuitableEndtag(11) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 11; //"<ADMIN-DATA"


                    //EMI

                    bool bADMIN_DATA;

                    // ADMIN-DATA, INTRODUCTION and ANNOTATIONS are read into inherited fields, in
                    // the slots between CATEGORY and VARIATION-POINT.
                    sResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(s, out bADMIN_DATA); if (bADMIN_DATA)
                    {


                        s.XmlEnsure(13);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x0049004D00440041L ||  //"</ADMIN-DATA"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x00410044002D004EL ||  //"</ADMIN-DATA"[8]
                            *(uint*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 10) * 2) != 0x00410054U  //"</ADMIN-DATA"[10]
                        )
                        {
                            s.ThrowEndtagError(@"ADMIN-DATA");
                        }
                        // Twelve characters for '</ADMIN-DATA'.
                        s.uScanPos += 12;//"</ADMIN-DATA"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }



                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "INTRODUCTION";
                // '<INTRODUCTION' is thirteen characters, exactly '<' plus three long reads, so
                // fourteen are ensured.
                s.XmlEnsure(14);

                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x00520054004E0049L &&  //"INTRODUCTION"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x004300550044004FL &&  //"INTRODUCTION"[8]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 0x004E004F00490054L &&  //"INTRODUCTION"[12]
                    s.SuitableEndtag(13) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 13; //"<INTRODUCTION"


                    //EM

                    bool bINTRODUCTION;

                    // The result is stored in the inherited introduction field whether or not the
                    // child reports a closing tag to match.
                    sResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out bINTRODUCTION); if (bINTRODUCTION)
                    {


                        s.XmlEnsure(15);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x00520054004E0049L ||  //"</INTRODUCTION"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x004300550044004FL ||  //"</INTRODUCTION"[8]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 10) * 2) != 0x004E004F00490054L  //"</INTRODUCTION"[12]
                        )
                        {
                            s.ThrowEndtagError(@"INTRODUCTION");
                        }
                        // Fourteen characters for '</INTRODUCTION'.
                        s.uScanPos += 14;//"</INTRODUCTION"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }



                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "ANNOTATIONS";
                // '<ANNOTATIONS' is twelve characters, compared with two long reads, one uint and
                // one ushort after the '<'.
                s.XmlEnsure(13);

                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x004F004E004E0041L &&  //"ANNOTATIONS"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x0049005400410054L &&  //"ANNOTATIONS"[8]
                    *(uint*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 0x004E004FU &&        //"ANNOTATIONS"[10]
                    *(ushort*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 11) * 2 + 0) == 83 && //"ANNOTATIONS"[11]
                    s.SuitableEndtag(12) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 12; //"<ANNOTATIONS"


                    //NoCM

                    bool bANNOTATIONS;

                    // ANNOTATIONS is parsed by its own class, and its flag again decides whether
                    // '</ANNOTATIONS' must follow.
                    sResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s, out bANNOTATIONS); if (bANNOTATIONS)
                    {


                        s.XmlEnsure(14);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x004F004E004E0041L ||  //"</ANNOTATIONS"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x0049005400410054L ||  //"</ANNOTATIONS"[8]
                            *(uint*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 10) * 2) != 0x004E004FU ||  //"</ANNOTATIONS"[10]
                            *(ushort*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 12) * 2) != 83  //"S"
                        )
                        {
                            s.ThrowEndtagError(@"ANNOTATIONS");
                        }
                        // Thirteen characters for '</ANNOTATIONS'.
                        s.uScanPos += 13;//"</ANNOTATIONS"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }



                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "VARIATION-POINT";
                // '<VARIATION-POINT' is sixteen characters, so seventeen are ensured.
                s.XmlEnsure(17);

                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x0049005200410056L &&  //"VARIATION-POINT"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x004F004900540041L &&  //"VARIATION-POINT"[8]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 0x004F0050002D004EL &&  //"VARIATION-POINT"[12]
                    *(uint*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 13) * 2 + 0) == 0x004E0049U &&        //"VARIATION-POINT"[14]
                    *(ushort*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 15) * 2 + 0) == 84 && //"VARIATION-POINT"[15]
                    s.SuitableEndtag(16) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 16; //"<VARIATION-POINT"


                    //M

                    bool bVARIATION_POINT;

                    // The parsed value goes straight into the field declared in this class; the
                    // property setter is not called.
                    sResult.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(s, out bVARIATION_POINT); if (bVARIATION_POINT)
                    {


                        s.XmlEnsure(18);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x0049005200410056L ||  //"</VARIATION-POINT"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x004F004900540041L ||  //"</VARIATION-POINT"[8]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 10) * 2) != 0x004F0050002D004EL ||  //"</VARIATION-POINT"[12]
                            *(uint*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 14) * 2) != 0x004E0049U ||  //"</VARIATION-POINT"[14]
                            *(ushort*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 16) * 2) != 84  //"T"
                        )
                        {
                            s.ThrowEndtagError(@"VARIATION-POINT");
                        }
                        // Seventeen characters for '</VARIATION-POINT'.
                        s.uScanPos += 17;//"</VARIATION-POINT"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }



                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "BLUEPRINT-POLICYS";
                // '<BLUEPRINT-POLICYS' is eighteen characters: '<', four long reads and one
                // ushort.
                s.XmlEnsure(19);

                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x00450055004C0042L &&  //"BLUEPRINT-POLICYS"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x004E004900520050L &&  //"BLUEPRINT-POLICYS"[8]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 0x004F0050002D0054L &&  //"BLUEPRINT-POLICYS"[12]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 13) * 2 + 0) == 0x005900430049004CL &&  //"BLUEPRINT-POLICYS"[16]
                    *(ushort*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 17) * 2 + 0) == 83 && //"BLUEPRINT-POLICYS"[17]
                    s.SuitableEndtag(18) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 18; //"<BLUEPRINT-POLICYS"


                    //NoCM

                    bool bBLUEPRINT_POLICYS;

                    // BLUEPRINT-POLICYS is read into this class's own field; when it is absent,
                    // ToXmlInternal later skips it.
                    sResult.m_BLUEPRINT_POLICYS = CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGBLUEPRINT_POLICYS.FromXmlInternal(s, out bBLUEPRINT_POLICYS); if (bBLUEPRINT_POLICYS)
                    {


                        s.XmlEnsure(20);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x00450055004C0042L ||  //"</BLUEPRINT-POLICYS"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x004E004900520050L ||  //"</BLUEPRINT-POLICYS"[8]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 10) * 2) != 0x004F0050002D0054L ||  //"</BLUEPRINT-POLICYS"[12]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 14) * 2) != 0x005900430049004CL ||  //"</BLUEPRINT-POLICYS"[16]
                            *(ushort*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 18) * 2) != 83  //"S"
                        )
                        {
                            s.ThrowEndtagError(@"BLUEPRINT-POLICYS");
                        }
                        // Nineteen characters for '</BLUEPRINT-POLICYS'.
                        s.uScanPos += 19;//"</BLUEPRINT-POLICYS"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }



                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "SHORT-NAME-PATTERN";
                // '<SHORT-NAME-PATTERN' is nineteen characters, so twenty are ensured.
                s.XmlEnsure(20);

                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x0052004F00480053L &&  //"SHORT-NAME-PATTERN"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x0041004E002D0054L &&  //"SHORT-NAME-PATTERN"[8]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 0x0050002D0045004DL &&  //"SHORT-NAME-PATTERN"[12]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 13) * 2 + 0) == 0x0045005400540041L &&  //"SHORT-NAME-PATTERN"[16]
                    *(uint*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 17) * 2 + 0) == 0x004E0052U &&        //"SHORT-NAME-PATTERN"[18]
                    s.SuitableEndtag(19) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 19; //"<SHORT-NAME-PATTERN"


                    //QM

                    bool bSHORT_NAME_PATTERN;

                    // SHORT-NAME-PATTERN is read with the STRING parser into an inherited field,
                    // in the slot between BLUEPRINT-POLICYS and CLIENT-SERVER-INTERFACE-REF.
                    sResult.m_SHORT_NAME_PATTERN = STRING.FromXmlInternal(s, out bSHORT_NAME_PATTERN); if (bSHORT_NAME_PATTERN)
                    {


                        s.XmlEnsure(21);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x0052004F00480053L ||  //"</SHORT-NAME-PATTERN"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x0041004E002D0054L ||  //"</SHORT-NAME-PATTERN"[8]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 10) * 2) != 0x0050002D0045004DL ||  //"</SHORT-NAME-PATTERN"[12]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 14) * 2) != 0x0045005400540041L ||  //"</SHORT-NAME-PATTERN"[16]
                            *(uint*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 18) * 2) != 0x004E0052U  //"</SHORT-NAME-PATTERN"[18]
                        )
                        {
                            s.ThrowEndtagError(@"SHORT-NAME-PATTERN");
                        }
                        // Twenty characters for '</SHORT-NAME-PATTERN'.
                        s.uScanPos += 20;//"</SHORT-NAME-PATTERN"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }



                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "CLIENT-SERVER-INTERFACE-REF";
                // Twenty-nine covers the 28 characters of '<CLIENT-SERVER-INTERFACE-REF' and one
                // more.
                s.XmlEnsure(29);

                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x00450049004C0043L &&  //"CLIENT-SERVER-INTERFACE-REF"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x0053002D0054004EL &&  //"CLIENT-SERVER-INTERFACE-REF"[8]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 0x0045005600520045L &&  //"CLIENT-SERVER-INTERFACE-REF"[12]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 13) * 2 + 0) == 0x004E0049002D0052L &&  //"CLIENT-SERVER-INTERFACE-REF"[16]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 17) * 2 + 0) == 0x0046005200450054L &&  //"CLIENT-SERVER-INTERFACE-REF"[20]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 21) * 2 + 0) == 0x002D004500430041L &&  //"CLIENT-SERVER-INTERFACE-REF"[24]
                    *(uint*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 25) * 2 + 0) == 0x00450052U &&        //"CLIENT-SERVER-INTERFACE-REF"[26]
                    *(ushort*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 27) * 2 + 0) == 70 && //"CLIENT-SERVER-INTERFACE-REF"[27]
                    s.SuitableEndtag(28) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 28; //"<CLIENT-SERVER-INTERFACE-REF"


                    //M

                    bool bCLIENT_SERVER_INTERFACE_REF;

                    // The interface reference is optional when reading: no else branch throws, so
                    // a missing element leaves the field null.
                    sResult.m_CLIENT_SERVER_INTERFACE_REF = CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF.FromXmlInternal(s, out bCLIENT_SERVER_INTERFACE_REF); if (bCLIENT_SERVER_INTERFACE_REF)
                    {


                        s.XmlEnsure(30);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x00450049004C0043L ||  //"</CLIENT-SERVER-INTERFACE-REF"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x0053002D0054004EL ||  //"</CLIENT-SERVER-INTERFACE-REF"[8]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 10) * 2) != 0x0045005600520045L ||  //"</CLIENT-SERVER-INTERFACE-REF"[12]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 14) * 2) != 0x004E0049002D0052L ||  //"</CLIENT-SERVER-INTERFACE-REF"[16]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 18) * 2) != 0x0046005200450054L ||  //"</CLIENT-SERVER-INTERFACE-REF"[20]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 22) * 2) != 0x002D004500430041L ||  //"</CLIENT-SERVER-INTERFACE-REF"[24]
                            *(uint*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 26) * 2) != 0x00450052U ||  //"</CLIENT-SERVER-INTERFACE-REF"[26]
                            *(ushort*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 28) * 2) != 70  //"F"
                        )
                        {
                            s.ThrowEndtagError(@"CLIENT-SERVER-INTERFACE-REF");
                        }
                        // Twenty-nine characters for '</CLIENT-SERVER-INTERFACE-REF', leaving the
                        // position on the character tested for '>'.
                        s.uScanPos += 29;//"</CLIENT-SERVER-INTERFACE-REF"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }


                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "OPERATION-MAPPINGS";
                // '<OPERATION-MAPPINGS' is nineteen characters, so twenty are ensured.
                s.XmlEnsure(20);

                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x005200450050004FL &&  //"OPERATION-MAPPINGS"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x004F004900540041L &&  //"OPERATION-MAPPINGS"[8]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 0x0041004D002D004EL &&  //"OPERATION-MAPPINGS"[12]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 13) * 2 + 0) == 0x004E004900500050L &&  //"OPERATION-MAPPINGS"[16]
                    *(uint*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 17) * 2 + 0) == 0x00530047U &&        //"OPERATION-MAPPINGS"[18]
                    s.SuitableEndtag(19) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 19; //"<OPERATION-MAPPINGS"


                    //NoCM

                    bool bOPERATION_MAPPINGS;

                    // OPERATION-MAPPINGS is read into this class's own field, after the interface
                    // reference slot.
                    sResult.m_OPERATION_MAPPINGS = CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGOPERATION_MAPPINGS.FromXmlInternal(s, out bOPERATION_MAPPINGS); if (bOPERATION_MAPPINGS)
                    {


                        s.XmlEnsure(21);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x005200450050004FL ||  //"</OPERATION-MAPPINGS"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x004F004900540041L ||  //"</OPERATION-MAPPINGS"[8]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 10) * 2) != 0x0041004D002D004EL ||  //"</OPERATION-MAPPINGS"[12]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 14) * 2) != 0x004E004900500050L ||  //"</OPERATION-MAPPINGS"[16]
                            *(uint*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 18) * 2) != 0x00530047U  //"</OPERATION-MAPPINGS"[18]
                        )
                        {
                            s.ThrowEndtagError(@"OPERATION-MAPPINGS");
                        }
                        // Twenty characters for '</OPERATION-MAPPINGS'.
                        s.uScanPos += 20;//"</OPERATION-MAPPINGS"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }



                s.iElementLevel--;
                s.ExpandEndtagList();
                s.iElementLevel++;
                s.arrEndtagList[s.iElementLevel] = "PORT-DEFINED-ARGUMENT-BLUEPRINTS";
                // This is the longest child tag: '<PORT-DEFINED-ARGUMENT-BLUEPRINTS' is 33
                // characters, compared as '<' plus eight four-character reads, so 34 are ensured.
                s.XmlEnsure(34);

                if (
                    *(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 60 /*"<"*/ &&
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 1) * 2 + 0) == 0x00540052004F0050L &&  //"PORT-DEFINED-ARGUMENT-BLUEPRINTS"[4]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 5) * 2 + 0) == 0x004600450044002DL &&  //"PORT-DEFINED-ARGUMENT-BLUEPRINTS"[8]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 9) * 2 + 0) == 0x00440045004E0049L &&  //"PORT-DEFINED-ARGUMENT-BLUEPRINTS"[12]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 13) * 2 + 0) == 0x004700520041002DL &&  //"PORT-DEFINED-ARGUMENT-BLUEPRINTS"[16]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 17) * 2 + 0) == 0x004E0045004D0055L &&  //"PORT-DEFINED-ARGUMENT-BLUEPRINTS"[20]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 21) * 2 + 0) == 0x004C0042002D0054L &&  //"PORT-DEFINED-ARGUMENT-BLUEPRINTS"[24]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 25) * 2 + 0) == 0x0052005000450055L &&  //"PORT-DEFINED-ARGUMENT-BLUEPRINTS"[28]
                    *(long*)((nint)s.lpEndtagTable + (nint)((uint)s.uScanPos + 29) * 2 + 0) == 0x00530054004E0049L &&  //"PORT-DEFINED-ARGUMENT-BLUEPRINTS"[32]
                    s.SuitableEndtag(33) == true                                  //Endtag OHNE Attribute
                )
                {
                    //Alternative 1: Element kommt vor
                    s.uScanPos += 33; //"<PORT-DEFINED-ARGUMENT-BLUEPRINTS"


                    //NoCM

                    bool bPORT_DEFINED_ARGUMENT_BLUEPRINTS;

                    // This is the last child slot. Anything still unread after it is left at the
                    // scan position for the caller.
                    sResult.m_PORT_DEFINED_ARGUMENT_BLUEPRINTS = CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGPORT_DEFINED_ARGUMENT_BLUEPRINTS.FromXmlInternal(s, out bPORT_DEFINED_ARGUMENT_BLUEPRINTS); if (bPORT_DEFINED_ARGUMENT_BLUEPRINTS)
                    {


                        s.XmlEnsure(35);
                        if (*(uint*)((byte*)s.lpEndtagTable + (int)s.uScanPos * 2) != 0x002f003c || //"</"
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 2) * 2) != 0x00540052004F0050L ||  //"</PORT-DEFINED-ARGUMENT-BLUEPRINTS"[4]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 6) * 2) != 0x004600450044002DL ||  //"</PORT-DEFINED-ARGUMENT-BLUEPRINTS"[8]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 10) * 2) != 0x00440045004E0049L ||  //"</PORT-DEFINED-ARGUMENT-BLUEPRINTS"[12]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 14) * 2) != 0x004700520041002DL ||  //"</PORT-DEFINED-ARGUMENT-BLUEPRINTS"[16]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 18) * 2) != 0x004E0045004D0055L ||  //"</PORT-DEFINED-ARGUMENT-BLUEPRINTS"[20]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 22) * 2) != 0x004C0042002D0054L ||  //"</PORT-DEFINED-ARGUMENT-BLUEPRINTS"[24]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 26) * 2) != 0x0052005000450055L ||  //"</PORT-DEFINED-ARGUMENT-BLUEPRINTS"[28]
                            *(long*)((byte*)s.lpEndtagTable + (int)(s.uScanPos + 30) * 2) != 0x00530054004E0049L  //"</PORT-DEFINED-ARGUMENT-BLUEPRINTS"[32]
                        )
                        {
                            s.ThrowEndtagError(@"PORT-DEFINED-ARGUMENT-BLUEPRINTS");
                        }
                        // Thirty-four characters for '</PORT-DEFINED-ARGUMENT-BLUEPRINTS'.
                        s.uScanPos += 34;//"</PORT-DEFINED-ARGUMENT-BLUEPRINTS"


                        if (*(ushort*)((nint)s.lpEndtagTable + (nint)s.uScanPos * 2) == 62 /*">"*/)
                        {
                            s.uScanPos++;
                        }
                        else
                        {
                            s.SkipEndTag();

                        }

                    }

                }



                // Undoes the increment made before the SHORT-NAME slot, so the element level is
                // back where the caller left it.
                s.iElementLevel--;
                // A final ExpandEndtagList at the parent's level. The scan position now stands
                // after the last child that matched a slot, where the caller checks for this
                // element's closing tag.
                s.ExpandEndtagList();

                //M
            }
            else
            {
                //Endtag-Suche (wohl eher eine Pflichtargumentsuche)
                s.ExpandEndtagList();
            }

            // The object is returned whether or not a body was read. In the no-body branch just
            // above, only ExpandEndtagList runs and the element level is not changed.
            return sResult;
        }
    }


}
