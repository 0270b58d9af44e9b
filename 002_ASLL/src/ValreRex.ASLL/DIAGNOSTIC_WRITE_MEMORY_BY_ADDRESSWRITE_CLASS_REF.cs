/*
 * Serializes and parses a reference element whose DEST attribute is an enum and whose S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and text content are strings. ToXml writes through
 * ToXmlCore into an XmlStreamWriter: it reserves an estimated length, then appends the start tag,
 * attributes, content and end tag. FromXml opens a scanner over a string and hands it to
 * FromScanner. FromScanner reads attributes in any order into a new object, rejects duplicates and
 * a missing DEST, then reads the element text into Value. Both directions map DEST through the
 * same EnumTables string array.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF : ARRefBase
   {

      /// <summary>
      /// A new object holds the enum's zero value; FromScanner throws unless DEST was read from the
      /// input.
      /// </summary>
      protected DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS__SUBTYPES_ENUM 	m_DEST;	
      public DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS__SUBTYPES_ENUM DEST
      {
         get {return m_DEST;}
         set {m_DEST = value;}
      }
      /// <summary>
      /// Element text content; when null, nothing is written between the start and end tags.
      /// </summary>
      protected string 	m_Value;	
      public string Value
      {
         get {return m_Value;}
         set {m_Value = value;}
      }


      /// <summary>
      /// Writes one element and then a CR LF pair, so consecutive elements end up on separate
      /// lines.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         GDebug.DebugAssert();
         ToXmlCore(sbXml, sTag, sType);
         sbXml.AppendChar('\r', '\n');
      }

      internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Size estimate passed to Reserve, with 8 per character of each non-null optional string.
         // For sTag "WRITE-CLASS-REF" (15 chars) and all optionals null it is
         // 5+15+8+40+5+5+8+19+9+49+12 = 175; a 3-character BASE adds 24.
         int nStrLen=5+sTag.Length+8+40				//Start-Tag + Attr DEST
		+5 + (m_S==null?0:m_S.Length * 8)
		+5 + (m_T==null?0:m_T.Length * 8)
		+8 + (m_BASE==null?0:m_BASE.Length * 8)
		+19 + (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length * 8)
		+9 + (m_INDEX==null?0:m_INDEX.Length * 8)
		+49+12			//End-Tag + ValueLen
		;
            sbXml.Reserve((UInt32)nStrLen);
            sbXml.AppendChar('<'); sbXml.AppendChar(sTag);
            // xsi:type is emitted only when the caller's expected type differs from this element's
            // own type name.
            if( sType != "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSWRITE-CLASS-REF")
                  { sbXml.AppendChar(" xsi:type=\"DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSWRITE-CLASS-REF\"");}
            sbXml.AppendChar(" DEST=\"");
            // The DEST text is written only when the enum's integer value is below 1; otherwise
            // the attribute is written as DEST="".
            if((int)m_DEST < 1)sbXml.AppendNeutralChar(EnumTables.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS__SUBTYPES_ENUM_strings[(int) m_DEST]);
            sbXml.AppendChar('"');
            // Optional attributes are emitted only when non-null, so an empty string still
            // produces an attribute with no value.
            if(m_S != null)
	    { sbXml.AppendChar(" S=\"");   sbXml.AppendXml(m_S);   sbXml.AppendChar('"'); }
            if(m_T != null)
	    { sbXml.AppendChar(" T=\"");   sbXml.AppendXml(m_T);   sbXml.AppendChar('"'); }
            if(m_BASE != null)
	    { sbXml.AppendChar(" BASE=\"");   sbXml.AppendXml(m_BASE);   sbXml.AppendChar('"'); }
            if(m_BLUEPRINT_VALUE != null)
	    { sbXml.AppendChar(" BLUEPRINT-VALUE=\"");   sbXml.AppendXml(m_BLUEPRINT_VALUE);   sbXml.AppendChar('"'); }
            if(m_INDEX != null)
	    { sbXml.AppendChar(" INDEX=\"");   sbXml.AppendXml(m_INDEX);   sbXml.AppendChar('"'); }
            sbXml.AppendChar('>');
            if(m_Value != null) 
            { sbXml.AppendXml(m_Value); }
            // The end tag always follows, even when Value is null.
            sbXml.AppendEndTag(sTag);
         }


      public static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF FromXml(string sXml)
      {
         GDebug.DebugAssert();
         // The scanner is disposed when parsing finishes; the end-tag flag returned by FromScanner
         // is not used here.
         using(var xs=new global::Native.XmlStreamScanner(sXml, "WRITE-CLASS-REF", false))
         {
            bool bScanEndTag;
            var obj = FromScanner(xs, out bScanEndTag);
            return obj;
         }
      }

      internal unsafe static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF FromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
         DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF obj = new DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF();

         // One flag per attribute records whether it was already seen; they drive the duplicate
         // checks and the required-DEST check after the loop.
         bool bFlowControl_DEST=false;
		bool bFlowControl_S=false;
		bool bFlowControl_T=false;
		bool bFlowControl_BASE=false;
		bool bFlowControl_BLUEPRINT_VALUE=false;
		bool bFlowControl_INDEX=false;
		while(true)
		{   s.SkipWhitespace();
            // The widest name test below reads 16 chars from m_nPos, since the last ulong at
            // offset 12 covers chars 12 to 15.
            s.Reserve(16);
            // Scan Attribute: DEST
            s.m_aIdClue = "DEST";
            // Checks one char first, then reads several UTF-16 chars as a single long and ORs each
            // difference from its constant, so a zero result means every compared char matched. On
            // a match the position moves past the matched characters before the value is read.
            if(((char*)(s.m_pChars+((s.m_nPos+1u)*2ul)))[0]==(uint) 'E' && (*(long*)(void*)(s.m_pChars+((s.m_nPos+0u)*2ul))-23644254530502724l |(long)(ulong)(uint)(((ushort*)(void*)(s.m_pChars+((s.m_nPos+4u)*2ul)))[0]-61))==0l)
            {  s.m_nPos+=5;
               // A second occurrence of the same attribute throws instead of overwriting the
               // earlier value.
               if(bFlowControl_DEST) { throw new XmlScanException(Error.DuplicateAttribute,  "DEST", s.m_Location); }
               obj.m_DEST = (DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS__SUBTYPES_ENUM)s.XmlScanEnum(EnumTables.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS__SUBTYPES_ENUM_strings);
               bFlowControl_DEST=true; continue; }

            // Scan Attribute: S
            s.m_aIdClue = "S";
            // A single-letter name is tested by reading two chars at once as one uint.
            if(((uint*)(void*)(s.m_pChars+((s.m_nPos+0u)*2ul)))[0]==(uint) 3997779ul)
            {  s.m_nPos+=2;
               if(bFlowControl_S) { throw new XmlScanException(Error.DuplicateAttribute,  "S", s.m_Location); }
               obj.m_S = s.XmlScanString(); bFlowControl_S=true; continue; }

            // Scan Attribute: T
            s.m_aIdClue = "T";
            if(((uint*)(void*)(s.m_pChars+((s.m_nPos+0u)*2ul)))[0]==(uint) 3997780ul)
            {  s.m_nPos+=2;
               if(bFlowControl_T) { throw new XmlScanException(Error.DuplicateAttribute,  "T", s.m_Location); }
               obj.m_T = s.XmlScanString(); bFlowControl_T=true; continue; }

            // Scan Attribute: BASE
            s.m_aIdClue = "BASE";
            if(((char*)(s.m_pChars+((s.m_nPos+1u)*2ul)))[0]==(uint) 'A' && (*(long*)(void*)(s.m_pChars+((s.m_nPos+0u)*2ul))-19422129879580738l |(long)(ulong)(uint)(((ushort*)(void*)(s.m_pChars+((s.m_nPos+4u)*2ul)))[0]-61))==0l)
            {  s.m_nPos+=5;
               if(bFlowControl_BASE) { throw new XmlScanException(Error.DuplicateAttribute,  "BASE", s.m_Location); }
               obj.m_BASE = s.XmlScanString(); bFlowControl_BASE=true; continue; }

            // Scan Attribute: BLUEPRINT-VALUE
            s.m_aIdClue = "BLUEPRINT-VALUE";
            // Name tests are tried in a fixed order and the loop restarts after each match, so
            // attribute order in the input does not matter.
            if(((char*)(s.m_pChars+((s.m_nPos+1u)*2ul)))[0]==(uint) 'L' && (*(long*)(void*)(s.m_pChars+((s.m_nPos+0u)*2ul))-19422138470236226l |(long)((ulong*)(void*)(s.m_pChars+((s.m_nPos+4u)*2ul)))[0]-21955361721417808l|(long)((ulong*)(void*)(s.m_pChars+((s.m_nPos+8u)*2ul)))[0]-18296242856329300l|(long)((ulong*)(void*)(s.m_pChars+((s.m_nPos+12u)*2ul)))[0]-17170269937664076l)==0l)
            {  s.m_nPos+=16;
               if(bFlowControl_BLUEPRINT_VALUE) { throw new XmlScanException(Error.DuplicateAttribute,  "BLUEPRINT-VALUE", s.m_Location); }
               obj.m_BLUEPRINT_VALUE = s.XmlScanString(); bFlowControl_BLUEPRINT_VALUE=true; continue; }

            // Scan Attribute: INDEX
            s.m_aIdClue = "INDEX";
            if(((char*)(s.m_pChars+((s.m_nPos+1u)*2ul)))[0]==(uint) 'N' && (*(long*)(void*)(s.m_pChars+((s.m_nPos+0u)*2ul))-19422065455923273l |(long)(ulong)(((uint*)(void*)(s.m_pChars+((s.m_nPos+4u)*2ul)))[0]-3997784ul))==0l)
            {  s.m_nPos+=6;
               if(bFlowControl_INDEX) { throw new XmlScanException(Error.DuplicateAttribute,  "INDEX", s.m_Location); }
               obj.m_INDEX = s.XmlScanString(); bFlowControl_INDEX=true; continue; }

            // Attribute scanning stops at '>' or "/>"; any other attribute is skipped by
            // SkipAnyAttribute, so unknown attributes are ignored.
            if(((ushort*)(void*)(s.m_pChars+((s.m_nPos+0u)*2ul)))[0]==(uint) '>' || ((ushort*)(void*)(s.m_pChars+((s.m_nPos+0u)*2ul)))[0]==(uint) '/' && ((ushort*)(void*)(s.m_pChars+((s.m_nPos+1u)*2ul)))[0]==(uint) '>')
               { break; }
            s.SkipAnyAttribute();
         }
         s.m_aIdClue = null; // no more attributes expected
         // DEST is the only attribute whose absence throws; the other fields stay null.
         if(!bFlowControl_DEST)
         { // Error: Required Attribute not found.
           throw new XmlScanException(Error.AttributeExpected, "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSWRITE-CLASS-REF", s.m_Location);
         }
			// m_S uses default value
			// m_T uses default value
			// m_BASE uses default value
			// m_BLUEPRINT_VALUE uses default value
			// m_INDEX uses default value
		

         bScanEndTag = true;
         // The Start-Tag has only a Tag-End, so we can continue without scanning the Value.
         if(((ushort*)(void*)(s.m_pChars+((s.m_nPos+0u)*2ul)))[0]==(uint) '>')
         { s.m_nPos++; }
         else
         { bScanEndTag = s.StartTag_RestScanEmpty(); }
         
         // Text content is read only after a start tag closed by '>' or when
         // StartTag_RestScanEmpty returns true; otherwise Value stays null.
         if(bScanEndTag)
         { // Start-Tag is complete, scanning Value ...
           string sValue = s.StringScanString();
           // The text stored in Value is the scanned string with the result of StreamPosPreInfo
           // appended.
           obj.m_Value = sValue + s.StreamPosPreInfo();
           s.SkipWhitespace();
         }
         else
         {
           s.SkipWhitespace();
         }
         return obj;
      }
   }
}
