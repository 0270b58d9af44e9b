/*
 * Two partial classes read and write XML elements, one holding a list of SHORT_NAME_FRAGMENT
 * children and one holding a reference value with attributes. Each ToXml calls its core writer and
 * then appends CR LF. The core writer reserves buffer space, writes the start tag, the content and
 * the end tag. Each FromXml opens a global::Native.XmlStreamScanner over the string and passes it
 * to FromXmlCore, which consumes characters by advancing S.uPos and reports through bScanEndTag
 * whether content and an end tag followed.
 */
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING_SHORT_NAME_FRAGMENTS_AMSR;
using System;

using System.Collections.Generic;
using ValreRex.Xml.Helper;

using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
 public partial class DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS
 {
  /// <summary>
  /// Stays null until the first child element is parsed, so a parsed element with no children
  /// leaves it null.
  /// </summary>
  protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

  public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
  {
   get { return m_SHORT_NAME_FRAGMENT; }
   set { m_SHORT_NAME_FRAGMENT = value; }
  }

  public void ToXml(XmlStreamWriter sbXml, string sTag)
  {
   d.h.oop.__n27e57941036901c1dd22e0d4();
   ToXmlCore(sbXml, sTag);
   sbXml.UnsafeAppend('\r', '\n');
  }

  /// <summary>
  /// Implementation of DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS.ToXml.
  /// </summary>
  /// <param name="sbXml">String builder to write XML encoded text.</param>
  /// <param name="sTag">Name of tag.</param>
  internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
  {
   // Sizes the buffer before the UnsafeAppend calls that follow; for a tag of 20 chars this
   // reserves 25.
   var uNeeds = (uint)(5 + sTag.Length);
   sbXml.SetCapacityForNextFragment(uNeeds);
   sbXml.UnsafeAppend('<');
   sbXml.UnsafeAppend(sTag);
   sbXml.UnsafeAppend('>', '\r', '\n');
   // A null list writes an empty element, and null entries are skipped by the ?. call.
   if (m_SHORT_NAME_FRAGMENT != null)
    foreach (var o in m_SHORT_NAME_FRAGMENT)
     o?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
   sbXml.AppendEndTag(sTag);
  }

  public static DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
  {
   d.h.oop.__n27e57941036901c1dd22e0d4();
   // The scanner is disposed by the using block after FromXmlCore returns, and the end-tag flag is
   // discarded.
   using (var S = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
   {
    return FromXmlCore(S,out var _);
   }
  }

  /// <summary>
  /// Implementation of DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS.FromXml.
  /// </summary>
  /// <param name="S">Scanner to scan XML'ish text.</param>
  /// <param name="bScanEndTag">Returns true if end scan is necessary.</param>
  internal static unsafe DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS FromXmlCore(global::Native.XmlStreamScanner S,out bool bScanEndTag)
  {
   var W = new DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS();
   bScanEndTag = true;
   // A '>' here closes the start tag at once; otherwise ScanBeginEnd decides, and a false result
   // skips child scanning and only runs ScanEpilog.
   if(S.pChars[S.uPos] == '>') ++S.uPos;
   else bScanEndTag = S.ScanBeginEnd();
   if(bScanEndTag)
   {
    // The child name is pushed onto S.aFamily at the new S.uSP; the matching pop comes after the
    // loop, so both must stay paired.
    ++S.uSP;
    S.aFamily[S.uSP] = "SHORT-NAME-FRAGMENT";
    while(true)
    {
     S.ScanProlog();
     // Reserves room for the wide reads below, which look up to 20 chars past S.uPos.
     S.SetCapacityForNextFragment(21);
     // Compares the chars at S.uPos with fixed constants through wide reads; any mismatch or a
     // failed S.After(20) ends the loop, so only consecutive matching children are collected.
     if(S.pChars[S.uPos] != '<' || S.pChars[S.uPos+1] != 'S' || *(ulong*)(&S.pChars[S.uPos+1]) != 0x0052004F00480053UL || *(ulong*)(&S.pChars[S.uPos+1+4]) != 0x0041004E002D0054UL || *(ulong*)(&S.pChars[S.uPos+1+8]) != 0x0046002D0045004DUL || *(ulong*)(&S.pChars[S.uPos+1+12]) != 0x004D004700410052UL || *(uint*)(&S.pChars[S.uPos+1+16]) != 0x004E0045u || S.pChars[S.uPos+1+18] != 'T' || !S.After(20))break;
     // Steps over the 20 chars just matched, leaving S.uPos at the child's attributes.
     S.uPos += 20;
     if(W.m_SHORT_NAME_FRAGMENT == null)W.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
     W.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(S, out var bChildScanEndTag));
     // Only a child that reported content needs its end tag consumed here.
     if(bChildScanEndTag)
     {
      S.SetCapacityForNextFragment(22);
      // The fast comparison covers 21 chars; on mismatch S.ScanEndTag is called with the child
      // name instead of failing directly.
      if((*(uint*)&S.pChars[S.uPos])!=0x002F003Cu || *(ulong*)(&S.pChars[S.uPos+2]) != 0x0052004F00480053UL || *(ulong*)(&S.pChars[S.uPos+2+4]) != 0x0041004E002D0054UL || *(ulong*)(&S.pChars[S.uPos+2+8]) != 0x0046002D0045004DUL || *(ulong*)(&S.pChars[S.uPos+2+12]) != 0x004D004700410052UL || *(uint*)(&S.pChars[S.uPos+2+16]) != 0x004E0045u || S.pChars[S.uPos+2+18] != 'T')S.ScanEndTag("SHORT-NAME-FRAGMENT");
      S.uPos += 21;
      // A '>' right after the name ends the tag; anything else goes to S.SkipEndTag.
      if(S.pChars[S.uPos] == '>')S.uPos++;
      else S.SkipEndTag();
     }
    }
    // Drops unused list capacity once parsing is done.
    if (W.m_SHORT_NAME_FRAGMENT != null)W.m_SHORT_NAME_FRAGMENT.TrimExcess();
    --S.uSP;
    S.ScanEpilog();
   }
   else
   {
    S.ScanEpilog();
   }
   return W;
  }

 }

 public partial class DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGDLT_LOG_CHANNEL_DESIGN_REF : ARRefBase
 {
  /// <summary>
  /// Must be present when parsing; FromXmlCore throws MissingElement without it.
  /// </summary>
  protected DLT_LOG_CHANNEL_DESIGN__SUBTYPES_ENUM m_DEST;
  /// <summary>
  /// Element text, which stays null when the element has no content.
  /// </summary>
  protected string m_Value;

  public DLT_LOG_CHANNEL_DESIGN__SUBTYPES_ENUM DEST
  {
   get { return m_DEST; }
   set { m_DEST = value; }
  }

  public string Value
  {
   get { return m_Value; }
   set { m_Value = value; }
  }

  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
   d.h.oop.__n27e57941036901c1dd22e0d4();
   __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
   sbXml.UnsafeAppend('\r', '\n');
  }

  /// <summary>
  /// Implementation of DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGDLT_LOG_CHANNEL_DESIGN_REF.ToXml.
  /// </summary>
  /// <param name="sbXml">String builder to write XML encoded text.</param>
  /// <param name="sTag">Name of tag.</param>
  /// <param name="sType">Name of XML type.</param>
  internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
  {
   // Each optional attribute reserves its fixed text length plus eight chars per value char, so
   // m_S = "abc" adds 5 + 24 = 29 chars.
   var uNeeds = (uint)(5+sTag.Length+8+22+5/** m_S **/ + (m_S != null ? m_S.Length*8 : 0)+5/** m_T **/ + (m_T != null ? m_T.Length*8 : 0)+8/** m_BASE **/ + (m_BASE != null ? m_BASE.Length*8 : 0)+19/** m_BLUEPRINT_VALUE **/ + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)+9/** m_INDEX **/ + (m_INDEX != null ? m_INDEX.Length*8 : 0)+74+12);
   sbXml.SetCapacityForNextFragment(uNeeds);
   sbXml.UnsafeAppend('<');
   sbXml.UnsafeAppend(sTag);
   // xsi:type is written only when the caller's type name differs from this class's own.
   if (sType != "DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPINGDLT-LOG-CHANNEL-DESIGN-REF")sbXml.UnsafeAppend(" xsi:type=\"DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPINGDLT-LOG-CHANNEL-DESIGN-REF\"");
   sbXml.UnsafeAppend(" DEST=\"");
   // DEST is always written, but its text comes from c.e.li only when the enum's integer value is
   // below 1; otherwise the quotes stay empty.
   if ((int)m_DEST < 1)sbXml.Append(c.e.li[(int)m_DEST]);
   sbXml.UnsafeAppend('"');
   if (m_S != null)
   {
    sbXml.UnsafeAppend(" S=\"");
    sbXml.AppendEncoded(m_S);
    sbXml.UnsafeAppend('"');
   }
   if (m_T != null)
   {
    sbXml.UnsafeAppend(" T=\"");
    sbXml.AppendEncoded(m_T);
    sbXml.UnsafeAppend('"');
   }
   if (m_BASE != null)
   {
    sbXml.UnsafeAppend(" BASE=\"");
    sbXml.AppendEncoded(m_BASE);
    sbXml.UnsafeAppend('"');
   }
   if (m_BLUEPRINT_VALUE != null)
   {
    sbXml.UnsafeAppend(" BLUEPRINT-VALUE=\"");
    sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
    sbXml.UnsafeAppend('"');
   }
   if (m_INDEX != null)
   {
    sbXml.UnsafeAppend(" INDEX=\"");
    sbXml.AppendEncoded(m_INDEX);
    sbXml.UnsafeAppend('"');
   }
   sbXml.UnsafeAppend('>');
   // A null Value writes nothing between the tags.
   if(m_Value != null) sbXml.AppendEncoded(m_Value);
   sbXml.AppendEndTag(sTag);
  }

  public static DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGDLT_LOG_CHANNEL_DESIGN_REF FromXml(string sXml)
  {
   d.h.oop.__n27e57941036901c1dd22e0d4();
   using (var S = new global::Native.XmlStreamScanner(sXml, "DLT-LOG-CHANNEL-DESIGN-REF", false))
   {
    return FromXmlCore(S,out var _);
   }
  }

  /// <summary>
  /// Implementation of DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGDLT_LOG_CHANNEL_DESIGN_REF.FromXml.
  /// </summary>
  /// <param name="S">Scanner to scan XML'ish text.</param>
  /// <param name="bScanEndTag">Returns true if end scan is necessary.</param>
  internal static unsafe DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGDLT_LOG_CHANNEL_DESIGN_REF FromXmlCore(global::Native.XmlStreamScanner S,out bool bScanEndTag)
  {
   var W = new DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGDLT_LOG_CHANNEL_DESIGN_REF();
   // One flag per attribute records whether it was already seen, so a repeat throws
   // AttributeMultipleDefinition.
   var b_DEST = false;
   var b_S = false;
   var b_T = false;
   var b_BASE = false;
   var b_BLUEPRINT_VALUE = false;
   var b_INDEX = false;
   while(true)
   {
    // Each pass handles one attribute, and the loop exits only at the end of the start tag.
    S.ScanProlog();
    // 16 chars covers the longest comparison below, which reads through S.uPos + 15.
    S.SetCapacityForNextFragment(16);
    // S.sAttr is set before each test and cleared after the loop.
    S.sAttr = "DEST";
    // Each test compares the chars at S.uPos through wide reads; the advance that follows equals
    // the attribute name's length plus one, here 4 + 1 = 5.
    if(*(ushort*)(&S.pChars[S.uPos+1]) == 'E' && ((*(ulong*)(&S.pChars[S.uPos]) - 0x0054005300450044UL) | (ulong)(*(ushort*)(&S.pChars[S.uPos+4]) - 61)) == 0)
    {
     S.uPos += 5;
     if(b_DEST) throw new XmlScanException(Error.AttributeMultipleDefinition,"DEST",S.sFamily);
     // The enum value is the index that S.ScanEnumIndex returns for c.e.li.
     W.m_DEST = (DLT_LOG_CHANNEL_DESIGN__SUBTYPES_ENUM)S.ScanEnumIndex(c.e.li);
     b_DEST = true;
    }
    else
    {
     S.sAttr = "S";
     if(*(uint*)(&S.pChars[S.uPos]) == 0x003D0053u)
     {
      S.uPos += 2;
      if(b_S) throw new XmlScanException(Error.AttributeMultipleDefinition,"S",S.sFamily);
      W.m_S = S.ScanEncodedUntil();
      b_S = true;
     }
     else 
     {
      S.sAttr = "T";
      if(*(uint*)(&S.pChars[S.uPos]) == 0x003D0054u)
      {
       S.uPos += 2;
       if(b_T) throw new XmlScanException(Error.AttributeMultipleDefinition,"T",S.sFamily);
       W.m_T = S.ScanEncodedUntil();
       b_T = true;
      }
      else
      {
       S.sAttr = "BASE";
       if(*(ushort*)(&S.pChars[S.uPos+1]) == 'A' && ((*(ulong*)(&S.pChars[S.uPos]) - 0x0045005300410042UL) | (ulong)(*(ushort*)(&S.pChars[S.uPos+4]) - 61)) == 0)
       {
        S.uPos += 5;
        if(b_BASE) throw new XmlScanException(Error.AttributeMultipleDefinition,"BASE",S.sFamily);
        W.m_BASE = S.ScanEncodedUntil();
        b_BASE = true;
       }
       else
       {
        S.sAttr = "BLUEPRINT-VALUE";
        // Four ulong comparisons are OR-ed together, so the sum is zero only when all 16 chars
        // match.
        if(*(ushort*)(&S.pChars[S.uPos+1]) == 'L' && ((*(ulong*)(&S.pChars[S.uPos]) - 0x00450055004C0042UL) | (*(ulong*)(&S.pChars[S.uPos+4]) - 0x004E004900520050UL) | (*(ulong*)(&S.pChars[S.uPos+8]) - 0x00410056002D0054UL) | (*(ulong*)(&S.pChars[S.uPos+12]) - 0x003D00450055004CUL)) == 0)
        {
         S.uPos += 16;
         if(b_BLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeMultipleDefinition,"BLUEPRINT-VALUE",S.sFamily);
         W.m_BLUEPRINT_VALUE = S.ScanEncodedUntil();
         b_BLUEPRINT_VALUE = true;
        }
        else
        {
         S.sAttr = "INDEX";
         if(*(ushort*)(&S.pChars[S.uPos+1]) == 'N' && ((*(ulong*)(&S.pChars[S.uPos]) - 0x00450044004E0049UL) | (ulong)(*(uint*)(&S.pChars[S.uPos+4]) - 0x003D0058u)) == 0)
         {
          S.uPos += 6;
          if(b_INDEX) throw new XmlScanException(Error.AttributeMultipleDefinition,"INDEX",S.sFamily);
          W.m_INDEX = S.ScanEncodedUntil();
          b_INDEX = true;
         }
         else
         {
          // '>' or "/>" ends the attribute list; any other attribute is passed to S.ScanAttribute
          // instead of stopping the parse.
          if(S.pChars[S.uPos] == '>' || S.pChars[S.uPos] == '/' && S.pChars[S.uPos+1] == '>')break;
          S.ScanAttribute();
         }
        }
       }
      }
     }
    }
   }
   S.sAttr = null;
   // DEST is the only attribute whose absence is rejected.
   if(!b_DEST) throw new XmlScanException(Error.MissingElement, "DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPINGDLT-LOG-CHANNEL-DESIGN-REF", S.sFamily);
   bScanEndTag = true;
   // S.ScanBeginEndText decides whether text follows when the start tag does not close with '>'
   // right away.
   if (S.pChars[S.uPos] == '>')S.uPos++;
   else bScanEndTag = S.ScanBeginEndText();
   if(bScanEndTag)
   {
    // The text is built from S.ScanText followed by S.ScanTextEnd; without content m_Value remains
    // null.
    var sText = S.ScanText(); W.m_Value = sText + S.ScanTextEnd();
    S.ScanEpilog();
   }
   else
   {
     S.ScanEpilog();
   }
   return W;
  }

 }

}
