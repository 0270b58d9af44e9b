/*
 * Holds a list of SHORT_NAME_FRAGMENT items and converts it to and from an XML element whose
 * children are SHORT-NAME-FRAGMENT elements. Serializing writes the start tag, asks each non-null
 * item to write itself, and closes the tag. Deserializing matches child start tags one after
 * another and hands each to SHORT_NAME_FRAGMENT_DESERIALIZE. It consumes a child's closing tag
 * only when that call reports content, and it stops at the first element that is not a fragment.
 * While children are read, the child tag name is pushed on the scanner's TagStack and popped
 * afterwards.
 */
using REFBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.V3_TD_EVENT_FRAMESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Class which contains members of TD_EVENT_FRAMESHORT_NAME_FRAGMENTS
  /// </summary>
  public class TD_EVENT_FRAMESHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Member of TD_EVENT_FRAMESHORT_NAME_FRAGMENTS: SHORT_NAME_FRAGMENT 
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    /// <summary>
    /// Member of TD_EVENT_FRAMESHORT_NAME_FRAGMENTS: SHORT_NAME_FRAGMENT 
		/// </summary>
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

    /// <summary>
    /// Creates an XML encoded string from an instance of TD_EVENT_FRAMESHORT_NAME_FRAGMENTS
    /// </summary>
    /// <param name="sbXml">Receiver of the XML encoded string</param>
    /// <param name="sTag">Tag name to use for serialization</param>
    public void ToXml(XmlStreamWriter sbXml, String sTag)
    {
      XmlSnippets.Initialize();
      TD_EVENT_FRAMESHORT_NAME_FRAGMENTS_SERIALIZE(sbXml, sTag);
      sbXml.Write('\r', '\n');
      return;
    } // ToXml()

    internal void TD_EVENT_FRAMESHORT_NAME_FRAGMENTS_SERIALIZE(XmlStreamWriter sbXml, String sTag)
    {
      // Reserves room only for '<', the tag and '>' with CR LF, because each child reserves its
      // own space when it is written. For example, a 20-character tag gives 25.
      Int32 iXmlLen = 5 + sTag.Length;
      sbXml.EnsureLength((UInt32)iXmlLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      // A null list writes an empty element, and null entries inside the list are skipped.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT curList in m_SHORT_NAME_FRAGMENT)
        {
          if (curList != null)
          {
            curList.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.WriteEndTag(sTag);
      return;
    } // TD_EVENT_FRAMESHORT_NAME_FRAGMENTS_SERIALIZE()

    /// <summary>
    /// Creates a new instance of TD_EVENT_FRAMESHORT_NAME_FRAGMENTS
    /// from an XML encoded string.
    /// </summary>
    /// <param name="sXml">String containing XML encoded data which shall unpacked</param>
    /// <returns>New instance of TD_EVENT_FRAMESHORT_NAME_FRAGMENTS. This function raises an exception if the passed XML string is invalid.</returns>
    public static TD_EVENT_FRAMESHORT_NAME_FRAGMENTS FromXml(String sXml)
    {
      XmlSnippets.Initialize();
      using (REFBuffer s = new REFBuffer(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        Boolean bScanEndTag;
        return TD_EVENT_FRAMESHORT_NAME_FRAGMENTS_DESERIALIZE(s, out bScanEndTag);
      }
    } // FromXml()

    internal static unsafe TD_EVENT_FRAMESHORT_NAME_FRAGMENTS TD_EVENT_FRAMESHORT_NAME_FRAGMENTS_DESERIALIZE(REFBuffer s, [System.Runtime.InteropServices.Out()] out Boolean bScanEndTag)
    {
      TD_EVENT_FRAMESHORT_NAME_FRAGMENTS instTD_EVENT_FRAMESHORT_NAME_FRAGMENTS = new TD_EVENT_FRAMESHORT_NAME_FRAGMENTS();
      // A plain '>' opens the content. Otherwise ScanEndTag decides, and when it returns false no
      // children are read and the list stays null.
      bScanEndTag = true;
      if (s.Ptr[s.Index] == '>')
      {
        s.Index++;
      }
      else
      {
        bScanEndTag = s.ScanEndTag();
      }
      if (bScanEndTag)
      {
        // Pushes the expected child name at a new level; the matching TagLevel-- at the end keeps
        // the stack balanced.
        s.TagLevel++;
        s.TagStack[s.TagLevel] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          s.SkipWhitespace();
          // The test below reads 20 characters from Index ('<' plus the 19-character name), so
          // enough input must be buffered before the pointer reads.
          s.EnsureMinimumBytesTillBufferEnd(21);
//          Expecting '<SHORT-NAME-FRAGMENT'
          if ((s.Ptr[s.Index] == '<') && (s.Ptr[s.Index + 1] == 'S')
              && (((*(Int64*)(s.Ptr + s.Index + 1) ^ 0x0052004F00480053L)
              | (*(Int64*)(s.Ptr + s.Index + 5) ^ 0x0041004E002D0054L)
              | (*(Int64*)(s.Ptr + s.Index + 9) ^ 0x0046002D0045004DL)
              | (*(Int64*)(s.Ptr + s.Index + 13) ^ 0x004D004700410052L)
              | (*(UInt32*)(s.Ptr + s.Index + 17) ^ 0x004E0045u)
              | (UInt32)(s.Ptr[s.Index + 19] ^ 'T')) == 0)
              && s.SaveBufferBytes(20))
          {
            // Leaves the cursor at the child's attributes, which is where the child deserializer
            // expects to start.
            s.Index += 20;
            // The list is created only when the first child is found, so an element without
            // children deserializes to a null list.
            if (instTD_EVENT_FRAMESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
            {
              instTD_EVENT_FRAMESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            }
            Boolean bScanEndTag2;
            instTD_EVENT_FRAMESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT_DESERIALIZE(s, out bScanEndTag2));
            // When the child reports content, its closing tag is still unread and must be matched
            // here.
            if (bScanEndTag2)
            {
              // The closing-tag compare reads 21 characters ('</' and the name).
              s.EnsureMinimumBytesTillBufferEnd(22);
              // Any mismatch in the closing tag is reported through ScanTagExceptionUnexpected
              // with the expected name.
              if (((*(UInt32*)(s.Ptr + s.Index) ^ 0x002F003Cu)
                            | (*(Int64*)(s.Ptr + s.Index + 2) ^ 0x0052004F00480053L)
                            | (*(Int64*)(s.Ptr + s.Index + 6) ^ 0x0041004E002D0054L)
                            | (*(Int64*)(s.Ptr + s.Index + 10) ^ 0x0046002D0045004DL)
                            | (*(Int64*)(s.Ptr + s.Index + 14) ^ 0x004D004700410052L)
                            | (*(UInt32*)(s.Ptr + s.Index + 18) ^ 0x004E0045u)
                            | (UInt32)(s.Ptr[s.Index + 20] ^ 'T')) != 0)
              {
                s.ScanTagExceptionUnexpected("SHORT-NAME-FRAGMENT");
              }
              s.Index += 21;
              // A '>' right after the name completes the closing tag; anything else is left to
              // LongScanEndTag.
              if (s.Ptr[s.Index] == '>')
              {
                s.Index++;
              }
              else
              {
                s.LongScanEndTag();
              }
            }
          }
          else
          {
            // Any other content ends the list and is left unconsumed for the caller.
            break;
          }
        } // while
        if (instTD_EVENT_FRAMESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
        {
          // Shrinks the list's capacity to its count once no more children can be added.
          instTD_EVENT_FRAMESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        s.TagLevel--;
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return instTD_EVENT_FRAMESHORT_NAME_FRAGMENTS;
    } // TD_EVENT_FRAMESHORT_NAME_FRAGMENTS_DESERIALIZE()
  }
}
