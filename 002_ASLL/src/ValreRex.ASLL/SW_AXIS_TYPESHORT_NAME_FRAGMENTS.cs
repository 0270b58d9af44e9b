/*
 * Serializes and parses two XML list containers, each holding one repeated child element in a List
 * that stays null until a child is read or assigned. Writing goes from ToXml to writeAsU8, which
 * writes the open tag and CR LF, passes each non-null child to its own ToXml, and then closes the
 * tag. Reading goes from FromXml, or from a parent reader, to readAsU8, which works directly on
 * the parser's UTF-16 buffer through m_pXml and the m_uStart cursor, matching child tags by
 * comparing characters in 16-, 32- and 64-bit blocks. The parser's m_uLevel and m_sTagU16 are
 * raised for the child level during the loop and lowered after it.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_TYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// SW_AXIS_TYPESHORT_NAME_FRAGMENTS: This class represents the GAL object "SW_AXIS_TYPE", attribute "SHORT_NAME_FRAGMENTS".
  /// </summary>
  public partial class SW_AXIS_TYPESHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Null means no child was read or set: writeAsU8 then writes an empty element, and readAsU8
    /// leaves it null when no child start tag follows.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public List<SHORT_NAME_FRAGMENT>  SHORT_NAME_FRAGMENT
    {
      get
      {
        return m_SHORT_NAME_FRAGMENT;
      }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }

    /// <summary>
    /// Adds CR LF after the closing tag, so consecutive elements land on separate lines; writeAsU8
    /// alone leaves the line break to its caller.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml,string sTag)
    {
      PerformanceMonitor.IncrementUsageCounter();
      {
        writeAsU8(sbXml,sTag);
        sbXml.Append('\r','\n');
      }
    }

    internal void writeAsU8(XmlStreamWriter sbXml,string sTag)
    {
      // Reserves room for '<', the tag, '>' and CR LF plus one; for the 20-character
      // "SHORT-NAME-FRAGMENTS" that is 25, against 24 characters written.
      int uXmlLen = 5 + sTag.Length;
      sbXml.ReserveCapacity((uint)uXmlLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>','\r','\n');
      // Null entries are skipped, so a list containing nulls writes fewer children than its Count;
      // the rest keep list order.
      if (null != m_SHORT_NAME_FRAGMENT)
      {
        foreach (var item in m_SHORT_NAME_FRAGMENT)
        {
          if (null != item) item.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.AppendEndTagName(sTag);
    }
    /// <summary>
    /// Creates an instance of class SW_AXIS_TYPESHORT_NAME_FRAGMENTS from an XML string.
    /// </summary>
    /// <param name="sXml">The XML based string to convert to SW_AXIS_TYPESHORT_NAME_FRAGMENTS object.</param>
    /// <returns>An instance oof class SW_AXIS_TYPESHORT_NAME_FRAGMENTS.</returns>
    public static SW_AXIS_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      PerformanceMonitor.IncrementUsageCounter();
      using(var pXml = new XmlParser(sXml,"SHORT-NAME-FRAGMENTS",false))
      {
        // The end-tag flag is ignored here; only the built instance is returned, and the parser is
        // disposed when the using block ends.
        bool bScanEndTag;return readAsU8(pXml, out bScanEndTag);
      }
    }

    internal static unsafe SW_AXIS_TYPESHORT_NAME_FRAGMENTS readAsU8(XmlParser pXml, out bool bScanEndTag)
    {
      SW_AXIS_TYPESHORT_NAME_FRAGMENTS cInstance = new SW_AXIS_TYPESHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      char* pTagU8 = pXml.m_pXml + pXml.m_uStart;
      // A '>' at the cursor means the start tag is closed and children may follow; otherwise
      // scanStartEndTag_U16 decides, and a false result skips the child loop and leaves the list
      // null.
      if(*(ushort*)(pTagU8) == (ushort)0x3E/*>*/)pXml.m_uStart++;
      else bScanEndTag = pXml.scanStartEndTag_U16();
      if(bScanEndTag)
      {
        pXml.m_uLevel++;
        // Records the child name as the tag expected at the new nesting level while children are
        // read; the decrement after the loop undoes this.
        pXml.m_sTagU16[pXml.m_uLevel] = "SHORT-NAME-FRAGMENT";
        while(true)
        {
          pXml.scanPastWhiteSpace_U16();
          pXml.ReserveCapacity(21);
          pTagU8 = pXml.m_pXml + pXml.m_uStart;
          // Matches the 20-character start tag given in the trailing comment; the single '<' and
          // 'S' checks fail fast before the wider reads. Any other content, including the
          // container's own end tag, ends the loop.
          if((*(ushort*)(pTagU8) == '<') && (*(ushort*)(pTagU8+1) == 'S') && ((*(ulong*)(pTagU8+1) == 0x0052004F00480053) && (*(ulong*)(pTagU8+5) == 0x0041004E002D0054) && (*(ulong*)(pTagU8+9) == 0x0046002D0045004D) && (*(ulong*)(pTagU8+13) == 0x004D004700410052) && (*(uint*)(pTagU8+17) == 0x004E0045) && (*(ushort*)(pTagU8+19) == 0x54) )) //"<SHORT-NAME-FRAGMENT"
          {
          }
          else break;
          // Skips the 20 matched characters, leaving the cursor where a child reader expects it,
          // just after the tag name; a failed Prepare stops reading further children.
          if(!pXml.Prepare(20))break;else pXml.m_uStart+=20;
          // The list is created only when the first child is found.
          if(null == cInstance.m_SHORT_NAME_FRAGMENT)cInstance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          bool bScanChildEndTag;
          cInstance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.readAsU8(pXml,out bScanChildEndTag));
          if(bScanChildEndTag)
          {
            pXml.ReserveCapacity(22);
            pTagU8 = pXml.m_pXml + pXml.m_uStart;
            // ORs each block's difference from the 21-character end tag in the trailing comment,
            // so any mismatch gives a non-zero value and scanEndTag_U16 is called with the
            // expected name.
            if(((*(uint*)(pTagU8) - 0x002F003C) | (*(ulong*)(pTagU8+2) - 0x0052004F00480053) | (*(ulong*)(pTagU8+6) - 0x0041004E002D0054) | (*(ulong*)(pTagU8+10) - 0x0046002D0045004D) | (*(ulong*)(pTagU8+14) - 0x004D004700410052) | (*(uint*)(pTagU8+18) - 0x004E0045) | ((uint)(*(ushort*)(pTagU8+20)) - 0x54)) != 0)pXml.scanEndTag_U16("SHORT-NAME-FRAGMENT"); //"</SHORT-NAME-FRAGMENT"
            // Advances 21 whichever branch ran, then steps over '>' directly or lets
            // scanPastEndTag_U16 find it.
            pXml.m_uStart+=21;
            pTagU8 = pXml.m_pXml + pXml.m_uStart;
            if(*(ushort*)(pTagU8) == (ushort)0x3E/*>*/)pXml.m_uStart++;
            else pXml.scanPastEndTag_U16();
          }
        }
        // Releases spare capacity once no more children can be added by this reader.
        if (null != cInstance.m_SHORT_NAME_FRAGMENT)cInstance.m_SHORT_NAME_FRAGMENT.TrimExcess();
        // Restores the parent's level before skipping whitespace, so the caller resumes at its own
        // depth.
        pXml.m_uLevel--;
        pXml.scanPastWhiteSpace_U16();
      }
  else
  {
        // With no child section, only the whitespace after the element is consumed.
        pXml.scanPastWhiteSpace_U16();
      }
      return cInstance;
    }
  }

  /// <summary>
  /// SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES: This class represents the GAL object "SW_AXIS_TYPE", attribute "SW_GENERIC_AXIS_PARAM_TYPES".
  /// </summary>
  public partial class SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES
  {
    /// <summary>
    /// Same null rule as the first class; the two classes differ only in child type, tag names and
    /// the lengths derived from them.
    /// </summary>
    protected List<SW_GENERIC_AXIS_PARAM_TYPE> m_SW_GENERIC_AXIS_PARAM_TYPE;

    public List<SW_GENERIC_AXIS_PARAM_TYPE>  SW_GENERIC_AXIS_PARAM_TYPE
    {
      get
      {
        return m_SW_GENERIC_AXIS_PARAM_TYPE;
      }
      set { m_SW_GENERIC_AXIS_PARAM_TYPE = value; }
    }

    public void ToXml(XmlStreamWriter sbXml,string sTag)
    {
      PerformanceMonitor.IncrementUsageCounter();
      {
        writeAsU8(sbXml,sTag);
        sbXml.Append('\r','\n');
      }
    }

    internal void writeAsU8(XmlStreamWriter sbXml,string sTag)
    {
      // For the 27-character "SW-GENERIC-AXIS-PARAM-TYPES" this reserves 32, against 31 characters
      // written.
      int uXmlLen = 5 + sTag.Length;
      sbXml.ReserveCapacity((uint)uXmlLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>','\r','\n');
      if (null != m_SW_GENERIC_AXIS_PARAM_TYPE)
      {
        foreach (var item in m_SW_GENERIC_AXIS_PARAM_TYPE)
        {
          if (null != item) item.ToXml(sbXml,"SW-GENERIC-AXIS-PARAM-TYPE","SW-GENERIC-AXIS-PARAM-TYPE");
        }
      }
      sbXml.AppendEndTagName(sTag);
    }
    /// <summary>
    /// Creates an instance of class SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES from an XML string.
    /// </summary>
    /// <param name="sXml">The XML based string to convert to SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES object.</param>
    /// <returns>An instance oof class SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES.</returns>
    public static SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES FromXml(string sXml)
    {
      PerformanceMonitor.IncrementUsageCounter();
      using(var pXml = new XmlParser(sXml,"SW-GENERIC-AXIS-PARAM-TYPES",false))
      {
        bool bScanEndTag;return readAsU8(pXml, out bScanEndTag);
      }
    }

    internal static unsafe SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES readAsU8(XmlParser pXml, out bool bScanEndTag)
    {
      SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES cInstance = new SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES();
      bScanEndTag = true;
      char* pTagU8 = pXml.m_pXml + pXml.m_uStart;
      if(*(ushort*)(pTagU8) == (ushort)0x3E/*>*/)pXml.m_uStart++;
      else bScanEndTag = pXml.scanStartEndTag_U16();
      if(bScanEndTag)
      {
        pXml.m_uLevel++;
        pXml.m_sTagU16[pXml.m_uLevel] = "SW-GENERIC-AXIS-PARAM-TYPE";
        while(true)
        {
          pXml.scanPastWhiteSpace_U16();
          pXml.ReserveCapacity(28);
          pTagU8 = pXml.m_pXml + pXml.m_uStart;
          // Same scheme for the 27-character start tag "<SW-GENERIC-AXIS-PARAM-TYPE": six 8-byte
          // reads from offset 1 cover characters 1 to 24, and a 4-byte read covers the last two.
          if((*(ushort*)(pTagU8) == '<') && (*(ushort*)(pTagU8+1) == 'S') && ((*(ulong*)(pTagU8+1) == 0x0047002D00570053) && (*(ulong*)(pTagU8+5) == 0x00520045004E0045) && (*(ulong*)(pTagU8+9) == 0x0041002D00430049) && (*(ulong*)(pTagU8+13) == 0x002D005300490058) && (*(ulong*)(pTagU8+17) == 0x0041005200410050) && (*(ulong*)(pTagU8+21) == 0x00590054002D004D) && (*(uint*)(pTagU8+25) == 0x00450050) )) //"<SW-GENERIC-AXIS-PARAM-TYPE"
          {
          }
          else break;
          // Consumes the 27 matched characters; a failed Prepare ends the loop as in the first
          // class.
          if(!pXml.Prepare(27))break;else pXml.m_uStart+=27;
          if(null == cInstance.m_SW_GENERIC_AXIS_PARAM_TYPE)cInstance.m_SW_GENERIC_AXIS_PARAM_TYPE = new List<SW_GENERIC_AXIS_PARAM_TYPE>();
          bool bScanChildEndTag;
          cInstance.m_SW_GENERIC_AXIS_PARAM_TYPE.Add(ValreRex.ASLL.SW_GENERIC_AXIS_PARAM_TYPE.readAsU8(pXml,out bScanChildEndTag));
          if(bScanChildEndTag)
          {
            pXml.ReserveCapacity(29);
            pTagU8 = pXml.m_pXml + pXml.m_uStart;
            // Checks the 28-character end tag as one 4-byte block, six 8-byte blocks and a final
            // 4-byte block, then skips 28 characters below.
            if(((*(uint*)(pTagU8) - 0x002F003C) | (*(ulong*)(pTagU8+2) - 0x0047002D00570053) | (*(ulong*)(pTagU8+6) - 0x00520045004E0045) | (*(ulong*)(pTagU8+10) - 0x0041002D00430049) | (*(ulong*)(pTagU8+14) - 0x002D005300490058) | (*(ulong*)(pTagU8+18) - 0x0041005200410050) | (*(ulong*)(pTagU8+22) - 0x00590054002D004D) | (*(uint*)(pTagU8+26) - 0x00450050)) != 0)pXml.scanEndTag_U16("SW-GENERIC-AXIS-PARAM-TYPE"); //"</SW-GENERIC-AXIS-PARAM-TYPE"
            pXml.m_uStart+=28;
            pTagU8 = pXml.m_pXml + pXml.m_uStart;
            if(*(ushort*)(pTagU8) == (ushort)0x3E/*>*/)pXml.m_uStart++;
            else pXml.scanPastEndTag_U16();
          }
        }
        // Trims the list and then restores the level, in the same order as the first reader.
        if (null != cInstance.m_SW_GENERIC_AXIS_PARAM_TYPE)cInstance.m_SW_GENERIC_AXIS_PARAM_TYPE.TrimExcess();
        pXml.m_uLevel--;
        pXml.scanPastWhiteSpace_U16();
      }
  else
  {
        pXml.scanPastWhiteSpace_U16();
      }
      return cInstance;
    }
  }

}
