/*
 * Serializes one event reference to XML and parses it back, carrying a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and the element's
 * text as Value. ToXml delegates to Write_EVENT_REF and then ends the line. FromXml wraps a string
 * in a scanner and hands it to Scan_EVENT_REF, which reads attributes in any order and then the
 * text content.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EVENT_MAPPINGEVENT_REF;
using System;
using ValreRex.Xml.Helper;
using D = d.h.oop;
namespace ValreRex.ASLL
{
    public partial class EVENT_MAPPINGEVENT_REF : ARRefBase
    {
        protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        protected String m_Value;
        public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { this.m_DEST = value;  }
        }

        

        public String Value
        {
            get { return m_Value; }
            set { this.m_Value = value;  }
        }

        

        

        /// <summary>
        /// Writes the element and then a CRLF line break, so consecutive elements written through
        /// this method each end up on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            D.InterlockedHook();
            this.Write_EVENT_REF(sbXml, sTag, sType);
            sbXml.Write('\r');
            sbXml.Write('\n');
        }

        /// <summary>
        /// The buffer size is reserved up front as a rough upper bound. Each present attribute adds
        /// its name overhead plus eight times its length. With sTag "EVENT-REF" and every optional
        /// attribute null: 14, plus 31 gives 45, plus 46 of fixed name overhead gives 91, plus 22
        /// and 12 gives 125.
        /// </summary>
        internal void Write_EVENT_REF(XmlStreamWriter sbXml, String sTag, String sType)
        {
            //  估算长度
            int lenEst = 5 + sTag.Length; //  < tag
            lenEst += 8 + /*" xsi:type=\""*/ 23;
            lenEst += 5 + (m_S == null ? 0 : m_S.Length * 8);
            lenEst += 5 + (m_T == null ? 0 : m_T.Length * 8);
            lenEst += 8 + (m_BASE == null ? 0 : m_BASE.Length * 8);
            lenEst += 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8);
            lenEst += 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8);


            lenEst += 22;
            //  预留空间    
            lenEst += 12;
            sbXml.EstimateLength((uint)lenEst);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is only written when the caller's expected type differs from this class's
            // own type name, so a matching parent schema type keeps the output shorter.
            if (sType != "EVENT-MAPPINGEVENT-REF" )
            {
                sbXml.Write(" xsi:type=\"EVENT-MAPPINGEVENT-REF\"");
            }
            sbXml.Write(" DEST=\"");
            //  枚举类型
            string tmpV = null;
            // Only when DEST's integer value is below 1 is a name taken from O.c.ch and written
            // raw. Otherwise DEST is emitted as an empty attribute, yet the closing quote is still
            // written.
            if ((int)m_DEST < 1)
            {
                tmpV = O.c.ch[(int)m_DEST];
                sbXml.WriteRaw(tmpV);
            }
            sbXml.Write('"');
            //  数据属性
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteX(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteX(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteX(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteX(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteX(m_INDEX);
                sbXml.Write('"');
            }

            sbXml.Write('>');
            // A null Value still yields a start and end tag with nothing between them.
            if (m_Value != null)
            {
                sbXml.WriteX(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        

        public static EVENT_MAPPINGEVENT_REF FromXml(String sXml)
        {
            D.InterlockedHook();
            // The scanner is disposed by the using block. The bScanEndTag result is not needed by
            // callers of this entry point, so it is discarded.
            using (XmlStreamReader xmlScanner = new XmlStreamReader(sXml, "EVENT-REF", false))
            {
                bool bScanEndTag;
                return EVENT_MAPPINGEVENT_REF.Scan_EVENT_REF(xmlScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts from a new instance and one seen-flag per attribute. Attributes may come in any
        /// order. A repeated attribute throws DuplicateXmlAttribute, and DEST is mandatory.
        /// </summary>
        internal static EVENT_MAPPINGEVENT_REF Scan_EVENT_REF(XmlStreamReader xmlScanner, out bool bScanEndTag)
        {
            EVENT_MAPPINGEVENT_REF option = new EVENT_MAPPINGEVENT_REF();
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;
            while (true)
            {
                xmlScanner.SkipWs();

                xmlScanner.EstimateLength(16);
                // TokenForErr is set to the attribute being probed before each check, so a failure
                // during that attribute's parse can name it.
                xmlScanner.TokenForErr = "DEST";
                // On a match, idx is advanced past the keyword including the equals sign. For
                // example, "DEST=" moves it 5 characters and "BLUEPRINT-VALUE=" moves it 16,
                // leaving the scanner at the quoted value.
                if (xmlScanner.PeekC2Keyword("DEST=")) { xmlScanner.idx += 5;
        #region 属性赋值
                    if (b_DEST) { throw new XmlScanException(Error.DuplicateXmlAttribute, "DEST", xmlScanner.sXml); }
                    option.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)xmlScanner.ScanEnum(O.c.ch);
                    b_DEST = true;
                    continue;
        #endregion
                }
                xmlScanner.TokenForErr = "S";
                if (xmlScanner.PeekC2Keyword("S=")) { xmlScanner.idx += 2;
        #region 属性赋值
                    if (b_S) { throw new XmlScanException(Error.DuplicateXmlAttribute, "S", xmlScanner.sXml); }
                    option.m_S = xmlScanner.ScanString();
                    b_S = true;
                    continue;
        #endregion
                }
                xmlScanner.TokenForErr = "T";
                if (xmlScanner.PeekC2Keyword("T=")) { xmlScanner.idx += 2;
        #region 属性赋值
                    if (b_T) { throw new XmlScanException(Error.DuplicateXmlAttribute, "T", xmlScanner.sXml); }
                    option.m_T = xmlScanner.ScanString();
                    b_T = true;
                    continue;
        #endregion
                }
                xmlScanner.TokenForErr = "BASE";
                if (xmlScanner.PeekC2Keyword("BASE=")) { xmlScanner.idx += 5;
        #region 属性赋值
                    if (b_BASE) { throw new XmlScanException(Error.DuplicateXmlAttribute, "BASE", xmlScanner.sXml); }
                    option.m_BASE = xmlScanner.ScanString();
                    b_BASE = true;
                    continue;
        #endregion
                }
                xmlScanner.TokenForErr = "BLUEPRINT-VALUE";
                if (xmlScanner.PeekC2Keyword("BLUEPRINT-VALUE=")) { xmlScanner.idx += 16;
        #region 属性赋值
                    if (b_BLUEPRINT_VALUE) { throw new XmlScanException(Error.DuplicateXmlAttribute, "BLUEPRINT-VALUE", xmlScanner.sXml); }
                    option.m_BLUEPRINT_VALUE = xmlScanner.ScanString();
                    b_BLUEPRINT_VALUE = true;
                    continue;
        #endregion
                }
                xmlScanner.TokenForErr = "INDEX";
                if (xmlScanner.PeekC2Keyword("INDEX=")) { xmlScanner.idx += 6;
        #region 属性赋值
                    if (b_INDEX) { throw new XmlScanException(Error.DuplicateXmlAttribute, "INDEX", xmlScanner.sXml); }
                    option.m_INDEX = xmlScanner.ScanString();
                    b_INDEX = true;
                    continue;
        #endregion
                }



                // When no known attribute matches, the loop stops at either "/>" or ">". Anything
                // else is treated as an unknown attribute and skipped, so unrecognized attributes
                // are tolerated rather than rejected.
                if (xmlScanner.PeekC2Keyword("/>") || (xmlScanner.PeekC2() == '>')) break;
                xmlScanner.SkipAttrWord();
            }
            xmlScanner.TokenForErr = null;
            // DEST has no default here. Without it parsing fails, even though the enum field would
            // otherwise keep its zero value.
            if (!b_DEST) { throw new XmlScanException(Error.MissingXmlAttribute, "EVENT-MAPPINGEVENT-REF", xmlScanner.sXml); }
            bScanEndTag = true;
            // A plain ">" is consumed, and the element is treated as having content. In every
            // other case, ScanToEndTag's result decides whether text is read.
            if (xmlScanner.PeekC2() == '>')
            {
                xmlScanner.idx += 1;
            }
            else
            {
                bScanEndTag = xmlScanner.ScanToEndTag();
            }
            if (bScanEndTag)
            {
                // The stored text is the ScanValue result with the Trim result appended.
                String s1 = xmlScanner.ScanValue();
                String s2 = xmlScanner.Trim();
                option.m_Value = s1 + s2;
                
                xmlScanner.SkipWs();
            }
            else
            {
                xmlScanner.SkipWs();
            }



            return option;
        }
    }
}
