/*
 * Reads and writes the XML form of a reference element that has a required DEST enum attribute,
 * five optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and a text value. ToXml
 * delegates to ToXml_8Bit, which sizes the writer's buffer up front and then emits the start tag,
 * the attributes that are set, the escaped text and the end tag. The string overload of FromXml
 * wraps the text in a scanner and hands it to the scanner overload. That overload matches
 * attribute names by comparing raw characters in the scanner buffer, rejects duplicates, requires
 * DEST and then reads the element's text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF;
using System;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF : ARRefBase
    {
        /// <summary>
        /// Stored as an enum and written out as a name looked up in
        /// EnumNames.Values.PduTriggeringSubtypes by its integer value.
        /// </summary>
        protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; null writes an empty body but still emits a separate end
        /// tag.
        /// </summary>
        protected  string m_Value;
        public PDU_TRIGGERING__SUBTYPES_ENUM DEST
        {
            get { return m_DEST;}
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value;}
            set { m_Value = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {   
            #pragma warning disable CS0162
            #pragma warning restore CS0162
            // Called before any output is produced.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_8Bit(sbXml, sTag, sType);
            // A CRLF follows every element written through this overload; ToXml_8Bit alone writes
            // none.
            sbXml.Append('\r', '\n');

        }
        internal void ToXml_8Bit(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The buffer is sized before anything is appended: fixed widths for the markup plus 8
            // per character of each non-null optional attribute. With a 17-character tag and every
            // optional attribute null this gives 5+17+8+14+5+5+8+19+9+37+12 = 139. m_DEST and
            // m_Value add nothing to the estimate.
            int nCapacity = 5 + sTag.Length + 8 + 14 + 5 + (m_S == null ? 0 : m_S.Length * 8 ) + 5 + (m_T == null ? 0 : m_T.Length * 8 ) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8 ) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8 ) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8 ) + 37 + 12;
           #pragma warning disable CS0162
           #pragma warning restore CS0162

            sbXml.EnsureCapacity ((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            #pragma warning disable CS0162
            #pragma warning restore CS0162
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type name.
            if(sType != "SOMEIP-TP-CONNECTIONTRANSPORT-PDU-REF")
                sbXml.Append(" xsi:type=\"SOMEIP-TP-CONNECTIONTRANSPORT-PDU-REF\"");

            sbXml.Append(" DEST=\"");
            // Only enum values below 1 write a name, so a value of 1 or more leaves DEST as an
            // empty attribute.
            if ((int)m_DEST < 1)
            {  
                sbXml.AppendName(EnumNames.Values.PduTriggeringSubtypes[(int)m_DEST]);
            }
            
            sbXml.Append('\"');
            // Optional attributes are written only when non-null, always in this fixed order, with
            // their values escaped.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            
            // The start tag is always closed with '>' rather than '/>', so output always has an
            // explicit end tag.
            sbXml.Append('>');
            
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            
            sbXml.AppendEndTag(sTag); 
        }
        
         /// <summary>
         /// The out flag from the scanner overload is discarded here.
         /// </summary>
         public static  SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF FromXml(string sXml)
         {
            
            #pragma warning disable CS0162
            #pragma warning restore CS0162
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var Scanner  = new XmlScanner(sXml, "TRANSPORT-PDU-REF", false))
            {
                return FromXml(Scanner, out bool _);
            }
         }
         /// <summary>
         /// Expects the scanner to be positioned just after the element name, inside the start tag.
         /// </summary>
         internal static unsafe SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF FromXml(XmlScanner Scanner, out bool bScanEndTag)
         {
            #pragma warning disable CS0162
            #pragma warning restore CS0162
             SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF Value = new SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF();

            // One flag per attribute, used to reject a second occurrence of the same attribute and
            // to check at the end that DEST was present.
            bool boDEST = false;
            bool boS = false;
            bool boT = false;
            bool boBASE = false;
            bool boBLUEPRINT_VALUE = false;
            bool boINDEX = false;

            
            // Each pass consumes one attribute and continues, or stops at '>' or '/>'. Attributes
            // may appear in any order.
            while(true)
            {
                Scanner.SkipWhitespaces();
                // At least this much input must be available, because the name tests below read
                // several characters ahead of Pos with no further bounds check.
                Scanner.EnsureBytesLeft(16);
                // CurrentAttribute is set before each test, presumably so errors raised during
                // parsing can name the attribute being read.
                Scanner.CurrentAttribute = "DEST";
                // A cheap test on the second character runs first, then a 64-bit read of four
                // UTF-16 characters is XORed against a packed constant and OR-combined with the
                // fifth character against '='. Zero means all five match.
                if (*((char*)Scanner.pData + Scanner.Pos + 1) == 'E'
                 && (*(long*)((char*)Scanner.pData + Scanner.Pos) ^ 0x0054005300450044L
                  | *((char*)Scanner.pData + Scanner.Pos + 4) ^ '='
                    ) == 0)
                {
                    // Advances past the name and '='; the duplicate check runs only after a match.
                    Scanner.Pos += 5;
                    if (boDEST)
                        throw new XmlScanException(Error.DuplicateAttributes,
                                                    "DEST",
                                                    Scanner.xmlSource_DEBUG);
                    Value.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)Scanner.ParseEnumAttributeValue(EnumNames.Values.PduTriggeringSubtypes);
                    boDEST = true;
                    continue;
                }
                Scanner.CurrentAttribute = "S";
                // Single-letter names are matched as the letter immediately followed by '=', so
                // longer names that start with S do not match here.
                if (*((char*)Scanner.pData + Scanner.Pos + 0) == 'S'
                 && (*((char*)Scanner.pData + Scanner.Pos + 1) ^ '=') == 0)
                {
                    Scanner.Pos += 2;
                    if (boS)
                        throw new XmlScanException(Error.DuplicateAttributes,
                                                    "S",
                                                    Scanner.xmlSource_DEBUG);
                    Value.m_S = Scanner.ParseGenericString();
                    boS = true;
                    continue;
                }
                Scanner.CurrentAttribute = "T";
                if (*((char*)Scanner.pData + Scanner.Pos + 0) == 'T'
                 && (*((char*)Scanner.pData + Scanner.Pos + 1) ^ '=') == 0)
                {
                    Scanner.Pos += 2;
                    if (boT)
                        throw new XmlScanException(Error.DuplicateAttributes,
                                                    "T",
                                                    Scanner.xmlSource_DEBUG);
                    Value.m_T = Scanner.ParseGenericString();
                    boT = true;
                    continue;
                }
                Scanner.CurrentAttribute = "BASE";
                if (*((char*)Scanner.pData + Scanner.Pos + 1) == 'A'
                 && (*(long*)((char*)Scanner.pData + Scanner.Pos) ^ 0x0045005300410042L
                  | *((char*)Scanner.pData + Scanner.Pos + 4) ^ '='
                    ) == 0)
                {
                    Scanner.Pos += 5;
                    if (boBASE)
                        throw new XmlScanException(Error.DuplicateAttributes,
                                                    "BASE",
                                                    Scanner.xmlSource_DEBUG);
                    Value.m_BASE = Scanner.ParseGenericString();
                    boBASE = true;
                    continue;
                }
                Scanner.CurrentAttribute = "BLUEPRINT-VALUE";
                // The longest name is compared as four 64-bit reads covering 16 characters, the
                // last including '='.
                if (*((char*)Scanner.pData + Scanner.Pos + 1) == 'L'
                 && (*(long*)((char*)Scanner.pData + Scanner.Pos) ^ 0x00450055004C0042L
                  | *(long*)((char*)Scanner.pData + Scanner.Pos + 4) ^ 0x004E004900520050L
                  | *(long*)((char*)Scanner.pData + Scanner.Pos + 8) ^ 0x00410056002D0054L
                  | *(long*)((char*)Scanner.pData + Scanner.Pos + 12) ^ 0x003D00450055004CL
                    ) == 0)
                {
                    Scanner.Pos += 16;
                    if (boBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DuplicateAttributes,
                                                    "BLUEPRINT-VALUE",
                                                    Scanner.xmlSource_DEBUG);
                    Value.m_BLUEPRINT_VALUE = Scanner.ParseGenericString();
                    boBLUEPRINT_VALUE = true;
                    continue;
                }
                Scanner.CurrentAttribute = "INDEX";
                // Five characters are compared as one 64-bit read plus a 32-bit read of two more
                // characters, the second of which is '='.
                if (*((char*)Scanner.pData + Scanner.Pos + 1) == 'N'
                 && (*(long*)((char*)Scanner.pData + Scanner.Pos) ^ 0x00450044004E0049L
                  | *(uint*)((char*)Scanner.pData + Scanner.Pos + 4) ^ 0x003D0058u
                    ) == 0)
                {
                    Scanner.Pos += 6;
                    if (boINDEX)
                        throw new XmlScanException(Error.DuplicateAttributes,
                                                    "INDEX",
                                                    Scanner.xmlSource_DEBUG);
                    Value.m_INDEX = Scanner.ParseGenericString();
                    boINDEX = true;
                    continue;
                }

                // Anything that is neither a known attribute nor the end of the start tag is
                // skipped as an unknown attribute.
                if (*((char*)Scanner.pData + Scanner.Pos) == '>' ||
                *((char*)Scanner.pData + Scanner.Pos + 0)        == '/' &&
                *((char*)Scanner.pData + Scanner.Pos + 1) == '>'
                )
                {
                    break;
                }
                else
                    Scanner.SkipAttributeValue();

            }
            Scanner.CurrentAttribute = null;
            // DEST is the only required attribute. The error names the element type rather than
            // the attribute.
            if (!boDEST)
                throw new XmlScanException(Error.AttributeNotFound,
                                            "SOMEIP-TP-CONNECTIONTRANSPORT-PDU-REF",
                                            Scanner.xmlSource_DEBUG);
            // After '>' a body is always read. After '/>' ScanEndTagEx decides whether to read
            // one.
            bScanEndTag = true;
            if(*((char*)Scanner.pData + Scanner.Pos) == '>')
                Scanner.Pos += 1;
            else
                bScanEndTag = Scanner.ScanEndTagEx();
            if (bScanEndTag)
            {
                string smValue = Scanner.ParseNextValue();
                // The element text is the value parsed up to its end joined with the remaining
                // part, using String.Concat.
                Value.m_Value = String.Concat(smValue, Scanner.ParseValueEnd());

                Scanner.SkipWhitespaces(); 
            }
            else
                Scanner.SkipWhitespaces();
            // Both branches leave the scanner past trailing whitespace so the caller can continue
            // with the next sibling.
            return Value;
         }
    }
    
}
