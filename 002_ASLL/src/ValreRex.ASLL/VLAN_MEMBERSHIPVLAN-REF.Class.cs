/*
 * Reads and writes the XML form of a VLAN reference. The element carries a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content
 * held in Value. ToXml and ToArXml write the element into an XmlStreamWriter. FromXml wraps a
 * string in a scanner and passes it to FromArXml, which accepts the attributes in any order and
 * then reads the body text. The m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX fields are shared
 * by both directions, so the values FromArXml fills in are the ones ToArXml writes back.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VLAN_MEMBERSHIPVLAN_REF_Class;
using System;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class VLAN_MEMBERSHIPVLAN_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: FromArXml throws if the DEST attribute never appears.
        /// </summary>
        protected ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null on output writes an empty body between the start and end
        /// tags.
        /// </summary>
        protected string m_Value;

        public ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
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
        /// Writes the element, then a CRLF so that consecutive elements each start on their own
        /// line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToArXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes that are set, the escaped text and the end tag, in
        /// that order; sType is the type the caller expects at this position.
        /// </summary>
        internal void ToArXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size as fixed lengths plus eight times the length of each
            // optional string, so the writer can grow its buffer once. For example, with tag
            // "VLAN-REF" and every optional attribute null, the sum is 5+8+8+25+5+5+8+19+9+23+12 =
            // 127.
            int iCapacity = 5 + sTag.Length + 8 + 25 + 5 + ((m_S == null) ? 0 : (m_S.Length*8)) + 5 + ((m_T == null) ? 0 : (m_T.Length*8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length*8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length*8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length*8)) + 23 + 12;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this one, so a derived or substituted element stays identifiable.
            if(sType != "VLAN-MEMBERSHIPVLAN-REF")
            {
                sbXml.Append(" xsi:type=\"VLAN-MEMBERSHIPVLAN-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The name is taken from ARName only when the enum's integer value is below 1; for any
            // other value the DEST attribute is written with empty quotes.
            if((int)m_DEST < 1)
            {
                sbXml.AppendRaw(ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM_Extensions.ARName[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is left out entirely when its field is null. An empty string
            // still writes the attribute with an empty value.
            if(m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if(m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if(m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if(m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if(m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over the whole string and disposes it once parsing ends; whether an end
        /// tag was scanned is not needed here, so it is discarded.
        /// </summary>
        public static VLAN_MEMBERSHIPVLAN_REF FromXml(string sXml)
        {
            using(var cXml=new XmlStreamReader(sXml,"VLAN-REF", false))
            {
                return FromArXml(cXml, out _);
            }
        }

        /// <summary>
        /// The scanner must be positioned just after the element name. On return, bScanEndTag
        /// reports whether the start tag ended in '&gt;' with body content, or in whatever
        /// ScanEndTag decided.
        /// </summary>
        internal static unsafe VLAN_MEMBERSHIPVLAN_REF FromArXml(XmlStreamReader s, out bool bScanEndTag)
        {
            VLAN_MEMBERSHIPVLAN_REF o = new VLAN_MEMBERSHIPVLAN_REF();
            bool bDEST=false;
            bool bS=false;
            bool bT=false;
            bool bBASE=false;
            bool bBLUEPRINT_VALUE=false;
            bool bINDEX=false;
            while(true)
            {
                s.SkipWhiteSpaces();
                // Each test below reads at most 16 UTF-16 units from s.Index; the BLUEPRINT-VALUE
                // test reads a long at offset 12, which covers units 12 to 15.
                s.EnsureCapacity(16);
                // LastScannedTag records which attribute name is being tried at this moment and is
                // reset to null once the loop exits.
                s.LastScannedTag = "DEST";
                if( 
//
// DEST
                    s.Buffer[s.Index+1] == (ushort)'E' && 
                   (*(long*)(s.Buffer+s.Index) - 23644254530502724L) == 0L &&
                    s.Buffer[s.Index+4] == (ushort)'=')
                {
                    // Advances past the matched characters, so ScanValue starts at the quoted
                    // value. ScanValue maps that value through the same ARName table the writer
                    // uses.
                    s.Index+=5;
                    // A repeated attribute is rejected rather than overwritten; the same check
                    // follows for every attribute below.
                    if(bDEST) throw new XmlScanException(Error.MANDATORY_ATTRIB_EXISTS_ALREADY, "DEST", s.Line);
                    o.m_DEST = (ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.ScanValue(ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM_Extensions.ARName);
                    bDEST=true;
                } 
                else
                {
                    s.LastScannedTag="S";
                    if( 
//
// S
                       *(uint*)(s.Buffer+s.Index) == 3997779U)
                    {
                        // Only two characters were matched for S, so only two are skipped; T below
                        // works the same way.
                        s.Index+=2;
                        if(bS) throw new XmlScanException(Error.MANDATORY_ATTRIB_EXISTS_ALREADY, "S", s.Line);
                        o.m_S = s.ScanSimpleString();
                        bS=true;
                    } 
                    else
                    {
                        s.LastScannedTag="T";
                        if( 
//
// T
                           *(uint*)(s.Buffer+s.Index) == 3997780U)
                        {
                            s.Index+=2;
                            if(bT) throw new XmlScanException(Error.MANDATORY_ATTRIB_EXISTS_ALREADY, "T", s.Line);
                            o.m_T = s.ScanSimpleString();
                            bT=true;
                        } 
                        else
                        {
                            s.LastScannedTag="BASE";
                            if( 
//
// BASE
                                s.Buffer[s.Index+1] == (ushort)'A' && 
                               (*(long*)(s.Buffer+s.Index) - 19422129879580738L) == 0L &&
                                s.Buffer[s.Index+4] == (ushort)'=')
                            {
                                s.Index+=5;
                                if(bBASE) throw new XmlScanException(Error.MANDATORY_ATTRIB_EXISTS_ALREADY, "BASE", s.Line);
                                o.m_BASE = s.ScanSimpleString();
                                bBASE=true;
                            } 
                            else
                            {
                                s.LastScannedTag="BLUEPRINT-VALUE";
                                if( 
//
// BLUEPRINT-VALUE
                                    s.Buffer[s.Index+1] == (ushort)'L' && 
                                   (*(long*)(s.Buffer+s.Index) - 19422138470236226L) == 0L &&
                                    *(long*)(s.Buffer+s.Index+4) == 21955361721417808L && 
                                    *(long*)(s.Buffer+s.Index+8) == 18296242856329300L && 
                                    *(long*)(s.Buffer+s.Index+12) == 17170269937664076L)
                                {
                                    s.Index+=16;
                                    if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.MANDATORY_ATTRIB_EXISTS_ALREADY, "BLUEPRINT-VALUE", s.Line);
                                    o.m_BLUEPRINT_VALUE = s.ScanSimpleString();
                                    bBLUEPRINT_VALUE=true;
                                } 
                                else
                                {
                                    s.LastScannedTag="INDEX";
                                    if( 
//
// INDEX
                                        s.Buffer[s.Index+1] == (ushort)'N' && 
                                       (*(long*)(s.Buffer+s.Index) - 19422065455923273L) == 0L &&
                                        *(uint*)(s.Buffer+s.Index+4) == 3997784U)
                                    {
                                        s.Index+=6;
                                        if(bINDEX) throw new XmlScanException(Error.MANDATORY_ATTRIB_EXISTS_ALREADY, "INDEX", s.Line);
                                        o.m_INDEX = s.ScanSimpleString();
                                        bINDEX=true;
                                    } 
                                    else
                                    if( 
//
// > or />
                                       s.Buffer[s.Index] == (ushort)'>' || s.Buffer[s.Index] == (ushort)'/' && s.Buffer[s.Index+1] == (ushort)'>' )
                                    {
                                        break; // > or />
                                    }
                                    else
                                    {
                                        // Any text that matches none of the known names is passed
                                        // to ScanToEndTag and then scanning continues, so unknown
                                        // attributes do not stop the parse.
                                        s.ScanToEndTag();
                                    } // unknown sub tags or attribs
                                }
                            }
                        }
                    }
                }
            }//while(true)
            s.LastScannedTag=null; // END
            // Checked only after the whole start tag is read, so DEST may appear in any position
            // among the attributes.
            if(!bDEST) throw new XmlScanException(Error.MANDATORY_ATTRIB_MISSING, "VLAN-MEMBERSHIPVLAN-REF", s.Line);//mandatory
            bScanEndTag = true;
#pragma warning disable S2583,S2589
            // A plain '>' means body content follows, so it is consumed and bScanEndTag stays
            // true. Otherwise the start tag ended in "/>", and ScanEndTag's result decides whether
            // any text is read.
            if(s.Buffer[s.Index] == (ushort)'>')
            {
                s.Index++;
            }
            else

#pragma warning restore S2583,S2589
            {
                bScanEndTag = s.ScanEndTag();
            }
            if(bScanEndTag)
            {
                string sValue = s.ScanText();
                // Joins the text ScanText returns with what ScanTextToEndTag returns to form
                // Value, so every part of the body up to the end tag is kept.
                o.m_Value = $"{sValue}{s.ScanTextToEndTag()}";
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }
            return o;
        }
    }//class VLAN_MEMBERSHIPVLAN_REF
}//namespace
