/*
 * Writes and parses an XML element with optional S and T attributes and optional KEY, VALUE and
 * VARIATION-POINT children. ToXml writes the opening tag and its attributes, then each non-null
 * child through that child's own ToXml, then the end tag. FromXml wraps a string in a scanner and
 * passes it to __FromXml. __FromXml reads attributes until the tag closes, then looks for the
 * children in a fixed order: KEY, VALUE, VARIATION-POINT. Both public entry points call require on
 * the shared toolbox instance before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TAG_WITH_OPTIONAL_VALUE;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public partial class TAG_WITH_OPTIONAL_VALUE : ARObjectBase
    {
        /// <summary>
        /// Each child field may be null; a null child is left out when writing, and it stays null
        /// when the child is absent while parsing.
        /// </summary>
        protected STRING m_KEY;

        protected STRING m_VALUE;

        protected VARIATION_POINT m_VARIATION_POINT;

        public STRING KEY
        {
            get { return m_KEY; }
            set { m_KEY = value; }
        }

        public STRING VALUE
        {
            get { return m_VALUE; }
            set { m_VALUE = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlBase(sbXml,sTag,sType);
            // ToXmlBase leaves the trailing line break to its caller; this public entry adds CRLF
            // after the end tag.
            sbXml.Write('\r'); sbXml.Write('\n');
        }

        internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to SetSize: 8 per character of S and T, plus fixed amounts. For
            // example, with tag "TAG" and both attributes null: 5+3+5+0+5+0+23+12 = 53.
            int iSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length*8) : 0) + 5 + ((m_T != null) ? (m_T.Length*8) : 0) + 23 + 12;
            sbXml.SetSize((uint)iSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the declared type passed in differs from
            // this element's own type name.
            if(sType != "TAG-WITH-OPTIONAL-VALUE"){ sbXml.Write(" xsi:type=\"TAG-WITH-OPTIONAL-VALUE\""); }
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.Write(m_S); sbXml.Write('"');}
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.Write(m_T); sbXml.Write('"');}
            sbXml.Write('>'); sbXml.Write('\r'); sbXml.Write('\n');

            // Children are written in the same order that __FromXml checks for them, so that
            // output written here can be read back by it.
            if (m_KEY != null) { m_KEY.ToXml(sbXml, "KEY", "STRING"); }
            if (m_VALUE != null) { m_VALUE.ToXml(sbXml, "VALUE", "STRING"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Deserialization of type TAG-WITH-OPTIONAL-VALUE from XML as string.
        /// </summary>
        public static TAG_WITH_OPTIONAL_VALUE FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner scanner = new XmlScanner(sXml, "TAG-WITH-OPTIONAL-VALUE", false))
            {
                bool bScanEndTag;
                // No outer parser is waiting here, so the end-tag flag is not used.
                return __FromXml( scanner, out bScanEndTag );
            }
        }

        internal static TAG_WITH_OPTIONAL_VALUE __FromXml( XmlScanner s, out bool bScanEndTag )
        {
            TAG_WITH_OPTIONAL_VALUE self = new TAG_WITH_OPTIONAL_VALUE();
            // These flags make a second S or T attribute throw DUPLICATE_ATTRIBUTE instead of
            // silently replacing the first.
            bool m_S_set = false;
            bool m_T_set = false;

            while(true)
            {
                // Each pass handles one token. S and T are stored, '/>' or '>' ends the loop, and
                // any other attribute is skipped.
                s.Read();

                s.nErrorContext = 2;
                s._CONTEXT = "S";
                if( SCAN(s, 'S', "",2) )
                {
                    if (m_S_set) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"S",s.Location); }
                    self.m_S = s.ReadAttributeAsString();
                    m_S_set = true;
                }
                else
                {
                    s._CONTEXT = "T";
                    if( SCAN(s, 'T', "",2) )
                    {
                        if (m_T_set) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.Location); }
                        self.m_T = s.ReadAttributeAsString();
                        m_T_set = true;
                    }
                    else if( SCAN(s, '/', '>',2) || SCAN(s, '>',2) )
                    {
                        break;
                    }
                    else
                    {
                        s.SkipAttribute();
                    }
                }
            }
            s._CONTEXT = null;

            bScanEndTag = true;
            // A '>' means the element has content, so the cursor moves past it and child parsing
            // follows.
            if( SCAN(s, '>',2) )
            {
                s._iter++;
            }
            else
            {
                bScanEndTag = SCAN(s, "/>");
            }
            if( bScanEndTag )
            {
              s.Read();
              // Each child's name is pushed on pTagStack while it is being matched, and the
              // matching nStackCnt-- pops it afterwards.
              s.nStackCnt++; s.pTagStack[s.nStackCnt] = "KEY";

              s.nErrorContext = 5;
              // The count 4 covers "<KEY": the '<' plus three letters. The cursor advances that
              // far once the match succeeds.
              if( SCAN(s,'<',"",2) && SCAN(s,4,'K','E','Y') && s.IsNextToken(4) )
              {
                s._iter += 4;

                bool bScanEndKEY;
                // The child parser reports whether a separate end tag still has to be consumed
                // here.
                self.m_KEY = STRING.__FromXml( s, out bScanEndKEY );
                if (bScanEndKEY)
                {
                    s.nErrorContext = 6;
                    // The offset 5 skips "</KEY"; the following check then consumes the closing
                    // '>'.
                    if (!SCAN(s, "KEY") ) { s.ExpectedEndTag("KEY"); } s._iter += 5;
                    if( SCAN(s, '>',6) ){ s._iter++; }
                    else { s.ExpectedClosingTag(); }
                }
              }
              s.nStackCnt--;

              s.Read();
              s.nStackCnt++; s.pTagStack[s.nStackCnt] = "VALUE";

              s.nErrorContext = 7;
              if( SCAN(s,'<',"",2) && SCAN(s,6,'V','A','L','U','E') && s.IsNextToken(6) )
              {
                s._iter += 6;

                bool bScanENDVALUE;
                self.m_VALUE = STRING.__FromXml( s, out bScanENDVALUE );
                if (bScanENDVALUE)
                {
                    s.nErrorContext = 8;
                    // The offset 7 skips "</VALUE".
                    if (!SCAN(s, "VALUE") ) { s.ExpectedEndTag("VALUE"); } s._iter += 7;
                    if( SCAN(s, '>',8) ){ s._iter++; }
                    else { s.ExpectedClosingTag(); }
                }
              }
              s.nStackCnt--;

              s.Read();
              s.nStackCnt++; s.pTagStack[s.nStackCnt] = "VARIATION-POINT";

              s.nErrorContext = 17;
              // The count 16 is '<' plus the 15 characters of VARIATION-POINT.
              if( SCAN(s,'<',"",2) && SCAN(s,16,'V','A','R','I','A','T','I','O','N','-','P','O','I','N','T') && s.IsNextToken(16) )
              {
                s._iter += 16;

                bool bScanENDVARIATION_POINT;
                self.m_VARIATION_POINT = VARIATION_POINT.__FromXml( s, out bScanENDVARIATION_POINT );
                if (bScanENDVARIATION_POINT)
                {
                    s.nErrorContext = 18;
                    // The offset 17 skips "</" plus the 15-character name.
                    if (!SCAN(s, "VARIATION-POINT") ) { s.ExpectedEndTag("VARIATION-POINT"); } s._iter += 17;
                    if( SCAN(s, '>',18) ){ s._iter++; }
                    else { s.ExpectedClosingTag(); }
                }
              }
              s.nStackCnt--;

              s.Read();
            }
            else { s.Read(); }
            // The object is returned even when no children matched; any child that was not found
            // stays null.
            return self;
        }
    }
}
