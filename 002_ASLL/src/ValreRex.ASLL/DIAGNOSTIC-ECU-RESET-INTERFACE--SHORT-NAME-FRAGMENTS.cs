/*
 * Writes and reads an XML element whose content is a sequence of SHORT-NAME-FRAGMENT children,
 * kept in one list in document order. The public ToXml and FromXml call
 * VToolbox.INSTANCE.require() and then delegate to the internal methods. Parsing consumes
 * consecutive fragment opening tags from the scanner's character pointer and hands each body to
 * SHORT_NAME_FRAGMENT.InternalFromXml. When that call reports content was read, the closing tag is
 * consumed afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_INTERFACE__SHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_ECU_RESET_INTERFACESHORT_NAME_FRAGMENTS
    {

        #region Properties

        /// <summary>
        /// Null when no fragment was parsed; null entries are skipped when writing.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
          get { return m_SHORT_NAME_FRAGMENT; }
          set { m_SHORT_NAME_FRAGMENT = value; }
        }

        #endregion

        #region Methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
          global::ValreRex.ASLL.VToolbox.INSTANCE.require();
          this.InternalToXml(sbXml, sTag);
          sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// Writes the opening tag and CRLF, then each non-null fragment under the
        /// SHORT-NAME-FRAGMENT tag, then the end tag; ToXml adds the trailing CRLF.
        /// </summary>
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
          int iLength = 5 + sTag.Length;
          sbXml.CheckLength((uint) iLength);
          sbXml.Add('<');
          sbXml.Add(sTag);
          sbXml.Add('>', '\r', '\n');

          if (this.m_SHORT_NAME_FRAGMENT != null)
          {
            foreach (SHORT_NAME_FRAGMENT aItem in this.m_SHORT_NAME_FRAGMENT)
            {
              if (aItem != null)
              {
                aItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
              }
            }
          }

          sbXml.AddEndTag(sTag);

        }

        /// <summary>
        /// Parses a standalone document rooted at SHORT-NAME-FRAGMENTS; the scanner is disposed
        /// afterwards, and the end-tag flag is not needed here.
        /// </summary>
        public static DIAGNOSTIC_ECU_RESET_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
          global::ValreRex.ASLL.VToolbox.INSTANCE.require();
          using (XmlScanner oScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
          {
            bool bScanEndTag;
            return InternalFromXml(oScanner, out bScanEndTag);
          }
        }

        /// <summary>
        /// Index must sit after the opening tag's name: '&gt;' there means content follows,
        /// otherwise ScanEndTag's result decides and is returned through bScanEndTag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_ECU_RESET_INTERFACESHORT_NAME_FRAGMENTS InternalFromXml(XmlScanner oScanner, out bool bScanEndTag)
        {
          DIAGNOSTIC_ECU_RESET_INTERFACESHORT_NAME_FRAGMENTS aContainer = new DIAGNOSTIC_ECU_RESET_INTERFACESHORT_NAME_FRAGMENTS();
          bScanEndTag = true;
          if (*(ushort*)(oScanner.Start + (oScanner.Index * 2)) == '>')
          {
            oScanner.Index++;
          }
          else
          {
            bScanEndTag = oScanner.ScanEndTag();
          }

          if (bScanEndTag)
          {
            // The fragment tag name is pushed once for the whole loop and popped only after the
            // loop ends.
            oScanner.TagId++;
            oScanner.TagArray[oScanner.TagId] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
               oScanner.SkipWhiteSpace();
               oScanner.CheckLength(21);
               // The loop stops at the first position that is not a fragment opening tag. The tag
               // is 20 characters, '<' plus the 19-character name, compared in blocks with all
               // differences ORed, plus ArrayEquals(20).
               if (*(ushort*)(oScanner.Start + (oScanner.Index * 2)) != '<' || *(ushort*)(oScanner.Start + ((oScanner.Index+1) * 2)) != 'S' || ((*(long*)(oScanner.Start + ((oScanner.Index+1) * 2)) - 23081287397408851L) | (*(long*)(oScanner.Start + ((oScanner.Index+5) * 2)) - 18296208496590932L) | (*(long*)(oScanner.Start + ((oScanner.Index+9) * 2)) - 19703441647796301L) | (*(long*)(oScanner.Start + ((oScanner.Index+13) * 2)) - 21673878153658450L) | (*(uint*)(oScanner.Start + ((oScanner.Index+17) * 2)) - 5111877) | (*(ushort*)(oScanner.Start + ((oScanner.Index+19) * 2)) - 84)) != 0 || !oScanner.ArrayEquals(20)) break;
               oScanner.Index += 20;



               if (aContainer.m_SHORT_NAME_FRAGMENT == null)
                  aContainer.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

               bool bScanEndTagInternal;
               // Each parsed fragment is appended before its closing tag is checked, so the list
               // order follows the document.
               aContainer.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.InternalFromXml(oScanner, out bScanEndTagInternal));
               if (bScanEndTagInternal)
               {
                  oScanner.CheckLength(22);
                  // These 21 characters are the closing tag's first two characters plus the name;
                  // a mismatch goes to CheckClosingTag, then Index moves past them and the final
                  // '>' is consumed or handed to CheckEndTag.
                  if (((*(uint*)(oScanner.Start + (oScanner.Index * 2)) - 3080252U) | (*(long*)(oScanner.Start + ((oScanner.Index+2) * 2)) - 23081287397408851L) | (*(long*)(oScanner.Start + ((oScanner.Index+6) * 2)) - 18296208496590932L) | (*(long*)(oScanner.Start + ((oScanner.Index+10) * 2)) - 19703441647796301L) | (*(long*)(oScanner.Start + ((oScanner.Index+14) * 2)) - 21673878153658450L) | (*(uint*)(oScanner.Start + ((oScanner.Index+18) * 2)) - 5111877) | (*(ushort*)(oScanner.Start + ((oScanner.Index+20) * 2)) - 84)) != 0)
                     oScanner.CheckClosingTag("SHORT-NAME-FRAGMENT");
                  oScanner.Index += 21;

                  if (*(ushort*)(oScanner.Start + (oScanner.Index * 2)) == '>')
                     oScanner.Index++;
                  else
                     oScanner.CheckEndTag();
               }

            }
            // Trims spare capacity; the list stays null when no fragment was found.
            if (aContainer.m_SHORT_NAME_FRAGMENT != null)
               aContainer.m_SHORT_NAME_FRAGMENT.TrimExcess();

            oScanner.TagId--;
            oScanner.SkipWhiteSpace();
          }
          else
          {
            oScanner.SkipWhiteSpace();
          }
          return aContainer;
        }



        #endregion
    }
}
