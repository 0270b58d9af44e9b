/*
 * Holds a list of SHORT_NAME_FRAGMENT-free audience entries, that is DIAGNOSTIC_AUDIENCE_ENUM
 * children, and converts that list to and from XML text. ToXml sends the writer to fdt, which
 * writes an opening tag, then each non-null child through the child's own ToXml, then a closing
 * call. FromXml wraps the input string in an XmlStreamScanner and hands it to fdu. fdu reads
 * straight from the scanner's character buffer through unsafe pointers and moves the scanner's
 * index field forward as it consumes characters. While its child loop runs, fdu also pushes one
 * entry onto the scanner's string array and pops it again before returning.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>This class <see cref="DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES"/> represent <c><![CDATA[<AUDIENCES>]]></c> XML node.</summary>
    public partial class DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES
    {
        #region Protected Fields
        /// <summary>Property <see cref="AUDIENCE"/> field.</summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
        #endregion

        #region Public Properties
        /// <summary>Property (setter/getter) of XML node <c><![CDATA[<DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS>/<AUDIENCES>/<AUDIENCE>]]></c>.</summary>
        /// <value>Must be filled with instance of <see cref="DIAGNOSTIC_AUDIENCE_ENUM"/> class instances.</value>
        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get
            {
                return m_AUDIENCE;
            }
            set
            {
                m_AUDIENCE = value;
            }
        }
        #endregion

        #region Public Functions
        /// <summary><c><![CDATA[<DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS>/<AUDIENCES>]]></c> XML node serializer.</summary>
        /// <param name="sbXml">An XmlStreamWriter, that take the generated XML.</param>
        /// <param name="sTag">Tag name for XML node.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The same call also opens FromXml. After fdt has written the node, ToXml appends a CR
            // LF pair.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            fdt(sbXml,
                sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r',
                '\n');
        }

        /// <summary><c><![CDATA[<DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS>/<AUDIENCES>]]></c> XML node deserializer.</summary>
        /// <param name="sXml">A string having the XML node and all its childs.</param>
        /// <returns>On success, return an instance of <see cref="DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES"/>.</returns>
        public static DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built from the input, the tag string and false, and the using block
            // disposes it after fdu returns. The bScanEndTag result is discarded at this level.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,
                "AUDIENCES",
                false)) {
                bool bScanEndTag;
                return fdu(s,
                    out bScanEndTag);
            }
        }
        #endregion

        #region Internal Helpers
        /// <summary>Helper function for serialization, not suitable for user.</summary>
        internal void fdt(XmlStreamWriter sbXml,
            string sTag)
        {
            // For a sTag of length 9 the estimate is 14. It is passed as a uint before any of the
            // opening tag's characters are written.
            int iEstimation = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iEstimation);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>',
                '\r',
                '\n');
            // A null list or null entries still produce an opening and closing pair, with no child
            // output for them. Children are written in list order.
            if(m_AUDIENCE != null) {
                foreach(DIAGNOSTIC_AUDIENCE_ENUM c in m_AUDIENCE) {
                    if(c != null) {
                        c.ToXml(sbXml,
                            "AUDIENCE",
                            "DIAGNOSTIC-AUDIENCE-ENUM");
                    }
                }
            }
            // The closing call takes the same sTag as the opening tag, so the two always pair up.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>Helper function for deserialization, not suitable for user.</summary>
        internal static unsafe DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES fdu(global::Native.XmlStreamScanner s,
            out bool bScanEndTag)
        {
            DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES me = new DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES();
            // If the character at the current index is '>', it is consumed and bScanEndTag stays
            // true. Otherwise the flag comes from __nb20b79d72fb45f4d02c9b038. When the flag is
            // false, only __n5e747b5623309ecb8547ce49 runs, and an instance with a null list is
            // returned.
            bScanEndTag = true;
            if(*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) == '>') {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if(bScanEndTag) {
                s.__n422bc3492ff34cb974613531 += 1;
                ((string[])s.__n47583fe7b7ca5a7c666238e6)[s.__n422bc3492ff34cb974613531] = "AUDIENCE";
                while(true) {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383((uint)10);
                    // The loop ends when the character at the index is not '<', when the next one
                    // is not 'A', when either 8-byte read at offsets 1 and 5 differs from its
                    // constant, or when __nc8d19c0233e2ff22d8e08c18(9) returns false. Any other
                    // element ends the loop rather than being skipped.
                    if(*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) != '<' || *(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) != 'A' || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) - 20547965363224641 | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char)) - 19422061160955973) != 0 || !s.__nc8d19c0233e2ff22d8e08c18((uint)9)) {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 9;
                    // The list is created lazily. If no child matches, AUDIENCE stays null rather
                    // than empty.
                    if(me.m_AUDIENCE == null) {
                        me.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                    }
                    bool bClose;
                    me.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.nxq(s,
                        out bClose));
                    // When bClose is true, the closing sequence is checked with a 4-byte read at
                    // the index and 8-byte reads at offsets 2 and 6. On any difference
                    // __ne0e72642323c3b9944a1ee93("AUDIENCE") is called. The index then moves 10
                    // characters either way.
                    if(bClose) {
                        s.__n25847212264bcb4a2fbc2383((uint)11);
                        if((*(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) - 3080252 | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) - 20547965363224641 | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) - 19422061160955973) != 0) {
                            s.__ne0e72642323c3b9944a1ee93("AUDIENCE");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if(*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) == '>') {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if(me.m_AUDIENCE != null) {
                    // After the last child, TrimExcess shrinks the list's capacity down to its
                    // count.
                    me.m_AUDIENCE.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Both return paths call this method just before returning me.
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
