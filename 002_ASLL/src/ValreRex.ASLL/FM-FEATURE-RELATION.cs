/*
 * Models a feature relation (short-name fragments, feature references and an applicability
 * restriction, plus the identifiable fields it inherits) and converts it to and from XML. ToXml
 * writes the element through ToXmlInner, which reserves writer capacity, writes the start tag with
 * an optional xsi:type and the S, T and UUID attributes, then each non-null child in a fixed
 * order. FromXml wraps a string in a scanner and calls FromXmlInner. That reads the attributes in
 * any order, then the children through ReadElement in the same fixed order, so a child out of that
 * order is not matched by its ReadElement call. All helpers share the scanner's charIndex,
 * elemDepth and elemNames, advancing or pushing them as they consume text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_RELATION;
using System.Xml; 
using System.Runtime.CompilerServices; 
using ValreRex.Xml.Helper; 
 
namespace ValreRex.ASLL 
{ 
   /// <summary>  
   /// Feature relation  
   /// </summary>  
   public partial class FM_FEATURE_RELATION : ARIdentifiable 
   { 
      /// <summary>
      /// A null child field is omitted from XML output, and FromXmlInner leaves it null when the
      /// element is absent.
      /// </summary>
      protected FM_FEATURE_RELATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS; 
      protected FM_FEATURE_RELATIONFEATURE_REFS m_FEATURE_REFS; 
      protected FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES m_RESTRICTION; 
 
      /// <summary>  
      /// Enforce semantic as human-readable fragments to derive unique short names  
      /// </summary>  
      public FM_FEATURE_RELATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS  
      { 
         get { return m_SHORT_NAME_FRAGMENTS; } 
         set { m_SHORT_NAME_FRAGMENTS = value; } 
      } 
      /// <summary>  
      /// References to features that participate in this relation with optional indication  
      /// of local relation role  
      /// </summary>  
      public FM_FEATURE_RELATIONFEATURE_REFS FEATURE_REFS  
      { 
         get { return m_FEATURE_REFS; } 
         set { m_FEATURE_REFS = value; } 
      } 
      /// <summary>  
      /// Applicability restriction that holds iff all referenced features are applicable  
      /// </summary>  
      public FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES RESTRICTION  
      { 
         get { return m_RESTRICTION; } 
         set { m_RESTRICTION = value; } 
      } 
 
      public FM_FEATURE_RELATION() 
      { 
      } 
 
      #region ToXml Operations 
       
      
      /// <summary> 
      /// Serializes this FM_FEATURE_RELATION into XML format. 
      /// </summary> 
      /// <param name="sbXml">The writer that receives the output.</param> 
      /// <param name="sTag">The tag with which the XML element will be generated</param> 
      /// <param name="sType">The declared type; an xsi:type attribute is generated if this differs from the standard name</param> 
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) 
      { 
         RuntimeCheck.Verify(); 
         ToXmlInner( sbXml, sTag, sType ); 
         // ToXmlInner writes no trailing line break, so ToXml adds CRLF after the end tag.
         sbXml.Append( '\r', '\n' ); 
      } 
 
      /// <summary> 
      /// Writes this FM_FEATURE_RELATION without the trailing line break. 
      /// </summary> 
      /// <param name="sbXml">The writer that receives the output.</param> 
      /// <param name="sTag">The tag with which the XML element will be generated</param> 
      /// <param name="sType">The declared type; an xsi:type attribute is generated if this differs from the standard name</param> 
      internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType) 
      { 
         // compute length of XML 
         int iLen = 
            5 + sTag.Length +  // <sTag />\n 
            5 + ( (m_S != null) ? m_S.Length * 8 : 0 ) +  // S="..." 
            5 + ( (m_T != null) ? m_T.Length * 8 : 0 ) +  // T="..." 
            8 + ( (m_UUID != null) ? m_UUID.Length * 8 : 0 ) +  // UUID="..." 
            19 + 12;  // xsi:type="FM-FEATURE-RELATION" 
 
         // The estimate covers only the start tag and its attributes; for example sTag
         // "FM-FEATURE-RELATION" (19 chars), no S or T, and a 36-char UUID give 24 + 5 + 5 + 296 +
         // 31 = 361.
         sbXml.Reserve( (uint)iLen ); 
 
         // output containment start tag 
 
         sbXml.Append( '<' ); 
         sbXml.Append( sTag ); 
         // With sType "FM-FEATURE-RELATION" no xsi:type is written; any other declared type gets
         // one.
         if( sType != "FM-FEATURE-RELATION" ) 
         { 
             sbXml.Append( " xsi:type=\"FM-FEATURE-RELATION\"" ); 
         } 
         // Each attribute is written only when set, and its value goes through AppendEscaped.
         if (m_S != null) 
         { 
             sbXml.Append(" S=\""); 
             sbXml.AppendEscaped(m_S); 
             sbXml.Append('"'); 
         } 
         if (m_T != null) 
         { 
             sbXml.Append(" T=\""); 
             sbXml.AppendEscaped(m_T); 
             sbXml.Append('"'); 
         } 
         if (m_UUID != null) 
         { 
             sbXml.Append(" UUID=\""); 
             sbXml.AppendEscaped(m_UUID); 
             sbXml.Append('"'); 
         } 
         // The start tag is always closed with '>' and CRLF, so output is never self-closing, even
         // with no children.
         sbXml.Append('>', '\r', '\n'); 
         // Children are written in the same order FromXmlInner reads them, and a null child is
         // skipped.
         if (m_SHORT_NAME != null) 
         { 
             m_SHORT_NAME.ToXml( sbXml,  
                 "SHORT-NAME",  
                 "IDENTIFIER" ); 
         } 
         if (m_SHORT_NAME_FRAGMENTS != null) 
         { 
             // Unlike most children, SHORT-NAME-FRAGMENTS, ANNOTATIONS and FEATURE-REFS are
             // written with a tag only and no declared type.
             m_SHORT_NAME_FRAGMENTS.ToXml( sbXml,  
                 "SHORT-NAME-FRAGMENTS" ); 
         } 
         if (m_LONG_NAME != null) 
         { 
             m_LONG_NAME.ToXml( sbXml,  
                 "LONG-NAME",  
                 "MULTILANGUAGE-LONG-NAME" ); 
         } 
         if (m_DESC != null) 
         { 
             m_DESC.ToXml( sbXml,  
                 "DESC",  
                 "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" ); 
         } 
         if (m_CATEGORY != null) 
         { 
             m_CATEGORY.ToXml( sbXml,  
                 "CATEGORY",  
                 "CATEGORY-STRING" ); 
         } 
         if (m_ADMIN_DATA != null) 
         { 
             m_ADMIN_DATA.ToXml( sbXml,  
                 "ADMIN-DATA",  
                 "ADMIN-DATA" ); 
         } 
         if (m_INTRODUCTION != null) 
         { 
             m_INTRODUCTION.ToXml( sbXml,  
                 "INTRODUCTION",  
                 "DOCUMENTATION-BLOCK" ); 
         } 
         if (m_ANNOTATIONS != null) 
         { 
             m_ANNOTATIONS.ToXml( sbXml,  
                 "ANNOTATIONS" ); 
         } 
         if (m_FEATURE_REFS != null) 
         { 
             m_FEATURE_REFS.ToXml( sbXml,  
                 "FEATURE-REFS" ); 
         } 
         if (m_RESTRICTION != null) 
         { 
             m_RESTRICTION.ToXml( sbXml,  
                 "RESTRICTION",  
                 "FM-CONDITION-BY-FEATURES-AND-ATTRIBUTES" ); 
         } 
 
         // output containment end tag 
         sbXml.AppendEndTag( sTag ); 
      } 
 
      #endregion // ToXml Operations 
       
 
      #region FM_FEATURE_RELATION Reader Operations 
 
      public static FM_FEATURE_RELATION FromXml( string sXml ) 
      { 
          RuntimeCheck.Verify(); 
          // The scanner is given the expected root name and is disposed by the using block once
          // the object is built.
          using( XmlScanner s = new XmlScanner( sXml,   
              "FM-FEATURE-RELATION",  
              false ) ) 
          { 
              bool bScanEndTag; 
              return FromXmlInner( s, out bScanEndTag ); 
          } 
      } 
 
      /// <summary> 
      /// Reads the attributes and child elements of an FM-FEATURE-RELATION element. 
      /// See <see cref="FM_FEATURE_RELATION"/>. 
      /// </summary> 
      internal static unsafe FM_FEATURE_RELATION FromXmlInner( XmlScanner s, out bool bScanEndTag ) 
      { 
         // Every field starts null, so anything not found in the XML stays null.
         FM_FEATURE_RELATION SELF =  
             new FM_FEATURE_RELATION(); 
 
         // These flags let ReadAttributeValue reject an attribute that appears twice.
         bool bHasS = false; 
         bool bHasT = false; 
         bool bHasUUID = false; 
 
         // read attributes 
         for( ; ; ) 
         { 
            s.SkipWhitespace(); 
            // Five characters cover the longest lookahead in this loop, "UUID=".
            s.Reserve( 5 ); 
            // IsAttribute needs the name immediately followed by '=', so an attribute such as
            // "SX=" does not match "S" and ends up discarded.
            if( IsAttribute( s, "S" ) ) 
            { 
               SELF.m_S = ReadAttributeValue( s, "S", ref bHasS ); 
            } 
            else if( IsAttribute( s, "T" ) ) 
            { 
               SELF.m_T = ReadAttributeValue( s, "T", ref bHasT ); 
            } 
            else if( IsAttribute( s, "UUID" ) ) 
            { 
               SELF.m_UUID = ReadAttributeValue( s, "UUID", ref bHasUUID ); 
            } 
            else if( IsStartTagEnd( s ) ) 
            { 
               break; 
            } 
            else 
            { 
               // Attributes other than S, T and UUID are skipped without being stored.
               s.ScanDiscardAttribute(); 
            } 
         } 
         // Clears the name left behind by the last IsAttribute probe.
         s.attrName = null; 
 
         bScanEndTag = true; 
 
         // A plain '>' means content follows; otherwise the tag ends in "/>" and ScanStartTagClose
         // decides bScanEndTag, which tells the caller whether to look for an end tag.
         if( s.pText[ s.charIndex ] == '>' ) 
         { 
            // skip ">" 
            s.charIndex++; 
         } 
         else 
         { 
            // skip " />" 
            bScanEndTag = s.ScanStartTagClose(); 
         } 
 
         // For a self-closing element no children are read, so the required SHORT-NAME check is
         // not applied in that case.
         if( bScanEndTag ) 
         { 
            // read elements 
            SELF.m_SHORT_NAME = ReadElement<IDENTIFIER>( s, "SHORT-NAME",  
               IDENTIFIER.FromXmlInner, true ); 
            // Apart from SHORT-NAME, every child is optional and stays null when absent.
            SELF.m_SHORT_NAME_FRAGMENTS = ReadElement<FM_FEATURE_RELATIONSHORT_NAME_FRAGMENTS>( s, "SHORT-NAME-FRAGMENTS",  
               FM_FEATURE_RELATIONSHORT_NAME_FRAGMENTS.FromXmlInner, false ); 
            SELF.m_LONG_NAME = ReadElement<MULTILANGUAGE_LONG_NAME>( s, "LONG-NAME",  
               MULTILANGUAGE_LONG_NAME.FromXmlInner, false ); 
            SELF.m_DESC = ReadElement<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>( s, "DESC",  
               MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInner, false ); 
            SELF.m_CATEGORY = ReadElement<CATEGORY_STRING>( s, "CATEGORY",  
               CATEGORY_STRING.FromXmlInner, false ); 
            SELF.m_ADMIN_DATA = ReadElement<ValreRex.ASLL.ADMIN_DATA>( s, "ADMIN-DATA",  
               ValreRex.ASLL.ADMIN_DATA.FromXmlInner, false ); 
            SELF.m_INTRODUCTION = ReadElement<DOCUMENTATION_BLOCK>( s, "INTRODUCTION",  
               DOCUMENTATION_BLOCK.FromXmlInner, false ); 
            SELF.m_ANNOTATIONS = ReadElement<ValreRex.ASLL.ANNOTATIONS>( s, "ANNOTATIONS",  
               ValreRex.ASLL.ANNOTATIONS.FromXmlInner, false ); 
            SELF.m_FEATURE_REFS = ReadElement<FM_FEATURE_RELATIONFEATURE_REFS>( s, "FEATURE-REFS",  
               FM_FEATURE_RELATIONFEATURE_REFS.FromXmlInner, false ); 
            SELF.m_RESTRICTION = ReadElement<FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES>( s, "RESTRICTION",  
               FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES.FromXmlInner, false ); 
            // Whitespace before the closing tag is skipped so the caller's end-tag match starts
            // right at "</".
            s.SkipWhitespace(); 
         } 
         else 
         { 
            s.SkipWhitespace(); 
         } 
         return SELF; 
      } 
 
      /// <summary>
      /// Same shape as each child type's FromXmlInner, so those methods can be passed in directly.
      /// </summary>
      private delegate T ElementReader<T>( XmlScanner s, out bool bScanEnd ); 
 
      /// <summary> 
      /// Reads one optional or required child element at the current position. 
      /// </summary> 
      private static unsafe T ReadElement<T>( XmlScanner s, string sName, ElementReader<T> reader, bool bRequired ) 
      { 
         // An absent optional element yields default(T), which is null for these reference types.
         T result = default( T ); 
 
         s.SkipWhitespace(); 
         // The element name is pushed for the duration of this call and popped at the end, whether
         // or not the element was found.
         s.elemDepth++; 
         s.elemNames[ s.elemDepth ] = sName; 
         // Reserves "<" plus the name plus one more character; for "DESC" that is 6.
         s.Reserve( sName.Length + 2 ); 
         if( Matches( s, "<" + sName ) 
            && s.HasExactlyText( (uint)( sName.Length + 1 ) ) ) 
         { 
            // Moves past "<" and the name so the child reader starts at its attributes.
            s.charIndex += (uint)( sName.Length + 1 ); 
 
            bool bScanEnd; 
            result = reader( s, out bScanEnd ); 
 
            // When the child was self-closing, bScanEnd is false and no end tag is expected.
            if( bScanEnd ) 
            { 
               // Reserves room for "</", the name and '>'; for "DESC" that is 7.
               s.Reserve( sName.Length + 3 ); 
               if( !Matches( s, "</" + sName ) ) 
               { 
                  s.EndTagMismatch( sName ); 
               } 
               // Skips "</" plus the name; for "DESC" that is 6 characters.
               s.charIndex += (uint)( sName.Length + 2 ); 
               // A '>' right after the name is consumed directly; any other character is left to
               // ScanEndTag.
               if( s.pText[ s.charIndex ] == '>' ) 
               { 
                  s.charIndex++; 
               } 
               else 
               { 
                  s.ScanEndTag(); 
               } 
            } 
         } 
         else if( bRequired ) 
         { 
            // Only a missing required element throws, naming the element; a missing optional one
            // just returns the default.
            throw new XmlScanException( ValreRex.Xml.Helper.Error.ELEMENT_REQUIRED,  
               sName, s.errInfo ); 
         } 
         s.elemDepth--; 
         return result; 
      } 
 
      private static bool IsAttribute( XmlScanner s, string sName ) 
      { 
         s.attrName = sName; 
         return Matches( s, sName + "=" ); 
      } 
 
      private static string ReadAttributeValue( XmlScanner s, string sName, ref bool bSeen ) 
      { 
         // Skips the name and '=' (for "UUID" 5 characters) before the duplicate check, then
         // ScanText reads the value.
         s.charIndex += (uint)( sName.Length + 1 ); 
         if( bSeen ) 
         { 
            throw new XmlScanException(  
                ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE,  
                sName, s.errInfo ); 
         } 
         string sValue = s.ScanText(); 
         bSeen = true; 
         return sValue; 
      } 
 
      private static unsafe bool IsStartTagEnd( XmlScanner s ) 
      { 
         char* p = s.pText + s.charIndex; 
         // p[1] is read only when p[0] is '/', so a lone '>' needs one character.
         return p[ 0 ] == '>' || ( p[ 0 ] == '/' && p[ 1 ] == '>' ); 
      } 
 
      private static unsafe bool Matches( XmlScanner s, string sText ) 
      { 
         // Compares character by character from charIndex without bounds checks, so callers call
         // Reserve for at least sText.Length characters first.
         char* p = s.pText + s.charIndex; 
         for( int i = 0; i < sText.Length; i++ ) 
         { 
            if( p[ i ] != sText[ i ] ) 
            { 
               return false; 
            } 
         } 
         return true; 
      } 
       
      #endregion 
    }  
}
