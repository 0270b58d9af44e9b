/*
 * Serializes and parses a container element that holds only a list of SHORT-NAME-FRAGMENT
 * children, and each child is passed to SHORT_NAME_FRAGMENT.ToXml or SHORT_NAME_FRAGMENT.ScanXml.
 * Writing emits the open tag and a line break, each non-null list entry, then the end tag, and
 * ToXml adds one more line break. ScanXml tests no attribute names itself. After the start tag it
 * pushes the child name onto the reader's scope stack (i32ScopeCnt and sl), reads children while
 * the next tag is the child open tag, and then pops the scope. The container's own end tag is left
 * for the caller, which learns from bScanEndTag whether one follows.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Null until the first child is read or a list is assigned. The writer skips both a null list
    /// and null entries.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeGuard.Check();
      __ToXml(sbXml, sTag);
      sbXml.Add('\r', '\n');
    }

    internal void __ToXml(XmlStreamWriter sbXml, string sTag)
    {
      // Only the open tag is counted. For "SHORT-NAME-FRAGMENTS", 20 chars, the reserve is 25.
      int iLength = 5 + sTag.Length;
      sbXml.Reserve((uint) iLength);
      sbXml.Add('<');
      sbXml.Add(sTag);
      sbXml.Add('>', '\r', '\n');

      if (null != m_SHORT_NAME_FRAGMENT)
      {
        foreach (var v in m_SHORT_NAME_FRAGMENT)
        {
          if(null != v)
          {
            v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }

      sbXml.AddEndTag(sTag);
    }


    public static CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (XmlStreamReader xmlReader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return ScanXml(xmlReader, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the cursor just past the container's element name. It returns with the cursor on
    /// whatever follows the last child, after whitespace.
    /// </summary>
    internal static unsafe CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS ScanXml(XmlStreamReader xmlReader,
                                                                                 out bool bScanEndTag)
    {
      CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS v = new CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS();

      //  locate '>'
      bScanEndTag = true;
      // A plain '>' means children may follow. Otherwise ScanTag sets bScanEndTag, and when that
      // is false no children are read.
      if (('>' == *((char*)(xmlReader.pInputText + xmlReader.iInputTextIdx))))
      {
        ++xmlReader.iInputTextIdx;
      }
      else
      {
        bScanEndTag = xmlReader.ScanTag();
      }
      if (bScanEndTag)
      {
        //  child tags - ordered, mandatory/optional
        ++xmlReader.i32ScopeCnt;
        // The depth is raised just before this line and lowered after the loop, so the two steps
        // have to stay paired.
        xmlReader.sl[xmlReader.i32ScopeCnt] = "SHORT-NAME-FRAGMENT";
        for (; ; )
        {
          xmlReader.SkipWhiteSpace();
          xmlReader.Reserve(21);
          // The cheap '<' and 'S' tests come first, and the ORed differences are zero only on a
          // full match. ConfirmAvailable(20) runs last because && short-circuits. Example: on
          // "<SHORT-NAME-FRAGMENT>" the cursor moves 20 chars, to the '>'.
          if (('<' == *((char*)(xmlReader.pInputText + xmlReader.iInputTextIdx))) &&
              ('S' == *((char*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 1))) &&
              (0 == ((*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 1)) - 0x0052004F00480053) |
                     (*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 5)) - 0x0041004E002D0054) |
                     (*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 9)) - 0x0046002D0045004D) |
                     (*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 13)) - 0x004D004700410052) |
                     (Int64)(*((UInt32*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 17)) - 0x004E0045u) |
                     (Int64)(UInt32)(*((UInt16*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 19)) - 0x0054)
                    )
              ) &&
              (xmlReader.ConfirmAvailable(20))
            )
          {
            xmlReader.iInputTextIdx += 20;
            // The list is created on the first child only, so a container with no children keeps a
            // null list.
            if (null == v.m_SHORT_NAME_FRAGMENT)
            {
              v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            }
            bool bChildEndTag;
            v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(xmlReader, out bChildEndTag));
            // A child whose start tag closed with '>' still has an end tag to match. Its close is
            // 21 chars, '</' plus the name, and the '>' is consumed after it.
            if (bChildEndTag)
            {
              xmlReader.Reserve(22);
              if (0 != ((Int64)(*((UInt32*)(xmlReader.pInputText + xmlReader.iInputTextIdx)) - 0x002F003Cu) |
                        (*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 2)) - 0x0052004F00480053) |
                        (*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 6)) - 0x0041004E002D0054) |
                        (*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 10)) - 0x0046002D0045004D) |
                        (*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 14)) - 0x004D004700410052) |
                        (Int64)(*((UInt32*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 18)) - 0x004E0045u) |
                        (Int64)(UInt32)(*((UInt16*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 20)) - 0x0054)
                       )
                )
              {
                xmlReader.ScanEndTag("SHORT-NAME-FRAGMENT");
              }
              xmlReader.iInputTextIdx += 21;

              //  locate '>'
              if (('>' == *((char*)(xmlReader.pInputText + xmlReader.iInputTextIdx))))
              {
                ++xmlReader.iInputTextIdx;
              }
              else
              {
                xmlReader.ScanTagEnd();
              }
            }
          }
          else
          {
            // The first thing that is not a child open tag, including the container's end tag,
            // ends the loop with the cursor on it.
            break;
          }
        }

        if (null != v.m_SHORT_NAME_FRAGMENT)
        {
          // Drops spare list capacity once no more children can be added.
          v.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        --xmlReader.i32ScopeCnt;
        xmlReader.SkipWhiteSpace();
      }
      else
      {
        xmlReader.SkipWhiteSpace();
      }
      return (v);
    }
  }
}
