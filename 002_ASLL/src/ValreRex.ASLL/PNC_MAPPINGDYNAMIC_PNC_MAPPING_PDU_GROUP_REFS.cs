/*
 * Writes and parses three XML element types for a PNC mapping: a container listing
 * DYNAMIC-PNC-MAPPING-PDU-GROUP-REF children, a PHYSICAL-CHANNEL-REF reference carrying a DEST
 * enum attribute and a text value, and a container listing those references. Writing goes through
 * XmlStreamWriter, where the public ToXml methods call RuntimeCheck.Verify, delegate to ToXmlInner
 * and append CRLF. Parsing shares one Scan across nested FromXmlInner calls, which read UTF-16
 * characters straight from its buffer at m_iCur and advance that cursor by hand. Containers push
 * the expected child tag onto the scanner's m_oStack while reading children and pop it afterwards.
 * The out flag bScanEndTag tells the caller whether a closing tag still has to be consumed.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS
    {
        /// <summary>
        /// Stays null until the first child is parsed. Null entries are skipped when writing.
        /// </summary>
        protected List<PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF> m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REF;
        

        public List<PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF> DYNAMIC_PNC_MAPPING_PDU_GROUP_REF
                { get { return m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REF; } set { m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REF = value; } }

        /// <summary>
        /// ToXmlInner writes the whole element, and this appends a CRLF after it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            ToXmlInner(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag only, which is the tag length plus 5. The zero
            // terms add nothing, and each child reserves its own space when it writes.
            int numReserve = 5 + sTag.Length + 0 + 0;
            sbXml.Reserve((uint)numReserve);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list still produces the opening and closing tags with nothing between them.
            if (m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REF != null)
            {
                foreach (PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF o in m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REF)
                {
                    // Null entries are skipped, so fewer children can be written than the list
                    // holds.
                    if (o != null)
                    {
                        // The second argument is the type name the child compares with its own to
                        // decide whether to emit xsi:type, as the PHYSICAL-CHANNEL-REF writer
                        // below does.
                        o.ToXml(sbXml, "DYNAMIC-PNC-MAPPING-PDU-GROUP-REF",
                            "PNC-MAPPINGDYNAMIC-PNC-MAPPING-PDU-GROUP-REFSDYNAMIC-PNC-MAPPING-PDU-GROUP-REF");
                    }
                }
            }
            sbXml.WriteLastEndlinedTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed on return, and the end-tag flag is discarded because no caller
        /// is waiting to consume a closing tag.
        /// </summary>
        public static PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (Scan scan = new Scan(sXml, "DYNAMIC-PNC-MAPPING-PDU-GROUP-REFS", false))
            {
                return FromXmlInner(scan, out bool __dummy);
            }
        }

        /// <summary>
        /// Expects the cursor to sit just after the opening tag's name. The result has a null list
        /// when the element is self-closing or has no matching children.
        /// </summary>
        internal static unsafe PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS FromXmlInner(Scan s, out bool bScanEndTag)
        {
            PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS obj = new PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS();

            bScanEndTag = true;
            // A '>' is consumed directly. Otherwise CheckTagEnd's result decides whether any
            // content follows, and when it is false the child loop is skipped.
            if (*(ushort*)(s.m_pszXml + (s.m_iCur * 2U)) == '>') { s.m_iCur++; } else { bScanEndTag = s.CheckTagEnd(); }
            if (bScanEndTag)
            {
				// The push here must be matched by the pop after the loop, or the scanner's depth
				// is left out of balance.
				s.m_iDepth++; s.m_oStack[s.m_iDepth] = "DYNAMIC-PNC-MAPPING-PDU-GROUP-REF";
                while(true)
                {
                    s.SkipWhiteSpaces();
                    // Guards the wide reads below, which reach 34 characters past m_iCur.
                    s.CheckEOD(35);
                    // The cheap '<' and 'D' tests run first. Then each packed 4-character word is
                    // subtracted from a constant and all the results are ORed, so a single
                    // mismatch makes the total nonzero. Any other tag, including the container's
                    // own closing tag, ends the loop.
                    if (*(ushort*)(s.m_pszXml + (s.m_iCur * 2u)) == '<' && *(ushort*)(s.m_pszXml + ((s.m_iCur + 1U) * 2u)) == 'D' && // 'DYNAMIC-PNC-MAPPING-PDU-GROUP-REF'
                            ((*(long*)(s.m_pszXml + ((s.m_iCur + 1U) * 2u)) - 0x0041004E00590044L) |
                             (*(long*)(s.m_pszXml + ((s.m_iCur + 5U) * 2u)) - 0x002D00430049004DL) |
                             (*(long*)(s.m_pszXml + ((s.m_iCur + 9U) * 2u)) - 0x002D0043004E0050L) |
                             (*(long*)(s.m_pszXml + ((s.m_iCur + 13U) * 2u)) - 0x005000500041004DL) |
                             (*(long*)(s.m_pszXml + ((s.m_iCur + 17U) * 2u)) - 0x002D0047004E0049L) |
                             (*(long*)(s.m_pszXml + ((s.m_iCur + 21U) * 2u)) - 0x002D005500440050L) |
                             (*(long*)(s.m_pszXml + ((s.m_iCur + 25U) * 2u)) - 0x0055004F00520047L) |
                             (*(long*)(s.m_pszXml + ((s.m_iCur + 29U) * 2u)) - 0x00450052002D0050L) |
                             (uint)(*(ushort*)(s.m_pszXml + ((s.m_iCur + 33U) * 2u)) - 70)) == 0L) {
                        // If CheckEOT says the name does not end at this offset, the loop stops as
                        // if an unknown tag was found.
                        if (!s.CheckEOT(34U)) break;
                        // Skips '<' plus the 33-character name, leaving the cursor at the child's
                        // attributes or '>'.
                        s.m_iCur += 34U;
                        // The list is created lazily, so an element with no children keeps a null
                        // list, which the write side treats the same as an empty one.
                        if (obj.m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REF == null) { obj.m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REF = new List<PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF>(); }
                        bool __dummy;
                        // The child's flag reports whether it had content, in which case its
                        // closing tag is still unread and must be matched here.
                        obj.m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REF.Add(PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF.FromXmlInner(s, out __dummy));
                        if (__dummy) {
                            // Guards the reads of the closing tag, which reach 35 characters past
                            // m_iCur.
                            s.CheckEOD(36);
                            // Checks '</' and the child name in the same subtract-and-OR style.
                            // Any mismatch throws instead of being skipped.
                            if (((*(uint*)(s.m_pszXml + ((s.m_iCur + 0U) * 2u)) - 0x002F003CU) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 2U) * 2u)) - 0x0041004E00590044L) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 6U) * 2u)) - 0x002D00430049004DL) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 10U) * 2u)) - 0x002D0043004E0050L) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 14U) * 2u)) - 0x005000500041004DL) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 18U) * 2u)) - 0x002D0047004E0049L) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 22U) * 2u)) - 0x002D005500440050L) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 26U) * 2u)) - 0x0055004F00520047L) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 30U) * 2u)) - 0x00450052002D0050L) |
                                 (uint)(*(ushort*)(s.m_pszXml + ((s.m_iCur + 34U) * 2u)) - 70)) != 0L) {
                                s.ThrowMissingEndTag("DYNAMIC-PNC-MAPPING-PDU-GROUP-REF");
                            }
                            // Skips '</' and the name. A '>' that follows directly is consumed,
                            // and otherwise ScanRemainEnd deals with what comes next.
                            s.m_iCur += 35U;
                            if (*(ushort*)(s.m_pszXml + (s.m_iCur * 2U)) == '>') { s.m_iCur++; } else { s.ScanRemainEnd(); }
                        }
                    } else
                        break;
                }

                // No more children will be added, so spare list capacity is released.
                if (obj.m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REF != null) { obj.m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REF.TrimExcess(); }
				// Pops the entry pushed before the loop.
				s.m_iDepth--; s.SkipWhiteSpaces();
            }
            else { s.SkipWhiteSpaces(); }

            return obj;
        }
    }

    /// <summary>
    /// The S, T, BASE, BLUEPRINT-VALUE and INDEX fields are not declared in this class, which is
    /// not partial, so they come from ARRefBase.
    /// </summary>
    public class PNC_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF : ARRefBase
    {
        /// <summary>
        /// Required on parse. Its integer value indexes SubtypeNames.PhysicalChannel in both
        /// directions.
        /// </summary>
        protected PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// The element's text content, made up of plain text followed by any CDATA.
        /// </summary>
        protected string m_Value;


        public PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
            { get { return m_DEST; } set { m_DEST = value; } }
        public string Value
            { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates buffer space from fixed counts for punctuation and attribute names, plus 8
            // per character of each non-null optional attribute. The length of m_Value is not
            // included.
            int reserve = 5 + sTag.Length + 8 + 29 + 
                                  5 + (m_S != null ? (m_S.Length * 8) : 0) + 
                                  5 + (m_T != null ? (m_T.Length * 8) : 0) + 
                                  8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 
                                  19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 
                                  9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 
                                  52 + 12;
            sbXml.Reserve((uint)reserve);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller expects a different type. The
            // container passes this exact name, so it never gets one.
            if (sType != "PNC-MAPPINGPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF")
            {
                sbXml.Write(" xsi:type=\"PNC-MAPPINGPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Values of 8 or more write DEST as an empty quoted string.
            if ((int)m_DEST < 8) { sbXml.WriteUnsafe(SubtypeNames.PhysicalChannel[(int)m_DEST]); }
            sbXml.Write('\"');
            // A null attribute is omitted entirely, while an empty string is written as an empty
            // quoted value.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('\"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('\"'); }
            if (m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteEscaped(m_BASE); sbXml.Write('\"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteEscaped(m_BLUEPRINT_VALUE); sbXml.Write('\"'); }
            if (m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.WriteEscaped(m_INDEX); sbXml.Write('\"'); }
            sbXml.Write('>');
            // A null value gives an element with no text between its tags.
            if (m_Value != null) { sbXml.WriteEscaped(m_Value); }
            sbXml.WriteLastEndlinedTag(sTag);
        }

        public static PNC_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (Scan scan = new Scan(sXml, "PHYSICAL-CHANNEL-REF", false))
            {
                return FromXmlInner(scan, out bool __dummy);
            }
        }

        /// <summary>
        /// Expects the cursor just after the tag name. The loop consumes attributes until it
        /// reaches '&gt;' or '/&gt;'.
        /// </summary>
        internal static unsafe PNC_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF FromXmlInner(Scan s, out bool bScanEndTag)
        {
            PNC_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF obj = new PNC_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF();
            // These flags catch repeated attributes and confirm after the loop that DEST was
            // present.
            bool sw_DEST = false, sw_S = false, sw_T = false, sw_BASE = false, sw_BLUEPRINT_VALUE = false, sw_INDEX = false;

            while (true)
            {
                s.SkipWhiteSpaces();
                s.CheckEOD(16); s.m_pszAttributeName = "DEST";
                // The second character is tested first for a quick reject. Then one 64-bit word
                // and the '=' at offset 4 are compared, and a match skips the 5 characters of name
                // and '='.
                if (*(ushort*)(s.m_pszXml + ((s.m_iCur + 1u) * 2u)) == 'E' && ((*(long*)(s.m_pszXml + (s.m_iCur * 2U)) - 0x0054005300450044L) | (uint)(*(ushort*)(s.m_pszXml + ((s.m_iCur + 4U) * 2u)) - '=')) == 0L)
                {
                    // A repeated attribute throws, reporting the scanner's located character.
                    s.m_iCur += 5; if (sw_DEST) { throw new XmlScanException(Error.AttributeDuplicated, "DEST", s.m_iLocatedCharacter); }
                    // Reads the value against the same SubtypeNames.PhysicalChannel table the
                    // writer indexes, so values round-trip.
                    obj.m_DEST = (PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.GetEnumAttribute(SubtypeNames.PhysicalChannel); sw_DEST = true;
                }
                else
                {
                    s.m_pszAttributeName = "S";
                    // A 2-character name plus '=' fits in one 32-bit word, so a single comparison
                    // suffices and 2 characters are skipped.
                    if (*(uint*)(s.m_pszXml + (s.m_iCur * 2U)) == 0x003D0053U)
                    { s.m_iCur += 2; if (sw_S) { throw new XmlScanException(Error.AttributeDuplicated, "S", s.m_iLocatedCharacter); } obj.m_S = s.GetStringAttribute(); sw_S = true; }
                    else
                    {
                        s.m_pszAttributeName = "T";
                        if (*(uint*)(s.m_pszXml + (s.m_iCur * 2U)) == 0x003D0054U)
                        { s.m_iCur += 2; if (sw_T) { throw new XmlScanException(Error.AttributeDuplicated, "T", s.m_iLocatedCharacter); } obj.m_T = s.GetStringAttribute(); sw_T = true; }
                        else
                        {
                            s.m_pszAttributeName = "BASE";
                            if (*(ushort*)(s.m_pszXml + ((s.m_iCur + 1u) * 2u)) == 'A' && ((*(long*)(s.m_pszXml + ((s.m_iCur + 0U) * 2u)) - 0x0045005300410042L) | (uint)(*(ushort*)(s.m_pszXml + ((s.m_iCur + 4U) * 2U)) - '=')) == 0L)
                            { s.m_iCur += 5; if (sw_BASE) { throw new XmlScanException(Error.AttributeDuplicated, "BASE", s.m_iLocatedCharacter); } obj.m_BASE = s.GetStringAttribute(); sw_BASE = true; }
                            else
                            {
                                s.m_pszAttributeName = "BLUEPRINT-VALUE";
                                // The 15-character name plus '=' is compared as four 64-bit words,
                                // after which 16 characters are skipped.
                                if (*(ushort*)(s.m_pszXml + ((s.m_iCur + 1u) * 2u)) == 'L' &&
                                    ((*(long*)(s.m_pszXml + ((s.m_iCur + 0U) * 2u)) - 0x00450055004C0042L) |
                                     (*(long*)(s.m_pszXml + ((s.m_iCur + 4U) * 2U)) - 0x004E004900520050L) |
                                     (*(long*)(s.m_pszXml + ((s.m_iCur + 8U) * 2U)) - 0x00410056002D0054L) |
                                     (*(long*)(s.m_pszXml + ((s.m_iCur + 12U) * 2U)) - 0x003D00450055004CL)) == 0L)
                                { s.m_iCur += 16; if (sw_BLUEPRINT_VALUE) { throw new XmlScanException(Error.AttributeDuplicated, "BLUEPRINT-VALUE", s.m_iLocatedCharacter); } obj.m_BLUEPRINT_VALUE = s.GetStringAttribute(); sw_BLUEPRINT_VALUE = true; }
                                else
                                {
                                    s.m_pszAttributeName = "INDEX";
                                    // One 64-bit word and one 32-bit word cover the 5-character
                                    // name and '=', so 6 characters are skipped.
                                    if (*(ushort*)(s.m_pszXml + ((s.m_iCur + 1u) * 2u)) == 'N' && ((*(long*)(s.m_pszXml + ((s.m_iCur + 0U) * 2u)) - 0x00450044004E0049L) | (*(uint*)(s.m_pszXml + ((s.m_iCur + 4U) * 2U)) - 0x003D0058U)) == 0L)
                                    { s.m_iCur += 6; if (sw_INDEX) { throw new XmlScanException(Error.AttributeDuplicated, "INDEX", s.m_iLocatedCharacter); } obj.m_INDEX = s.GetStringAttribute(); sw_INDEX = true; }
                                    else
                                    {
                                        // Either '>' or '/>' ends the attribute list. Any other
                                        // unrecognised attribute is passed over by SkipAttribute
                                        // rather than rejected.
                                        if (*(ushort*)(s.m_pszXml + (s.m_iCur * 2U)) == '>' || (*(ushort*)(s.m_pszXml + (s.m_iCur * 2U)) == '/' && *(ushort*)(s.m_pszXml + ((s.m_iCur + 1) * 2U)) == '>') ) { break; }
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Clears the name recorded during the attribute tests now that attribute parsing is
            // over.
            s.m_pszAttributeName = null;

            // DEST is mandatory, even though every other attribute may be absent.
            if (!sw_DEST) { throw new XmlScanException(Error.ElementMissed, "PNC-MAPPINGPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF", s.m_iLocatedCharacter); }

            bScanEndTag = true;
            // When CheckTextTagEnd returns false the element has no body, so m_Value stays null
            // and the caller is told there is no closing tag to read.
            if (*(ushort*)(s.m_pszXml + (s.m_iCur * 2U)) == '>') { s.m_iCur++; } else { bScanEndTag = s.CheckTextTagEnd(); }
            if (bScanEndTag)
            {
                string strT;
                strT = s.ScanTextNodeToStr();
                // String concatenation never yields null, so an element written with separate open
                // and close tags gets a non-null Value even when it has no text.
                obj.m_Value = strT + s.ScanCData();
                // The closing tag is left for the caller, which matches it because bScanEndTag is
                // true.
                s.SkipWhiteSpaces();
            }
            else { s.SkipWhiteSpaces(); }

            return obj;
        }
    }

    public partial class PNC_MAPPINGPHYSICAL_CHANNEL_REFS
    {
        /// <summary>
        /// Null until the first PHYSICAL-CHANNEL-REF is parsed. The writer skips null entries.
        /// </summary>
        protected List<PNC_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF> m_PHYSICAL_CHANNEL_REF;
        

        public List<PNC_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF> PHYSICAL_CHANNEL_REF
            { get { return m_PHYSICAL_CHANNEL_REF; } set { m_PHYSICAL_CHANNEL_REF = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            ToXmlInner(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag only. Each child reserves its own space.
            int reserve = 5 + sTag.Length + 0 + 0;
            sbXml.Reserve((uint)reserve);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_PHYSICAL_CHANNEL_REF != null)
            {
                foreach (PNC_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF o in m_PHYSICAL_CHANNEL_REF)
                {
                    // Passing this type name means the children never write an xsi:type attribute.
                    if (o != null) { o.ToXml(sbXml, "PHYSICAL-CHANNEL-REF", "PNC-MAPPINGPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF"); }
                }
            }
            sbXml.WriteLastEndlinedTag(sTag);
        }

        public static PNC_MAPPINGPHYSICAL_CHANNEL_REFS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (Scan scan = new Scan(sXml, "PHYSICAL-CHANNEL-REFS", false))
            {
                return FromXmlInner(scan, out bool __dummy);
            }
        }

        internal static unsafe PNC_MAPPINGPHYSICAL_CHANNEL_REFS FromXmlInner(Scan s, out bool bScanEndTag)
        {
            PNC_MAPPINGPHYSICAL_CHANNEL_REFS obj = new PNC_MAPPINGPHYSICAL_CHANNEL_REFS();

			bScanEndTag = true;
            // Same end-of-start-tag handling as the other container: no children are read when
            // CheckTagEnd returns false.
            if (*(ushort*)(s.m_pszXml + (s.m_iCur * 2U)) == '>') { s.m_iCur++; } else { bScanEndTag = s.CheckTagEnd(); }
            if (bScanEndTag)
            {
				// Pushed here and popped after the loop, so the two must stay paired.
				s.m_iDepth++; s.m_oStack[s.m_iDepth] = "PHYSICAL-CHANNEL-REF";
                while(true)
                {
                    s.SkipWhiteSpaces();
                    // Guards the reads below, which reach 21 characters past m_iCur.
                    s.CheckEOD(22);
                    if (*(ushort*)(s.m_pszXml + (s.m_iCur * 2u)) == '<' && *(ushort*)(s.m_pszXml + ((s.m_iCur + 1U) * 2u)) == 'P' && // 'PHYSICAL-CHANNEL-REF'
                            ((*(long*)(s.m_pszXml + ((s.m_iCur + 1U) * 2u)) - 0x0053005900480050L) |
                             (*(long*)(s.m_pszXml + ((s.m_iCur + 5U) * 2u)) - 0x004C004100430049L) |
                             (*(long*)(s.m_pszXml + ((s.m_iCur + 9U) * 2u)) - 0x004100480043002DL) |
                             (*(long*)(s.m_pszXml + ((s.m_iCur + 13U) * 2u)) - 0x004C0045004E004EL) |
                             (*(long*)(s.m_pszXml + ((s.m_iCur + 17U) * 2u)) - 0x004600450052002DL)) == 0L) {
                        // A name that does not end at this offset stops the loop, as any other tag
                        // does.
                        if (!s.CheckEOT(21U)) break;
                        // Skips '<' plus the 20-character name.
                        s.m_iCur += 21U;
                        if (obj.m_PHYSICAL_CHANNEL_REF == null) { obj.m_PHYSICAL_CHANNEL_REF = new List<PNC_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF>(); }
                        bool __dummy;
                        obj.m_PHYSICAL_CHANNEL_REF.Add(PNC_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF.FromXmlInner(s, out __dummy));
                        if (__dummy) {
                            // Guards the closing-tag reads, which reach 22 characters past m_iCur.
                            s.CheckEOD(23);
                            if (((*(uint*)(s.m_pszXml + ((s.m_iCur + 0U) * 2u)) - 0x002F003CU) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 2U) * 2u)) - 0x0053005900480050L) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 6U) * 2u)) - 0x004C004100430049L) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 10U) * 2u)) - 0x004100480043002DL) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 14U) * 2u)) - 0x004C0045004E004EL) |
                                 (*(long*)(s.m_pszXml + ((s.m_iCur + 18U) * 2u)) - 0x004600450052002DL)) != 0L) {
                                s.ThrowMissingEndTag("PHYSICAL-CHANNEL-REF");
                            }
                            // Skips '</' and the name, then consumes '>' directly or hands the
                            // rest to ScanRemainEnd.
                            s.m_iCur += 22U;
                            if (*(ushort*)(s.m_pszXml + (s.m_iCur * 2U)) == '>') { s.m_iCur++; } else { s.ScanRemainEnd(); }
                        }
                    } else
                        break;
                }

                // Releases spare capacity once no more children can be added.
                if (obj.m_PHYSICAL_CHANNEL_REF != null) { obj.m_PHYSICAL_CHANNEL_REF.TrimExcess(); }
				s.m_iDepth--; s.SkipWhiteSpaces();
            }
            else { s.SkipWhiteSpaces(); }

            // A container with no matching children is returned with a null list.
            return obj;
        }
    }
}
