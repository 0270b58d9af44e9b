/*
 * Writes and reads a wrapper element with no attributes that holds a list of SHORT-NAME-FRAGMENT
 * children. __ToXml writes each non-null list entry through its own ToXml between the wrapper's
 * tags. __FromXml collects children in a loop until the next element is not a SHORT-NAME-FRAGMENT,
 * handing each one to SHORT_NAME_FRAGMENT.__FromXml.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS;
#pragma warning disable CS0219 // unused value assigned
#pragma warning disable CA1303 // string literal, use resource
#pragma warning disable CA1822 // use static
#pragma warning disable CA1063 // use IDisposable interface

using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS
  {
   protected  List<SHORT_NAME_FRAGMENT>                   m_SHORT_NAME_FRAGMENT;

   public  List<SHORT_NAME_FRAGMENT>                   SHORT_NAME_FRAGMENT  { get  { return m_SHORT_NAME_FRAGMENT;                   }
                                                               set  { m_SHORT_NAME_FRAGMENT = value;                  } }


    public void  ToXml  (XmlStreamWriter sbXml, string sTag)
    {
    global::ValreRex.Xml.Dialects.File_DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS.D.oop.IsNotNull(sbXml);
      __ToXml(sbXml, sTag);

      sbXml.Append((byte)'\r', (byte)'\n');
    }

    internal void __ToXml  (XmlStreamWriter sbXml, string sTag)
    {
      // Only the wrapper's own tags are counted (tag length plus 5), not the children.
      int  iSize = sTag.Length + 5;

      sbXml.EnsureCapacity((uint)iSize);
      sbXml.Append((byte)'<');
      sbXml.Append(sTag);

      sbXml.Append((byte)'>', (byte)'\r', (byte)'\n');

      // A null list and an empty list both give an element with no children. Null entries are
      // skipped, so fewer children can be written than the list holds.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT sub in m_SHORT_NAME_FRAGMENT)
        {
          if (sub != null)  sub.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }

      }


      sbXml.Append("</", sTag, ">");
    }

    /// <summary>
    /// Expects a root named SHORT-NAME-FRAGMENTS; the end-tag flag is discarded.
    /// </summary>
    public static DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS FromXml  (string  sXml)
    {
      global::ValreRex.Xml.Dialects.File_DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS.D.oop.IsNotNull(sXml);
      using  XmlScanner  s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false);
      return  __FromXml(s,  out  bool  bScanEndTag);
    }

    internal static DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS __FromXml  (XmlScanner  s, out  bool  bScanEndTag)
    {
      
      DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS  sst = new DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS();

      bScanEndTag = true;
      // There is no attribute loop: '>' opens content, otherwise NotEndWithoutAttributes decides.
      if (s.IsCharCi('>'))                                                   s.Shift(1);
      else                                             bScanEndTag = s.NotEndWithoutAttributes();

      if (bScanEndTag)
      {
      // All children share one name, so Tags is set once for the whole loop.
      s.TagLevel++;
      s.Tags[s.TagLevel] = "SHORT-NAME-FRAGMENT";

      while (true)
      {
      s.SkipBlanks();

           s.Need(21);
      // The loop stops at the first element that is not a SHORT-NAME-FRAGMENT and leaves it
      // unconsumed for the caller.
      if (s.IsWordCi("<SHORT-NAME-FRAGMENT") == false || !s.IsNameEnd(20))  break;
      s.Shift(20);
      {
       // The list is created only on the first child, so a wrapper with no children parses to a
       // null list, not an empty one.
       if (sst.m_SHORT_NAME_FRAGMENT == null)  sst.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
       bool  bSHORT_NAME_FRAGMENT;
       sst.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s,  out  bSHORT_NAME_FRAGMENT));

       if (bSHORT_NAME_FRAGMENT)
       {
                                          // When the child had content, the 21-character
                                          // "</SHORT-NAME-FRAGMENT" is matched with one character
                                          // of lookahead, then closed by '>' or by ScanTagEnd.
                                          s.Need(22);
        if (!s.IsWordCi("</SHORT-NAME-FRAGMENT"))     s.SyntaxError("SHORT-NAME-FRAGMENT");
                                          s.Shift(21);
         if (s.IsCharCi('>'))                                         s.Shift(1);
         else                                                         s.ScanTagEnd();
      }}}

      // Drops the spare capacity left by list growth once all children are read.
      if (sst.m_SHORT_NAME_FRAGMENT != null)  sst.m_SHORT_NAME_FRAGMENT.TrimExcess();

      s.TagLevel--;
      s.SkipBlanks();

      }
      else  s.SkipBlanks();

      return  sst;
    }
  }
}
