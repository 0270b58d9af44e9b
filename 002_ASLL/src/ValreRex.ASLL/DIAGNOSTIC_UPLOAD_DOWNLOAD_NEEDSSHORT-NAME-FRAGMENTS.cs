/*
 * Holds a list of SHORT_NAME_FRAGMENT children and converts that list to and from XML text. ToXml
 * sends the writer to fdr, which writes an opening tag, each non-null child through the child's
 * own ToXml, and a closing call. FromXml wraps the string in an XmlStreamScanner and hands it to
 * fds. fds parses by reading the scanner's character buffer with unsafe pointers, moving the
 * scanner's index field forward as it consumes characters. Each child is parsed by
 * SHORT_NAME_FRAGMENT.aef. fds also pushes one entry onto the scanner's string array around its
 * child loop and pops it again afterwards.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>This class <see cref="DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS"/> represent <c><![CDATA[<SHORT-NAME-FRAGMENTS>]]></c> XML node.</summary>
    public partial class DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS
    {
        #region Protected Fields
        /// <summary>Property <see cref="SHORT_NAME_FRAGMENT"/> field.</summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion

        #region Public Properties
        /// <summary>Property (setter/getter) of XML node <c><![CDATA[<DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS>/<SHORT-NAME-FRAGMENTS>/<SHORT-NAME-FRAGMENT>]]></c>.</summary>
        /// <value>Must be filled with instance of <see cref="SHORT_NAME_FRAGMENT"/> class instances.</value>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        #endregion

        #region Public Functions
        /// <summary><c><![CDATA[<DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS>/<SHORT-NAME-FRAGMENTS>]]></c> XML node serializer.</summary>
        /// <param name="sbXml">An XmlStreamWriter, that take the generated XML.</param>
        /// <param name="sTag">Tag name for XML node.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // FromXml starts with the same call. After fdr returns, ToXml appends a CR LF pair.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            fdr(sbXml,
                sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r',
                '\n');
        }

        /// <summary><c><![CDATA[<DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS>/<SHORT-NAME-FRAGMENTS>]]></c> XML node deserializer.</summary>
        /// <param name="sXml">A string having the XML node and all its childs.</param>
        /// <returns>On success, return an instance of <see cref="DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS"/>.</returns>
        public static DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner receives the input, the tag string and false, and is disposed when the
            // using block exits. The out flag from fds is not used here.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,
                "SHORT-NAME-FRAGMENTS",
                false)) {
                bool bScanEndTag;
                return fds(s,
                    out bScanEndTag);
            }
        }
        #endregion

        #region Internal Helpers
        /// <summary>Helper function for serialization, not suitable for user.</summary>
        internal void fdr(XmlStreamWriter sbXml,
            string sTag)
        {
            // The estimate is 5 plus the tag length. For a sTag of length 20 it is 25, passed as a
            // uint before the opening characters are written.
            int iEstimation = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iEstimation);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>',
                '\r',
                '\n');
            // A null list writes only the opening and closing output, and null entries are passed
            // over. Each child gets the same string for both of its tag arguments.
            if(m_SHORT_NAME_FRAGMENT != null) {
                foreach(SHORT_NAME_FRAGMENT c in m_SHORT_NAME_FRAGMENT) {
                    if(c != null) {
                        c.ToXml(sbXml,
                            "SHORT-NAME-FRAGMENT",
                            "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // The closing call uses the same sTag, which keeps it paired with the opening tag.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>Helper function for deserialization, not suitable for user.</summary>
        internal static unsafe DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS fds(global::Native.XmlStreamScanner s,
            out bool bScanEndTag)
        {
            // A fresh instance is returned on every path, even when no children are read.
            DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS me = new DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' at the current index is consumed here. Any other character makes
            // __nb20b79d72fb45f4d02c9b038 decide bScanEndTag. When that is false, the child loop
            // is skipped and the list stays null.
            if(*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) == '>') {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if(bScanEndTag) {
                s.__n422bc3492ff34cb974613531 += 1;
                ((string[])s.__n47583fe7b7ca5a7c666238e6)[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while(true) {
                    s.__n5e747b5623309ecb8547ce49();
                    // Each pass calls __n5e747b5623309ecb8547ce49 and then
                    // __n25847212264bcb4a2fbc2383(21) before reading ahead from the buffer.
                    s.__n25847212264bcb4a2fbc2383((uint)21);
                    // A child only matches when the character at the index is '<', the next is
                    // 'S', four 8-byte reads, one 4-byte read and one char read all equal their
                    // constants (the OR of their differences is zero), and
                    // __nc8d19c0233e2ff22d8e08c18(20) returns true. Any other element stops the
                    // loop.
                    if(*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) != '<' || *(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) != 'S' || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) - 23081287397408851 | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char)) - 18296208496590932 | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char)) - 19703441647796301 | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(char)) - 21673878153658450 | (*(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * sizeof(char)) - 5111877 | *(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19) * sizeof(char)) - 84)) != 0 || !s.__nc8d19c0233e2ff22d8e08c18((uint)20)) {
                        break;
                    }
                    // After a match the index moves past the 20 characters that were compared.
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    // The list is created on the first matching child only, so an element with no
                    // children leaves SHORT_NAME_FRAGMENT null.
                    if(me.m_SHORT_NAME_FRAGMENT == null) {
                        me.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bClose;
                    me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s,
                        out bClose));
                    // When bClose is true, a 4-byte read at the index and reads up to offset 20
                    // are compared against constants, and any mismatch calls
                    // __ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT"). The index still moves
                    // forward 21 afterwards, then a '>' is consumed directly; otherwise
                    // __nf4a8642634f5dd9ed1159f35 runs.
                    if(bClose) {
                        s.__n25847212264bcb4a2fbc2383((uint)22);
                        if((*(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) - 3080252 | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) - 23081287397408851 | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) - 18296208496590932 | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char)) - 19703441647796301 | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(char)) - 21673878153658450 | (*(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * sizeof(char)) - 5111877 | *(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * sizeof(char)) - 84)) != 0) {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        if(*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) == '>') {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if(me.m_SHORT_NAME_FRAGMENT != null) {
                    // TrimExcess brings the list's capacity down to its count once the children
                    // are read.
                    me.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return me;
        }
        #endregion
    }
}
