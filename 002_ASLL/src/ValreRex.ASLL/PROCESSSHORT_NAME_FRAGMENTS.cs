/*
 * Holds a list of SHORT-NAME-FRAGMENT children and converts it to and from XML. ToXml writes an
 * attribute-free start tag, then each non-null item through its own ToXml, then passes the tag
 * name to the writer again. FromXml wraps the text in a scanner that expects the root
 * SHORT-NAME-FRAGMENTS. FromXml_ then reads consecutive child elements into a list it creates on
 * first use.
 */
using ValreRex.Xml.Dialects.File_PROCESSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
  /// <summary>
  /// Data element representing a [PROCESSSHORT_NAME_FRAGMENTS] with all contained data
  /// </summary>
  public partial class PROCESSSHORT_NAME_FRAGMENTS
  {
    #region Fields
    /// <summary>
    /// Null when no fragment was read or assigned; an empty or null list writes no child elements.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    #endregion
    #region Properties
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get
      {
        return this.m_SHORT_NAME_FRAGMENT;
      }
      set
      {
        this.m_SHORT_NAME_FRAGMENT = value;
      }
    }
    #endregion
    #region Methods
    /// <summary>
    /// Create XML from data element.
    /// </summary>
    /// <param name="sbXml">Xml in string representation</param>
    /// <param name="sTag">Tag name for XML node</param>
    public void ToXml(
      XmlStreamWriter sbXml,
      string sTag)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      this.ToXml_(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    /// <summary>
    /// internal implementation of ToXml
    /// </summary>
    /// <param name="sbXml"></param>
    /// <param name="sTag"></param>
    internal void ToXml_(
      XmlStreamWriter sbXml,
      string sTag)
    {
      // Only the start tag is counted: tag "SHORT-NAME-FRAGMENTS" (20 chars) gives 25, and child
      // sizes are not included.
      int cBuffer = 5 + sTag.Length;
      sbXml.__n25847212264bcb4a2fbc2383((uint)cBuffer);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // Always closed with '>' and a line break, with no self-closing form even when the list is
      // null.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      if(null != this.m_SHORT_NAME_FRAGMENT)
      {
        foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
        {
          if(null != item)
          {
            // Both the element name and the type argument are "SHORT-NAME-FRAGMENT".
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    /// <summary>
    /// Create data element object from Xml stream.
    /// </summary>
    /// <param name="sXml">Xml in string representation</param>
    /// <returns>Data element bject</returns>
    /// <remarks>Must be the root element of the XML document</remarks>
    public static PROCESSSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (global::Native.XmlStreamScanner parse = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false ))
      {
        bool bDummy;
        return PROCESSSHORT_NAME_FRAGMENTS.FromXml_(parse, out bDummy);
      }
    }
    /// <summary>
    /// internal implementation of FromXml.
    /// </summary>
    /// <param name="parse">XmlScanner</param>
    /// <param name="bScanEndTag">passing back to call - reading ScanEndTag or EndTag</param>
    /// <returns>Data element bject</returns>
    internal static unsafe PROCESSSHORT_NAME_FRAGMENTS FromXml_(
      global::Native.XmlStreamScanner parse,
      out bool bScanEndTag)
    {
      char *td;
      PROCESSSHORT_NAME_FRAGMENTS obj;
      obj = new PROCESSSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // No attribute loop runs. The char at the current position is tested for '>'; anything else
      // goes to __nb20b79d72fb45f4d02c9b038, whose result decides whether children are read.
      if (parse.__nc02178d24f5ed778c06f45b1[parse.__nfbf985a0b409cfd823ca7453] == '>')
      {
        parse.__nfbf985a0b409cfd823ca7453++;
      }
      else
      {
        bScanEndTag = parse.__nb20b79d72fb45f4d02c9b038();
      }
      if(bScanEndTag)
      {
        // The depth counter is raised and "SHORT-NAME-FRAGMENT" is recorded at the new level while
        // the children are read.
        parse.__n422bc3492ff34cb974613531++;
        parse.__n47583fe7b7ca5a7c666238e6[
          parse.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

        for (; ; )
        {
          parse.__n5e747b5623309ecb8547ce49();
          // 21 is one more than the 20 chars of '<SHORT-NAME-FRAGMENT' tested below.
          parse.__n25847212264bcb4a2fbc2383(21);
          td = parse.__nc02178d24f5ed778c06f45b1 + parse.__nfbf985a0b409cfd823ca7453;
          if (td[0] != '<' || td[1] != 'S' ||
            *(ulong *)(td + 1) != 23081287397408851UL ||
            *(ulong *)(td + 5) != 18296208496590932UL ||
            *(ulong *)(td + 9) != 19703441647796301UL ||
            *(ulong *)(td + 13) != 21673878153658450UL ||
            *(uint *)(td + 17) != 5111877U ||
            td[19] != 'T' ||
            !parse.__nc8d19c0233e2ff22d8e08c18(20U))
              /* '<SHORT-NAME-FRAGMENT' */
          {
            // The first text that is not a fragment start ends the loop, leaving the position at
            // that text.
            break;
          }
          parse.__nfbf985a0b409cfd823ca7453 += 20U;
          // Created on the first fragment only, so input without fragments leaves the list null.
          if(obj.m_SHORT_NAME_FRAGMENT == null)
          {
            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
          bool bRead;
          obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(parse, out bRead));
          // When bRead is true, '</SHORT-NAME-FRAGMENT' must follow; a mismatch calls
          // __ne0e72642323c3b9944a1ee93 with the name. After the 21 chars, a '>' is consumed, and
          // any other char goes to __nf4a8642634f5dd9ed1159f35.
          if(bRead)
          {
            parse.__n25847212264bcb4a2fbc2383(22);
            td = parse.__nc02178d24f5ed778c06f45b1 + parse.__nfbf985a0b409cfd823ca7453;
            if (*(uint *)td != 3080252U ||
              *(ulong *)(td + 2) != 23081287397408851UL ||
              *(ulong *)(td + 6) != 18296208496590932UL ||
              *(ulong *)(td + 10) != 19703441647796301UL ||
              *(ulong *)(td + 14) != 21673878153658450UL ||
              *(uint *)(td + 18) != 5111877U ||
              td[20] != 'T') /* '</SHORT-NAME-FRAGMENT' */
            {
              parse.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
            }
            parse.__nfbf985a0b409cfd823ca7453 += 21U;
            if(parse.__nc02178d24f5ed778c06f45b1[parse.__nfbf985a0b409cfd823ca7453] == '>')

            {
              parse.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              parse.__nf4a8642634f5dd9ed1159f35();
            }
          }

        }
        if (obj.m_SHORT_NAME_FRAGMENT != null)
        {
          // Shrinks capacity to the count of fragments read.
          obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        // Restores the depth raised before the loop, so the caller continues at its own level.
        parse.__n422bc3492ff34cb974613531--;

        parse.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        parse.__n5e747b5623309ecb8547ce49();
      }
      return obj;
    }
    #endregion
  }

}
