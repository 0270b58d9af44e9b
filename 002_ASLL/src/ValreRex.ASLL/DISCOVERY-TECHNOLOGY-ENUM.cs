/*
 * Converts one XML element to and from an object that holds an enum value and the optional S and T
 * attribute strings. ToXml writes the open tag, the attributes, the name at position m_Value in
 * EnumNames.FromIndex.DISCOVERY_TECHNOLOGY_ENUM and the close tag, then a line break. FromXml
 * wraps the input string in a scanner and passes it to __Impl. __Impl reads attributes until '>'
 * or '/>' and then looks the body text up in that same table, so enum numbers and table positions
 * must stay in the same order.
 */
using ValreRex.Xml.Dialects.File_DISCOVERY_TECHNOLOGY_ENUM;
using System;

namespace ValreRex.ASLL
{
    // Element DISCOVERY-TECHNOLOGY-ENUM (Class 'VarList2', Text Or SimpleString, Since AR)
    public partial class DISCOVERY_TECHNOLOGY_ENUM : ARObjectBase
    {		
        /// <summary>
        /// Index into the name table. An element read from a self-closing tag keeps the default 0,
        /// so it is written back with the first name.
        /// </summary>
        protected ValreRex.ASLL.DISCOVERY_TECHNOLOGY_ENUM__SIMPLE m_Value;
            public ValreRex.ASLL.DISCOVERY_TECHNOLOGY_ENUM__SIMPLE Value
            {
            get
            {
                return this.m_Value;
            }
            set
            {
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
            // Capacity hint for BeginAdd: fixed markup, the tag length, 8 per character of S and
            // T, and 25, the length of the xsi:type name. For tag "X" with neither attribute:
            // 5+1+5+5+25+12 = 53.
            int iSize = 5 + sTag.Length + 5
                    + (m_S != null ? m_S.Length * 8 : 0) + 5
                    + (m_T != null ? m_T.Length * 8 : 0) + 25
                    + 12;
            sbXml.BeginAdd((UInt32) iSize);

            sbXml.Add(@"<" + sTag);
            
            if(sType != @"DISCOVERY-TECHNOLOGY-ENUM")
                sbXml.Add(@" xsi:type=""DISCOVERY-TECHNOLOGY-ENUM""");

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
            
            // Values of 5 or more write nothing between the tags, which leaves an empty element
            // body instead of a table lookup.
            if( (System.Int32) m_Value < 5 )
                sbXml.AddDirectly(ValreRex.ASLL.EnumNames.FromIndex.DISCOVERY_TECHNOLOGY_ENUM[(int) m_Value]);

            sbXml.Add(@"</" + sTag + ">");
        }
        
        // FromXml
        public static ValreRex.ASLL.DISCOVERY_TECHNOLOGY_ENUM FromXml(System.String sXml)
        {
            // Debug.Assert is compiled only into debug builds, so release builds parse under any
            // current culture.
            System.Diagnostics.Debug.Assert(System.Threading.Thread.CurrentThread.CurrentCulture.ToString() == "en-US");

            using(global::Native.XmlStreamScanner ScannerX = new global::Native.XmlStreamScanner(sXml, "DISCOVERY-TECHNOLOGY-ENUM"))
            {
                bool bIntern1;
                return __Impl(ScannerX, out bIntern1);
            }
        }

        // FromXml_Impl
        internal unsafe static ValreRex.ASLL.DISCOVERY_TECHNOLOGY_ENUM __Impl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // get object mem
            ValreRex.ASLL.DISCOVERY_TECHNOLOGY_ENUM sro = new ValreRex.ASLL.DISCOVERY_TECHNOLOGY_ENUM();

            // Seen-flags: a second S or T in the same start tag throws err_IDAlreadyUsed instead
            // of overwriting the first value.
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
                // One 32-bit read compares two UTF-16 characters at once, with 'S' in the low half
                // and '=' in the high half, which is the text "S=" on a little-endian machine:
                // 0x53 + 0x3D*0x10000 = 0x003D0053. The read relies on EnsureLookAhead(2) having
                // made both characters available.
                if (*((UInt32*) (s.ScanBufferT + s.ScanIndex * 2)) == 'S' + '=' * 0x10000)
                {
                    s.ScanIndex += 2;
                    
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
    
                // Any other character here, such as the start of an unknown attribute name, is
                // handed to UnexpectedChar.
                s.UnexpectedChar();
	        }

            s.LookAheadTag = null;
            
            // Stays true after a plain '>', where body text follows. After '/>' the value comes
            // from ReadTag_GT_UpdateLines, and the branch below treats false as a self-closing
            // element.
            bScanEndTag = true;
            
            if(*((UInt16*) (s.ScanBufferT + s.ScanIndex * 2)) == '>')
            {
                ++s.ScanIndex;
                s.LineIncrIndex += 1;
            }
            else
                bScanEndTag = s.ReadTag_GT_UpdateLines();
            
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // The body is matched against the same table the writer indexes, and the matched
                // position is cast straight to the enum.
                sro.m_Value = (ValreRex.ASLL.DISCOVERY_TECHNOLOGY_ENUM__SIMPLE) s.ScanLookupStandard(ValreRex.ASLL.EnumNames.FromIndex.DISCOVERY_TECHNOLOGY_ENUM);

                s.SkipWhiteSpace();
            }
            else
            {
            	// <xyz />
            	// <xyz/>
            	s.SkipWhiteSpace();
            }
            
            return sro;
        }
        
        
        
    }
}
