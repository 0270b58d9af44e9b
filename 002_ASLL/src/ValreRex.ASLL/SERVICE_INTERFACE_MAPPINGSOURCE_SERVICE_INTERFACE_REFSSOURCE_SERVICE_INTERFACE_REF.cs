/*
 * Serializes and parses one SOURCE-SERVICE-INTERFACE-REF element. Its required DEST attribute is
 * an enum, its optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes live in inherited fields,
 * and its text body is Value. ToXmlInline sizes the buffer, then writes the attributes that are
 * set and the encoded text. ScanXml reads attributes in any order, rejecting repeats and a missing
 * DEST, then reads the body. It leaves the closing tag unread and reports through bScanEndTag
 * whether one follows, so the enclosing container's ScanXml consumes it.
 */
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF;
namespace ValreRex.ASLL
{
    using System.Xml.Linq;
    using System.Xml.XPath;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.Resources;
    using System.Xml.Schema;
    using ValreRex.Xml.Helper;
using Scanner = global::Native.XmlStreamScanner;

    /// <summary>
    /// The S, T, BASE, BLUEPRINT-VALUE and INDEX values are ARRefBase fields that this class reads
    /// and writes but does not declare.
    /// </summary>
    public class SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF : ARRefBase
    {
        /// <summary>
        /// Required on read, since ScanXml throws if no DEST attribute is seen; it is written
        /// through the ServiceInterfaceSubtypes string table.
        /// </summary>
        protected ValreRex.ASLL.SERVICE_INTERFACE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. On read it joins the text before any child with the string ReadString
        /// returns.
        /// </summary>
        protected string m_Value;

