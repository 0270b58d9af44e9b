/*
 * Reads and writes an element that holds a sequence of MODE-PORT-ANNOTATION children. ToXml writes
 * the open tag, then each non-null child through the child's own ToXml, then the end tag and a
 * trailing line break. FromXml wraps a string in a Scanner and passes it to FromXmlImpl.
 * FromXmlImpl consumes children one after another and stops at the first tag with any other name.
 * Both public entry points call Licensing.Guard.Check first; the internal Impl methods skip that
 * check and pass the same writer or Scanner down to the child calls.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS {
        /// <summary>
        /// Stays null until the first child is parsed, so an element read with no children leaves
        /// it null. ToXmlImpl writes the same output for a null list and an empty one.
        /// </summary>
        protected List<MODE_PORT_ANNOTATION> m_MODE_PORT_ANNOTATION ;
        
        // Properties

        public List<MODE_PORT_ANNOTATION> MODE_PORT_ANNOTATION { get => m_MODE_PORT_ANNOTATION;set => m_MODE_PORT_ANNOTATION = value; }

        // Methods
        
        public void ToXml(XmlStreamWriter sbXml, string sTag) {Licensing.Guard.Check();
            ToXmlImpl(sbXml, sTag);
            sbXml.Append((char)13, (char)10);return;}
        
        
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag) {
            // For sTag "MODE-PORT-ANNOTATIONS", which is 21 chars long, this reserves 26 chars
            // before the open tag and line break are appended.
            int __content_length__ = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)__content_length__);
            sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>', '\r','\n');
            // Null lists and null entries produce no output, and children are written in list
            // order.
            if(m_MODE_PORT_ANNOTATION != null){foreach(MODE_PORT_ANNOTATION p_MODE_PORT_ANNOTATION in m_MODE_PORT_ANNOTATION){ if(p_MODE_PORT_ANNOTATION != null){
                p_MODE_PORT_ANNOTATION.ToXml(sbXml,"MODE-PORT-ANNOTATION", "MODE-PORT-ANNOTATION");
            }}}
            
            sbXml.AppendEndTag(sTag);
            return;}

        public static R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS FromXml(string sXml) {Licensing.Guard.Check();
            // The out flag is dropped here because, as the loop below shows, it only tells a
            // parent parser whether to read this element's end tag.
            using( Scanner s = new Scanner(sXml, "MODE-PORT-ANNOTATIONS", false) ) {
                bool bScanEndTag;
                return FromXmlImpl(s, out bScanEndTag);
            }
        }
        
        
        internal static unsafe R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS FromXmlImpl(Scanner s, out bool bScanEndTag) {
            R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS p = new R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS();
            bScanEndTag = true;
            // A '>' right after the name means there are no attributes. Otherwise ScanAttributes
            // sets bScanEndTag, and when it is false no children are read and the caller reads no
            // end tag.
            if(s.Buffer[(int)s.Position] == (ushort)'>'){++s.Position;} else { bScanEndTag = s.ScanAttributes();}
            // The expected child name is stored one level deeper for the length of the loop and
            // removed by the Depth-- below.
            if(bScanEndTag) {s.Depth++;s.ElementNames[(int)s.Depth] = "MODE-PORT-ANNOTATION";
                while( true ) {
                    s.SkipWhitespace();
                    // The value 22 is the 21 chars of "<MODE-PORT-ANNOTATION" plus one char, so
                    // IsNameEnd can inspect index 21.
                    s.EnsureAvailable(22);
                    // Each long read compares four UTF-16 chars at once, and the || chain stops at
                    // the first mismatch. Any other tag, this element's own end tag included,
                    // breaks out of the loop with Position still at its first char.
                    char* pc = s.Buffer + s.Position;
                    // "<MODE-PORT-ANNOTATION"
                    if (pc[0] != '<' || pc[1] != 'M' ||
                        *(long*)(pc + 1) != 0x0045_0044_004F_004DL ||
                        *(long*)(pc + 5) != 0x0052_004F_0050_002DL ||
                        *(long*)(pc + 9) != 0x004E_0041_002D_0054L ||
                        *(long*)(pc + 13) != 0x0041_0054_004F_004EL ||
                        *(long*)(pc + 17) != 0x004E_004F_0049_0054L ||
                        !s.IsNameEnd(21u))
                        break;
                    // Moves past the matched name, so the child parser starts on the char that
                    // follows it.
                    s.Position += 21;
                    if (p.m_MODE_PORT_ANNOTATION == null)
                        p.m_MODE_PORT_ANNOTATION = new List<MODE_PORT_ANNOTATION>();
                    bool bScanEndTag0_MODE_PORT_ANNOTATION;
                    // The child parser advances the shared Scanner through its content. Its out
                    // flag says whether its end tag is still left for this loop to consume.
                    p.m_MODE_PORT_ANNOTATION.Add(ValreRex.ASLL.MODE_PORT_ANNOTATION.FromXmlImpl(s, out bScanEndTag0_MODE_PORT_ANNOTATION));
                    if (bScanEndTag0_MODE_PORT_ANNOTATION) {
                        // The value 23 is the 22 chars of "</MODE-PORT-ANNOTATION" plus the char
                        // read after it.
                        s.EnsureAvailable(23);
                        pc = s.Buffer + s.Position;
                        // "</MODE-PORT-ANNOTATION"
                        if (*(uint*)pc != 0x002F_003Cu ||
                            *(long*)(pc + 2) != 0x0045_0044_004F_004DL ||
                            *(long*)(pc + 6) != 0x0052_004F_0050_002DL ||
                            *(long*)(pc + 10) != 0x004E_0041_002D_0054L ||
                            *(long*)(pc + 14) != 0x0041_0054_004F_004EL ||
                            *(long*)(pc + 18) != 0x004E_004F_0049_0054L)
                            s.EndTagExpected("MODE-PORT-ANNOTATION");
                        s.Position += 22;
                        // If the name is followed directly by the closing char, that char is
                        // stepped over. Otherwise ScanTagClose gets the rest of the tag.
                        if (s.Buffer[(int)s.Position] == 62)
                            s.Position++;
                        else
                            s.ScanTagClose();
                    }
                }

                // Cuts the list capacity down to the child count, since no more children will be
                // added.
                if(p.m_MODE_PORT_ANNOTATION != null) {p.m_MODE_PORT_ANNOTATION.TrimExcess();}
                s.Depth--;
                s.SkipWhitespace();
            } else {
                // No children were read, so Depth was never raised and only whitespace is skipped.
                s.SkipWhitespace();
            }
            return p;
        }
    }
}
