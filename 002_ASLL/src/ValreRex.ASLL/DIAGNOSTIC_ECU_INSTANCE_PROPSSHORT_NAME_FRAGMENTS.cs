/*
 * Converts a list of SHORT-NAME-FRAGMENT elements to XML text and back. ToXml adds a line break
 * after __ToXml, which writes the start tag, every non-null fragment through
 * SHORT_NAME_FRAGMENT.ToXml, then the end tag. FromXml opens a disposable scanner and calls
 * __FromXmlFragments. That method loops over children and hands each to
 * SHORT_NAME_FRAGMENT.__FromXmlFragments on the same scanner, so offset and tag stack carry
 * through. The public entry points call VToolbox.INSTANCE.require() first.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until a fragment is parsed; null and empty both serialize as just a start and end
        /// tag.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag only; for "SHORT-NAME-FRAGMENTS" (20 characters)
            // that is 25. Each fragment reserves its own space.
            int iCntLen = 5 + sTag.Length;
            sbXml.CheckBlockSize((uint)(iCntLen));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            
            if (m_SHORT_NAME_FRAGMENT != null && m_SHORT_NAME_FRAGMENT.Count > 0)
            {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENTItem in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are dropped from the output without an error.
                    if (SHORT_NAME_FRAGMENTItem != null)
                    {
                              // Tag and type are both "SHORT-NAME-FRAGMENT", the expected element
                              // name for each fragment.
                              SHORT_NAME_FRAGMENTItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendEndtag(sTag);
        }
        public static ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return __FromXmlFragments(s, out bScanEndTag);
            }
        }
        internal unsafe static ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS __FromXmlFragments(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS tmp = new ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If the character at the scan position differs from the constant, CheckEndTag decides
            // whether there is content; otherwise that character is consumed. A false result
            // returns an object with a null list.
            if (*(ushort*)(s.ScanPos + s.ScanOffset * 2) != 62)
            {
                bScanEndTag = s.CheckEndTag();
            } else {
                s.ScanOffset += 1;
            }
            if (bScanEndTag)
            {
                // Pushed for the loop and popped after it, so TagIndex returns to the level the
                // caller left.
                s.Scanstack[++s.TagIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespaces();
                    s.CheckBlockSize(21);
                    // Compares 20 characters at the scan position with fixed 16-, 32- and 64-bit
                    // constants. A mismatch, or TryCheckBlockSize(20) failing, ends the list at
                    // the first content that is not a match.
                    if (*(ushort*)(s.ScanPos + s.ScanOffset * 2) != 60 || *(ushort*)(s.ScanPos + (s.ScanOffset + 1) * 2) != 83 || (*(long*)(s.ScanPos + (s.ScanOffset + 1) * 2) - 23081287397408851L
                     | *(long*)(s.ScanPos + (s.ScanOffset + 5) * 2) - 18296208496590932L
                     | *(long*)(s.ScanPos + (s.ScanOffset + 9) * 2) - 19703441647796301L
                     | *(long*)(s.ScanPos + (s.ScanOffset + 13) * 2) - 21673878153658450L
                     | (long)(ulong)(*(uint*)(s.ScanPos + (s.ScanOffset + 17) * 2) - 5111877u)
                     | (long)(ulong)(uint)(*(ushort*)(s.ScanPos + (s.ScanOffset + 19) * 2) - 84)) != 0L || !s.TryCheckBlockSize(20))
                    {
                        break;
                    }
                    // Skips the 20 matched characters so the fragment parser starts at its
                    // attributes.
                    s.ScanOffset += 20;
                    if (tmp.m_SHORT_NAME_FRAGMENT == null)
                    {
                        tmp.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEndTagInner;
                    tmp.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXmlFragments(s, out bScanEndTagInner));
                    
                    // When the fragment reported content, its closing text must match 21
                    // characters of constants or ScanError names the child. After the check, one
                    // more character is consumed or SkipEndTag runs.
                    if (bScanEndTagInner)
                    {
                        s.CheckBlockSize(22);
                        if (((long)(ulong)(*(uint*)(s.ScanPos + s.ScanOffset * 2) - 3080252u)
                        | *(long*)(s.ScanPos + (s.ScanOffset + 2) * 2) - 23081287397408851L
                        | *(long*)(s.ScanPos + (s.ScanOffset + 6) * 2) - 18296208496590932L
                        | *(long*)(s.ScanPos + (s.ScanOffset + 10) * 2) - 19703441647796301L
                        | *(long*)(s.ScanPos + (s.ScanOffset + 14) * 2) - 21673878153658450L
                        | (long)(ulong)(*(uint*)(s.ScanPos + (s.ScanOffset + 18) * 2) - 5111877u)
                        | (long)(ulong)(uint)(*(ushort*)(s.ScanPos + (s.ScanOffset + 20) * 2) - 84)) != 0L)
                        {
                             s.ScanError("SHORT-NAME-FRAGMENT");
                        }
                        s.ScanOffset += 21;
                        
                        if (*(ushort*)(s.ScanPos + s.ScanOffset * 2) == 62)
                        {
                            s.ScanOffset += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                if (tmp.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims spare capacity after the last Add.
                    tmp.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the child name pushed before the loop.
                s.TagIndex--;
                s.SkipWhitespaces();
            }
            else    //Empty
            {
                s.SkipWhitespaces();
            }
            return tmp;
        }

    }
}
