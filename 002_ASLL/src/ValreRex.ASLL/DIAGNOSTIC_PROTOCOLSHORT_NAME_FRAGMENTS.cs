using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// This class implements the DIAGNOSTIC-PROTOCOL-SHORT-NAME-FRAGMENTS
    /// </summary>
    public partial class DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS {
        /// <summary>The SHORT_NAME_FRAGMENT member element.</summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>Accessor to the SHORT_NAME_FRAGMENT member element.</summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

    #region Xml_Util
        /// <summary>Converts this instance to a XML string.</summary>
        /// <param name="sbXml">The writer into which the XML representation will be created.</param>
        /// <param name="sTag">The name of the element enclosing this element</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            WriteXml(sbXml, sTag);
            sbXml.AppendString13x10();
        }
        /// <summary>Converts this instance to a XML string.</summary>
        /// <param name="sbXml">The writer into which the XML representation will be created.</param>
        /// <param name="sTag">The tag enclosing this element and its content</param>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            int nLenAppend = sTag.Length + 5 ;
            sbXml.SetTotalBufferLength((uint)nLenAppend);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendString13x10('>');
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT t in m_SHORT_NAME_FRAGMENT) {
                    if (t != null) {
                        t.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>Generates a new instance from a xml string</summary>
        /// <param name="sXml">The Xml string that will be parsed.</param>
        /// <returns>Returns the converted instance.</returns>
        public static DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            using (XmlStreamReader xsr = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                return fromXml(xsr, out bScanEndTag);
            }
        }
        /// <summary>Parses a XML string and returns a new instance with the corresponding members set.</summary>
        /// <param name="s">The corresponding stream</param>
        /// <param name="bScanEndTag">Returns if a corresponding end tag following the parse is expected.</param>
        /// <returns>Returns the converted instance.</returns>
        internal static unsafe DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS fromXml(XmlStreamReader s, out bool bScanEndTag) {
            DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS stSHORT_NAME_FRAGMENTS = new DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            int nChar = *(s.CurPtr + s.CurPos);
            if (nChar == (ushort)'>') {
                s.CurPos++;
            } else {
                bScanEndTag = s.ReadAttributes();
            }

            if (bScanEndTag) {
                s.CurLevel++;
                s.BaseTags[s.CurLevel] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.SkipWhitespaces();
                    s.SetTotalBufferLength(21);
                    // if ( <SHORT-NAME-FRAGMENT
                    if (
                        (*(s.CurPtr + s.CurPos) == (ushort)'<') &&
                        ((*(s.CurPtr + s.CurPos + 1)) == (ushort)'S') &&
                        (
                        ((*(long*)(s.CurPtr + s.CurPos + 1)) - 0x0052_004F_0048_0053L |
                        ((*(long*)(s.CurPtr + s.CurPos + 1 + 4)) - 0x0041_004E_002D_0054L) |
                        ((*(long*)(s.CurPtr + s.CurPos + 1 + 8)) - 0x0046_002D_0045_004DL) |
                        ((*(long*)(s.CurPtr + s.CurPos + 1 + 12)) - 0x004D_0047_0041_0052L) |
                        ((*(uint*)(s.CurPtr + s.CurPos + 1 + 16)) - 0x004E_0045u) |
                            ((*(ushort*)(s.CurPtr + s.CurPos + 1 + 16 + 2)) - (ushort)'T')) == 0) &&
                        (s.CheckBufferLength(20))
                        ) {
                        s.CurPos += 20;
                        if (stSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null) stSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bScanEndTag_3;
                        stSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.fromXml(s, out bScanEndTag_3));
                        // scan_end_tag Member
                        if (bScanEndTag_3) {
                            s.SetTotalBufferLength(22);
                            // test_end
                            // checks for </SHORT-NAME-FRAGMENT
                            if (
                                (s.CurPtr[s.CurPos] != (ushort)'<') ||
                                (s.CurPtr[s.CurPos + 1] != (ushort)'/') ||
                                ((((*(long*)(s.CurPtr + s.CurPos + 2)) - 0x0052_004F_0048_0053L) |
                                ((*(long*)(s.CurPtr + s.CurPos + 2 + 4)) - 0x0041_004E_002D_0054L) |
                                ((*(long*)(s.CurPtr + s.CurPos + 2 + 8)) - 0x0046_002D_0045_004DL) |
                                ((*(long*)(s.CurPtr + s.CurPos + 2 + 12)) - 0x004D_0047_0041_0052L) |
                                ((*(uint*)(s.CurPtr + s.CurPos + 2 + 16)) - 0x004E_0045u) |
                                ((*(ushort*)(s.CurPtr + s.CurPos + 2 + 16 + 2)) - (ushort)'T')) != 0)) {
                                s.ThrowEndtagOccured("SHORT-NAME-FRAGMENT");
                            }
                            s.CurPos += 21;
                            if (s.CurPtr[s.CurPos] == (ushort)'>') { s.CurPos++; } else s.ReadWhitespaces();
                        }
                    } /// ***********  End SHORT_NAME_FRAGMENT
                    else {
                        break;
                    }
                } /// while(true)
                if (stSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                    stSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.CurLevel--;
                s.SkipWhitespaces();
            } /// *********** Whitespaces
            else {
                s.SkipWhitespaces();
            }
            return stSHORT_NAME_FRAGMENTS;
        }
    #endregion
    }
}
