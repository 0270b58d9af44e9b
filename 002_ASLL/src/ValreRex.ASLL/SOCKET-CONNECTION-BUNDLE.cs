/*
 * Holds one socket connection bundle element as a set of optional child objects and converts it to
 * and from XML text. Writing goes through ToXml, which calls XmlWrite to emit the start tag with
 * its S and T attributes, then each non-null child in a fixed order, then the end tag. Reading
 * starts in the string overload of FromXml, which wraps the text in an XmlStreamScanner and passes
 * it to the scanner overload. That overload reads the attributes, then tries each child tag in the
 * same fixed order, so the read and write orders must stay in step.
 */
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_BUNDLE;
using System;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Extends ARReferrable. The fields m_S, m_T and m_SHORT_NAME are not declared here and come
    /// from the base class chain; they are read and written here alongside the nine fields below.
    /// </summary>
    public class SOCKET_CONNECTION_BUNDLE : ARReferrable
    {
        /// <summary>
        /// Each of these fields holds one optional child element and starts out null. XmlWrite
        /// omits a child whose field is null, and FromXml leaves a field null when that child's tag
        /// is not found at its slot.
        /// </summary>
        protected SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONS m_BUNDLED_CONNECTIONS;
        protected POSITIVE_INTEGER m_DIFFERENTIATED_SERVICE_FIELD;
        protected POSITIVE_INTEGER m_FLOW_LABEL;
        protected BOOLEAN m_PATH_MTU_DISCOVERY_ENABLED;
        protected SOCKET_CONNECTION_BUNDLEPDUS m_PDUS;
        protected SOCKET_CONNECTION_BUNDLESERVER_PORT_REF m_SERVER_PORT_REF;
        protected UDP_CHECKSUM_CALCULATION_ENUM m_UDP_CHECKSUM_HANDLING;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// The properties below are plain accessors over the fields above and do no checks, so
        /// setting one to null drops that child from the next XmlWrite.
        /// </summary>
        public SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        public SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONS BUNDLED_CONNECTIONS
        {
            get
            {
                return m_BUNDLED_CONNECTIONS;
            }
            set
            {
                m_BUNDLED_CONNECTIONS = value;
            }
        }
        public POSITIVE_INTEGER DIFFERENTIATED_SERVICE_FIELD
        {
            get
            {
                return m_DIFFERENTIATED_SERVICE_FIELD;
            }
            set
            {
                m_DIFFERENTIATED_SERVICE_FIELD = value;
            }
        }
        public POSITIVE_INTEGER FLOW_LABEL
        {
            get
            {
                return m_FLOW_LABEL;
            }
            set
            {
                m_FLOW_LABEL = value;
            }
        }
        public BOOLEAN PATH_MTU_DISCOVERY_ENABLED
        {
            get
            {
                return m_PATH_MTU_DISCOVERY_ENABLED;
            }
            set
            {
                m_PATH_MTU_DISCOVERY_ENABLED = value;
            }
        }
        public SOCKET_CONNECTION_BUNDLEPDUS PDUS
        {
            get
            {
                return m_PDUS;
            }
            set
            {
                m_PDUS = value;
            }
        }
        public SOCKET_CONNECTION_BUNDLESERVER_PORT_REF SERVER_PORT_REF
        {
            get
            {
                return m_SERVER_PORT_REF;
            }
            set
            {
                m_SERVER_PORT_REF = value;
            }
        }
        public UDP_CHECKSUM_CALCULATION_ENUM UDP_CHECKSUM_HANDLING
        {
            get
            {
                return m_UDP_CHECKSUM_HANDLING;
            }
            set
            {
                m_UDP_CHECKSUM_HANDLING = value;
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
        /// <summary>
        /// Public entry point for writing. XmlWrite produces the element and CR is called once
        /// after its end tag. sTag is the element name to use, and sType is the type name the
        /// caller expects, which decides whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Debug.Assert is conditional on the DEBUG symbol, so this check and its reflection
            // lookup run only in debug builds. It compares the executing assembly's file version
            // with the literal given.
            System.Diagnostics.Debug.Assert("49.0.0".Equals(System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion));
            this.XmlWrite(sbXml, sTag, sType);
            sbXml.CR();
        }
        /// <summary>
        /// Emits the start tag, the attributes, every non-null child and the end tag, in that
        /// order. Being internal, it can be called within this assembly without the version
        /// assertion and trailing CR that ToXml adds.
        /// </summary>
        internal void XmlWrite(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed counts with the tag length and eight times the length of each present
            // attribute value. For sTag "SOCKET-CONNECTION-BUNDLE" (24 characters) with no S or T,
            // this gives 1+2+24+1+0+1+0+3+4 = 36. If m_S held 5 characters, it would add 40,
            // giving 76. The result goes to sbXml.Add as a uint before any text of the element is
            // added.
            int nLength = 1 + 2 + sTag.Length + 1 + (m_S != null ? this.m_S.Length    * 8 : 0) + 1 + (m_T != null ? this.m_T.Length    * 8 : 0) + 3 + 4;
            sbXml.Add((uint)nLength);
            sbXml.SpecialChar = '<';
            sbXml.Add(sTag);
            // The xsi:type attribute is added only when the caller expected some other type name,
            // so the output records the concrete type. When sType already equals this type's name,
            // the attribute is left out.
            if (sType != "SOCKET-CONNECTION-BUNDLE")
            {
                sbXml.Add(" xsi:type=\"SOCKET-CONNECTION-BUNDLE\"");
            }
            // Each attribute is written only when its value is non-null: the name and opening
            // quote, then the value through AddShortXml, then the closing quote. An empty string
            // still produces the attribute.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddShortXml(m_S);
                sbXml.SpecialChar = '"';
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddShortXml(m_T);
                sbXml.SpecialChar = '"';
            }
            // The start tag is closed and CR is called before the first child is written.
            sbXml.SpecialChar = '>';
            sbXml.CR();
            // SHORT-NAME comes first and is taken from the inherited m_SHORT_NAME, written with
            // type name IDENTIFIER.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS, BUNDLED-CONNECTIONS and PDUS are written with a tag name only.
            // The other children also receive a type name as their second argument.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_BUNDLED_CONNECTIONS != null)
            {
                m_BUNDLED_CONNECTIONS.ToXml(sbXml, "BUNDLED-CONNECTIONS");
            }
            if (m_DIFFERENTIATED_SERVICE_FIELD != null)
            {
                m_DIFFERENTIATED_SERVICE_FIELD.ToXml(sbXml, "DIFFERENTIATED-SERVICE-FIELD", "POSITIVE-INTEGER");
            }
            if (m_FLOW_LABEL != null)
            {
                m_FLOW_LABEL.ToXml(sbXml, "FLOW-LABEL", "POSITIVE-INTEGER");
            }
            if (m_PATH_MTU_DISCOVERY_ENABLED != null)
            {
                m_PATH_MTU_DISCOVERY_ENABLED.ToXml(sbXml, "PATH-MTU-DISCOVERY-ENABLED", "BOOLEAN");
            }
            if (m_PDUS != null)
            {
                m_PDUS.ToXml(sbXml, "PDUS");
            }
            if (m_SERVER_PORT_REF != null)
            {
                m_SERVER_PORT_REF.ToXml(sbXml, "SERVER-PORT-REF", "SOCKET-CONNECTION-BUNDLESERVER-PORT-REF");
            }
            if (m_UDP_CHECKSUM_HANDLING != null)
            {
                m_UDP_CHECKSUM_HANDLING.ToXml(sbXml, "UDP-CHECKSUM-HANDLING", "UDP-CHECKSUM-CALCULATION-ENUM");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The end tag is written with no CR after it. ToXml adds that CR, so output from
            // XmlWrite alone ends with the end tag.
            sbXml.Add("</");
            sbXml.Add(sTag);
            sbXml.SpecialChar = '>';
        }
        /// <summary>
        /// Parses a complete XML string whose root element is expected to be
        /// SOCKET-CONNECTION-BUNDLE. The scanner is created with that root name, and the using
        /// block disposes of it when parsing ends, whether it returns or throws.
        /// </summary>
        public static SOCKET_CONNECTION_BUNDLE FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert("49.0.0".Equals(System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion));
            using (global::Native.XmlStreamScanner Scanner = new global::Native.XmlStreamScanner(sXml, "SOCKET-CONNECTION-BUNDLE", false))
            {
                bool bScanEndTag;
                // At top level there is no enclosing element whose closing tag needs checking, so
                // the end-tag flag is discarded.
                return FromXml(Scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads one element from the scanner, which must already sit just past the element's name,
        /// as the child blocks below arrange for their own children. It parses the attributes, then
        /// the children in fixed order, and returns the filled object. bScanEndTag reports whether
        /// the element had a body. This method never consumes its own closing tag; the caller does
        /// that, just as this method steps over each child's closing tag below.
        /// </summary>
        unsafe internal static SOCKET_CONNECTION_BUNDLE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SOCKET_CONNECTION_BUNDLE oR = new SOCKET_CONNECTION_BUNDLE();
            // These flags record whether S and T were already seen. A second occurrence of either
            // raises SINGLE_OCCURANCE_EXCEEDED instead of overwriting the first value.
            bool bSHORTNAMEIgnore = false;
            bool bTIgnore = false;
            // Loops over attributes until the start tag's '>' or '/>' is reached. Each pass skips
            // whitespace and inspects the next two characters.
            while (true)
            {
                s.ScanWhiteSpace();
                // Two characters are reserved because both the attribute name and the '=' after it
                // are read by index.
                s.Reserve(2);
                s.CurrentTag = "S";
                // An attribute is taken as S only when '=' directly follows the name. Written as
                // "S =", it fails both this test and the T test and ends up in ScanAttribute.
                if (s.SourceData[s.OffsetData] == 'S' && s.SourceData[s.OffsetData + 1] == '=')
                {
                    {
                        s.OffsetData += 2;
                        if (bSHORTNAMEIgnore)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SINGLE_OCCURANCE_EXCEEDED, "S", s.ErrorPositionText);
                        }
                        // The cursor sits just past '=' here, and ScanAttributeValue reads the
                        // value from there.
                        oR.m_S = s.ScanAttributeValue();
                        bSHORTNAMEIgnore = true;
                    }
                }
                else
                {
                    s.CurrentTag = "T";
                    if (s.SourceData[s.OffsetData] == 'T' && s.SourceData[s.OffsetData + 1] == '=')
                    {
                        {
                            s.OffsetData += 2;
                            if (bTIgnore)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SINGLE_OCCURANCE_EXCEEDED, "T", s.ErrorPositionText);
                            }
                            oR.m_T = s.ScanAttributeValue();
                            bTIgnore = true;
                        }
                    }
                    else
                    {
                        // '>' means a body follows and '/>' means the element is empty. Either one
                        // ends the loop without being consumed here.
                        if (s.SourceData[s.OffsetData] == '>' || (s.SourceData[s.OffsetData] == '/' && s.SourceData[s.OffsetData + 1] == '>'))
                        {
                            break;
                        }
                        // Any other attribute is passed to ScanAttribute, and this object keeps
                        // nothing from it.
                        s.ScanAttribute();
                    }
                }
            }
            s.CurrentTag = null;
            // bScanEndTag starts as true for the '>' case, which is consumed at once. For anything
            // else, ScanTagEnd decides, and a false result means no children are read.
            bScanEndTag = true;
            if (s.SourceData[s.OffsetData] == '>')
            {
                s.OffsetData++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            // Each child is handled the same way: skip whitespace, PushTag its name, Reserve room,
            // test for its start tag, and call the child's FromXml. If that child reports a body,
            // its closing tag is stepped over, and then PopTag is called.
            if (bScanEndTag)
            {
                s.ScanWhiteSpace();
                s.PushTag("SHORT-NAME");
                // Twelve characters are reserved: eleven for '<' plus the ten-character name, and
                // one more that the scan may look at after them.
                s.Reserve(12);
                // The start tag is tested without building a string. The first character and the
                // one at offset 4 are checked alone, and because of the && short-circuit the wider
                // test runs only if both pass. That test reads the characters as 64-bit and 32-bit
                // words, subtracts an expected constant from each and ORs the differences, so the
                // total is zero only when every word matches. ScanMore(11) must also return true
                // for the branch to be taken.
                if (s.SourceData[s.OffsetData] == '<' && s.SourceData[s.OffsetData + 4] == 'R' && (*(long*)(s.SourceData + s.OffsetData + 1) - 23081287397408851 | *(long*)(s.SourceData + s.OffsetData + 5) - 18296208496590932 | *(uint*)(s.SourceData + s.OffsetData + 9) - 4522061) == 0 && s.ScanMore(11))
                {
                    {
                        // Moves past the eleven matched characters so that IDENTIFIER.FromXml
                        // starts right after the name, where its attributes or '>' begin.
                        s.OffsetData += 11;
                        bool IDENTIFIERIgnore;
                        oR.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXml(s, out IDENTIFIERIgnore);
                        // A true flag means the child had a body, so its closing tag has to be
                        // stepped over here.
                        if (IDENTIFIERIgnore)
                        {
                            // Thirteen characters cover the twelve of the closing tag text and the
                            // one tested for '>' after it.
                            s.Reserve(13);
                            // The same word-wise comparison is applied to the closing tag, shifted
                            // by one position because of the extra '/'. If it does not match,
                            // SeekTag is given the name. In either case the cursor then moves
                            // forward 12 characters.
                            if ((*(uint*)(s.SourceData + s.OffsetData) - 0x2F003C | *(long*)(s.SourceData + s.OffsetData + 2) - 23081287397408851 | *(long*)(s.SourceData + s.OffsetData + 6) - 18296208496590932 | *(uint*)(s.SourceData + s.OffsetData + 10) - 4522061) != 0)
                            {
                                s.SeekTag("SHORT-NAME");
                            }
                            s.OffsetData += 12;
                            // If '>' follows at once it is consumed; otherwise ReCheckTagEnd deals
                            // with what lies between the name and '>'.
                            if (s.SourceData[s.OffsetData] == '>')
                            {
                                s.OffsetData++;
                            }
                            else
                            {
                                s.ReCheckTagEnd();
                            }
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If its start tag is not found here,
                    // the whole parse fails with TAG_REQUIRED, whereas every later child is
                    // optional and stays null when missing.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TAG_REQUIRED, "SHORT-NAME", s.ErrorPositionText);
                }
                // PopTag pairs with the PushTag above. Every child block keeps this pairing, so on
                // a normal return the scanner's tag stack is back where it started.
                s.PopTag();
                s.ScanWhiteSpace();
                s.PushTag("SHORT-NAME-FRAGMENTS");
                // The name is 20 characters, so the start-tag test covers 21 and Reserve asks for
                // 22. The closing-tag check below uses 22 and 23 on the same pattern.
                s.Reserve(22);
                if (s.SourceData[s.OffsetData] == '<' && s.SourceData[s.OffsetData + 4] == 'R' && (*(long*)(s.SourceData + s.OffsetData + 1) - 23081287397408851 | *(long*)(s.SourceData + s.OffsetData + 5) - 18296208496590932 | *(long*)(s.SourceData + s.OffsetData + 9) - 19703441647796301 | *(long*)(s.SourceData + s.OffsetData + 13) - 21673878153658450 | *(long*)(s.SourceData + s.OffsetData + 17) - 23362783849349189) == 0 && s.ScanMore(21))
                {
                    {
                        s.OffsetData += 21;
                        bool SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTSIgnore;
                        oR.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTS.FromXml(s, out SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTSIgnore);
                        if (SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTSIgnore)
                        {
                            s.Reserve(23);
                            if ((*(uint*)(s.SourceData + s.OffsetData) - 0x2F003C | *(long*)(s.SourceData + s.OffsetData + 2) - 23081287397408851 | *(long*)(s.SourceData + s.OffsetData + 6) - 18296208496590932 | *(long*)(s.SourceData + s.OffsetData + 10) - 19703441647796301 | *(long*)(s.SourceData + s.OffsetData + 14) - 21673878153658450 | *(long*)(s.SourceData + s.OffsetData + 18) - 23362783849349189) != 0)
                            {
                                s.SeekTag("SHORT-NAME-FRAGMENTS");
                            }
                            s.OffsetData += 22;
                            if (s.SourceData[s.OffsetData] == '>')
                            {
                                s.OffsetData++;
                            }
                            else
                            {
                                s.ReCheckTagEnd();
                            }
                        }
                    }
                }
                // An element that does not match at this slot is left for the tests that follow,
                // so a child out of the written order is not picked up here.
                s.PopTag();
                s.ScanWhiteSpace();
                s.PushTag("BUNDLED-CONNECTIONS");
                // BUNDLED-CONNECTIONS is 19 characters: the start test spans 20, and Reserve asks
                // for 21.
                s.Reserve(21);
                if (s.SourceData[s.OffsetData] == '<' && s.SourceData[s.OffsetData + 4] == 'D' && (*(long*)(s.SourceData + s.OffsetData + 1) - 19140633429344322 | *(long*)(s.SourceData + s.OffsetData + 5) - 12666666014277708 | *(long*)(s.SourceData + s.OffsetData + 9) - 21955383196057667 | *(long*)(s.SourceData + s.OffsetData + 13) - 20548034081521733 | *(uint*)(s.SourceData + s.OffsetData + 17) - 5111887 | *(ushort*)(s.SourceData + s.OffsetData + 19) - 83) == 0 && s.ScanMore(20))
                {
                    {
                        s.OffsetData += 20;
                        bool SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONSIgnore;
                        oR.m_BUNDLED_CONNECTIONS = ValreRex.ASLL.SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONS.FromXml(s, out SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONSIgnore);
                        if (SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONSIgnore)
                        {
                            s.Reserve(22);
                            if ((*(uint*)(s.SourceData + s.OffsetData) - 0x2F003C | *(long*)(s.SourceData + s.OffsetData + 2) - 19140633429344322 | *(long*)(s.SourceData + s.OffsetData + 6) - 12666666014277708 | *(long*)(s.SourceData + s.OffsetData + 10) - 21955383196057667 | *(long*)(s.SourceData + s.OffsetData + 14) - 20548034081521733 | *(uint*)(s.SourceData + s.OffsetData + 18) - 5111887 | *(ushort*)(s.SourceData + s.OffsetData + 20) - 83) != 0)
                            {
                                s.SeekTag("BUNDLED-CONNECTIONS");
                            }
                            s.OffsetData += 21;
                            if (s.SourceData[s.OffsetData] == '>')
                            {
                                s.OffsetData++;
                            }
                            else
                            {
                                s.ReCheckTagEnd();
                            }
                        }
                    }
                }
                s.PopTag();
                s.ScanWhiteSpace();
                // DIFFERENTIATED-SERVICE-FIELD is 28 characters, the longest name here. That gives
                // a 29-character start test with Reserve(30), and counts of 30 and 31 for the
                // closing tag.
                s.PushTag("DIFFERENTIATED-SERVICE-FIELD");
                s.Reserve(30);
                if (s.SourceData[s.OffsetData] == '<' && s.SourceData[s.OffsetData + 4] == 'F' && (*(long*)(s.SourceData + s.OffsetData + 1) - 19703549022240836 | *(long*)(s.SourceData + s.OffsetData + 5) - 21955344541548613 | *(long*)(s.SourceData + s.OffsetData + 9) - 23644177221353556 | *(long*)(s.SourceData + s.OffsetData + 13) - 23362616344969285 | *(long*)(s.SourceData + s.OffsetData + 17) - 20548042672439365 | *(long*)(s.SourceData + s.OffsetData + 21) - 19703441647796291 | *(long*)(s.SourceData + s.OffsetData + 25) - 19140624838361161) == 0 && s.ScanMore(29))
                {
                    {
                        s.OffsetData += 29;
                        bool POSITIVE_INTEGERIgnore;
                        // This field and FLOW-LABEL are both parsed by POSITIVE_INTEGER.FromXml;
                        // only the tag tested differs.
                        oR.m_DIFFERENTIATED_SERVICE_FIELD = ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s, out POSITIVE_INTEGERIgnore);
                        if (POSITIVE_INTEGERIgnore)
                        {
                            s.Reserve(31);
                            if ((*(uint*)(s.SourceData + s.OffsetData) - 0x2F003C | *(long*)(s.SourceData + s.OffsetData + 2) - 19703549022240836 | *(long*)(s.SourceData + s.OffsetData + 6) - 21955344541548613 | *(long*)(s.SourceData + s.OffsetData + 10) - 23644177221353556 | *(long*)(s.SourceData + s.OffsetData + 14) - 23362616344969285 | *(long*)(s.SourceData + s.OffsetData + 18) - 20548042672439365 | *(long*)(s.SourceData + s.OffsetData + 22) - 19703441647796291 | *(long*)(s.SourceData + s.OffsetData + 26) - 19140624838361161) != 0)
                            {
                                s.SeekTag("DIFFERENTIATED-SERVICE-FIELD");
                            }
                            s.OffsetData += 30;
                            if (s.SourceData[s.OffsetData] == '>')
                            {
                                s.OffsetData++;
                            }
                            else
                            {
                                s.ReCheckTagEnd();
                            }
                        }
                    }
                }
                s.PopTag();
                s.ScanWhiteSpace();
                // FLOW-LABEL has 10 characters like SHORT-NAME, so it uses the same counts of 11,
                // 12 and 13, but with its own constants.
                s.PushTag("FLOW-LABEL");
                s.Reserve(12);
                if (s.SourceData[s.OffsetData] == '<' && s.SourceData[s.OffsetData + 4] == 'W' && (*(long*)(s.SourceData + s.OffsetData + 1) - 24488662281224262 | *(long*)(s.SourceData + s.OffsetData + 5) - 18577627640758317 | (*(uint*)(s.SourceData + s.OffsetData + 9) - 4980805)) == 0 && s.ScanMore(11))
                {
                    {
                        s.OffsetData += 11;
                        bool POSITIVE_INTEGERIgnore;
                        oR.m_FLOW_LABEL = ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s, out POSITIVE_INTEGERIgnore);
                        if (POSITIVE_INTEGERIgnore)
                        {
                            s.Reserve(13);
                            if ((*(uint*)(s.SourceData + s.OffsetData) - 0x2F003C | *(long*)(s.SourceData + s.OffsetData + 2) - 24488662281224262 | *(long*)(s.SourceData + s.OffsetData + 6) - 18577627640758317 | (*(uint*)(s.SourceData + s.OffsetData + 10) - 4980805)) != 0)
                            {
                                s.SeekTag("FLOW-LABEL");
                            }
                            s.OffsetData += 12;
                            if (s.SourceData[s.OffsetData] == '>')
                            {
                                s.OffsetData++;
                            }
                            else
                            {
                                s.ReCheckTagEnd();
                            }
                        }
                    }
                }
                s.PopTag();
                s.ScanWhiteSpace();
                // PATH-MTU-DISCOVERY-ENABLED is 26 characters: 27 for the start test and 28
                // reserved.
                s.PushTag("PATH-MTU-DISCOVERY-ENABLED");
                s.Reserve(28);
                if (s.SourceData[s.OffsetData] == '<' && s.SourceData[s.OffsetData + 4] == 'H' && (*(long*)(s.SourceData + s.OffsetData + 1) - 20266559104680016 | *(long*)(s.SourceData + s.OffsetData + 5) - 23925733802704941 | *(long*)(s.SourceData + s.OffsetData + 9) - 23362736604053549 | *(long*)(s.SourceData + s.OffsetData + 13) - 19422142765400131 | *(long*)(s.SourceData + s.OffsetData + 17) - 19421966672396370 | *(long*)(s.SourceData + s.OffsetData + 21) - 21392381702111310 | (*(uint*)(s.SourceData + s.OffsetData + 25) - 4456517)) == 0 && s.ScanMore(27))
                {
                    {
                        s.OffsetData += 27;
                        bool BOOLEANIgnore;
                        oR.m_PATH_MTU_DISCOVERY_ENABLED = ValreRex.ASLL.BOOLEAN.FromXml(s, out BOOLEANIgnore);
                        if (BOOLEANIgnore)
                        {
                            s.Reserve(29);
                            if ((*(uint*)(s.SourceData + s.OffsetData) - 0x2F003C | *(long*)(s.SourceData + s.OffsetData + 2) - 20266559104680016 | *(long*)(s.SourceData + s.OffsetData + 6) - 23925733802704941 | *(long*)(s.SourceData + s.OffsetData + 10) - 23362736604053549 | *(long*)(s.SourceData + s.OffsetData + 14) - 19422142765400131 | *(long*)(s.SourceData + s.OffsetData + 18) - 19421966672396370 | *(long*)(s.SourceData + s.OffsetData + 22) - 21392381702111310 | (*(uint*)(s.SourceData + s.OffsetData + 26) - 4456517)) != 0)
                            {
                                s.SeekTag("PATH-MTU-DISCOVERY-ENABLED");
                            }
                            s.OffsetData += 28;
                            if (s.SourceData[s.OffsetData] == '>')
                            {
                                s.OffsetData++;
                            }
                            else
                            {
                                s.ReCheckTagEnd();
                            }
                        }
                    }
                }
                s.PopTag();
                s.ScanWhiteSpace();
                s.PushTag("PDUS");
                s.Reserve(6);
                // PDUS is short enough that one 64-bit read covers its four characters after '<',
                // so a single subtraction replaces the OR chain.
                if (s.SourceData[s.OffsetData] == '<' && s.SourceData[s.OffsetData + 4] == 'S' && *(long*)(s.SourceData + s.OffsetData + 1) - 23362788143661136 == 0 && s.ScanMore(5))
                {
                    {
                        s.OffsetData += 5;
                        bool SOCKET_CONNECTION_BUNDLEPDUSIgnore;
                        oR.m_PDUS = ValreRex.ASLL.SOCKET_CONNECTION_BUNDLEPDUS.FromXml(s, out SOCKET_CONNECTION_BUNDLEPDUSIgnore);
                        if (SOCKET_CONNECTION_BUNDLEPDUSIgnore)
                        {
                            s.Reserve(7);
                            if ((*(uint*)(s.SourceData + s.OffsetData) - 0x2F003C | *(long*)(s.SourceData + s.OffsetData + 2) - 23362788143661136) != 0)
                            {
                                s.SeekTag("PDUS");
                            }
                            s.OffsetData += 6;
                            if (s.SourceData[s.OffsetData] == '>')
                            {
                                s.OffsetData++;
                            }
                            else
                            {
                                s.ReCheckTagEnd();
                            }
                        }
                    }
                }
                s.PopTag();
                s.ScanWhiteSpace();
                // SERVER-PORT-REF is 15 characters. After three 64-bit reads, the test ends with a
                // 32-bit and a 16-bit read to cover the last three characters.
                s.PushTag("SERVER-PORT-REF");
                s.Reserve(17);
                if (s.SourceData[s.OffsetData] == '<' && s.SourceData[s.OffsetData + 4] == 'V' && (*(long*)(s.SourceData + s.OffsetData + 1) - 24207200188956755 | *(long*)(s.SourceData + s.OffsetData + 5) - 22518191415754821 | *(long*)(s.SourceData + s.OffsetData + 9) - 12666734734606415 | (*(uint*)(s.SourceData + s.OffsetData + 13) - 4522066) | (*(ushort*)(s.SourceData + s.OffsetData + 15) - 70)) == 0 && s.ScanMore(16))
                {
                    {
                        s.OffsetData += 16;
                        bool SOCKET_CONNECTION_BUNDLESERVER_PORT_REFIgnore;
                        oR.m_SERVER_PORT_REF = ValreRex.ASLL.SOCKET_CONNECTION_BUNDLESERVER_PORT_REF.FromXml(s, out SOCKET_CONNECTION_BUNDLESERVER_PORT_REFIgnore);
                        if (SOCKET_CONNECTION_BUNDLESERVER_PORT_REFIgnore)
                        {
                            s.Reserve(18);
                            if ((*(uint*)(s.SourceData + s.OffsetData) - 0x2F003C | *(long*)(s.SourceData + s.OffsetData + 2) - 24207200188956755 | *(long*)(s.SourceData + s.OffsetData + 6) - 22518191415754821 | *(long*)(s.SourceData + s.OffsetData + 10) - 12666734734606415 | (*(uint*)(s.SourceData + s.OffsetData + 14) - 4522066) | (*(ushort*)(s.SourceData + s.OffsetData + 16) - 70)) != 0)
                            {
                                s.SeekTag("SERVER-PORT-REF");
                            }
                            s.OffsetData += 17;
                            if (s.SourceData[s.OffsetData] == '>')
                            {
                                s.OffsetData++;
                            }
                            else
                            {
                                s.ReCheckTagEnd();
                            }
                        }
                    }
                }
                s.PopTag();
                s.ScanWhiteSpace();
                // UDP-CHECKSUM-HANDLING is 21 characters, so the start test spans 22 with
                // Reserve(23). Here the character checked alone at offset 4 is the '-' after the
                // first word.
                s.PushTag("UDP-CHECKSUM-HANDLING");
                s.Reserve(23);
                if (s.SourceData[s.OffsetData] == '<' && s.SourceData[s.OffsetData + 4] == '-' && (*(long*)(s.SourceData + s.OffsetData + 1) - 12666717553819733 | *(long*)(s.SourceData + s.OffsetData + 5) - 18859119797076035 | *(long*)(s.SourceData + s.OffsetData + 9) - 21673938284380235 | *(long*)(s.SourceData + s.OffsetData + 13) - 21955327361024045 | *(long*)(s.SourceData + s.OffsetData + 17) - 21955361721024580 | (*(ushort*)(s.SourceData + s.OffsetData + 21) - 71)) == 0 && s.ScanMore(22))
                {
                    {
                        s.OffsetData += 22;
                        bool UDP_CHECKSUM_CALCULATION_ENUMIgnore;
                        oR.m_UDP_CHECKSUM_HANDLING = ValreRex.ASLL.UDP_CHECKSUM_CALCULATION_ENUM.FromXml(s, out UDP_CHECKSUM_CALCULATION_ENUMIgnore);
                        if (UDP_CHECKSUM_CALCULATION_ENUMIgnore)
                        {
                            s.Reserve(24);
                            if ((*(uint*)(s.SourceData + s.OffsetData) - 0x2F003C | *(long*)(s.SourceData + s.OffsetData + 2) - 12666717553819733 | *(long*)(s.SourceData + s.OffsetData + 6) - 18859119797076035 | *(long*)(s.SourceData + s.OffsetData + 10) - 21673938284380235 | *(long*)(s.SourceData + s.OffsetData + 14) - 21955327361024045 | *(long*)(s.SourceData + s.OffsetData + 18) - 21955361721024580 | (*(ushort*)(s.SourceData + s.OffsetData + 22) - 71)) != 0)
                            {
                                s.SeekTag("UDP-CHECKSUM-HANDLING");
                            }
                            s.OffsetData += 23;
                            if (s.SourceData[s.OffsetData] == '>')
                            {
                                s.OffsetData++;
                            }
                            else
                            {
                                s.ReCheckTagEnd();
                            }
                        }
                    }
                }
                s.PopTag();
                s.ScanWhiteSpace();
                // VARIATION-POINT is the last child tried. It is 15 characters, tested as 16 with
                // Reserve(17).
                s.PushTag("VARIATION-POINT");
                s.Reserve(17);
                if (s.SourceData[s.OffsetData] == '<' && s.SourceData[s.OffsetData + 4] == 'I' && (*(long*)(s.SourceData + s.OffsetData + 1) - 20548025491456086 | *(long*)(s.SourceData + s.OffsetData + 5) - 22236836698259521 | *(long*)(s.SourceData + s.OffsetData + 9) - 22236866760474702 | (*(uint*)(s.SourceData + s.OffsetData + 13) - 5111881) | (*(ushort*)(s.SourceData + s.OffsetData + 15) - 84)) == 0 && s.ScanMore(16))
                {
                    {
                        s.OffsetData += 16;
                        bool VARIATION_POINTIgnore;
                        oR.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out VARIATION_POINTIgnore);
                        if (VARIATION_POINTIgnore)
                        {
                            s.Reserve(18);
                            if ((*(uint*)(s.SourceData + s.OffsetData) - 0x2F003C | *(long*)(s.SourceData + s.OffsetData + 2) - 20548025491456086 | *(long*)(s.SourceData + s.OffsetData + 6) - 22236836698259521 | *(long*)(s.SourceData + s.OffsetData + 10) - 22236866760474702 | (*(uint*)(s.SourceData + s.OffsetData + 14) - 5111881) | (*(ushort*)(s.SourceData + s.OffsetData + 16) - 84)) != 0)
                            {
                                s.SeekTag("VARIATION-POINT");
                            }
                            s.OffsetData += 17;
                            if (s.SourceData[s.OffsetData] == '>')
                            {
                                s.OffsetData++;
                            }
                            else
                            {
                                s.ReCheckTagEnd();
                            }
                        }
                    }
                }
                s.PopTag();
                // Whitespace after the last child is skipped. The caller checks for the closing
                // tag right at the cursor, as this method does after each child, so the cursor
                // must be left there.
                s.ScanWhiteSpace();
            }
            else
            {
                // With no body, only trailing whitespace is skipped, and every child field stays
                // null.
                s.ScanWhiteSpace();
            }
            // The object is returned even when only attributes were read, since SHORT-NAME is
            // enforced only when the element had a body.
            return oR;
        }
    }
}
