/*
 * Reads and writes an element whose content is a list of NV-DATA-PORT-ANNOTATION children. The
 * writer side emits the open tag, each non-null child in list order, and the end tag, and the
 * public ToXml adds a trailing line break. On the reading side, FromXml builds a Scanner over the
 * string and hands it to FromXmlImpl. FromXmlImpl loops over matching child tags, parses each one
 * with the child's FromXmlImpl on the same Scanner, and reads that child's end tag itself when the
 * child reports one is pending.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS {
        /// <summary>
        /// Null until the first child tag is matched, so parsing an element with no children keeps
        /// it null.
        /// </summary>
        protected List<NV_DATA_PORT_ANNOTATION> m_NV_DATA_PORT_ANNOTATION ;
        
        // Properties

        public List<NV_DATA_PORT_ANNOTATION> NV_DATA_PORT_ANNOTATION { get => m_NV_DATA_PORT_ANNOTATION;set => m_NV_DATA_PORT_ANNOTATION = value; }

        // Methods
        
        public void ToXml(XmlStreamWriter sbXml, string sTag) {Licensing.Guard.Check();
            ToXmlImpl(sbXml, sTag);
            sbXml.Append((char)13, (char)10);return;}
        
        
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag) {
            // For sTag "NV-DATA-PORT-ANNOTATIONS", which is 24 chars long, 29 chars are reserved
            // up front.
            int __content_length__ = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)__content_length__);
            sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>', '\r','\n');
            // Both a null list and null list entries are silently skipped.
            if(m_NV_DATA_PORT_ANNOTATION != null){foreach(NV_DATA_PORT_ANNOTATION p_NV_DATA_PORT_ANNOTATION in m_NV_DATA_PORT_ANNOTATION){ if(p_NV_DATA_PORT_ANNOTATION != null){
                p_NV_DATA_PORT_ANNOTATION.ToXml(sbXml,"NV-DATA-PORT-ANNOTATION", "NV-DATA-PORT-ANNOTATION");
            }}}
            
            sbXml.AppendEndTag(sTag);
            return;}

        public static R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS FromXml(string sXml) {Licensing.Guard.Check();
            // bScanEndTag is ignored here, because at the top level no parent loop needs to read
            // an end tag.
            using( Scanner s = new Scanner(sXml, "NV-DATA-PORT-ANNOTATIONS", false) ) {
                bool bScanEndTag;
                return FromXmlImpl(s, out bScanEndTag);
            }
        }
        
        
        internal static unsafe R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS FromXmlImpl(Scanner s, out bool bScanEndTag) {
            R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS p = new R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS();
            bScanEndTag = true;
            // With no attributes the '>' is consumed directly. Otherwise the result of
            // ScanAttributes decides whether content and an end tag follow; when it is false the
            // children loop is skipped.
            if(s.Buffer[(int)s.Position] == (ushort)'>'){++s.Position;} else { bScanEndTag = s.ScanAttributes();}
            // Depth is raised and the child name recorded at that level before any child is read,
            // and both are undone after the loop.
            if(bScanEndTag) {s.Depth++;s.ElementNames[(int)s.Depth] = "NV-DATA-PORT-ANNOTATION";
                while( true ) {
                    s.SkipWhitespace();
                    // The value 25 is the 24-char "<NV-DATA-PORT-ANNOTATION" plus one more char
                    // for IsNameEnd at index 24.
                    s.EnsureAvailable(25);
                    // The name is checked in blocks of four UTF-16 chars per long, then two per
                    // uint, then a single char. A mismatch, or a longer name that merely starts
                    // the same way, breaks the loop and leaves Position where the tag begins.
                    char* pc = s.Buffer + s.Position;
                    // "<NV-DATA-PORT-ANNOTATION"
                    if (pc[0] != '<' || pc[1] != 'N' ||
                        *(long*)(pc + 1) != 0x0044_002D_0056_004EL ||
                        *(long*)(pc + 5) != 0x002D_0041_0054_0041L ||
                        *(long*)(pc + 9) != 0x0054_0052_004F_0050L ||
                        *(long*)(pc + 13) != 0x004E_004E_0041_002DL ||
                        *(long*)(pc + 17) != 0x0054_0041_0054_004FL ||
                        *(uint*)(pc + 21) != 0x004F_0049u ||
                        pc[23] != 'N' ||
                        !s.IsNameEnd(24u))
                        break;
                    // Skips the 24 matched chars, so the child parser starts right after the name.
                    s.Position += 24;
                    if (p.m_NV_DATA_PORT_ANNOTATION == null)
                        p.m_NV_DATA_PORT_ANNOTATION = new List<NV_DATA_PORT_ANNOTATION>();
                    bool bScanEndTag0_NV_DATA_PORT_ANNOTATION;
                    // The child reads its own attributes and content from the shared Scanner. Its
                    // out flag tells this loop whether the child's end tag still has to be
                    // consumed.
                    p.m_NV_DATA_PORT_ANNOTATION.Add(ValreRex.ASLL.NV_DATA_PORT_ANNOTATION.FromXmlImpl(s, out bScanEndTag0_NV_DATA_PORT_ANNOTATION));
                    if (bScanEndTag0_NV_DATA_PORT_ANNOTATION) {
                        // The value 26 is the 25 chars of "</NV-DATA-PORT-ANNOTATION" plus the
                        // char checked after them.
                        s.EnsureAvailable(26);
                        pc = s.Buffer + s.Position;
                        // "</NV-DATA-PORT-ANNOTATION"
                        if (*(uint*)pc != 0x002F_003Cu ||
                            *(long*)(pc + 2) != 0x0044_002D_0056_004EL ||
                            *(long*)(pc + 6) != 0x002D_0041_0054_0041L ||
                            *(long*)(pc + 10) != 0x0054_0052_004F_0050L ||
                            *(long*)(pc + 14) != 0x004E_004E_0041_002DL ||
                            *(long*)(pc + 18) != 0x0054_0041_0054_004FL ||
                            *(uint*)(pc + 22) != 0x004F_0049u ||
                            pc[24] != 'N')
                            s.EndTagExpected("NV-DATA-PORT-ANNOTATION");
                        s.Position += 25;
                        // A closing char right after the name is consumed here; any other char
                        // goes to ScanTagClose.
                        if (s.Buffer[(int)s.Position] == 62)
                            s.Position++;
                        else
                            s.ScanTagClose();
                    }
                }

                // Trims spare capacity only when at least one child was read.
                if(p.m_NV_DATA_PORT_ANNOTATION != null) {p.m_NV_DATA_PORT_ANNOTATION.TrimExcess();}
                s.Depth--;
                s.SkipWhitespace();
            } else {
                // When no content was scanned, Depth and ElementNames are left untouched.
                s.SkipWhitespace();
            }
            return p;
        }
    }
}
