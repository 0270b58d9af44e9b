/*
 * Reads and writes one reference element that carries a DEST enumeration value, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. The class is partial, so other
 * parts may add members. ToXml_Base estimates the output size, reserves it on the writer, then
 * writes the start tag, the escaped attributes in a fixed order, the escaped text and the end tag;
 * ToXml adds a line end. FromXml opens a scanner on a string and FromXml_Tag reads attributes in
 * any order until the tag closes, rejects duplicates and a missing DEST, then collects the text.
 * DEST is written from, and parsed through, the same c.e.jd table.
 */
using MyXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF : ARRefBase
    {
        /// <summary>
        /// Serialised as the c.e.jd entry at its integer value; zero or a negative value produces
        /// DEST with an empty value.
        /// </summary>
        protected FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Stays null when a parsed element is self-closed. After content has been read it is at
        /// least an empty string, and ToXml_Base writes it only when non-null.
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// A plain pass-through with no range check; an out-of-range value only matters once
        /// ToXml_Base indexes c.e.jd with it.
        /// </summary>
        public FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Appends a line end after the element; ToXml_Base writes the same element without it.
        /// </summary>
        override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            ToXml_Base(sbXml, sTag, sType);
            sbXml.WriteEOL();
        }

        internal void ToXml_Base(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each fixed term matches the wrapper text written below, for instance ` INDEX=""` is
            // 9 characters and ` BASE=""` is 8. The closing 68 equals the length of this type's
            // name as written in xsi:type. Every non-null string adds eight times its length. With
            // a four-character tag, an S of length 3 and all others null, the sum is
            // 5+4+8+25+5+24+5+8+19+9+68 = 180.
            var nBaseLength = 5 +
                              sTag.Length +
                              8 +                            
                              25 +
                              5 + (m_S == null ? 0 : (m_S.Length << 3)) +
                              5 + (m_T == null ? 0 : (m_T.Length << 3)) +
                              8 + (m_BASE == null ? 0 : (m_BASE.Length << 3)) +
                              19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length << 3)) +
                              9 + (m_INDEX == null ? 0 : (m_INDEX.Length << 3)) +
                              68;

            var nMaxLength = nBaseLength + 12; // "&xAB;" ==> Maximum UTF-32 "\x100000"      
            // Reserved once, before writing begins; the example above asks for 180 + 12 = 192.
            sbXml.EnsureCapacity_Strict((uint)nMaxLength);

            sbXml.Write('<');
            sbXml.Write(sTag);

            // A type override is written only when the caller expects a different type name;
            // written under its own type, the element has no xsi:type.
            if (sType != "OBD-RATIO-SERVICE-NEEDSUSED-SECONDARY-FID-REFSUSED-SECONDARY-FID-REF")
            {
                sbXml.Write(" xsi:type=\"OBD-RATIO-SERVICE-NEEDSUSED-SECONDARY-FID-REFSUSED-SECONDARY-FID-REF\"");
            }
                
            // DEST is written unconditionally, so FromXml_Tag's required-attribute check passes on
            // this class's own output even when DEST is unset.
            sbXml.Write(" DEST=\"");
            if ((int)m_DEST > 0) 
            { 
                sbXml.Write(c.e.jd[(int)m_DEST]);
            }
            sbXml.Write('\"');
                
            // Null skips the attribute entirely, while an empty string writes it with an empty
            // value. The order here is fixed, whatever order the attributes were parsed in.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.Write_Escape(m_S);
                sbXml.Write('\"');
            }
                
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.Write_Escape(m_T);
                sbXml.Write('\"');
            }
                
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.Write_Escape(m_BASE);
                sbXml.Write('\"');
            }
                
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.Write_Escape(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
                
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.Write_Escape(m_INDEX);
                sbXml.Write('\"');
            }

            sbXml.Write('>');                     

            // Empty or missing text still yields separate start and end tags, never a self-closing
            // element.
            if (m_Value != null)
            {                
                sbXml.Write_Escape(m_Value);
            }
            
            sbXml.Write("</");
            sbXml.Write(sTag);
            sbXml.Write(">");            
        }

        /// <summary>
        /// Parses exactly one element from a string. The scanner is disposed by the using block on
        /// success or exception, and the end-tag flag from FromXml_Tag is ignored.
        /// </summary>
        public static OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (var s = new MyXmlScanner(sXml, "USED-SECONDARY-FID-REF", false))
            {
                return FromXml_Tag(s, out bool bScanEndTag);
            }
        }
        
        /// <summary>
        /// Begins just after the element name. It reads attributes until the tag closes, then
        /// reports through bScanEndTag whether content and an end tag were consumed.
        /// </summary>
        internal static OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF FromXml_Tag(MyXmlScanner s, out bool bScanEndTag)
        {
            OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF retobj = new OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF();

            unsafe
            {
                // Each flag marks an attribute already seen, so a repeat raises a
                // duplicate-attribute error; bParamA belongs to DEST and is also checked after the
                // loop.
                bool bParamA = false;
                bool bParamS = false;
                bool bParamT = false;
                bool bParamBASE = false;
                bool bParamBLUEPRINTVALUE = false;
                bool bParamINDEX = false;
                while (true)
                {
                    s.SkipWhitespace();

                    // Runs before every round of comparisons, because those read directly from
                    // pReadBuffer several positions past nReadBufferPosition.
                    s.ReadTextBuffer_Lazy_Strict(16);

                    // Assigned before the test so that the duplicate error in the branch below
                    // carries this name.
                    s.ttName = "DEST";
                    // The test compares raw buffer words with fixed constants. A match advances
                    // the position by 5, and ReadObjectIndex resolves the value against c.e.jd,
                    // the same table used when writing.
                    if ((*(ushort*)(s.pReadBuffer + s.nReadBufferPosition + 1) == 69) &&  
                        (((*(long*)(s.pReadBuffer + s.nReadBufferPosition) ^ 23644254530502724) | 
                          (*(ushort*)(s.pReadBuffer + s.nReadBufferPosition + 4) ^ 61)) == 0))
                    {
                        s.nReadBufferPosition += 5;

                        if (bParamA)
                            throw new XmlScanException(Error.XML_SCAN_ERROR__DUPLICATE_ATTRIBUTE__VALUE, s.ttName, s.nParserOffset);
                        retobj.m_DEST = (FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM)s.ReadObjectIndex(c.e.jd);
                        bParamA = true;
                    }
                    else
                    {
                        s.ttName = "S";
                        // A single 32-bit read covers this short prefix; a match moves the
                        // position by 2 and then reads the quoted string.
                        if (*(uint*)(s.pReadBuffer + s.nReadBufferPosition) == 3997779)
                        {
                            s.nReadBufferPosition += 2;

                            if (bParamS)
                                throw new XmlScanException(Error.XML_SCAN_ERROR__DUPLICATE_ATTRIBUTE__VALUE, s.ttName, s.nParserOffset);
                            retobj.m_S = s.ReadAttributeString();
                            bParamS = true;
                        }
                        else
                        {
                            s.ttName = "T";
                            if (*(uint*)(s.pReadBuffer + s.nReadBufferPosition) == 3997780)
                            {
                                s.nReadBufferPosition += 2;

                                if (bParamT)
                                    throw new XmlScanException(Error.XML_SCAN_ERROR__DUPLICATE_ATTRIBUTE__VALUE, s.ttName, s.nParserOffset);
                                retobj.m_T = s.ReadAttributeString();
                                bParamT = true;
                            }
                            else
                            {
                                s.ttName = "BASE";
                                if ((*(ushort*)(s.pReadBuffer + s.nReadBufferPosition + 1) == 65) && 
                                    (((*(long*)(s.pReadBuffer + s.nReadBufferPosition) ^ 19422129879580738) | 
                                      (*(ushort*)(s.pReadBuffer + s.nReadBufferPosition + 4) ^ 61)) ==
                                     0))
                                {
                                    s.nReadBufferPosition += 5;

                                    if (bParamBASE)
                                        throw new XmlScanException(Error.XML_SCAN_ERROR__DUPLICATE_ATTRIBUTE__VALUE, s.ttName, s.nParserOffset);
                                    retobj.m_BASE = s.ReadAttributeString();
                                    bParamBASE = true;
                                }
                                else
                                {
                                    s.ttName = "BLUEPRINT-VALUE";
                                    // The longest test uses four overlapping 64-bit reads OR-ed
                                    // together, so it passes only when every read equals its
                                    // constant; a match advances by 16.
                                    if ((*(ushort*)(s.pReadBuffer + s.nReadBufferPosition + 1) == 76) && 
                                        ((*(long*)(s.pReadBuffer + s.nReadBufferPosition) ^ 19422138470236226) |
                                         (*(long*)(s.pReadBuffer + s.nReadBufferPosition + 4) ^ 21955361721417808) |
                                         (*(long*)(s.pReadBuffer + s.nReadBufferPosition + 8) ^ 18296242856329300) | 
                                         (*(long*)(s.pReadBuffer + s.nReadBufferPosition + 12) ^ 17170269937664076)) == 0)
                                    {
                                        s.nReadBufferPosition += 16;

                                        if (bParamBLUEPRINTVALUE)
                                            throw new XmlScanException(Error.XML_SCAN_ERROR__DUPLICATE_ATTRIBUTE__VALUE, s.ttName, s.nParserOffset);
                                        retobj.m_BLUEPRINT_VALUE = s.ReadAttributeString();
                                        bParamBLUEPRINTVALUE = true;
                                    }
                                    else
                                    {
                                        s.ttName = "INDEX";
                                        if ((*(ushort*)(s.pReadBuffer + s.nReadBufferPosition + 1) == 78) && 
                                            ((*(long*)(s.pReadBuffer + s.nReadBufferPosition) ^ 19422065455923273) | 
                                             (*(uint*)(s.pReadBuffer + s.nReadBufferPosition + 4) ^ 3997784)) == 0)
                                        {
                                            s.nReadBufferPosition += 6;

                                            if (bParamINDEX)
                                                throw new XmlScanException(Error.XML_SCAN_ERROR__DUPLICATE_ATTRIBUTE__VALUE, s.ttName, s.nParserOffset);
                                            retobj.m_INDEX = s.ReadAttributeString();
                                            bParamINDEX = true;
                                        }
                                        else
                                        {
                                            // Anything unrecognised is passed over with
                                            // SkipAttribute, and the loop stops only at '>' or
                                            // '/>', so attribute order in the input does not
                                            // matter.
                                            if ((*(ushort*)(s.pReadBuffer + s.nReadBufferPosition) == '>') ||
                                                ((*(ushort*)(s.pReadBuffer + s.nReadBufferPosition) == '/') && (*(ushort*)(s.pReadBuffer + s.nReadBufferPosition + 1) == '>')))
                                                break;

                                            s.SkipAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                
                // No attribute is being parsed any more, so the name is cleared before the checks
                // that follow.
                s.ttName = null;                        
                
                // A missing DEST is the only mandatory-attribute failure, and it is reported with
                // the element type name.
                if (!bParamA)
                    throw new XmlScanException(Error.XML_SCAN_ERROR__MISSING_ATTRIBUTE, "OBD-RATIO-SERVICE-NEEDSUSED-SECONDARY-FID-REFSUSED-SECONDARY-FID-REF", s.nParserOffset);
                
                // After '>' the scanner steps past it and content is read. The only other exit is
                // '/>', where NextAfterTag returns whether content and an end tag follow.
                bScanEndTag = true;                
                if (*(ushort*)(s.pReadBuffer + s.nReadBufferPosition) == '>')
                {
                    s.nReadBufferPosition += 1;
                }
                else
                {
                    bScanEndTag = s.NextAfterTag();
                }
                
                if (bScanEndTag)
                {
                    // Joining the CDATA-aware text with the tail gives a non-null string even when
                    // both are empty; a self-closed element never reaches this branch.
                    var sTemp = s.ReadText_CData();
                    retobj.m_Value = sTemp + s.ReadTail();
                    
                    s.SkipWhitespace();
                }
                else
                {
                    s.SkipWhitespace();
                }
            }

            return retobj;
        }                       
    }
}
