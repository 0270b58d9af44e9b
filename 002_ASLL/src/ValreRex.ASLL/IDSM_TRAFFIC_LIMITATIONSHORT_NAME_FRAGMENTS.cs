/*
 * Converts a SHORT-NAME-FRAGMENTS container to and from XML text. The container holds a list of
 * SHORT-NAME-FRAGMENT elements and has no attributes of its own. ToXml and ToXmlInternal write the
 * wrapper tags and hand each non-null entry to the fragment's own ToXml. FromXml and ScanXml read
 * any number of consecutive fragments into the list, sharing the scanner's position and context
 * stack with the fragment parser.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 169
using System.Xml.Serialization;
using System.Xml.Schema;


using ValreRex.Xml.Helper;

using ValreRex.ASLL;





namespace ValreRex.ASLL {
public partial class IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS {
  #region Atttributes
  /// <summary>
  /// Stays null after reading when no fragment is present, so a container written with an empty
  /// list reads back as null.
  /// </summary>
  protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
  #endregion
  #region Properties
  public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT;} set { m_SHORT_NAME_FRAGMENT = value; } }
  #endregion
  #region Methods
  public void ToXml(XmlStreamWriter sbXml,string sTag) {
    RuntimeGuard.Check();
    ToXmlInternal( sbXml,sTag );
    sbXml.Append('\r','\n');
  }
  internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag) {
    // '<', the tag and ">\r\n" need the tag length plus four, so five covers the start tag;
    // children and the end tag are sized by their own writers.
    int iCount=5 + sTag.Length;
    sbXml.Ensure( (uint)iCount );
    sbXml.Append('<');
    sbXml.Append(sTag);
    sbXml.Append('>', '\r', '\n');
    // A null list and null entries are both skipped; in either case only the open and close tags
    // are written.
    if (null!=m_SHORT_NAME_FRAGMENT )
      foreach ( SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT ) 
        if ( null!=v ) 
          v.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
    sbXml.AppendEndTag(sTag);
  }

  public static IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS FromXml(String sXml) {
    RuntimeGuard.Check();
    using ( XmlScanner scanner = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) ) {
      bool bScanEndTag;
      return ScanXml( scanner, out bScanEndTag );
    }
  }
  internal unsafe static IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS ScanXml(XmlScanner s,out bool bScanEndTag) {
    IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS ret = new IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS();
    bScanEndTag = true;
    // Attributes on the container are not stored; SkipAttributesToTagEnd passes over them and
    // reports whether content follows.
    if ( '>'==*(s._pChunk + s._pos) )
      s._pos++;
    else
      bScanEndTag = s.SkipAttributesToTagEnd();
    if (bScanEndTag) {
      // One context entry covers the whole loop, because every child has the same name.
      s._Context++;
      s._aContext[s._Context]="SHORT-NAME-FRAGMENT";
      // Reads fragments until the next element is not SHORT-NAME-FRAGMENT, for example the
      // parent's closing tag, which is left in place for the caller.
      while ( true ) {
        s.SkipWhitespace();
        // "<SHORT-NAME-FRAGMENT" is 20 characters, plus one for IsNameEnd(20).
        s.Ensure(21);
        if ( '<'!=*(s._pChunk + s._pos) || 'S'!=*(s._pChunk + s._pos+1) 
          || 'H'!=*(s._pChunk + s._pos+2) || 'O'!=*(s._pChunk + s._pos+3) || 'R'!=*(s._pChunk + s._pos+4) 
          || 'T'!=*(s._pChunk + s._pos+5) || '-'!=*(s._pChunk + s._pos+6) || 'N'!=*(s._pChunk + s._pos+7) 
          || 'A'!=*(s._pChunk + s._pos+8) || 'M'!=*(s._pChunk + s._pos+9) || 'E'!=*(s._pChunk + s._pos+10) 
          || '-'!=*(s._pChunk + s._pos+11) || 'F'!=*(s._pChunk + s._pos+12) || 'R'!=*(s._pChunk + s._pos+13) 
          || 'A'!=*(s._pChunk + s._pos+14) || 'G'!=*(s._pChunk + s._pos+15) || 'M'!=*(s._pChunk + s._pos+16) 
          || 'E'!=*(s._pChunk + s._pos+17) || 'N'!=*(s._pChunk + s._pos+18) || 'T'!=*(s._pChunk + s._pos+19) 
          || !s.IsNameEnd(20) )
          break;
        s._pos+=20;
        // The list is created on the first fragment found, which keeps the field null when there
        // are none.
        if (null==ret.m_SHORT_NAME_FRAGMENT)
          ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
        bool bScannedEndTag0;
        ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s,out bScannedEndTag0));
        if (bScannedEndTag0 ) {
          // "</SHORT-NAME-FRAGMENT" is 21 characters, plus one to test for '>'.
          s.Ensure(22);
          if ( '<'!=*(s._pChunk + s._pos) || '/'!=*(s._pChunk + s._pos+1) 
            || 'S'!=*(s._pChunk + s._pos+2) || 'H'!=*(s._pChunk + s._pos+3) || 'O'!=*(s._pChunk + s._pos+4) 
            || 'R'!=*(s._pChunk + s._pos+5) || 'T'!=*(s._pChunk + s._pos+6) || '-'!=*(s._pChunk + s._pos+7) 
            || 'N'!=*(s._pChunk + s._pos+8) || 'A'!=*(s._pChunk + s._pos+9) || 'M'!=*(s._pChunk + s._pos+10) 
            || 'E'!=*(s._pChunk + s._pos+11) || '-'!=*(s._pChunk + s._pos+12) || 'F'!=*(s._pChunk + s._pos+13) 
            || 'R'!=*(s._pChunk + s._pos+14) || 'A'!=*(s._pChunk + s._pos+15) || 'G'!=*(s._pChunk + s._pos+16) 
            || 'M'!=*(s._pChunk + s._pos+17) || 'E'!=*(s._pChunk + s._pos+18) || 'N'!=*(s._pChunk + s._pos+19) 
            || 'T'!=*(s._pChunk + s._pos+20) ) 
            s.ThrowMissingEndTag("SHORT-NAME-FRAGMENT");
          s._pos+=21;
          if ('>' == *(s._pChunk + s._pos))
            s._pos++;
          else
            s.SkipToTagClose();
        }
      }
      // Shrinks the list's capacity to its count once all fragments are read.
      if ( null!=ret.m_SHORT_NAME_FRAGMENT )
        ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
      s._Context--;
      s.SkipWhitespace();
    } else
      s.SkipWhitespace();

    // For a self-closing container, the list is still null.
    return ret;
  }
  #endregion
}
}
