/*
 * Serializes and parses one reference element whose text content is a string and whose attributes
 * are a required enum-valued DEST and optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings.
 * ToXml and WriteXmlBody write the start tag with its attributes, then the text, then the end tag.
 * FromXml wraps a string in a scanner and passes it to ReadXml. ReadXml reads attributes in any
 * order until the start tag ends, rejects repeats and a missing DEST, and reads text content
 * unless the element is self-closing.
 */
using ASLLXmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_NODECONNECTOR_REF;
using System.IO.Compression;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CAN_TP_NODECONNECTOR_REF:ARRefBase
    {
        /// <summary>
        /// Holds an index into EnumValues.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM_values;
        /// WriteXmlBody writes a name only for indices below 8.
        /// </summary>
        protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text, or null when ReadXml meets a self-closing element; null writes no text.
        /// </summary>
        protected string m_Value;
        public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST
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
        /// Writes the element and then a CR LF line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            RuntimeGuard.GenerateTestHandles();
            this.WriteXmlBody(sbXml,sTag,sType);
            sbXml.Write('\r','\n');
        }

        internal void WriteXmlBody(XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Estimated number of chars to reserve: fixed counts for the markup and attribute
            // names, plus eight per char of each non-null attribute value. For example, sTag "REF"
            // with no optional attributes gives 5+3+8+36+5+5+8+19+9+24+12 = 134.
            int capacity=(5+sTag.Length+8+36+5+((m_S!=null) ? (m_S.Length*8) : 0)+5+((m_T!=null) ? (m_T.Length*8) : 0)+8+((m_BASE!=null) ? (m_BASE.Length*8) : 0)+19+((m_BLUEPRINT_VALUE!=null) ? (m_BLUEPRINT_VALUE.Length*8) : 0)+9+((m_INDEX!=null) ? (m_INDEX.Length*8) : 0)+24+12);
            sbXml.EnsureAdditionalChars((uint)capacity);
            // The xsi:type attribute is written only when the caller's expected type differs, so
            // in that case the actual type is named explicitly.
            sbXml.Write('<'); sbXml.Write(sTag); if (sType!="CAN-TP-NODECONNECTOR-REF") sbXml.Write(" xsi:type=\"CAN-TP-NODECONNECTOR-REF\""); sbXml.Write(" DEST=\"");
            // An out-of-range enum value writes an empty DEST="" and keeps the name table from
            // being indexed at 8 or above.
            if ((int)m_DEST<8)
                sbXml.WriteEnumValue(EnumValues.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM_values[(int)m_DEST]);
            sbXml.Write('"');
            // Optional attributes are written only when non-null, always in this order; an empty
            // string still produces the attribute.
            if (m_S!=null) { sbXml.Write(" S=\""); sbXml.WriteAttributeValue(m_S); sbXml.Write('"'); };
            if (m_T!=null) { sbXml.Write(" T=\""); sbXml.WriteAttributeValue(m_T); sbXml.Write('"'); };
            if (m_BASE!=null) { sbXml.Write(" BASE=\""); sbXml.WriteAttributeValue(m_BASE); sbXml.Write('"'); };
            if (m_BLUEPRINT_VALUE!=null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteAttributeValue(m_BLUEPRINT_VALUE); sbXml.Write('"'); };
            if (m_INDEX!=null) { sbXml.Write(" INDEX=\""); sbXml.WriteAttributeValue(m_INDEX); sbXml.Write('"'); };
            sbXml.Write('>');
            // Text content is escaped with the same writer used for attribute values.
            if (this.m_Value!=null) sbXml.WriteAttributeValue(this.m_Value);
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The scanner is created with the root name "CONNECTOR-REF" and is disposed when parsing
        /// ends. The end-tag flag is discarded.
        /// </summary>
        public static CAN_TP_NODECONNECTOR_REF FromXml(string sXml)
        {
            RuntimeGuard.GenerateTestHandles();
            using (ASLLXmlStreamReader reader=new ASLLXmlStreamReader(sXml,"CONNECTOR-REF",false))
            {
                bool bScanEndTag;
                return CAN_TP_NODECONNECTOR_REF.ReadXml(reader,out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the scanner just after the element name. bScanEndTag reports whether a
        /// separate closing tag still follows, which the caller consumes, as the fragment-list
        /// reader does for its children.
        /// </summary>
        internal unsafe static CAN_TP_NODECONNECTOR_REF ReadXml(ASLLXmlStreamReader s,out bool bScanEndTag)
        {
            CAN_TP_NODECONNECTOR_REF result=new CAN_TP_NODECONNECTOR_REF();
            // One flag per attribute: each flag rejects a repeat, and the DEST flag also enforces
            // that DEST is present.
            bool tag_DEST=false;
            bool tag_S=false;
            bool tag_T=false;
            bool tag_BASE=false;
            bool tag_BLUEPRINT_VALUE=false;
            bool tag_INDEX=false;
            while (true)
            {
                // Each pass skips whitespace and makes 16 chars readable, so the wide reads stay
                // inside the buffer. It records the name being tried in attrName and compares the
                // input against fixed packed char, int and long values, with the single-char test
                // first. A DEST match covers five chars, which the next line skips.
                s.SkipSpace(); s.EnsureAdditionalChars(16); s.attrName="DEST"; if ((*(char*)((byte*)s.xml+s.pos*2U+1U*2U)=='E')&&((*(long*)((byte*)s.xml+s.pos*2U+0U*2U)==23644254530502724L)&&(*(char*)((byte*)s.xml+s.pos*2U+4U*2U)==61)))
                {
                    // Skips the matched chars, fails on a second DEST, and maps the value to the
                    // enum through the same name table the writer uses.
                    s.pos+=5U; if (tag_DEST) throw new XmlScanException(Error.DuplicateAttribute,"DEST",s.line); result.m_DEST=(COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.ReadEnum(EnumValues.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM_values);tag_DEST=true;
                }
                else
                {
                    s.attrName="S"; if (*(uint*)((byte*)s.xml+s.pos*2U+0U*2U)==3997779U)
                    {
                        s.pos+=2U; if (tag_S) throw new XmlScanException(Error.DuplicateAttribute,"S",s.line); result.m_S=s.ReadAttributeValue();tag_S=true;
                    }
                    else
                    {
                        s.attrName="T"; if (*(uint*)((byte*)s.xml+s.pos*2U+0U*2U)==3997780U)
                        {
                            s.pos+=2U; if (tag_T) throw new XmlScanException(Error.DuplicateAttribute,"T",s.line); result.m_T=s.ReadAttributeValue();tag_T=true;
                        }
                        else
                        {
                            s.attrName="BASE"; if ((*(char*)((byte*)s.xml+s.pos*2U+1U*2U)=='A')&&((*(long*)((byte*)s.xml+s.pos*2U+0U*2U)==19422129879580738L)&&(*(char*)((byte*)s.xml+s.pos*2U+4U*2U)==61)))
                            {
                                s.pos+=5U; if (tag_BASE) throw new XmlScanException(Error.DuplicateAttribute,"BASE",s.line); result.m_BASE=s.ReadAttributeValue();tag_BASE=true;
                            }
                            else
                            {
                                s.attrName="BLUEPRINT-VALUE"; if ((*(char*)((byte*)s.xml+s.pos*2U+1U*2U)=='L')&&((*(long*)((byte*)s.xml+s.pos*2U+0U*2U)==19422138470236226L)&&(*(long*)((byte*)s.xml+s.pos*2U+4U*2U)==21955361721417808L)&&(*(long*)((byte*)s.xml+s.pos*2U+8U*2U)==18296242856329300L)&&(*(long*)((byte*)s.xml+s.pos*2U+12U*2U)==17170269937664076L)))
                                {
                                    s.pos+=16U; if (tag_BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",s.line); result.m_BLUEPRINT_VALUE=s.ReadAttributeValue();tag_BLUEPRINT_VALUE=true;
                                }
                                else
                                {
                                    s.attrName="INDEX"; if ((*(char*)((byte*)s.xml+s.pos*2U+1U*2U)=='N')&&((*(long*)((byte*)s.xml+s.pos*2U+0U*2U)==19422065455923273L)&&(*(uint*)((byte*)s.xml+s.pos*2U+4U*2U)==3997784U)))
                                    {
                                        s.pos+=6U; if (tag_INDEX) throw new XmlScanException(Error.DuplicateAttribute,"INDEX",s.line); result.m_INDEX=s.ReadAttributeValue();tag_INDEX=true;
                                    }
                                    else
                                    {
                                        // When no known attribute matches, the loop ends at the
                                        // end of the start tag, either a single closing char or
                                        // the two chars '/' and '>'. Anything else goes to
                                        // UnknownAttribute.
                                        if ((((char*)s.xml)[(int)s.pos]==(char)62)||((*(char*)((byte*)s.xml+s.pos*2U+0U*2U)=='/')&&(*(char*)((byte*)s.xml+s.pos*2U+1U*2U)=='>'))) break; s.UnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Clears attrName once the attributes end. A missing DEST fails as a missing tag. A
            // plain closing char means content follows; otherwise SkipToEndTag decides, and false
            // leaves m_Value null.
            s.attrName=null; if (tag_DEST==false) throw new XmlScanException(Error.MissingTag,"CAN-TP-NODECONNECTOR-REF",s.line); bScanEndTag=true; if (((char*)s.xml)[(int)s.pos]==(char)62) s.pos+=1U; else bScanEndTag=s.SkipToEndTag(); if (bScanEndTag)
            {
                // The text is the first chunk joined with any remaining text.
                string v=s.ReadText();result.m_Value=v+s.ReadRemainingText(); s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            };
            return result;
        }
    }
}
