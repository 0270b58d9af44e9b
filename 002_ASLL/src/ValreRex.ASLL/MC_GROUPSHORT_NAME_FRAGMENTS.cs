/*
 * Holds the SHORT-NAME-FRAGMENT children of a SHORT-NAME-FRAGMENTS wrapper element and converts
 * them to and from XML. ToXml1 writes the wrapper tag with each non-null list entry inside it.
 * FromXml2 skips any attributes on the wrapper, then reads SHORT-NAME-FRAGMENT children one after
 * another until the next tag is not one, handing each to SHORT_NAME_FRAGMENT.FromXml2. The list
 * stays null when no child is found, and ToXml1 then writes an empty wrapper.
 */
using XmlDocumentScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_GROUPSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{ // begin namespace ASLL
using System;
using TEXT = System.String;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using d.h;



public partial class MC_GROUPSHORT_NAME_FRAGMENTS :
       object
{ // begin class MC_GROUPSHORT_NAME_FRAGMENTS

/// <summary>
/// After parsing this is null rather than empty when there are no fragments; the property returns
/// the list itself, so callers can change it in place.
/// </summary>
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public List<SHORT_NAME_FRAGMENT>
       SHORT_NAME_FRAGMENT
       { // property SHORT_NAME_FRAGMENT
       get
              { // get property value
              return
                     m_SHORT_NAME_FRAGMENT;
              } // get property value
       set
              { // set property value
              m_SHORT_NAME_FRAGMENT = value;
              } // set property value
       } // property SHORT_NAME_FRAGMENT


/// <summary>
/// Writes the wrapper and then a CRLF; this class takes no type name and writes no xsi:type.
/// </summary>
public
       void
       ToXml
       (
       XmlStreamWriter sbXml,
       TEXT sTag)
       { // method ToXml
       oop.EnsureInitialized();
       ToXml1(sbXml, sTag);
       sbXml.Append('\r','\n');
       } // method ToXml
internal
       void
       ToXml1
       (
       XmlStreamWriter sbXml,
       TEXT sTag)
       { // method ToXml1
       int iSize;
       // Reserves only the tag length plus 5: for SHORT-NAME-FRAGMENTS, 20 characters give 25.
       iSize = 5 + sTag.Length;
       sbXml.EnsureCapacity((uint)iSize);
       sbXml.Append('<');
       sbXml.Append(sTag);
       sbXml.Append('>','\r','\n');
       if(m_SHORT_NAME_FRAGMENT != null)
       { // if(...)
       // Null entries are skipped, and every fragment is written with the same tag and type name.
       foreach(SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
             if(fragment != null)
                    fragment.ToXml(
                           sbXml,
                           "SHORT-NAME-FRAGMENT",
                           "SHORT-NAME-FRAGMENT");
       } // if(...)
       sbXml.AppendEndTag(sTag);
       } // method ToXml1
public
       static
       MC_GROUPSHORT_NAME_FRAGMENTS
       FromXml
       (
       TEXT sXml)
       { // method FromXml
       // The scanner is created for root tag SHORT-NAME-FRAGMENTS, and the end-tag flag is
       // discarded.
       oop.EnsureInitialized();
       using(global::Native.XmlStreamScanner xmlScan = 
              new global::Native.XmlStreamScanner(
                     sXml,
                     "SHORT-NAME-FRAGMENTS",
                     false))
       { // using
       return FromXml2(xmlScan,out bool bScanEndTag);
       } // using
       } // method FromXml
unsafe internal
       static
       MC_GROUPSHORT_NAME_FRAGMENTS
       FromXml2
       (
       XmlDocumentScan xmlScan,
       out bool bScanEndTag)
       { // method FromXml2
       MC_GROUPSHORT_NAME_FRAGMENTS
              obj = new MC_GROUPSHORT_NAME_FRAGMENTS();
       // Wrapper attributes are not stored: SkipAttributesScanXmlTagEnd passes over them, and its
       // result tells whether content follows.
       bScanEndTag = true;
       if(*(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) == '>')
              xmlScan.iZzPos++;
       else
              bScanEndTag = xmlScan.SkipAttributesScanXmlTagEnd();
       if(bScanEndTag)
       {
       xmlScan.iZzLevel1++;
       // The expected end-tag name is set once before the loop and applies to every repetition.
       xmlScan.sXmlTagEnds[xmlScan.iZzLevel1] = "SHORT-NAME-FRAGMENT";

       // group: SHORT-NAME-FRAGMENT
       do
       {
       xmlScan.NextScanBlock();
       xmlScan.ScanBeginXmlTag(21);
       // Any mismatch ends the loop without moving iZzPos, so the tag that follows is left in
       // place. There is no upper limit on the number of fragments.
       if(    *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) != '<' ||   
              *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 1 << 1)) != 'S' ||   
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 1 << 1)) !=
              ((ulong)'S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 5 << 1)) !=
              ((ulong)'T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 9 << 1)) !=
              ((ulong)'M' | (ulong)'E' << 16 | (ulong)'-' << 32 | (ulong)'F' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 13 << 1)) !=
              ((ulong)'R' | (ulong)'A' << 16 | (ulong)'G' << 32 | (ulong)'M' << 48) ||
              *(uint*)
              (xmlScan.zXml + (xmlScan.iZzPos + 17 << 1)) !=
              ((uint)'E' | (uint)'N' << 16) ||
              *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 19 << 1)) != 'T' ||
              !xmlScan.aswIsEqual(20))  
              break;
       xmlScan.iZzPos += 20;
       // The list is created only on the first match.
       if(obj.m_SHORT_NAME_FRAGMENT == null)
              obj.m_SHORT_NAME_FRAGMENT =
                     new List<SHORT_NAME_FRAGMENT>();
       obj.m_SHORT_NAME_FRAGMENT.Add(
              ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(
                     xmlScan,
                     out bool bFragmentEndTag));
       // A fragment with content must be followed by its own closing tag, which is checked over 21
       // characters before iZzPos moves past it.
       if(bFragmentEndTag)
       { // if(...)
       xmlScan.ScanBeginXmlTag(22);
       if(    *(uint*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) != 3080252 ||   
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 2 << 1)) !=
              ((ulong)'S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 6 << 1)) !=
              ((ulong)'T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 10 << 1)) !=
              ((ulong)'M' | (ulong)'E' << 16 | (ulong)'-' << 32 | (ulong)'F' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 14 << 1)) !=
              ((ulong)'R' | (ulong)'A' << 16 | (ulong)'G' << 32 | (ulong)'M' << 48) ||
              *(uint*)
              (xmlScan.zXml + (xmlScan.iZzPos + 18 << 1)) !=
              ((uint)'E' | (uint)'N' << 16) ||
              *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 20 << 1)) != 'T')
              xmlScan.ScanErrorXmlTag("SHORT-NAME-FRAGMENT");
       xmlScan.iZzPos += 21;
       if( *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) == '>')
              xmlScan.iZzPos++;
       else
              xmlScan.ScanXmlEndTagClose();
       } // if(...)
       } // do
       while(true);
       // TrimExcess drops spare capacity once the count is final.
       if(obj.m_SHORT_NAME_FRAGMENT != null)
              obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
       // The level is restored once, after the whole sequence, since it was raised only once.
       xmlScan.iZzLevel1--;
       xmlScan.NextScanBlock();
       }
       else
              xmlScan.NextScanBlock();
       return obj;
       } // method FromXml2







} // end class MC_GROUPSHORT_NAME_FRAGMENTS

} // end namespace ASLL
