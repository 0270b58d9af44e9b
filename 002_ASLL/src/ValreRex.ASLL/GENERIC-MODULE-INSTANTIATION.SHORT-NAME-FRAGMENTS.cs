/*
 * Holds the list of SHORT-NAME-FRAGMENT children of a SHORT-NAME-FRAGMENTS element, and writes it
 * to and reads it from XML. Output writes a start tag with no attributes, then each non-null item,
 * then the end tag. On input, FromXml hands a scanner to ParseXml, which reads SHORT-NAME-FRAGMENT
 * children one after another until the next tag is something else. As in the element classes,
 * ParseXml leaves its own end tag to the caller and reports through bScanEndTag whether one
 * remains.
 */
using XmlParsing = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GENERIC_MODULE_INSTANTIATION_SHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using msc = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{
  public partial class GENERIC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS 
  {
    /// <summary>
    /// Stays null until the first child is parsed, so an element without children reads back as
    /// null rather than as an empty list.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; 

    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get
      {
        return m_SHORT_NAME_FRAGMENT;
      }
      set
      {
        m_SHORT_NAME_FRAGMENT = value;
      }
    }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) 
    {
      Runtime.Guard.Verify();
      InternalToXmlСontents(sbXml, sTag);
      sbXml.WriteLine();
    }

    internal void InternalToXmlСontents(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // Only the start tag needs reserving here because it has no attributes. For a tag of 20
      // characters this gives 25.
      int zz = 5 + sTag.Length;  
      sbXml.EnsureCapacity((uint)zz);

      sbXml.WriteChar('<');
      sbXml.WriteString(sTag);
      sbXml.WriteChar('>');
      sbXml.WriteChar('\r');
      sbXml.WriteChar('\n');

      // A null list and an empty list both produce an empty element, and null entries inside the
      // list are skipped.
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
      sbXml.WriteEndTag(sTag);
    }

    public static GENERIC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      Runtime.Guard.Verify();
      using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return ParseXml(s, out bScanEndTag);
      }
    }

    // parse the given XML
    internal static unsafe GENERIC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      // The scanner must stand just after the element name. No attribute loop is run, so
      // FinishStartTagNoAttributes handles whatever remains of the start tag.
      GENERIC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS objRet = new GENERIC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS();

      // process CHILDREN (elements)

      bScanEndTag = true;

      if (*(ushort*)(s.Buffer + s.Pos * 2) == 62) 
      {
        s.Pos++;
      }
      else
      {
        bScanEndTag = s.FinishStartTagNoAttributes();
      }

      if (bScanEndTag)
      {

        s.Depth++;
        s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENT";

        while (true)
        {
          s.SkipWs();

          // 21 characters cover the opening character, the 19-character name and the one extra
          // character that IsNameEnd(20) inspects.
          s.EnsureBuffer(21);

          // The same OR-of-differences test is used as for single fields: the sum is zero only
          // when every chunk of the tag name matches.
          if (*(ushort*)(s.Buffer + s.Pos * 2) == 60 && *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 83 && (*(Int64*)(s.Buffer + (s.Pos + 1) * 2) - 0x0052004F00480053L | *(Int64*)(s.Buffer + (s.Pos + 5) * 2) - 0x0041004E002D0054L | *(Int64*)(s.Buffer + (s.Pos + 9) * 2) - 0x0046002D0045004DL | *(Int64*)(s.Buffer + (s.Pos + 13) * 2) - 0x004D004700410052L | (long)(ulong)(*(uint*)(s.Buffer + (s.Pos + 17) * 2) - 0x4E0045u) | (long)(ulong)(uint)(*(ushort*)(s.Buffer + (s.Pos + 19) * 2) - 84)) == 0 && s.IsNameEnd(20))
          {
            s.Pos += 20;

            // The list is created lazily on the first matching child, which keeps it null when no
            // child is found.
            if (objRet.m_SHORT_NAME_FRAGMENT == null) 
            {
              objRet.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            }

            bool bIsSubclass;

            objRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(s, out bIsSubclass));
            if (bIsSubclass) // false, if we were already fully finished
            {
              // 22 characters are buffered for the 21-character closing form of the name and the
              // character after it. If that form does not match, ThrowEndTagExpected names the
              // expected element.
              s.EnsureBuffer(22);

              // end tag
              if (((long)(ulong)(*(uint*)(s.Buffer + s.Pos * 2) - 0x2F003Cu) | *(Int64*)(s.Buffer + (s.Pos + 2) * 2) - 0x0052004F00480053L | *(Int64*)(s.Buffer + (s.Pos + 6) * 2) - 0x0041004E002D0054L | *(Int64*)(s.Buffer + (s.Pos + 10) * 2) - 0x0046002D0045004DL | *(Int64*)(s.Buffer + (s.Pos + 14) * 2) - 0x004D004700410052L | (long)(ulong)(*(uint*)(s.Buffer + (s.Pos + 18) * 2) - 0x4E0045u) | (long)(ulong)(uint)(*(ushort*)(s.Buffer + (s.Pos + 20) * 2) - 84)) != 0)
              {
                s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
              }

              s.Pos += 21;

              // After the closing name, s.Pos is advanced past an immediate close. Otherwise
              // SkipToTagEnd moves past whatever comes before the close.
              if (*(ushort*)(s.Buffer + s.Pos * 2) == 62) 
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
          else
          {
            // The first tag that is not a SHORT-NAME-FRAGMENT ends the loop without consuming it,
            // leaving it for the caller's end-tag check.
            break;
          }
        }
        if (objRet.m_SHORT_NAME_FRAGMENT != null) 
        {
          // TrimExcess drops the spare capacity that List growth left after the last Add.
          objRet.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        // This undoes the single Depth increment made before the loop, however many children were
        // read.
        s.Depth--;

        s.SkipWs();
      }
      else
      {
        s.SkipWs();
      }

      return objRet;
    }

  }
}
