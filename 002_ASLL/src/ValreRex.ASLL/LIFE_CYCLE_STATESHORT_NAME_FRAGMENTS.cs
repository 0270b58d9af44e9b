/*
 * Reads and writes an XML element whose content is a sequence of SHORT-NAME-FRAGMENT children,
 * kept in a list. ToXml writes the start tag, each non-null child through its own ToXml, and the
 * end tag, then a line break; ___ToXml does the same without that final break. FromXml opens a
 * scan context on the string and passes it to FromXmlI, which walks the characters in place
 * through unsafe pointer reads and hands each child to SHORT_NAME_FRAGMENT.FromXmlE.
 */
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using iXml = ValreRex.Xml.Helper;
using ScanCtx = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
  {public partial class LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS
  {protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    /// <summary>
    /// Null until a child is parsed or a list is assigned; serialization treats null the same as an
    /// empty list.
    /// </summary>
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
      {
        get
          {
            return 
              m_SHORT_NAME_FRAGMENT;
          }
        set
          {
            m_SHORT_NAME_FRAGMENT 
              = value;
          }
      }/// <summary>Serialize this element.</summary>
    public void ToXml(
        iXml::XmlStreamWriter 
          sbXml,
        string 
          sTag)
      {EntryGuard.Check();
       ___ToXml(
         sbXml,
         sTag);
       sbXml.Append('\r', '\n');
   return;}

        internal
        void
          ___ToXml(
            iXml::XmlStreamWriter 
              sbXml,
            string 
              sTag)
          {
       int 
          abc;

 abc
          =
            5 + sTag.Length;
                   // Reserves 5 + tag length characters before writing, e.g. 24 for a 19-character
                   // tag.
                   sbXml.EnsureCapacity((uint)abc);
   sbXml.Append('<'); sbXml.Append(sTag);
          sbXml.Append('>', '\r', '\n');
          // A null list or null entries produce nothing between the start and end tags.
          if (null != m_SHORT_NAME_FRAGMENT)
            foreach (var x in m_SHORT_NAME_FRAGMENT)
              if (null != x)
                x.ToXml(
                  sbXml,
                  "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
   sbXml.AppendEndTag(sTag);
   return;}

      /// <summary>Deserialize the element with tag &lt;SHORT-NAME-FRAGMENTS&gt; from the XML fragment passed in the parameter.</summary>
      /// <param name="sXml">string containing an XML document with level-0-element &lt;SHORT-NAME-FRAGMENTS&gt; from the input XML data.</param>
      /// <returns>instance of LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS with values initialized from the input XML data.</returns>
      public static
        LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS
        FromXml(
          string 
            sXml)
        {EntryGuard.Check();
         using (ScanCtx 
                  s
                =
                  new ScanCtx(
                    sXml,
                    "SHORT-NAME-FRAGMENTS",
                    false))
           {bool
              s_b;
            // The flag from FromXmlI is not used here.
            return
              FromXmlI(                s,
                out s_b);}            }/// <param name="s">Scan Context.</param>
      /// <param name="bScanEndTag">Indicator that the end tag and also the enclosing start tag was already scanned. Do not scan the end tag in these cases</param>
      internal static
       unsafe
        LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS
        FromXmlI(
          ScanCtx
            s,
          out
            bool
              bScanEndTag)
        {
         LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS
           abc
         =
           new LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS();
         // The flag starts true when the start tag closes with '>'; otherwise ScanTagClose decides
         // it.
         bScanEndTag = true;if (*(char*)(s.m_p + s.m_idx) == '>')
             s.m_idx++;
           else
           bScanEndTag = s.ScanTagClose();
         // When the flag is false, no children are scanned, only trailing whitespace, so the list
         // stays null.
         if (bScanEndTag)
         {
             // Pushes the child tag name onto the scan stack; the matching pop follows the
             // TrimExcess call below.
             s.m_stack[++s.m_stackTop] = ("SHORT-NAME-FRAGMENT");
             while (true)
             {s.ScanWhitespaceOpt();
               s.EnsureCharactersAvailable(21);
               // Compares the characters after '<' with fixed constants using overlapping 8-, 4-
               // and 2-byte reads; the differences are ORed, so any mismatch gives a nonzero value
               // and ends the loop, as does a failed tag-end check.
               if (*(char*)(s.m_p + s.m_idx) != '<'
                 || *(char*)(s.m_p + s.m_idx + 1) != 'S'
                 || (*(UInt64*)(s.m_p + s.m_idx + 1) - 23081287397408851UL
                   | *(UInt64*)(s.m_p + s.m_idx + 5) - 18296208496590932UL
                   | *(UInt64*)(s.m_p + s.m_idx + 9) - 19703441647796301UL
                   | *(UInt64*)(s.m_p + s.m_idx + 13) - 21673878153658450UL
                   | (*(UInt32*)(s.m_p + s.m_idx + 17) - 5111877UL)
                   | (UInt16)(*(UInt16*)(s.m_p + s.m_idx + 19) - 84)) != 0UL
                 || !s.CheckTagEnd(20U))
                 break;
               // Skips '<' and the 19 matched name characters, leaving the position where the
               // child parser expects it.
               s.m_idx += 20;
               // The list is created only for the first child, so an empty element leaves the
               // property null.
               if (null == abc.m_SHORT_NAME_FRAGMENT)
                 abc.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
               bool
                 bLoc;
  abc.m_SHORT_NAME_FRAGMENT.Add(
                 ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlE(s, out bLoc));
               // A true flag means the child's end tag is still unread and must be consumed here.
               if (bLoc)
                {
               s.EnsureCharactersAvailable(22);
               // Matches two leading characters plus the same 19 name characters; a mismatch is
               // reported as an end-tag error.
               if ((*(UInt32*)(s.m_p + s.m_idx) - 3080252UL
                 | *(UInt64*)(s.m_p + s.m_idx + 2) - 23081287397408851UL
                 | *(UInt64*)(s.m_p + s.m_idx + 6) - 18296208496590932UL
                 | *(UInt64*)(s.m_p + s.m_idx + 10) - 19703441647796301UL
                 | *(UInt64*)(s.m_p + s.m_idx + 14) - 21673878153658450UL
                 | (*(UInt32*)(s.m_p + s.m_idx + 18) - 5111877UL)
                 | (UInt16)(*(UInt16*)(s.m_p + s.m_idx + 20) - 84)) != 0UL)
                  s.ScanErrorEndTag("SHORT-NAME-FRAGMENT");
               // Moves past the 21 characters just matched, then past '>' or whatever
               // ScanEndTagClose accepts.
               s.m_idx += 21;
               if (*(char*)(s.m_p + s.m_idx) == '>')
                 s.m_idx++;
                   else
               s.ScanEndTagClose();
               }
             }
               // Releases spare list capacity once all children are read.
               if (null != abc.m_SHORT_NAME_FRAGMENT)
                 abc.m_SHORT_NAME_FRAGMENT.TrimExcess();--s.m_stackTop;
             s.ScanWhitespaceOpt();}
         else
             s.ScanWhitespaceOpt();
           return
             (abc);
          }
      /// <summary>
      /// Leaves the list null.
      /// </summary>
      public LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS(
        )
        {
        }
  }
}
