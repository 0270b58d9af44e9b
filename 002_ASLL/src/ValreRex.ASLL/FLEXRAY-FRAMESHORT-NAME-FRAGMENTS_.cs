/*
 * Writes and reads a wrapper element that holds a list of SHORT_NAME_FRAGMENT children.
 * InternalToXml emits a bare start tag, each non-null item through SHORT_NAME_FRAGMENT.ToXml, and
 * the end tag. ScanXml accepts no attributes, then loops over repeated child start tags, hands
 * each to SHORT_NAME_FRAGMENT.ScanXml and reads its end tag. The list stays null until a first
 * child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_FRAMESHORT_NAME_FRAGMENTS_;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class FLEXRAY_FRAMESHORT_NAME_FRAGMENTS
  {

    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }


    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      this.InternalToXml(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }


    internal void InternalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // Only the start tag is reserved here; for the tag "SHORT-NAME-FRAGMENTS" (20 characters)
      // this is 25.
      int nLen = 5 + (sTag.Length);
      sbXml.EnsureBufferContainsSpace((uint)nLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      // A null list still yields an empty start and end tag pair, and null items are skipped
      // rather than written.
      if(this.m_SHORT_NAME_FRAGMENT != null)
      {
        foreach(SHORT_NAME_FRAGMENT e in this.m_SHORT_NAME_FRAGMENT)
        {
          if(e != null)
          {
            e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.WriteEndTag(sTag);
    }


    public static FLEXRAY_FRAMESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      bool bScanEndTag;
      // The scanner is opened on the wrapper's element name, which differs from the class name.
      using(XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        return FLEXRAY_FRAMESHORT_NAME_FRAGMENTS.ScanXml(s, out bScanEndTag);
      }
    }


    internal static unsafe FLEXRAY_FRAMESHORT_NAME_FRAGMENTS ScanXml(XmlScanner s, out bool bScanEndTag)
    {
      FLEXRAY_FRAMESHORT_NAME_FRAGMENTS obj = new FLEXRAY_FRAMESHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // No attributes are expected: a single terminator character is stepped over, and anything
      // else goes to ScanNoAttrFinish, which decides whether children follow.
      if(*(ushort*)(s.pChar + (s.nChar * 2)) == 62)
      {
        s.nChar += 1u;
      }
      else
      {
        bScanEndTag = s.ScanNoAttrFinish();
      }
      if(bScanEndTag)
      {
        s.nLevel += 1;
        s.sScanPath[s.nLevel] = "SHORT-NAME-FRAGMENT";
        while(true)
        {
          s.CheckNextText();
          s.EnsureTextContainsSpace(21);
          // The 20 characters are compared as four longs, one int and one ushort with their
          // differences OR-ed, after a quick check of the first two; any mismatch ends the loop at
          // the first text that is not this child.
          if(*(ushort*)(s.pChar + (s.nChar * 2)) != 60 || *(ushort*)(s.pChar + ((s.nChar + 1) * 2)) != 83 || (*(long*)(s.pChar + ((s.nChar + 1) * 2)) - 23081287397408851L | *(long*)(s.pChar + ((s.nChar + 5) * 2)) - 18296208496590932L | *(long*)(s.pChar + ((s.nChar + 9) * 2)) - 19703441647796301L | *(long*)(s.pChar + ((s.nChar + 13) * 2)) - 21673878153658450L | (long)(ulong)((uint)*(int*)(s.pChar + ((s.nChar + 17) * 2)) - 5111877) | (long)(ulong)(*(ushort*)(s.pChar + ((s.nChar + 19) * 2)) - 84)) != 0L || !s.CheckInnerText(20))
          {
            break;
          }
          s.nChar += 20u;
          // Created lazily, so an element with no children leaves the field null rather than an
          // empty list.
          if(obj.m_SHORT_NAME_FRAGMENT == null)
          {
            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
          bool bTrue;
          obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bTrue));
          if(bTrue)
          {
            s.EnsureTextContainsSpace(22);
            // Closing-tag check over 21 characters, shifted by two for the longer prefix; on a
            // mismatch ScanInvalidTag is called, and the cursor still advances.
            if(((uint)*(int*)(s.pChar + (s.nChar * 2)) - 3080252) != 0 || (*(long*)(s.pChar + ((s.nChar + 2) * 2)) - 23081287397408851L | *(long*)(s.pChar + ((s.nChar + 6) * 2)) - 18296208496590932L | *(long*)(s.pChar + ((s.nChar + 10) * 2)) - 19703441647796301L | *(long*)(s.pChar + ((s.nChar + 14) * 2)) - 21673878153658450L | (long)(ulong)((uint)*(int*)(s.pChar + ((s.nChar + 18) * 2)) - 5111877) | (long)(ulong)(*(ushort*)(s.pChar + ((s.nChar + 20) * 2)) - 84)) != 0L)
            {
              s.ScanInvalidTag("SHORT-NAME-FRAGMENT");
            }
            s.nChar += 21u;
            // A single terminator character is stepped over; any other text goes to ScanTagFinish.
            if(*(ushort*)(s.pChar + (s.nChar * 2)) == 62)
            {
              s.nChar += 1u;
            }
            else
            {
              s.ScanTagFinish();
            }
          }
        }
        // Once the list size is final, TrimExcess drops the spare capacity left by Add growth.
        if(obj.m_SHORT_NAME_FRAGMENT != null)
        {
          obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        s.nLevel -= 1;
        s.CheckNextText();
      }
      else
      {
        // When ScanNoAttrFinish reports no content, the object comes back with a null list.
        s.CheckNextText();
      }
      return obj;
    }


  }
}
