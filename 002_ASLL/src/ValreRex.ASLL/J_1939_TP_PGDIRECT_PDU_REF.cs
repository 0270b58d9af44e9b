/*
 * Reads and writes one XML reference element that carries a DEST attribute and a text value, plus
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes held in m_S, m_T, m_BASE,
 * m_BLUEPRINT_VALUE and m_INDEX. ToXml wraps ToXmlPriv, which reserves writer space, then emits
 * the start tag with its attributes, the text and the end tag. FromXml wraps a string in a scanner
 * for FromXmlPriv. That method loops over attributes by comparing packed UTF-16 characters,
 * rejects repeated names and a missing DEST, then reads the text up to the end tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_PGDIRECT_PDU_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class J_1939_TP_PGDIRECT_PDU_REF : ARRefBase
    {
        #region members

        /// <summary>
        /// Required on read, because FromXmlPriv throws MissingAttribute when no DEST attribute was
        /// seen; on write, only values below 1 are turned into text through the name table.
        /// </summary>
        protected N_PDU__SUBTYPES_ENUM m_DEST;
        protected string     m_Value;

        // members

        #endregion

        #region properties

        public N_PDU__SUBTYPES_ENUM DEST     { get { return m_DEST;      } set { m_DEST = value; } }
        public string               Value    { get { return m_Value;   } set { m_Value = value; } } 

        // properties

        #endregion
        #region ToXml

        // ToXml methods


        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            HelperFunctions.ThrowIfDevelopmentMode();

            ToXmlPriv(sbXml, sTag, sType);

            // ToXmlPriv stops right after the end tag, so the CRLF appears only when this public
            // method is used, not when ToXmlPriv is called directly.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlPriv(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // get memory capacity
            int capacity = 5 + sTag.Length    // "<" + Tag + ">"   (m_tag may not be null because it is mandatory)
                + 8 +  5                     // " xsi:type=\"...\""
                + 5                          // " DEST"
                + 5 + ((m_S != null)                ? m_S.Length * 8 : 0)                    // " S=\"" + m_S + "\"" if (m_S != null)
                + 5 + ((m_T != null)                ? m_T.Length * 8 : 0)                    // " T=\"" + m_T + "\"" if (m_T != null)
                + 8 + ((m_BASE != null)             ? m_BASE.Length * 8 : 0)                 // " BASE=\"" + m_BASE + "\"" if (m_BASE != null)
                + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0)      // " BLUEPRINT-VALUE=\"" + m_BLUEPRINT_VALUE + "\"" if (m_BLUEPRINT_VALUE != null)
                + 9 + ((m_INDEX != null)            ? m_INDEX.Length * 8 : 0)                 // " INDEX=\"" + m_INDEX + "\"" if (m_INDEX != null)
                + 26
                + 12; // "</" + Tag + ">" + 10 line end


            // The sum counts fixed markup plus eight units per character of each present string.
            // Example: tag "DIRECT-PDU-REF" (14 characters) with every optional string null gives
            // 5+14+8+5+5+5+5+8+19+9+26+12 = 121.
            sbXml.AssureFree((uint)capacity);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "J-1939-TP-PGDIRECT-PDU-REF")
                sbXml.Append(" xsi:type=\"J-1939-TP-PGDIRECT-PDU-REF\"");

            sbXml.Append(" DEST=\"");
            // The DEST attribute is always written, but only a value below 1 indexes the name
            // table; any other value leaves the quotes empty.
            if (m_DEST < (N_PDU__SUBTYPES_ENUM)1)
                sbXml.AppendEnum(HelperFunctions.N_PDU__SUBTYPES_ENUM[(int)m_DEST]);

            sbXml.Append('"');

            // Each optional attribute is written only when its string is non-null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX; an empty string still yields the attribute
            // with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendMeta(m_S);

                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendMeta(m_T);

                sbXml.Append('"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendMeta(m_BASE);

                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendMeta(m_BLUEPRINT_VALUE);

                sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendMeta(m_INDEX);

                sbXml.Append('"');
            }

            sbXml.Append('>');

            if (m_Value != null)
            {
                sbXml.AppendMeta(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        #endregion
        #region FromXml

        // FromXml methods
        
        // overloads an convencience wrappers
        public static J_1939_TP_PGDIRECT_PDU_REF FromXml(string sXml)
        {
            HelperFunctions.ThrowIfDevelopmentMode();
            
            // The scanner is disposed whether parsing returns or throws; the bScanEndTag result is
            // not used on this standalone path.
            using (XmlScan xmlScan = new XmlScan(sXml, "DIRECT-PDU-REF", false))
            {
                return FromXmlPriv(xmlScan, out bool bScanEndTag);
            }
        }
        
        // implementation taking a XmlScan instance
        // advances to end of end tag and returns the decoded instance
        internal static unsafe J_1939_TP_PGDIRECT_PDU_REF FromXmlPriv(XmlScan s, out bool bScanEndTag)
        {
            // One flag per recognised attribute, so a second occurrence of the same name throws
            // MultipleAttributeAssignment instead of overwriting the first value.
            bool bDestInitialized = false;
            bool bSInitialized = false;
            bool bTInitialized = false;
            bool bBASEInitialized = false;
            bool bVALUEInitialized = false;
            bool bINDEXInitialized = false;
            

            // create the instance
            J_1939_TP_PGDIRECT_PDU_REF p = new J_1939_TP_PGDIRECT_PDU_REF();

            while (true)
            {
                // skip white noise
                s.SkipWhiteNoise();
                
                // assure min amount of characters can be read
                s.AssureFree(16); // longest attribute name checked is BLUEPRINT-VALUE=

                // find attribute name and continue appropriately
                s.ScanPeekSetTag("DEST");

                // PeekUInt64 reads four UTF-16 characters as one number with the first character
                // lowest, so D, E, S, T at offsets 0 to 3 equal 'D' + 'E'·65536 + 'S'·65536² +
                // 'T'·65536³. PeekUInt16(1) is a cheap first test, and offset 4 must be '='.
                // Skip(5) then moves past the name and the equals sign.
                if (s.PeekUInt16(1) == ((ushort)'E') && s.PeekUInt64() == ((ulong)'D') + ((ulong)'E') * 65536 + ((ulong)'S') * 65536 * 65536
                                          + ((ulong)'T') * 65536 * 65536 * 65536 && s.PeekUInt16(4) == ((ushort)'='))
                {
                    s.Skip(5);

                    if (bDestInitialized)
                        throw new XmlScanException(Error.MultipleAttributeAssignment, "DEST", s.SStart);

                    p.m_DEST = (N_PDU__SUBTYPES_ENUM)s.ScanEnumVerySlow(HelperFunctions.N_PDU__SUBTYPES_ENUM);
                    bDestInitialized = true;
                }
                else
                {
                    s.ScanPeekSetTag("S");

                    // Two characters are packed into 32 bits: 'S' (83) plus '=' (61) times 65536
                    // gives 3997779, so only the exact name S directly followed by '=' matches.
                    if (s.PeekUInt32() == ((uint)'S') + ((uint)'=') * 65536)
                    {
                        s.Skip(2);

                        if (bSInitialized)
                            throw new XmlScanException(Error.MultipleAttributeAssignment, "S", s.SStart);

                        p.m_S = s.ScanString();
                        bSInitialized = true;

                    }
                    else
                    {
                        s.ScanPeekSetTag("T");

                        if (s.PeekUInt32() == ((uint)'T') + ((uint)'=') * 65536)
                        {
                            s.Skip(2);

                            if (bTInitialized)
                                throw new XmlScanException(Error.MultipleAttributeAssignment, "T", s.SStart);

                            p.m_T = s.ScanString();
                            bTInitialized = true;
                        }
                        else
                        {
                            s.ScanPeekSetTag("BASE");

                            if (s.PeekUInt16(1) == ((ushort)'A') && s.PeekUInt64() == ((ulong)'B') + ((ulong)'A') * 65536 + ((ulong)'S') * 65536 * 65536
                                                      + ((ulong)'E') * 65536 * 65536 * 65536 && s.PeekUInt16(4) == ((ushort)'='))
                            {
                                s.Skip(5);

                                if (bBASEInitialized)
                                    throw new XmlScanException(Error.MultipleAttributeAssignment, "BASE", s.SStart);

                                p.m_BASE = s.ScanString();
                                bBASEInitialized = true;
                            }
                            else
                            {
                                s.ScanPeekSetTag("BLUEPRINT-VALUE");

                                // Four 64-bit chunks at offsets 0, 4, 8 and 12 cover sixteen
                                // characters, which is why AssureFree(16) runs at the top of each
                                // pass and Skip(16) follows.
                                if (s.PeekUInt16(1) == ((ushort)'L') && s.PeekUInt64() == 19422138470236226
                                                     && s.PeekUInt64(4) == 21955361721417808 && s.PeekUInt64(8) == 18296242856329300 && s.PeekUInt64(12) == 17170269937664076)
                                    {
                                    s.Skip(16);

                                    if (bVALUEInitialized)
                                        throw new XmlScanException(Error.MultipleAttributeAssignment, "BLUEPRINT-VALUE", s.SStart);

                                    p.m_BLUEPRINT_VALUE = s.ScanString();
                                    bVALUEInitialized = true;
                                }
                                else
                                {
                                    s.ScanPeekSetTag("INDEX");

                                    // Four name characters form one 64-bit chunk and the next two
                                    // form a 32-bit chunk at offset 4, so six characters are
                                    // skipped.
                                    if (s.PeekUInt16(1) == ((ushort)'N') && s.PeekUInt64() == ((ulong)'I') + ((ulong)'N') * 65536 + ((ulong)'D') * 65536 * 65536
                                                  + ((ulong)'E') * 65536 * 65536 * 65536 && s.PeekUInt32(4) == ((uint)'X') + ((uint)'=') * 65536)
                                        {
                                        s.Skip(6);

                                        if (bINDEXInitialized)
                                            throw new XmlScanException(Error.MultipleAttributeAssignment, "INDEX", s.SStart);

                                        p.m_INDEX = s.ScanString();
                                        bINDEXInitialized = true;
                                    }
                                    else
                                    {
                                        // && binds tighter than ||, so the loop ends on '>' or on
                                        // the pair '/' '>'. The tag end is left unconsumed for the
                                        // code after the loop, and anything else goes to
                                        // ScanAttribute and is skipped without error.
                                        if (s.PeekUInt16() == ('>') || s.PeekUInt16() == ((ushort)'/') && s.PeekUInt16(1) == '>')
                                            break; // line end have been encounteerd

                                        s.ScanAttribute(); // ignore, not defined
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.ScanPeekSetTag(null); // clear scanning tag info

            // DEST is the only required attribute, and the error names the element type rather
            // than the attribute.
            if (!bDestInitialized)
                throw new XmlScanException(Error.MissingAttribute, "J-1939-TP-PGDIRECT-PDU-REF", s.SStart);


            // This defaults to true for the plain '>' case; otherwise ScanEndTag decides, and its
            // result goes back to the caller through the out parameter.
            bScanEndTag = true;

            // scan main tag end
            if (s.ScanPeekChar() == '>') s.Skip();     // make it fast when encountering this rather ?standard? case
            else bScanEndTag = s.ScanEndTag(); // done in a function because it is not performance relevant


            // Text and end tag are read only when the start tag did not close the element. The
            // stored value is ScanTrim's result joined with ScanEndTag2's result, and whitespace
            // after it is skipped on both paths.
            if (bScanEndTag)
            {
                string sText = s.ScanTrim();   // scans the leading text portion

                p.m_Value = sText + s.ScanEndTag2();

                s.SkipWhiteNoise();
            }
            else
            {
                s.SkipWhiteNoise();
            }

            return p;
        }
        #endregion
      
    }

}
