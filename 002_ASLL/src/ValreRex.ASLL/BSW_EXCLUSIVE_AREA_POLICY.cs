/*
 * Reads and writes a BSW-EXCLUSIVE-AREA-POLICY XML element that carries S and T attributes and up
 * to four optional child elements. ToXml and WriteXml emit the start tag, then each non-null child
 * through that child's own ToXml, then the end tag. FromXml wraps a string in a scanner and passes
 * it to Scan. Scan reads the attributes in any order until the start tag closes. It then tries
 * each child once, in the order ENABLE-TAKE-ADDRESS, API-PRINCIPLE, EXCLUSIVE-AREA-REF,
 * VARIATION-POINT, handing the child to its type's Scan and then consuming its end tag; a child
 * not found at its expected position is not read, and its field stays null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_EXCLUSIVE_AREA_POLICY;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   public partial class BSW_EXCLUSIVE_AREA_POLICY : ARObjectBase
   {
      #region Member

      /// <summary>
      /// Each member stays null unless it is set or scanned, and WriteXml skips null members.
      /// </summary>
      protected BOOLEAN m_ENABLE_TAKE_ADDRESS;
      protected API_PRINCIPLE_ENUM m_API_PRINCIPLE;
      protected BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF m_EXCLUSIVE_AREA_REF;
      protected VARIATION_POINT m_VARIATION_POINT;

      #endregion // Member

      #region Properties

      public BOOLEAN ENABLE_TAKE_ADDRESS
      {
         get { return m_ENABLE_TAKE_ADDRESS; }
         set { m_ENABLE_TAKE_ADDRESS = value; }
      }

      public API_PRINCIPLE_ENUM API_PRINCIPLE
      {
         get { return m_API_PRINCIPLE; }
         set { m_API_PRINCIPLE = value; }
      }

      public BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF EXCLUSIVE_AREA_REF
      {
         get { return m_EXCLUSIVE_AREA_REF; }
         set { m_EXCLUSIVE_AREA_REF = value; }
      }

      public VARIATION_POINT VARIATION_POINT
      {
         get { return m_VARIATION_POINT; }
         set { m_VARIATION_POINT = value; }
      }

      #endregion // Properties

   #region XML-Methods

      /// <summary>
      /// Appends a CRLF after the element so the next sibling starts on a new line; WriteXml alone
      /// leaves that to its caller.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         WriteXml(sbXml, sTag, sType);
         sbXml.Append( '\r', '\n' );
      }

      internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Reserves room for the start tag only: fixed amounts for the brackets, attribute names
         // and xsi:type text, plus eight characters per S or T character. For example, tag "X"
         // with an S of length 3 and no T gives 5+1+5+24+5+0+25+12 = 77.
         int n = 5 + sTag.Length + 5 + ( ( m_S != null ) ? m_S.Length * 8 : 0 ) + 5 + ( ( m_T != null ) ? m_T.Length * 8 : 0 ) + 25 + 12;
         sbXml.ReserveMore((uint) n);

         sbXml.Append( '<' );
         sbXml.Append(sTag);
         
         // xsi:type is written only when the type the caller declares for this position differs
         // from this element's own type.
         if( sType != "BSW-EXCLUSIVE-AREA-POLICY" )
         {
            sbXml.Append( " xsi:type=\"BSW-EXCLUSIVE-AREA-POLICY\"" );
         }

         if( m_S != null )
         {
            sbXml.Append( " S=\"" );
            sbXml.XmlEncode(m_S);
            sbXml.Append( '"' );
         }

         if( m_T != null )
         {
            sbXml.Append( " T=\"" );
            sbXml.XmlEncode(m_T);
            sbXml.Append( '"' );
         }

         sbXml.Append( '>', '\r', '\n' );


         // Children are written in the same order that Scan expects them, so output from here
         // scans back.
         if( m_ENABLE_TAKE_ADDRESS != null )
            m_ENABLE_TAKE_ADDRESS.ToXml(sbXml, "ENABLE-TAKE-ADDRESS", "BOOLEAN");

         if( m_API_PRINCIPLE != null )
            m_API_PRINCIPLE.ToXml(sbXml, "API-PRINCIPLE", "API-PRINCIPLE-ENUM");

         if( m_EXCLUSIVE_AREA_REF != null )
            m_EXCLUSIVE_AREA_REF.ToXml(sbXml, "EXCLUSIVE-AREA-REF", "BSW-EXCLUSIVE-AREA-POLICYEXCLUSIVE-AREA-REF");

         if( m_VARIATION_POINT != null )
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

         sbXml.AppendEndTag(sTag);
      }

      public static BSW_EXCLUSIVE_AREA_POLICY FromXml(string sXml)
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         // The scanner is disposed on return or on exception; the end-tag flag from Scan is not
         // needed here.
         using( XmlScanner scanner = new XmlScanner(sXml, "BSW-EXCLUSIVE-AREA-POLICY", false) )
         {
            bool bDummy;
            return Scan(scanner, out bDummy);
         }
      }

      /// <summary>
      /// Compares raw buffer characters at the current position plus nOffset with sText and does no
      /// bounds check. Callers therefore call ReserveMore with at least the text length first.
      /// </summary>
      private static unsafe bool IsAt(XmlScanner s, uint nOffset, string sText)
      {
         char* p = s.m_pBuffer + s.m_nPos + nOffset;
         for( int i = 0; i < sText.Length; i ++ )
         {
            if( p[i] != sText[i] )
               return false;
         }
         return true;
      }

      /// <summary>
      /// Entered with the position just after the element name. bScanEndTag reports whether the
      /// start tag closed with '&gt;', meaning content and an end tag follow for the caller to
      /// consume; it is false for a self-closing tag.
      /// </summary>
      internal static unsafe BSW_EXCLUSIVE_AREA_POLICY Scan(XmlScanner s, out bool bScanEndTag)
      {
         var ret = new BSW_EXCLUSIVE_AREA_POLICY();

         bool bS = false;
         bool bT = false;

         // Each pass handles one attribute: S and T are stored, any other attribute is skipped,
         // and the loop ends at '>' or '/>'. ReserveMore(2) covers the longest text tested.
         for( ; ; )
         {
            s.SkipWhitespace();
            s.ReserveMore(2);
            s.m_sAttribute = "S";
            if( IsAt(s, 0, "S=") )
            {
               s.m_nPos += 2;
               // A repeated S or T throws ScanDuplicateAttribute instead of overwriting the first
               // value.
               if (bS)
                  throw new XmlScanException(Error.ScanDuplicateAttribute, "S", s.m_sPosition);
               ret.m_S = s.ReadAttributeValue();
               bS = true;
            }
            else
            {
               s.m_sAttribute = "T";
               if( IsAt(s, 0, "T=") )
               {
                  s.m_nPos += 2;
                  if (bT)
                     throw new XmlScanException(Error.ScanDuplicateAttribute, "T", s.m_sPosition);
                  ret.m_T = s.ReadAttributeValue();
                  bT = true;
               }
               else
               {
                  if( IsAt(s, 0, ">") || IsAt(s, 0, "/>") )
                     break;
                  s.SkipAttribute();
               }
            }
         }
         // The attribute name used for context is cleared once the attributes are done.
         s.m_sAttribute = null;
         bScanEndTag = true;

         // A plain '>' means children follow; otherwise ScanStartTagEnd handles the '/>' case and
         // reports whether content follows.
         if( s.m_pBuffer[s.m_nPos] == '>' )
         {
            s.m_nPos ++;
         }
         else
         {
            bScanEndTag = s.ScanStartTagEnd();
         }
         if( bScanEndTag )
         {
            s.SkipWhitespace();
            // The depth and tag slot are pushed before each child and popped whether or not that
            // child was present.
            s.m_nDepth ++;
            s.m_asTags[s.m_nDepth] = "ENABLE-TAKE-ADDRESS";
            // The 21 characters are '<' plus the 19-character name, plus one character for
            // IsNameEnd(20). IsNameEnd(20) keeps a longer name with the same prefix from matching.
            s.ReserveMore(21);
            if( IsAt(s, 0, "<ENABLE-TAKE-ADDRESS") && s.IsNameEnd(20) )
            {
               s.m_nPos += 20;

               bool bContent;
               ret.m_ENABLE_TAKE_ADDRESS = BOOLEAN.Scan(s, out bContent);
               // The end tag is matched here only when the child had content.
               // '</ENABLE-TAKE-ADDRESS' is 21 characters, and any other end tag throws.
               if( bContent )
               {
                  s.ReserveMore(22);
                  if( !IsAt(s, 0, "</ENABLE-TAKE-ADDRESS") )
                     s.ThrowUnexpectedEndTag("ENABLE-TAKE-ADDRESS");
                  s.m_nPos += 21;
                 
                  // The closing '>' may follow the name directly; otherwise ScanEndTagClose reads
                  // up to it.
                  if( s.m_pBuffer[s.m_nPos] == '>' )
                  {
                     s.m_nPos ++;
                  }
                  else
                  {
                     s.ScanEndTagClose();
                  }
               }
            }
            s.m_nDepth --;

            s.SkipWhitespace();
            s.m_nDepth ++;
            s.m_asTags[s.m_nDepth] = "API-PRINCIPLE";
            s.ReserveMore(15);
            // Matched the same way as the first child: 14 characters for '<API-PRINCIPLE', one
            // more reserved for the name-end check.
            if( IsAt(s, 0, "<API-PRINCIPLE") && s.IsNameEnd(14) )
            {
               s.m_nPos += 14;

               bool bContent;
               ret.m_API_PRINCIPLE = API_PRINCIPLE_ENUM.Scan(s, out bContent);
               if( bContent )
               {
                  s.ReserveMore(16);
                  if( !IsAt(s, 0, "</API-PRINCIPLE") )
                     s.ThrowUnexpectedEndTag("API-PRINCIPLE");
                  s.m_nPos += 15;
                 
                  if( s.m_pBuffer[s.m_nPos] == '>' )
                  {
                     s.m_nPos ++;
                  }
                  else
                  {
                     s.ScanEndTagClose();
                  }
               }
            }
            s.m_nDepth --;

            s.SkipWhitespace();
            s.m_nDepth ++;
            s.m_asTags[s.m_nDepth] = "EXCLUSIVE-AREA-REF";
            s.ReserveMore(20);
            // Same pattern again: 19 characters for the start tag, 20 for the end tag, one extra
            // reserved each time.
            if( IsAt(s, 0, "<EXCLUSIVE-AREA-REF") && s.IsNameEnd(19) )
            {
               s.m_nPos += 19;

               bool bContent;
               ret.m_EXCLUSIVE_AREA_REF = BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF.Scan(s, out bContent);
               if( bContent )
               {
                  s.ReserveMore(21);
                  if( !IsAt(s, 0, "</EXCLUSIVE-AREA-REF") )
                     s.ThrowUnexpectedEndTag("EXCLUSIVE-AREA-REF");
                  s.m_nPos += 20;
                 
                  if( s.m_pBuffer[s.m_nPos] == '>' )
                  {
                     s.m_nPos ++;
                  }
                  else
                  {
                     s.ScanEndTagClose();
                  }
               }
            }
            s.m_nDepth --;

            s.SkipWhitespace();
            s.m_nDepth ++;
            s.m_asTags[s.m_nDepth] = "VARIATION-POINT";
            s.ReserveMore(17);
            if( IsAt(s, 0, "<VARIATION-POINT") && s.IsNameEnd(16) )
            {
               s.m_nPos += 16;

               bool bContent;
               ret.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bContent);
               if( bContent )
               {
                  s.ReserveMore(18);
                  if( !IsAt(s, 0, "</VARIATION-POINT") )
                     s.ThrowUnexpectedEndTag("VARIATION-POINT");
                  s.m_nPos += 17;
                 
                  if( s.m_pBuffer[s.m_nPos] == '>' )
                  {
                     s.m_nPos ++;
                  }
                  else
                  {
                     s.ScanEndTagClose();
                  }
               }
            }
            s.m_nDepth --;
            s.SkipWhitespace();
         }
         else
         {
            // A self-closing policy has no children, so all four fields stay null.
            s.SkipWhitespace();
         }
         return ret;
      }

   #endregion // xml methods

   }
}
