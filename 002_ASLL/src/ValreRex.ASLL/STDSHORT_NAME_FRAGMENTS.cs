/*
 * Maps an element that holds a list of SHORT_NAME_FRAGMENT children to and from XML text. Writing
 * goes from ToXml to WriteXmlContent, which emits an opening tag, asks each non-null child to
 * write itself and then emits the closing tag. Reading goes from FromXml, which opens a
 * Native.XmlStreamScanner over the string, to ReadXml. ReadXml matches child tag names character
 * by character at the scanner's cursor and hands each match to SHORT_NAME_FRAGMENT.aef. The only
 * state is the child list, which stays null when no child is read.
 */
using ValreRex.Xml.Dialects.File_STDSHORT_NAME_FRAGMENTS;


namespace ValreRex.ASLL {

    /// <summary>
    /// This class represents the XML based settings of SHORT-NAME-FRAGMENTS.
    /// </summary>
    public partial class STDSHORT_NAME_FRAGMENTS {

        /// <summary>
        /// Backing list for the children. Null stands for none: writing skips a null list, and
        /// reading creates the list only when the first child appears.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Returns and replaces the list itself, so callers that add to it change what
        /// WriteXmlContent writes. Null entries are allowed and are skipped on write.
        /// </summary>
        public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// This method returns this object as XML string.
        /// </summary>
        /// <param name="sbXml">The string builder containing the XML string.</param>
        /// <param name="sTag">The tag used to enclose this object in XML string.</param>
#pragma warning disable CS0108, CS0114
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
#pragma warning restore CS0108, CS0114
            // Runs before any output. After the content, ToXml writes '\r' and '\n' itself, so
            // callers that use WriteXmlContent directly get no such trailing pair.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.WriteXmlContent(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // sTag must not be null, because its Length is read here. The computed count is handed
            // to the writer before the opening tag is written.
            int length = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list and null entries produce an element with only its opening and closing
            // tags, never an exception.
            if (null != this.m_SHORT_NAME_FRAGMENT) {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT fragment in this.m_SHORT_NAME_FRAGMENT) {
                    if (null != fragment) {
                        // Both tag arguments are the fixed child name, so children are named
                        // SHORT-NAME-FRAGMENT whatever sTag the parent was given.
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // Closes with the same sTag used for the opening tag, so the pair matches even when no
            // child was written.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// This method returns a new instance of this class built from the XML string.
        /// </summary>
        /// <param name="sXml">The XML string to build objects from.</param>
        public static STDSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built for the SHORT-NAME-FRAGMENTS root and is disposed when the
            // using block ends, even if ReadXml throws. The end-tag flag from ReadXml is not
            // needed here and is dropped.
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool scanEndTag;
                return STDSHORT_NAME_FRAGMENTS.ReadXml(reader, out scanEndTag);
            }
        }

#pragma warning disable S2565
        internal static unsafe STDSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag) {
            STDSHORT_NAME_FRAGMENTS result = new STDSHORT_NAME_FRAGMENTS();
            // Starts as true. It becomes false only when the element at the cursor is not 62U and
            // __nb20b79d72fb45f4d02c9b038 returns false. In that case no child is read and an
            // empty result is returned.
            bScanEndTag = true;
            // __nfbf985a0b409cfd823ca7453 is the cursor into __nc02178d24f5ed778c06f45b1. If the
            // element there equals 62U, the cursor just steps past it; otherwise
            // __nb20b79d72fb45f4d02c9b038 decides whether child content follows.
            if (62U == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453]) {
                reader.__nfbf985a0b409cfd823ca7453 = reader.__nfbf985a0b409cfd823ca7453 + 1U;
            }
            else {
                bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // Stores the child tag name at the next depth of __n47583fe7b7ca5a7c666238e6. This
                // increment must stay paired with the decrement after the loop so the depth
                // counter returns to its starting value.
                reader.__n422bc3492ff34cb974613531 = reader.__n422bc3492ff34cb974613531 + 1;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    reader.__n5e747b5623309ecb8547ce49();
                    // A mismatch at any of the 20 compared positions, or a false result from
                    // __nc8d19c0233e2ff22d8e08c18(20U), ends the loop. Reading therefore stops at
                    // the first sibling that is not this child.
                    reader.__n25847212264bcb4a2fbc2383(21);
                    if (false
                        || 60U != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453]
                        || 83U != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 1U]
                        || 'H' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 2U]
                        || 'O' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 3U]
                        || 'R' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 4U]
                        || 'T' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 5U]
                        || '-' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 6U]
                        || 'N' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 7U]
                        || 'A' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 8U]
                        || 'M' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 9U]
                        || 'E' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 10U]
                        || '-' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 11U]
                        || 'F' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 12U]
                        || 'R' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 13U]
                        || 'A' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 14U]
                        || 'G' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 15U]
                        || 'M' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 16U]
                        || 'E' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 17U]
                        || 'N' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 18U]
                        || 'T' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 19U]
                        || !reader.__nc8d19c0233e2ff22d8e08c18(20U)) {
                        break;
                    }
                    // Skips the 20 matched positions so that aef starts right after the child's
                    // tag name.
                    reader.__nfbf985a0b409cfd823ca7453 = reader.__nfbf985a0b409cfd823ca7453 + 20U;
                    // The list is created lazily on the first child, so an element with no
                    // children leaves it null.
                    if (null == result.m_SHORT_NAME_FRAGMENT) {
                        result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool fragmentScanEndTag;
                    // aef parses one child and reports through fragmentScanEndTag whether its
                    // closing tag still has to be consumed here.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(reader, out fragmentScanEndTag));
                    if (fragmentScanEndTag) {
                        reader.__n25847212264bcb4a2fbc2383(22);
                        // Compares 21 positions against the child's closing tag. On a mismatch,
                        // __ne0e72642323c3b9944a1ee93 is called with the expected name, and the
                        // code then advances the cursor by 21.
                        if (false
                            || 60U != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453]
                            || 47U != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 1U]
                            || 'S' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 2U]
                            || 'H' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 3U]
                            || 'O' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 4U]
                            || 'R' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 5U]
                            || 'T' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 6U]
                            || '-' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 7U]
                            || 'N' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 8U]
                            || 'A' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 9U]
                            || 'M' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 10U]
                            || 'E' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 11U]
                            || '-' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 12U]
                            || 'F' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 13U]
                            || 'R' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 14U]
                            || 'A' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 15U]
                            || 'G' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 16U]
                            || 'M' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 17U]
                            || 'E' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 18U]
                            || 'N' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 19U]
                            || 'T' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 20U]) {
                            reader.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }

                        reader.__nfbf985a0b409cfd823ca7453 = reader.__nfbf985a0b409cfd823ca7453 + 21U;
                        // After the closing name, an element equal to 62U is stepped over
                        // directly; anything else goes to __nf4a8642634f5dd9ed1159f35.
                        if (62U == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453]) {
                            reader.__nfbf985a0b409cfd823ca7453 = reader.__nfbf985a0b409cfd823ca7453 + 1U;
                        }
                        else {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                if (null != result.m_SHORT_NAME_FRAGMENT) {
                    // Shrinks the capacity to the count once parsing is done, since no more
                    // children are added after this point.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Returns the depth counter to the value it had before the child name was stored.
                reader.__n422bc3492ff34cb974613531 = reader.__n422bc3492ff34cb974613531 - 1;
                reader.__n5e747b5623309ecb8547ce49();
            } else {
                // When there is no child content, only __n5e747b5623309ecb8547ce49 runs, and the
                // result keeps a null list.
                reader.__n5e747b5623309ecb8547ce49();
            }

            return result;
        }
#pragma warning restore S2565

    }

}
