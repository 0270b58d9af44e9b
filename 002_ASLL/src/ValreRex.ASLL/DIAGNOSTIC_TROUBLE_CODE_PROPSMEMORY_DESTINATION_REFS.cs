/*
 * Serializes and parses an XML element whose content is a list of MEMORY-DESTINATION-REF children,
 * each handled by its own type. Writing runs from ToXml into ToXml_, which emits the open tag,
 * every non-null child and the end tag. Parsing runs from FromXml into ReadXml, which walks
 * consecutive child start tags and hands each one to the child type's ReadXml. Both entry points
 * call SerializerSetup.InjectSerializers first. The out flag from ReadXml tells the caller whether
 * a closing tag still has to be matched, and this class applies the same contract to its children.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS
    {
        /// <summary>
        /// Appends the element followed by CRLF, so consecutive elements each end on their own
        /// line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            SerializerSetup.InjectSerializers();


            ToXml_(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }
        
        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {
            // <MEMORY-DESTINATION-REFS>\r\n
            const int C_OPEN_TAG_FIXED_LENGTH = 5;
            // The reserve covers the tag name plus the fixed characters written around it; for the
            // 23-character tag MEMORY-DESTINATION-REFS that is 5 + 23 = 28.
            int nCapacity = C_OPEN_TAG_FIXED_LENGTH + sTag.Length;
            sbXml.Check((uint)nCapacity);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            // Child elements
            if (this.m_MEMORY_DESTINATION_REF != null)
            {
                // MEMORY-DESTINATION-REF
                foreach (var onemMEMORY_DESTINATION_REF in m_MEMORY_DESTINATION_REF)
                {
                    // Null entries are skipped, so fewer children can be written than List.Count,
                    // and a null list yields only the open and end tags.
                    if (onemMEMORY_DESTINATION_REF != null)
                    {
                        onemMEMORY_DESTINATION_REF.ToXml(sbXml, 
                            "MEMORY-DESTINATION-REF",
                            "DIAGNOSTIC-TROUBLE-CODE-PROPSMEMORY-DESTINATION-REFSMEMORY-DESTINATION-REF");
                    }
                }
            }
            // </MEMORY-DESTINATION-REFS>
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// 
        /// <para>XML elementtejä</para>
        /// </summary>
        protected System.Collections.Generic.List<DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF> m_MEMORY_DESTINATION_REF;
        /// <summary>
        /// 
        /// <para>XML elementtejä</para>
        /// </summary>
        public System.Collections.Generic.List<DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF> MEMORY_DESTINATION_REF
        {
            get { return m_MEMORY_DESTINATION_REF; }
            set { m_MEMORY_DESTINATION_REF = value; }
        }
        /// <param name="sXml">XML-teksti</param>
        /// <returns>Luotu DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS-olio.</returns>
        public static DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS FromXml(string sXml)
        {
            SerializerSetup.InjectSerializers();

            // The scanner is created for the expected root name and disposed when parsing ends;
            // the end-tag flag from ReadXml is not used here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MEMORY-DESTINATION-REFS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

    /// <summary>
    /// Expects s.n to sit just past the element name in the start tag. Returns a new object whose
    /// list stays null if no child is found, and reports through bScanEndTag whether the caller
    /// must still match a closing tag.
    /// </summary>
    internal unsafe static DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
            DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS _this = new DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS();
            bScanEndTag = true;

            // A '>' right after the name closes the start tag; otherwise the result of
            // ScanEndOfTagOrWhiteSpace decides whether children are read at all.
            if (s.buf[s.n] == '>')
            {
                s.n++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfTagOrWhiteSpace();
            }

            if (bScanEndTag)
            {
                // Child elements
                s.depth++;
                // Pushes one nesting level and records the expected child name there; the level is
                // popped after the loop.
                s.localNames[s.depth] = "MEMORY-DESTINATION-REF";
                for (;;)
                {
                    // NOT TRIMMING
                    s.CheckReadEndOfStartTag();
                    // 24 characters covers '<', the 22-character name and the character after it
                    // that ScanWhSp examines.
                    s.CheckLength(24);
                    // Each long read spans four UTF-16 characters, and the OR of the differences
                    // is zero only if every chunk matches. The single-character tests reject most
                    // other tags before the wider reads.
                    if (*(char*)((byte*)s.buf + s.n * sizeof(char)) != '<' ||
                        *(char*)((byte*)s.buf + (s.n + 1) * sizeof(char)) != 'M' ||
                            (
                            *(long*)((byte*)s.buf + (s.n + 1) * sizeof(char)) - 22236853877145677L /*MEMO*/ |
                            *(long*)((byte*)s.buf + (s.n + 5) * sizeof(char)) - 19140491695685714L /*RY-D*/ |
                            *(long*)((byte*)s.buf + (s.n + 9) * sizeof(char)) - 20548034082570309L /*ESTI*/ |
                            *(long*)((byte*)s.buf + (s.n + 13) * sizeof(char)) - 20548034081390670L /*NATI*/ |
                            *(long*)((byte*)s.buf + (s.n + 17) * sizeof(char)) - 23081141368913999L /*ON-R*/ |
                            *(uint*)((byte*)s.buf + (s.n + 21) * sizeof(char)) - 4587589 /*EF*/) != 0L ||
                        s.ScanWhSp((uint)23) != true)
                    {
                        // Anything other than this child's start tag ends the list, leaving s.n at
                        // that tag for the caller.
                        break;
                    }
                    // Skips '<' plus the 22-character name (1 + 22 = 23), leaving the child's
                    // ReadXml at the same kind of position this method expects for itself.
                    s.n += 23;
                    // The list is created lazily, so an element with no children keeps a null list
                    // and ToXml_ writes it empty.
                    if (_this.m_MEMORY_DESTINATION_REF == null)
                    {
                        _this.m_MEMORY_DESTINATION_REF = new System.Collections.Generic.List<DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF>();
                    }
                    bool p;
                    _this.m_MEMORY_DESTINATION_REF.Add(
                        DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF.ReadXml(s, out p)
                        );
                    // When p is true, the child has a body and its closing tag must be consumed
                    // here.
                    if (p)
                    {
                        // "</" plus the 22-character name is 24 characters, and one more is needed
                        // for the '>' at index 24.
                        s.CheckLength(25);
                        if ((*(uint*)((byte*)s.buf + s.n * sizeof(char)) - 3080252 /*</*/ | 
                             *(long*)((byte*)s.buf + (s.n + 2) * sizeof(char)) - 22236853877145677L /*MEMO*/ |
                             *(long*)((byte*)s.buf + (s.n + 6) * sizeof(char)) - 19140491695685714L /*RY-D*/ |
                             *(long*)((byte*)s.buf + (s.n + 10) * sizeof(char)) - 20548034082570309L /*ESTI*/ |
                             *(long*)((byte*)s.buf + (s.n + 14) * sizeof(char)) - 20548034081390670L /*NATI*/ |
                             *(long*)((byte*)s.buf + (s.n + 18) * sizeof(char)) - 23081141368913999L /*ON-R*/ |
                             *(uint*)((byte*)s.buf + (s.n + 22) * sizeof(char)) - 4587589 /*EF*/)
                            != 0L
                            )
                        {
                            // A closing tag that does not match is reported through the scanner
                            // rather than skipped.
                            s.Err_MissingTag("MEMORY-DESTINATION-REF");
                        }
                        s.n += 24;
                        if (s.buf[s.n] == '>')
                        {
                            s.n++;
                        }
                        else
                        {
                            s.Err_MissingEndOfTag();
                        }
                    }
                }
                // TrimExcess
                if (_this.m_MEMORY_DESTINATION_REF != null)
                {
                    // Shrinks capacity to the parsed count, since no more items are added during
                    // parsing.
                    _this.m_MEMORY_DESTINATION_REF.TrimExcess();
                }
                // Pops the level pushed before the loop, so the caller's depth is unchanged.
                s.depth--;
                // NOT TRIMMING
                s.CheckReadEndOfStartTag();
            }
            else
            {
                // NOT TRIMMING
                s.CheckReadEndOfStartTag();
            }

            return _this;
        }
    }
} // namespace ValreRex.ASLL
