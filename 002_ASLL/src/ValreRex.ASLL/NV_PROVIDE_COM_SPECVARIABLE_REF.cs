#define __PI__
using ValreRex.Xml.Dialects.File_NV_PROVIDE_COM_SPECVARIABLE_REF;
using System;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <remarks/>
    public class NV_PROVIDE_COM_SPECVARIABLE_REF : ARRefBase
    {
        /// <remarks/>
        protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        /// <remarks/>
        protected string m_Value;

        /// <remarks/>
        [XmlAttribute("DEST")]
        public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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

        /// <remarks/>
        [XmlText(Type = typeof(string))]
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
#if __PI__

        /// <summary>
        /// Direct, non reflection-based serialization
        /// </summary>
        /// <param name="sbXml">The String Builder to store the xml</param>
        /// <param name="sTag">The XML tag to use for serialization</param>
        /// <param name="sType">The derived class name</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag = "VARIABLE-REF", string sType="NV-PROVIDE-COM-SPECVARIABLE-REF")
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
        internal override void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag = "VARIABLE-REF", string sType="NV-PROVIDE-COM-SPECVARIABLE-REF")
        {
            int iMandatoryElements = 5 + sTag.Length
                 + 8 + 23 +
                 5 + (m_S != null ? m_S.Length*8    : 0) +
                 5 + (m_T != null ? m_T.Length*8    : 0) +
                 8 + (m_BASE != null ? m_BASE.Length*8    : 0) +
                 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8    : 0) +
                 9 + (m_INDEX != null ? m_INDEX.Length*8    : 0) +
                 31 + 12;
            
            sbXml.EnsureCapacity((uint)iMandatoryElements);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if( sType != "NV-PROVIDE-COM-SPECVARIABLE-REF")
                 sbXml.Append(" xsi:type=\"NV-PROVIDE-COM-SPECVARIABLE-REF\"");

            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.Append(ValreRex.ASLL.Helper.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUMConverter.EnumValues[(ushort)m_DEST]);
            }
            else sbXml.Append((int)m_DEST);
            sbXml.Append('"');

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

            if (m_BASE != null)
            {
               sbXml.Append(" BASE=\"");
               sbXml.AppendXmlAttributeEncode(m_BASE);
               sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
               sbXml.Append(" BLUEPRINT-VALUE=\"");
               sbXml.AppendXmlAttributeEncode(m_BLUEPRINT_VALUE);
               sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
               sbXml.Append(" INDEX=\"");
               sbXml.AppendXmlAttributeEncode(m_INDEX);
               sbXml.Append('"');
            }

            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendXmlAttributeEncode(m_Value);
            }
            sbXml.AppendEndElement(sTag);
        }

        /// <summary>
        /// Restore data from XML string
        /// </summary>
        /// <param name="sXml">The serialized XML string</param>
        /// <returns>Restored class</returns>
        public static NV_PROVIDE_COM_SPECVARIABLE_REF FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "VARIABLE-REF", false))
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
        internal static NV_PROVIDE_COM_SPECVARIABLE_REF FromXml(global::Native.XmlStreamScanner xs, out bool scanEndTag)
        {
            NV_PROVIDE_COM_SPECVARIABLE_REF instance = new NV_PROVIDE_COM_SPECVARIABLE_REF();
            unsafe
            {
                // locked in attributes
                bool bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_DEST = false;
                bool bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_S = false;
                bool bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_T = false;
                bool bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_BASE = false;
                bool bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_BLUEPRINT_VALUE = false;
                bool bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_INDEX = false;
                char* ch;
                while (true)
                {
               
                    xs.SkipWhiteSpaces();
                    xs.EnsureRemainingCapacity(16);
                    ch = xs.ch + xs.pos;
                    xs.currentElementName = "DEST";
                    if (/*_DEST*/ *((ushort*)ch + 1) == 69 && (*(long*)(ch)- 23644254530502724L | (*((ushort*)ch + 4) - 61)) == 0)
                    {
                        xs.pos += 5;
                        if (bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_DEST)  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XDAS_0029, "DEST", xs.sourceXml);
                        instance.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)xs.ScanEnum(ValreRex.ASLL.Helper.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUMConverter.EnumValues);
                        bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_DEST = true;
                        continue;
                    }
                    xs.currentElementName = "S";
                    if (*(uint*)(ch) == 3997779/*S*/)
                    {
                        xs.pos+=2;
                        if (bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_S)  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XDAS_0029, "S", xs.sourceXml);
                        instance.m_S = xs.ScanString();
                        bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_S = true;
                        continue;
                    }
                    xs.currentElementName = "T";
                    if (*(uint*)(ch) == 3997780/*T*/)
                    {
                        xs.pos+=2;
                        if (bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_T)  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XDAS_0029, "T", xs.sourceXml);
                        instance.m_T = xs.ScanString();
                        bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_T = true;
                        continue;
                    }
                    xs.currentElementName = "BASE";
                    /*_BASE*/
                    if (*((ushort*)ch + 1) == 65 && (*(long*)(ch)- 19422129879580738L | (*((ushort*)ch + 4) - 61)) == 0)
                    {
                        xs.pos += 5;
                        if (bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_BASE)  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XDAS_0029, "BASE", xs.sourceXml);
                        instance.m_BASE = xs.ScanString();
                        bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_BASE = true;
                        continue;
                    }

                    xs.currentElementName = "BLUEPRINT-VALUE";
                    /*_BLUEPRINT-VALUE*/
                    if (*((ushort*)ch + 1) == 76 && (*(long*)(ch)- 19422138470236226L | *(long*)(ch+4) - 21955361721417808L | *(long*)(ch+8) - 18296242856329300L | *(long*)(ch+12) - 17170269937664076L) == 0)
                    {
                        xs.pos += 16;
                        if (bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_BLUEPRINT_VALUE)  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XDAS_0029, "BLUEPRINT-VALUE", xs.sourceXml);
                        instance.m_BLUEPRINT_VALUE = xs.ScanString();
                        bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_BLUEPRINT_VALUE = true;
                        continue;
                    }

                    xs.currentElementName = "INDEX";
                    /*_INDEX*/
                    if (*((ushort*)ch + 1) == 78 && (*(long*)(ch)- 19422065455923273L | *(uint*)(ch+4) - 3997784) == 0)
                    {
                        xs.pos += 6;
                        if (bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_INDEX)  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XDAS_0029, "INDEX", xs.sourceXml);
                        instance.m_INDEX = xs.ScanString();
                        bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_INDEX = true;
                        continue;
                    }
                    if (*(ushort*)(ch) == 62 || (*(ushort*)(ch) == 47 && *(ushort*)(ch+1) == 62)) break;
                    xs.ScanAttributeRest();
                }
                xs.currentElementName = null;
                if (!bscanned_NV_PROVIDE_COM_SPECVARIABLE_REF_DEST)  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XDAS_0008, "NV-PROVIDE-COM-SPECVARIABLE-REF", xs.sourceXml);
    
                scanEndTag = true;
                if (*(ushort*)(ch) == 62)
                    xs.pos += 1;
                else
                    scanEndTag = xs.ScanEndElement();
               
                if (scanEndTag) 
                {
                    string text = xs.ScanText();
                    instance.m_Value = (text + xs.ScanElementValue());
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
