/*
 * Writes one XML element from this object and reads it back. The element carries three optional
 * attributes, S, T and UUID, and a fixed sequence of optional child elements, most of them held in
 * inherited fields. ToXml hands off to ToStartTag, which writes the tag, the attributes and each
 * non-null child in a set order. FromXml takes a string or a scanner already positioned inside the
 * tag. It reads the attributes in any order, then the children in that same set order. Throughout,
 * the scanner's Index and its name stack (m_iScanner, m_sScanner) are shared state, moved forward
 * by each step and by every child's FromXml.
 */
using XmlRootScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURE_ON_BOARD_COMMUNICATION_NEEDS;
using System;
using ValreRex;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
   public class SECURE_ON_BOARD_COMMUNICATION_NEEDS : ARIdentifiable
   {
      /// <summary>
      /// The only field declared here. When it is null, ToStartTag leaves the SHORT-NAME-FRAGMENTS
      /// child out.
      /// </summary>
      protected SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS ;

      public SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
         get { return m_SHORT_NAME_FRAGMENTS; }
         set { m_SHORT_NAME_FRAGMENTS = value; }
      }

      /// <summary>
      /// Writes the whole element and then a CRLF after the closing tag.
      /// </summary>
      public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();

         ToStartTag( sbXml, sTag, sType ) ; sbXml.Write('\r', '\n');
      }

      internal void ToStartTag( XmlStreamWriter sbXml, string sTag, string sType )
      {
         // Estimates the output size before writing: 5 plus the tag length, per-attribute
         // overheads of 5, 5 and 8, an allowance of 8 per attribute character for escaping, and 35
         // + 12 = 47, which is the exact length of the xsi:type attribute text. Example: a
         // 10-character tag, S = "ab" and no T or UUID gives 5+10+5+16+5+0+8+0+47 = 96.
         int iLenXml = 5 + sTag.Length + 
            5 + ( m_S != null ? m_S.Length * 8 : 0 ) + 
            5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 
            8 + ( m_UUID != null ? m_UUID.Length * 8 : 0 ) + 
            35 + 12;

         // Reserves the estimated length in one step before the start tag and attributes are
         // written.
         sbXml.Expand( (uint) iLenXml);
         sbXml.Write('<') ; sbXml.Write( sTag ); 

         // xsi:type is written only when the caller's declared type differs from this element's
         // own type name.
         if (sType != "SECURE-ON-BOARD-COMMUNICATION-NEEDS")
            sbXml.Write(" xsi:type=\"SECURE-ON-BOARD-COMMUNICATION-NEEDS\"");

         // A null attribute is omitted, but an empty string is still written as S="". Values go
         // through WriteEscape.
         if ( ( m_S != null ) ) {sbXml.Write(" S=\"") ; sbXml.WriteEscape( m_S ); sbXml.Write('"');}
         if ( ( m_T != null ) ) {sbXml.Write(" T=\"") ; sbXml.WriteEscape( m_T ); sbXml.Write('"');}
         if ( ( m_UUID != null ) ) {sbXml.Write(" UUID=\"") ; sbXml.WriteEscape( m_UUID ); sbXml.Write('"');}
         sbXml.Write('>', '\r', '\n');

         // Children must stay in this order because FromXml matches them strictly in sequence. A
         // child written out of order would not be recognised on read.
         if ( m_SHORT_NAME != null ) 
            m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER");
         if ( m_SHORT_NAME_FRAGMENTS != null ) 
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
         if ( m_LONG_NAME != null ) 
            m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
         if ( m_DESC != null ) 
            m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
         if ( m_CATEGORY != null ) 
            m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING");
         if ( m_ADMIN_DATA != null ) 
            m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA");
         if ( m_INTRODUCTION != null ) 
            m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
         if ( m_ANNOTATIONS != null ) 
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
         // The end tag is written even when no child is present.
         sbXml.WriteEndTag( sTag );


      }


      /// <summary>
      /// The root scanner is given the expected root tag name and is disposed when parsing
      /// finishes. bScanEndTag is not needed at the root and is discarded.
      /// </summary>
      public static SECURE_ON_BOARD_COMMUNICATION_NEEDS FromXml(string sXml )
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();

         using( XmlRootScan s = new XmlRootScan( sXml, "SECURE-ON-BOARD-COMMUNICATION-NEEDS", false ) )
         {
            bool bScanEndTag ;
            return FromXml( s, out bScanEndTag );
         }
      }

      /// <summary>
      /// Expects s.Index to sit just after the element name. Through bScanEndTag it tells the
      /// caller whether the closing tag still has to be consumed, in the same way each child block
      /// below handles its own child.
      /// </summary>
      internal static SECURE_ON_BOARD_COMMUNICATION_NEEDS FromXml( XmlRootScan s, out bool bScanEndTag )
      {
         SECURE_ON_BOARD_COMMUNICATION_NEEDS oRoot = new SECURE_ON_BOARD_COMMUNICATION_NEEDS();

         // These flags turn a repeated S, T or UUID into a DuplicateAttribute error instead of
         // letting the later value win silently.
         bool _bS = false ;
         bool _bT = false ;
         bool _bUUID = false ;

            for (;;)
            {
            // Five characters of lookahead is enough for the longest prefix compared here,
            // "UUID=". m_sLocation records which attribute is being tried.
            s.SkipWhiteSpace(); s.Expand(5);
            s.m_sLocation = "S" ;
            // The name must be followed directly by '=', with no whitespace before it.
            if ( IsAt( s, "S=" ) )
            { s.Index+=2;
               if ( _bS ) throw new XmlScanException( Error.DuplicateAttribute, "S", s.m_sXml );
               oRoot.m_S = s.ScanText(); _bS = true;

               }
            else
            {
               s.m_sLocation = "T" ;
               if ( IsAt( s, "T=" ) )
               { s.Index+=2;
                  if ( _bT ) throw new XmlScanException( Error.DuplicateAttribute, "T", s.m_sXml );
                  oRoot.m_T = s.ScanText(); _bT = true;

                  }
               else
               {
                  s.m_sLocation = "UUID" ;
                  if ( IsAt( s, "UUID=" ) )
                  { s.Index+=5;
                     if ( _bUUID ) throw new XmlScanException( Error.DuplicateAttribute, "UUID", s.m_sXml );
                     oRoot.m_UUID = s.ScanText(); _bUUID = true;

                     }
                  else
                  {
                     // The loop stops at '>' or "/>". Any unrecognised attribute is skipped, so
                     // unknown attributes are ignored rather than rejected.
                     if ( PeekChar( s, 0 ) == '>' || IsAt( s, "/>" ) ) break;
                     s.SkipAttribute();
                  } // if 
               }
            }
            } // for 

         s.m_sLocation = null;
         bScanEndTag = true;
         // '>' means child content follows. Otherwise IsEndTag decides, and the child section is
         // skipped when it returns false.
         if ( PeekChar( s, 0 ) == '>' ) s.Index+=1; else bScanEndTag = s.IsEndTag();
         if ( bScanEndTag )
         {
            s.SkipWhiteSpace();
            // Each child's name is pushed before the attempt and popped afterwards, so the stack
            // depth stays balanced whether or not the child is present.
            s.m_iScanner++;
            s.m_sScanner[s.m_iScanner] = "SHORT-NAME";
            s.Expand(12);
            // "<SHORT-NAME" is 11 characters, and Expand(12) adds one more for the character after
            // it. The closing "</SHORT-NAME" is 12 characters, hence Expand(13) and Index+=12,
            // followed by either '>' or ScanEndTag.
            if ( IsAt( s, "<SHORT-NAME" ) && s.IsPush(11)) {s.Index+=11; bool b;  oRoot.m_SHORT_NAME = IDENTIFIER.FromXml( s, out b);
               if (b)
               { s.Expand(13);
                  if ( !IsAt( s, "</SHORT-NAME" ) ) s.Error_UnexpectedContent("SHORT-NAME" );
                  s.Index+=12;
                  if (PeekChar( s, 0 )=='>') s.Index++; else s.ScanEndTag();
               }}
            else throw new XmlScanException( Error.UnexpectedTag, "SHORT-NAME", s.m_sXml );
            s.m_iScanner--;
            s.SkipWhiteSpace();
            s.m_iScanner++;
            s.m_sScanner[s.m_iScanner] = "SHORT-NAME-FRAGMENTS";
            s.Expand(22);
            // Every later child is optional. When a child is absent, nothing is consumed and the
            // next name is tried, so a child that appears out of order is left unread by this
            // method.
            if ( IsAt( s, "<SHORT-NAME-FRAGMENTS" ) && s.IsPush(21)) {s.Index+=21; bool b;  oRoot.m_SHORT_NAME_FRAGMENTS = SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS.FromXml( s, out b);
               if (b)
               { s.Expand(23);
                  if ( !IsAt( s, "</SHORT-NAME-FRAGMENTS" ) ) s.Error_UnexpectedContent("SHORT-NAME-FRAGMENTS" );
                  s.Index+=22;
                  if (PeekChar( s, 0 )=='>') s.Index++; else s.ScanEndTag();
               }}
            s.m_iScanner--;
            s.SkipWhiteSpace();
            s.m_iScanner++;
            s.m_sScanner[s.m_iScanner] = "LONG-NAME";
            s.Expand(11);
            if ( IsAt( s, "<LONG-NAME" ) && s.IsPush(10)) {s.Index+=10; bool b;  oRoot.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out b);
               if (b)
               { s.Expand(12);
                  if ( !IsAt( s, "</LONG-NAME" ) ) s.Error_UnexpectedContent("LONG-NAME" );
                  s.Index+=11;
                  if (PeekChar( s, 0 )=='>') s.Index++; else s.ScanEndTag();
               }}
            s.m_iScanner--;
            s.SkipWhiteSpace();
            s.m_iScanner++;
            s.m_sScanner[s.m_iScanner] = "DESC";
            s.Expand(6);
            if ( IsAt( s, "<DESC" ) && s.IsPush(5)) {s.Index+=5; bool b;  oRoot.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out b);
               if (b)
               { s.Expand(7);
                  if ( !IsAt( s, "</DESC" ) ) s.Error_UnexpectedContent("DESC" );
                  s.Index+=6;
                  if (PeekChar( s, 0 )=='>') s.Index++; else s.ScanEndTag();
               }}
            s.m_iScanner--;
            s.SkipWhiteSpace();
            s.m_iScanner++;
            s.m_sScanner[s.m_iScanner] = "CATEGORY";
            s.Expand(10);
            if ( IsAt( s, "<CATEGORY" ) && s.IsPush(9)) {s.Index+=9; bool b;  oRoot.m_CATEGORY = CATEGORY_STRING.FromXml( s, out b);
               if (b)
               { s.Expand(11);
                  if ( !IsAt( s, "</CATEGORY" ) ) s.Error_UnexpectedContent("CATEGORY" );
                  s.Index+=10;
                  if (PeekChar( s, 0 )=='>') s.Index++; else s.ScanEndTag();
               }}
            s.m_iScanner--;
            s.SkipWhiteSpace();
            s.m_iScanner++;
            s.m_sScanner[s.m_iScanner] = "ADMIN-DATA";
            s.Expand(12);
            if ( IsAt( s, "<ADMIN-DATA" ) && s.IsPush(11)) {s.Index+=11; bool b;  oRoot.m_ADMIN_DATA = ADMIN_DATA.FromXml( s, out b);
               if (b)
               { s.Expand(13);
                  if ( !IsAt( s, "</ADMIN-DATA" ) ) s.Error_UnexpectedContent("ADMIN-DATA" );
                  s.Index+=12;
                  if (PeekChar( s, 0 )=='>') s.Index++; else s.ScanEndTag();
               }}
            s.m_iScanner--;
            s.SkipWhiteSpace();
            s.m_iScanner++;
            s.m_sScanner[s.m_iScanner] = "INTRODUCTION";
            s.Expand(14);
            if ( IsAt( s, "<INTRODUCTION" ) && s.IsPush(13)) {s.Index+=13; bool b;  oRoot.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out b);
               if (b)
               { s.Expand(15);
                  if ( !IsAt( s, "</INTRODUCTION" ) ) s.Error_UnexpectedContent("INTRODUCTION" );
                  s.Index+=14;
                  if (PeekChar( s, 0 )=='>') s.Index++; else s.ScanEndTag();
               }}
            s.m_iScanner--;
            s.SkipWhiteSpace();
            s.m_iScanner++;
            s.m_sScanner[s.m_iScanner] = "ANNOTATIONS";
            s.Expand(13);
            if ( IsAt( s, "<ANNOTATIONS" ) && s.IsPush(12)) {s.Index+=12; bool b;  oRoot.m_ANNOTATIONS = ANNOTATIONS.FromXml( s, out b);
               if (b)
               { s.Expand(14);
                  if ( !IsAt( s, "</ANNOTATIONS" ) ) s.Error_UnexpectedContent("ANNOTATIONS" );
                  s.Index+=13;
                  if (PeekChar( s, 0 )=='>') s.Index++; else s.ScanEndTag();
               }}
            s.m_iScanner--;
            s.SkipWhiteSpace();
         }
         else s.SkipWhiteSpace();

         return oRoot;

      }

      /// <summary>
      /// Reads the scan buffer directly at Index plus offset. Each call site first calls Expand
      /// with at least the number of characters it compares.
      /// </summary>
      private static unsafe char PeekChar( XmlRootScan s, uint iOffset )
      {
         return s.m_pScan[s.Index + iOffset];
      }

      /// <summary>
      /// Compares character by character with case sensitivity and returns false at the first
      /// mismatch. It does not advance Index, so callers move past the match themselves.
      /// </summary>
      private static bool IsAt( XmlRootScan s, string sText )
      {
         for ( int i = 0 ; i < sText.Length ; i++ )
            if ( PeekChar( s, (uint) i ) != sText[i] ) return false;
         return true;
      }
   }
}
