/*
 * Writes and reads an XML container element that holds a list of SYSTEM-MAPPING children. mok
 * writes the opening tag, each non-null child through SYSTEM_MAPPING's ToXml, and the closing tag.
 * FromXml opens a scanner on the string and passes it to mol. mol reads children through
 * SYSTEM_MAPPING.mqb until the next element is not a SYSTEM-MAPPING start tag, consuming each
 * child's end tag itself.
 */
using DevToolsTagScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEMMAPPINGS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
    public partial class SYSTEMMAPPINGS
    {
        /// <summary>
        /// Left null by the parser when no SYSTEM-MAPPING child appears.
        /// </summary>
        protected List<SYSTEM_MAPPING> m_SYSTEM_MAPPING;
        public List<SYSTEM_MAPPING> SYSTEM_MAPPING
        {
            get
            {
                return m_SYSTEM_MAPPING;
            }
            set
            {
                m_SYSTEM_MAPPING = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            CallGuard.AssertCall();
            mok(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Child order in the output follows list order, and null entries are dropped.
        /// </summary>
        internal void mok(XmlStreamWriter sbXml, string sTag)
        {
            int indent = 5 + sTag.Length;
            sbXml.Reserve((uint)indent);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_SYSTEM_MAPPING != null)
            {
                foreach (SYSTEM_MAPPING item in this.m_SYSTEM_MAPPING)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SYSTEM-MAPPING", "SYSTEM-MAPPING");
                    }
                }
            }
            sbXml.EndNodeTag(sTag);
        }
        public static SYSTEMMAPPINGS FromXml(String sXml)
        {
            CallGuard.AssertCall();
            // The scanner is created with the tag name "MAPPINGS", and mol's out flag is not used
            // afterwards.
            using (DevToolsTagScanner scanner = new DevToolsTagScanner(sXml, "MAPPINGS", false))
            {
                bool bScanEndTag;
                return SYSTEMMAPPINGS.mol(scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Requires the scanner just past the element name; a true bScanEndTag leaves the end tag
        /// of this element for the caller.
        /// </summary>
        internal static unsafe SYSTEMMAPPINGS mol(DevToolsTagScanner s, out bool bScanEndTag)
        {
            SYSTEMMAPPINGS sstmp = new SYSTEMMAPPINGS();
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagBody();
            }
            if (bScanEndTag)
            {
                s.NodeTags[++s.NodeDepth] = "SYSTEM-MAPPING";
                for (;;)
                {
                    s.SkipSpaces();
                    s.Reserve(16);
                    char* p = s.Buffer + s.Position;
                    // Matches '<' and 'S', then packed 64-bit and 32-bit reads through p+14
                    // against constants, with IsNameEnd(15) confirming that the name stops there;
                    // Reserve(16) precedes these reads.
                    if (p[0] != '<' || p[1] != 'S' || (*(long*)(p + 1) - 23644254531813459L | *(long*)(p + 5) - 21673766485295173L | *(long*)(p + 9) - 20548016902504513L | (long)(ulong)(*(uint*)(p + 13) - 4653134u)) != 0L || !s.IsNameEnd(15u))
                    {
                        break;
                    }
                    // 15 is '<' plus the 14 characters of SYSTEM-MAPPING.
                    s.Position += 15u;
                    if (sstmp.m_SYSTEM_MAPPING == null)
                    {
                        sstmp.m_SYSTEM_MAPPING = new List<SYSTEM_MAPPING>();
                    }
                    bool bItemEndTag;
                    sstmp.m_SYSTEM_MAPPING.Add(ValreRex.ASLL.SYSTEM_MAPPING.mqb(s, out bItemEndTag));
                    if (bItemEndTag)
                    {
                        s.Reserve(17);
                        p = s.Buffer + s.Position;
                        // Matches the child's end tag by packed compare, falling back to
                        // ScanNameEndTag with the expected name; the position then moves 16, the
                        // two-char opener plus 14.
                        if (((long)(ulong)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 23644254531813459L | *(long*)(p + 6) - 21673766485295173L | *(long*)(p + 10) - 20548016902504513L | (long)(ulong)(*(uint*)(p + 14) - 4653134u)) != 0L)
                        {
                            s.ScanNameEndTag("SYSTEM-MAPPING");
                        }
                        s.Position += 16u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ScanSTag();
                        }
                    }
                }
                // Trimming is skipped for a null list, keeping "no children" as null.
                if (sstmp.m_SYSTEM_MAPPING != null)
                {
                    sstmp.m_SYSTEM_MAPPING.TrimExcess();
                }
                // Pops the pushed child name and skips whitespace, leaving the container's end tag
                // for the caller.
                s.NodeDepth--;
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }
            return sstmp;
        }
    }
}
