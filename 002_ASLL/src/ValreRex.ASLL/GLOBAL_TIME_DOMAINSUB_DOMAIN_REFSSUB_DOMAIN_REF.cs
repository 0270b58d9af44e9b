/*
 * Writes one SUB-DOMAIN-REF reference element to XML and reads it back, carrying a mandatory DEST
 * enum attribute, optional string attributes inherited from the base class, and the element's
 * text. ToXml and _ToXml reserve writer capacity up front and then append the start tag,
 * attributes, text and end tag. FromXml wraps a string in a scanner and hands it to _ScanForced.
 * _ScanForced matches attribute names by comparing raw UTF-16 code units in place, rejects
 * repeated attributes, and requires DEST. It then reads the text when the element is not
 * self-closed.
 */
using ArxmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINSUB_DOMAIN_REFSSUB_DOMAIN_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class GLOBAL_TIME_DOMAINSUB_DOMAIN_REFSSUB_DOMAIN_REF : ARRefBase
    {
        /// <summary>
        /// Backs DEST; _ScanForced throws when the attribute is absent, so a parsed instance always
        /// has it set from the input.
        /// </summary>
        protected GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM m_DEST;
        // Attribute DEST.
        public GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Element text; when null, _ToXml writes nothing between the start and end tags.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Adds a CRLF after the element, which _ToXml alone does not write.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlCs5._oop();
            _ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size so one CapacityFree call covers the whole element. Each
            // string attribute adds a fixed name-and-quotes length plus eight units per character
            // as an allowance for escaping. For example, S="ab" reserves 5 + 2*8 = 21. The final
            // 47 + 12 term covers DEST and the tag delimiters.
            int nCapNeeded = 5 + (sTag).Length// "</" + sTag + ">"
                                               + 8 + 18// Length(" xsi:type=\"GLOBAL-TIME-DOMAINSUB-DOMAIN-REFSSUB-DOMAIN-REF\"")
                                               + 5 + ((m_S != null) ? m_S.Length * 8 : 0) // Length(" S=\"" + m_S + '"')
                                               + 5 + ((m_T != null) ? m_T.Length * 8 : 0) // Length(" T=\"" + m_T + '"')
                                               + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) // Length(" BASE=\"" + m_BASE + '"')
                                               + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) // Length(" BLUEPRINT-VALUE=\"" + m_BLUEPRINT_VALUE + '"')
                                               + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) // Length(" INDEX=\"" + m_INDEX + '"')
                                               + 47 + 12;// Length(" DEST=\"" + DEST + '"'), '<', first '>'
            // Must come before the appends, because the DEST name below is written with
            // AppendUTF8_noCap and depends on this reservation.
            sbXml.CapacityFree((uint)nCapNeeded);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // String inequality compares by value, so a null sType also writes xsi:type. Passing
            // exactly this type name leaves the attribute out.
            if (sType != "GLOBAL-TIME-DOMAINSUB-DOMAIN-REFSSUB-DOMAIN-REF")// No need to check nullref.
                sbXml.Append(" xsi:type=\"GLOBAL-TIME-DOMAINSUB-DOMAIN-REFSSUB-DOMAIN-REF\"");

            sbXml.Append(" DEST=\"");
            if( (int)m_DEST < 1 )
                sbXml.AppendUTF8_noCap(GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM_names.nsn[(int)m_DEST]);
            sbXml.Append('"');

            // Each optional attribute is written only when non-null, in a fixed order after DEST,
            // with its value escaped.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');

            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            sbXml.Append_EndTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over sXml for the SUB-DOMAIN-REF tag and discards the end-tag flag
        /// returned by _ScanForced.
        /// </summary>
        public static GLOBAL_TIME_DOMAINSUB_DOMAIN_REFSSUB_DOMAIN_REF FromXml(string sXml)
        {
            XmlCs5._oop();
            using (ArxmlScanner s = new ArxmlScanner(sXml, "SUB-DOMAIN-REF", false))
            {
                return _ScanForced(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned just after the tag name, inside the start tag.
        /// Attributes may come in any order.
        /// </summary>
        internal unsafe static GLOBAL_TIME_DOMAINSUB_DOMAIN_REFSSUB_DOMAIN_REF _ScanForced(ArxmlScanner s, out bool bScanEndTag)
        {
            GLOBAL_TIME_DOMAINSUB_DOMAIN_REFSSUB_DOMAIN_REF Temp = new GLOBAL_TIME_DOMAINSUB_DOMAIN_REFSSUB_DOMAIN_REF();

            bool DEST_done = false;
            bool S_done = false;
            bool T_done = false;
            bool BASE_done = false;
            bool BLUEPRINT_VALUE_done = false;
            bool INDEX_done = false;

            while (true)
            {
                // Each pass tries the known names in turn. An unmatched name is skipped, and the
                // loop stops at '>' or '/>'.
                s.SkipWhitespaceAndComments();
                // Ensures 16 code units can be read ahead. The longest probe reads units 12 to 15
                // for BLUEPRINT-VALUE=, so every unaligned read below stays in the buffer.
                s._nCapFree(16);// Length("BLUEPRINT-VALUE=")
                // Set before each probe and reset to null after the loop.
                s.m_stag = "DEST";
                // Checks the second character first for a cheap reject. It then subtracts a packed
                // constant from a 64-bit read of four characters and ORs that with the '='
                // difference, so the test is zero only when every unit matches. The index then
                // advances by 5, four letters plus '='.
                if (*(ushort*)(s.m_cp + ((s.m_i + 1) << 1)) == 'E' && ((*(long*)(s.m_cp + (s.m_i << 1)) - 23644254530502724L)// 'D', 'E', 'S', 'T'
                        | (*(ushort*)(s.m_cp + ((s.m_i + 4) << 1)) - '='))// '='
                        == 0)
                {
                    s.m_i += 5;
                    // The index has already moved past the name, so the error location points
                    // after it.
                    if (DEST_done)
                        throw new XmlScanException(Error.ERR_DOUBLE_OCCURANCE, "DEST", s.m_uLoc);

                    Temp.m_DEST = (GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM)s.ScanEnumAttrValue(GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM_names.nsn);
                    DEST_done = true;
                }
                else
                {
                    s.m_stag = "S";
                    // Reads two code units as one 32-bit value. Because '=' must follow directly,
                    // a longer name that merely starts with S does not match here.
                    if ((*(uint*)(s.m_cp + (s.m_i << 1))
                            - 3997779)// 'S', '='
                            == 0)
                    {
                        s.m_i += 2;
                        if (S_done)
                            throw new XmlScanException(Error.ERR_DOUBLE_OCCURANCE, "S", s.m_uLoc);

                        Temp.m_S = s.ScanUTF8AttrValue();
                        S_done = true;
                    }
                    else
                    {
                        s.m_stag = "T";
                        if ((*(uint*)(s.m_cp + (s.m_i << 1))
                                - 3997780)// 'T', '='
                                == 0)
                        {
                            s.m_i += 2;
                            if (T_done)
                                throw new XmlScanException(Error.ERR_DOUBLE_OCCURANCE, "T", s.m_uLoc);

                            Temp.m_T = s.ScanUTF8AttrValue();
                            T_done = true;
                        }
                        else
                        {
                            s.m_stag = "BASE";
                            // BASE and BLUEPRINT-VALUE share a first letter, and the
                            // second-character test tells them apart before the wider compares
                            // run.
                            if (*(ushort*)(s.m_cp + ((s.m_i + 1) << 1)) == 'A' && ((*(long*)(s.m_cp + (s.m_i << 1)) - 19422129879580738L)// 'B', 'A', 'S', 'E'
                                    | (*(ushort*)(s.m_cp + ((s.m_i + 4) << 1)) - '='))// '='
                                    == 0)
                            {
                                s.m_i += 5;
                                if (BASE_done)
                                    throw new XmlScanException(Error.ERR_DOUBLE_OCCURANCE, "BASE", s.m_uLoc);

                                Temp.m_BASE = s.ScanUTF8AttrValue();
                                BASE_done = true;
                            }
                            else
                            {
                                s.m_stag = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover all 16 units of the name plus '=', and
                                // the results are OR-combined so any mismatch gives a non-zero
                                // value.
                                if (*(ushort*)(s.m_cp + ((s.m_i + 1) << 1)) == 'L' && ((*(long*)(s.m_cp + (s.m_i << 1)) - 19422138470236226L)// 'B', 'L', 'U', 'E'
                                        | (*(long*)(s.m_cp + ((s.m_i + 4) << 1)) - 21955361721417808L)// 'P', 'R', 'I', 'N'
                                        | (*(long*)(s.m_cp + ((s.m_i + 8) << 1)) - 18296242856329300L)// 'T', '-', 'V', 'A'
                                        | (*(long*)(s.m_cp + ((s.m_i + 12) << 1)) - 17170269937664076L))// 'L', 'U', 'E', '='
                                        == 0)
                                {
                                    s.m_i += 16;
                                    if (BLUEPRINT_VALUE_done)
                                        throw new XmlScanException(Error.ERR_DOUBLE_OCCURANCE, "BLUEPRINT-VALUE", s.m_uLoc);

                                    Temp.m_BLUEPRINT_VALUE = s.ScanUTF8AttrValue();
                                    BLUEPRINT_VALUE_done = true;
                                }
                                else
                                {
                                    s.m_stag = "INDEX";
                                    // Combines a 64-bit read of four letters with a 32-bit read of
                                    // the fifth letter and '=', then advances 6.
                                    if (*(ushort*)(s.m_cp + ((s.m_i + 1) << 1)) == 'N' && (((*(long*)(s.m_cp + (s.m_i << 1)) - 19422065455923273L)// 'I', 'N', 'D', 'E'
                                            | (*(uint*)(s.m_cp + ((s.m_i + 4) << 1)) - 3997784))// 'X', '='
                                            == 0))
                                    {
                                        s.m_i += 6;
                                        if (INDEX_done)
                                            throw new XmlScanException(Error.ERR_DOUBLE_OCCURANCE, "INDEX", s.m_uLoc);

                                        Temp.m_INDEX = s.ScanUTF8AttrValue();
                                        INDEX_done = true;
                                    }
                                    else if (*(ushort*)(s.m_cp + (s.m_i << 1)) == '>' || *(ushort*)(s.m_cp + (s.m_i << 1)) == '/' && *(ushort*)(s.m_cp + ((s.m_i + 1) << 1)) == '>')
                                        break;
                                    else
                                        s.SkipUnknownAttr();
                                }
                            }
                        }
                    }
                }
            }
            s.m_stag = null;

            // Reached only after the loop has seen '>' or '/>', so every attribute has been
            // consumed.
            if (!DEST_done)
                throw new XmlScanException(Error.ERR_MISSING_MANDATORY_ATTRIBUTE, "GLOBAL-TIME-DOMAINSUB-DOMAIN-REFSSUB-DOMAIN-REF", s.m_uLoc);

            // When '>' is found it is consumed and the text is read. Otherwise,
            // ScanWs_EndOfActualArRefElem handles what follows and decides whether text and an end
            // tag still come.
            if (bScanEndTag = (*(ushort*)(s.m_cp + (s.m_i << 1)) == '>'))
                s.m_i++;
            else
                bScanEndTag = s.ScanWs_EndOfActualArRefElem();

            if (bScanEndTag)
            {
                // Joins the text up to the next tag with whatever RestoreLostByTextEx returns,
                // then moves past trailing whitespace and comments.
                string sValue = s.ScanTextToNextTag();
                Temp.m_Value = sValue + s.RestoreLostByTextEx();
                s.SkipWhitespaceAndComments();
            }
            else
                s.SkipWhitespaceAndComments();// No xinclude tag in front of "SUB-DOMAIN-REF" end tag!

            return Temp;
        }
    }
}
