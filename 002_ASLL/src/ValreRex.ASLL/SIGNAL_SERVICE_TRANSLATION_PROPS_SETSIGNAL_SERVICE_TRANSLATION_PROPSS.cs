/*
 * Reads and writes an element holding a list of SIGNAL_SERVICE_TRANSLATION_PROPS children. Writing
 * wraps the children in an element named by the caller and lets each non-null child emit itself.
 * Reading goes from FromXml to _FromXml, which matches each child's opening text on the shared
 * scanner and passes the scanner on to SIGNAL_SERVICE_TRANSLATION_PROPS._FromXml. Matching and
 * advancing both work on the scanner's character position, so the order of checks and advances in
 * the loop has to stay as it is.
 */
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPS_SETSIGNAL_SERVICE_TRANSLATION_PROPSS;
namespace ValreRex.ASLL
{

    public partial class SIGNAL_SERVICE_TRANSLATION_PROPS_SETSIGNAL_SERVICE_TRANSLATION_PROPSS
    {
        
        /// <summary>
        /// Allocated lazily while parsing and null when the element has no matching children.
        /// Callers may also assign null or a list containing nulls, and ToXml tolerates both.
        /// </summary>
        protected System.Collections.Generic.List<SIGNAL_SERVICE_TRANSLATION_PROPS> m_SIGNAL_SERVICE_TRANSLATION_PROPS;
        

        public System.Collections.Generic.List<SIGNAL_SERVICE_TRANSLATION_PROPS> SIGNAL_SERVICE_TRANSLATION_PROPS { get { return this.m_SIGNAL_SERVICE_TRANSLATION_PROPS; } set { this.m_SIGNAL_SERVICE_TRANSLATION_PROPS = value; } }
        
        /// <summary>
        /// Appends CR LF only after the whole element, including its closing tag, has been written.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this._ToXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)0xDu, (char)0xA);
        }
        internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // A 25-character tag gives 30 here. The value depends only on sTag's length, not on
            // how many children follow.
            int offset__ = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)offset__);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x3C);
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x3E, (char)0xD, (char)0xA);
            // With a null or empty list, only the opening and closing tags are written.
            if (this.m_SIGNAL_SERVICE_TRANSLATION_PROPS != null)
            {
                foreach (var item in this.m_SIGNAL_SERVICE_TRANSLATION_PROPS)
                {
                    if (item != null)
                    {
                        // Each child gets the same name for both tag arguments.
                        item.ToXml(sbXml, "SIGNAL-SERVICE-TRANSLATION-PROPS", "SIGNAL-SERVICE-TRANSLATION-PROPS");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Builds a scanner whose root name is SIGNAL-SERVICE-TRANSLATION-PROPSS and returns the
        /// parsed object. The scanner is released by the using block even if parsing throws.
        /// </summary>
        public static SIGNAL_SERVICE_TRANSLATION_PROPS_SETSIGNAL_SERVICE_TRANSLATION_PROPSS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SIGNAL-SERVICE-TRANSLATION-PROPSS", false))
            {
                return _FromXml(s, out _);
            }
        }
        /// <summary>
        /// Produces an object even when no children are found. If the character at the position is
        /// not '&gt;', a scanner call decides whether a body follows. When it does not, the object
        /// is returned with a null list after one further scanner call.
        /// </summary>
        internal unsafe static SIGNAL_SERVICE_TRANSLATION_PROPS_SETSIGNAL_SERVICE_TRANSLATION_PROPSS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        { 
            var obj = new SIGNAL_SERVICE_TRANSLATION_PROPS_SETSIGNAL_SERVICE_TRANSLATION_PROPSS();
            bScanEndTag = true;
            // Before the loop the child name is stored at the next depth. Each pass calls a
            // scanner method and passes 34, then requires '<' and 'S' and compares eight 8-byte
            // chunks by subtraction. All differences are ORed into one test, so one check covers
            // every chunk. A mismatch, or a false scanner check with 33, leaves the loop and stops
            // child parsing. Otherwise the position moves 33 characters, '<' plus the 32-character
            // child name.
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { s.__nfbf985a0b409cfd823ca7453++; } else { bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); } if (bScanEndTag) { s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SIGNAL-SERVICE-TRANSLATION-PROPS"; while (true) { s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(34); if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != '<' || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 'S' || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x004E004700490053L |
            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0053002D004C0041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0049005600520045L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x0054002D00450043L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x0053004E00410052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 0x004900540041004CL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 0x0050002D004E004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) - 0x00530050004F0052L) != 0 || !s.__nc8d19c0233e2ff22d8e08c18((uint)(33))) { break; } s.__nfbf985a0b409cfd823ca7453 += 33; if (obj.m_SIGNAL_SERVICE_TRANSLATION_PROPS == null)
                    obj.m_SIGNAL_SERVICE_TRANSLATION_PROPS = new System.Collections.Generic.List<SIGNAL_SERVICE_TRANSLATION_PROPS>();
                    
// A child is added even when it reports no end tag to scan. When b__ is true, a 34-character
// closing sequence is compared: the first two characters as one 4-byte read, then eight 8-byte
// chunks. A mismatch calls a scanner method with the child name. After stepping 34 characters, a
// '>' is consumed or another scanner method runs. The list is trimmed once at the end, and the
// depth counter is lowered to match its earlier increment.
bool b__;var __zz0=ValreRex.ASLL.SIGNAL_SERVICE_TRANSLATION_PROPS._FromXml(s,out b__);obj.m_SIGNAL_SERVICE_TRANSLATION_PROPS.Add(__zz0);if (b__)
                    { s.__n25847212264bcb4a2fbc2383(35); if ((((uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CUL)) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x004E004700490053L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0053002D004C0041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0049005600520045L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x0054002D00450043L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x0053004E00410052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 0x004900540041004CL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 0x0050002D004E004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) - 0x00530050004F0052L) != 0) { s.__ne0e72642323c3b9944a1ee93("SIGNAL-SERVICE-TRANSLATION-PROPS"); } s.__nfbf985a0b409cfd823ca7453 += 34; if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); } } } if (obj.m_SIGNAL_SERVICE_TRANSLATION_PROPS != null)
                    obj.m_SIGNAL_SERVICE_TRANSLATION_PROPS.TrimExcess();s.__n422bc3492ff34cb974613531--; s.__n5e747b5623309ecb8547ce49(); } else { s.__n5e747b5623309ecb8547ce49(); }return obj;
        }
    }
}
