/*
 * Holds a list of SHORT-NAME-FRAGMENT child elements and converts it to and from XML. Writing
 * emits the wrapper start tag, then each non-null child through its own ToXml, then the end tag.
 * Parsing reads the end of the wrapper start tag and pushes the child name on the scanner's tag
 * stack. It then keeps matching a child start tag at the cursor, hands each match to
 * SHORT_NAME_FRAGMENT.FromXml and checks the closing tag, and pops the stack when no further child
 * start is found.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS_SHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using d.h;


namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
  {
    //
    // --- Fields ----------------------------------------------------------------------------------
    //	
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    /// <summary>
    /// Get or set the value specified in the XML Tag 'SHORT-NAME-FRAGMENT'
    /// </summary>
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      set { m_SHORT_NAME_FRAGMENT = value; }
      get { return m_SHORT_NAME_FRAGMENT; }
    }
    //
    // --- Methods ---------------------------------------------------------------------------------
    //
    //
    /// <remarks/>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      oop.IsXmlWrite();
      ToXmlKernel(sbXml, sTag);
      sbXml.Append("\r\n");
    }
    //
    /// <remarks/>
    internal void ToXmlKernel(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for the wrapper tag only; a 20-character tag gives 25, and children are not
      // counted here.
      uint capacity = (uint)(5 + sTag.Length);
      sbXml.AllocAddXXX(capacity);
      sbXml.Append("<");
      sbXml.Append(sTag);
      sbXml.Append(">\r\n");
      if (null != m_SHORT_NAME_FRAGMENT)
      {
        foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
        {
          // Null list entries are skipped, so they leave no trace in the output.
          if (null != x)
          {
            // Tag and type are passed the same name.
            x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.Append("</");
      sbXml.Append(sTag);
      sbXml.Append('>');
    }
    //
    /// <remarks/>
    public static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      oop.IsXmlWrite();
      using (Scan s = new Scan(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        return FromXml(s, out bool _);
      }
    }
    //
    /// <remarks/>
    unsafe internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXml(Scan s, out bool bScanEndTag)
    {
      DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS Result = new DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      if (*(s.Buffer + s.iBuffer) == '>')
      {
        s.iBuffer++;
      }
      else
      {
        bScanEndTag = s.ScanEndTag();
      }
      if (bScanEndTag)
      {
        // The push here must be matched by the decrement after the loop; it happens only when the
        // wrapper has content.
        s.iTagStack++;
        s.TagStack[s.iTagStack] = "SHORT-NAME-FRAGMENT";
        for (; ; )
        {
          s.SkipWhitespaceChars();
          // The start-tag comparison reads 21 characters, matching this argument.
          s.aLess(21);
          // A child is taken only if '<' and the packed name comparison both match and
          // FreeOrMove(20) also returns true.
          if (*(s.Buffer + s.iBuffer) == '<' && *(s.Buffer + s.iBuffer + 1) == 'S' && (*(long*)(s.Buffer + s.iBuffer + 1) - 23081287397408851L | *(long*)(s.Buffer + s.iBuffer + 5) - 18296208496590932L | *(long*)(s.Buffer + s.iBuffer + 9) - 19703441647796301L | *(long*)(s.Buffer + s.iBuffer + 13) - 21673878153658450L | *(uint*)(s.Buffer + s.iBuffer + 17) - 5111877U | *(ushort*)(s.Buffer + s.iBuffer + 19) - 84U) == 0L && s.FreeOrMove(20))
          {
            s.iBuffer += 20;
            // The list is created on the first child, so a wrapper with no children leaves the
            // property null rather than empty.
            if (Result.m_SHORT_NAME_FRAGMENT == null)
            {
              Result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            }
            Result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag1));
            // The closing tag is checked here only when the child reported that it consumed
            // content.
            if (bScanEndTag1)
            {
              s.aLess(22);
              // The closing-tag comparison reads 22 characters; any mismatched word calls Fall
              // with the child name.
              if ((*(uint*)(s.Buffer + s.iBuffer) - 0x2F003CU | *(long*)(s.Buffer + s.iBuffer + 2) - 23081287397408851L | *(long*)(s.Buffer + s.iBuffer + 6) - 18296208496590932L | *(long*)(s.Buffer + s.iBuffer + 10) - 19703441647796301L | *(long*)(s.Buffer + s.iBuffer + 14) - 21673878153658450L | *(uint*)(s.Buffer + s.iBuffer + 18) - 5111877U | *(ushort*)(s.Buffer + s.iBuffer + 20) - 84U) != 0L)
              {
                s.Fall("SHORT-NAME-FRAGMENT");
              }
              s.iBuffer += 21;
              // After the 21 matched characters a '>' is consumed directly; otherwise
              // ScanEndTagerr handles the rest of the tag.
              if (*(s.Buffer + s.iBuffer) == '>')
              {
                s.iBuffer++;
              }
              else
              {
                s.ScanEndTagerr();
              }
            }
          }
          else
          {
            // Anything that is not a child start tag ends the loop.
            break;
          }
        }
        if (Result.m_SHORT_NAME_FRAGMENT != null)
        {
          // TrimExcess runs only on a list that exists and drops spare capacity once all children
          // are read.
          Result.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        s.iTagStack--;
        s.SkipWhitespaceChars();
      }
      else
      {
        s.SkipWhitespaceChars();
      }
      return Result;
    }
  }
}
