/*
 * Serializes and parses an element made of repeated PARAMETER-PORT-ANNOTATION children. ToXml runs
 * Licensing.Guard.Check and ToXmlImpl, then adds a line break. ToXmlImpl writes the open tag, each
 * non-null child through the child's ToXml, and the end tag. FromXml creates a Scanner over the
 * string and calls FromXmlImpl. FromXmlImpl matches child tags one at a time, delegates each child
 * to its own FromXmlImpl on the shared Scanner, and stops at the first tag that does not match.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class R_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS {
        /// <summary>
        /// Created lazily on the first parsed child. It remains null for an element with no
        /// children, which ToXmlImpl writes as the open and end tags alone.
        /// </summary>
        protected List<PARAMETER_PORT_ANNOTATION> m_PARAMETER_PORT_ANNOTATION ;
        
        // Properties

        public List<PARAMETER_PORT_ANNOTATION> PARAMETER_PORT_ANNOTATION { get => m_PARAMETER_PORT_ANNOTATION;set => m_PARAMETER_PORT_ANNOTATION = value; }

        // Methods
        
        public void ToXml(XmlStreamWriter sbXml, string sTag) {Licensing.Guard.Check();
            ToXmlImpl(sbXml, sTag);
            sbXml.Append((char)13, (char)10);return;}
        
        
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag) {
            // For sTag "PARAMETER-PORT-ANNOTATIONS", which is 26 chars long, this reserves 31
            // chars.
            int __content_length__ = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)__content_length__);
            sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>', '\r','\n');
            // Children are emitted in list order, and a null list or a null entry writes nothing.
            if(m_PARAMETER_PORT_ANNOTATION != null){foreach(PARAMETER_PORT_ANNOTATION p_PARAMETER_PORT_ANNOTATION in m_PARAMETER_PORT_ANNOTATION){ if(p_PARAMETER_PORT_ANNOTATION != null){
                p_PARAMETER_PORT_ANNOTATION.ToXml(sbXml,"PARAMETER-PORT-ANNOTATION", "PARAMETER-PORT-ANNOTATION");
            }}}
            
            sbXml.AppendEndTag(sTag);
            return;}

        public static R_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS FromXml(string sXml) {Licensing.Guard.Check();
            // The out flag is not needed at this level, because only a parent loop uses it to
            // decide whether to read an end tag.
            using( Scanner s = new Scanner(sXml, "PARAMETER-PORT-ANNOTATIONS", false) ) {
                bool bScanEndTag;
                return FromXmlImpl(s, out bScanEndTag);
            }
        }
        
        
        internal static unsafe R_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS FromXmlImpl(Scanner s, out bool bScanEndTag) {
            R_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS p = new R_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS();
            bScanEndTag = true;
            // When attributes are present, ScanAttributes returns whether content follows. A false
            // result skips the child loop and is passed back to the caller through bScanEndTag.
            if(s.Buffer[(int)s.Position] == (ushort)'>'){++s.Position;} else { bScanEndTag = s.ScanAttributes();}
            // The child name is recorded one level deeper while children are parsed, and the
            // Depth-- after the loop removes it.
            if(bScanEndTag) {s.Depth++;s.ElementNames[(int)s.Depth] = "PARAMETER-PORT-ANNOTATION";
                while( true ) {
                    s.SkipWhitespace();
                    // The value 27 is the 26 chars of "<PARAMETER-PORT-ANNOTATION" plus the one
                    // char IsNameEnd reads at index 26.
                    s.EnsureAvailable(27);
                    // Six long reads compare four UTF-16 chars each, and the final char is checked
                    // alone. Any mismatch, including this element's own end tag, breaks the loop
                    // without advancing Position.
                    char* pc = s.Buffer + s.Position;
                    // "<PARAMETER-PORT-ANNOTATION"
                    if (pc[0] != '<' || pc[1] != 'P' ||
                        *(long*)(pc + 1) != 0x0041_0052_0041_0050L ||
                        *(long*)(pc + 5) != 0x0045_0054_0045_004DL ||
                        *(long*)(pc + 9) != 0x004F_0050_002D_0052L ||
                        *(long*)(pc + 13) != 0x0041_002D_0054_0052L ||
                        *(long*)(pc + 17) != 0x0054_004F_004E_004EL ||
                        *(long*)(pc + 21) != 0x004F_0049_0054_0041L ||
                        pc[25] != 'N' ||
                        !s.IsNameEnd(26u))
                        break;
                    // Advances past the 26-char tag name before the child parser takes over.
                    s.Position += 26;
                    if (p.m_PARAMETER_PORT_ANNOTATION == null)
                        p.m_PARAMETER_PORT_ANNOTATION = new List<PARAMETER_PORT_ANNOTATION>();
                    bool bScanEndTag0_PARAMETER_PORT_ANNOTATION;
                    // Each child consumes its part of the shared Scanner and reports whether its
                    // end tag is left for this loop to read.
                    p.m_PARAMETER_PORT_ANNOTATION.Add(ValreRex.ASLL.PARAMETER_PORT_ANNOTATION.FromXmlImpl(s, out bScanEndTag0_PARAMETER_PORT_ANNOTATION));
                    if (bScanEndTag0_PARAMETER_PORT_ANNOTATION) {
                        // The value 28 is the 27-char "</PARAMETER-PORT-ANNOTATION" plus the char
                        // read just after it.
                        s.EnsureAvailable(28);
                        pc = s.Buffer + s.Position;
                        // "</PARAMETER-PORT-ANNOTATION"
                        if (*(uint*)pc != 0x002F_003Cu ||
                            *(long*)(pc + 2) != 0x0041_0052_0041_0050L ||
                            *(long*)(pc + 6) != 0x0045_0054_0045_004DL ||
                            *(long*)(pc + 10) != 0x004F_0050_002D_0052L ||
                            *(long*)(pc + 14) != 0x0041_002D_0054_0052L ||
                            *(long*)(pc + 18) != 0x0054_004F_004E_004EL ||
                            *(long*)(pc + 22) != 0x004F_0049_0054_0041L ||
                            pc[26] != 'N')
                            s.EndTagExpected("PARAMETER-PORT-ANNOTATION");
                        // Moves past the 27 checked chars of the end tag name.
                        s.Position += 27;
                        // The closing char is consumed directly when it follows the name;
                        // otherwise ScanTagClose handles what remains.
                        if (s.Buffer[(int)s.Position] == 62)
                            s.Position++;
                        else
                            s.ScanTagClose();
                    }
                }

                // Trims capacity once all children are collected; a list that was never created
                // stays null.
                if(p.m_PARAMETER_PORT_ANNOTATION != null) {p.m_PARAMETER_PORT_ANNOTATION.TrimExcess();}
                s.Depth--;
                s.SkipWhitespace();
            } else {
                // No children were parsed, so the only step left is skipping whitespace.
                s.SkipWhitespace();
            }
            return p;
        }
    }
}
