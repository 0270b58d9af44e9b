/*
 * Reads and writes a CLIENT-SERVER-RECORD-ELEMENT-MAPPING XML element with optional S and T
 * attributes and four optional child elements. Each child is held in its own field and emitted or
 * parsed in one fixed order. WriteXml builds the element text into the writer's buffer; ToXml
 * wraps it and adds a line break. FromXml opens a scanner on a string and hands it to ScanXml.
 * ScanXml reads attributes, then tries each child in turn at the scanner's shared Index and
 * delegates the child's own content to that child type's ScanXml.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_RECORD_ELEMENT_MAPPING;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL 
{
    public partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPING : ARObjectBase
    {
        /// <summary>
        /// Each of these four fields holds one optional child; null means the child is skipped by
        /// WriteXml and is what ScanXml leaves when the child is not found at its expected
        /// position.
        /// </summary>
        protected CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF m_APPLICATION_RECORD_ELEMENT_REF;
        protected CLIENT_SERVER_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING m_COMPLEX_TYPE_MAPPING;
        protected CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF m_IMPLEMENTATION_RECORD_ELEMENT_REF;
        protected CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;
        public CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF APPLICATION_RECORD_ELEMENT_REF
        {
            get
            {
                return m_APPLICATION_RECORD_ELEMENT_REF;
            }
            set
            {
                m_APPLICATION_RECORD_ELEMENT_REF = value;
            }
        }
        public CLIENT_SERVER_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING COMPLEX_TYPE_MAPPING
        {
            get
            {
                return m_COMPLEX_TYPE_MAPPING;
            }
            set
            {
                m_COMPLEX_TYPE_MAPPING = value;
            }
        }
        public CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF IMPLEMENTATION_RECORD_ELEMENT_REF
        {
            get
            {
                return m_IMPLEMENTATION_RECORD_ELEMENT_REF;
            }
            set
            {
                m_IMPLEMENTATION_RECORD_ELEMENT_REF = value;
            }
        }
        public CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF
        {
            get
            {
                return m_SYSTEM_SIGNAL_REF;
            }
            set
            {
                m_SYSTEM_SIGNAL_REF = value;
            }
        }
        /// <summary>
        /// Calls require before writing, then appends CR and LF after the element, so callers get
        /// one element per line while WriteXml itself ends right after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.m_sbXml.Append((char)13);
            sbXml.m_sbXml.Append((char)10);
        }
        /// <summary>
        /// Writes the start tag with attributes, a line break, the non-null children in fixed
        /// order, then the closing tag; no trailing line break is written here.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate of the characters appended here, passed to IncreaseLength before
            // appending; S and T count 8 per character to leave room for escaping. For tag
            // "CLIENT-SERVER-RECORD-ELEMENT-MAPPING" (36 chars), S of 2 chars and T null:
            // 5+36+5+16+5+0+36+12 = 115.
            int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 36 + (2 * 6);
            sbXml.IncreaseLength((uint)iLength);
            sbXml.m_sbXml.Append('<');
            sbXml.m_sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type name, for example when written in place of a base type.
            if (sType != "CLIENT-SERVER-RECORD-ELEMENT-MAPPING")
            {
                sbXml.m_sbXml.Append(" xsi:type=\"CLIENT-SERVER-RECORD-ELEMENT-MAPPING\"");
            }
            // Attributes are written only when set, and their values go through
            // SecurityElement.Escape so quotes, ampersands and angle brackets in S or T cannot
            // break the markup.
            if (m_S != null)
            {
                sbXml.m_sbXml.Append(" S=\"");
                {
                    sbXml.m_sbXml.Append(System.Security.SecurityElement.Escape(m_S));
                };
                sbXml.m_sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.m_sbXml.Append(" T=\"");
                {
                    sbXml.m_sbXml.Append(System.Security.SecurityElement.Escape(m_T));
                };
                sbXml.m_sbXml.Append('\"');
            }
            sbXml.m_sbXml.Append('>');
            sbXml.m_sbXml.Append((char)13);
            sbXml.m_sbXml.Append((char)10);
            if (m_APPLICATION_RECORD_ELEMENT_REF != null)
            {
                // Children are written in this fixed order, which ScanXml also expects; the
                // reference children are given a type name so they can decide on xsi:type, while
                // COMPLEX-TYPE-MAPPING is given only its tag.
                this.m_APPLICATION_RECORD_ELEMENT_REF.ToXml(sbXml, "APPLICATION-RECORD-ELEMENT-REF", "CLIENT-SERVER-RECORD-ELEMENT-MAPPINGAPPLICATION-RECORD-ELEMENT-REF");
            }
            if (m_COMPLEX_TYPE_MAPPING != null)
            {
                this.m_COMPLEX_TYPE_MAPPING.ToXml(sbXml, "COMPLEX-TYPE-MAPPING");
            }
            if (m_IMPLEMENTATION_RECORD_ELEMENT_REF != null)
            {
                this.m_IMPLEMENTATION_RECORD_ELEMENT_REF.ToXml(sbXml, "IMPLEMENTATION-RECORD-ELEMENT-REF", "CLIENT-SERVER-RECORD-ELEMENT-MAPPINGIMPLEMENTATION-RECORD-ELEMENT-REF");
            }
            if (m_SYSTEM_SIGNAL_REF != null)
            {
                this.m_SYSTEM_SIGNAL_REF.ToXml(sbXml, "SYSTEM-SIGNAL-REF", "CLIENT-SERVER-RECORD-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF");
            }
            // Closing tag uses the same sTag as the opening tag, so a caller-supplied tag name is
            // written consistently in both places.
            sbXml.m_sbXml.Append('<');
            sbXml.m_sbXml.Append('/');
            sbXml.m_sbXml.Append(sTag);
            sbXml.m_sbXml.Append('>');
        }
        /// <summary>
        /// Opens a scanner on the whole string for the root element name and returns the parsed
        /// object; the scanner is disposed by the using block, and whether an end tag followed is
        /// not returned.
        /// </summary>
        public static CLIENT_SERVER_RECORD_ELEMENT_MAPPING FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(XmlScanner s = new XmlScanner(sXml, "CLIENT-SERVER-RECORD-ELEMENT-MAPPING", false)) 
            {
                bool bScanEndTag;
                return CLIENT_SERVER_RECORD_ELEMENT_MAPPING.ScanXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects s.Index just past the element name inside its start tag; returns with the index
        /// after trailing whitespace following the last child read. bScanEndTag tells the caller
        /// whether the element had content, so the caller must then consume this element's closing
        /// tag; it is false for a self-closing tag.
        /// </summary>
        internal static CLIENT_SERVER_RECORD_ELEMENT_MAPPING ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_RECORD_ELEMENT_MAPPING c_obj = new CLIENT_SERVER_RECORD_ELEMENT_MAPPING();
            // These flags reject a second S or T attribute with DuplicateAttribute instead of
            // silently keeping the later value.
            bool bSFound = false, bTFound = false;
            unsafe{
            while(true)
            {
                s.SkipWhitespace();
                // The buffer is read as two-byte characters, so Index * 2 is a byte offset; each
                // test reads two characters at once as a uint and compares them to the attribute
                // name with its equals sign.
                s.IncreaseIndex(2);// S=
                s.Reason = "S";
                if( *((uint*)(s.Buffer + s.Index * 2)) == 3997779/*"S="*/) 
                {
                    s.Index += 2;
                    if (bSFound) 
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Position); 
                    c_obj.m_S = s.ScanAttributeString();
                    bSFound = true;
                    continue;
                }
                s.Reason = "T";
                if( *((uint*)(s.Buffer + s.Index * 2)) == 3997780/*"T="*/) 
                {
                    s.Index += 2;
                    if (bTFound) 
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Position); 
                    c_obj.m_T = s.ScanAttributeString();
                    bTFound = true;
                    continue;
                }
                // The attribute loop stops at '>' or at "/>"; anything else that is neither S nor
                // T is passed over by SkipToNextAttribute, so unknown attributes are ignored.
                if ( *((ushort*)(s.Buffer + s.Index * 2)) == 62/*'>'*/ || *((ushort*)(s.Buffer + s.Index * 2)) == 47/*'/'*/ && *((ushort*)(s.Buffer + (s.Index + 1) * 2)) == 62/*'>'*/) 
                {
                break;
                }
                s.SkipToNextAttribute();
            }
            }
            // Reason is set to the attribute being tested while attributes are scanned and is
            // cleared here because attribute scanning is over.
            s.Reason = null;
            bScanEndTag = true;
            unsafe
            {
                // A plain '>' means the element has content and a closing tag; otherwise
                // TryScanTagEnd decides, and a false result skips all child parsing.
                if (*((ushort*)(s.Buffer + s.Index * 2)) == 62/*'>'*/)
                {
                    s.Index++;
                }
                else
                {
                    bScanEndTag = s.TryScanTagEnd();
                }
            }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                {
                    // Depth is raised and the expected child name recorded before the attempt, and
                    // lowered afterwards whether or not the child was found.
                    s.TagDepth++;
                    s.TagNames[s.TagDepth] = "APPLICATION-RECORD-ELEMENT-REF";
                    s.IncreaseIndex(32);// <APPLICATION-RECORD-ELEMENT-REF 
                    unsafe
                    {
                        // Matches '<' plus the 30-character name as one character, seven
                        // 4-character blocks read as longs and a final 2-character block, 31
                        // characters in all, and only if the source has 31 characters ahead. If it
                        // fails, Index is unchanged and the field stays null, so the child is
                        // optional but is not read if it appears out of order.
                        if ( *((ushort*)(s.Buffer + s.Index * 2)) == 60/*'<'*/  && *((long*)(s.Buffer + (s.Index + 1) * 2)) == 21392441832636481 && *((long*)(s.Buffer + (s.Index + 5) * 2)) == 23644177220960329 && *((long*)(s.Buffer + (s.Index + 9) * 2)) == 12666708964606025 && *((long*)(s.Buffer + (s.Index + 13) * 2)) == 22236810927472722 && *((long*)(s.Buffer + (s.Index + 17) * 2)) == 19421966671020114 && *((long*)(s.Buffer + (s.Index + 21) * 2)) == 19422104110039116 && *((long*)(s.Buffer + (s.Index + 25) * 2)) == 23081141369307214 && *((uint*)(s.Buffer + (s.Index + 29) * 2)) == 4587589 && s.IsEnoughSourceToScanAhead(31))
                        {
                            // Moves past '<' and the name, leaving the child's ScanXml at its
                            // first attribute or at the tag end.
                            s.Index += 31;
                            bool bApplicationEndTag;
                            c_obj.m_APPLICATION_RECORD_ELEMENT_REF = CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF.ScanXml(s, out bApplicationEndTag);
                            // Only a child with content leaves a closing tag to consume; a
                            // self-closing child has already been fully read by its own ScanXml.
                            if (bApplicationEndTag) 
                            {

                                s.IncreaseIndex(33);// </APPLICATION-RECORD-ELEMENT-REF
                                // The closing tag is "</" plus the same 30-character name, 32
                                // characters, checked with the same block values at offsets
                                // shifted by one; a mismatch goes to NotFound with the expected
                                // name.
                                if ( *((uint*)(s.Buffer + s.Index * 2)) != 3080252 /*"</"*/|| *((long*)(s.Buffer + (s.Index + 2) * 2)) != 21392441832636481 || *((long*)(s.Buffer + (s.Index + 6) * 2)) != 23644177220960329 || *((long*)(s.Buffer + (s.Index + 10) * 2)) != 12666708964606025 || *((long*)(s.Buffer + (s.Index + 14) * 2)) != 22236810927472722 || *((long*)(s.Buffer + (s.Index + 18) * 2)) != 19421966671020114 || *((long*)(s.Buffer + (s.Index + 22) * 2)) != 19422104110039116 || *((long*)(s.Buffer + (s.Index + 26) * 2)) != 23081141369307214 || *((uint*)(s.Buffer + (s.Index + 30) * 2)) != 4587589)
                                    s.NotFound("APPLICATION-RECORD-ELEMENT-REF");
                                s.Index += 32;
                                // After the name the very next character must be '>'; no
                                // whitespace is allowed before it.
                                if( *((ushort*)(s.Buffer + s.Index * 2)) == 62/*'>'*/) 
                                {
                                    s.Index++;
                                }else{
                                    s.EndNotFound();
                                }
                            }
                        }
                        s.TagDepth--;
                    }
                }
                s.SkipWhitespace();
                {
                    s.TagDepth++;
                    s.TagNames[s.TagDepth] = "COMPLEX-TYPE-MAPPING";
                    s.IncreaseIndex(22);// <COMPLEX-TYPE-MAPPING 
                    unsafe
                    {
                        // Same pattern for COMPLEX-TYPE-MAPPING: '<' plus the 20-character name is
                        // 21 characters, matched as one character and five 4-character blocks.
                        if ( *((ushort*)(s.Buffer + s.Index * 2)) == 60/*'<'*/  && *((long*)(s.Buffer + (s.Index + 1) * 2)) == 22518328854511683 && *((long*)(s.Buffer + (s.Index + 5) * 2)) == 12666751913623628 && *((long*)(s.Buffer + (s.Index + 9) * 2)) == 19422116996251732 && *((long*)(s.Buffer + (s.Index + 13) * 2)) == 22518277314773037 && *((long*)(s.Buffer + (s.Index + 17) * 2)) == 19985058358689872 && s.IsEnoughSourceToScanAhead(21))
                        {
                            s.Index += 21;
                            bool bComplexEndTag;
                            c_obj.m_COMPLEX_TYPE_MAPPING = CLIENT_SERVER_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING.ScanXml(s, out bComplexEndTag);
                            if (bComplexEndTag) 
                            {

                                // Closing tag is "</" plus the 20-character name, 22 characters,
                                // after which '>' is expected at once.
                                s.IncreaseIndex(23);// </COMPLEX-TYPE-MAPPING
                                if ( *((uint*)(s.Buffer + s.Index * 2)) != 3080252 /*"</"*/|| *((long*)(s.Buffer + (s.Index + 2) * 2)) != 22518328854511683 || *((long*)(s.Buffer + (s.Index + 6) * 2)) != 12666751913623628 || *((long*)(s.Buffer + (s.Index + 10) * 2)) != 19422116996251732 || *((long*)(s.Buffer + (s.Index + 14) * 2)) != 22518277314773037 || *((long*)(s.Buffer + (s.Index + 18) * 2)) != 19985058358689872)
                                    s.NotFound("COMPLEX-TYPE-MAPPING");
                                s.Index += 22;
                                if( *((ushort*)(s.Buffer + s.Index * 2)) == 62/*'>'*/) 
                                {
                                    s.Index++;
                                }else{
                                    s.EndNotFound();
                                }
                            }
                        }
                        s.TagDepth--;
                    }
                }
                s.SkipWhitespace();
                {
                    s.TagDepth++;
                    s.TagNames[s.TagDepth] = "IMPLEMENTATION-RECORD-ELEMENT-REF";
                    s.IncreaseIndex(35);// <IMPLEMENTATION-RECORD-ELEMENT-REF 
                    unsafe
                    {
                        // Same pattern for IMPLEMENTATION-RECORD-ELEMENT-REF: '<' plus the
                        // 33-character name is 34 characters, matched as one character, eight
                        // 4-character blocks and one final character.
                        if ( *((ushort*)(s.Buffer + s.Index * 2)) == 60/*'<'*/  && *((long*)(s.Buffer + (s.Index + 1) * 2)) == 21392441832439881 && *((long*)(s.Buffer + (s.Index + 5) * 2)) == 21955344541220933 && *((long*)(s.Buffer + (s.Index + 9) * 2)) == 20548034081390676 && *((long*)(s.Buffer + (s.Index + 13) * 2)) == 23081141368913999 && *((long*)(s.Buffer + (s.Index + 17) * 2)) == 23081287397081157 && *((long*)(s.Buffer + (s.Index + 21) * 2)) == 21392394585702468 && *((long*)(s.Buffer + (s.Index + 25) * 2)) == 21955344541220933 && *((long*)(s.Buffer + (s.Index + 29) * 2)) == 19422125583302740 && *((ushort*)(s.Buffer + (s.Index + 33) * 2)) == 70 && s.IsEnoughSourceToScanAhead(34))
                        {
                            s.Index += 34;
                            bool bImplementationEndTag;
                            c_obj.m_IMPLEMENTATION_RECORD_ELEMENT_REF = CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF.ScanXml(s, out bImplementationEndTag);
                            if (bImplementationEndTag) 
                            {

                                // Closing tag is "</" plus the 33-character name, 35 characters,
                                // followed directly by '>'.
                                s.IncreaseIndex(36);// </IMPLEMENTATION-RECORD-ELEMENT-REF
                                if ( *((uint*)(s.Buffer + s.Index * 2)) != 3080252 /*"</"*/|| *((long*)(s.Buffer + (s.Index + 2) * 2)) != 21392441832439881 || *((long*)(s.Buffer + (s.Index + 6) * 2)) != 21955344541220933 || *((long*)(s.Buffer + (s.Index + 10) * 2)) != 20548034081390676 || *((long*)(s.Buffer + (s.Index + 14) * 2)) != 23081141368913999 || *((long*)(s.Buffer + (s.Index + 18) * 2)) != 23081287397081157 || *((long*)(s.Buffer + (s.Index + 22) * 2)) != 21392394585702468 || *((long*)(s.Buffer + (s.Index + 26) * 2)) != 21955344541220933 || *((long*)(s.Buffer + (s.Index + 30) * 2)) != 19422125583302740 || *((ushort*)(s.Buffer + (s.Index + 34) * 2)) != 70)
                                    s.NotFound("IMPLEMENTATION-RECORD-ELEMENT-REF");
                                s.Index += 35;
                                if( *((ushort*)(s.Buffer + s.Index * 2)) == 62/*'>'*/) 
                                {
                                    s.Index++;
                                }else{
                                    s.EndNotFound();
                                }
                            }
                        }
                        s.TagDepth--;
                    }
                }
                s.SkipWhitespace();
                {
                    s.TagDepth++;
                    s.TagNames[s.TagDepth] = "SYSTEM-SIGNAL-REF";
                    s.IncreaseIndex(19);// <SYSTEM-SIGNAL-REF 
                    unsafe
                    {
                        // Same pattern for SYSTEM-SIGNAL-REF: '<' plus the 17-character name is 18
                        // characters, matched as one character, four 4-character blocks and one
                        // final character.
                        if ( *((ushort*)(s.Buffer + s.Index * 2)) == 60/*'<'*/  && *((long*)(s.Buffer + (s.Index + 1) * 2)) == 23644254531813459 && *((long*)(s.Buffer + (s.Index + 5) * 2)) == 23362616345559109 && *((long*)(s.Buffer + (s.Index + 9) * 2)) == 18296208498294857 && *((long*)(s.Buffer + (s.Index + 13) * 2)) == 19422125583302732 && *((ushort*)(s.Buffer + (s.Index + 17) * 2)) == 70 && s.IsEnoughSourceToScanAhead(18))
                        {
                            s.Index += 18;
                            bool bSignalEndTag;
                            c_obj.m_SYSTEM_SIGNAL_REF = CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF.ScanXml(s, out bSignalEndTag);
                            if (bSignalEndTag) 
                            {

                                // Closing tag is "</" plus the 17-character name, 19 characters,
                                // followed directly by '>'.
                                s.IncreaseIndex(20);// </SYSTEM-SIGNAL-REF
                                if ( *((uint*)(s.Buffer + s.Index * 2)) != 3080252 /*"</"*/|| *((long*)(s.Buffer + (s.Index + 2) * 2)) != 23644254531813459 || *((long*)(s.Buffer + (s.Index + 6) * 2)) != 23362616345559109 || *((long*)(s.Buffer + (s.Index + 10) * 2)) != 18296208498294857 || *((long*)(s.Buffer + (s.Index + 14) * 2)) != 19422125583302732 || *((ushort*)(s.Buffer + (s.Index + 18) * 2)) != 70)
                                    s.NotFound("SYSTEM-SIGNAL-REF");
                                s.Index += 19;
                                if( *((ushort*)(s.Buffer + s.Index * 2)) == 62/*'>'*/) 
                                {
                                    s.Index++;
                                }else{
                                    s.EndNotFound();
                                }
                            }
                        }
                        s.TagDepth--;
                    }
                }
                // Whitespace after the last child is skipped in both branches, so the caller sees
                // its next tag, or this element's closing tag, at the current index.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return c_obj;
        }
    }
}
