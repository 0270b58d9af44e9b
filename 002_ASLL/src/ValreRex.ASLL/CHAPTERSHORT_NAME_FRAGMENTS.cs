/*
 * Converts a list of SHORT_NAME_FRAGMENT items to and from XML. ToXml writes an opening tag with
 * the caller's name, each non-null item as a SHORT-NAME-FRAGMENT child, and a closing tag. FromXml
 * opens a scanner on a string with the root name SHORT-NAME-FRAGMENTS, and _FromXml reads children
 * in a loop, passing each one to SHORT_NAME_FRAGMENT.aef. _FromXml moves the scanner's cursor and
 * a counter-indexed name array, and puts the counter back before it returns.
 */
using ValreRex.Xml.Dialects.File_CHAPTERSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using System.Xml.Serialization;
using _XMLScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL  {
  public partial class CHAPTERSHORT_NAME_FRAGMENTS {

    /// <summary>
    /// Null means no children were read or set; ToXml then writes an element with no children.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { 
      get { 
        return m_SHORT_NAME_FRAGMENT;
      }
      set {
        m_SHORT_NAME_FRAGMENT = value;
      }
    }

    /// <summary>
    /// Обезразмеривает данные объекта типа SHORT_NAME_FRAGMENTS в его XML представление с тегом sTag
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      _ToXml(sbXml, sTag);
      // Only the public entry adds the trailing line break; _ToXml leaves it to its caller.
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    } //ToXml

    internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
      // Receives 5 plus the tag length before the opening tag is written; for a 20-character tag
      // that is 25.
      sbXml.__n25847212264bcb4a2fbc2383( (uint)(5 + sTag.Length) );
      sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
      sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
      sbXml.__n34ba19e9bfdbd1b774bd8080( '>', '\r', '\n' );
      // Null lists and null items are skipped, so an empty list and a null list give the same
      // output.
      if( m_SHORT_NAME_FRAGMENT != null )
      for( int i = 0; i < m_SHORT_NAME_FRAGMENT.Count; i++ ) if( m_SHORT_NAME_FRAGMENT[i] != null )
      m_SHORT_NAME_FRAGMENT[i].ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" ) ;
      sbXml.__n6d83278b37037cb5896dce68( sTag );
    } //_ToXml

    /// <summary>
    /// Oператор присваивания данных XML-представления типа SHORT_NAME_FRAGMENTS в локальные данные программного типа CHAPTERSHORT_NAME_FRAGMENTS.
    /// </summary>
    public static CHAPTERSHORT_NAME_FRAGMENTS FromXml(string sXml) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The using block disposes the scanner even if parsing throws; bScanEndTag is discarded
      // here.
      using (_XMLScanner _s = new _XMLScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
        bool bScanEndTag;
        return CHAPTERSHORT_NAME_FRAGMENTS._FromXml(_s, out bScanEndTag);
      }
    } //FromXml

    internal unsafe static CHAPTERSHORT_NAME_FRAGMENTS _FromXml(_XMLScanner s, out bool bScanEndTag) {
      CHAPTERSHORT_NAME_FRAGMENTS _Result = new CHAPTERSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A '>' (62) at the cursor means the element has a body, so the cursor steps past it;
      // otherwise the scanner call decides, and false skips reading children.
      if( *(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == 62 ) s.__nfbf985a0b409cfd823ca7453 ++;
      else         bScanEndTag = s.__nb20b79d72fb45f4d02c9b038() ;
      if (bScanEndTag) {
        // The counter goes up and the child name is stored at the new index; the decrement below
        // puts the counter back.
        s.__n422bc3492ff34cb974613531 ++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
      while (true) {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(21);
        // The differences are ORed, so the sum is zero only when every compared chunk equals its
        // constant; the loop ends on the first position that fails this or the call with 20.
        if(!(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)== 83 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)-23081287397408851L| *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)-18296208496590932L| *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)-19703441647796301L| *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)-21673878153658450L| (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17)-5111877)| (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 19)-84))==0 && s.__nc8d19c0233e2ff22d8e08c18(20))) break;
        // Skips the 20 characters just matched.
        s.__nfbf985a0b409cfd823ca7453 +=20;
        // Created lazily, so an element with no matching children keeps a null list.
        if  (_Result.SHORT_NAME_FRAGMENT == null) _Result.SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
        Boolean _gti;
        _Result.SHORT_NAME_FRAGMENT.Add(  ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out _gti) );
        // When _gti is true the child has a body, so its closing tag is checked, and a mismatch
        // calls the scanner with the child name.
        if (_gti) {
          s.__n25847212264bcb4a2fbc2383(22);
          if ( (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 )-3080252| *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)-23081287397408851L| *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)-18296208496590932L| *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)-19703441647796301L| *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)-21673878153658450L| (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18)-5111877)| (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 20)-84))!=0) s.__ne0e72642323c3b9944a1ee93( "SHORT-NAME-FRAGMENT" );
          s.__nfbf985a0b409cfd823ca7453 +=21;
          if( *(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) == 62 ) s.__nfbf985a0b409cfd823ca7453 ++;
          else         s.__nf4a8642634f5dd9ed1159f35() ;
        }
      }
        // Drops spare capacity once no more children will be added.
        if (_Result.SHORT_NAME_FRAGMENT != null) _Result.SHORT_NAME_FRAGMENT.TrimExcess();
        s.__n422bc3492ff34cb974613531 --;
        s.__n5e747b5623309ecb8547ce49();
      } else s.__n5e747b5623309ecb8547ce49();
      return _Result;
    } //_FromXml

  } //class CHAPTERSHORT_NAME_FRAGMENTS
  
} //namespace ValreRex.ASLL
