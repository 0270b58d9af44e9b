/*
 * Writes and reads one reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings, and a text value. ToXml runs LicenseGuard.Check, delegates to
 * ToXmlINTERNAL and then appends CR LF, while ToXmlINTERNAL reserves writer space up front before
 * emitting the markup. The string overload of FromXml opens a scanner rooted at
 * TARGET-COMPONENT-REF and hands it to the scanner overload. That overload loops over attributes
 * in any order, throws on a repeated attribute or a missing DEST, and then reads the text content
 * into Value.
 */
using XmlSegment = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPONENT_IN_SYSTEM_INSTANCE_REFTARGET_COMPONENT_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class COMPONENT_IN_SYSTEM_INSTANCE_REFTARGET_COMPONENT_REF : ARRefBase
    {
        // mandatory
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    
        // TEXT
        protected string m_Value;
        // property
        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        // property
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Runs the license check before anything is written; only this entry appends the CR LF
        /// pair after the element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseGuard.Check();
            ToXmlINTERNAL(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlINTERNAL(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reservation size for EnsureBurstLevel: fixed counts for markup plus eight units per
            // character of each optional string that is present. For tag TARGET-COMPONENT-REF (20
            // characters) with no optional strings: 5+20+8+22+5+5+8+19+9+52+12 = 165.
            int ixOut = 
                5 + sTag.Length + 8 + 22 +
                5 + (m_S == null ? 0 : m_S.Length*8) + 
                5 + (m_T == null ? 0 : m_T.Length*8) + 
                8 + (m_BASE == null ? 0 : m_BASE.Length*8) + 
                19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8) + 
                9 + (m_INDEX == null ? 0 : m_INDEX.Length*8) + 
                52 + 
                12;
            sbXml.EnsureBurstLevel((uint)ixOut);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when sType differs from this class's type name; when they
            // match, the tag carries no type attribute.
            if (sType != @"COMPONENT-IN-SYSTEM-INSTANCE-REFTARGET-COMPONENT-REF")
            {
                sbXml.Append(@" xsi:type=""COMPONENT-IN-SYSTEM-INSTANCE-REFTARGET-COMPONENT-REF""");
            }
            sbXml.Append(@" DEST=""");
            if((int)m_DEST<1)
            {
                sbXml.AppendEnum(EnumTables.SwComponentPrototypeSubtypes[(int)m_DEST]);
            }
            sbXml.Append('\"');
            // Null fields are omitted entirely, while empty strings are written with empty quotes;
            // the attribute order is fixed regardless of the order in which they were parsed.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendXmlAttribute(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendXmlAttribute(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(@" BASE=""");
                sbXml.AppendXmlAttribute(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                sbXml.AppendXmlAttribute(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(@" INDEX=""");
                sbXml.AppendXmlAttribute(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // The body stays empty when Value is null; otherwise it is written through
            // AppendXmlAttribute before the end tag.
            if (m_Value != null)
            {
                sbXml.AppendXmlAttribute(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Convenience parser for a complete XML string. The scanner is scoped to the
        /// TARGET-COMPONENT-REF tag and disposed after parsing, and the end-tag flag is dropped.
        /// </summary>
        public static new COMPONENT_IN_SYSTEM_INSTANCE_REFTARGET_COMPONENT_REF FromXml(string sXml)
        {
            LicenseGuard.Check();
            using (var s = new XmlSegment(sXml, @"TARGET-COMPONENT-REF", false))
            {
                return COMPONENT_IN_SYSTEM_INSTANCE_REFTARGET_COMPONENT_REF.FromXml(s, out _);
            }
        }
        /// <summary>
        /// Parses the attribute list at the scanner's position, then any content, and returns a
        /// fresh object; the out flag reports whether content up to an end tag was read.
        /// </summary>
        internal unsafe static new COMPONENT_IN_SYSTEM_INSTANCE_REFTARGET_COMPONENT_REF FromXml(XmlSegment s, out bool bScanEndTag)
        {
            COMPONENT_IN_SYSTEM_INSTANCE_REFTARGET_COMPONENT_REF e = new COMPONENT_IN_SYSTEM_INSTANCE_REFTARGET_COMPONENT_REF();
            // Seen-flags per attribute: a repeat throws NotNuTag inside the loop, and an unset
            // DEST flag throws MissingTag after it.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for (;;)
            {
                s.SkipWhiteSpace();
                // Guarantees 16 buffered characters, the most any test reads, because the longest
                // name is compared with four 64-bit words starting at pos, pos+4, pos+8 and
                // pos+12.
                s.EnsureBufferLevel(16);
                // The scanner keeps this name while the following test and any scan call run; it
                // is reset to null after the attribute loop.
                s.m_TagAndAttributeName = @"DEST";
                // After a one-character prefilter at pos+1, the packed-integer differences are
                // ORed together, so the result is zero only on a full match. Positions are in
                // two-byte characters, and a match consumes five characters before the enum value
                // is scanned.
                if (*(ushort*)((long)s.bytesPtr + (long)(s.pos + 1) * 2L) == 69 && (((long*)((long)s.bytesPtr + (long)s.pos * 2L))[0] - 23644254530502724L | ((ushort*)((long)s.bytesPtr + (long)((long)s.pos + 4L) * 2L))[0] - 61) == 0L)
                {
                    s.pos += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.NotNuTag, @"DEST", s.bytes);
                    }
                    // The scanned enum text is mapped through
                    // EnumTables.SwComponentPrototypeSubtypes, the table also used on output.
                    e.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(EnumTables.SwComponentPrototypeSubtypes);
                    bDEST = true;
                    continue;
                }
                s.m_TagAndAttributeName = @"S";
                // One 32-bit read checks two characters at once for a one-letter name; a match
                // advances pos by 2.
                if (*(uint*)((long)s.bytesPtr + (long)s.pos * 2L) == 3997779)
                {
                    s.pos += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.NotNuTag, @"S", s.bytes);
                    }
                    e.m_S = s.ScanString();
                    bS = true;
                    continue;
                }
                s.m_TagAndAttributeName = @"T";
                if (*(uint*)((long)s.bytesPtr + (long)s.pos * 2L) == 3997780)
                {
                    s.pos += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.NotNuTag, @"T", s.bytes);
                    }
                    e.m_T = s.ScanString();
                    bT = true;
                    continue;
                }
                s.m_TagAndAttributeName = @"BASE";
                if (*(ushort*)((long)s.bytesPtr + (long)(s.pos + 1) * 2L) == 65 && (((long*)((long)s.bytesPtr + (long)s.pos * 2L))[0] - 19422129879580738L | ((ushort*)((long)s.bytesPtr + (long)((long)s.pos + 4L) * 2L))[0] - 61) == 0L)
                {
                    s.pos += 5;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.NotNuTag, @"BASE", s.bytes);
                    }
                    e.m_BASE = s.ScanString();
                    bBASE = true;
                    continue;
                }
                s.m_TagAndAttributeName = @"BLUEPRINT-VALUE";
                // All four 64-bit reads are needed for this 16-character match, which is the
                // reason for the lookahead requested at the loop's start.
                if (*(ushort*)((long)s.bytesPtr + (long)(s.pos + 1) * 2L) == 76 && (((long*)((long)s.bytesPtr + (long)s.pos * 2L))[0] - 19422138470236226L | ((long*)((long)s.bytesPtr + (long)((long)s.pos + 4L) * 2L))[0] - 21955361721417808L | ((long*)((long)s.bytesPtr + (long)((long)s.pos + 8L) * 2L))[0] - 18296242856329300L | ((long*)((long)s.bytesPtr + (long)((long)s.pos + 12L) * 2L))[0] - 17170269937664076L) == 0L)
                {
                    s.pos += 16;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.NotNuTag, @"BLUEPRINT-VALUE", s.bytes);
                    }
                    e.m_BLUEPRINT_VALUE = s.ScanString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_TagAndAttributeName = @"INDEX";
                if (*(ushort*)((long)s.bytesPtr + (long)(s.pos + 1) * 2L) == 78 && (((long*)((long)s.bytesPtr + (long)s.pos * 2L))[0] - 19422065455923273L | ((uint*)((long)s.bytesPtr + (long)((long)s.pos + 4L) * 2L))[0] - 3997784) == 0L)
                {
                    s.pos += 6;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.NotNuTag, @"INDEX", s.bytes);
                    }
                    e.m_INDEX = s.ScanString();
                    bINDEX = true;
                    continue;
                }
                // On a terminator the loop exits with pos still on it for the decision below. Any
                // other input is treated as an unknown attribute and skipped, not rejected.
                if (*(ushort*)((long)s.bytesPtr + (long)s.pos * 2L) == 62 || *(ushort*)((long)s.bytesPtr + (long)s.pos * 2L) == 47 && *(ushort*)((long)s.bytesPtr + (long)(s.pos + 1) * 2L) == 62)
                {
                    break;
                }
                s.SkipUnknownAttribute();
            }
            s.m_TagAndAttributeName = null;
            if (!bDEST)
            {
                throw new XmlScanException(Error.MissingTag, @"COMPONENT-IN-SYSTEM-INSTANCE-REFTARGET-COMPONENT-REF", s.bytes);
            }
            // Defaults to true; only ScanEndTagOptional on the non-bracket path can turn it false.
            bScanEndTag = true;

            if (*(ushort*)((long)s.bytesPtr + (long)s.pos * 2L) == 62)
            {
                // attribute terminated by standard right bracket

                s.pos += 1;
            }
            else
            {
                // attribute terminated by / or end tag

                bScanEndTag = s.ScanEndTagOptional();
            }

            if (bScanEndTag)
            {
                // text or elements up to end tag

                string __CharacterData = s.ScanCharacterData();
                // Character data and the following characters are concatenated into Value. If this
                // branch is skipped, Value remains null.
                e.m_Value = __CharacterData + s.ScanChars();
                s.SkipWhiteSpace();
            }
            else
            {
                // end of the element

                s.SkipWhiteSpace();
            }

            return e;
        }
    }
}
