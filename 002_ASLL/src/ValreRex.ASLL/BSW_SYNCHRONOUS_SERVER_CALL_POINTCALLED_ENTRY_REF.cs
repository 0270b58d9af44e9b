/*
 * Maps one reference element to and from XML text; its DEST attribute holds a value of the
 * client-server-entry subtypes enum. ToXml writes the element through WriteXml, which reserves
 * buffer room and then writes the tag, an optional xsi:type, DEST, each set optional attribute and
 * the escaped text value. FromXml opens a scanner on a string and passes it to ScanXml. ScanXml
 * reads attributes in any order until the start tag closes, rejects duplicates and a missing DEST,
 * and then reads the text content. The S, T, BASE, BLUEPRINT-VALUE and INDEX values live in fields
 * this class uses but does not declare.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class BSW_SYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF : ARRefBase
    {
        /// <summary>
        /// Starts at the enum's zero value. WriteXml writes it as a name only when it indexes
        /// inside the values array, and ScanXml overwrites it from the DEST attribute.
        /// </summary>
        protected BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM m_DEST = 0;
        public BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM DEST
        {
            get{ return m_DEST; }
            set{ m_DEST = value; }
        }
        /// <summary>
        /// Holds the element's text content. When null, nothing is written between the tags, and
        /// ScanXml leaves it null after an empty-element tag.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get{ return m_Value; }
            set{ m_Value = value; }
        }

        /// <summary>
        /// Adds a CR LF line break after the element, which WriteXml does not write by itself.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // --- calc size of XML Element ---
            int iLen = 5+sTag.Length+8+30+5+ ((m_S != null)?(m_S.Length*8):0)+5+ ((m_T != null)?(m_T.Length*8):0)+8+ ((m_BASE != null)?(m_BASE.Length*8):0)+19+ ((m_BLUEPRINT_VALUE != null)?(m_BLUEPRINT_VALUE.Length*8):0)+9+ ((m_INDEX != null)?(m_INDEX.Length*8):0)+49+12;
            // Reserves eight units per character of each non-null optional attribute, plus fixed
            // amounts for the tag, names, quotes and DEST. With a 16-character tag and every
            // optional attribute null, iLen is 5+16+8+30+5+5+8+19+9+49+12 = 166.
            sbXml.EnsureCapacity((uint)iLen);

            // --- write XML Element ---
            sbXml.Write('<');
            sbXml.Write(sTag);
            // Writes xsi:type only when the caller's expected type differs from this element's own
            // type name.
            if(sType!="BSW-SYNCHRONOUS-SERVER-CALL-POINTCALLED-ENTRY-REF")
            {
                sbXml.Write(" xsi:type=\"BSW-SYNCHRONOUS-SERVER-CALL-POINTCALLED-ENTRY-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // An enum value outside the array leaves the attribute empty, so the output is
            // DEST="".
            if((uint)m_DEST<BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM_ValuesArray.Value.Length) sbXml.Write(BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM_ValuesArray.Value[(uint)m_DEST]);
            sbXml.Write('"');
            if(m_S!=null)
            {
                sbXml.Write(" S=\"");sbXml.WriteEscaped(m_S);sbXml.Write('"');
            }
            if(m_T!=null)
            {
                sbXml.Write(" T=\"");sbXml.WriteEscaped(m_T);sbXml.Write('"');
            }
            if(m_BASE!=null)
            {
                sbXml.Write(" BASE=\"");sbXml.WriteEscaped(m_BASE);sbXml.Write('"');
            }
            if(m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");sbXml.WriteEscaped(m_BLUEPRINT_VALUE);sbXml.Write('"');
            }
            if(m_INDEX!=null)
            {
                sbXml.Write(" INDEX=\"");sbXml.WriteEscaped(m_INDEX);sbXml.Write('"');
            }
            sbXml.Write('>');
            // A null Value still writes the '>' and the end tag, giving an element with no text.
            if(m_Value!=null) sbXml.WriteEscaped(m_Value);
            sbXml.End(sTag);
        }

        /// <summary>
        /// Parses a complete XML string. The using block disposes the scanner on return or throw,
        /// and the end-tag flag is discarded.
        /// </summary>
        public static BSW_SYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using(XmlScanner s = new XmlScanner(sXml, "CALLED-ENTRY-REF", false))
            {
                bool bDummy;
                return ScanXml(s, out bDummy);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned just after the tag name. bScanEndTag is true when
        /// content and an end tag follow, and carries ScanEmptyBracket's result when the tag did
        /// not close with the '&gt;' code unit.
        /// </summary>
        internal static unsafe BSW_SYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            BSW_SYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF R = new BSW_SYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF();
            // Keeps one flag per attribute, set once that attribute is read, so a second
            // occurrence throws Error.Attribute.
            bool b5 = false, b6 = false, b7 = false, b44 = false, b45 = false, b46 = false;

            // --- scan XML Attributes and Tags ---
            while(true)
            {
                #pragma warning disable CS0162
                s.SkipWhite();
                // Requests room for 16 code units, because the longest test below, for
                // BLUEPRINT-VALUE, reads code units iPos through iPos+15.
                s.EnsureCapacity(16);
                // Each test first checks the single code unit at iPos+1 as a quick filter, then
                // compares wide blocks of UTF-16 code units. The OR of the differences is zero
                // only when every block matches, and the position then advances past the name and
                // one more code unit.
                s.sAttribute = "DEST";if(*(ushort*)(s.pData+(s.iPos+1)*2)==69 && ((*(long*)(s.pData+s.iPos*2))-23644254530502724 | ((*(ushort*)(s.pData+(s.iPos+4)*2))-61))==0)
                { s.iPos+=5; if(b5) throw new XmlScanException(Error.Attribute, "DEST", s.m_sXml);
                    R.m_DEST = (BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM) s.ScanEnumValue(BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM_ValuesArray.Value); b5 = true; continue; }

                s.sAttribute = "S";if(*(uint*)(s.pData+s.iPos*2)==3997779)
                { s.iPos+=2; if(b6) throw new XmlScanException(Error.Attribute, "S", s.m_sXml);
                    R.m_S = s.ScanString(); b6 = true; continue; }

                s.sAttribute = "T";if(*(uint*)(s.pData+s.iPos*2)==3997780)
                { s.iPos+=2; if(b7) throw new XmlScanException(Error.Attribute, "T", s.m_sXml);
                    R.m_T = s.ScanString(); b7 = true; continue; }

                s.sAttribute = "BASE";if(*(ushort*)(s.pData+(s.iPos+1)*2)==65 && ((*(long*)(s.pData+s.iPos*2))-19422129879580738 | ((*(ushort*)(s.pData+(s.iPos+4)*2))-61))==0)
                { s.iPos+=5; if(b44) throw new XmlScanException(Error.Attribute, "BASE", s.m_sXml);
                    R.m_BASE = s.ScanString(); b44 = true; continue; }

                s.sAttribute = "BLUEPRINT-VALUE";if(*(ushort*)(s.pData+(s.iPos+1)*2)==76 && ((*(long*)(s.pData+s.iPos*2))-19422138470236226 | (*(long*)(s.pData+(s.iPos+4)*2))-21955361721417808 | (*(long*)(s.pData+(s.iPos+8)*2))-18296242856329300 | (*(long*)(s.pData+(s.iPos+12)*2))-17170269937664076)==0)
                { s.iPos+=16; if(b45) throw new XmlScanException(Error.Attribute, "BLUEPRINT-VALUE", s.m_sXml);
                    R.m_BLUEPRINT_VALUE = s.ScanString(); b45 = true; continue; }

                s.sAttribute = "INDEX";if(*(ushort*)(s.pData+(s.iPos+1)*2)==78 && ((*(long*)(s.pData+s.iPos*2))-19422065455923273 | ((*(uint*)(s.pData+(s.iPos+4)*2))-3997784))==0)
                { s.iPos+=6; if(b46) throw new XmlScanException(Error.Attribute, "INDEX", s.m_sXml);
                    R.m_INDEX = s.ScanString(); b46 = true; continue; }
                #pragma warning restore CS0162

                if((*(ushort*)(s.pData+s.iPos*2))==62) break;
                if((*(ushort*)(s.pData+s.iPos*2))==47 && (*(ushort*)(s.pData+(s.iPos+1)*2))==62) break;
                s.UnknownAttribute();
            }
            s.sAttribute = null;
            // DEST is the only attribute whose absence throws.
            if(!b5) throw new XmlScanException(Error.MissingAttribute, "BSW-SYNCHRONOUS-SERVER-CALL-POINTCALLED-ENTRY-REF", s.m_sXml);

            bScanEndTag = true;
            if((*(ushort*)(s.pData+s.iPos*2))==62) {
                s.iPos++; // scan closing bracket ">" of start-tag  <xxxx>
            }
            else {
                bScanEndTag = s.ScanEmptyBracket(); // scan "/>" of empty-element-tag  <xxxx/>
            } 

            if(bScanEndTag) {
                // The text value is whatever ScanReferenceChar returns followed by the escaped
                // string after it.
                string sValue = s.ScanReferenceChar();
                R.m_Value = sValue + s.ScanStringEscaped();
                // scan </xxxx>
                s.SkipWhite();
            }
            else {
                // don't scan </xxxx> if empty-element-tag has been scan already <xxxx/>
                s.SkipWhite();
            }
            return R;
        }
    }
}
