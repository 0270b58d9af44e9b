/*
 * Reads and writes a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * elements. ToXml2 writes a start tag with no attributes, one child for each non-null list entry,
 * and the end tag. FromXml2 reads consecutive SHORT-NAME-FRAGMENT elements until the text at the
 * cursor is no longer that start tag. It parses each one with SHORT_NAME_FRAGMENT.FromXml2 on the
 * shared scanner cursor and collects the results in the list.
 */
using XmlScanBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Linq;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// A null list and an empty list both write no children. A parse that finds no children leaves
    /// the list null, so an empty list comes back as null.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }

    /// <summary>Serializes an object to an XML string</summary>
    /// <param name="sbXml">Result XML string</param>
    /// <param name="sTag">Name of the XML tag</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      StackTraceHelper.EnterNamespace();
      ToXml2(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml2(XmlStreamWriter sbXml, string sTag)
    {
      // The capacity covers only the tag. For example, sTag "SHORT-NAME-FRAGMENTS" (20 characters)
      // reserves 25.
      int lLength = 5 + sTag.Length;
      sbXml.SetCapacity((uint)lLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (var xSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
        {
          // Null entries are skipped, so the list can hold more entries than there are written
          // children.
          if (xSHORT_NAME_FRAGMENT != null)
          {
            xSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    public static PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      StackTraceHelper.EnterNamespace();
      using (XmlScanBase s = new XmlScanBase(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return FromXml2(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// No attributes are scanned, so the cursor must already be where '&gt;' or the closing form of
    /// the start tag begins.
    /// </summary>
    internal static unsafe PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS FromXml2(XmlScanBase s, out bool bScanEndTag)
    {
      PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS x = new PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      if (*(char*)((byte*)s.m_pBegin + s.m_iT * 2) == '>')
      {
        s.m_iT++;
      }
      else
      {
        bScanEndTag = s.ScanClosingAngleBracket();
      }
      if (bScanEndTag)
      {
        s.m_iLevel++;
        // The expected tag name is stored once for the whole loop, because every pass reads the
        // same element.
        s.m_aTags[s.m_iLevel] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          s.ScanSpacesStd();
          s.SetScanMinChars(21);
          // The loop stops at the first text that is not a complete SHORT-NAME-FRAGMENT start tag,
          // such as this container's end tag. The ORed chunk differences are nonzero on any
          // mismatch.
          if (*(char*)((byte*)s.m_pBegin + s.m_iT * 2) != '<' || *(char*)((byte*)s.m_pBegin + (s.m_iT + 1) * 2) != 'S' || (*(long*)((byte*)s.m_pBegin + (s.m_iT + 1) * 2) - 23081287397408851L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 5) * 2) - 18296208496590932L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 9) * 2) - 19703441647796301L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 13) * 2) - 21673878153658450L | (long)(ulong)(*(uint*)((byte*)s.m_pBegin + (s.m_iT + 17) * 2) - 5111877u) | (long)(ulong)(uint)(*(char*)((byte*)s.m_pBegin + (s.m_iT + 19) * 2) - 'T')) != 0L || !s.TestNextChars(20u))
          {
            break;
          }
          s.m_iT += 20;
          // The list is created only when the first child is found, which keeps it null when there
          // are no children.
          if (x.m_SHORT_NAME_FRAGMENT == null)
          {
            x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
          bool bScanEndTag2;
          x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(s, out bScanEndTag2));
          if (bScanEndTag2)
          {
            s.SetScanMinChars(22);
            // A child with content must be followed directly by its own end tag, or
            // ScanErrorEndTag is called.
            if (((long)(ulong)(*(uint*)((byte*)s.m_pBegin + s.m_iT * 2) - 3080252u) | *(long*)((byte*)s.m_pBegin + (s.m_iT + 2) * 2) - 23081287397408851L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 6) * 2) - 18296208496590932L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 10) * 2) - 19703441647796301L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 14) * 2) - 21673878153658450L | (long)(ulong)(*(uint*)((byte*)s.m_pBegin + (s.m_iT + 18) * 2) - 5111877u) | (long)(ulong)(uint)(*(char*)((byte*)s.m_pBegin + (s.m_iT + 20) * 2) - 'T')) != 0L)
            {
              s.ScanErrorEndTag("SHORT-NAME-FRAGMENT");
            }
            s.m_iT += 21;
            if (*(char*)((byte*)s.m_pBegin + s.m_iT * 2) == '>')
            {
              s.m_iT++;
            }
            else
            {
              s.SkipClosingAngleBracket();
            }
          }
        }
        if (x.m_SHORT_NAME_FRAGMENT != null)
        {
          // Releases spare list capacity once all children have been read.
          x.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        // Restores the level and skips whitespace so that the caller's end-tag check starts at
        // '<'.
        s.m_iLevel--;
        s.ScanSpacesStd();
      }
      else
      {
        s.ScanSpacesStd();
      }
      return x;
    }
  }
}
