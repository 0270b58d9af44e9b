/*
 * Holds a list of SHORT_NAME_FRAGMENT items and converts it to and from XML text. ToXml and jxf
 * write an opening tag, then each non-null item through that item's own ToXml, then a closing
 * call. FromXml builds a scanner over a string, and jxg walks it by reading raw characters at the
 * scanner's cursor. jxg matches each child opening tag, hands the child body to
 * SHORT_NAME_FRAGMENT.aef and then checks the child's closing tag. jxf and jxg are internal so
 * that an enclosing element can call them with its own writer or scanner partway through a stream.
 */
using ValreRex.Xml.Dialects.File_ProcessorCoreShortNameFragments;
using System.Xml;
using System.Xml.Serialization;
using ValreRex;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
  public class PROCESSOR_CORESHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until a child is parsed or a list is assigned, and both jxf and jxg treat null as
    /// having no children.
    /// </summary>
    protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
    /// Writes the element through jxf, then adds a line break after it, which jxf does not write
    /// after its closing call.
    /// </summary>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      jxf(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void jxf(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // This value goes to the writer before the opening tag; for example, the 20-character tag
      // SHORT-NAME-FRAGMENTS gives 25.
      int nTagLength = 5 + sTag.Length;

      sbXml.__n25847212264bcb4a2fbc2383((uint)nTagLength);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

      // A null list and null entries are both skipped, so an empty element is written as just the
      // opening tag followed by the closing call.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach(var item in m_SHORT_NAME_FRAGMENT)
        {
          if(item != null)
          {
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }

      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static PROCESSOR_CORESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The scanner is disposed when parsing ends, and this top-level call ignores the end-tag
      // flag that jxg reports.
      using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return jxg(s, out bScanEndTag);
      }
    }

    internal unsafe static PROCESSOR_CORESHORT_NAME_FRAGMENTS jxg(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      PROCESSOR_CORESHORT_NAME_FRAGMENTS p = new PROCESSOR_CORESHORT_NAME_FRAGMENTS();
      bScanEndTag = true;

      // A '>' at the cursor means the opening tag is closed and children follow; otherwise the
      // scanner call decides whether there is content to read.
      if(*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
      {
        ++s.__nfbf985a0b409cfd823ca7453;
      }
      else
      {
        bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
      }

      // When the flag is false, no children are read and p is returned with a null list.
      if(bScanEndTag)
      {
        // Increments a scanner counter and stores the expected child name at that index; the
        // decrement after the loop restores the counter, so these two steps must stay paired.
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

        // Leaves the loop at the first position where the child opening tag does not match.
        for(;;)
        {
          s.__n5e747b5623309ecb8547ce49();
          s.__n25847212264bcb4a2fbc2383(21);

          // <SHORT-NAME-FRAGMENT
          if(!(*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '<' && *((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 'S' &&
            *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 23081287397408851L && *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) == 18296208496590932L &&
            *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) == 19703441647796301L && *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) == 21673878153658450L &&
            *(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) == 5111877u && *((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 19) == 'T' &&
            s.__nc8d19c0233e2ff22d8e08c18(20u)
          ))
          {
            break;
          }

          // Skips the 20 characters of the matched opening tag, which are '<' plus the
          // 19-character element name.
          s.__nfbf985a0b409cfd823ca7453 += 20;

          // The list is created only on the first match, so it stays null when no child is found.
          if(p.m_SHORT_NAME_FRAGMENT == null)
          {
            p.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
          }
          bool bScanEndTag2;
          p.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTag2));
          // A closing tag is expected here only when the child reported that it had content.
          if(bScanEndTag2)
          {
            s.__n25847212264bcb4a2fbc2383(22);

            if(!(*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3080252u &&
              *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) == 23081287397408851L && *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) == 18296208496590932L &&
              *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) == 19703441647796301L && *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) == 21673878153658450L &&
              *(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) == 5111877u && *((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 20) == 'T'))
            {
              // Called with the element name when the characters at the cursor do not match the
              // expected closing tag.
              s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
            }

            s.__nfbf985a0b409cfd823ca7453 += 21;

            // After the closing tag, a '>' is consumed directly; any other character is left to
            // another scanner call.
            if(*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }

        if(p.m_SHORT_NAME_FRAGMENT != null)
        {
          // Shrinks the list's capacity to its count once parsing is done.
          p.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }

        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        s.__n5e747b5623309ecb8547ce49();
      }

      return p;
    }
  }
}
