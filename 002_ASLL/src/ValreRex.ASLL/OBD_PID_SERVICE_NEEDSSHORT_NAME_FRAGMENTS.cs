/*
 * Serializes and parses an element whose only content is a repeated list of SHORT_NAME_FRAGMENT
 * children. Writing emits the wrapper tag, asks each non-null child to write itself with the same
 * name for both of its tag arguments, and then closes the wrapper. Reading runs inside a scanner
 * whose position, depth and tag stack are shared with the children's ReadXml. The loop matches
 * each child's start tag word by word, reads the child, and then matches and consumes its end tag
 * whenever the child leaves one pending.
 */
using CXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
   using System.Collections.Generic;
   using ValreRex.Toolbox;
   using ValreRex.Xml.Helper;

   public partial class OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
   {
      /// <summary>
      /// Null means no child was read, and it is created lazily by ReadXml.
      /// </summary>
      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


      public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
      {
         get { return this.m_SHORT_NAME_FRAGMENT; }
         set { this.m_SHORT_NAME_FRAGMENT = value; }
      }

      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         LicenseGuard.Check();
         this.WriteXml(sbXml, sTag);
         sbXml.Append_('\r', '\n');
      }
      unsafe internal void WriteXml(XmlStreamWriter sbXml, string sTag)
      {
         int iLength;
         // Reserves 5 + sTag.Length characters; a 20-character tag reserves 25.
         iLength = 5 + sTag.Length;
         sbXml.Ensure_((uint)iLength);
         sbXml.Append_('<');
         sbXml.Append_(sTag);
         sbXml.Append_('>', '\r', '\n');
         if (this.m_SHORT_NAME_FRAGMENT != null)
         {
            foreach (SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
            {
               // Null entries are not written at all.
               if (oSHORT_NAME_FRAGMENT != null)
               {
                  oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
               }
            }
         }
         sbXml.AppendEndTag_(sTag);
      }

      public static OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
      {
         LicenseGuard.Check();
         bool bScanEndTag;
         using (CXmlScanner oScanner = new CXmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
         {
            // Disposing the scanner in the using block ends its lifetime with this call, and the
            // end-tag flag is dropped.
            return ReadXml(oScanner, out bScanEndTag);
         }
      }
      /// <summary>
      /// Requires the scanner to sit right after the start tag name, with m_uPos counting two-byte
      /// units.
      /// </summary>
      unsafe internal static OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS ReadXml(CXmlScanner s, out bool bScanEndTag)
      {
         OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS oResult = new OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS();
         bool b;
         SHORT_NAME_FRAGMENT oElement;
         bScanEndTag = true;
         // A '>' at the current position is stepped over directly. Otherwise ScanStartTagEnd_
         // handles the rest of the start tag, and its result decides whether children follow.
         if (*(ushort*)((byte*)s.m_pBuffer + (s.m_uPos * 2UL)) == '>')
         {
            s.m_uPos++;
         }
         else
         {
            bScanEndTag = s.ScanStartTagEnd_();
         }
         if (bScanEndTag)
         {
            s.m_iDepth = s.m_iDepth + 1;
            // Sets the tag-stack entry at the new depth before any child is read.
            s.m_asTagStack[s.m_iDepth] = "SHORT-NAME-FRAGMENT";
            for (; ; )
            {
               s.SkipWhitespace_();
               // The child test reads characters m_uPos through m_uPos + 19, and IsNameEnd_ checks
               // m_uPos + 20, so 21 are needed.
               s.Ensure_(21);
               // The single-character checks reject quickly. The word reads then overlap them,
               // covering +1..+4, +5..+8, +9..+12, +13..+16, +17..+18 and +19, and a nonzero OR of
               // their differences means no match.
               if (*(ushort*)((byte*)s.m_pBuffer + (s.m_uPos * 2UL)) != '<' ||
                   *(ushort*)((byte*)s.m_pBuffer + ((s.m_uPos + 1u) * 2UL)) != 'S' ||
                   (*(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 1u) * 2UL)) - 23081287397408851 |
                    *(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 5u) * 2UL)) - 18296208496590932 |
                    *(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 9u) * 2UL)) - 19703441647796301 |
                    *(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 13u) * 2UL)) - 21673878153658450 |
                    *(uint*)((byte*)s.m_pBuffer + ((s.m_uPos + 17u) * 2UL)) - 5111877 |
                    *(ushort*)((byte*)s.m_pBuffer + ((s.m_uPos + 19u) * 2UL)) - 84) != 0 ||
                    !s.IsNameEnd_(20))
               {
                  break;
               }
               // Steps over the 20 characters just matched.
               s.m_uPos += 20;
               if (oResult.m_SHORT_NAME_FRAGMENT == null)
               {
                  oResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
               }
               // The namespace-qualified name is needed because, inside this class, the simple
               // name SHORT_NAME_FRAGMENT resolves to the list property.
               oElement = ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out b);
               oResult.m_SHORT_NAME_FRAGMENT.Add(oElement);
               if (b)
               {
                  // The end-tag test covers 21 characters (2 + 4 × 4 + 2 + 1), and the one after
                  // them is tested for '>', giving 22.
                  s.Ensure_(22);
                  if ((*(uint*)((byte*)s.m_pBuffer + (s.m_uPos * 2UL)) - 3080252 |
                       *(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 2u) * 2UL)) - 23081287397408851 |
                       *(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 6u) * 2UL)) - 18296208496590932 |
                       *(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 10u) * 2UL)) - 19703441647796301 |
                       *(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 14u) * 2UL)) - 21673878153658450 |
                       *(uint*)((byte*)s.m_pBuffer + ((s.m_uPos + 18u) * 2UL)) - 5111877 |
                       *(ushort*)((byte*)s.m_pBuffer + ((s.m_uPos + 20u) * 2UL)) - 84) != 0)
                  {
                     // Throws when any compared word differs from its constant.
                     s.ThrowEndTagMismatch_("SHORT-NAME-FRAGMENT");
                  }
                  s.m_uPos += 21;
                  if (*(ushort*)((byte*)s.m_pBuffer + (s.m_uPos * 2UL)) == '>')
                  {
                     s.m_uPos++;
                  }
                  else
                  {
                     s.SkipEndTagRest_();
                  }
               }
            }
            // Releases unused list capacity once no more children can be added.
            if (oResult.m_SHORT_NAME_FRAGMENT != null)
            {
               oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            // Pops the level pushed before the loop, leaving the parent's closing tag for the
            // caller.
            s.m_iDepth = s.m_iDepth - 1;
            s.SkipWhitespace_();
         }
         else
         {
            // Without children to read, only trailing whitespace is skipped.
            s.SkipWhitespace_();
         }
         return oResult;
      }
   }
}
