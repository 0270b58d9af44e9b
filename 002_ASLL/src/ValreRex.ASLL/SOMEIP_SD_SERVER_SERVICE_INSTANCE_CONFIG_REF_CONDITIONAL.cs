/*
 * Holds one SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL element with an optional
 * reference child and an optional VARIATION-POINT child, and converts it to and from AUTOSAR XML
 * text. ToXml writes the start tag with the optional S and T attributes, then each present child
 * through its own ToXml, then the end tag. FromXml reads the same shape back from an
 * XmlStreamScanner, taking the children in the same fixed order. The scanner is shared state: each
 * FromXml advances s.idx, and a parent consumes a child's closing tag only when the child reports
 * through its out flag that it had content. The reference child is read and written by the class
 * in the second file.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// AUTOSAR XML Schema Element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
    /// </summary>
    /// <remarks>
    /// Autosar Type Definition:<br />complexType:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
    /// </remarks>
    public partial class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// AUTOSAR XML Schema element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF (simple1, optional:1, unambiguous:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF, XSD-node:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF)
        /// </summary>
        /// <remarks>
        /// Multiplicity:0..1<br/>XSD type name:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF<br/>min occurrences:0<br/>max occurrences:1<br/>
        /// </remarks>
        protected SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF;

        /// <summary>
        /// AUTOSAR XML Schema element VARIATION_POINT (simple1, optional:1, unambiguous:VARIATION_POINT, XSD-node:VARIATION_POINT)
        /// </summary>
        /// <remarks>
        /// Multiplicity:0..1<br/>XSD type name:VARIATION_POINT<br/>min occurrences:0<br/>max occurrences:1<br/>
        /// </remarks>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Get/set property for AUTOSAR XML Schema element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF (simple1, optional:1, unambiguous:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF, XSD-node:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF)
        /// </summary>
        /// <remarks>
        /// Multiplicity:0..1<br/>XSD type name:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF<br/>min occurrences:0<br/>max occurrences:1<br/>
        /// </remarks>
        public SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF
        {
            get
            {
                // Null means the reference element is absent; ToXml_Impl then writes nothing for
                // it.
                return m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF;
            }
            set
            {
                m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF = value;
            }
        }

        /// <summary>
        /// Get/set property for AUTOSAR XML Schema element VARIATION_POINT (simple1, optional:1, unambiguous:VARIATION_POINT, XSD-node:VARIATION_POINT)
        /// </summary>
        /// <remarks>
        /// Multiplicity:0..1<br/>XSD type name:VARIATION_POINT<br/>min occurrences:0<br/>max occurrences:1<br/>
        /// </remarks>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                // Null means VARIATION-POINT is absent; ToXml_Impl then writes nothing for it.
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// To xml helper function for AUTOSAR XML Schema Element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
        /// </summary>
        /// <remarks>
        /// Autosar Type Definition:complexType:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL<br />Multiplicity:0..*
        /// </remarks>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXml_Impl produces the element itself; the line break after the end tag is added
            // only here, so a direct ToXml_Impl call leaves no trailing CRLF.
            ToXml_Impl(sbXml, sTag, sType);
            sbXml.WriteRaw(new char[] { '\r', '\n' });
        }

        /// <summary>
        /// To xml helper function for AUTOSAR XML Schema Element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
        /// </summary>
        /// <remarks>
        /// Autosar Type Definition:complexType:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL<br />Multiplicity:0..*
        /// </remarks>
        internal void ToXml_Impl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the characters for this element's own tags and attributes: the tag name
            // twice, fixed markup, and for S and T four characters plus six per value character,
            // enough for characters that escape to a six-character entity such as &quot;. With the
            // default 56-character tag and no S or T this is 5+56+3+56+1+39 = 160; an S of 10
            // characters adds 4+60, giving 224.
            int iSize =
            5 + sTag.Length
             + "</>".Length + sTag.Length // close tag
            + 1 + 39
            + (m_S != null ? 4 + m_S.Length * 6 : 0)
            + (m_T != null ? 4 + m_T.Length * 6 : 0)
            ;
            sbXml.EnsureCapacity((uint)iSize);
            sbXml.WriteRaw('<');
            sbXml.WriteRaw(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // class's own, so an element written under its own declared type carries no type
            // marker.
            if (sType != "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL")
            {
                sbXml.WriteRaw(" xsi:type=\"SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL\"");
            }
            // S and T are optional: null omits the attribute, and values are written through
            // WriteEscaped rather than raw.
            if (m_S != null)
            {
                sbXml.WriteRaw(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.WriteRaw('"');
            }
            if (m_T != null)
            {
                sbXml.WriteRaw(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.WriteRaw('"');
            }
            // The start tag ends with a line break so each child element starts on its own line.
            sbXml.WriteRaw(new char[] { '>', '\r', '\n' });
            // Children are written in the order FromXml expects, the reference before
            // VARIATION-POINT; writing them the other way round would produce text that FromXml
            // does not read back fully.
            if (m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF != null)
            {
                m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF.ToXml(sbXml, "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF", "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The end tag reuses sTag, so a caller-chosen tag name is closed with the same name.
            sbXml.WriteEndTag(sTag);
        } // ToXml

        /// <summary>
        /// From xml creator function for AUTOSAR XML Schema Element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
        /// </summary>
        /// <remarks>
        /// Autosar Type Definition:complexType:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL<br />Multiplicity:0..*
        /// </remarks>
        public static SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL FromXml(string sXml)
        {
            // The scanner covers the whole string with the expected root tag name and is disposed
            // when parsing ends; the end-tag flag from the inner FromXml is discarded here.
            using (XmlScan scan = new XmlScan(sXml, "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL", false))
            {
                bool bScanEndTag;
                return SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL.FromXml(scan, out bScanEndTag);
            } // using
        }

        /// <summary>
        /// From xml internal function for AUTOSAR XML Schema Element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
        /// </summary>
        /// <remarks>
        /// Autosar Type Definition:complexType:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL<br />Multiplicity:0..*
        /// </remarks>
        internal static unsafe SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL FromXml(XmlScan s, out bool bScanEndTag)
        {
            // Expects s.idx just past the element's tag name, as callers leave it after matching
            // the name; reads attributes, then the optional children, and returns after trailing
            // whitespace with this element's own closing tag still unread.
            SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL obj = new SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL();
            bool S_AttributeFound = false; // XSD-type: STRING (simple attribute)
            bool T_AttributeFound = false; // XSD-type: TIMESTAMP (simple attribute)

            // Attribute loop: each pass matches one known attribute, stops at '>' or '/>', or
            // hands anything else to SkipUnknownAttribute instead of raising an error here.
            while (true)
            {
                s.SkipWhitespace();
                // Two characters suffice for every test below: 'S=' and 'T=' are each read as one
                // 32-bit value holding two UTF-16 code units, and '/>' is two code units.
                s.EnsureCharsAreAvailable(2);
                // s.sTag names the attribute under test and is set back to null after the loop.
                s.sTag = "S";
                // The name must be followed directly by '=' to match; ParseAttrValue then reads
                // the value.
                if (*(uint*)((ushort*)s.ptrXml + s.idx + 0) == 0x003D_0053U /* S= */)
                {
                    s.idx += 2;
                    // A second S raises AttributeSetDuplicate instead of overwriting the first
                    // value.
                    if (S_AttributeFound) { throw new XmlScanException(Error.AttributeSetDuplicate, "S", s.Lines); }
                    obj.m_S = s.ParseAttrValue();
                    S_AttributeFound = true;
                    continue;
                }
                s.sTag = "T";
                if (*(uint*)((ushort*)s.ptrXml + s.idx + 0) == 0x003D_0054U /* T= */)
                {
                    s.idx += 2;
                    if (T_AttributeFound) { throw new XmlScanException(Error.AttributeSetDuplicate, "T", s.Lines); }
                    obj.m_T = s.ParseAttrValue();
                    T_AttributeFound = true;
                    continue;
                }
                // Both '>' and '/>' end the loop with s.idx still on '>' or '/', so the test after
                // the loop can tell the two forms apart.
                if (*((ushort*)s.ptrXml + s.idx + 0) == 62 /* startClosingTag ">" */)
                {
                    break;
                }
                if ((*((ushort*)s.ptrXml + s.idx + 0) == 47) && (*((ushort*)s.ptrXml + s.idx + 1) == 62) /* endClosingTag "/>" */)
                {
                    break;
                }
                s.SkipUnknownAttribute();
            } // while
            s.sTag = null;

            // bScanEndTag tells the caller whether content and a closing tag follow: true once '>'
            // is consumed, otherwise whatever ScanEndTag_Torn reports for the '/>' form.
            bScanEndTag = true;
            if (*((ushort*)s.ptrXml + s.idx + 0) == 62) // ">"?
            {
                s.idx++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag_Torn();
            }
            if (bScanEndTag == true)
            {
                s.SkipWhitespace();
                // s.depth and s.absPath record the child being probed and are restored by depth--
                // whether or not that child is present.
                s.depth++; s.absPath[s.depth] = "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF";
                // 46 characters cover '<', the 44-character name and the one character
                // IsEndOfTagName inspects at offset 45.
                s.EnsureCharsAreAvailable(46);
                // A cheap test of '<' and the first letter comes before the full name compare.
                if ((*((ushort*)s.ptrXml + s.idx + 0) == 60) && (*((ushort*)s.ptrXml + s.idx + 1) == 83) /* <SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF> */)
                {
                    // The other 44 code units are compared four at a time as eleven 64-bit reads
                    // whose differences are ORed, so the result is zero only when every group
                    // matches; IsEndOfTagName(45) then rejects a longer name that merely starts
                    // with these characters, leaving it unconsumed.
                    if ((*(long*)((ushort*)s.ptrXml + s.idx + 1) - 0x0045_004D_004F_0053L // SOME
                        | *(long*)((ushort*)s.ptrXml + s.idx + 5) - 0x0053_002D_0050_0049L // IP-S
                        | *(long*)((ushort*)s.ptrXml + s.idx + 9) - 0x0045_0053_002D_0044L // D-SE
                        | *(long*)((ushort*)s.ptrXml + s.idx + 13) - 0x0052_0045_0056_0052L // RVER
                        | *(long*)((ushort*)s.ptrXml + s.idx + 17) - 0x0052_0045_0053_002DL // -SER
                        | *(long*)((ushort*)s.ptrXml + s.idx + 21) - 0x0045_0043_0049_0056L // VICE
                        | *(long*)((ushort*)s.ptrXml + s.idx + 25) - 0x0053_004E_0049_002DL // -INS
                        | *(long*)((ushort*)s.ptrXml + s.idx + 29) - 0x0043_004E_0041_0054L // TANC
                        | *(long*)((ushort*)s.ptrXml + s.idx + 33) - 0x004F_0043_002D_0045L // E-CO
                        | *(long*)((ushort*)s.ptrXml + s.idx + 37) - 0x0047_0049_0046_004EL // NFIG
                        | *(long*)((ushort*)s.ptrXml + s.idx + 41) - 0x0046_0045_0052_002DL // -REF
                        ) == 0 && s.IsEndOfTagName(45))
                    {
                        // Skips '<' and the name (1+44) so the child's FromXml starts at its
                        // attributes.
                        s.idx += 45;
                        bool bRefEndTag;
                        obj.m_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF = SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF.FromXml(s, out bRefEndTag);
                        // The child's closing tag is checked only when the child reported content;
                        // a self-closing child leaves nothing more to consume.
                        if (bRefEndTag)
                        {
                            // 47 characters cover '</', the 44-character name and the character
                            // after it.
                            s.EnsureCharsAreAvailable(47);
                            if ((*(uint*)((ushort*)s.ptrXml + s.idx + 0) - 0x002F_003CU // </
                                | *(long*)((ushort*)s.ptrXml + s.idx + 2) - 0x0045_004D_004F_0053L // SOME
                                | *(long*)((ushort*)s.ptrXml + s.idx + 6) - 0x0053_002D_0050_0049L // IP-S
                                | *(long*)((ushort*)s.ptrXml + s.idx + 10) - 0x0045_0053_002D_0044L // D-SE
                                | *(long*)((ushort*)s.ptrXml + s.idx + 14) - 0x0052_0045_0056_0052L // RVER
                                | *(long*)((ushort*)s.ptrXml + s.idx + 18) - 0x0052_0045_0053_002DL // -SER
                                | *(long*)((ushort*)s.ptrXml + s.idx + 22) - 0x0045_0043_0049_0056L // VICE
                                | *(long*)((ushort*)s.ptrXml + s.idx + 26) - 0x0053_004E_0049_002DL // -INS
                                | *(long*)((ushort*)s.ptrXml + s.idx + 30) - 0x0043_004E_0041_0054L // TANC
                                | *(long*)((ushort*)s.ptrXml + s.idx + 34) - 0x004F_0043_002D_0045L // E-CO
                                | *(long*)((ushort*)s.ptrXml + s.idx + 38) - 0x0047_0049_0046_004EL // NFIG
                                | *(long*)((ushort*)s.ptrXml + s.idx + 42) - 0x0046_0045_0052_002DL // -REF
                                ) != 0)
                            {
                                // Reached when the text at s.idx is not this child's closing tag.
                                s.ScanEndTagException("SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF");
                            }
                            // Moves past '</' and the name; a '>' right after is consumed,
                            // anything else such as whitespace is left to SkipToEndOfTag.
                            s.idx += 46;
                            if (*((ushort*)s.ptrXml + s.idx + 0) == 62) // ">"?
                            {
                                s.idx++;
                            }
                            else
                            {
                                s.SkipToEndOfTag();
                            }
                        }
                    }
                }
                // An absent reference child raises no error: on a mismatch only whitespace has
                // been consumed and parsing goes on to VARIATION-POINT.
                s.depth--;
                s.SkipWhitespace();
                s.depth++; s.absPath[s.depth] = "VARIATION-POINT";
                // 17 characters cover '<', the 15-character name and one more for
                // IsEndOfTagName(16); the name is compared as three 64-bit reads, one 32-bit read
                // and a single code unit.
                s.EnsureCharsAreAvailable(17);
                if ((*((ushort*)s.ptrXml + s.idx + 0) == 60) && (*((ushort*)s.ptrXml + s.idx + 1) == 86) /* <VARIATION-POINT> */)
                {
                    if ((*(long*)((ushort*)s.ptrXml + s.idx + 1) - 0x0049_0052_0041_0056L // VARI
                        | *(long*)((ushort*)s.ptrXml + s.idx + 5) - 0x004F_0049_0054_0041L // ATIO
                        | *(long*)((ushort*)s.ptrXml + s.idx + 9) - 0x004F_0050_002D_004EL // N-PO
                        | *(uint*)((ushort*)s.ptrXml + s.idx + 13) - 0x004E_0049U // IN
                        | (long)(*((ushort*)s.ptrXml + s.idx + 15) - 84) // T
                        ) == 0 && s.IsEndOfTagName(16))
                    {
                        // Skips '<' and the 15-character name.
                        s.idx += 16;
                        bool bVariationPointEndTag;
                        obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bVariationPointEndTag);
                        if (bVariationPointEndTag)
                        {
                            // 18 characters cover '</', the 15-character name and the character
                            // after it; on a match s.idx moves on by 17.
                            s.EnsureCharsAreAvailable(18);
                            if ((*(uint*)((ushort*)s.ptrXml + s.idx + 0) - 0x002F_003CU // </
                                | *(long*)((ushort*)s.ptrXml + s.idx + 2) - 0x0049_0052_0041_0056L // VARI
                                | *(long*)((ushort*)s.ptrXml + s.idx + 6) - 0x004F_0049_0054_0041L // ATIO
                                | *(long*)((ushort*)s.ptrXml + s.idx + 10) - 0x004F_0050_002D_004EL // N-PO
                                | *(uint*)((ushort*)s.ptrXml + s.idx + 14) - 0x004E_0049U // IN
                                | (long)(*((ushort*)s.ptrXml + s.idx + 16) - 84) // T
                                ) != 0)
                            {
                                s.ScanEndTagException("VARIATION-POINT");
                            }
                            s.idx += 17;
                            if (*((ushort*)s.ptrXml + s.idx + 0) == 62) // ">"?
                            {
                                s.idx++;
                            }
                            else
                            {
                                s.SkipToEndOfTag();
                            }
                        }
                    }
                }
                // Only the order reference, then VARIATION-POINT, is recognised; a child in
                // another position is not consumed here and stays at s.idx for the caller.
                s.depth--;
                s.SkipWhitespace();
            }
            else
            {
                // Self-closing form: no children are read, only trailing whitespace is skipped.
                s.SkipWhitespace();
            }
            return obj;
        }

#region constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL() : base()
        {
        }
#endregion // constructor

    } // class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
} // namespace ASLL
