/*
 * Converts an element holding a sequence of FM-FEATURE-MAP-CONDITION children between objects and
 * XML text. Writing emits the wrapper tags around each non-null child's own ToXml output. Reading
 * advances a shared XmlStreamScanner, passing each matching child start tag to
 * FM_FEATURE_MAP_CONDITION.FromXmll and then consuming that child's end tag here. The wrapper's
 * own end tag is left for the caller, and the scanner's ptr/m_Start stack is raised for the loop
 * and lowered again afterwards.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FMFeatureMapElementCONDITIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class FM_FEATURE_MAP_ELEMENTCONDITIONS
  {
    /// <summary>
    /// Null until the first child is parsed or a list is set; null and empty both produce an
    /// element with no children.
    /// </summary>
    protected List<FM_FEATURE_MAP_CONDITION> m_FM_FEATURE_MAP_CONDITION=null;
    public List<FM_FEATURE_MAP_CONDITION> FM_FEATURE_MAP_CONDITION
    {
      get
      {
        return m_FM_FEATURE_MAP_CONDITION;
      }
      set
      {
        m_FM_FEATURE_MAP_CONDITION=value;
      }
    }

    public void ToXml(XmlStreamWriter sbXml,string sTag)
    {
      ToXmll(sbXml, sTag);
      sbXml.Append("\r\n");
    }
    /// <summary>
    /// Same output as ToXml minus the final line break; for "CONDITIONS" the reserved length is
    /// 5+10=15.
    /// </summary>
    internal void ToXmll(XmlStreamWriter sbXml,string sTag)
    {
      int nLength=5+sTag.Length; // 2 times <,/,> and 1 times \r\n
      sbXml.EnsureMemory((uint)nLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append(">\r\n");
      if(m_FM_FEATURE_MAP_CONDITION!=null)
      {
        foreach(FM_FEATURE_MAP_CONDITION item_FM_FEATURE_MAP_CONDITION in m_FM_FEATURE_MAP_CONDITION)
        {
          // Null items are skipped and so are lost on a round trip.
          if(item_FM_FEATURE_MAP_CONDITION!=null)
          {
            item_FM_FEATURE_MAP_CONDITION.ToXml(sbXml,"FM-FEATURE-MAP-CONDITION","FM-FEATURE-MAP-CONDITION");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    public static FM_FEATURE_MAP_ELEMENTCONDITIONS FromXml(string sXml)
    {
      // The scanner is disposed after parsing, and the end-tag flag is discarded because nothing
      // here consumes an end tag.
      using(XmlStreamReader s=new XmlStreamReader(sXml,"CONDITIONS",false))
      {
        bool bScanEndTag;
        return FromXmll(s, out bScanEndTag);
      }
    }
    internal static unsafe FM_FEATURE_MAP_ELEMENTCONDITIONS FromXmll(XmlStreamReader s, out bool bScanEndTag)
    {
      FM_FEATURE_MAP_ELEMENTCONDITIONS rv=new FM_FEATURE_MAP_ELEMENTCONDITIONS ();
      bScanEndTag=true;
      // pos must sit right after the tag name: '>' opens content directly, otherwise ScanForTagEnd
      // decides, and false means there is no child loop.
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
        // Pushes the child name at a new depth, which s.ptr-- undoes after the loop.
        s.ptr++;
        s.m_Start[s.ptr]="FM-FEATURE-MAP-CONDITION";

        while(true)
        {
          s.SkipWS();
          // Room for '<', the 24-character name and the following character tested by IsBlank(25).
          s.EnsureBytes(26);
          // Four 16-bit characters per Int64 compare, the first in the low bits on little-endian
          // memory; offsets 1 to 21 span the 24 name characters, and the single 'F' check discards
          // most other tags cheaply.
          if(s.pXmlContent[s.pos]=='<'
              && s.pXmlContent[s.pos+1]=='F'
              && (*(Int64*)(s.pXmlContent+s.pos+1) ^(Int64)('F'|('M'<<16)|((Int64)'-'<<32)|((Int64)'F'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+5) ^(Int64)('E'|('A'<<16)|((Int64)'T'<<32)|((Int64)'U'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+9) ^(Int64)('R'|('E'<<16)|((Int64)'-'<<32)|((Int64)'M'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+13) ^(Int64)('A'|('P'<<16)|((Int64)'-'<<32)|((Int64)'C'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+17) ^(Int64)('O'|('N'<<16)|((Int64)'D'<<32)|((Int64)'I'<<48)))==0
              && (*(Int64*)(s.pXmlContent+s.pos+21) ^(Int64)('T'|('I'<<16)|((Int64)'O'<<32)|((Int64)'N'<<48)))==0
              && s.IsBlank(25))
          {
            // Leaves pos after '<' and the name so the child parser starts at its attributes or
            // '>'.
            s.pos+=25;
            if(rv.m_FM_FEATURE_MAP_CONDITION==null)
            {
              rv.m_FM_FEATURE_MAP_CONDITION=new List<FM_FEATURE_MAP_CONDITION>();
            }
            bool bDummy;
            rv.m_FM_FEATURE_MAP_CONDITION.Add(ValreRex.ASLL.FM_FEATURE_MAP_CONDITION.FromXmll(s, out bDummy));
            // When the child reports through bDummy that its end tag still follows, it is matched
            // here; 27 holds '</', 24 name characters and '>'.
            if(bDummy)
            {
              s.EnsureBytes(27);
              if((*(UInt32*)(s.pXmlContent+s.pos)^(UInt32)('<'|('/'<<16))) !=0 || (*(Int64*)(s.pXmlContent+s.pos+2)^(Int64)('F'|('M'<<16)|((Int64)'-'<<32)|((Int64)'F'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+6)^(Int64)('E'|('A'<<16)|((Int64)'T'<<32)|((Int64)'U'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+10)^(Int64)('R'|('E'<<16)|((Int64)'-'<<32)|((Int64)'M'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+14)^(Int64)('A'|('P'<<16)|((Int64)'-'<<32)|((Int64)'C'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+18)^(Int64)('O'|('N'<<16)|((Int64)'D'<<32)|((Int64)'I'<<48))) !=0
                  || (*(Int64*)(s.pXmlContent+s.pos+22)^(Int64)('T'|('I'<<16)|((Int64)'O'<<32)|((Int64)'N'<<48))) !=0)
              {
                // Locates the end tag when it is not directly at pos; the 26-character step below
                // then relies on pos being at '</'.
                s.ScanForEndTag("FM-FEATURE-MAP-CONDITION");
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

        if (rv.m_FM_FEATURE_MAP_CONDITION != null)
        {
          // Shrinks the list capacity to its count after parsing.
          rv.m_FM_FEATURE_MAP_CONDITION.TrimExcess();
        }
        s.ptr--;
        s.SkipWS();
      }
      else
      {
        // Nothing was pushed when there is no content, so only whitespace is skipped.
        s.SkipWS();
      }
      return rv;
    }
    
  }
}
