/*
 * Reads and writes an XML element that holds a list of DLT message reference children. Writing
 * goes through ToXml and then WriteXml. WriteXml emits the opening tag, then one child for each
 * non-null list entry through that entry's own ToXml, using a fixed tag and type name, and then
 * the closing tag. Reading goes through FromXml and then ParseXml. ParseXml loops while the text
 * at the scanner position opens another child, and hands each child to the entry class's ParseXml
 * on the same scanner. The list stays null when no child is found.
 */
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNELDLT_MESSAGE_REFS;
using ValreRex.Xml.Helper;
using xh = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// An empty list and a null list write the same childless element, but reading that element
    /// back always gives a null list. So a round trip turns an empty list into null.
    /// </summary>
    public class DLT_LOG_CHANNELDLT_MESSAGE_REFS
    {
        #region Members

        /// <summary>
        /// Declaration of a reference to a DLT message description. The actual message has to be defined in a 
        /// dedicated ECU configuration.
        /// </summary>
        protected System.Collections.Generic.List<DLT_LOG_CHANNELDLT_MESSAGE_REFSDLT_MESSAGE_REF> m_DLT_MESSAGE_REF;
        #endregion

        #region Properties

        /// <summary>
        /// Declaration of a reference to a DLT message description. The actual message has to be defined in a 
        /// dedicated ECU configuration.
        /// </summary>
        public System.Collections.Generic.List<DLT_LOG_CHANNELDLT_MESSAGE_REFSDLT_MESSAGE_REF> DLT_MESSAGE_REF
        {

            get
            {
                return m_DLT_MESSAGE_REF;
            }
            set
            {
                m_DLT_MESSAGE_REF = value;
            }
        }


        #endregion

        #region "Deserialization"

        /// <summary>
        /// The public writer appends CR LF after the closing tag, which WriteXml does not do
        /// itself. This puts whatever is written next on a new line.
        /// </summary>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The length passed before writing counts only this element's own tag text, and each
            // child passes its own figure when it writes. For example, a 16-character tag gives
            // 21.
            int nRequiredLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nRequiredLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Null entries are skipped without output, so the number of children written can be
            // lower than the list's Count.
            if (m_DLT_MESSAGE_REF != null)
            {
                foreach (var item in m_DLT_MESSAGE_REF)
                {
                    if (item != null) { item.ToXml(sbXml, "DLT-MESSAGE-REF", "DLT-LOG-CHANNELDLT-MESSAGE-REFSDLT-MESSAGE-REF"); }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static DLT_LOG_CHANNELDLT_MESSAGE_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built from the whole string and disposed by the using block once
            // ParseXml returns. The top-level bScanEndTag result is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DLT-MESSAGE-REFS", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }

        internal unsafe static DLT_LOG_CHANNELDLT_MESSAGE_REFS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var that = new DLT_LOG_CHANNELDLT_MESSAGE_REFS();
            bScanEndTag = true;
            // A '>' at the position means the start tag is finished and children may follow.
            // Otherwise the scanner method's result decides. When it returns false, the else
            // branch below runs and the list stays null.
            if (*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2] == '>') { ++s.__nfbf985a0b409cfd823ca7453; } else { bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); }
            if (bScanEndTag)
            {
                // The child tag name is stored one level deeper in the scanner's array for the
                // length of the child loop. The matching decrement after the loop restores the
                // depth, so the two must stay paired.
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DLT-MESSAGE-REF";
                for (; ; )
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(17);
                    // The loop ends at the first position that does not open another child. The
                    // first two characters are checked singly for a quick reject. The remaining
                    // characters are read as 64-, 32- and 16-bit chunks, each minus a constant,
                    // OR-ed together, so the result is zero only when every chunk matches. The
                    // final scanner call with 16 must also return true.
                    if (*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2] != '<' || *(ushort*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) * 2] != 'D' || ((*(long*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) * 2]) - 12666734734213188L | (*(long*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 5) * 2]) - 23362779553792077L | (*(long*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 9) * 2]) - 12666670309376065L | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 13) * 2]) - 0x450052U | *(ushort*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 15) * 2] - 'F') != 0 || !s.__nc8d19c0233e2ff22d8e08c18(16))
                    {
                        break;
                    }
                    // Moves past the 16 matched characters, so the child's ParseXml starts right
                    // at its attributes.
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    // The list is created lazily, so it exists only once at least one child has
                    // matched.
                    if (that.m_DLT_MESSAGE_REF == null) { that.m_DLT_MESSAGE_REF = new System.Collections.Generic.List<DLT_LOG_CHANNELDLT_MESSAGE_REFSDLT_MESSAGE_REF>(); }
                    bool bScanEndTag0;
                    that.m_DLT_MESSAGE_REF.Add(DLT_LOG_CHANNELDLT_MESSAGE_REFSDLT_MESSAGE_REF.ParseXml(s, out bScanEndTag0));
                    // When the child reports a body, this loop must consume the child's closing
                    // tag itself, because the child parser leaves it in place.
                    if (bScanEndTag0)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        // The 17 characters at the position are compared chunk by chunk as above.
                        // On any mismatch, the scanner method is called with the child tag name.
                        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2]) - 0x2F003CU | (*(long*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 2) * 2]) - 12666734734213188L | (*(long*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 6) * 2]) - 23362779553792077L | (*(long*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 10) * 2]) - 12666670309376065L | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 14) * 2]) - 0x450052U | *(ushort*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 16) * 2] - 'F') != 0) { s.__ne0e72642323c3b9944a1ee93("DLT-MESSAGE-REF"); }
                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        // Steps over the '>' that ends the closing tag, or leaves it to the
                        // scanner method when another character stands there.
                        if (*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2] == '>') { ++s.__nfbf985a0b409cfd823ca7453; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }
                // Shrinks the list's capacity to its count once no more children will be added.
                if (that.m_DLT_MESSAGE_REF != null) { that.m_DLT_MESSAGE_REF.TrimExcess(); }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return that;
        }

        #endregion
    }
}
