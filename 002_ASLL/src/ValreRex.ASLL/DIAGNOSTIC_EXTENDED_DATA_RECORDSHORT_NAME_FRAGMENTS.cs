/*
 * Holds the SHORT_NAME_FRAGMENT children of a short-name-fragments container and moves them to and
 * from XML. Writing goes from ToXml to ToXmlCore, which emits the start tag, lets each non-null
 * fragment write itself, and closes the tag. Reading starts at FromXml(string), which builds a
 * scanner for the text and calls the scanner overload. That overload consumes the rest of the
 * start tag, then loops over consecutive fragment elements, parsing each body with
 * SHORT_NAME_FRAGMENT.FromXml and checking its end tag. The scanner's start-tag level and stack
 * are shared state, raised before that loop and lowered after it.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>Definition of a DIAGNOSTIC-EXTENDED-DATA-RECORD</summary>
  public partial class DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS
  {
    /// <summary>The unambiguous SHORT-NAME&lt;sub&gt;n&lt;/sub&gt; for the underlying DIAGNOSTIC-EXTENDED-DATA-RECORD shall be constructed out of the SEMANTIC defined in the reference model: SHORT-NAME&lt;sub&gt;n&lt;/sub&gt; = RECORD-NUMBER :SEMANTIC.</summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    /// <summary>The unambiguous SHORT-NAME&lt;sub&gt;n&lt;/sub&gt; for the underlying DIAGNOSTIC-EXTENDED-DATA-RECORD shall be constructed out of the SEMANTIC defined in the reference model: SHORT-NAME&lt;sub&gt;n&lt;/sub&gt; = RECORD-NUMBER :SEMANTIC.</summary>
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }

    /// <summary>Method to serialize the content of the instance to XML</summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      // Library setup runs first, before anything is written.
      Library.Init();
      ToXmlCore(sbXml, sTag);
      sbXml.Add('\r', '\n');
    }

    /// <summary>Method to serialize the content of the instance to XML</summary>
    internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for '<', the tag, '>' and the line break only. With the 20-character tag
      // used by the string overload this gives 25; the fragments reserve their own space.
      int iLength = 5 + sTag.Length;
      sbXml.Reserve((UInt32)iLength);
      sbXml.Add('<');
      sbXml.Add(sTag);
      sbXml.Add('>', '\r', '\n');
      // Fragments are written in list order. A null list yields an empty element, and null entries
      // are left out, so they do not come back when the XML is read again.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
        {
          if (obj != null)
          {
            obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AddEndTag(sTag);
    }

    /// <summary>Method to de-serialize the content of the instance from XML</summary>
    public static DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
		Library.Init();
      using (global::Native.XmlStreamScanner args = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return FromXml(args, out bScanEndTag);
      }
    }

    /// <summary>Method to de-serialize the content of the instance from XML</summary>
    internal unsafe static DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS oInstance = new DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A '>' here closes the start tag directly. Otherwise ScanStartTagEnd finishes the tag, and
      // a false result skips the fragment loop entirely.
      if (*(UInt16*)(s.Input + s.Index) == '>')
      {
        s.Index++;
      }
      else
      {
        bScanEndTag = s.ScanStartTagEnd();
      }
      if (bScanEndTag)
      {
        // Records the expected child name at the next stack level while fragments are scanned; the
        // decrement after the loop undoes it.
        s.LevelStartTag++;
        s.StackStartTag[s.LevelStartTag] = "SHORT-NAME-FRAGMENT";
        for (; ; )
        {
          s.ScanSpace();
          s.Reserve(21);
          // Checks '<' and 19 following characters against fixed constants, reading the last three
          // in smaller pieces, and then requires a name end at offset 20. The Reserve(21) before
          // it keeps these reads inside the available input. A failed check leaves the loop.
          if (*(UInt16*)(s.Input + s.Index) != '<' || (*(UInt16*)(s.Input + s.Index + 1) != 'S') || (*(UInt64*)(s.Input + s.Index + 1) ^ 0x0052004F00480053UL) != 0 || (*(UInt64*)(s.Input + s.Index + 5) ^ 0x0041004E002D0054UL) != 0 || (*(UInt64*)(s.Input + s.Index + 9) ^ 0x0046002D0045004DUL) != 0 || (*(UInt64*)(s.Input + s.Index + 13) ^ 0x004D004700410052UL) != 0 || ((UInt32)(*(UInt32*)(s.Input + s.Index + 17) ^ 0x004E0045U) | (UInt32)(*(UInt16*)(s.Input + s.Index + 19) ^ 'T')) != 0 || !s.IsNameEnd(20))
          {
            break;
          }
          s.Index += 20;
          // The list appears only once a fragment is found, so a container with no fragments keeps
          // a null property.
          if (oInstance.m_SHORT_NAME_FRAGMENT == null)
          {
            oInstance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
          bool bScanEndTag4 = false;
          oInstance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag4));
          // For a fragment with content, the closing tag is '</' plus the 19-character name, 21
          // characters in all, which Reserve(22) covers together with the '>'. After Index
          // advances by 21, either '>' or whitespace before it is consumed.
          if (bScanEndTag4)
          {
            s.Reserve(22);
            if (((UInt32)(*(UInt32*)(s.Input + s.Index) ^ 0x002F003CU) | (*(UInt64*)(s.Input + s.Index + 2) ^ 0x0052004F00480053UL) | (*(UInt64*)(s.Input + s.Index + 6) ^ 0x0041004E002D0054UL) | (*(UInt64*)(s.Input + s.Index + 10) ^ 0x0046002D0045004DUL) | (*(UInt64*)(s.Input + s.Index + 14) ^ 0x004D004700410052UL) | (UInt32)(*(UInt32*)(s.Input + s.Index + 18) ^ 0x004E0045U) | (UInt32)(*(UInt16*)(s.Input + s.Index + 20) ^ 'T')) != 0UL)
            {
              s.ScanExpectedEndTag("SHORT-NAME-FRAGMENT");
            }
            s.Index += 21;
            if (*(UInt16*)(s.Input + s.Index) == '>')
            {
              s.Index++;
            }
            else
            {
              s.SkipSpaceAndEndTag();
            }
          }
        }
        if (oInstance.m_SHORT_NAME_FRAGMENT != null)
        {
          // Releases unused list capacity after the last fragment has been read.
          oInstance.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        // Pops the level pushed before the loop so the caller's tag stack stays aligned.
        s.LevelStartTag--;
        s.ScanSpace();
      }
      else
      {
        // With no content, nothing further is read and the instance is returned with its list
        // still null.
        s.ScanSpace();
      }
      return oInstance;
    }
  }
}
