/*
 * Reads and writes one XML element whose required DEST attribute holds an enum name, alongside
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content. ToXml2 writes the
 * element into an XmlStreamWriter, and ToXml adds a CRLF after it. The string FromXml builds a
 * scanner and hands off to the scanner-based FromXml, which fills a new instance. That method
 * reads attributes in any order until it reaches '>' or '/>', and then reads the text value.
 */
using XmlVerticalEdgeScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF;
using ValreRex.Xml.Helper;
#pragma warning disable CS1591  
namespace ValreRex.ASLL
{   
    public class EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF : ARRefBase
    {
        /// <summary>
        /// Index into EnumNames.TimingDescriptionEventSubtypes; it is written as the DEST attribute
        /// and is required when parsing.
        /// </summary>
        protected TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; null means no text is written.
        /// </summary>
        protected string m_Value;
        public TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM DEST
			{
			get
				{
				return m_DEST;
				}
			set
                {
				m_DEST=value;
				}
			}
		public string Value
			{
			get
				{
				return m_Value;
				}
			set
                {
				m_Value=value;
				}
			}
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
	        SerializationGuard.Check();
			ToXml2(sbXml,sTag,sType);
            sbXml.Append('\r','\n');
        }
        /// <summary>
        /// Writes the element without the trailing CRLF. Optional attributes are emitted only when
        /// non-null, and always in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX.
        /// </summary>
        internal void ToXml2(XmlStreamWriter sbXml,string sTag,string sType)
        {
			// Capacity estimate: fixed overhead plus 8 per character of each non-null string. With
			// tag "TRIGGERING-EVENT-REF" (20 chars) and every optional field null:
			// 5+20+8+40+5+5+8+19+9+51+11+1 = 182; a two-character m_S adds 16.
			int   iLen=5+sTag.Length+" DEST=\"\"".Length+40
							+5+(m_S!=null?   m_S.Length*8:0)
							+5+(m_T!=null?   m_T.Length*8:0)
							+8+(m_BASE!=null?   m_BASE.Length*8:0)
							+19+(m_BLUEPRINT_VALUE!=null?   m_BLUEPRINT_VALUE.Length*8:0)
							+9+(m_INDEX!=null?   m_INDEX.Length*8:0)
							+"EOC-EXECUTABLE-ENTITY-REF-GROUPTRIGGERING-EVENT-REF".Length
							+" xsi:type=\"".Length+"\"".Length;
            sbXml.ReserveMinimum((uint)iLen);
            
            sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own name.
			if (sType!="EOC-EXECUTABLE-ENTITY-REF-GROUPTRIGGERING-EVENT-REF")
			{
            sbXml.Append(" xsi:type=\"EOC-EXECUTABLE-ENTITY-REF-GROUPTRIGGERING-EVENT-REF\"");
			}
            sbXml.Append(" DEST=\"");
            // DEST values of 29 or above have no name looked up, so they produce an empty DEST=""
            // attribute.
            if((int)m_DEST<29)
            {
            sbXml.AppendRaw(EnumNames.TimingDescriptionEventSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
			if (m_S!=null)
			{
			sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
			}

			if (m_T!=null)
			{
			sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
			}

			if (m_BASE!=null)
			{
			sbXml.Append(" BASE=\"");
            sbXml.AppendEscaped(m_BASE);
			sbXml.Append('"');
			}

			if (m_BLUEPRINT_VALUE!=null)
			{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
			}

			if (m_INDEX!=null)
			{
			sbXml.Append(" INDEX=\"");
            sbXml.AppendEscaped(m_INDEX);
			sbXml.Append('"');
			}
			sbXml.Append('>');

            // A null value still produces an explicit end tag rather than a self-closing element.
            if(m_Value!=null)
                {
                sbXml.AppendEscaped(m_Value);
                }

            sbXml.AppendEndTag(sTag);
        }
        public static EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF FromXml(string sXml)
			{
	        SerializationGuard.Check();
	        // The scanner is disposed when parsing finishes, and any exception from the inner
	        // FromXml propagates to the caller.
	        using(var scanner=new XmlVerticalEdgeScanner(sXml,"TRIGGERING-EVENT-REF",false))
	        {
			var v=FromXml(scanner,out var bScanEndTag);
			return v;
	        }
			}
        /// <summary>
        /// Returns the filled instance. bScanEndTag tells the caller whether the element had a
        /// separate start tag, which is when its text content was read.
        /// </summary>
        static internal unsafe EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF FromXml(XmlVerticalEdgeScanner s,out bool bScanEndTag)
        {
            var ret=new EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF();

            // One flag per attribute; each flag makes a second occurrence of that attribute throw
            // ParentToChildAttributeNameDuplicated.
            var bEntered_DEST=false;
			var bEntered_S=false;
			var bEntered_T=false;
			var bEntered_BASE=false;
			var bEntered_BLUEPRINT_VALUE=false;
			var bEntered_INDEX=false;
			
			// Attributes
			for(;;)
			{
            s.SkipWhitespace();
            
            // The longest name compared below, "BLUEPRINT-VALUE=", is 16 characters, which matches
            // the count reserved before the multi-character reads.
            s.ReserveMinimum(16);
            // Holds the name of the attribute currently being tried; it is cleared once the
            // attribute loop ends.
            s.scanValidateElement="DEST"; // "DEST="
            // Each long read covers four UTF-16 characters. Subtracting the packed expected
            // characters and OR-ing the differences gives zero only on an exact match, and the
            // check on the second character filters out most other names before those reads.
            if(s.pCur[s.Offset+1]=='E'
            &&(*((long*)(s.pCur+s.Offset))-('D'|(long)'E'<<16|(long)'S'<<32|(long)'T'<<48)
                    |(long)(uint)(s.pCur[s.Offset+4]-'='))==0)
            {
                    s.Offset+=5;
            
            if(bEntered_DEST)
                throw new XmlScanException(Error.ParentToChildAttributeNameDuplicated,"DEST",s.CurrentLocation);
            
            ret.m_DEST=(TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM)s.ScanEnum(EnumNames.TimingDescriptionEventSubtypes);
            bEntered_DEST=true;
	
            }
            else
            { 
            s.scanValidateElement="S"; // "S="
            // A uint covers two characters, with the first character in the low 16 bits, so this
            // matches "S=" directly.
            if(*((uint*)(s.pCur+s.Offset)) == ((uint)'S' | (uint)'=' <<16))
            {
                    s.Offset+=2;
            
            if(bEntered_S)
                throw new XmlScanException(Error.ParentToChildAttributeNameDuplicated,"S",s.CurrentLocation);
            
            ret.m_S=s.ScanAttributeValue();
            bEntered_S=true;
	
            }
            else
            { 
            s.scanValidateElement="T"; // "T="
            if(*((uint*)(s.pCur+s.Offset)) == ((uint)'T' | (uint)'=' <<16))
            {
                    s.Offset+=2;
            
            if(bEntered_T)
                throw new XmlScanException(Error.ParentToChildAttributeNameDuplicated,"T",s.CurrentLocation);
            
            ret.m_T=s.ScanAttributeValue();
            bEntered_T=true;
	
            }
            else
            { 
            s.scanValidateElement="BASE"; // "BASE="
            if(s.pCur[s.Offset+1]=='A'
            &&(*((long*)(s.pCur+s.Offset))-('B'|(long)'A'<<16|(long)'S'<<32|(long)'E'<<48)
                    |(long)(uint)(s.pCur[s.Offset+4]-'='))==0)
            {
                    s.Offset+=5;
            
            if(bEntered_BASE)
                throw new XmlScanException(Error.ParentToChildAttributeNameDuplicated,"BASE",s.CurrentLocation);
            
            ret.m_BASE=s.ScanAttributeValue();
            bEntered_BASE=true;
	
            }
            else
            { 
            s.scanValidateElement="BLUEPRINT-VALUE"; // "BLUEPRINT-VALUE="
            // Four long reads cover all 16 characters of "BLUEPRINT-VALUE=", including the '='.
            if(s.pCur[s.Offset+1]=='L'
            &&(*((long*)(s.pCur+s.Offset))-('B'|(long)'L'<<16|(long)'U'<<32|(long)'E'<<48)
                    |*((long*)(s.pCur+s.Offset+4))-('P'|(long)'R'<<16|(long)'I'<<32|(long)'N'<<48)
                    |*((long*)(s.pCur+s.Offset+8))-('T'|(long)'-'<<16|(long)'V'<<32|(long)'A'<<48)
                    |*((long*)(s.pCur+s.Offset+12))-('L'|(long)'U'<<16|(long)'E'<<32|(long)'='<<48))==0)
            {
                    s.Offset+=16;
            
            if(bEntered_BLUEPRINT_VALUE)
                throw new XmlScanException(Error.ParentToChildAttributeNameDuplicated,"BLUEPRINT-VALUE",s.CurrentLocation);
            
            ret.m_BLUEPRINT_VALUE=s.ScanAttributeValue();
            bEntered_BLUEPRINT_VALUE=true;
	
            }
            else
            { 
            s.scanValidateElement="INDEX"; // "INDEX="
            if(s.pCur[s.Offset+1]=='N'
            &&(*((long*)(s.pCur+s.Offset))-('I'|(long)'N'<<16|(long)'D'<<32|(long)'E'<<48)
                    |(long)(*((uint*)(s.pCur+s.Offset+4))-((uint)'X'|(uint)'='<<16)))==0)
            {
                    s.Offset+=6;
            
            if(bEntered_INDEX)
                throw new XmlScanException(Error.ParentToChildAttributeNameDuplicated,"INDEX",s.CurrentLocation);
            
            ret.m_INDEX=s.ScanAttributeValue();
            bEntered_INDEX=true;
            }
            else if(s.pCur[s.Offset]=='>'||s.pCur[s.Offset]=='/'&&s.pCur[s.Offset+1]=='>')
            break;
            else
            s.SkipAttribute();
	
            }
            
            }
            }
            }
            }
            }
	
            s.scanValidateElement=null;
            // DEST is the only required attribute; its absence throws OneElementRequired after
            // every attribute has been read.
            if(!bEntered_DEST)
                throw new XmlScanException(Error.OneElementRequired,"EOC-EXECUTABLE-ENTITY-REF-GROUPTRIGGERING-EVENT-REF",s.CurrentLocation);
            
            // A bare '>' is consumed here and leaves bScanEndTag true. In any other case, ScanTag
            // decides whether text content follows.
            bScanEndTag=true;
            // Empty element
            if(s.pCur[s.Offset]=='>')
                    s.Offset++;
            else
                bScanEndTag=s.ScanTag();
            // Value
            if(bScanEndTag)
                    {
                    var sValue=s.ScanElementValue();
                    // The value is the scanned element value with any following character data
                    // appended.
                    ret.m_Value=sValue+s.ScanCharData();
                    s.SkipWhitespace();
                    }
                else
                    s.SkipWhitespace();


			return ret;
		}
	}
	}
