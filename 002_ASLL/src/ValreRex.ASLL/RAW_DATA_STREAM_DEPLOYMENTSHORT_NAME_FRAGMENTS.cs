/*
 * Writes and reads a wrapper element whose only content is a list of SHORT-NAME-FRAGMENT child
 * elements. ToXmlInner writes the start tag on its own line, passes each non-null list item to
 * SHORT_NAME_FRAGMENT.ToXml, and then writes the end tag. The static Scan method finishes the
 * start tag and stores the child name at the next depth in s.mps. It then parses children with
 * SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENTScan, matches each child's end tag, and restores the
 * depth once no further child follows.
 */
using XmlIntScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using c= d.h.oop;

using ValreRex.Xml.Helper; 

namespace ValreRex.ASLL
{
	public partial class RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS
	{
    /// <summary>
    /// Stays null when no child was parsed; Scan creates it when it reads the first child.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get {return m_SHORT_NAME_FRAGMENT;}
      set {m_SHORT_NAME_FRAGMENT =(value);}
    }
    
    /// <summary>Dumps the current values to an XML string.</summary>
    /// <param name="sTag">Tag name for this node.</param>
    /// <exception>None.</exception>
    public void ToXml( XmlStreamWriter sbXml, string sTag )
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInner(sbXml, sTag);
      sbXml.AppendCrLf();
    }

    internal void ToXmlInner( XmlStreamWriter sbXml, string sTag )
    {
      // Covers '<', the tag and the three chars '>', CR, LF written below.
      int capacity = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)capacity);
      sbXml.AppendInternal('<');    // No expand needed 
      sbXml.AppendInternal(sTag);
      sbXml.AppendInternal('>', '\r', '\n');

      // A null or empty list still writes the start and end tags; null items are skipped.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
        {
          if (item != null)
          {
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }

      sbXml.AppendEndTag( sTag );
    }

    /// <summary>Initializes the DataModel values from an XML string. Raises an exception if
    /// an error is detected in the expected data.</summary>
    /// <param name="sXml">XML string encoded data with file version.</param>
    /// <exception>XmlScanException.</exception>
    public static RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml( string sXml )
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (XmlIntScanner s = new XmlIntScanner(sXml,"SHORT-NAME-FRAGMENTS", false))
      {
        bool bScan;
        return RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTSScan(s, out bScan);
      }
    }

    internal static unsafe RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTSScan( XmlIntScanner s, out bool bScanEndTag )
    {
      RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS obj = new RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;

      // A '>' opens a body; otherwise miCheckRestOfStartTag decides whether one follows, and
      // without one the object is returned with a null list.
      if (s.mpSource[ s.mi ] == (ushort)'>')
        s.mi++;
      else
        bScanEndTag = s.miCheckRestOfStartTag();

      if (bScanEndTag)
      {
        // The name stored at the new depth is undone by the decrement after the loop, so the depth
        // is restored on normal exit.
        s.miDepth++;
        s.mps[ s.miDepth ] = "SHORT-NAME-FRAGMENT";

        while (true)
        {
          s.mUpdateData();

          // Note: we are guaranteed to have 21 chars in xml buffer.

          s.mEnsureCapacity(21);

          // The loop stops at the first position that is not '<' followed by the 19 compared chars
          // (four 64-bit, one 32-bit and one 16-bit read); any other content, including the
          // parent's end tag, ends the loop without being consumed.
          if (s.mpSource[ s.mi ] != (ushort)'<' ||
              s.mpSource[ s.mi + 1u ] != (ushort)'S' ||
              ((
              *(long*)(s.mpSource + s.mi + 1u) ^ 0x0052004F00480053L) |
              (*(long*)(s.mpSource + s.mi + 5u) ^ 0x0041004E002D0054L) |
              (*(long*)(s.mpSource + s.mi + 9u) ^ 0x0046002D0045004DL) |
              (*(long*)(s.mpSource + s.mi + 13u) ^ 0x004D004700410052L) |
              (long)(*(uint*)(s.mpSource + s.mi + 17u) ^ 0x004E0045u) |
              (long)(*(ushort*)(s.mpSource + s.mi + 19u) ^ (ushort)'T'))
              != 0L ||
              !s.mbIsFreeData(20))
            break;

          // Skips '<' and the 19 compared chars, so the child scanner starts just past the name.
          s.mi = (uint)(((int)s.mi) + 20);
          if (obj.m_SHORT_NAME_FRAGMENT == null)
            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

          bool bScan;
          obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENTScan(s,out bScan));
          // A true flag means the child had a body, so its end tag is matched here.
          if (bScan)
          {
            // 22 = the 21 compared chars plus the one char tested for '>'.
            s.mEnsureCapacity(22);
            // A mismatch is passed to mSoftEnd with the expected name; mi still moves past the 21
            // compared chars afterwards.
            if (( 
                (long)(*(uint*)(s.mpSource + s.mi) ^ 0x002F003Cu)
                | (*(long*)(s.mpSource + s.mi + 2u) ^ 0x0052004F00480053L)
                | (*(long*)(s.mpSource + s.mi + 6u) ^ 0x0041004E002D0054L)
                | (*(long*)(s.mpSource + s.mi + 10u) ^ 0x0046002D0045004DL)
                | (*(long*)(s.mpSource + s.mi + 14u) ^ 0x004D004700410052L)
                | (long)(*(uint*)(s.mpSource + s.mi + 18u) ^ 0x004E0045u)
                | (long)(*(ushort*)(s.mpSource + s.mi + 20u) ^ (ushort)'T')) != 0L)
                s.mSoftEnd( "SHORT-NAME-FRAGMENT" );

              s.mi = (uint)(((int)s.mi) + 21);
              if (s.mpSource[ s.mi ] == (ushort)'>')
                s.mi++;
              else
                s.mScanEndTag();
          }
        }
        
        // Frees spare list capacity once all children have been read.
        if (obj.m_SHORT_NAME_FRAGMENT != null) {obj.m_SHORT_NAME_FRAGMENT.TrimExcess();}

        s.miDepth--;
        s.mUpdateData();
      }
      else
      {
        s.mUpdateData();
      }

      return obj;
    }
	}
}
