/*
 * Holds an ordered list of SHORT-NAME-FRAGMENT children inside a container element and converts it
 * to and from XML. ToXml_internal writes the start tag and a line break, lets each non-null list
 * item write itself, then closes the container, so a null or empty list gives an empty container.
 * FromXml consumes the start tag, then repeatedly recognises a "<SHORT-NAME-FRAGMENT" start tag
 * and hands the scanner to SHORT_NAME_FRAGMENT.FromXml. When that reports a body, FromXml matches
 * the closing tag itself. The first child that is not a SHORT-NAME-FRAGMENT ends the loop.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;


    ///<summary>Complex ARXmlElement ASLL.DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS</summary>
    public partial class DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS {

        /// <summary>
        /// Stays null after parsing when no child was found; ToXml_internal treats null like an
        /// empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXml_internal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_internal(XmlStreamWriter sbXml, string sTag) {
            // Covers only '<', the tag and the ">\r\n" after it; each child reserves its own space
            // when it writes itself.
            int iLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if(m_SHORT_NAME_FRAGMENT != null) {
                foreach(SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) {
                    // Null entries in the list are skipped rather than written.
                    if(_SHORT_NAME_FRAGMENT != null) {
                        _SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(XmlParser xmlParser = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool b;
                return FromXml(xmlParser, out b);
            }
        }

        internal static unsafe DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS FromXml(XmlParser p, out bool bScanEndTag) {
            DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS arxmlelement = new DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A plain '>' means children may follow; otherwise ScanStartTagExpectingEol reports
            // whether the container has a body at all.
            if(*(ushort*)(p.chars + p.ichOffset) == '>') {
                ++p.ichOffset;
            }
            else {
                bScanEndTag = p.ScanStartTagExpectingEol();
            }
            if(bScanEndTag) {
                ++p.cEndTags;
                // The expected child end tag is pushed here and popped again after the loop,
                // keeping cEndTags balanced.
                p.sEndTagStack[p.cEndTags] = "SHORT-NAME-FRAGMENT";
                while(true) {
                    p.ScanReference();
                    p.EnsureChars(21);
                    // "<SHORT-NAME-FRAGMENT" is 20 characters: '<' and 'S' are tested first, the
                    // name is compared in four longs, a uint and a ushort, and IsDelimiterAt(20)
                    // rejects longer names such as "<SHORT-NAME-FRAGMENTS"; EnsureChars(21) keeps
                    // index 20 readable.
                    if(*(ushort*)(p.chars + p.ichOffset) != '<' || *(ushort*)(p.chars + p.ichOffset + 1) != 'S' || ((*(long*)(p.chars + p.ichOffset + 1)) - ((long)'S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48)) | (*(long*)(p.chars + p.ichOffset + 5)) - ((long)'T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48)) | (*(long*)(p.chars + p.ichOffset + 9)) - ((long)'M' | ((long)'E' << 16) | ((long)'-' << 32) | ((long)'F' << 48)) | (*(long*)(p.chars + p.ichOffset + 13)) - ((long)'R' | ((long)'A' << 16) | ((long)'G' << 32) | ((long)'M' << 48)) | (long)(ulong)(*(uint*)(p.chars + p.ichOffset + 17) - ((uint)'E' | ((uint)'N' << 16))) | (long)(ulong)(uint)((*(ushort*)(p.chars + p.ichOffset + 19)) - 'T')) != 0L || !p.IsDelimiterAt(20u)) {
                        break;
                    }
                    p.ichOffset += 20;
                    // The list is created lazily, only once a first child has matched.
                    if(arxmlelement.m_SHORT_NAME_FRAGMENT == null) {
                        arxmlelement.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool b;
                    arxmlelement.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(p, out b));
                    // Only when the child had a body does its closing tag remain to be matched
                    // here.
                    if(b) {
                        p.EnsureChars(22);
                        // "</SHORT-NAME-FRAGMENT" is 21 characters; EnsureChars(22) also keeps the
                        // character after it readable for the '>' test below.
                        if(((long)(ulong)((*(uint*)(p.chars + p.ichOffset)) - ((uint)'<' | ((uint)'/' << 16))) | (*(long*)(p.chars + p.ichOffset + 2)) - ((long)'S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48)) | (*(long*)(p.chars + p.ichOffset + 6)) - ((long)'T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48)) | (*(long*)(p.chars + p.ichOffset + 10)) - ((long)'M' | ((long)'E' << 16) | ((long)'-' << 32) | ((long)'F' << 48)) | (*(long*)(p.chars + p.ichOffset + 14)) - ((long)'R' | ((long)'A' << 16) | ((long)'G' << 32) | ((long)'M' << 48)) | (long)(ulong)(*(uint*)(p.chars + p.ichOffset + 18) - ((uint)'E' | ((uint)'N' << 16))) | (long)(ulong)(uint)((*(ushort*)(p.chars + p.ichOffset + 20)) - 'T')) != 0L) {
                            p.ErrorEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        p.ichOffset += 21;
                        if(*(ushort*)(p.chars + p.ichOffset) == '>') {
                            ++p.ichOffset;
                        }
                        else {
                            p.ScanEndTag();
                        }
                    }
                }
                if(arxmlelement.m_SHORT_NAME_FRAGMENT != null) {
                    // Releases the list's spare capacity once no more children will be added.
                    arxmlelement.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                --p.cEndTags;
                p.ScanReference();
            }
            else {
                p.ScanReference();
            }
            return arxmlelement;
        }

    }
}
