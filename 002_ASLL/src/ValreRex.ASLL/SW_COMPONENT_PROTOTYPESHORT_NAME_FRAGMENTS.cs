/*
 * Serializes and parses an element that holds a list of SHORT_NAME_FRAGMENT children. ToXml and
 * WriteElement write the opening tag, then each non-null child through the child's own ToXml, then
 * the closing call. FromXml wraps the string in a native XmlStreamScanner and hands it to
 * ReadElement. ReadElement walks the scanner's raw UTF-16 buffer through an index cursor and
 * collects children until the next position no longer matches the child tag. The list stays null
 * when nothing was set or read, and both directions treat null as having no children.
 */
using ValreRex.Xml.Dialects.File_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Null and empty both write no children, and ReadElement leaves this null when the input
        /// has no child elements.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        /// <summary>
        /// Writes a trailing CR LF after the element; WriteElement on its own omits it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteElement(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void WriteElement(XmlStreamWriter sbXml, String sTag) {
            {
                // Passes 5 plus the tag length to __n25847212264bcb4a2fbc2383; for example, the
                // tag "SHORT-NAME-FRAGMENTS" (20 chars) gives 25.
                int nSize = 5 + sTag.Length;
                sbXml.__n25847212264bcb4a2fbc2383((UInt32)nSize);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Null entries in the list are skipped, so a list of [a, null, b] writes two child
            // elements.
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT) {
                    if (item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses with the root name "SHORT-NAME-FRAGMENTS" and discards the end-tag flag; the
        /// using block disposes the scanner even when ReadElement throws.
        /// </summary>
        public static SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(String sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bEndTag;
                return ReadElement(scanner, out bEndTag);
            }
        }
        internal unsafe static SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS ReadElement(global::Native.XmlStreamScanner scanner, out bool bScanEndTag) {
            SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS result = new SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The cursor field __nfbf985a0b409cfd823ca7453 counts UTF-16 units into the buffer at
            // __nc02178d24f5ed778c06f45b1, hence the multiply by 2. A '>' right at the cursor is
            // consumed; otherwise __nb20b79d72fb45f4d02c9b038 decides whether content follows.
            if (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == '>') { scanner.__nfbf985a0b409cfd823ca7453 += 1; }
            else { bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038(); }
            if (bScanEndTag) {
                // Pushes the child name into the scanner's array at the next depth. The matching
                // decrement after the loop must stay, or the depth remains raised for the caller.
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    scanner.__n5e747b5623309ecb8547ce49();
                    scanner.__n25847212264bcb4a2fbc2383(21);
                    // The loop ends at the first position that fails this test: the character is
                    // not '<', the next is not 'S', any XORed constant differs (OR-ing the results
                    // makes any differing bit nonzero), or __nc8d19c0233e2ff22d8e08c18(20) returns
                    // false.
                    if (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) != '<' || *(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 'S' || ((*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x0052004F00480053)
                            |
                            (*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x0041004E002D0054)
                            |
                            (*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x0046002D0045004D)
                            |
                            (*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13) * 2) ^ 0x004D004700410052)
                            |
                            (*(UInt32*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 17) * 2) ^ 0x004E0045) | (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 19) * 2) ^ 'T')) != 0 || !scanner.__nc8d19c0233e2ff22d8e08c18(20))
                        break;
                    // Moves past the 20 matched units, so aef starts reading after the tag name.
                    scanner.__nfbf985a0b409cfd823ca7453 += 20;
                    // The list is created lazily when the first child is found.
                    if (result.m_SHORT_NAME_FRAGMENT == null) { result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(scanner, out bool bItemEndTag));
                    // When the child has content, its closing tag is compared against the
                    // constants below, and a mismatch calls __ne0e72642323c3b9944a1ee93 with the
                    // child name. The cursor then moves 21 units, and a '>' is either consumed or
                    // __nf4a8642634f5dd9ed1159f35 is called.
                    if (bItemEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(22);
                        if (((*(UInt32*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x002F003C)
                        |
                        (*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x0052004F00480053)
                        |
                        (*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x0041004E002D0054)
                        |
                        (*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x0046002D0045004D)
                        |
                        (*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14) * 2) ^ 0x004D004700410052)
                        |
                        (*(UInt32*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 18) * 2) ^ 0x004E0045) | (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 20) * 2) ^ 'T')) != 0)
                            scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        scanner.__nfbf985a0b409cfd823ca7453 += 21;
                        if (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == '>') { scanner.__nfbf985a0b409cfd823ca7453 += 1; }
                        else { scanner.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }
                // Trims capacity to the count; for example, three children grow the list to
                // capacity 4, and this cuts it to 3.
                if (result.m_SHORT_NAME_FRAGMENT != null)
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
            }
            else { scanner.__n5e747b5623309ecb8547ce49(); }
            return result;
        }
    }
}
