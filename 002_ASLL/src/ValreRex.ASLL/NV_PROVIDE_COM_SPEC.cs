#define __PI__
using ValreRex.Xml.Dialects.File_NV_PROVIDE_COM_SPEC;
using System;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <remarks/>
    public partial class NV_PROVIDE_COM_SPEC : ARObjectBase
    {
        /// <remarks/>
        protected NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE m_RAM_BLOCK_INIT_VALUE;

        /// <remarks/>
        protected NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE m_ROM_BLOCK_INIT_VALUE;

        /// <remarks/>
        protected NV_PROVIDE_COM_SPECVARIABLE_REF m_VARIABLE_REF;

        /// <remarks/>
        [XmlElement("RAM-BLOCK-INIT-VALUE")]
        public NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE RAM_BLOCK_INIT_VALUE
        {
            get
            { 
                return m_RAM_BLOCK_INIT_VALUE;
            }
            set
            { 
                m_RAM_BLOCK_INIT_VALUE = value;
            }
        }

        /// <remarks/>
        [XmlElement("ROM-BLOCK-INIT-VALUE")]
        public NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE ROM_BLOCK_INIT_VALUE
        {
            get
            { 
                return m_ROM_BLOCK_INIT_VALUE;
            }
            set
            { 
                m_ROM_BLOCK_INIT_VALUE = value;
            }
        }

        /// <remarks/>
        [XmlElement("VARIABLE-REF")]
        public NV_PROVIDE_COM_SPECVARIABLE_REF VARIABLE_REF
        {
            get
            { 
                return m_VARIABLE_REF;
            }
            set
            { 
                m_VARIABLE_REF = value;
            }
        }
#if __PI__

        /// <summary>
        /// Direct, non reflection-based serialization
        /// </summary>
        /// <param name="sbXml">The String Builder to store the xml</param>
        /// <param name="sTag">The XML tag to use for serialization</param>
        /// <param name="sType">The derived class name</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag = "NV-PROVIDE-COM-SPEC", string sType="NV-PROVIDE-COM-SPEC")
        {
            ToXmlElement(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Direct, non reflection-based serialization
        /// </summary>
        /// <param name="sbXml">The String Builder to store the xml</param>
        /// <param name="sTag">The XML tag to use for serialization</param>
        /// <param name="sType">The derived class name</param>
        internal override void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag = "NV-PROVIDE-COM-SPEC", string sType="NV-PROVIDE-COM-SPEC")
        {
            int iMandatoryElements = 5 + sTag.Length
                 + 5 + (m_S != null ? m_S.Length*8    : 0) +
                 5 + (m_T != null ? m_T.Length*8    : 0) +
                 19 +
                 + 12;
            
            sbXml.EnsureCapacity((uint)iMandatoryElements);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if( sType != "NV-PROVIDE-COM-SPEC")
                 sbXml.Append(" xsi:type=\"NV-PROVIDE-COM-SPEC\"");

            if (m_S != null)
            {
               sbXml.Append(" S=\"");
               sbXml.AppendXmlAttributeEncode(m_S);
               sbXml.Append('"');
            }

            if (m_T != null)
            {
               sbXml.Append(" T=\"");
               sbXml.AppendXmlAttributeEncode(m_T);
               sbXml.Append('"');
            }

            sbXml.Append(">\r\n");
            if (m_RAM_BLOCK_INIT_VALUE != null)
            {
                m_RAM_BLOCK_INIT_VALUE.ToXml(sbXml, "RAM-BLOCK-INIT-VALUE");
            }
            if (m_ROM_BLOCK_INIT_VALUE != null)
            {
                m_ROM_BLOCK_INIT_VALUE.ToXml(sbXml, "ROM-BLOCK-INIT-VALUE");
            }
            if (m_VARIABLE_REF != null)
            {
                m_VARIABLE_REF.ToXml(sbXml, "VARIABLE-REF", "NV-PROVIDE-COM-SPECVARIABLE-REF");
            }
            sbXml.AppendEndElement(sTag);
        }

        /// <summary>
        /// Restore data from XML string
        /// </summary>
        /// <param name="sXml">The serialized XML string</param>
        /// <returns>Restored class</returns>
        public static NV_PROVIDE_COM_SPEC FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "NV-PROVIDE-COM-SPEC", false))
            {
                bool scanEndTag;
                return FromXml(xs, out scanEndTag);
            }
        }

        /// <summary>
        /// Restore data from XML object
        /// </summary>
        /// <param name="xs">The XML object scanner to use during restoration</param>
        /// <returns>Restored class</returns>
        internal static NV_PROVIDE_COM_SPEC FromXml(global::Native.XmlStreamScanner xs, out bool scanEndTag)
        {
            NV_PROVIDE_COM_SPEC instance = new NV_PROVIDE_COM_SPEC();
            unsafe
            {
                // locked in attributes
                bool bscanned_NV_PROVIDE_COM_SPEC_S = false;
                bool bscanned_NV_PROVIDE_COM_SPEC_T = false;
                char* ch;
                while (true)
                {
               
                    xs.SkipWhiteSpaces();
                    xs.EnsureRemainingCapacity(2);
                    ch = xs.ch + xs.pos;
                    xs.currentElementName = "S";
                    if (*(uint*)(ch) == 3997779/*S*/)
                    {
                        xs.pos+=2;
                        if (bscanned_NV_PROVIDE_COM_SPEC_S)  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XDAS_0029, "S", xs.sourceXml);
                        instance.m_S = xs.ScanString();
                        bscanned_NV_PROVIDE_COM_SPEC_S = true;
                        continue;
                    }
                    xs.currentElementName = "T";
                    if (*(uint*)(ch) == 3997780/*T*/)
                    {
                        xs.pos+=2;
                        if (bscanned_NV_PROVIDE_COM_SPEC_T)  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XDAS_0029, "T", xs.sourceXml);
                        instance.m_T = xs.ScanString();
                        bscanned_NV_PROVIDE_COM_SPEC_T = true;
                        continue;
                    }

                    if (*(ushort*)(ch) == 62 || (*(ushort*)(ch) == 47 && *(ushort*)(ch+1) == 62)) break;
                    xs.ScanAttributeRest();
                }
                xs.currentElementName = null;
    
                scanEndTag = true;
                if (*(ushort*)(ch) == 62)
                    xs.pos += 1;
                else
                    scanEndTag = xs.ScanEndElement();
               
                if (scanEndTag) 
                {
                    xs.SkipWhiteSpaces();
                    xs.random_attributes_stack_level++;
                    xs.random_attributes_stack[xs.random_attributes_stack_level] = "RAM-BLOCK-INIT-VALUE";
                    xs.EnsureRemainingCapacity(11*2);
                        char* ch0 = xs.ch + xs.pos;
                    if (*((ushort*)ch0) == 60 && *((ushort*)ch0 + 1) == 82 && (*(long*)(ch0+1)- 12666704668721234L| *(long*)(ch0+5)- 18859162747011138L| *(long*)(ch0+9)- 21955361718992971L| *(long*)(ch0+13)- 24207041276149833L| *(long*)(ch0+17)- 19422138470236225L) == 0 && xs.IsEndOfName(21))
                    {
                        xs.pos += 21;
                        bool _scanEndTag;
                        instance.m_RAM_BLOCK_INIT_VALUE = ValreRex.ASLL.NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE.FromXml(xs, out _scanEndTag);
                        if (_scanEndTag)
                        {
                            xs.EnsureRemainingCapacity(11*2+1);
                                char* ch1 = xs.ch + xs.pos;
                            if ((*(uint*)(ch1)- 3080252/*</RAM-*/ | *(long*)(ch1+2)- 12666704668721234| *(long*)(ch1+6)- 18859162747011138| *(long*)(ch1+10)- 21955361718992971| *(long*)(ch1+14)- 24207041276149833| *(long*)(ch1+18)- 19422138470236225) != 0) xs.ScanEndElement("RAM-BLOCK-INIT-VALUE");
                            xs.pos += 22;
                                if (*(ushort*)(xs.ch + xs.pos)== 62) xs.pos += 1; else xs.SkipToElementEnd();
                        }
                    }
                    xs.random_attributes_stack_level--; 
                    xs.SkipWhiteSpaces();
                    xs.random_attributes_stack_level++;
                    xs.random_attributes_stack[xs.random_attributes_stack_level] = "ROM-BLOCK-INIT-VALUE";
                    xs.EnsureRemainingCapacity(11*2);
                        char* ch2 = xs.ch + xs.pos;
                    if (*((ushort*)ch2) == 60 && *((ushort*)ch2 + 1) == 82 && (*(long*)(ch2+1)- 12666704669638738L| *(long*)(ch2+5)- 18859162747011138L| *(long*)(ch2+9)- 21955361718992971L| *(long*)(ch2+13)- 24207041276149833L| *(long*)(ch2+17)- 19422138470236225L) == 0 && xs.IsEndOfName(21))
                    {
                        xs.pos += 21;
                        bool _scanEndTag;
                        instance.m_ROM_BLOCK_INIT_VALUE = ValreRex.ASLL.NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE.FromXml(xs, out _scanEndTag);
                        if (_scanEndTag)
                        {
                            xs.EnsureRemainingCapacity(11*2+1);
                                char* ch3 = xs.ch + xs.pos;
                            if ((*(uint*)(ch3)- 3080252/*</*/ | *(long*)(ch3+2)- 12666704669638738| *(long*)(ch3+6)- 18859162747011138| *(long*)(ch3+10)- 21955361718992971| *(long*)(ch3+14)- 24207041276149833| *(long*)(ch3+18)- 19422138470236225) != 0) xs.ScanEndElement("ROM-BLOCK-INIT-VALUE");
                            xs.pos += 22;
                                if (*(ushort*)(xs.ch + xs.pos)== 62) xs.pos += 1; else xs.SkipToElementEnd();
                        }
                    }
                    xs.random_attributes_stack_level--; 
                    xs.SkipWhiteSpaces();
                    xs.random_attributes_stack_level++;
                    xs.random_attributes_stack[xs.random_attributes_stack_level] = "VARIABLE-REF";
                    xs.EnsureRemainingCapacity(7*2);
                        char* ch4 = xs.ch + xs.pos;
                    if (*((ushort*)ch4) == 60 && *((ushort*)ch4 + 1) == 86 && (*(long*)(ch4+1)- 20548025491456086| *(long*)(ch4+5)- 19422099814875201| *(long*)(ch4+9)- 19703544727863341) == 0 && xs.IsEndOfName(13))
                    {
                        xs.pos += 13;
                        bool _scanEndTag;
                        instance.m_VARIABLE_REF = ValreRex.ASLL.NV_PROVIDE_COM_SPECVARIABLE_REF.FromXml(xs, out _scanEndTag);
                        if (_scanEndTag)
                        {
                            xs.EnsureRemainingCapacity(7*2+1);
                                char* ch5 = xs.ch + xs.pos;
                            if ((*(uint*)(ch5)- 3080252/*</*/ | *(long*)(ch5+2)- 20548025491456086| *(long*)(ch5+6)- 19422099814875201| *(long*)(ch5+10)- 19703544727863341) != 0) xs.ScanEndElement("VARIABLE-REF");
                            xs.pos += 14;
                                if (*(ushort*)(xs.ch + xs.pos)== 62) xs.pos += 1; else xs.SkipToElementEnd();
                        }
                    }
                    xs.random_attributes_stack_level--; 
                    xs.SkipWhiteSpaces();
                } else {
                    xs.SkipWhiteSpaces();
                }
            }      

            return instance;
        }
#endif

    }

}
