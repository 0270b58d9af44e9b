/*
 * Serializes and parses an element that groups SHORT-NAME-FRAGMENT children. Output is the wrapper
 * start tag, each non-null child's own ToXml, and the closing tag. Parsing reads through a shared
 * XmlStreamScanner, handing each matching child start tag to SHORT_NAME_FRAGMENT.FromXmll and
 * consuming the child's end tag here. The method stops at the first other tag, leaving the
 * wrapper's end tag to the caller, and it restores the scanner's ptr depth that it raised for the
 * loop.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FMFeatureMapElementSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class FM_FEATURE_MAP_ELEMENTSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Null until a child is read or a list is assigned; null and empty write the same childless
    /// element.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT=null;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get
      {
        return m_SHORT_NAME_FRAGMENT;
      }
      set
      {
        m_SHORT_NAME_FRAGMENT=value;
      }
    }

    public void ToXml(XmlStreamWriter sbXml,string sTag)
    {
      ToXmll(sbXml, sTag);
      sbXml.Append("\r\n");
    }
    /// <summary>
    /// Writes everything but the trailing line break; for "SHORT-NAME-FRAGMENTS" the reservation is
    /// 5+20=25.
    /// </summary>
    internal void ToXmll(XmlStreamWriter sbXml,string sTag)
    {
      int nLength=5+sTag.Length; // 2 times <,/,> and 1 times \r\n
      sbXml.EnsureMemory((uint)nLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append(">\r\n");
      if(m_SHORT_NAME_FRAGMENT!=null)
      {
        foreach(SHORT_NAME_FRAGMENT item_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
        {
          // Null entries are skipped and vanish on a round trip.
          if(item_SHORT_NAME_FRAGMENT!=null)
          {
            item_SHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    public static FM_FEATURE_MAP_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      // The scanner is disposed after parsing, and the end-tag flag is discarded since no end tag
      // is consumed here.
      using(XmlStreamReader s=new XmlStreamReader(sXml,"SHORT-NAME-FRAGMENTS",false))
      {
        bool bScanEndTag;
        return FromXmll(s, out bScanEndTag);
      }
    }
    internal static unsafe FM_FEATURE_MAP_ELEMENTSHORT_NAME_FRAGMENTS FromXmll(XmlStreamReader s, out bool bScanEndTag)
    {
      FM_FEATURE_MAP_ELEMENTSHORT_NAME_FRAGMENTS rv=new FM_FEATURE_MAP_ELEMENTSHORT_NAME_FRAGMENTS ();
      bScanEndTag=true;
      // Expects pos just after the tag name: '>' starts content directly, otherwise ScanForTagEnd
      // decides, and false skips the loop.
      if(s.pXmlContent[s.pos]=='>')
      {
        s.pos++;
      }
      else
      {
        bScanEndTag=s.ScanForTagEnd();
      }
      if(bScanEndTag)
      {
        // Raises the scanner depth and records the child name; s.ptr-- after the loop lowers it
        // again.
        s.ptr++;
        s.m_Start[s.ptr]="SHORT-NAME-FRAGMENT";

        while(true)
        {
          s.SkipWS();
          // 21 covers '<', the 19-character name and the following character checked by
          // IsBlank(20).
          s.EnsureBytes(21);
          // The name is 19 characters, so four Int64 reads cover characters 1 to 16, a UInt32 read
          // covers 17 and 18, and a single compare checks 19; the first 'S' test rejects most tags
          // early.
          if(s.pXmlContent[s.pos]=='<'
              && s.pXmlContent[s.pos+1]=='S'
              && (*(Int64*)(s.pXmlContent+s.pos+1) ^(Int64)('S'|('H'<<16)|((Int64)'O'<<32)|((Int64)'R'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+5) ^(Int64)('T'|('-'<<16)|((Int64)'N'<<32)|((Int64)'A'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+9) ^(Int64)('M'|('E'<<16)|((Int64)'-'<<32)|((Int64)'F'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+13) ^(Int64)('R'|('A'<<16)|((Int64)'G'<<32)|((Int64)'M'<<48)))==0
              && (*(UInt32*)(s.pXmlContent+s.pos+17) ^(UInt32)('E'|('N'<<16)))==0
              && s.pXmlContent[s.pos+19]=='T'
              && s.IsBlank(20))
          {
            // Passes '<' and the 19-character name so the child parser starts at its attributes or
            // '>'.
            s.pos+=20;
            if(rv.m_SHORT_NAME_FRAGMENT==null)
            {
              rv.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
            }
            bool bDummy;
            rv.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmll(s, out bDummy));
            // bDummy is the child's bScanEndTag; when true, its end tag is matched here, and 22
            // holds '</', the name and '>'.
            if(bDummy)
            {
              s.EnsureBytes(22);
              // Mirrors the start-tag compare shifted by one for '</', ending with the UInt32 at
              // 18 and the character at 20.
              if((*(UInt32*)(s.pXmlContent+s.pos)^(UInt32)('<'|('/'<<16))) !=0 || (*(Int64*)(s.pXmlContent+s.pos+2)^(Int64)('S'|('H'<<16)|((Int64)'O'<<32)|((Int64)'R'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+6)^(Int64)('T'|('-'<<16)|((Int64)'N'<<32)|((Int64)'A'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+10)^(Int64)('M'|('E'<<16)|((Int64)'-'<<32)|((Int64)'F'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+14)^(Int64)('R'|('A'<<16)|((Int64)'G'<<32)|((Int64)'M'<<48))) !=0
                  || (*(UInt32*)(s.pXmlContent+s.pos+18)^(UInt32)('E'|('N'<<16)))!=0
                  || s.pXmlContent[s.pos+20]!='T')
              {
                s.ScanForEndTag("SHORT-NAME-FRAGMENT");
              }
              // Steps over '</' and the name whether the tag was found directly or by
              // ScanForEndTag.
              s.pos+=21;
              if(s.pXmlContent[s.pos]=='>')
              {
                s.pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
          else
          {
            // end-tag or next tag
            break;
          }
        }

        if (rv.m_SHORT_NAME_FRAGMENT != null)
        {
          // Trims the list capacity once all children are in.
          rv.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        s.ptr--;
        s.SkipWS();
      }
      else
      {
        // No depth was pushed in this branch, so only whitespace is skipped.
        s.SkipWS();
      }
      return rv;
    }
    
  }
}
