/*
 * Serializes and parses an XML element that holds a repeated sequence of DATA_PROTOTYPE_GROUP
 * children. ToXml writes the start tag, each non-null child through its own ToXml, the end tag and
 * a line break. FromXml builds a scanner over a string and calls Scan. Scan reads the rest of the
 * start tag and then parses children one after another until the next tag does not match. Each
 * child's body goes to DATA_PROTOTYPE_GROUP.Scan, and its end tag is then checked here.
 */
using Utf16Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDSDPG_DOES_NOT_REQUIRE_COHERENCYSXml;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class CONSISTENCY_NEEDSDPG_DOES_NOT_REQUIRE_COHERENCYS
    {
        /// <summary>
        /// The list stays null when no child was parsed.
        /// </summary>
        protected List<DATA_PROTOTYPE_GROUP> m_DATA_PROTOTYPE_GROUP;
        public List<DATA_PROTOTYPE_GROUP> DATA_PROTOTYPE_GROUP
        {
            get
            {
                return m_DATA_PROTOTYPE_GROUP;
            }
            set
            {
                m_DATA_PROTOTYPE_GROUP = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Starter.AssemblyAutoLoad();
            WriteContent(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void WriteContent(XmlStreamWriter sbXml, string sTag)
        {
            int l = 5 + sTag.Length;
            sbXml.Reserve((uint)l);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (!(m_DATA_PROTOTYPE_GROUP == null))
            {
                foreach (var o in m_DATA_PROTOTYPE_GROUP)
                {
                    // Null entries are skipped rather than written as empty elements.
                    if (!(o == null))
                    {
                        o.ToXml(sbXml, "DATA-PROTOTYPE-GROUP", "DATA-PROTOTYPE-GROUP");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static CONSISTENCY_NEEDSDPG_DOES_NOT_REQUIRE_COHERENCYS FromXml(string sXml)
        {
            Starter.AssemblyAutoLoad();
            using (var s = new Utf16Scanner(sXml, "DPG-DOES-NOT-REQUIRE-COHERENCYS", false))
            {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }
        internal unsafe static CONSISTENCY_NEEDSDPG_DOES_NOT_REQUIRE_COHERENCYS Scan(Utf16Scanner s, out bool bScanEndTag)
        {
            var c = new CONSISTENCY_NEEDSDPG_DOES_NOT_REQUIRE_COHERENCYS();
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
                s.Position++;
            else
                bScanEndTag = s.ScanAttributes();
            if (!bScanEndTag)
            {
                s.SkipWhitespace();
                return c;
            }
            // Depth and ElementNames are set once around the whole loop, because only one child
            // kind is ever tried.
            s.Depth++;
            s.ElementNames[s.Depth] = "DATA-PROTOTYPE-GROUP";
            while (true)
            {
                s.SkipWhitespace();
                // The test reads indices 0..21: the long at offset 17 spans 17..20 and
                // IsTagEnd(21u) reads 21.
                s.Reserve(22);
                // The loop stops at the first position that is not a matching start tag. That may
                // be this element's end tag, which the caller reads.
                if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1u] != 'D' || (*(long*)&s.Buffer[s.Position + 1u] - 18296234267705412L | *(long*)&s.Buffer[s.Position + 5u] - 22236875352703021L | *(long*)&s.Buffer[s.Position + 9u] - 25051633709678676L | *(long*)&s.Buffer[s.Position + 13u] - 19984916624506960L | *(long*)&s.Buffer[s.Position + 17u] - 22518363214250066L) != 0 || !s.IsTagEnd(21u))
                {
                    break;
                }
                s.Position += 21u;
                if (c.m_DATA_PROTOTYPE_GROUP == null)
                {
                    c.m_DATA_PROTOTYPE_GROUP = new List<DATA_PROTOTYPE_GROUP>();
                }
                bool bScanEndTag0;
                c.m_DATA_PROTOTYPE_GROUP.Add(ValreRex.ASLL.DATA_PROTOTYPE_GROUP.Scan(s, out bScanEndTag0));
                // A true flag means the child had a body, so its end tag must be consumed before
                // the next child is tried.
                if (bScanEndTag0)
                {
                    // The end-tag comparison reaches index 21, and Buffer[Position] after
                    // advancing 22 reads index 22, hence 23 characters.
                    s.Reserve(23);
                    if (((*(int*)&s.Buffer[s.Position] - 3080252) | *(long*)&s.Buffer[s.Position + 2u] - 18296234267705412L | *(long*)&s.Buffer[s.Position + 6u] - 22236875352703021L | *(long*)&s.Buffer[s.Position + 10u] - 25051633709678676L | *(long*)&s.Buffer[s.Position + 14u] - 19984916624506960L | *(long*)&s.Buffer[s.Position + 18u] - 22518363214250066L) != 0)
                    {
                        s.ThrowEndTagMismatch("DATA-PROTOTYPE-GROUP");
                    }
                    s.Position += 22u;
                    if (s.Buffer[s.Position] == '>')
                        s.Position++;
                    else
                        s.SkipToTagClose();
                }
            }
            if (!(c.m_DATA_PROTOTYPE_GROUP == null))
            {
                c.m_DATA_PROTOTYPE_GROUP.TrimExcess();
            }
            // This restores the depth raised before the loop, on every path that returns normally.
            s.Depth--;
            s.SkipWhitespace();
            return c;
        }
    }
}
