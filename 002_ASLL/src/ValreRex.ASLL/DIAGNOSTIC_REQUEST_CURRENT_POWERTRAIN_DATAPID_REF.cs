/*
 * Reads and writes two XML reference elements. Each element has a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. Writing runs
 * ToXml into WriteXmlRef, which sizes a flush, writes the start tag with its non-null attributes,
 * then the escaped value and the end tag. Reading runs FromXml into FromXmlEx, which matches
 * attribute names char by char in a loop, rejects duplicates and a missing DEST, and then keeps
 * the raw element content as the value. The two classes differ only in the DEST enum and its name
 * table, the type name, and the tag handed to the scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAPID_REF;
#nullable disable
#pragma warning disable CS8618
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAPID_REF: ARRefBase
{

   /// <summary>
   /// Set from the DEST attribute through the EnumNames.DiagnosticParameterIdentifierSubtypes
   /// table; FromXmlEx throws if the attribute is absent.
   /// </summary>
   protected DIAGNOSTIC_PARAMETER_IDENTIFIER__SUBTYPES_ENUM  m_DEST;
   /// <summary>
   /// Element text; stays null when the parsed element has no content part, for example when it
   /// ends with "/&gt;".
   /// </summary>
   protected string  m_Value;


   public DIAGNOSTIC_PARAMETER_IDENTIFIER__SUBTYPES_ENUM DEST {
   get{ return m_DEST; }
   set{ m_DEST=value; }
   }

   public  string Value {
   get{return m_Value; }
   set{m_Value=value; }
   }



   /// <summary>
   /// Writes the element through WriteXmlRef and then ends the line with CRLF.
   /// </summary>
   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
   {
      RuntimeCheck.Instance.Verify();
      WriteXmlRef(sbXml, sTag, sType);
      sbXml.Write("\r\n");
   }

   /// <summary>
   /// Writes one complete element: start tag, attributes, escaped value and end tag; the value is
   /// written only when m_Value is not null, but the end tag is always written.
   /// </summary>
   internal void WriteXmlRef(XmlStreamWriter sbXml, string sTag, string sType)
   {
      // Each optional string adds a fixed overhead plus 8 per character, and a null one adds only
      // the overhead. Example with sTag of 7 characters and all strings null: 12 + 39 + 5 + 5 + 8
      // + 19 + 9 + 49 + 12 = 158.
      int iLazyEstimatedSize = ((5 + sTag.Length) + (8 + 31)) + (5 + ((((((m_S != null)) ? (m_S.Length) : (0))) * 8))) + (5 + ((((((m_T != null)) ? (m_T.Length) : (0))) * 8))) + (8 + ((((((m_BASE != null)) ? (m_BASE.Length) : (0))) * 8))) + (19 + ((((((m_BLUEPRINT_VALUE != null)) ? (m_BLUEPRINT_VALUE.Length) : (0))) * 8))) + (9 + ((((((m_INDEX != null)) ? (m_INDEX.Length) : (0))) * 8))) + 49 + 12;
   sbXml.Flush((uint)iLazyEstimatedSize );
   sbXml.Write('<'); sbXml.Write(sTag) ;
   // xsi:type is written only when the caller's expected type differs from this class's type name,
   // so a reader can tell which subtype was stored.
   if (sType!= "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAPID-REF") sbXml.Write(" xsi:type=\"DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAPID-REF\"");
   // The DEST attribute and its quotes are always written, because FromXmlEx rejects an element
   // that lacks DEST.
   sbXml.Write(" DEST=\""); if ((int)m_DEST<1) sbXml.WriteRaw( EnumNames.DiagnosticParameterIdentifierSubtypes[(int)m_DEST] ); sbXml.Write('"'); 
   // Null strings leave out the whole attribute rather than writing an empty one, so null and ""
   // do not produce the same XML.
   if( m_S!=null ) {sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
   if( m_T!=null ) {sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
   if( m_BASE!=null ) {sbXml.Write(" BASE=\""); sbXml.WriteEscaped(m_BASE); sbXml.Write('"'); }
   if( m_BLUEPRINT_VALUE!=null ) {sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteEscaped(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
   if( m_INDEX!=null ) {sbXml.Write(" INDEX=\""); sbXml.WriteEscaped(m_INDEX); sbXml.Write('"'); }
   sbXml.Write('>'); if (m_Value!=null) sbXml.WriteEscaped( m_Value);
   sbXml.WriteXmlEndTag( sTag);}



   /// <summary>
   /// Parses a standalone element string. Whether the content part was scanned is thrown away; the
   /// result is just the object.
   /// </summary>
   static public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAPID_REF FromXml ( string sXml)
   {
      RuntimeCheck.Instance.Verify();
      using   (XmlScanner scanner = new XmlScanner(sXml, "PID-REF", false))
 {
            bool bScanEndTag;
 return FromXmlEx(scanner, out bScanEndTag);

      }
   }


   /// <summary>
   /// Expects the scanner to be placed inside the start tag, after the element name. It leaves the
   /// scanner after the element's content and reports through bScanEndTag whether content was read.
   /// </summary>
   internal unsafe static  DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAPID_REF FromXmlEx ( XmlScanner s, out bool  bScanEndTag)
   {
   


      DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAPID_REF rv= new DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAPID_REF();

      // One flag per attribute lets a repeated attribute throw XML_ATTRIBUTE_DUPLICATE instead of
      // silently overwriting the earlier value.
      bool bFoundDEST = false;
      bool bFoundS = false;
      bool bFoundT = false;
      bool bFoundBASE = false;
      bool bFoundBLUEPRINT_VALUE = false;
      bool bFoundINDEX = false;

      for( ; ; )
      {
               s.SkipWS();
         // 16 is the length of the longest probe, "BLUEPRINT-VALUE=". The call comes before the C0
         // reads, which index up to s.i+15 without their own bounds checks.
         s.IncSafe(16);
         s.SyncName = "DEST";
         // Each probe includes the '=' so that a longer name which only starts with these letters
         // does not match; the index then moves past name and '='.
         if ( ( ((s.C0[s.i])=='D') ) 
          && ( ((s.C0[s.i+1])=='E') ) 
          && ( ((s.C0[s.i+2])=='S') ) 
          && ( ((s.C0[s.i+3])=='T') ) 
          && ( ((s.C0[s.i+4])=='=') )
         )
         {
            s.i+=5;
            if (bFoundDEST) throw  new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "DEST", s.Location) ;
            // The attribute text is looked up in the enum name table, and its position is cast to
            // the enum.
            rv.m_DEST= (DIAGNOSTIC_PARAMETER_IDENTIFIER__SUBTYPES_ENUM)s.GetEnum( EnumNames.DiagnosticParameterIdentifierSubtypes ) ;		
            bFoundDEST = true;
            continue;
         }
         s.SyncName = "S";
         // "S=" and "T=" need the '=' right after the letter; an attribute such as "SX=" falls
         // through to the skip at the end of the loop.
         if ( ( ((s.C0[s.i])=='S') ) 
          && ( ((s.C0[s.i+1])=='=') )
         )
         {
            s.i+=2;
            if (bFoundS) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "S", s.Location) ;
            rv.m_S= s.GetBlockAsString();
            bFoundS = true;
            continue;
         }
         s.SyncName = "T";
         if ( ( ((s.C0[s.i])=='T') ) 
          && ( ((s.C0[s.i+1])=='=') )
         )
         {
            s.i+=2;
            if (bFoundT) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "T", s.Location) ;
            rv.m_T= s.GetBlockAsString();
            bFoundT = true;
            continue;
         }
         s.SyncName = "BASE";
         if ( ( ((s.C0[s.i])=='B') ) 
          && ( ((s.C0[s.i+1])=='A') ) 
          && ( ((s.C0[s.i+2])=='S') ) 
          && ( ((s.C0[s.i+3])=='E') ) 
          && ( ((s.C0[s.i+4])=='=') )
         )
         {
            s.i+=5;
            if (bFoundBASE) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "BASE", s.Location) ;
            rv.m_BASE= s.GetBlockAsString();
            bFoundBASE = true;
            continue;
         }
         s.SyncName = "BLUEPRINT-VALUE";
         // BASE is tried before this probe, and the second character ('A' or 'L') is what tells
         // the two names apart.
         if ( ( ((s.C0[s.i])=='B') ) 
          && ( ((s.C0[s.i+1])=='L') ) 
          && ( ((s.C0[s.i+2])=='U') ) 
          && ( ((s.C0[s.i+3])=='E') ) 
          && ( ((s.C0[s.i+4])=='P') ) 
          && ( ((s.C0[s.i+5])=='R') ) 
          && ( ((s.C0[s.i+6])=='I') ) 
          && ( ((s.C0[s.i+7])=='N') ) 
          && ( ((s.C0[s.i+8])=='T') ) 
          && ( ((s.C0[s.i+9])=='-') ) 
          && ( ((s.C0[s.i+10])=='V') ) 
          && ( ((s.C0[s.i+11])=='A') ) 
          && ( ((s.C0[s.i+12])=='L') ) 
          && ( ((s.C0[s.i+13])=='U') ) 
          && ( ((s.C0[s.i+14])=='E') ) 
          && ( ((s.C0[s.i+15])=='=') )
         )
         {
            s.i+=16;
            if (bFoundBLUEPRINT_VALUE) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "BLUEPRINT-VALUE", s.Location) ;
            rv.m_BLUEPRINT_VALUE= s.GetBlockAsString();
            bFoundBLUEPRINT_VALUE = true;
            continue;
         }
         s.SyncName = "INDEX";
         if ( ( ((s.C0[s.i])=='I') ) 
          && ( ((s.C0[s.i+1])=='N') ) 
          && ( ((s.C0[s.i+2])=='D') ) 
          && ( ((s.C0[s.i+3])=='E') ) 
          && ( ((s.C0[s.i+4])=='X') ) 
          && ( ((s.C0[s.i+5])=='=') )
         )
         {
            s.i+=6;
            if (bFoundINDEX) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "INDEX", s.Location) ;
            rv.m_INDEX= s.GetBlockAsString();
            bFoundINDEX = true;
            continue;
         }
         // Both '>' and '/>' stop the loop; which one it was decides below whether content is
         // read.
         if( ( ((s.C0[s.i]))=='>') 
          || ( ((s.C0[s.i])=='/') && ((s.C0[s.i+1])=='>') )
         ){break;}

         // Any attribute not listed above is passed over, not rejected, and the loop tries the
         // next token.
         s.SkipXTag();
         continue;
      }

      s.SyncName = null;
      // DEST is the only mandatory attribute; the error names the element type, not the attribute.
      if (!bFoundDEST) {throw new XmlScanException(Error.XML_MANDATORY_ATTRIB_MISSING ,"DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAPID-REF", s.Location);}

      // A plain '>' means content follows, so it is consumed and scanning goes on; otherwise
      // ScanTagEnd decides, for example at "/>".
      bScanEndTag =true ;
      if ( (((s.C0[s.i])=='>')) ) 
      {s.i++;

      } else
      {
         bScanEndTag = s.ScanTagEnd();
      }

      if (bScanEndTag)
      {
         // The value is the raw content plus whatever UnparsedWTrail returns. It is not unescaped
         // here, even though WriteXmlRef escapes it when writing.
         string sUnparsed = s.GetTagContentAsRawString();

         rv.m_Value =sUnparsed+s.UnparsedWTrail(   );
         s.SkipWS();
      } else 
          s.SkipWS();



      return rv;

   }


   	/// <summary>
   	/// All fields start at their defaults: m_DEST is zero and the strings are null until set or
   	/// parsed.
   	/// </summary>
   	public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAPID_REF():base(){}
}



public partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAREQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF: ARRefBase
{

   /// <summary>
   /// Filled through the EnumNames.DiagnosticRequestCurrentPowertrainDataClassSubtypes table. It is
   /// required on read, just like DEST in the class above.
   /// </summary>
   protected DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS__SUBTYPES_ENUM  m_DEST;
   protected string  m_Value;


   public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS__SUBTYPES_ENUM DEST {
   get{ return m_DEST; }
   set{ m_DEST=value; }
   }

   public  string Value {
   get{return m_Value; }
   set{m_Value=value; }
   }



   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
   {
      RuntimeCheck.Instance.Verify();
      WriteXmlRef(sbXml, sTag, sType);
      sbXml.Write("\r\n");
   }

   /// <summary>
   /// Same layout as the first class's writer; only the type name, the enum table and the constants
   /// in the size estimate differ.
   /// </summary>
   internal void WriteXmlRef(XmlStreamWriter sbXml, string sTag, string sType)
   {
      // With sTag of 7 characters and all strings null: 12 + 56 + 5 + 5 + 8 + 19 + 9 + 94 + 12 =
      // 220; each non-null string adds 8 per character.
      int iLazyEstimatedSize = ((5 + sTag.Length) + (8 + 48)) + (5 + ((((((m_S != null)) ? (m_S.Length) : (0))) * 8))) + (5 + ((((((m_T != null)) ? (m_T.Length) : (0))) * 8))) + (8 + ((((((m_BASE != null)) ? (m_BASE.Length) : (0))) * 8))) + (19 + ((((((m_BLUEPRINT_VALUE != null)) ? (m_BLUEPRINT_VALUE.Length) : (0))) * 8))) + (9 + ((((((m_INDEX != null)) ? (m_INDEX.Length) : (0))) * 8))) + 94 + 12;
   sbXml.Flush((uint)iLazyEstimatedSize );
   sbXml.Write('<'); sbXml.Write(sTag) ;
   // The long type name is compared exactly, so any difference in the caller's sType adds the
   // xsi:type attribute.
   if (sType!= "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAREQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF") sbXml.Write(" xsi:type=\"DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAREQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF\"");
   sbXml.Write(" DEST=\""); if ((int)m_DEST<1) sbXml.WriteRaw( EnumNames.DiagnosticRequestCurrentPowertrainDataClassSubtypes[(int)m_DEST] ); sbXml.Write('"'); 
   if( m_S!=null ) {sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
   if( m_T!=null ) {sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
   if( m_BASE!=null ) {sbXml.Write(" BASE=\""); sbXml.WriteEscaped(m_BASE); sbXml.Write('"'); }
   if( m_BLUEPRINT_VALUE!=null ) {sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteEscaped(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
   if( m_INDEX!=null ) {sbXml.Write(" INDEX=\""); sbXml.WriteEscaped(m_INDEX); sbXml.Write('"'); }
   sbXml.Write('>'); if (m_Value!=null) sbXml.WriteEscaped( m_Value);
   sbXml.WriteXmlEndTag( sTag);}



   /// <summary>
   /// The scanner gets this class's own tag name; the rest matches FromXml in the first class.
   /// </summary>
   static public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAREQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF FromXml ( string sXml)
   {
      RuntimeCheck.Instance.Verify();
      using   (XmlScanner scanner = new XmlScanner(sXml, "REQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF", false))
 {
            bool bScanEndTag;
 return FromXmlEx(scanner, out bScanEndTag);

      }
   }


   /// <summary>
   /// Same attribute loop and content handling as the first FromXmlEx; only the DEST enum cast and
   /// its name table differ.
   /// </summary>
   internal unsafe static  DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAREQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF FromXmlEx ( XmlScanner s, out bool  bScanEndTag)
   {
   


      DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAREQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF rv= new DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAREQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF();

      bool bFoundDEST = false;
      bool bFoundS = false;
      bool bFoundT = false;
      bool bFoundBASE = false;
      bool bFoundBLUEPRINT_VALUE = false;
      bool bFoundINDEX = false;

      for( ; ; )
      {
               s.SkipWS();
         // Again sized for "BLUEPRINT-VALUE=", the longest name probed in the loop.
         s.IncSafe(16);
         s.SyncName = "DEST";
         if ( ( ((s.C0[s.i])=='D') ) 
          && ( ((s.C0[s.i+1])=='E') ) 
          && ( ((s.C0[s.i+2])=='S') ) 
          && ( ((s.C0[s.i+3])=='T') ) 
          && ( ((s.C0[s.i+4])=='=') )
         )
         {
            s.i+=5;
            if (bFoundDEST) throw  new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "DEST", s.Location) ;
            // The cast uses the data-class enum, so a DEST name missing from this table is handled
            // by GetEnum, not here.
            rv.m_DEST= (DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS__SUBTYPES_ENUM)s.GetEnum( EnumNames.DiagnosticRequestCurrentPowertrainDataClassSubtypes ) ;		
            bFoundDEST = true;
            continue;
         }
         s.SyncName = "S";
         if ( ( ((s.C0[s.i])=='S') ) 
          && ( ((s.C0[s.i+1])=='=') )
         )
         {
            s.i+=2;
            if (bFoundS) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "S", s.Location) ;
            rv.m_S= s.GetBlockAsString();
            bFoundS = true;
            continue;
         }
         s.SyncName = "T";
         if ( ( ((s.C0[s.i])=='T') ) 
          && ( ((s.C0[s.i+1])=='=') )
         )
         {
            s.i+=2;
            if (bFoundT) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "T", s.Location) ;
            rv.m_T= s.GetBlockAsString();
            bFoundT = true;
            continue;
         }
         s.SyncName = "BASE";
         if ( ( ((s.C0[s.i])=='B') ) 
          && ( ((s.C0[s.i+1])=='A') ) 
          && ( ((s.C0[s.i+2])=='S') ) 
          && ( ((s.C0[s.i+3])=='E') ) 
          && ( ((s.C0[s.i+4])=='=') )
         )
         {
            s.i+=5;
            if (bFoundBASE) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "BASE", s.Location) ;
            rv.m_BASE= s.GetBlockAsString();
            bFoundBASE = true;
            continue;
         }
         s.SyncName = "BLUEPRINT-VALUE";
         if ( ( ((s.C0[s.i])=='B') ) 
          && ( ((s.C0[s.i+1])=='L') ) 
          && ( ((s.C0[s.i+2])=='U') ) 
          && ( ((s.C0[s.i+3])=='E') ) 
          && ( ((s.C0[s.i+4])=='P') ) 
          && ( ((s.C0[s.i+5])=='R') ) 
          && ( ((s.C0[s.i+6])=='I') ) 
          && ( ((s.C0[s.i+7])=='N') ) 
          && ( ((s.C0[s.i+8])=='T') ) 
          && ( ((s.C0[s.i+9])=='-') ) 
          && ( ((s.C0[s.i+10])=='V') ) 
          && ( ((s.C0[s.i+11])=='A') ) 
          && ( ((s.C0[s.i+12])=='L') ) 
          && ( ((s.C0[s.i+13])=='U') ) 
          && ( ((s.C0[s.i+14])=='E') ) 
          && ( ((s.C0[s.i+15])=='=') )
         )
         {
            s.i+=16;
            if (bFoundBLUEPRINT_VALUE) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "BLUEPRINT-VALUE", s.Location) ;
            rv.m_BLUEPRINT_VALUE= s.GetBlockAsString();
            bFoundBLUEPRINT_VALUE = true;
            continue;
         }
         s.SyncName = "INDEX";
         if ( ( ((s.C0[s.i])=='I') ) 
          && ( ((s.C0[s.i+1])=='N') ) 
          && ( ((s.C0[s.i+2])=='D') ) 
          && ( ((s.C0[s.i+3])=='E') ) 
          && ( ((s.C0[s.i+4])=='X') ) 
          && ( ((s.C0[s.i+5])=='=') )
         )
         {
            s.i+=6;
            if (bFoundINDEX) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATE, "INDEX", s.Location) ;
            rv.m_INDEX= s.GetBlockAsString();
            bFoundINDEX = true;
            continue;
         }
         // The loop ends only at '>' or '/>'; any other text goes to SkipXTag.
         if( ( ((s.C0[s.i]))=='>') 
          || ( ((s.C0[s.i])=='/') && ((s.C0[s.i+1])=='>') )
         ){break;}

         s.SkipXTag();
         continue;
      }

      s.SyncName = null;
      // The thrown error carries the long element type name and the scanner location.
      if (!bFoundDEST) {throw new XmlScanException(Error.XML_MANDATORY_ATTRIB_MISSING ,"DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAREQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF", s.Location);}

      bScanEndTag =true ;
      if ( (((s.C0[s.i])=='>')) ) 
      {s.i++;

      } else
      {
         bScanEndTag = s.ScanTagEnd();
      }

      // When there is no content part, m_Value keeps its null default, so a later write gives an
      // element with nothing between its tags.
      if (bScanEndTag)
      {
         string sUnparsed = s.GetTagContentAsRawString();

         rv.m_Value =sUnparsed+s.UnparsedWTrail(   );
         s.SkipWS();
      } else 
          s.SkipWS();



      return rv;

   }


   	/// <summary>
   	/// Leaves m_DEST at zero and every string null until set or parsed.
   	/// </summary>
   	public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAREQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF():base(){}
}
