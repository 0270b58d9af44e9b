/*
 * Serializes and parses a composition-context reference element. Its layout matches the component
 * variant, with the DEST enum drawn from the root-composition table instead. ToXmlInner writes the
 * start tag, the required DEST, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes,
 * escaped text and the end tag. FromXmlInner reads attributes until the start tag closes, then
 * reads the text body when present. FromXml wraps it with a scanner built from a string.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF: ARRefBase
    {
        /// <summary>
        /// Required on parse and mapped through the ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM
        /// table in both directions.
        /// </summary>
        protected ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        public ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>
        /// Text body. A null value writes no content, and parsing fills it only when the element
        /// has content.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// ToXmlInner followed by a CRLF line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            __Tracepoint.__At();

            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity is an estimate: constants plus 8 per character of each non-null string
            // attribute. With sTag "CONTEXT-COMPOSITION-REF" (23 characters) and no strings, it is
            // 5+23+8+(29+5+5+8+19+9+69)+12 = 192.
            int iCap = 5 + sTag.Length + 8 + (29 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 69) + 12;

            sbXml.AllocCapacity((uint)iCap);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is added only when sType is not this element's own type name.
            if (sType != "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF")
            {
                sbXml.Append(" xsi:type=\"VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // The DEST attribute always appears. Only integer values below 1 are looked up in the
            // table, and any other value yields DEST="".
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(StringConvertTable.ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('\"');

            // Each optional attribute is emitted, escaped, only when not null.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }

            sbXml.Append('>');

            // Text is escaped before writing. The end tag follows whether or not there is text.
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            sbXml.AppendEndTag(sTag);
        }

        public static VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF FromXml(string sXml)
        {
            __Tracepoint.__At();

            // Builds the scanner for the CONTEXT-COMPOSITION-REF tag and disposes it after
            // parsing. The end-tag flag is ignored.
            using (XmlScanner Scanner = new XmlScanner(sXml, "CONTEXT-COMPOSITION-REF", false))
                return FromXmlInner(Scanner, out _);
        }

		/// <summary>
		/// Parses attributes in any order from inside the start tag. The out flag reports whether
		/// body content was read.
		/// </summary>
		internal unsafe static VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF FromXmlInner(XmlScanner s, out bool bScanEndTag)
		{
            VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF v = new VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF();

            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

			while(true)
			{
				s.SkipWS();

                // Guarantees buffer room for the widest comparison below, which covers 16
                // characters starting at s.p.
                s.AllocBuffer(16);

                s.strTrace = "DEST";
				// A single-character pre-check, then an OR of packed differences that is zero only
				// on a full match. After advancing s.p, the value is mapped to the enum.
				if(s.buffer[s.p+1] == 'E' && ((*(long*)(s.buffer + s.p) - 0x0054005300450044L) | (s.buffer[s.p+4] - 0x3DL)) == 0L)
				{
					s.p += 5;
					if(bDEST) 
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.pbuffer);
					
                    v.m_DEST =(ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM) s.MapStringValue(StringConvertTable.ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM);
                    bDEST = true ;
				}
                else
                {
                    s.strTrace = "S";
                    // S and T are each matched with one 32-bit read, then s.p moves 2 characters
                    // ahead before the quoted value is scanned.
                    if (((*(uint*)(s.buffer + s.p) - 0x3D0053) == 0))
                    {
                        s.p += 2;
                        if (bS)
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.pbuffer);

                        v.m_S = s.ScanString();
                        bS = true;
                    }
                    else
                    {
                        s.strTrace = "T";
                        if (((*(uint*)(s.buffer + s.p) - 0x3D0054) == 0))
                        {
                            s.p += 2;
                            if (bT)
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.pbuffer);

                            v.m_T = s.ScanString();
                            bT = true;
                        }
                        else
                        {
                            s.strTrace = "BASE";
                            if (s.buffer[s.p + 1] == 'A' && ((*(long*)(s.buffer + s.p) - 0x0045005300410042L) | (s.buffer[s.p + 4] - 0x3DL)) == 0L)
                            {
                                s.p += 5;
                                if (bBASE)
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.pbuffer);

                                v.m_BASE = s.ScanString();
                                bBASE = true;
                            }
                            else
                            {
                                s.strTrace = "BLUEPRINT-VALUE";
                                // Four overlapping 64-bit reads cover all 16 matched characters.
                                // s.p then skips all 16.
                                if (s.buffer[s.p + 1] == 'L' && ((*(long*)(s.buffer + s.p) - 0x00450055004C0042L) | (*(long*)(s.buffer + s.p + 4) - 0x004E004900520050L) | (*(long*)(s.buffer + s.p + 8) - 0x00410056002D0054L) | (*(long*)(s.buffer + s.p + 12) - 0x003D00450055004CL)) == 0L)
                                {
                                    s.p += 16;
                                    if (bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.pbuffer);

                                    v.m_BLUEPRINT_VALUE = s.ScanString();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.strTrace = "INDEX";
                                    if (s.buffer[s.p + 1] == 'N' && ((*(long*)(s.buffer + s.p) - 0x00450044004E0049L) | (*(uint*)(s.buffer + s.p + 4) - 0x3D0058)) == 0L)
                                    {
                                        s.p += 6;
                                        if (bINDEX)
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.pbuffer);

                                        v.m_INDEX = s.ScanString();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // An unmatched position ends the loop if the start tag is
                                        // closing. Otherwise the scanner reports an illegal
                                        // attribute.
                                        if (s.buffer[s.p] == '>' || ((*(uint*)(s.buffer + s.p) - 0x3E002F) == 0))
                                            break;

                                        s.IllegalAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.strTrace = null;

            // Without DEST the element is rejected, with the type name in the error.
            if (!bDEST)
                throw new XmlScanException(Error.MissingAttribute, "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF", s.pbuffer);

            bScanEndTag = true;

            // '>' is consumed directly. Any other ending goes through ScanOpenTag2, whose result
            // says whether content and an end tag follow.
            if (s.buffer[s.p] == '>')
                ++s.p;
                else
                bScanEndTag = s.ScanOpenTag2();

			if(bScanEndTag)
			{
                // Value joins the two scanned text parts. Whitespace is skipped afterward on both
                // paths before returning.
                string sLeadingText = s.ScanText();
				v.m_Value = sLeadingText + s.ScanLeadingText();

                s.SkipWS();
            }
			else
			{
				s.SkipWS();
			}

			return v;
        }
    }
}
