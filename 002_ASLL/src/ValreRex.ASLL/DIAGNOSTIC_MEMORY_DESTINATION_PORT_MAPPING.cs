/*
 * Converts one diagnostic memory destination port mapping element between an object and its XML
 * text. ToXml writes the start tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed order, and then the end tag. FromXml reads the same layout back with a forward
 * scanner, matching attribute and child names by comparing packed UTF-16 characters in place
 * rather than building strings. Identity data such as the short name, long name, description and
 * admin data lives in fields inherited through the base class chain, while the mapping-specific
 * references are held here. Both public entry points run
 * AutosarInit.AutosarClassRelatedInitializations first; the internal overloads do not.
 */
using SourceScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// A plain data holder in which every child field may be null, and null means the child element
    /// is absent, both after reading and when writing.
    /// </summary>
    public class DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// Stays null unless FromXml finds a SHORT-NAME-FRAGMENTS child directly after SHORT-NAME;
        /// while null, ToXml_Impl writes no element for it.
        /// </summary>
        protected DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Read only when its element comes after ANNOTATIONS and before MEMORY-DESTINATION-REF,
        /// the position both ToXml_Impl and FromXml give it.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Written under the tag MEMORY-DESTINATION-REF with a declared type name built from this
        /// class name and the child name, and parsed by that type's own FromXml.
        /// </summary>
        protected DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGMEMORY_DESTINATION_REF m_MEMORY_DESTINATION_REF;

        /// <summary>
        /// Handled like the memory destination reference, under the tag PROCESS-REF.
        /// </summary>
        protected DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF m_PROCESS_REF;

        /// <summary>
        /// The field name follows the XML tag, which ends in IREF, while its type is the
        /// instance-ref class; ToXml_Impl passes both spellings to the child's writer.
        /// </summary>
        protected SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;

        /// <summary>
        /// The properties pass values straight through without checks, so assigning null simply
        /// drops that child from the next ToXml output.
        /// </summary>
        public DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        public DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGMEMORY_DESTINATION_REF MEMORY_DESTINATION_REF
        {
            get
            {
                return m_MEMORY_DESTINATION_REF;
            }
            set
            {
                m_MEMORY_DESTINATION_REF = value;
            }
        }

        public DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF PROCESS_REF
        {
            get
            {
                return m_PROCESS_REF;
            }
            set
            {
                m_PROCESS_REF = value;
            }
        }

        public SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF
        {
            get
            {
                return m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;
            }
            set
            {
                m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = value;
            }
        }

        /// <summary>
        /// Public write entry: sTag is the tag name to write and sType is the declared type of the
        /// slot, used only to decide whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Must run before ToXml_Impl, because the internal overload does not perform this
            // initialization itself.
            AutosarInit.AutosarClassRelatedInitializations();
            ToXml_Impl(sbXml, sTag, sType);
            // These two characters follow the end tag written by ToXml_Impl, so a top-level
            // element finishes its own line.
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, attributes, children and end tag without initialization or a
        /// trailing line break. Children go out in the same order FromXml expects them, so changing
        /// one order without the other makes a reread silently leave fields null.
        /// </summary>
        internal void ToXml_Impl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint for the start tag and attributes only, with eight units per attribute
            // character; children are not counted. For a 42-character tag, null S and T and a
            // 36-character UUID: 5 + 42 + 5 + 0 + 5 + 0 + 8 + 288 + 42 + 12 = 407.
            int szEstimated = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 42 + 12;

            // The room is reserved before the first write; the hint is cast to uint, so the sum
            // must stay non-negative.
            sbXml.PrepareForAdditionalData((uint)szEstimated);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the caller's declared type differs from this class's own
            // type name; a caller passing that exact name gets a bare tag.
            if (sType != "DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPING")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPING\"");
            }

            // Each attribute is written only when its field is non-null; an empty string still
            // produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                // The stored text is written through AppendUnformatted, the counterpart of the
                // ScanUnformattedAttributeValue call that reads it back.
                sbXml.AppendUnformatted(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.AppendUnformatted(m_T);
                sbXml.Write('"');
            }

            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.AppendUnformatted(m_UUID);
                sbXml.Write('"');
            }

            // The start tag is always closed as a full tag followed by a line break, so even an
            // object with every child null gets a separate end tag rather than a self-closing one.
            sbXml.Write('>', '\r', '\n');
            // SHORT-NAME is written only when it is set, but FromXml throws Element_missing when
            // content is present and SHORT-NAME is not its first child, so an object written
            // without it cannot be read back.
            if (m_SHORT_NAME != null)
            {
                // The second argument is the child's tag and the third its declared type, which
                // the child uses for its own xsi:type decision.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child, like ANNOTATIONS below, is written with a tag only and no declared
                // type.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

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

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_MEMORY_DESTINATION_REF != null)
            {
                m_MEMORY_DESTINATION_REF.ToXml(sbXml, "MEMORY-DESTINATION-REF", "DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPINGMEMORY-DESTINATION-REF");
            }

            if (m_PROCESS_REF != null)
            {
                m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPINGPROCESS-REF");
            }

            if (m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF != null)
            {
                m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF", "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF");
            }

            // Closes with the same sTag that opened the element.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string whose root is expected to be this element and returns the
        /// filled object.
        /// </summary>
        public static DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING FromXml(string sXml)
        {
            AutosarInit.AutosarClassRelatedInitializations();
            // The scanner is created for this element name and disposed when the using block ends,
            // including when parsing throws.
            using (SourceScanner scn = new SourceScanner(sXml, "DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPING", false))
            {
                // The end-tag flag is discarded because nothing more is read from this scanner.
                return FromXml(scn, out var _);
            }
        }

        /// <summary>
        /// The scanner must stand just after this element's tag name, inside its start tag.
        /// Attributes are read first, then children in a fixed order. bScanEndTag tells the caller
        /// whether the element had content and its end tag is still to be consumed; the child
        /// handling below shows that pattern from the caller's side.
        /// </summary>
        internal static unsafe DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING FromXml(SourceScanner scn, out bool bScanEndTag)
        {
            // Any field whose attribute or child element is not found stays null.
            DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING ret = new DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING();
            // These flags make a repeated S, T or UUID attribute fail with Attribute_multi instead
            // of letting a later value overwrite an earlier one.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass consumes one known attribute or skips one unknown attribute; the loop is
            // left only at the end of the start tag, or by an exception.
            while (true)
            {
                scn.SkipBlanks();
                // Five characters must be readable because the UUID test reads five at once; the S
                // and T tests read two.
                scn.Require(5u);
                // _tagOnError holds the name of the attribute being tested during each step and is
                // cleared after the loop.
                scn._tagOnError = "S";
                // The 32-bit read compares two UTF-16 characters at uPos, the attribute name and
                // the character after it, so only an exact match of both passes and a longer name
                // that merely starts with S is not taken for S.
                if (*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 3997779u)
                {
                    // Both matched characters are consumed, leaving the scanner at the value that
                    // ScanUnformattedAttributeValue reads.
                    scn.uPos += 2u;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.Attribute_multi, "S", scn.szFullElementHeader);
                    }

                    ret.m_S = scn.ScanUnformattedAttributeValue();
                    bHasS = true;
                    continue;
                }

                scn._tagOnError = "T";
                // The same two-character test as for S, against a different packed constant.
                if (*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 3997780u)
                {
                    scn.uPos += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.Attribute_multi, "T", scn.szFullElementHeader);
                    }

                    ret.m_T = scn.ScanUnformattedAttributeValue();
                    bHasT = true;
                    continue;
                }

                scn._tagOnError = "UUID";
                // The 16-bit test on the first character rejects most names cheaply; the 64-bit
                // read then compares four characters and the 16-bit read at uPos + 4 the fifth,
                // and ORing the differences gives zero only when all five match.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 85 && ((*(long*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 19140611954507861L) | (long)(ulong)((uint)(*(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 4) * (nint)2) - 61))) == 0L)
                {
                    // Consumes the four-letter name and the character after it.
                    scn.uPos += 5u;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.Attribute_multi, "UUID", scn.szFullElementHeader);
                    }

                    ret.m_UUID = scn.ScanUnformattedAttributeValue();
                    bHasUUID = true;
                    continue;
                }

                // Ends the loop on either the one-character or the two-character end of the start
                // tag; the second character at uPos + 1 is read only after the first one matched.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62 || (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 47 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 62))
                {
                    break;
                }

                // Anything else is treated as an attribute this class does not know and is
                // skipped, so foreign attributes do not raise an error.
                scn.SkipUnknownAttribute();
            }

            scn._tagOnError = null;
            // Starts as true and changes only when the start tag does not end in the one-character
            // form.
            bScanEndTag = true;
            // The one-character form means content follows, so only that character is consumed and
            // the end tag is left to be read; otherwise ScanElementEnd handles the rest of the tag
            // and its result decides whether children are read.
            if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
            {
                scn.uPos++;
            }
            else
            {
                bScanEndTag = scn.ScanElementEnd();
            }

            // When the flag is false, no child is read and the object is returned with only its
            // attributes set.
            if (bScanEndTag)
            {
                scn.SkipBlanks();
                // Each child attempt raises uLevel and stores the expected child name in
                // arguTagLevel at that depth, and lowers uLevel again afterward, so the level is
                // back to its entry value when the method returns.
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "SHORT-NAME";
                // Twelve characters are needed: the opening character, the ten-character name and
                // one character after it.
                scn.Require(12u);
                // The opening character and first letter are checked with 16-bit reads, then two
                // 64-bit reads at uPos + 1 and uPos + 5 (four characters each) and a 32-bit read
                // at uPos + 9 (two characters) cover the ten-character name; Available(11)
                // confirms those characters lie inside the data before they are consumed.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 83 && ((*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 23081287397408851L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 5) * (nint)2) - 18296208496590932L) | (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 9) * (nint)2) - 4522061)) == 0L && scn.Available(11u))
                {
                    // Consuming the opening character plus the name leaves the child's FromXml
                    // inside its own start tag, the same precondition this method has.
                    scn.uPos += 11u;
                    bool bScanEndTag2;
                    ret.m_SHORT_NAME = IDENTIFIER.FromXml(scn, out bScanEndTag2);
                    // True means the child had content and its end tag is left for this method to
                    // consume.
                    if (bScanEndTag2)
                    {
                        // The end tag needs thirteen characters: its two opening characters, the
                        // ten-character name and one character after it.
                        scn.Require(13u);
                        // The 32-bit read checks the two opening characters of an end tag, and the
                        // name is compared with the same constants as in the start tag, at offsets
                        // shifted by one for the extra character.
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 23081287397408851L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 6) * (nint)2) - 18296208496590932L) != 0L || (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 10) * (nint)2) - 4522061) != 0L)
                        {
                            // When the characters here do not form the expected end tag,
                            // DiscardElement is called with the child's name.
                            scn.DiscardElement("SHORT-NAME");
                        }

                        // Steps over the two opening characters and the ten-character name.
                        scn.uPos += 12u;
                        // The plain closing character is consumed directly; any other character is
                        // left to SkipToAfterEndTag to find the end of the tag.
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: when the first element after the
                    // start tag is not SHORT-NAME, parsing stops with Element_missing and the full
                    // element header.
                    throw new XmlScanException(Error.Element_missing, "SHORT-NAME", scn.szFullElementHeader);
                }

                // Lowering the level before SkipBlanks and raising it again keeps every child
                // attempt at the same depth.
                scn.uLevel--;
                scn.SkipBlanks();
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "SHORT-NAME-FRAGMENTS";
                // Optional children follow one sizing rule from the name length n: Require(n + 2)
                // and a step of n + 1 for the start tag, Require(n + 3) and a step of n + 2 for
                // the end tag. For this 20-character name that gives 22 and 21, then 23 and 22.
                scn.Require(22u);
                // With no else branch, a different next element consumes nothing and leaves the
                // field null, so the same position is tried against the next name.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 83 && ((*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 23081287397408851L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 5) * (nint)2) - 18296208496590932L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 9) * (nint)2) - 19703441647796301L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 13) * (nint)2) - 21673878153658450L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 17) * (nint)2) - 23362783849349189L)) == 0L && scn.Available(21u))
                {
                    scn.uPos += 21u;
                    bool bScanEndTag3;
                    ret.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(scn, out bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        scn.Require(23u);
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 23081287397408851L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 6) * (nint)2) - 18296208496590932L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 10) * (nint)2) - 19703441647796301L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 14) * (nint)2) - 21673878153658450L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 18) * (nint)2) - 23362783849349189L) != 0L)
                        {
                            scn.DiscardElement("SHORT-NAME-FRAGMENTS");
                        }

                        scn.uPos += 22u;
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }

                scn.uLevel--;
                scn.SkipBlanks();
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "LONG-NAME";
                scn.Require(11u);
                // LONG-NAME has nine characters, so two 64-bit reads cover eight and a 16-bit read
                // at uPos + 9 covers the last; the sizes are 11 and 10, then 12 and 11.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 76 && ((*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 19985058359083084L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 5) * (nint)2) - 21673852384706605L) | (long)(ulong)(uint)(*(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 9) * (nint)2) - 69)) == 0L && scn.Available(10u))
                {
                    scn.uPos += 10u;
                    bool bScanEndTag4;
                    ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(scn, out bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        scn.Require(12u);
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 19985058359083084L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 6) * (nint)2) - 21673852384706605L) != 0L || (long)(ulong)(uint)(*(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 10) * (nint)2) - 69) != 0L)
                        {
                            scn.DiscardElement("LONG-NAME");
                        }

                        scn.uPos += 11u;
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }

                scn.uLevel--;
                scn.SkipBlanks();
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "DESC";
                scn.Require(6u);
                // For the four-character DESC, a single 64-bit read at uPos + 1 covers the whole
                // name.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 68 && (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 18859179926421572L) == 0L && scn.Available(5u))
                {
                    scn.uPos += 5u;
                    bool bScanEndTag5;
                    ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(scn, out bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        scn.Require(7u);
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 18859179926421572L) != 0L)
                        {
                            scn.DiscardElement("DESC");
                        }

                        scn.uPos += 6u;
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }

                scn.uLevel--;
                scn.SkipBlanks();
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "CATEGORY";
                scn.Require(10u);
                // CATEGORY has eight characters, covered exactly by two 64-bit reads.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 67 && ((*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 19422134174548035L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 5) * (nint)2) - 25051625119744071L)) == 0L && scn.Available(9u))
                {
                    scn.uPos += 9u;
                    bool bScanEndTag6;
                    ret.m_CATEGORY = CATEGORY_STRING.FromXml(scn, out bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        scn.Require(11u);
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 19422134174548035L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 6) * (nint)2) - 25051625119744071L) != 0L)
                        {
                            scn.DiscardElement("CATEGORY");
                        }

                        scn.uPos += 10u;
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }

                scn.uLevel--;
                scn.SkipBlanks();
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "ADMIN-DATA";
                scn.Require(12u);
                // ADMIN-DATA has ten characters and uses the same read shape and sizes as
                // SHORT-NAME, but a missing ADMIN-DATA is not an error.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 65 && ((*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 20548004016816193L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 5) * (nint)2) - 18296165546917966L) | (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 9) * (nint)2) - 4259924)) == 0L && scn.Available(11u))
                {
                    scn.uPos += 11u;
                    bool bScanEndTag7;
                    ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(scn, out bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        scn.Require(13u);
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 20548004016816193L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 6) * (nint)2) - 18296165546917966L) != 0L || (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 10) * (nint)2) - 4259924) != 0L)
                        {
                            scn.DiscardElement("ADMIN-DATA");
                        }

                        scn.uPos += 12u;
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }

                scn.uLevel--;
                scn.SkipBlanks();
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "INTRODUCTION";
                scn.Require(14u);
                // INTRODUCTION has twelve characters, covered by three 64-bit reads; the sizes are
                // 14 and 13, then 15 and 14.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 73 && ((*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 23081308872638537L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 5) * (nint)2) - 18859188516290639L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 9) * (nint)2) - 21955387490631764L)) == 0L && scn.Available(13u))
                {
                    scn.uPos += 13u;
                    bool bScanEndTag8;
                    ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(scn, out bScanEndTag8);
                    if (bScanEndTag8)
                    {
                        scn.Require(15u);
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 23081308872638537L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 6) * (nint)2) - 18859188516290639L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 10) * (nint)2) - 21955387490631764L) != 0L)
                        {
                            scn.DiscardElement("INTRODUCTION");
                        }

                        scn.uPos += 14u;
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }

                scn.uLevel--;
                scn.SkipBlanks();
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "ANNOTATIONS";
                scn.Require(13u);
                // ANNOTATIONS has eleven characters: two 64-bit reads, a 32-bit read and a 16-bit
                // read at uPos + 11.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 65 && ((*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 22236858172702785L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 5) * (nint)2) - 20548034081390676L) | (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 9) * (nint)2) - 5111887) | (long)(ulong)(uint)(*(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 11) * (nint)2) - 83)) == 0L && scn.Available(12u))
                {
                    scn.uPos += 12u;
                    bool bScanEndTag9;
                    ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(scn, out bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        scn.Require(14u);
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 22236858172702785L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 6) * (nint)2) - 20548034081390676L) != 0L || (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 10) * (nint)2) - 5111887) != 0L || (long)(ulong)(uint)(*(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 12) * (nint)2) - 83) != 0L)
                        {
                            scn.DiscardElement("ANNOTATIONS");
                        }

                        scn.uPos += 13u;
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }

                scn.uLevel--;
                scn.SkipBlanks();
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "VARIATION-POINT";
                scn.Require(17u);
                // VARIATION-POINT has fifteen characters: three 64-bit reads, a 32-bit read at
                // uPos + 13 and a 16-bit read at uPos + 15.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 86 && ((*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 20548025491456086L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 5) * (nint)2) - 22236836698259521L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 9) * (nint)2) - 22236866760474702L) | (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 13) * (nint)2) - 5111881) | (long)(ulong)(uint)(*(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 15) * (nint)2) - 84)) == 0L && scn.Available(16u))
                {
                    scn.uPos += 16u;
                    bool bScanEndTag10;
                    ret.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(scn, out bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        scn.Require(18u);
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 20548025491456086L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 6) * (nint)2) - 22236836698259521L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 10) * (nint)2) - 22236866760474702L) != 0L || (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 14) * (nint)2) - 5111881) != 0L || (long)(ulong)(uint)(*(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 16) * (nint)2) - 84) != 0L)
                        {
                            scn.DiscardElement("VARIATION-POINT");
                        }

                        scn.uPos += 17u;
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }

                scn.uLevel--;
                scn.SkipBlanks();
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "MEMORY-DESTINATION-REF";
                scn.Require(24u);
                // MEMORY-DESTINATION-REF has 22 characters: five 64-bit reads cover twenty and a
                // 32-bit read at uPos + 21 covers the last two, so Require(24) and Available(23)
                // apply.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 77 && ((*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 22236853877145677L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 5) * (nint)2) - 19140491695685714L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 9) * (nint)2) - 20548034082570309L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 13) * (nint)2) - 20548034081390670L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 17) * (nint)2) - 23081141368913999L) | (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 21) * (nint)2) - 4587589)) == 0L && scn.Available(23u))
                {
                    scn.uPos += 23u;
                    bool bScanEndTag11;
                    ret.m_MEMORY_DESTINATION_REF = DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGMEMORY_DESTINATION_REF.FromXml(scn, out bScanEndTag11);
                    if (bScanEndTag11)
                    {
                        scn.Require(25u);
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 22236853877145677L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 6) * (nint)2) - 19140491695685714L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 10) * (nint)2) - 20548034082570309L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 14) * (nint)2) - 20548034081390670L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 18) * (nint)2) - 23081141368913999L) != 0L || (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 22) * (nint)2) - 4587589) != 0L)
                        {
                            scn.DiscardElement("MEMORY-DESTINATION-REF");
                        }

                        scn.uPos += 24u;
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }

                scn.uLevel--;
                scn.SkipBlanks();
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "PROCESS-REF";
                scn.Require(13u);
                // PROCESS-REF has eleven characters, read as four, four, two and one, like
                // ANNOTATIONS.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 80 && ((*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 18859162747404368L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 5) * (nint)2) - 12666730439704645L) | (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 9) * (nint)2) - 4522066) | (long)(ulong)(uint)(*(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 11) * (nint)2) - 70)) == 0L && scn.Available(12u))
                {
                    scn.uPos += 12u;
                    bool bScanEndTag12;
                    ret.m_PROCESS_REF = DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF.FromXml(scn, out bScanEndTag12);
                    if (bScanEndTag12)
                    {
                        scn.Require(14u);
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 18859162747404368L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 6) * (nint)2) - 12666730439704645L) != 0L || (long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)(scn.uPos + 10) * (nint)2) - 4522066) != 0L || (long)(ulong)(uint)(*(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 12) * (nint)2) - 70) != 0L)
                        {
                            scn.DiscardElement("PROCESS-REF");
                        }

                        scn.uPos += 13u;
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }

                scn.uLevel--;
                scn.SkipBlanks();
                scn.uLevel++;
                scn.arguTagLevel[scn.uLevel] = "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF";
                scn.Require(43u);
                // The 41-character name is covered by ten 64-bit reads from uPos + 1 to uPos + 37
                // and a 16-bit read at uPos + 41, so Require(43) and Available(42) apply.
                if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 60 && *(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) == 83 && ((*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 1) * (nint)2) - 12666661720490067L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 5) * (nint)2) - 24207200188956755L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 9) * (nint)2) - 12666670309113929L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 13) * (nint)2) - 19422116994940996L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 17) * (nint)2) - 21955344540631118L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 21) * (nint)2) - 20547866579238979L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 25) * (nint)2) - 24770094306230350L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 29) * (nint)2) - 23644263120306245L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 33) * (nint)2) - 19422099814875201L) | (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 37) * (nint)2) - 19422125585137709L) | (long)(ulong)(uint)(*(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 41) * (nint)2) - 70)) == 0L && scn.Available(42u))
                {
                    scn.uPos += 42u;
                    bool bScanEndTag13;
                    ret.m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.FromXml(scn, out bScanEndTag13);
                    if (bScanEndTag13)
                    {
                        scn.Require(44u);
                        // Each name constant reappears here at an offset one higher than in the
                        // start-tag test, because of the end tag's extra opening character.
                        if ((long)(ulong)(*(uint*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) - 3080252) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 2) * (nint)2) - 12666661720490067L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 6) * (nint)2) - 24207200188956755L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 10) * (nint)2) - 12666670309113929L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 14) * (nint)2) - 19422116994940996L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 18) * (nint)2) - 21955344540631118L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 22) * (nint)2) - 20547866579238979L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 26) * (nint)2) - 24770094306230350L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 30) * (nint)2) - 23644263120306245L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 34) * (nint)2) - 19422099814875201L) != 0L || (*(long*)((nint)scn.pbSource + (nint)(scn.uPos + 38) * (nint)2) - 19422125585137709L) != 0L || (long)(ulong)(uint)(*(ushort*)((nint)scn.pbSource + (nint)(scn.uPos + 42) * (nint)2) - 70) != 0L)
                        {
                            scn.DiscardElement("SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF");
                        }

                        scn.uPos += 43u;
                        if (*(ushort*)((nint)scn.pbSource + (nint)scn.uPos * (nint)2) == 62)
                        {
                            scn.uPos++;
                        }
                        else
                        {
                            scn.SkipToAfterEndTag();
                        }
                    }
                }

                // After the last child the level is restored; any element still following,
                // including a known child that appeared out of order, is not consumed here.
                scn.uLevel--;
                scn.SkipBlanks();
            }
            else
            {
                // With no content, only the blanks after the start tag are skipped.
                scn.SkipBlanks();
            }

            // Any optional field may be null here; SHORT-NAME has been read only when the element
            // had content.
            return ret;
        }
    }
}
