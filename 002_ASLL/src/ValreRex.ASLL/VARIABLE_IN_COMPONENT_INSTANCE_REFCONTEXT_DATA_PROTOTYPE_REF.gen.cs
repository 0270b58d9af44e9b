/*
 * Holds a reference whose DEST is an enumeration and whose text content is kept in Value, and
 * converts it to and from XML. ToXml sends output through __n2db1beb22c24b1d2b270bcc3, which
 * writes the start tag, attributes, escaped text and end tag. FromXml opens a scanner over a
 * string and hands it to nrb. nrb reads attributes in any order, rejects repeats, requires DEST,
 * and then reads the element text back into Value.
 */
using ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF_gen;
// ReSharper disable InconsistentNaming
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    public  partial class VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Its integer value indexes the text table c.e.bm when the value is written and when it is
        /// read.
        /// </summary>
        protected APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        public APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Holds the element's text content; null means no text.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #region Common Members

        /// <summary>
        /// Writes the element, then ends the line with CR LF.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.Enter();

            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }


        /// <summary>
        /// Writes the start tag, attributes, text and end tag with no trailing newline, so callers
        /// can place the element inline.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates capacity as fixed overhead plus 8 per character of each non-null string.
            // With a 10-character tag and every string null, this gives 185; a 3-character S adds
            // 24, giving 209.
            int ml = (5+sTag.Length + 8 + 44+5 + (m_S != null ? m_S.Length*8 : 0) +5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0)+19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)+9 + (m_INDEX != null ? m_INDEX.Length*8 : 0)+60 + 12);
            sbXml.Reserve((uint)ml);


            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // type name.
            if(sType != "VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF")
            {
                sbXml.Append(" xsi:type=\"VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF\"");
            }

            // Enum values 0 to 3 take their text from c.e.bm. Values of 4 or above leave DEST=""
            // empty, which nrb cannot read back.
            sbXml.Append(" DEST=\"");  if((int)m_DEST < 4) sbXml.AppendRaw(c.e.bm[(int)m_DEST]);sbXml.Append('"');
            // Null strings are left out entirely, not written as empty attributes. Non-null values
            // are escaped.
            if(m_S != null){sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');}
            if(m_T != null){sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');}
            if(m_BASE != null){sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"');}
            if(m_BLUEPRINT_VALUE != null){sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"');}
            if(m_INDEX != null){sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"');}
            // A null Value produces an empty element. Because an explicit end tag is always
            // written, the element is never self-closing.
            sbXml.Append('>');if(m_Value != null){sbXml.AppendEscaped(m_Value);}

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner once nrb returns or throws.
        /// </summary>
        public static VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(string sXml)
        {
            d.h.oop.Enter();

            using(var s = new global::Native.XmlStreamScanner(sXml, "CONTEXT-DATA-PROTOTYPE-REF", false))
            {
                bool __bScanEndTag;
                return nrb(s, out __bScanEndTag);
            }
        }

        /// <summary>
        /// Builds an instance from the scanner's current position. On return, bScanEndTag tells the
        /// caller whether the element had content and a closing tag.
        /// </summary>
        internal static VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF nrb(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        { unsafe {

            var o = new VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF();

            bool __b_DEST = false;//        +     APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
            bool __b_S = false;//                 string S
            bool __b_T = false;//                 string T
            bool __b_BASE = false;//              string BASE
            bool __b_BLUEPRINT_VALUE = false;//   string BLUEPRINT-VALUE
            bool __b_INDEX = false;//             string INDEX

            // ReSharper disable AssignmentInConditionalExpression
            while(true)
            { s.SkipWhitespace();

              // The widest comparison below reads 16 characters from s.i, the number reserved
              // here.
              s.Reserve(16);//                                 'DEST'
                          s.NodeName = "DEST";
                          // Each test reads the characters at s.i as packed 16-, 32- or 64-bit
                          // words and ORs their differences from fixed values, so the result is
                          // zero only if every character matches. On a match, s.i moves past all
                          // the compared characters, and a repeat of the same attribute throws
                          // XML_DUP.
                          if(*((ushort*)((long)s.Ptr + (long)((s.i+1)*2L))) == 69 && (((*(long*)((long)s.Ptr + (long)(s.i*2L))) - 23644254530502724) | ((*((ushort*)((long)s.Ptr + (long)((s.i+4)*2L))) - 61))) == 0) { s.i += 5; if(__b_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_DUP,"DEST",s.sName);  o.m_DEST = (APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)(s.ScanMember(c.e.bm));  __b_DEST = true;  continue; }
              // A single 32-bit read compares two characters at once. s.i then advances by both.
              s.NodeName = "S";           if(*((uint*)((long)s.Ptr + (long)(s.i*2L))) == 3997779) { s.i += 2; if(__b_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_DUP,"S",s.sName); o.m_S = s.ScanString();__b_S = true;continue;}
              s.NodeName = "T";           if(*((uint*)((long)s.Ptr + (long)(s.i*2L))) == 3997780) { s.i += 2; if(__b_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_DUP,"T",s.sName); o.m_T = s.ScanString();__b_T = true;continue;}
              s.NodeName = "BASE";        if(*((ushort*)((long)s.Ptr + (long)((s.i+1)*2L))) == 65 && (((*(long*)((long)s.Ptr + (long)(s.i*2L))) - 19422129879580738) | ((*((ushort*)((long)s.Ptr + (long)((s.i+4)*2L))) - 61))) == 0) { s.i += 5; if(__b_BASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_DUP,"BASE",s.sName); o.m_BASE = s.ScanString();__b_BASE = true;continue;}
              // The longest test, spanning 16 characters. The one-character check at s.i+1 rejects
              // most mismatches before the four 64-bit reads run.
              s.NodeName = "BLUEPRINT-VALUE"; if(*((ushort*)((long)s.Ptr + (long)((s.i+1)*2L))) == 76 && (((*(long*)((long)s.Ptr + (long)(s.i*2L))) - 19422138470236226) | ((*(long*)((long)s.Ptr + (long)((s.i+4)*2L))) - 21955361721417808) | ((*(long*)((long)s.Ptr + (long)((s.i+8)*2L))) - 18296242856329300) | ((*(long*)((long)s.Ptr + (long)((s.i+12)*2L))) - 17170269937664076)) == 0) { s.i += 16; if(__b_BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_DUP,"BLUEPRINT-VALUE",s.sName); o.m_BLUEPRINT_VALUE = s.ScanString();__b_BLUEPRINT_VALUE = true;continue;}
              s.NodeName = "INDEX";       if(*((ushort*)((long)s.Ptr + (long)((s.i+1)*2L))) == 78 && (((*(long*)((long)s.Ptr + (long)(s.i*2L))) - 19422065455923273) | ((*(uint*)((long)s.Ptr + (long)((s.i+4)*2L))) - 3997784)) == 0) { s.i += 6; if(__b_INDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_DUP,"INDEX",s.sName); o.m_INDEX = s.ScanString();__b_INDEX = true;continue;}
              // Stops at either '>' or '/>'. The pointer is left on that character for the
              // end-of-tag handling below.
              if(*((ushort*)((long)s.Ptr + (long)(s.i*2L))) == '>' || *((ushort*)((long)s.Ptr + (long)(s.i*2L))) == '/' && *((ushort*)((long)s.Ptr + (long)((s.i+1)*2L))) == '>' ) break; // end of scanning      ↑↑↑
              // Attributes that no test matches are passed over, not rejected.
              s.SkipMember();
            } // endwhile {;;}


            // ReSharper restore AssignmentInConditionalExpression

            s.NodeName = null;

            #region Post checks: Misss members

            // The optional attributes may be absent, but a missing DEST throws XML_MISS.
            if(!__b_DEST ) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_MISS, "VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF", s.sName);
            #endregion


            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanTagEnd decides, and a self-closing
            // tag leaves Value null.
            if(*((ushort*)((long)s.Ptr + (long)(s.i*2L))) == '>') s.i++;
            else bScanEndTag = s.ScanTagEnd();


            if(bScanEndTag)
            {
                var sEnd = s.ScanText();

                // Value is the text scanned before the end tag, joined with whatever ScanEndTag
                // returns.
                o.m_Value = sEnd + s.ScanEndTag();
                s.SkipWhitespace();

            }else
            {
                s.SkipWhitespace();
            }


            return o;
        }}

        #endregion

    }
}
