/*
 * Holds a list of SHORT_NAME_FRAGMENT children and converts it to and from XML text. ToXml writes
 * the element named by sTag and has each non-null child write itself. FromXml builds a scanner
 * over the text and passes it to _FromXml, which hands each matching child to
 * SHORT_NAME_FRAGMENT._FromXml on the same scanner. The scanner's character position and a name
 * slot indexed by a depth counter are shared by the nested parses, so every increment of that
 * counter is paired with a decrement before returning.
 */
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{

    public partial class SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS
    {
        
        /// <summary>
        /// Stays null when no child was read. ToXml skips a null list and any null entries, so both
        /// are valid states here.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return this.m_SHORT_NAME_FRAGMENT; } set { this.m_SHORT_NAME_FRAGMENT = value; } }
        
        /// <summary>
        /// Calls _ToXml, then adds a carriage return and line feed after the closing tag.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this._ToXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)0xDu, (char)0xA);
        }
        internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For a seven-character tag the value passed to the writer is 5 + 7 = 12. It is
            // computed from sTag alone, before anything is written.
            int offset__ = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)offset__);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x3C);
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // '>' is followed by CR LF, so each child starts on a new line.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x3E, (char)0xD, (char)0xA);
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        // The child's tag name is passed twice, in both argument positions the
                        // child's ToXml takes.
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // The element is closed with the same sTag that opened it.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// The scanner is built for a root named SHORT-NAME-FRAGMENTS and is disposed by the using
        /// block once parsing returns. The end-tag flag from _FromXml is discarded.
        /// </summary>
        public static SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return _FromXml(s, out _);
            }
        }
        /// <summary>
        /// Expects the scanner to stand just after the element's name. bScanEndTag starts true. If
        /// the next character is '&gt;', the position steps past it. Otherwise a scanner call sets
        /// the flag, and when that call returns false no children are read.
        /// </summary>
        internal unsafe static SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        { 
            var obj = new SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The depth counter is raised and the child name stored at the new depth before the
            // loop, and lowered after it. Each pass compares the text at the position as '<', 'S'
            // and then fixed 8-, 4- and 2-byte chunks, ORing their differences so that any nonzero
            // bit ends the loop. The loop also ends when the scanner check with 20 fails. On a
            // match the position advances 20 characters, which is '<' plus the 19-character name.
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { s.__nfbf985a0b409cfd823ca7453++; } else { bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); } if (bScanEndTag) { s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT"; while (true) { s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(21); if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != '<' || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 'S' || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0052004F00480053L |
            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0041004E002D0054L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0046002D0045004DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x004D004700410052L | (uint)((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x004E0045UL)) | (uint)((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19) * 2) - 0x54UL))) != 0 || !s.__nc8d19c0233e2ff22d8e08c18((uint)(20))) { break; } s.__nfbf985a0b409cfd823ca7453 += 20; if (obj.m_SHORT_NAME_FRAGMENT == null)
                    obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    
// The list is created only for the first child, and each parsed child is added. When the child
// reports an end tag to scan, 21 characters are compared against it and a mismatch calls a scanner
// method with the name. The position then moves 21 characters and must reach '>' or call a further
// scanner method. After the loop the list is trimmed and the depth counter is restored.
bool b__;var __zz0=ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s,out b__);obj.m_SHORT_NAME_FRAGMENT.Add(__zz0);if (b__)
                    { s.__n25847212264bcb4a2fbc2383(22); if ((((uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CUL)) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0052004F00480053L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0041004E002D0054L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0046002D0045004DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x004D004700410052L | (uint)((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x004E0045UL)) | (uint)((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * 2) - 0x54UL))) != 0) { s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT"); } s.__nfbf985a0b409cfd823ca7453 += 21; if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); } } } if (obj.m_SHORT_NAME_FRAGMENT != null)
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();s.__n422bc3492ff34cb974613531--; s.__n5e747b5623309ecb8547ce49(); } else { s.__n5e747b5623309ecb8547ce49(); }return obj;
        }
    }
}
