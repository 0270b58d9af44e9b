/*
 * Serializes and parses one MODE-REQUEST-TYPE-MAP element with optional S and T attributes and up
 * to two reference children, IMPLEMENTATION-DATA-TYPE-REF and MODE-GROUP-REF. ToXml hands off to
 * WriteXmlInline, which writes the start tag and attributes, then each non-null child through that
 * child's own ToXml, then the end tag. FromXml opens an XmlStreamScanner over a string and passes
 * it to ReadXmlSubtree. ReadXmlSubtree reads attributes in any order, then looks for the two
 * children in a fixed order by comparing raw UTF-16 units at the scanner cursor. Both public entry
 * points call RuntimeGuard.Check before doing any work.
 */
using ValreRex.Xml.Dialects.File_MODE_REQUEST_TYPE_MAP;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class MODE_REQUEST_TYPE_MAP : ARObjectBase
    {
        //{xt} Member fields        
        protected MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF m_IMPLEMENTATION_DATA_TYPE_REF;
        /// <summary>
        /// Null means the child is absent: WriteXmlInline omits it, and ReadXmlSubtree leaves it
        /// null when the opening tag is not found at the cursor.
        /// </summary>
        public MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF IMPLEMENTATION_DATA_TYPE_REF 
            { get { return m_IMPLEMENTATION_DATA_TYPE_REF; } set { m_IMPLEMENTATION_DATA_TYPE_REF = value; } }        
        protected MODE_REQUEST_TYPE_MAPMODE_GROUP_REF m_MODE_GROUP_REF;
        /// <summary>
        /// Written after IMPLEMENTATION-DATA-TYPE-REF, and read only after the reader has either
        /// consumed that child or found it missing.
        /// </summary>
        public MODE_REQUEST_TYPE_MAPMODE_GROUP_REF MODE_GROUP_REF 
            { get { return m_MODE_GROUP_REF; } set { m_MODE_GROUP_REF = value; } }

        //{xt} To xml output
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            
            // WriteXmlInline does not call the guard itself, so internal callers that use the
            // inline form skip this check.
            RuntimeGuard.Check();
            this.WriteXmlInline(sbXml, sTag, sType);
            // The inline form stops right after the end tag; the line break is added only here, so
            // an embedding caller decides what follows the element.
            sbXml.StreamAppend('\r', '\n');
        }

        //xt {inline} To xml output
        internal void WriteXmlInline(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate from fixed markup sizes plus eight units per attribute character;
            // child output is not counted. Example: a 10-character tag, S null and a 4-character T
            // gives 5+10+5+0+5+32+21+12 = 90.
            int len = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 21 + 12;
            sbXml.SetMinReserveCapacity((uint)(len));
            sbXml.StreamAppend('<');
            sbXml.StreamAppend(sTag);
            // xsi:type is written only when the caller's expected type name differs; passing
            // "MODE-REQUEST-TYPE-MAP" suppresses it.
            if (sType != "MODE-REQUEST-TYPE-MAP")
            {
                sbXml.StreamAppend(" xsi:type=\"MODE-REQUEST-TYPE-MAP\"");
            }
            if (m_S != null)
            {
                sbXml.StreamAppend(" S=\"");
                // Attribute text goes through the escaping append, not the raw StreamAppend used
                // for the fixed markup.
                sbXml.StreamAppendXmlString(m_S);
                sbXml.StreamAppend('"');
            }
            if (m_T != null)
            {
                sbXml.StreamAppend(" T=\"");
                sbXml.StreamAppendXmlString(m_T);
                sbXml.StreamAppend('"');
            }
            // The start tag ends with a line break because the content is child elements, not
            // text.
            sbXml.StreamAppend('>', '\r', '\n');
            if (m_IMPLEMENTATION_DATA_TYPE_REF != null)
            {
                // Children are written in the same fixed order in which ReadXmlSubtree looks for
                // them.
                m_IMPLEMENTATION_DATA_TYPE_REF.ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE-REF", "MODE-REQUEST-TYPE-MAPIMPLEMENTATION-DATA-TYPE-REF");
            }
            if (m_MODE_GROUP_REF != null)
            {
                m_MODE_GROUP_REF.ToXml(sbXml, "MODE-GROUP-REF", "MODE-REQUEST-TYPE-MAPMODE-GROUP-REF");
            }
            // The end tag is written even when both children are null, so an empty map gets a
            // separate start and end tag rather than a self-closing one.
            sbXml.StreamAppendEndTag(sTag);
            
        }
        
        //{xt} Xml deserialization
        public static MODE_REQUEST_TYPE_MAP FromXml(string sXml)
        {
            
            RuntimeGuard.Check();
            // The using block disposes the scanner whether ReadXmlSubtree returns or throws.
            using (global::Native.XmlStreamScanner sxr = new global::Native.XmlStreamScanner(sXml, "MODE-REQUEST-TYPE-MAP", false))
            {
                bool bScanEndTag;
                // This entry point ignores the end-tag flag and uses only the returned object.
                return (ReadXmlSubtree(sxr, out bScanEndTag));
            }
        }

        //xt {inline} Deserialization of an xml subtree
        internal static unsafe MODE_REQUEST_TYPE_MAP ReadXmlSubtree(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Anything not found in the input keeps its default, so missing attributes and
            // children read back as null.
            MODE_REQUEST_TYPE_MAP x = new MODE_REQUEST_TYPE_MAP();
            // These flags make a repeated S or T throw AttributeDuplicated instead of letting the
            // later value overwrite the earlier one.
            bool bS = false;
            bool bT = false;
            // >>{attr}
            while (true)
            {
                s.SkipWhitespace();
                // The argument matches the number of UTF-16 units the comparisons below read at
                // the cursor: two, for S and the character after it.
                s.ScanEndTagOrDefine(2);
                s.DATA = "S";
                // Reads two UTF-16 units as one uint; with a little-endian layout the low half is
                // the unit at the cursor, so this matches 'S' followed by '='.
                if (*(uint*)(s.pData + (s.CHAR * 2)) == ((((uint)'=') << 16) + ((uint)'S')))
                {
                    // Steps past the name and '=' so that ScanStringAttribute starts at the quoted
                    // value.
                    s.CHAR += 2;
                    //runtimecheck
                    if (bS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "S", s.Position);
                    }
                    x.m_S = s.ScanStringAttribute();
                    bS = true;
                }
                else
                {
                    s.DATA = "T";
                    if (*(uint*)(s.pData + (s.CHAR * 2)) == ((((uint)'=') << 16) + ((uint)'T')))
                    {
                        s.CHAR += 2;
                        //runtimecheck
                        if (bT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "T", s.Position);
                        }
                        x.m_T = s.ScanStringAttribute();
                        bT = true;
                    }
                    else
                    {
                        // >>
                        if((*(ushort*)(s.pData + (s.CHAR * 2))) == 62 || (*(ushort*)(s.pData + (s.CHAR * 2))) == 47 && (*(ushort*)(s.pData + ((s.CHAR + 1) * 2))) == 62) break;
                        s.SkipAttribute();
                    }
                }
            }
            // DATA is set to each candidate name before it is tested, and cleared here once the
            // attribute loop is over.
            s.DATA = null;
            bScanEndTag = true;
            // A plain closing character means content follows, so the flag stays true and the
            // cursor steps past it; otherwise ScanStartTagEnd decides, and a false result skips
            // the child scan.
            if ((*(ushort*)(s.pData + (s.CHAR * 2))) == 62)
            {
                s.CHAR++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // >>{sub}
                s.SkipWhitespace();
                // Depth and TagStack are raised around each child test and lowered after it, so
                // the stack names the expected child only while that child is being matched.
                s.Depth++;
                s.TagStack[(uint)s.Depth] = "IMPLEMENTATION-DATA-TYPE-REF";
                s.ScanEndTagOrDefine(30);
                // The packed comparison spans 29 units, matching the CHAR += 29 below: the opening
                // bracket plus the 28-character name in TagStack. IsTagNameEnd(29) then checks the
                // position just past that span.
                if ((*(ushort*)(s.pData + (s.CHAR * 2))) == 60 && (*(ushort*)(s.pData + ((s.CHAR + 1) * 2))) == 73 && (((*(long*)(s.pData + (s.CHAR + 1) * 2)) - 21392441832439881) | ((*(long*)(s.pData + (s.CHAR + 5) * 2)) - 21955344541220933) | ((*(long*)(s.pData + (s.CHAR + 9) * 2)) - 20548034081390676) | ((*(long*)(s.pData + (s.CHAR + 13) * 2)) - 19140491694964815) | ((*(long*)(s.pData + (s.CHAR + 17) * 2)) - 12666653130358849) | ((*(long*)(s.pData + (s.CHAR + 21) * 2)) - 19422116996251732) | ((*(long*)(s.pData + (s.CHAR + 25) * 2)) - 19703544727863341)) == 0 && s.IsTagNameEnd(29))
                {
                    s.CHAR += 29;
                    bool bSubel;
                    x.m_IMPLEMENTATION_DATA_TYPE_REF = MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF.FromXmlCore(s, out bSubel);
                    // True means the child had content, so its closing tag still has to be
                    // consumed here; false means the child is finished.
                    if (bSubel)
                    {
                        s.ScanEndTagOrDefine(31);
                        // The closing-tag comparison spans 30 units; any mismatch reports
                        // ScanEndTagError with the expected name.
                        if (((*(uint*)(s.pData + (s.CHAR * 2))) - 3080252 | (*(long*)(s.pData + (s.CHAR + 2) * 2)) - 21392441832439881 | (*(long*)(s.pData + (s.CHAR + 6) * 2)) - 21955344541220933 | (*(long*)(s.pData + (s.CHAR + 10) * 2)) - 20548034081390676 | (*(long*)(s.pData + (s.CHAR + 14) * 2)) - 19140491694964815 | (*(long*)(s.pData + (s.CHAR + 18) * 2)) - 12666653130358849 | (*(long*)(s.pData + (s.CHAR + 22) * 2)) - 19422116996251732 | (*(long*)(s.pData + (s.CHAR + 26) * 2)) - 19703544727863341) != 0)
                        {
                            s.ScanEndTagError("IMPLEMENTATION-DATA-TYPE-REF");
                        }
                        // Moves 30 units, the two-unit closing-tag opener plus the 28-character
                        // name. A closing character right after that is stepped over; otherwise
                        // SkipToTagEnd consumes up to the tag end.
                        s.CHAR += 30;
                        if ((*(ushort*)(s.pData + (s.CHAR * 2))) == 62)
                        {
                            s.CHAR++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // When the tag did not match, the cursor is unchanged and the field stays null,
                // but the depth is still restored before the next child is tried.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[(uint)s.Depth] = "MODE-GROUP-REF";
                s.ScanEndTagOrDefine(16);
                // Same pattern for MODE-GROUP-REF: 15 units, the bracket plus the 14-character
                // name. It is tried only after the first child, so both are read only when they
                // appear in this order.
                if ((*(ushort*)(s.pData + (s.CHAR * 2))) == 60 && (*(ushort*)(s.pData + ((s.CHAR + 1) * 2))) == 77 && (((*(long*)(s.pData + (s.CHAR + 1) * 2)) - 19422065455988813) | ((*(long*)(s.pData + (s.CHAR + 5) * 2)) - 22236875352113197) | ((*(long*)(s.pData + (s.CHAR + 9) * 2)) - 23081141369045077) | ((*(uint*)(s.pData + (s.CHAR + 13) * 2)) - 4587589)) == 0 && s.IsTagNameEnd(15))
                {
                    s.CHAR += 15;
                    bool bSubel;
                    x.m_MODE_GROUP_REF = MODE_REQUEST_TYPE_MAPMODE_GROUP_REF.FromXmlCore(s, out bSubel);
                    if (bSubel)
                    {
                        s.ScanEndTagOrDefine(17);
                        if (((*(uint*)(s.pData + (s.CHAR * 2))) - 3080252 | (*(long*)(s.pData + (s.CHAR + 2) * 2)) - 19422065455988813 | (*(long*)(s.pData + (s.CHAR + 6) * 2)) - 22236875352113197 | (*(long*)(s.pData + (s.CHAR + 10) * 2)) - 23081141369045077 | ((*(uint*)(s.pData + (s.CHAR + 14) * 2)) - 4587589)) != 0)
                        {
                            s.ScanEndTagError("MODE-GROUP-REF");
                        }
                        // Moves 16 units, the closing-tag opener plus the 14-character name.
                        s.CHAR += 16;
                        if ((*(ushort*)(s.pData + (s.CHAR * 2))) == 62)
                        {
                            s.CHAR++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                // The element's own end tag is not consumed here; the method returns with the
                // cursor after trailing whitespace.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return x;
        }
        
    }
}
