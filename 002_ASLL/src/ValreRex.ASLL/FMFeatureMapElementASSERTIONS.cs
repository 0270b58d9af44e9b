/*
 * Reads and writes an element that wraps a sequence of FM-FEATURE-MAP-ASSERTION children. ToXmll
 * writes the wrapper tags and hands each non-null child to that child's own ToXml. FromXmll walks
 * a shared XmlStreamScanner: each matching child start tag goes to
 * FM_FEATURE_MAP_ASSERTION.FromXmll, and this method consumes the child's end tag itself. The
 * scanner's pos and its ptr/m_Start stack are shared with the child parsers, so the push before
 * the loop must be matched by the pop after it.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FMFeatureMapElementASSERTIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class FM_FEATURE_MAP_ELEMENTASSERTIONS
  {
    /// <summary>
    /// Stays null until a first child is read or a list is assigned, so a null list and an empty
    /// list both write an element with no children.
    /// </summary>
    protected List<FM_FEATURE_MAP_ASSERTION> m_FM_FEATURE_MAP_ASSERTION=null;
    public List<FM_FEATURE_MAP_ASSERTION> FM_FEATURE_MAP_ASSERTION
    {
      get
      {
        return m_FM_FEATURE_MAP_ASSERTION;
      }
      set
      {
        m_FM_FEATURE_MAP_ASSERTION=value;
      }
    }

    public void ToXml(XmlStreamWriter sbXml,string sTag)
    {
      ToXmll(sbXml, sTag);
      sbXml.Append("\r\n");
    }
    /// <summary>
    /// Writes the element without the line break that ToXml adds afterwards; for the tag
    /// "ASSERTIONS" the reservation comes to 5+10=15.
    /// </summary>
    internal void ToXmll(XmlStreamWriter sbXml,string sTag)
    {
      int nLength=5+sTag.Length; // 2 times <,/,> and 1 times \r\n
      sbXml.EnsureMemory((uint)nLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append(">\r\n");
      if(m_FM_FEATURE_MAP_ASSERTION!=null)
      {
        foreach(FM_FEATURE_MAP_ASSERTION item_FM_FEATURE_MAP_ASSERTION in m_FM_FEATURE_MAP_ASSERTION)
        {
          // Null entries write nothing, so they do not survive a round trip.
          if(item_FM_FEATURE_MAP_ASSERTION!=null)
          {
            item_FM_FEATURE_MAP_ASSERTION.ToXml(sbXml,"FM-FEATURE-MAP-ASSERTION","FM-FEATURE-MAP-ASSERTION");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    public static FM_FEATURE_MAP_ELEMENTASSERTIONS FromXml(string sXml)
    {
      // The scanner is disposed once parsing ends, and the flag saying whether an end tag follows
      // is dropped because no caller here consumes it.
      using(XmlStreamReader s=new XmlStreamReader(sXml,"ASSERTIONS",false))
      {
        bool bScanEndTag;
        return FromXmll(s, out bScanEndTag);
      }
    }
    internal static unsafe FM_FEATURE_MAP_ELEMENTASSERTIONS FromXmll(XmlStreamReader s, out bool bScanEndTag)
    {
      FM_FEATURE_MAP_ELEMENTASSERTIONS rv=new FM_FEATURE_MAP_ELEMENTASSERTIONS ();
      bScanEndTag=true;
      // Expects pos just past the start tag's name: a '>' there opens content at once, otherwise
      // ScanForTagEnd decides, and a false result skips the child loop entirely.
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
        // Records the child tag name one level deeper; the s.ptr-- after the loop restores the
        // depth before returning.
        s.ptr++;
        s.m_Start[s.ptr]="FM-FEATURE-MAP-ASSERTION";

        while(true)
        {
          s.SkipWS();
          // 26 covers '<', the 24-character name and the one character after it that IsBlank(25)
          // inspects.
          s.EnsureBytes(26);
          // Each Int64 read compares four 16-bit characters at once, the first in the low bits on
          // little-endian memory, so offsets 1, 5 up to 21 cover name characters 1 to 24; the lone
          // 'F' test rejects most other tags before the wide reads.
          if(s.pXmlContent[s.pos]=='<'
              && s.pXmlContent[s.pos+1]=='F'
              && (*(Int64*)(s.pXmlContent+s.pos+1) ^(Int64)('F'|('M'<<16)|((Int64)'-'<<32)|((Int64)'F'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+5) ^(Int64)('E'|('A'<<16)|((Int64)'T'<<32)|((Int64)'U'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+9) ^(Int64)('R'|('E'<<16)|((Int64)'-'<<32)|((Int64)'M'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+13) ^(Int64)('A'|('P'<<16)|((Int64)'-'<<32)|((Int64)'A'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+17) ^(Int64)('S'|('S'<<16)|((Int64)'E'<<32)|((Int64)'R'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+21) ^(Int64)('T'|('I'<<16)|((Int64)'O'<<32)|((Int64)'N'<<48)))==0
              && s.IsBlank(25))
          {
            // Steps over '<' and the 24-character name, leaving the child parser at its attributes
            // or '>'.
            s.pos+=25;
            if(rv.m_FM_FEATURE_MAP_ASSERTION==null)
            {
              rv.m_FM_FEATURE_MAP_ASSERTION=new List<FM_FEATURE_MAP_ASSERTION>();
            }
            bool bDummy;
            rv.m_FM_FEATURE_MAP_ASSERTION.Add(ValreRex.ASLL.FM_FEATURE_MAP_ASSERTION.FromXmll(s, out bDummy));
            // bDummy receives the child's own bScanEndTag; when true, the child's closing tag is
            // still ahead and is consumed here, and 27 covers '</', the name and '>'.
            if(bDummy)
            {
              s.EnsureBytes(27);
              if((*(UInt32*)(s.pXmlContent+s.pos)^(UInt32)('<'|('/'<<16))) !=0 || (*(Int64*)(s.pXmlContent+s.pos+2)^(Int64)('F'|('M'<<16)|((Int64)'-'<<32)|((Int64)'F'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+6)^(Int64)('E'|('A'<<16)|((Int64)'T'<<32)|((Int64)'U'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+10)^(Int64)('R'|('E'<<16)|((Int64)'-'<<32)|((Int64)'M'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+14)^(Int64)('A'|('P'<<16)|((Int64)'-'<<32)|((Int64)'A'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+18)^(Int64)('S'|('S'<<16)|((Int64)'E'<<32)|((Int64)'R'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+22)^(Int64)('T'|('I'<<16)|((Int64)'O'<<32)|((Int64)'N'<<48))) !=0)
              {
                // When the closing tag is not directly at pos, ScanForEndTag is called first; the
                // fixed 26-character step below then passes '</' and the name.
                s.ScanForEndTag("FM-FEATURE-MAP-ASSERTION");
              }
              s.pos+=26;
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

        // Releases unused list capacity once the last child has been added.
        if (rv.m_FM_FEATURE_MAP_ASSERTION != null)
        {
          rv.m_FM_FEATURE_MAP_ASSERTION.TrimExcess();
        }
        s.ptr--;
        s.SkipWS();
      }
      else
      {
        // Without content no level was pushed, so only trailing whitespace is skipped.
        s.SkipWS();
      }
      return rv;
    }
    
  }
}
