/*
 * Converts one XML element to and from an object that holds free body text in m_Value plus
 * optional S and T attribute strings. ToXml writes the open tag, attributes, text, close tag and a
 * line break. FromXml hands a scanner over the input string to __Impl, which parses attributes up
 * to '>' or '/>' and then collects the body text. A null m_Value writes an empty body, and a
 * self-closing element reads back as null.
 */
using ValreRex.Xml.Dialects.File_DISPLAY_FORMAT_STRING;
using System;

namespace ValreRex.ASLL
{
    // Element DISPLAY-FORMAT-STRING (SimpleObj, Text Or SimpleString, Since AR)
    public partial class DISPLAY_FORMAT_STRING : ARObjectBase
    {		
        /// <summary>
        /// Null and an empty string both produce an empty body on output, so the two cannot be told
        /// apart once written.
        /// </summary>
        protected string m_Value;
            public string Value
            {
            get
            {
                return this.m_Value;
            }
            set
            {
                // Null ist immer erlaubt        
                this.m_Value = value;
            }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            
            ToXml__Impl(sbXml, sTag, sType);
            sbXml.Add(@"
");
        }

        internal void ToXml__Impl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            // Capacity hint: the tag length, 8 per character of S and T, fixed markup, and 21, the
            // length of "DISPLAY-FORMAT-STRING" used in xsi:type. For tag "AB" with S "x" and no
            // T: 5+2+5+8+5+21+12 = 58.
            int iSize = 5 + sTag.Length + 5
                    + (m_S != null ? m_S.Length * 8 : 0) + 5
                    + (m_T != null ? m_T.Length * 8 : 0) + 21
                    + 12;
            sbXml.BeginAdd((UInt32) iSize);

            sbXml.Add(@"<" + sTag);
            
            if(sType != @"DISPLAY-FORMAT-STRING")
                sbXml.Add(@" xsi:type=""DISPLAY-FORMAT-STRING""");

            if(this.m_S != null)
            {
                sbXml.Add(@" S=""");
                sbXml.Add(m_S);
                sbXml.Add(@"""");
            }
            
            if(this.m_T != null)
            {
                sbXml.Add(@" T=""");
                sbXml.Add(m_T);
                sbXml.Add(@"""");
            }
            
            sbXml.Add('>');
            
            // When m_Value is null the body is skipped, so the open tag is followed directly by
            // the close tag.
            if(m_Value != null)
                sbXml.Add(m_Value);

            sbXml.Add(@"</" + sTag + ">");
        }
        
        // FromXml
        public static ValreRex.ASLL.DISPLAY_FORMAT_STRING FromXml(System.String sXml)
        {
            // Checked only in debug builds; release builds do not enforce the culture.
            System.Diagnostics.Debug.Assert(System.Threading.Thread.CurrentThread.CurrentCulture.ToString() == "en-US");

            using(global::Native.XmlStreamScanner ScannerX = new global::Native.XmlStreamScanner(sXml, "DISPLAY-FORMAT-STRING"))
            {
                bool bIntern1;
                return __Impl(ScannerX, out bIntern1);
            }
        }

        // FromXml_Impl
        internal unsafe static ValreRex.ASLL.DISPLAY_FORMAT_STRING __Impl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // get object mem
            ValreRex.ASLL.DISPLAY_FORMAT_STRING sro = new ValreRex.ASLL.DISPLAY_FORMAT_STRING();

            bool f__S;
            bool f__T;

            f__S = false;
            f__T = false;

            while(true)
            {
            	s.SkipWhiteSpace();
           
                /////////////////////////////////////////////////////////// attribute processing...

                s.EnsureLookAhead(2);

                s.LookAheadTag = @"S";
                // Two characters are compared in one UInt32 read. "S=" lies in memory as 'S' in
                // the low 16 bits and '=' in the high 16 bits on a little-endian machine, hence
                // the constant 'S' + '=' * 0x10000.
                if (*((UInt32*) (s.ScanBufferT + s.ScanIndex * 2)) == 'S' + '=' * 0x10000)
                {
                    s.ScanIndex += 2;
                    
                    // S may appear at most once per start tag.
                    if (f__S)
                        throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.err_IDAlreadyUsed, "S", s.CodeLine);
                    
                    sro.m_S = s.ScanStringValueQuoted();
                    f__S = true;
            
                    continue;
                }
                
                s.LookAheadTag = @"T";
                if (*((UInt32*) (s.ScanBufferT + s.ScanIndex * 2)) == 'T' + '=' * 0x10000)
                {
                    s.ScanIndex += 2;
                    
                    if (f__T)
                        throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.err_IDAlreadyUsed, "T", s.CodeLine);
                    
                    sro.m_T = s.ScanStringValueQuoted();
                    f__T = true;
            
                    continue;
                }
                
                // no more attributes? l_Exit: ...
                if(*((UInt16*) (s.ScanBufferT + s.ScanIndex * 2)) == '>' || 
                    (*((UInt16*) (s.ScanBufferT + s.ScanIndex * 2)) == '/' 
                    && *((UInt16*) (s.ScanBufferT + (s.ScanIndex + 1) * 2)) == '>'))
                    break;
    
                // Reached when the next characters are neither a known attribute pair nor the end
                // of the start tag.
                s.UnexpectedChar();
	        }

            s.LookAheadTag = null;
            
            bScanEndTag = true;
            
            // A plain '>' is consumed here and adds 1 to LineIncrIndex. The '/' case goes to
            // ReadTag_GT_UpdateLines, which also yields bScanEndTag.
            if(*((UInt16*) (s.ScanBufferT + s.ScanIndex * 2)) == '>')
            {
                ++s.ScanIndex;
                s.LineIncrIndex += 1;
            }
            else
                bScanEndTag = s.ReadTag_GT_UpdateLines();
            
            if (bScanEndTag)
            {
                string strIntern1 = s.ScanTextValue();
                // The two scan results are joined in this order to form the whole body.
                sro.m_Value = strIntern1 + s.ScanTextUntil_LT_Except_IsolatedLT();

                s.SkipWhiteSpace();
            }
            else
            {
            	// <xyz />
            	// <xyz/>
            	s.SkipWhiteSpace();
            }
            
            // For a self-closing element m_Value stays null, which matches what ToXml writes for
            // null.
            return sro;
        }
        
        
        
    }
}
