/*
 * Reads and writes a container element that holds a list of constant-value-mapping reference
 * children. Writing emits the start tag, hands each non-null child to the child's ToXml with the
 * tag "CONSTANT-VALUE-MAPPING-REF", then closes the container. The scanner-based FromXml finds
 * each child start tag by comparing raw characters. It lets the child's FromXml read attributes
 * and text, then checks the child's end tag itself. The scanner's Position, TagDepth and TagStack
 * are shared state that this class and the child class advance in turn.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns it; null writes an empty
        /// container, and null entries inside are skipped.
        /// </summary>
        protected List<COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF> m_CONSTANT_VALUE_MAPPING_REF;

        public List<COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF> CONSTANT_VALUE_MAPPING_REF
        {
            get { return m_CONSTANT_VALUE_MAPPING_REF; }
            set { m_CONSTANT_VALUE_MAPPING_REF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            OopSupport.CheckInitialized();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Passed to each child as its expected type; the child compares it with an equal
            // string of its own, so children written from here get no xsi:type attribute.
            string csET = "COMPOSITION-SW-COMPONENT-TYPECONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF";

            // For example, the tag "CONSTANT-VALUE-MAPPING-REFS" has 27 characters, so 32 are
            // reserved, enough for '<', the tag, '>' and CR LF.
            int iLen = 5 + sTag.Length;
            sbXml.Reserve((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (null != m_CONSTANT_VALUE_MAPPING_REF)
            {
                foreach (COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF se in m_CONSTANT_VALUE_MAPPING_REF)
                    if (null != se)
                        se.ToXml(sbXml, "CONSTANT-VALUE-MAPPING-REF", csET);
            }
            // Written even when the list is null or empty, so the output always has a matching end
            // tag.
            sbXml.AppendEndTag(sTag);
        }

        public static COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS FromXml(string sXml)
        {
            OopSupport.CheckInitialized();
            using (XmlStreamScan s = new XmlStreamScan(sXml, "CONSTANT-VALUE-MAPPING-REFS", false))
            {
                return FromXml(s, out var bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the container's tag name; the out flag tells the
        /// caller whether content and an end tag were read.
        /// </summary>
        internal static unsafe COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS o = new COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS();

            bScanEndTag = true;
            // A '>' right after the name is consumed; otherwise SyncChildren is left to finish the
            // start tag, and its result decides whether any children are read.
            if (s.Exchange[s.Position] == '>')
            {
                s.Position++; // scan '>'
            }
            else
            {
                bScanEndTag = s.SyncChildren();
            }

            if (bScanEndTag)
            {
                // Depth is raised while children are read and lowered again after the loop, so the
                // stack stays balanced for the caller.
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "CONSTANT-VALUE-MAPPING-REF";
                while (true)
                {
                    s.EatZs();
                    // The checks below read up to offset 26 and IsTag looks at offset 27, so 28
                    // characters must be buffered.
                    s.Reserve(28);
                    char* pc = s.Exchange + s.Position;
                    // Matches '<' plus "CONSTANT-VALUE-MAPPING-REF", four UTF-16 characters per
                    // ulong in little-endian order; pc[1] is tested first to reject early. Any
                    // mismatch, such as the container's own end tag, ends the loop.
                    if (pc[0] != '<' || pc[1] != 'C'
                        || *(ulong*)(pc + 1) != ((ulong)'C' | ((ulong)'O' << 16) | ((ulong)'N' << 32) | ((ulong)'S' << 48))
                        || *(ulong*)(pc + 5) != ((ulong)'T' | ((ulong)'A' << 16) | ((ulong)'N' << 32) | ((ulong)'T' << 48))
                        || *(ulong*)(pc + 9) != ((ulong)'-' | ((ulong)'V' << 16) | ((ulong)'A' << 32) | ((ulong)'L' << 48))
                        || *(ulong*)(pc + 13) != ((ulong)'U' | ((ulong)'E' << 16) | ((ulong)'-' << 32) | ((ulong)'M' << 48))
                        || *(ulong*)(pc + 17) != ((ulong)'A' | ((ulong)'P' << 16) | ((ulong)'P' << 32) | ((ulong)'I' << 48))
                        || *(ulong*)(pc + 21) != ((ulong)'N' | ((ulong)'G' << 16) | ((ulong)'-' << 32) | ((ulong)'R' << 48))
                        || *(uint*)(pc + 25) != ((uint)'E' | ((uint)'F' << 16))
                        || !s.IsTag(27))
                    {
                        break;
                    }
                    // Skips '<' and the 26-character name, leaving the scanner on the child's
                    // attributes as the child's FromXml expects.
                    s.Position += 27;
                    if (o.m_CONSTANT_VALUE_MAPPING_REF == null)
                        o.m_CONSTANT_VALUE_MAPPING_REF = new List<COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF>();
                    o.m_CONSTANT_VALUE_MAPPING_REF.Add(COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF.FromXml(s, out var bScanE));
                    if (bScanE)
                    {
                        // "</" plus the 26-character name fill offsets 0 to 27, and offset 28 is
                        // read for '>' afterwards, so 29 are reserved.
                        s.Reserve(29);
                        pc = s.Exchange + s.Position;
                        if (*(uint*)pc != ((uint)'<' | ((uint)'/' << 16))
                            || *(ulong*)(pc + 2) != ((ulong)'C' | ((ulong)'O' << 16) | ((ulong)'N' << 32) | ((ulong)'S' << 48))
                            || *(ulong*)(pc + 6) != ((ulong)'T' | ((ulong)'A' << 16) | ((ulong)'N' << 32) | ((ulong)'T' << 48))
                            || *(ulong*)(pc + 10) != ((ulong)'-' | ((ulong)'V' << 16) | ((ulong)'A' << 32) | ((ulong)'L' << 48))
                            || *(ulong*)(pc + 14) != ((ulong)'U' | ((ulong)'E' << 16) | ((ulong)'-' << 32) | ((ulong)'M' << 48))
                            || *(ulong*)(pc + 18) != ((ulong)'A' | ((ulong)'P' << 16) | ((ulong)'P' << 32) | ((ulong)'I' << 48))
                            || *(ulong*)(pc + 22) != ((ulong)'N' | ((ulong)'G' << 16) | ((ulong)'-' << 32) | ((ulong)'R' << 48))
                            || *(uint*)(pc + 26) != ((uint)'E' | ((uint)'F' << 16)))
                            s.ReportError("CONSTANT-VALUE-MAPPING-REF");
                        s.Position += 28;
                        // When '>' does not follow the name at once, SyncEndTag finishes the end
                        // tag.
                        if (s.Exchange[s.Position] == '>')
                        {
                            s.Position++; // scan '>'
                        }
                        else
                            s.SyncEndTag();
                    }
                }
                // Frees spare capacity once the last child is added; a list that was never created
                // stays null.
                if (o.m_CONSTANT_VALUE_MAPPING_REF != null)
                    o.m_CONSTANT_VALUE_MAPPING_REF.TrimExcess();
                s.TagDepth--;
                s.EatZs();
            }
            else
            {
                // In this branch no children are read, so the list stays null.
                s.EatZs();
            }
            return o;
        }
    }
}
