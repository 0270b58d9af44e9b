/*
 * Holds a list of emulation-method-support items and converts it to and from an element that has
 * no attributes. WriteXml writes the start tag, each non-null item through the item's ToXml, and
 * then the closing tag. FromXml scans a string whose root is expected to be EMULATION-SUPPORTS.
 * ScanXml reads item elements one after another until the next element does not match, so repeated
 * items of one kind are the only content it collects.
 */
using ValreRex.Xml.Dialects.File_MC_SUPPORT_DATAEMULATION_SUPPORTS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    
    /// <remarks/>
    public partial class MC_SUPPORT_DATAEMULATION_SUPPORTS {
        
        /// <remarks/>
        protected System.Collections.Generic.List<ValreRex.ASLL.MC_SW_EMULATION_METHOD_SUPPORT> m_MC_SW_EMULATION_METHOD_SUPPORT;

        /// <remarks/>
        public System.Collections.Generic.List<ValreRex.ASLL.MC_SW_EMULATION_METHOD_SUPPORT> MC_SW_EMULATION_METHOD_SUPPORT {
            get { return m_MC_SW_EMULATION_METHOD_SUPPORT; }
            set { m_MC_SW_EMULATION_METHOD_SUPPORT = value; }
        }

        /// <remarks/>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            // A line break is added after the closing tag, as for the other element types.
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <remarks/>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            // The value passed is only 5 plus the tag length; for EMULATION-SUPPORTS (18
            // characters) that is 23. Items pass their own values when they write.
            sbXml.__n25847212264bcb4a2fbc2383((uint)(5 + sTag.Length));
            
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list and an empty list both write an element with no items, and null entries
            // are skipped, so reading the output back gives neither nulls nor an empty list.
            if (m_MC_SW_EMULATION_METHOD_SUPPORT != null) {
                foreach (ValreRex.ASLL.MC_SW_EMULATION_METHOD_SUPPORT item in m_MC_SW_EMULATION_METHOD_SUPPORT) {
                    if (item != null) {
                        item.ToXml(sbXml, "MC-SW-EMULATION-METHOD-SUPPORT", "MC-SW-EMULATION-METHOD-SUPPORT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <remarks/>
        public static ValreRex.ASLL.MC_SUPPORT_DATAEMULATION_SUPPORTS FromXml(string sXml) {
            // The root name given here is EMULATION-SUPPORTS, not the class name, so input must
            // use that tag.
            using (global::Native.XmlStreamScanner c = new global::Native.XmlStreamScanner(sXml, "EMULATION-SUPPORTS", false)) {
                bool bScanEndTag;
                return ScanXml(c, out bScanEndTag);
            }
        }
        
        internal static unsafe ValreRex.ASLL.MC_SUPPORT_DATAEMULATION_SUPPORTS ScanXml(
            global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            ValreRex.ASLL.MC_SUPPORT_DATAEMULATION_SUPPORTS result = new ValreRex.ASLL.MC_SUPPORT_DATAEMULATION_SUPPORTS();
            // No attribute loop runs here. The tag is expected to close at once, either with '>'
            // or with a form that __nb20b79d72fb45f4d02c9b038 handles and reports through
            // bScanEndTag.
            bScanEndTag = true;
            
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'>') {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            
            if (bScanEndTag) {
                
                // The counter is incremented and the item name stored once for the whole loop, not
                // once per item, and both are undone after the loop.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MC-SW-EMULATION-METHOD-SUPPORT";
                while (true) {
                    s.__n5e747b5623309ecb8547ce49();
                    // The name test below follows the same XOR-and-OR pattern, with
                    // __nc8d19c0233e2ff22d8e08c18(31) also required before the index moves.
                    s.__n25847212264bcb4a2fbc2383(32);
                    /* <<MC-SW-EMULATION-METHOD-SUPPORT>> */
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'<' &&
                        *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (char)'M' &&
                        (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 23362616344903757L |
                        *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 21673869562413143L |
                        *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 23644177221550165L |
                        *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) ^ 12666708964606025L |
                        *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) ^ 20266559104942157L |
                        *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) ^ 23362616344969295L |
                        *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) ^ 22236866762768469L |
                        *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) ^ 5505106) == 0 &&
                        s.__nc8d19c0233e2ff22d8e08c18(31)) {
                        // 31 is '<' plus the 30-character item name.
                        s.__nfbf985a0b409cfd823ca7453 += 31;
                        bool bItemEndTag;
                        // The list is created only when the first item matches, so input with no
                        // items leaves the property null.
                        if (result.m_MC_SW_EMULATION_METHOD_SUPPORT == null) {
                            result.m_MC_SW_EMULATION_METHOD_SUPPORT = new System.Collections.Generic.List<ValreRex.ASLL.MC_SW_EMULATION_METHOD_SUPPORT>();
                        }
                        result.m_MC_SW_EMULATION_METHOD_SUPPORT.Add((ValreRex.ASLL.MC_SW_EMULATION_METHOD_SUPPORT)ValreRex.ASLL.MC_SW_EMULATION_METHOD_SUPPORT.ScanXml(s, out bItemEndTag));
                        if (bItemEndTag) {
                            // The closing tag of each item is checked over 32 characters; a
                            // mismatch goes to __ne0e72642323c3b9944a1ee93 with the item name.
                            s.__n25847212264bcb4a2fbc2383(33);
                            
                            if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) ^ 3080252) |
                                *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 23362616344903757L |
                                *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 21673869562413143L |
                                *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 23644177221550165L |
                                *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) ^ 12666708964606025L |
                                *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) ^ 20266559104942157L |
                                *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) ^ 23362616344969295L |
                                *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) ^ 22236866762768469L |
                                *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) ^ 5505106) != 0) {
                                s.__ne0e72642323c3b9944a1ee93("MC-SW-EMULATION-METHOD-SUPPORT");
                            }
                            s.__nfbf985a0b409cfd823ca7453 += 32;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'>') {
                                s.__nfbf985a0b409cfd823ca7453++;
                            } else {
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    } else {
                        // The first element that does not match ends the loop, and it is left
                        // unread for the caller.
                        break;
                    }
                }
                if (result.m_MC_SW_EMULATION_METHOD_SUPPORT != null) {
                    // TrimExcess drops the spare capacity left after the adds, once the item count
                    // is final.
                    result.m_MC_SW_EMULATION_METHOD_SUPPORT.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                
                // The same trailing call runs whether or not the element had content, and the list
                // may be null when the method returns.
                s.__n5e747b5623309ecb8547ce49();
                
            } else {
                
                s.__n5e747b5623309ecb8547ce49();
                
            }
            return result;
        }
    }
}
