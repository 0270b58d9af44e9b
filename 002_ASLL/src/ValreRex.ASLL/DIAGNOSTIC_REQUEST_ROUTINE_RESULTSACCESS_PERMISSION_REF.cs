/*
 * Reads and writes one reference element whose DEST enum attribute is required, whose S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes are optional, and whose text content goes to Value.
 * ToXml_Core writes the start tag with its attributes, then the escaped text, then the end tag.
 * ToXml adds a CR LF after that. FromXml wraps a scanner around a string and hands it to
 * FromXml_Core, which reads the attributes in any order and rejects repeats. It then reads the
 * text if the element has content, and through bScanEndTag tells the caller whether the end tag
 * still has to be consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF; using static ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF.LabelTables;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using d.h;


namespace ValreRex.ASLL
{
   public partial class DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF : ARRefBase
   {
      // Start of protected fields ---------------------------------------------
      protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
      /// <summary>
      /// Element text. It stays null when FromXml_Core finds an empty element; when it is null,
      /// ToXml_Core writes start and end tags with nothing between.
      /// </summary>
      protected string m_Value;
      // End of protected fields ----------------------------------------------

      // Start of public properties ---------------------------------------------
      public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
      {
         get
         {
            return m_DEST;
         }
         set
         {
            m_DEST = value;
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
            m_Value = value;
         }
      }
      // End of public properties ---------------------------------------------

      // ---------------------------------------------------------------------------    <ToXml>
      public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
      {
         oop.IMPLEMENTED();

         // ToXml_Core writes no trailing line break, so the CR LF comes only from this public
         // entry point.
         ToXml_Core( sbXml, sTag, sType);
         sbXml.Write( Chars.CARRIAGE_RETURN, Chars.LINE_FEED);
      }
      internal void ToXml_Core( XmlStreamWriter sbXml, string sTag, string sType)
      {
         int iTagLen;
         
         unchecked
         {
            // Capacity estimate: fixed counts plus 8 units per character of each optional string,
            // with null strings adding nothing and m_Value not counted. With a 21-character tag
            // and all strings null the sum is 154 + 21 = 175; a 3-character S adds 24, giving 199.
            // Inside unchecked, an int overflow wraps instead of throwing.
            iTagLen = 2+1+1+1+sTag.Length+8+28+5+(m_S == null ? 0 : m_S.Length * 2 * 4)+5+(m_T == null ? 0 : m_T.Length * 2 * 4)+8+(m_BASE == null ? 0 : m_BASE.Length * 2 * 4)+19+(m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 2 * 4)+9+(m_INDEX == null ? 0 : m_INDEX.Length * 2 * 4)+55+12;

            sbXml.ReserveCapacity( (uint)iTagLen); 
         }

         sbXml.Write( Chars.LESS);
         sbXml.Write( sTag);
         // xsi:type is written only when the type name the caller passes differs from this
         // element's own type name.
         if ( sType != "DIAGNOSTIC-REQUEST-ROUTINE-RESULTSACCESS-PERMISSION-REF")
         {
            sbXml.Write( " xsi:type=\"DIAGNOSTIC-REQUEST-ROUTINE-RESULTSACCESS-PERMISSION-REF\"");
         }
         sbXml.Write( " DEST=\"");
         // The enum table is indexed only for values below 1. For any other value DEST is written
         // as an empty attribute, DEST="".
         if ( (int)m_DEST < 1)
         {
            sbXml.WriteRaw( DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENames[(int)m_DEST]);
         }
         sbXml.Write( Chars.QUOTE);
         // Each optional attribute is written only when non-null, so an empty string still gives
         // S="". The order is fixed: S, T, BASE, BLUEPRINT-VALUE, INDEX.
         if ( m_S != null)
         {
            sbXml.Write( " S=\"");
            sbXml.WriteEscaped( m_S);    // allow '<', '&', '>'
            sbXml.Write( Chars.QUOTE);
         }
         if ( m_T != null)
         {
            sbXml.Write( " T=\"");
            sbXml.WriteEscaped( m_T);    // allow '<', '&', '>'
            sbXml.Write( Chars.QUOTE);
         }
         if ( m_BASE != null)
         {
            sbXml.Write( " BASE=\"");
            sbXml.WriteEscaped( m_BASE);    // allow '<', '&', '>'
            sbXml.Write( Chars.QUOTE);
         }
         if ( m_BLUEPRINT_VALUE != null)
         {
            sbXml.Write( " BLUEPRINT-VALUE=\"");
            sbXml.WriteEscaped( m_BLUEPRINT_VALUE);    // allow '<', '&', '>'
            sbXml.Write( Chars.QUOTE);
         }
         if ( m_INDEX != null)
         {
            sbXml.Write( " INDEX=\"");
            sbXml.WriteEscaped( m_INDEX);    // allow '<', '&', '>'
            sbXml.Write( Chars.QUOTE);
         }
         // The start tag is always closed with '>' and a separate end tag follows, even without
         // text, so output never uses the '/>' form.
         sbXml.Write( Chars.GREATER);

         if ( m_Value != null)
            sbXml.WriteEscaped( m_Value);    // allow '<', '&', '>'
         sbXml.WriteEndTag( sTag);
      }
      // ---------------------------------------------------------------------------    </ToXml>

      // ---------------------------------------------------------------------------    <FromXml>
      public static DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF FromXml( /*IN*/ string sXml)
      {
         oop.IMPLEMENTED();

         // The scanner is disposed when parsing ends. bScanEndTag is discarded, so a closing tag
         // after the text is not read here.
         using ( XmlScan s = new XmlScan( sXml,"ACCESS-PERMISSION-REF",  false))
         {
            bool bScanEndTag;
            return FromXml_Core( s, out bScanEndTag);
         }
      }

      /// <summary>
      /// Prefix test: true when the characters at p begin with sText, stopping at the first
      /// mismatch. It reads sText.Length characters from p without a bounds check of its own.
      /// </summary>
      private static unsafe bool MatchText( char* p, string sText)
      {
         for ( int i = 0; i < sText.Length; ++i)
         {
            if ( p[ i] != sText[ i])
               return false;
         }
         return true;
      }

      internal unsafe static DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF FromXml_Core( /*IN,OUT*/ XmlScan s, /*OUT*/ out bool bScanEndTag)
      {
         DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF obj = new DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF();

         // One flag per attribute. A second occurrence of the same attribute throws
         // XML_OLD_ELEMENT, and bDestOld is checked again after the loop to enforce that DEST is
         // present.
         bool bDestOld=false,bSOld=false,bTOld=false,bBASEOld=false,bBLUEPRINT_VALUEOld=false,bINDEXOld=false;
         // Each pass consumes one attribute, in whatever order they appear, until the start tag
         // ends with '>' or '/>'.
         for (;;)
         {
            s.TrimSpace();
            // 16 is the length of "BLUEPRINT-VALUE=", the longest pattern compared below.
            s.GetReader( 16);
            char* p = s.m_xmlData + s.iNext;
            // aname is updated before each attempted match and cleared after the loop.
            s.aname = "DEST";
            
            // The patterns include '=', so "DEST=" cannot match an attribute such as DESTX, and
            // "S=" cannot match SOMETHING.
            if ( MatchText( p, "DEST="))
            {
               // Skipping the 5 characters of "DEST=" leaves the scanner at the quoted value that
               // GetEnumValue reads.
               s.iNext += 5;
               if ( bDestOld)
               {
                  throw new XmlScanException( Error.XML_OLD_ELEMENT, "DEST", s.m_location);
               }
               // GetEnumValue returns a position in the names table, which is cast straight to the
               // enum.
               obj.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.GetEnumValue( DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENames);
               bDestOld = true;
            }
            else
            {
               s.aname = "S";
               
               if ( MatchText( p, "S="))
               {
                  // The duplicate check runs after advancing, so the thrown location is past the
                  // repeated attribute name.
                  s.iNext += 2;
                  if ( bSOld)
                  {
                     throw new XmlScanException( Error.XML_OLD_ELEMENT, "S", s.m_location);
                  }
                  obj.m_S = s.GetAttrOrElementString();
                  bSOld = true;
               }
               else
               {
                  s.aname = "T";
                  if ( MatchText( p, "T="))
                  {
                     s.iNext += 2;
                     if ( bTOld)
                     {
                        throw new XmlScanException( Error.XML_OLD_ELEMENT, "T", s.m_location);
                     }
                     obj.m_T = s.GetAttrOrElementString();
                     bTOld = true;
                  }
                  else
                  {
                     s.aname = "BASE";
                     if ( MatchText( p, "BASE="))
                     {
                        s.iNext += 5;
                        if ( bBASEOld)
                        {
                           throw new XmlScanException( Error.XML_OLD_ELEMENT, "BASE", s.m_location);
                        }
                        obj.m_BASE = s.GetAttrOrElementString();
                        bBASEOld = true;
                     }
                     else
                     {
                        s.aname = "BLUEPRINT-VALUE";
                        if ( MatchText( p, "BLUEPRINT-VALUE="))
                        {
                           s.iNext += 16;
                           if ( bBLUEPRINT_VALUEOld)
                           {
                              throw new XmlScanException( Error.XML_OLD_ELEMENT, "BLUEPRINT-VALUE", s.m_location);
                           }
                           obj.m_BLUEPRINT_VALUE = s.GetAttrOrElementString();
                           bBLUEPRINT_VALUEOld = true;
                        }
                        else
                        {
                           s.aname = "INDEX";
                           if ( MatchText( p, "INDEX="))
                           {
                              s.iNext += 6;
                              if ( bINDEXOld)
                              {
                                 throw new XmlScanException( Error.XML_OLD_ELEMENT, "INDEX", s.m_location);
                              }
                              obj.m_INDEX = s.GetAttrOrElementString();
                              bINDEXOld = true;
                           }
                           else
                           {
                              // Nothing matched. At '>' or '/>' the tag is done; anything else,
                              // such as xsi:type, is skipped, so unknown attributes are tolerated.
                              if ( p[ 0]==Chars.GREATER || (p[ 0]=='/' && p[ 1]==Chars.GREATER))
                              {
                                 break;
                              }
                              s.SkipAttr();
                           }
                        }
                     }
                  }
               }
            }
         }
         s.aname = null;
         // DEST is mandatory. Its absence is reported as XML_MISSING_ELEMENT under the element's
         // type name.
         if ( !bDestOld)
         {
            throw new XmlScanException( Error.XML_MISSING_ELEMENT, "DIAGNOSTIC-REQUEST-ROUTINE-RESULTSACCESS-PERMISSION-REF", s.m_location);
         }
         bScanEndTag = true;
         // A '>' means content follows and is consumed here. Otherwise IsMixedEndtag decides
         // whether text and an end tag follow.
         if ( s.m_xmlData[ s.iNext]==Chars.GREATER)
         {
            ++s.iNext;
         }
         else
         {
            bScanEndTag = s.IsMixedEndtag();
         }
         if ( bScanEndTag)
         {
            string s2 = s.GetText();
            // Value joins GetText and GetTail. The end tag is left for the caller, which
            // bScanEndTag = true signals.
            obj.m_Value = s2 + s.GetTail();
            s.TrimSpace();
         }
         else
         {
            // Empty element: Value stays null.
            s.TrimSpace();
         }
         return obj;
      }
      // ---------------------------------------------------------------------------    </FromXml>
   }  // class
}  // namespace