        public SERVICE_INTERFACE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST= value; } }
        public string Value { get { return m_Value; } set { m_Value= value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
           Guard.Instance.Check();
           ToXmlInline(sbXml,sTag, sType); // (Inline Child)
           sbXml.Write('\r','\n');
        }
  
        internal void ToXmlInline(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate made from fixed per-attribute amounts plus eight times the length of
            // each non-null attribute string. For example, with the tag
            // SOURCE-SERVICE-INTERFACE-REF (28 characters) and all strings null, it is 5 + 28 + 8
            // + 17 + 5 + 5 + 8 + 19 + 9 + 82 + 12 = 198.
            int el_len = (5) // Start Tag
                       + sTag.Length // Element name
                       + 8 + 17 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0)
                       + 82 + 12
                       ;

            sbXml.Capacity((uint)el_len);
            sbXml.Write('<'); 
            sbXml.Write(sTag); 
            // xsi:type is written only when the caller's expected type differs from this class;
            // the container passes this exact name, so the attribute is omitted there.
            if (sType != "SERVICE-INTERFACE-MAPPINGSOURCE-SERVICE-INTERFACE-REFSSOURCE-SERVICE-INTERFACE-REF") 
            { 
                sbXml.Write(" xsi:type=\"SERVICE-INTERFACE-MAPPINGSOURCE-SERVICE-INTERFACE-REFSSOURCE-SERVICE-INTERFACE-REF\"");  
            }
            sbXml.Write(" DEST=\"");
            // The enum name is looked up only for values below 1; for a value of 1 or more, DEST
            // is written as an empty string.
            if ((int)m_DEST < 1) 
                { sbXml.WriteRaw(EnumStrings.Values.ServiceInterfaceSubtypes[(int)m_DEST]); } 
            // Each optional attribute is written only when non-null, and its value is XML-encoded.
            sbXml.Write('\"');if (m_S != null) 
                { sbXml.Write(" S=\""); sbXml.WriteValXmlEncoded(m_S); sbXml.Write('\"'); }
            if (m_T != null) 
                { sbXml.Write(" T=\""); sbXml.WriteValXmlEncoded(m_T); sbXml.Write('\"'); }
            if (m_BASE != null) 
                { sbXml.Write(" BASE=\""); sbXml.WriteValXmlEncoded(m_BASE); sbXml.Write('\"'); }
            if (m_BLUEPRINT_VALUE != null) 
                { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteValXmlEncoded(m_BLUEPRINT_VALUE); sbXml.Write('\"'); }
            if (m_INDEX != null) 
                { sbXml.Write(" INDEX=\""); sbXml.WriteValXmlEncoded(m_INDEX); sbXml.Write('\"'); }
    
           sbXml.Write('>');
    
            
            // A null Value gives an element with no text between its tags.
            if (m_Value != null) { sbXml.WriteValXmlEncoded(m_Value); }
                  sbXml.WriteEndTag(sTag);
        }


        // SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF FromXml(string sXml)
        public static ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF FromXml(string sXml)
        {
            Guard.Instance.Check();
            // The scanner starts at the named root, and the end-tag flag is discarded.
            using (Scanner s = new Scanner(sXml, "SOURCE-SERVICE-INTERFACE-REF", false))
            {
                bool _; return ScanXml(s, out _);
            }
        }

        internal static unsafe ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF ScanXml(Scanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF vo= new ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF();
            // One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX,
            // records whether it was already read, so a repeat throws ErrDuplicateChild.
            bool bR0000000400000006=false, bR0000000600000008=false, bR0000000900000013=false, bR0000001300000017=false, bR0000001400000016=false, bR0000001600000018=false;
  
            while (true)
            { 
                s.FirstChar();

                // Sixteen characters cover the longest test below, 'BLUEPRINT-VALUE=', from
                // s.p[s.i] through s.p[s.i+15].
                s.Capacity(16);
                // s.vs holds the attribute name under test. Each character's difference from the
                // expected one is OR-ed together, so the result is zero only on an exact match.
                // The second character is tested first; for example, 'A' against 'L' separates
                // BASE= from BLUEPRINT-VALUE=. On a match, s.i skips the name and '='.
                s.vs = "DEST"; if (s.p[s.i+1] == 'E' && ((ulong)(s.p[s.i]-'D')|(ulong)(s.p[s.i+2]-'S')|(ulong)(s.p[s.i+3]-'T')|(ulong)(s.p[s.i+4]-'='))==0)
                { s.i+= 5; if (bR0000000400000006) {  throw new XmlScanException(Error.ErrDuplicateChild, "DEST", s.m_sXml); } 
                    // ReadValEnum__ maps the attribute text through the same table used when
                    // writing DEST.
                    vo.m_DEST = (ValreRex.ASLL.SERVICE_INTERFACE__SUBTYPES_ENUM)s.ReadValEnum__(EnumStrings.Values.ServiceInterfaceSubtypes);  bR0000000400000006=true; }
            else { s.vs= "S"; if (s.p[s.i]== 'S' && s.p[s.i+1] =='=')
                { s.i+=2; if (bR0000000600000008) {  throw new XmlScanException(Error.ErrDuplicateChild, "S", s.m_sXml); } 
                    vo.m_S = s.ReadVal(); bR0000000600000008=true; } // Testit S Root-Not-Required
            else { s.vs= "T"; if (s.p[s.i]== 'T' && s.p[s.i+1] =='=')
                { s.i+=2; if (bR0000000900000013) {  throw new XmlScanException(Error.ErrDuplicateChild, "T", s.m_sXml); } 
                    vo.m_T = s.ReadVal(); bR0000000900000013=true; } // Testit T Root-Not-Required
            else { s.vs = "BASE"; if (s.p[s.i+1] == 'A' && ((ulong)(s.p[s.i]-'B')|(ulong)(s.p[s.i+2]-'S')|(ulong)(s.p[s.i+3]-'E')|(ulong)(s.p[s.i+4]-'='))==0)
                { s.i+= 5; if (bR0000001300000017) {  throw new XmlScanException(Error.ErrDuplicateChild, "BASE", s.m_sXml); } 
                    vo.m_BASE = s.ReadVal();  bR0000001300000017=true; } // Testit BASE Root-Not-Required
            else { s.vs = "BLUEPRINT-VALUE"; if (s.p[s.i+1] == 'L' && ((ulong)(s.p[s.i]-'B')|(ulong)(s.p[s.i+2]-'U')|(ulong)(s.p[s.i+3]-'E')|(ulong)(s.p[s.i+4]-'P')|(ulong)(s.p[s.i+5]-'R')|(ulong)(s.p[s.i+6]-'I')|(ulong)(s.p[s.i+7]-'N')|(ulong)(s.p[s.i+8]-'T')|(ulong)(s.p[s.i+9]-'-')|(ulong)(s.p[s.i+10]-'V')|(ulong)(s.p[s.i+11]-'A')|(ulong)(s.p[s.i+12]-'L')|(ulong)(s.p[s.i+13]-'U')|(ulong)(s.p[s.i+14]-'E')|(ulong)(s.p[s.i+15]-'='))==0)
                { s.i+= 16; if (bR0000001400000016) {  throw new XmlScanException(Error.ErrDuplicateChild, "BLUEPRINT-VALUE", s.m_sXml); } 
                    vo.m_BLUEPRINT_VALUE = s.ReadVal();  bR0000001400000016=true; } // Testit BLUEPRINT-VALUE Root-Not-Required
            else { s.vs = "INDEX"; if (s.p[s.i+1] == 'N' && ((ulong)(s.p[s.i]-'I')|(ulong)(s.p[s.i+2]-'D')|(ulong)(s.p[s.i+3]-'E')|(ulong)(s.p[s.i+4]-'X')|(ulong)(s.p[s.i+5]-'='))==0)
            { s.i+= 6; if (bR0000001600000018) {  throw new XmlScanException(Error.ErrDuplicateChild, "INDEX", s.m_sXml); } 
                vo.m_INDEX = s.ReadVal(); bR0000001600000018=true; } // Testit INDEX Root-Not-Required
            else { if (s.p[s.i] =='>' || (s.p[s.i]=='/' && s.p[s.i+1] =='>')) { break; } s.FlushChildName(); } } } } } }
            } // while
            // The loop above exits only at '>' or '/>', and any unknown name before that is passed
            // to FlushChildName. s.vs is cleared once attribute reading ends.
            s.vs = null;
            // DEST is the one required attribute; if it is absent, ErrMissingRequired is thrown
            // naming this type.
            if (!bR0000000400000006) { throw new XmlScanException(Error.ErrMissingRequired, "SERVICE-INTERFACE-MAPPINGSOURCE-SERVICE-INTERFACE-REFSSOURCE-SERVICE-INTERFACE-REF", s.m_sXml); }

            { bScanEndTag=true; 
            // Because the loop stopped at '>' or '/>', a '>' means a body follows; at '/>'
            // HasContentAfterAttributes decides.
            if (s.p[s.i]== '>') { s.i++; } else { bScanEndTag= s.HasContentAfterAttributes(); }
            if (bScanEndTag) { string s_;
            // Text before any child and the string from ReadString are concatenated into Value.
            // The closing tag stays unread here, and the container checks it when bScanEndTag is
            // true.
            vo.m_Value = s.GetTextBeforeChild();s_ = s.ReadString()   ;vo.m_Value += s_;
            s.FirstChar(); }   else { s.FirstChar(); }
            }
            return vo;
        }
    }
}
