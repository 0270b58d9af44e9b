/*
 * Maps one USER-DEFINED-SERVICE-INTERFACE-DEPLOYMENT XML element to and from an object.
 * WriteElement emits the start tag with the optional S, T and UUID attributes, then each non-null
 * child in a fixed order. Scan reads the same attributes and children back in that same order.
 * Scan and its helpers all move one shared XmlScanner, changing its Position, Depth, ElementPath
 * and CurrentAttribute, and they peek at raw buffer characters through CharAt after asking Reserve
 * for enough of them. Children are handled by their own types' Scan and ToXml methods, and a
 * child's out flag decides whether its end tag is consumed here.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Holds the deployment's aggregated children next to the identifying data used by the writer and
  /// scanner below; every child is optional except SHORT-NAME, which Scan requires.
  /// </summary>
  public class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT : ARIdentifiable
  {
    //  Aggregations
    protected USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS   m_SHORT_NAME_FRAGMENTS ;
    /// <summary>
    /// Each aggregation stays null when its element is absent; WriteElement skips null ones, and
    /// Scan sets one only when its start tag is found.
    /// </summary>
    protected VARIATION_POINT                                                m_VARIATION_POINT ;
    protected USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS     m_EVENT_DEPLOYMENTS ;
    protected USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS     m_FIELD_DEPLOYMENTS ;
    protected USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS    m_METHOD_DEPLOYMENTS ;
    protected USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF m_SERVICE_INTERFACE_REF ;
    public  USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS    SHORT_NAME_FRAGMENTS
    {
      get {return m_SHORT_NAME_FRAGMENTS ;}
      set {m_SHORT_NAME_FRAGMENTS = value ;}
    }
    public  VARIATION_POINT                                                  VARIATION_POINT
    {
      get {return m_VARIATION_POINT ;}
      set {m_VARIATION_POINT = value ;}
    }
    public  USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS       EVENT_DEPLOYMENTS
    {
      get {return m_EVENT_DEPLOYMENTS ;}
      set {m_EVENT_DEPLOYMENTS = value ;}
    }
    public  USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS       FIELD_DEPLOYMENTS
    {
      get {return m_FIELD_DEPLOYMENTS ;}
      set {m_FIELD_DEPLOYMENTS = value ;}
    }
    public  USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS      METHOD_DEPLOYMENTS
    {
      get {return m_METHOD_DEPLOYMENTS ;}
      set {m_METHOD_DEPLOYMENTS = value ;}
    }
    public  USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF   SERVICE_INTERFACE_REF
    {
      get {return m_SERVICE_INTERFACE_REF ;}
      set {m_SERVICE_INTERFACE_REF = value ;}
    }
    /// <summary>
    /// EntryGuard.Check runs before anything is written, and a CRLF is appended after the element's
    /// end tag.
    /// </summary>
    public override void ToXml( XmlStreamWriter sbXml , string sTag , string sType )
    {
      EntryGuard.Check ( ) ;
      WriteElement ( sbXml , sTag , sType ) ;
      sbXml.Append ( '\r' , '\n'  ) ;
    }
    internal void WriteElement ( XmlStreamWriter sbXml , string sTag , string sType )
    {
      // Counts only the start tag and its three attributes, with each attribute char counted 8
      // times; e.g. a 10-char tag with S and T null and UUID "abc" gives 5+10+5+0+5+0+8+24+41+12 =
      // 110.
      int iCapacity
        =  5
        + sTag.Length
        + 5
        + (m_S     != null ? m_S    .Length * 8 : 0)
        + 5
        + (m_T     != null ? m_T    .Length * 8 : 0)
        + 8
        + (m_UUID  != null ? m_UUID .Length * 8 : 0)
        + 41
        + 11 + 1
        ;
      sbXml.Reserve ( (uint)iCapacity ) ;
      sbXml.Append ( '<'  ) ;
      sbXml.Append ( sTag  ) ;
      // Any sType other than this type's own name adds an xsi:type attribute naming this type;
      // passing the name itself writes none.
      if (sType != "USER-DEFINED-SERVICE-INTERFACE-DEPLOYMENT"){sbXml.Append ( " xsi:type=\"USER-DEFINED-SERVICE-INTERFACE-DEPLOYMENT\"" ) ;}
      // Attribute values pass through AppendEscaped, and a null attribute is left out entirely
      // rather than written empty.
      if (m_S != null)     {sbXml.Append ( " S=\""  ) ; sbXml.AppendEscaped ( m_S     ) ;sbXml.Append ( '\"' );}
      if (m_T != null)     {sbXml.Append ( " T=\""  ) ; sbXml.AppendEscaped ( m_T     ) ;sbXml.Append ( '\"' );}
      if (m_UUID != null)  {sbXml.Append ( " UUID=\""  ) ; sbXml.AppendEscaped ( m_UUID  ) ;sbXml.Append ( '\"' );}
      sbXml.Append ( '>' , '\r' , '\n'  ) ;
      // Children are written in the same order in which Scan probes them, and Scan matches each
      // child only at its own turn, so both orders must change together.
      if ( m_SHORT_NAME != null ){ m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");}
      if ( m_SHORT_NAME_FRAGMENTS != null ){ m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");}
      if ( m_LONG_NAME != null ){ m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");}
      if ( m_DESC != null ){ m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");}
      if ( m_CATEGORY != null ){ m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");}
      if ( m_ADMIN_DATA != null ){ m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");}
      if ( m_INTRODUCTION != null ){ m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");}
      if ( m_ANNOTATIONS != null ){ m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");}
      if ( m_VARIATION_POINT != null ){ m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");}
      if ( m_EVENT_DEPLOYMENTS != null ){ m_EVENT_DEPLOYMENTS.ToXml(sbXml,"EVENT-DEPLOYMENTS");}
      if ( m_FIELD_DEPLOYMENTS != null ){ m_FIELD_DEPLOYMENTS.ToXml(sbXml,"FIELD-DEPLOYMENTS");}
      if ( m_METHOD_DEPLOYMENTS != null ){ m_METHOD_DEPLOYMENTS.ToXml(sbXml,"METHOD-DEPLOYMENTS");}
      if ( m_SERVICE_INTERFACE_REF != null ){ m_SERVICE_INTERFACE_REF.ToXml(sbXml,"SERVICE-INTERFACE-REF","USER-DEFINED-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF");}
      sbXml.AppendEndTag ( sTag  ) ;
    }
    public static USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT FromXml ( string  sXml  )
    {
      EntryGuard.Check ( ) ;
      // The scanner is disposed whether Scan returns or throws; Scan's out flag is not used here.
      using ( XmlScanner xmlScanner = new XmlScanner( sXml , "USER-DEFINED-SERVICE-INTERFACE-DEPLOYMENT" , false ) )
      {
        return Scan ( xmlScanner , out var bScanEndTag ) ;
      }
    }
    private static unsafe char CharAt ( XmlScanner s , uint iOffset )
    {
      // Indexes the scanner's raw buffer as chars at Position + iOffset; the callers in this class
      // call Reserve beforehand to cover the offsets they read.
      return ((char*)(void*)s.Buffer)[s.Position + iOffset] ;
    }
    private static bool MatchesAt ( XmlScanner s , uint iOffset , string sText )
    {
      // Compares char by char and returns false at the first mismatch; an empty sText matches.
      for ( int i = 0 ; i < sText.Length ; i++ )
      {
        if (CharAt ( s , iOffset + (uint)i ) != sText[i]){return false ;}
      }
      return true ;
    }
    private static bool ScanAttributeName ( XmlScanner s , string sName )
    {
      // CurrentAttribute is set before the match, so it keeps the last name tried even when
      // nothing matches, until Scan clears it.
      s.CurrentAttribute = sName ;
      // The name must be followed directly by '=', so "S" does not match "SX=", and a space before
      // '=' fails. Reserve(5) in Scan covers the longest probe, "UUID=". On success, Position
      // moves past the '='.
      if (!MatchesAt ( s , 0 , sName + "=" )){return false ;}
      s.Position += (uint)sName.Length + 1 ;
      return true ;
    }
    private static bool ScanStartTag ( XmlScanner s , string sName )
    {
      s.SkipWhitespace ( ) ;
      // Depth and ElementPath are updated before the match, even when it fails, so callers
      // decrement Depth after every probe.
      s.Depth++ ;
      s.ElementPath[s.Depth] = sName ;
      // For "SHORT-NAME" (10 chars) this reserves 12: '<' at offset 0, the name at 1 to 10, and
      // the char at 11 that IsNameEnd checks, which keeps "SHORT-NAME-FRAGMENTS" from matching
      // "SHORT-NAME".
      s.Reserve ( sName.Length + 2 ) ;
      if (CharAt ( s , 0 ) != '<' || !MatchesAt ( s , 1 , sName ) || !s.IsNameEnd ( (uint)sName.Length + 1 )){return false ;}
      // Position stops right after the name, leaving attributes and '>' to the child type's Scan.
      s.Position += (uint)sName.Length + 1 ;
      return true ;
    }
    private static void ScanEndTag ( XmlScanner s , string sName )
    {
      // Covers "</", the name and the char after it, e.g. 7 for "DESC".
      s.Reserve ( sName.Length + 3 ) ;
      // A missing or different end tag is reported through ThrowMissingEndTag.
      if (!MatchesAt ( s , 0 , "</" + sName )){ s.ThrowMissingEndTag ( sName ) ;}
      s.Position += (uint)sName.Length + 2 ;
      if (CharAt ( s , 0 ) == '>')
      {
        s.Position++ ;
      }
      else
      {
        // Any other char after the name, such as whitespace before '>', is left to SkipToTagClose.
        s.SkipToTagClose ( );
      }
    }
    /// <summary>
    /// Expects Position inside the start tag, just past its name. Reads attributes, then children,
    /// and reports through bScanEndTag whether the element had content, leaving the end tag for the
    /// caller, as this method does for its own children.
    /// </summary>
    internal static USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT Scan ( XmlScanner s ,  out  bool  bScanEndTag  )
    {
      USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT aRIdentifiable = new USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT() ;
      var bFoundS       =  false ;
      var bFoundT       =  false ;
      var bFoundUUID    =  false ;
      // Loops until '>' or '/>' is seen; any attribute other than S, T or UUID, such as xsi:type,
      // is passed over by SkipAttribute.
      while ( true )
      {
        s.SkipWhitespace();
        s.Reserve ( 5 ) ;
        if (ScanAttributeName ( s , "S" )){
          // A repeated S, T or UUID throws DuplicateAttribute instead of letting the later value
          // replace the earlier one.
          if (bFoundS){ throw new XmlScanException ( Error.DuplicateAttribute , "S" , s.Message ) ;}
          aRIdentifiable.m_S    = s.ReadAttributeValue ( ) ;
          bFoundS    = true ;
        }
        else if (ScanAttributeName ( s , "T" )){
          if (bFoundT){ throw new XmlScanException ( Error.DuplicateAttribute , "T" , s.Message ) ;}
          aRIdentifiable.m_T    = s.ReadAttributeValue ( ) ;
          bFoundT    = true ;
        }
        else if (ScanAttributeName ( s , "UUID" )){
          if (bFoundUUID){ throw new XmlScanException ( Error.DuplicateAttribute , "UUID" , s.Message ) ;}
          aRIdentifiable.m_UUID = s.ReadAttributeValue ( ) ;
          bFoundUUID = true ;
        }
        else if (CharAt ( s , 0 ) == '>'
              || (CharAt ( s , 0 ) == '/' && CharAt ( s , 1 ) == '>')
              ){break ;}
        else{s.SkipAttribute();}
      }
      // Cleared once the attribute list ends, since ScanAttributeName leaves it set to the last
      // name probed.
      s.CurrentAttribute = null ;
      bScanEndTag = true ;
      // '>' means content follows. Otherwise ScanTagEnd decides, and when it returns false no
      // children are read and the instance keeps only its attributes.
      if (CharAt ( s , 0 ) == '>')
      {
        s.Position++ ;
      }
      else
      {
        bScanEndTag = s.ScanTagEnd ( ) ;
      }
      if (bScanEndTag)
      {
        // Each child is probed once, in a fixed order. A child that appears out of order, or one
        // not listed here, matches no later probe and is left unread at the position Scan returns.
        if (ScanStartTag ( s , "SHORT-NAME" )) {
          bool bFound;
          aRIdentifiable.m_SHORT_NAME = IDENTIFIER.Scan(s,out bFound);
          // When the child's Scan reports no content, no end tag is scanned for it.
          if (bFound) 
          {
            ScanEndTag ( s , "SHORT-NAME" ) ;
          }
        }
        else
        {
            // SHORT-NAME is the only required child; without it Scan throws MissingElement.
            throw new XmlScanException( Error.MissingElement , "SHORT-NAME" , s.Message);
        }
        // Each Depth-- undoes the increment made by ScanStartTag, whether or not the tag matched.
        s.Depth--;
        if (ScanStartTag ( s , "SHORT-NAME-FRAGMENTS" )) {
          bool bFound;
          aRIdentifiable.m_SHORT_NAME_FRAGMENTS = USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "SHORT-NAME-FRAGMENTS" ) ;
          }
        }
        s.Depth--;
        if (ScanStartTag ( s , "LONG-NAME" )) {
          bool bFound;
          aRIdentifiable.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "LONG-NAME" ) ;
          }
        }
        s.Depth--;
        if (ScanStartTag ( s , "DESC" )) {
          bool bFound;
          aRIdentifiable.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "DESC" ) ;
          }
        }
        s.Depth--;
        if (ScanStartTag ( s , "CATEGORY" )) {
          bool bFound;
          aRIdentifiable.m_CATEGORY = CATEGORY_STRING.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "CATEGORY" ) ;
          }
        }
        s.Depth--;
        if (ScanStartTag ( s , "ADMIN-DATA" )) {
          bool bFound;
          aRIdentifiable.m_ADMIN_DATA = ADMIN_DATA.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "ADMIN-DATA" ) ;
          }
        }
        s.Depth--;
        if (ScanStartTag ( s , "INTRODUCTION" )) {
          bool bFound;
          aRIdentifiable.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "INTRODUCTION" ) ;
          }
        }
        s.Depth--;
        if (ScanStartTag ( s , "ANNOTATIONS" )) {
          bool bFound;
          aRIdentifiable.m_ANNOTATIONS = ANNOTATIONS.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "ANNOTATIONS" ) ;
          }
        }
        s.Depth--;
        if (ScanStartTag ( s , "VARIATION-POINT" )) {
          bool bFound;
          aRIdentifiable.m_VARIATION_POINT = VARIATION_POINT.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "VARIATION-POINT" ) ;
          }
        }
        s.Depth--;
        if (ScanStartTag ( s , "EVENT-DEPLOYMENTS" )) {
          bool bFound;
          aRIdentifiable.m_EVENT_DEPLOYMENTS = USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "EVENT-DEPLOYMENTS" ) ;
          }
        }
        s.Depth--;
        if (ScanStartTag ( s , "FIELD-DEPLOYMENTS" )) {
          bool bFound;
          aRIdentifiable.m_FIELD_DEPLOYMENTS = USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "FIELD-DEPLOYMENTS" ) ;
          }
        }
        s.Depth--;
        if (ScanStartTag ( s , "METHOD-DEPLOYMENTS" )) {
          bool bFound;
          aRIdentifiable.m_METHOD_DEPLOYMENTS = USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "METHOD-DEPLOYMENTS" ) ;
          }
        }
        s.Depth--;
        if (ScanStartTag ( s , "SERVICE-INTERFACE-REF" )) {
          bool bFound;
          aRIdentifiable.m_SERVICE_INTERFACE_REF = USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF.Scan(s,out bFound);
          if (bFound) 
          {
            ScanEndTag ( s , "SERVICE-INTERFACE-REF" ) ;
          }
        }
        s.Depth--;
        // Whitespace before the end tag is skipped in both branches.
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return aRIdentifiable ;
    }
    /// <summary>
    /// Scan starts from this empty instance and fills it field by field.
    /// </summary>
    public USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT() : base ( )
    {
    }
  }
}
