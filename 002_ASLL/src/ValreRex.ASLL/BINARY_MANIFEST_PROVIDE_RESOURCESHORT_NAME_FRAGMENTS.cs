/*
 * Writes and reads an XML element whose children are SHORT-NAME-FRAGMENT elements, held as a list
 * on the object. ToXml wraps WriteXmlElement, which writes the opening tag, each non-null fragment
 * through its own ToXml, and the closing tag. FromXml builds an XmlStreamScanner over a string and
 * passes it to ReadXmlElement. ReadXmlElement moves the scanner's position through its 16-bit
 * character buffer, and for the length of the child loop it raises the scanner's depth counter and
 * stores the child tag name at that depth. Each child is parsed by SHORT_NAME_FRAGMENT.aef, and
 * the list exists only after a first child is found.
 */
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
    using static __ne1bf3cb5cc3d292e69c859c8;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    
    /// <summary>
    /// Represents the type 'BINARY-MANIFEST-PROVIDE-RESOURCESHORT-NAME-FRAGMENTS'
    /// </summary>
    public partial class BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS {
        
        
        /// <summary>
        /// Represents the element 'SHORT-NAME-FRAGMENTS'
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        
        /// <summary>
        /// The same list instance is stored and returned. A null list means no children, and an
        /// element with nothing inside it is written.
        /// </summary>
        public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        
        /// <summary>Serializes the object to XML.</summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlElement(sbXml, sTag);
            // Only ToXml adds this line break after the closing tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13 /* '\r' */, (char)10 /* '\n' */);
        }

        
        internal void WriteXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // The length counts the tag plus five characters, not the children. For sTag
            // "SHORT-NAME-FRAGMENTS" (20 characters) it is 25.
            int length = (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(length)));
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)60 /* '<' */);
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)62 /* '>' */, (char)13 /* '\r' */, (char)10 /* '\n' */);
            // A null list and null entries are both skipped, so a list of only nulls writes the
            // same output as an empty one.
            if ((this.m_SHORT_NAME_FRAGMENT != null)) {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT) {
                    if ((item != null)) {
                        // The child tag and the type name are passed as the same string.
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        
        /// <summary>Deserializes an object from XML.</summary>
        public static BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS FromXml(string sXml) {
            
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is given the root name "SHORT-NAME-FRAGMENTS" and false, and the using
            // block disposes it even if parsing throws.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool scanEndTag;
                // The end-tag flag is not needed at the top level and is discarded.
                return BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS.ReadXmlElement(scanner, out scanEndTag);
            }
        }

        
        internal static unsafe BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS ReadXmlElement(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS result = new BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The position is doubled to get a byte offset into the 16-bit buffer. A '>' closes
            // the opening tag and is skipped. Otherwise __nb20b79d72fb45f4d02c9b038 decides
            // whether any children are read.
            if ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62 /* '>' */) {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // The depth is raised and the child tag name is stored at the new depth. The
                // decrement after the loop must match this increment.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    // The first two characters are checked one by one. Then four 64-bit reads
                    // cover offsets 1 to 16, a 32-bit read covers 17 and 18, and a 16-bit read
                    // covers 19. Their differences from fixed constants are OR-ed together, so the
                    // result is zero only when all 20 characters match.
                    // __nc8d19c0233e2ff22d8e08c18(20) must also return true. Anything else ends
                    // the loop.
                    if (((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 0) * 2))) == 60 /* '<' */)
                                && ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 83 /* 'S' */)
                                && ((((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23081287397408851L)
                                | ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18296208496590932L)
                                | ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 19703441647796301L)
                                | ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 21673878153658450L)
                                | ((long)((ulong)((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 5111877u)))
                                | ((long)((ulong)((uint)((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 19) * 2))) - 84 /* 'T' */))))) == 0L)
                                && s.__nc8d19c0233e2ff22d8e08c18(20)) {
                        // The position moves past the 20 characters just matched.
                        s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 20);
                        // The list is created lazily on the first matching child.
                        if ((result.m_SHORT_NAME_FRAGMENT == null)) {
                            result.m_SHORT_NAME_FRAGMENT = new global::System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                        }
                        bool itemScanEndTag;
                        // aef parses one fragment and reports through its out flag whether a
                        // closing tag still has to be consumed here.
                        result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out itemScanEndTag));
                        if (itemScanEndTag) {
                            s.__n25847212264bcb4a2fbc2383(22);
                            // The closing tag is checked over 21 characters: a 32-bit read for
                            // offsets 0 and 1, four 64-bit reads for 2 to 17, a 32-bit read for 18
                            // and 19, and a 16-bit read for 20. If they differ,
                            // __ne0e72642323c3b9944a1ee93 is called with the expected name.
                            if ((((long)((ulong)((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u)))
                                                | ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23081287397408851L)
                                                | ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18296208496590932L)
                                                | ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 19703441647796301L)
                                                | ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 21673878153658450L)
                                                | ((long)((ulong)((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 5111877u)))
                                                | ((long)((ulong)((uint)((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 20) * 2))) - 84 /* 'T' */))))) != 0L) {
                                s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                            }
                            // The position moves 21 characters on, whether or not the check above
                            // matched.
                            s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 21);
                            // A '>' after the closing name is consumed directly. Anything else
                            // goes to __nf4a8642634f5dd9ed1159f35.
                            if ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62 /* '>' */) {
                                s.__nfbf985a0b409cfd823ca7453++;
                            }
                            else {
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    else {
                        break;
                    }
                }
                // TrimExcess reduces the list's capacity to its count. It runs only when at least
                // one fragment was read.
                if ((result.m_SHORT_NAME_FRAGMENT != null)) {
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // This undoes the depth increment made before the loop.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                // A self-closed element skips the child loop and the depth change.
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
