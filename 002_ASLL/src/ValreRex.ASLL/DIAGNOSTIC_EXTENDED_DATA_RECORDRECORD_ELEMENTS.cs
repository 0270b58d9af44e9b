/*
 * Converts a record-elements container, which holds a list of DIAGNOSTIC_PARAMETER children,
 * between its object form and XML. ToXml calls ToXmlCore, which writes the start tag, then each
 * non-null child through that child's own ToXml, then the end tag. FromXml(string) opens a scanner
 * on the text and passes it to the scanner overload. That overload reads consecutive child
 * elements in order until the next element does not match, and hands each child's body to
 * DIAGNOSTIC_PARAMETER.FromXml. The child parsers share the scanner's LevelStartTag and
 * StackStartTag, so each push must be matched by a pop.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EXTENDED_DATA_RECORDRECORD_ELEMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>Definition of a DIAGNOSTIC-EXTENDED-DATA-RECORD</summary>
  public partial class DIAGNOSTIC_EXTENDED_DATA_RECORDRECORD_ELEMENTS
  {
    /// <summary>Reference to the Data object produced at runtime.</summary>
    protected List<DIAGNOSTIC_PARAMETER> m_DIAGNOSTIC_PARAMETER;

    /// <summary>Reference to the Data object produced at runtime.</summary>
    public List<DIAGNOSTIC_PARAMETER> DIAGNOSTIC_PARAMETER
    {
      get { return m_DIAGNOSTIC_PARAMETER; }
      set { m_DIAGNOSTIC_PARAMETER = value; }
    }

    /// <summary>Method to serialize the content of the instance to XML</summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      // Init is called at both public entry points before any writer or scanner work.
      Library.Init();
      ToXmlCore(sbXml, sTag);
      sbXml.Add('\r', '\n');
    }

    /// <summary>Method to serialize the content of the instance to XML</summary>
    internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
    {
      // Only the wrapper tag is reserved here: a 15-character tag reserves 20 characters, and each
      // child reserves its own space inside its ToXml.
      int iLength = 5 + sTag.Length;
      sbXml.Reserve((UInt32)iLength);
      sbXml.Add('<');
      sbXml.Add(sTag);
      sbXml.Add('>', '\r', '\n');
      // A null list is skipped, and so is each null entry, so an empty or all-null list writes
      // only the start and end tags.
      if (m_DIAGNOSTIC_PARAMETER != null)
      {
        foreach (DIAGNOSTIC_PARAMETER obj in m_DIAGNOSTIC_PARAMETER)
        {
          if (obj != null)
          {
            obj.ToXml(sbXml, "DIAGNOSTIC-PARAMETER", "DIAGNOSTIC-PARAMETER");
          }
        }
      }
      sbXml.AddEndTag(sTag);
    }

    /// <summary>Method to de-serialize the content of the instance from XML</summary>
    public static DIAGNOSTIC_EXTENDED_DATA_RECORDRECORD_ELEMENTS FromXml(string sXml)
    {
		Library.Init();
      using (global::Native.XmlStreamScanner args = new global::Native.XmlStreamScanner(sXml, "RECORD-ELEMENTS", false))
      {
        bool bScanEndTag;
        return FromXml(args, out bScanEndTag);
      }
    }

    /// <summary>Method to de-serialize the content of the instance from XML</summary>
    internal unsafe static DIAGNOSTIC_EXTENDED_DATA_RECORDRECORD_ELEMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_EXTENDED_DATA_RECORDRECORD_ELEMENTS oInstance = new DIAGNOSTIC_EXTENDED_DATA_RECORDRECORD_ELEMENTS();
      bScanEndTag = true;
      // A '>' at this point means the start tag is already closed and content follows. Otherwise
      // ScanStartTagEnd reads the rest of the tag, and its result decides whether any child
      // elements are scanned.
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
        // Pushes the expected child name on the scanner's tag stack for the loop; the decrement
        // after the loop restores the level for the caller.
        s.LevelStartTag++;
        s.StackStartTag[s.LevelStartTag] = "DIAGNOSTIC-PARAMETER";
        for (; ; )
        {
          s.ScanSpace();
          s.Reserve(22);
          // Compares the '<' and the next 20 characters with fixed constants and requires a name
          // end after them. Any mismatch, such as another element or the closing tag, ends the
          // loop.
          if (*(UInt16*)(s.Input + s.Index) != '<' || (*(UInt16*)(s.Input + s.Index + 1) != 'D') || (*(UInt64*)(s.Input + s.Index + 1) ^ 0x0047004100490044UL) != 0 || (*(UInt64*)(s.Input + s.Index + 5) ^ 0x00540053004F004EUL) != 0 || (*(UInt64*)(s.Input + s.Index + 9) ^ 0x0050002D00430049UL) != 0 || (*(UInt64*)(s.Input + s.Index + 13) ^ 0x004D004100520041UL) != 0 || (*(UInt64*)(s.Input + s.Index + 17) ^ 0x0052004500540045UL) != 0 || !s.IsNameEnd(21))
          {
            break;
          }
          s.Index += 21;
          // The list is created only when the first matching child appears, so input without
          // children leaves the property null.
          if (oInstance.m_DIAGNOSTIC_PARAMETER == null)
          {
            oInstance.m_DIAGNOSTIC_PARAMETER = new List<DIAGNOSTIC_PARAMETER>();
          }
          bool bScanEndTag4 = false;
          oInstance.m_DIAGNOSTIC_PARAMETER.Add(ValreRex.ASLL.DIAGNOSTIC_PARAMETER.FromXml(s, out bScanEndTag4));
          // When the child reported content, its end tag is checked. Skipping 22 characters covers
          // '</' plus the 20-character name, then a '>' or trailing space is consumed; a mismatch
          // goes to ScanExpectedEndTag.
          if (bScanEndTag4)
          {
            s.Reserve(23);
            if (((UInt32)(*(UInt32*)(s.Input + s.Index) ^ 0x002F003CU) | (*(UInt64*)(s.Input + s.Index + 2) ^ 0x0047004100490044UL) | (*(UInt64*)(s.Input + s.Index + 6) ^ 0x00540053004F004EUL) | (*(UInt64*)(s.Input + s.Index + 10) ^ 0x0050002D00430049UL) | (*(UInt64*)(s.Input + s.Index + 14) ^ 0x004D004100520041UL) | (*(UInt64*)(s.Input + s.Index + 18) ^ 0x0052004500540045UL)) != 0UL)
            {
              s.ScanExpectedEndTag("DIAGNOSTIC-PARAMETER");
            }
            s.Index += 22;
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
        if (oInstance.m_DIAGNOSTIC_PARAMETER != null)
        {
          // Drops the spare capacity left over from the list growing while children were added.
          oInstance.m_DIAGNOSTIC_PARAMETER.TrimExcess();
        }
        s.LevelStartTag--;
        s.ScanSpace();
      }
      else
      {
        s.ScanSpace();
      }
      return oInstance;
    }
  }
}
