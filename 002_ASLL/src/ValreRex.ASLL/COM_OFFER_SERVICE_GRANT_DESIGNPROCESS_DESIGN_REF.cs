/*
 * Serializes a reference element to XML and parses it back: the element carries a required DEST
 * enumeration attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes held in
 * inherited fields, and text content kept in Value. ToXml and ToXml_Content write the opening tag,
 * the attributes and the text, then close the tag. FromXml reads the attributes in any order,
 * rejects a repeated one, and fails if DEST is absent. The scanner-based FromXml reports through
 * bScanEndTag whether the caller still has to consume the closing tag.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_OFFER_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public class COM_OFFER_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF : ARRefBase
   {
      protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
      protected string m_Value;

      public PROCESS_DESIGN__SUBTYPES_ENUM DEST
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

      /// <summary>
      /// Writes the element followed by a CRLF line break; ToXml_Content writes the element without
      /// the trailing break.
      /// </summary>
      public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
      {
         Synchronizer.__SYNCHRONIZE();
         ToXml_Content( sbXml, sTag, sType );
         sbXml.Append( '\r', '\n' );
      }

      internal void ToXml_Content( XmlStreamWriter sbXml, string sTag, string sType )
      {
         // Counts a fixed number per piece of markup plus 8 per character of each present
         // identifier. For example, with the tag "PROCESS-DESIGN-REF" (18 characters) and no
         // optional attributes, this gives 5+18+8+14+5+5+8+19+9+48+12 = 151.
         int iLen = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 48 + 12;
         sbXml.ExpandContent( ( uint ) iLen );
         sbXml.Append( '<' );
         sbXml.Append( sTag );
         // xsi:type is written only when the caller passes a type name other than this element's
         // own, so writing the element under its own type leaves the attribute out.
         if (sType != "COM-OFFER-SERVICE-GRANT-DESIGNPROCESS-DESIGN-REF")
         {
            sbXml.Append( " xsi:type=\"COM-OFFER-SERVICE-GRANT-DESIGNPROCESS-DESIGN-REF\"" );
         }
         sbXml.Append( " DEST=\"" );
         // Only an enum value below 1 is looked up in the name table; any other value leaves DEST
         // as an empty quoted string.
         if (( int ) m_DEST < 1)
         {
            sbXml.AppendItemVal( Constants.strELL__PROCESS_DESIGN__SUBTYPES_ENUM[( int ) m_DEST] );
         }
         sbXml.Append( '"' );
         if (m_S != null)
         {
            sbXml.Append( " S=\"" );
            sbXml.AppendIdentifier( m_S );
            sbXml.Append( '"' );
         }
         if (m_T != null)
         {
            sbXml.Append( " T=\"" );
            sbXml.AppendIdentifier( m_T );
            sbXml.Append( '"' );
         }
         if (m_BASE != null)
         {
            sbXml.Append( " BASE=\"" );
            sbXml.AppendIdentifier( m_BASE );
            sbXml.Append( '"' );
         }
         if (m_BLUEPRINT_VALUE != null)
         {
            sbXml.Append( " BLUEPRINT-VALUE=\"" );
            sbXml.AppendIdentifier( m_BLUEPRINT_VALUE );
            sbXml.Append( '"' );
         }
         if (m_INDEX != null)
         {
            sbXml.Append( " INDEX=\"" );
            sbXml.AppendIdentifier( m_INDEX );
            sbXml.Append( '"' );
         }
         sbXml.Append( '>' );
         // A null Value writes no text, so the element is opened and closed with nothing between.
         if (m_Value != null)
         {
            sbXml.AppendIdentifier( m_Value );
         }
         sbXml.EndTag( sTag );
      }

      /// <summary>
      /// The scanner is created for the root tag "PROCESS-DESIGN-REF" and is disposed by the using
      /// block once parsing ends; the end-tag flag is discarded.
      /// </summary>
      public static COM_OFFER_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF FromXml( string sXml )
      {
         Synchronizer.__SYNCHRONIZE();
         COM_OFFER_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF o = null;
         bool bScanEndTag;

         using (Scanner s = new Scanner( sXml, "PROCESS-DESIGN-REF", false ))
         {
            o = FromXml( s, out bScanEndTag );
         }
         return o;
      }

      /// <summary>
      /// Compares the text character by character against the scanner buffer at the current read
      /// position, without advancing that position; the first mismatch returns false.
      /// </summary>
      private static unsafe bool MatchAt( Scanner s, string sText )
      {
         char* p = (char*)s.m_pSrc + s.m_iSrcCnt;
         for (int i = 0; i < sText.Length; ++i)
         {
            if (p[i] != sText[i])
            {
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Expects the scanner to sit just after the tag name. Each pass of the loop consumes one
      /// attribute, and the loop ends at '&gt;' or "/&gt;". The return value holds whichever
      /// attributes were found.
      /// </summary>
      internal static unsafe COM_OFFER_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF FromXml( Scanner s, out bool bScanEndTag )
      {
         COM_OFFER_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF o = new COM_OFFER_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF();
         bool bFound_DEST = false;
         bool bFound_S = false;
         bool bFound_T = false;
         bool bFound_BASE = false;
         bool bFound_BLUEPRINT_VALUE = false;
         bool bFound_INDEX = false;
         for (;;)
         {
            s.EvalWhitespace();
            // 16 is the length of the longest prefix tested below, "BLUEPRINT-VALUE=".
            s.SrcCntTest( 16 );
            s.sgCurrentName = "DEST";
            if (MatchAt( s, "DEST=" ))
            {
               s.m_iSrcCnt += 5;
               if (bFound_DEST == true)
               {
                  // The position is advanced past the name before the duplicate check, so the
                  // reported character number falls after the repeated attribute name.
                  throw new XmlScanException( Error.DUPLICATE_ELEMENT, "DEST", s.m_iSrcCharacterNumber );
               }
               o.m_DEST = ( PROCESS_DESIGN__SUBTYPES_ENUM ) s.EvalEnumeration( Constants.strELL__PROCESS_DESIGN__SUBTYPES_ENUM );
               bFound_DEST = true;
               continue;
            }
            s.sgCurrentName = "S";
            // Because the '=' is part of the match, an attribute whose name only begins with S
            // (for example "SX=") does not match here.
            if (MatchAt( s, "S=" ))
            {
               s.m_iSrcCnt += 2;
               if (bFound_S == true)
               {
                  throw new XmlScanException( Error.DUPLICATE_ELEMENT, "S", s.m_iSrcCharacterNumber );
               }
               o.m_S = s.EvalValue();
               bFound_S = true;
               continue;
            }
            s.sgCurrentName = "T";
            if (MatchAt( s, "T=" ))
            {
               s.m_iSrcCnt += 2;
               if (bFound_T == true)
               {
                  throw new XmlScanException( Error.DUPLICATE_ELEMENT, "T", s.m_iSrcCharacterNumber );
               }
               o.m_T = s.EvalValue();
               bFound_T = true;
               continue;
            }
            s.sgCurrentName = "BASE";
            if (MatchAt( s, "BASE=" ))
            {
               s.m_iSrcCnt += 5;
               if (bFound_BASE == true)
               {
                  throw new XmlScanException( Error.DUPLICATE_ELEMENT, "BASE", s.m_iSrcCharacterNumber );
               }
               o.m_BASE = s.EvalValue();
               bFound_BASE = true;
               continue;
            }
            s.sgCurrentName = "BLUEPRINT-VALUE";
            if (MatchAt( s, "BLUEPRINT-VALUE=" ))
            {
               s.m_iSrcCnt += 16;
               if (bFound_BLUEPRINT_VALUE == true)
               {
                  throw new XmlScanException( Error.DUPLICATE_ELEMENT, "BLUEPRINT-VALUE", s.m_iSrcCharacterNumber );
               }
               o.m_BLUEPRINT_VALUE = s.EvalValue();
               bFound_BLUEPRINT_VALUE = true;
               continue;
            }
            s.sgCurrentName = "INDEX";
            if (MatchAt( s, "INDEX=" ))
            {
               s.m_iSrcCnt += 6;
               if (bFound_INDEX == true)
               {
                  throw new XmlScanException( Error.DUPLICATE_ELEMENT, "INDEX", s.m_iSrcCharacterNumber );
               }
               o.m_INDEX = s.EvalValue();
               bFound_INDEX = true;
               continue;
            }
            // Both '>' and "/>" stop the loop without being consumed; the code after the loop
            // decides which one it is.
            if (*((ushort*)s.m_pSrc + (s.m_iSrcCnt)) == '>' || MatchAt( s, "/>" ))
            {
               break;
            }
            // Any attribute that matches none of the known names is passed to ScanAssignment.
            s.ScanAssignment();
         }

         s.sgCurrentName = null;
         // DEST is the only required attribute; leaving it out raises TAG_EXPECTED, whatever else
         // was read.
         if (bFound_DEST == false)
         {
            throw new XmlScanException( Error.TAG_EXPECTED, "COM-OFFER-SERVICE-GRANT-DESIGNPROCESS-DESIGN-REF", s.m_iSrcCharacterNumber );
         }

         bScanEndTag = true;
         // After a plain '>', content follows. Otherwise ScanEndTagPI decides whether the element
         // has content, and its result goes back to the caller as bScanEndTag.
         if (*((ushort*)s.m_pSrc + (s.m_iSrcCnt)) == '>')
         {
            ++s.m_iSrcCnt;
         }
         else
         {
            bScanEndTag = s.ScanEndTagPI();
         }
         if (bScanEndTag == true)
         {
            // The text is built as the GetHexChars result followed by the resolved character data.
            string v = s.GetHexChars();
            o.m_Value = v + s.ScanAndResolveData();
            s.EvalWhitespace();
         }
         else
         {
            s.EvalWhitespace();
         }
         return o;
      }
   }
}
