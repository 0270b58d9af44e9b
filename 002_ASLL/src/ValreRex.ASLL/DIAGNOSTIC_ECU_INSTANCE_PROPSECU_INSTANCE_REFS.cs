/*
 * Converts a list of ECU-INSTANCE-REF child elements to XML text and back. ToXml adds a line break
 * after __ToXml, which writes the start tag, each non-null item through the item's own ToXml, then
 * the end tag. FromXml opens a scanner on the string, disposes it when done, and calls
 * __FromXmlFragments. That method reads children in a loop and passes each one to the item type's
 * __FromXmlFragments. Parent and items share one scanner, so its offset and tag stack carry from
 * one call to the next. Both public entry points call VToolbox.INSTANCE.require() before any other
 * work.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS
    {
        /// <summary>
        /// Stays null until the parser meets a first child; a null list and an empty list both
        /// serialize to a bare start and end tag.
        /// </summary>
        protected List<ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFSECU_INSTANCE_REF> m_ECU_INSTANCE_REF = null;

        public List<ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFSECU_INSTANCE_REF> ECU_INSTANCE_REF
        {
            get { return m_ECU_INSTANCE_REF; }
            set { m_ECU_INSTANCE_REF = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves space for the start tag only, at 5 characters plus the tag name; for
            // example "ECU-INSTANCE-REFS" (17 characters) reserves 22. Each item reserves its own
            // space when it is written.
            int iCntLen = 5 + sTag.Length;
            sbXml.CheckBlockSize((uint)(iCntLen));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_ECU_INSTANCE_REF != null && m_ECU_INSTANCE_REF.Count > 0)
            {
                foreach (ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFSECU_INSTANCE_REF ECU_INSTANCE_REFItem in m_ECU_INSTANCE_REF)
                {
                    // Null entries are skipped without an error, so the output can hold fewer
                    // children than the list.
                    if (ECU_INSTANCE_REFItem != null)
                    {
                              // The type argument equals the item's default type name, so the item
                              // never writes an xsi:type attribute from here.
                              ECU_INSTANCE_REFItem.ToXml(sbXml, "ECU-INSTANCE-REF", "DIAGNOSTIC-ECU-INSTANCE-PROPSECU-INSTANCE-REFSECU-INSTANCE-REF");
                    }
                }
            }

            sbXml.AppendEndtag(sTag);
        }
        public static ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECU-INSTANCE-REFS", false))
            {
                bool bScanEndTag;
                return __FromXmlFragments(s, out bScanEndTag);
            }
        }
        internal unsafe static ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS __FromXmlFragments(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS tmp = new ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS();
            bScanEndTag = true;
            // If the character at the scan position differs from the constant, CheckEndTag decides
            // whether the element has content. Otherwise that one character is consumed. A false
            // result takes the empty branch and returns an object whose list is null.
            if (*(ushort*)(s.ScanPos + s.ScanOffset * 2) != 62)
            {
                bScanEndTag = s.CheckEndTag();
            } else {
                s.ScanOffset += 1;
            }
            if (bScanEndTag)
            {
                // Pushes the child name for the duration of the loop; the pop after the loop keeps
                // TagIndex balanced for the caller.
                s.Scanstack[++s.TagIndex] = "ECU-INSTANCE-REF";
                while (true)
                {
                    s.SkipWhitespaces();
                    s.CheckBlockSize(18);
                    // Compares the characters at the scan position, read as 16- and 64-bit words,
                    // against fixed constants. Any mismatch, or TryCheckBlockSize(17) failing,
                    // ends the list, so the first unrecognised content stops the loop.
                    if (*(ushort*)(s.ScanPos + s.ScanOffset * 2) != 60 || *(ushort*)(s.ScanPos + (s.ScanOffset + 1) * 2) != 69 || (*(long*)(s.ScanPos + (s.ScanOffset + 1) * 2) - 12666739028590661L
                     | *(long*)(s.ScanPos + (s.ScanOffset + 5) * 2) - 23644254531092553L
                     | *(long*)(s.ScanPos + (s.ScanOffset + 9) * 2) - 19422061160955969L
                     | *(long*)(s.ScanPos + (s.ScanOffset + 13) * 2) - 19703544727863341L) != 0L || !s.TryCheckBlockSize(17))
                    {
                        break;
                    }
                    s.ScanOffset += 17;
                    // The list is created lazily, so FromXml returns null rather than an empty
                    // list when no child is present.
                    if (tmp.m_ECU_INSTANCE_REF == null)
                    {
                        tmp.m_ECU_INSTANCE_REF = new List<ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFSECU_INSTANCE_REF>();
                    }
                    bool bScanEndTagInner;
                    tmp.m_ECU_INSTANCE_REF.Add(ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFSECU_INSTANCE_REF.__FromXmlFragments(s, out bScanEndTagInner));
                    
                    // Only items that reported content still need their closing text checked here.
                    // It must match 18 characters of constants or ScanError reports the child
                    // name, and afterwards either one more character is consumed or SkipEndTag
                    // runs.
                    if (bScanEndTagInner)
                    {
                        s.CheckBlockSize(19);
                        if (((long)(ulong)(*(uint*)(s.ScanPos + s.ScanOffset * 2) - 3080252u)
                        | *(long*)(s.ScanPos + (s.ScanOffset + 2) * 2) - 12666739028590661L
                        | *(long*)(s.ScanPos + (s.ScanOffset + 6) * 2) - 23644254531092553L
                        | *(long*)(s.ScanPos + (s.ScanOffset + 10) * 2) - 19422061160955969L
                        | *(long*)(s.ScanPos + (s.ScanOffset + 14) * 2) - 19703544727863341L) != 0L)
                        {
                             s.ScanError("ECU-INSTANCE-REF");
                        }
                        s.ScanOffset += 18;
                        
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
                if (tmp.m_ECU_INSTANCE_REF != null)
                {
                    // Drops spare capacity that the Add calls left behind.
                    tmp.m_ECU_INSTANCE_REF.TrimExcess();
                }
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
