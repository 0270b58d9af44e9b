/*
 * Converts one XML element to and from an object: the element has a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and optional text content.
 * ToXml and BaseToXml reserve buffer space, then write the tag, attributes and text into an
 * XmlStreamWriter. FromXml opens an XmlStreamScanner and hands it to hdy, which matches attribute
 * names by comparing raw buffered characters and fills the same fields that BaseToXml writes.
 * Parsing fails on a repeated known attribute or a missing DEST, and it skips unknown attributes.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAIN_REF_CONDITIONALGLOBAL_TIME_DOMAIN_REF;
namespace ValreRex.ASLL
{
    public class GLOBAL_TIME_DOMAIN_REF_CONDITIONALGLOBAL_TIME_DOMAIN_REF : ARRefBase
    {
        /// <summary>
        /// Property for XML element DEST
        /// </summary>
        protected GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Property for XML element Value
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// Get/Set property for XML element DEST
        /// </summary>
        public GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Get/Set property for XML element Value
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes the element through BaseToXml and then ends the line with a carriage return and
        /// line feed, so each element written this way starts on a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            DisposableCache.Track();
            BaseToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void BaseToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            {
                /// DEST
                int iLen = 5 + sTag.Length + 8 + 18 + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_BASE != null ? m_BASE.Length << 3 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length << 3 : 0) + 56 + 12;
                // The size reserved before writing is the tag length plus fixed amounts, plus
                // eight characters for each character of every non-null string attribute (shift by
                // 3); a 3-character S adds 24. Text content is not counted in this reservation.
                sbXml.CheckBufAndResize((uint)iLen);
                sbXml.Write('<');
                sbXml.Write(sTag);
                // The xsi:type attribute is written only when the caller expects a different type
                // name, so an element in its declared position stays without it.
                if (sType != "GLOBAL-TIME-DOMAIN-REF-CONDITIONALGLOBAL-TIME-DOMAIN-REF")
                {
                    sbXml.Write(" xsi:type=\"GLOBAL-TIME-DOMAIN-REF-CONDITIONALGLOBAL-TIME-DOMAIN-REF\"");
                }
                sbXml.Write(" DEST=\"");
                // Only an enum value below 1 is looked up and written; for any other value DEST is
                // written with empty quotes. A new object has DEST at its default of 0, so that
                // value is written.
                if ((int)m_DEST < 1) sbXml.WriteRaw(ValreRex.ASLL.c.e.nu[(int)m_DEST]);
                sbXml.Write('"');
                // Each optional attribute is written only when its field is non-null, so
                // attributes missing on input stay missing on output.
                if (m_S != null)
                {
                    sbXml.Write(" S=\"");
                    sbXml.WriteEscaped(m_S);
                    sbXml.Write('"');
                }
                if (m_T != null)
                {
                    sbXml.Write(" T=\"");
                    sbXml.WriteEscaped(m_T);
                    sbXml.Write('"');
                }
                if (m_BASE != null)
                {
                    sbXml.Write(" BASE=\"");
                    sbXml.WriteEscaped(m_BASE);
                    sbXml.Write('"');
                }
                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.Write(" BLUEPRINT-VALUE=\"");
                    sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                    sbXml.Write('"');
                }
                if (m_INDEX != null)
                {
                    sbXml.Write(" INDEX=\"");
                    sbXml.WriteEscaped(m_INDEX);
                    sbXml.Write('"');
                }
                sbXml.Write('>');
                // A null Value still writes an open tag and a separate end tag rather than a
                // self-closing element.
                if (m_Value != null)
                {
                    sbXml.WriteEscaped(m_Value);
                }
                sbXml.WriteEndTag(sTag);
            }
        }

        public static GLOBAL_TIME_DOMAIN_REF_CONDITIONALGLOBAL_TIME_DOMAIN_REF FromXml(string sXml)
        {
            DisposableCache.Track();
            // The using block disposes the scanner after hdy returns or throws. The end-tag flag
            // from hdy is not used here.
            using (global::Native.XmlStreamScanner rd = new global::Native.XmlStreamScanner(sXml, "GLOBAL-TIME-DOMAIN-REF", false))
            {
                bool bScanEndTag;
                return hdy(rd, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes of an element whose name has already been consumed, then its text
        /// content. On return, bScanEndTag reports whether the element had a separate end tag
        /// (true) or was closed as self-closing (false).
        /// </summary>
        internal unsafe static GLOBAL_TIME_DOMAIN_REF_CONDITIONALGLOBAL_TIME_DOMAIN_REF hdy(global::Native.XmlStreamScanner rd, out bool bScanEndTag)
        {
            ValreRex.ASLL.GLOBAL_TIME_DOMAIN_REF_CONDITIONALGLOBAL_TIME_DOMAIN_REF obj = new ValreRex.ASLL.GLOBAL_TIME_DOMAIN_REF_CONDITIONALGLOBAL_TIME_DOMAIN_REF();
            // One flag per known attribute records whether it has been seen, so a second
            // occurrence throws SC_ATTRx2 and a missing DEST can be detected after the loop.
            bool S_DEST = false;
            bool S_S = false;
            bool S_T = false;
            bool S_BASE = false;
            bool S_BLUEPRINT_VALUE = false;
            bool S_INDEX = false;
            // Loop attributes with O-loop
            while (true)
            {
                /// Skip whitespaces
                rd.ScanBlanks();

                // Need 16+ chars in buffer
                rd.HaveChars(16);
                rd._curProp = "DEST";
                // The character at offset 1 is a cheap early filter. The first four characters are
                // then read as a single 64-bit value and compared by subtraction, with the fifth
                // character tested against '='. The OR of both differences is zero only when every
                // character matches.
                if (rd._bufptr[rd._bufi + 1] == 'E' && ((*(long*)&rd._bufptr[rd._bufi + 0]) - 0x54005300450044L | ((uint)(rd._bufptr[rd._bufi + 4] - '='))) == 0)
                {
                    // Skips the four-letter name and its equals sign, leaving the scanner at the
                    // quoted value.
                    rd._bufi += 5;
                    if (S_DEST) /// Double declaration of attribute - not allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error.SC_ATTRx2), "DEST", rd._curPos);
                    }
                    obj.m_DEST = (ValreRex.ASLL.GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM)rd.ScanEnum(ValreRex.ASLL.c.e.nu);
                    S_DEST = true;
                }
                else
                {
                    rd._curProp = "S";
                    // For a one-letter name, the letter and '=' are read as a single 32-bit value
                    // and compared in one step.
                    if ((*(uint*)&rd._bufptr[rd._bufi + 0]) == 0x3D0053U)
                    {
                        rd._bufi += 2;
                        if (S_S) /// Double declaration of attribute - not allowed
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error.SC_ATTRx2), "S", rd._curPos);
                        }
                        obj.m_S = rd.ScanAttribute();
                        S_S = true;
                    }
                    else
                    {
                        rd._curProp = "T";
                        if ((*(uint*)&rd._bufptr[rd._bufi + 0]) == 0x3D0054U)
                        {
                            rd._bufi += 2;
                            if (S_T) /// Double declaration of attribute - not allowed
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error.SC_ATTRx2), "T", rd._curPos);
                            }
                            obj.m_T = rd.ScanAttribute();
                            S_T = true;
                        }
                        else
                        {
                            rd._curProp = "BASE";
                            if (rd._bufptr[rd._bufi + 1] == 'A' && ((*(long*)&rd._bufptr[rd._bufi + 0]) - 0x45005300410042L | ((uint)(rd._bufptr[rd._bufi + 4] - '='))) == 0)
                            {
                                rd._bufi += 5;
                                if (S_BASE) /// Double declaration of attribute - not allowed
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error.SC_ATTRx2), "BASE", rd._curPos);
                                }
                                obj.m_BASE = rd.ScanAttribute();
                                S_BASE = true;
                            }
                            else
                            {
                                rd._curProp = "BLUEPRINT-VALUE";
                                // This is the longest test: the four 64-bit reads at offsets 0, 4,
                                // 8 and 12 cover characters 0 through 15. That is why
                                // HaveChars(16) must run before any of the tests.
                                if (rd._bufptr[rd._bufi + 1] == 'L' && (((*(long*)&rd._bufptr[rd._bufi + 0]) - 0x450055004C0042L) | ((*(long*)&rd._bufptr[rd._bufi + 4]) - 0x4E004900520050L) | ((*(long*)&rd._bufptr[rd._bufi + 8]) - 0x410056002D0054L) | ((*(long*)&rd._bufptr[rd._bufi + 12]) - 0x3D00450055004CL)) == 0)
                                {
                                    rd._bufi += 16;
                                    if (S_BLUEPRINT_VALUE) /// Double declaration of attribute - not allowed
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error.SC_ATTRx2), "BLUEPRINT-VALUE", rd._curPos);
                                    }
                                    obj.m_BLUEPRINT_VALUE = rd.ScanAttribute();
                                    S_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    rd._curProp = "INDEX";
                                    // The first four characters are compared as 64 bits, and the
                                    // next two (the last letter and '=') as 32 bits.
                                    if (rd._bufptr[rd._bufi + 1] == 'N' && (((*(long*)&rd._bufptr[rd._bufi + 0]) - 0x450044004E0049L) | ((uint)((*(uint*)&rd._bufptr[rd._bufi + 4]) - 0x3D0058U))) == 0)
                                    {
                                        rd._bufi += 6;
                                        if (S_INDEX) /// Double declaration of attribute - not allowed
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error.SC_ATTRx2), "INDEX", rd._curPos);
                                        }
                                        obj.m_INDEX = rd.ScanAttribute();
                                        S_INDEX = true;
                                    }
                                    else
                                    {
                                        // The attribute loop ends only at '>' or "/>". The pointer
                                        // is left on that character so the code after the loop can
                                        // decide which form it was.
                                        if (rd._bufptr[rd._bufi + 0] == '>' || rd._bufptr[rd._bufi + 0] == '/' && rd._bufptr[rd._bufi + 1] == '>')
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            /// Ignore unknown attributes
                                            rd.IgnoreAttribute();
                                            // An unknown attribute is consumed and the loop scans
                                            // again, so attribute order and extra attributes do
                                            // not matter.
                                            continue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            rd._curProp = null;
            // DEST is the only required attribute. Without it the parse fails even if every other
            // attribute is present.
            if (!S_DEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error.MANDANTORYATTRxMISSING), "GLOBAL-TIME-DOMAIN-REF-CONDITIONALGLOBAL-TIME-DOMAIN-REF", rd._curPos);
            }
            /// Check "/>"
            bScanEndTag = true;
            // A plain '>' means text content follows. Otherwise ScanAttribsEnd handles the
            // remaining close and returns whether content and an end tag follow.
            if (rd._bufptr[rd._bufi + 0] == '>') rd._bufi++;
            else
            {
                /// Check whitespace then ">"
                bScanEndTag = rd.ScanAttribsEnd();
            }
            if (bScanEndTag)
            {
                string sSuffix = rd.ScanStringPart();
                // Text content is read in two parts and joined. For a self-closing element this
                // branch is skipped and Value stays null.
                obj.m_Value = (sSuffix + rd.ScanString());
                /// Skip whitespaces
                rd.ScanBlanks();
            }
            else
            {
                /// Skip whitespaces
                rd.ScanBlanks();
            }
            // Whitespace after the element has already been skipped on both paths, so the caller
            // continues at the next markup.
            return obj;
        }
    }
}
