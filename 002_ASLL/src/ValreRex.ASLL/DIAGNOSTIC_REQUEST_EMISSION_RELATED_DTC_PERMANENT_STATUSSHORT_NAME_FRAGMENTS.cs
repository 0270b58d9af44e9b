/*
 * Converts a container element that holds a list of SHORT-NAME-FRAGMENT children to and from XML.
 * ToXmlInternal writes the start tag, lets each non-null child write itself, then writes the end
 * tag. scanfXML skips the container's attributes. It then repeatedly matches a child start tag,
 * delegates that child to SHORT_NAME_FRAGMENT.scanfXML, and checks the child's matching end tag.
 * It stops at the first tag that is not a child.
 */
using XmlPreScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>'Class DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSSHORT-NAME-FRAGMENTS'</summary>
    public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSSHORT_NAME_FRAGMENTS {
        /// <summary>Specifies the protected provisional member variable holding the state of SHORT_NAME_FRAGMENT</summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>Gets or Sets the state of SHORT_NAME_FRAGMENT</summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        /// <summary>Converts the contents of this instance to an XML-string, including the specified outer <paramref name="sTag"/></summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            DebugHelper.WriteLineStackTrace();
            ToXmlInternal(sbXml, sTag);
            // The CRLF follows the end tag only on this public path.
            sbXml.Add('\r', '\n');
        }

        /// <summary>Converts the contents of this instance to an XML-string, including the specified outer <paramref name="sTag"/></summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag) {
            // Only the start tag is reserved for here: '<', the tag, '>' and CRLF. Each child's
            // ToXml reserves its own room.
            int iAppCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iAppCapacity);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // end tag without attributes
            sbXml.Add('>', '\r', '\n');

            // generate sub-elements
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (var subitem in m_SHORT_NAME_FRAGMENT) if (subitem != null)
                        subitem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");


            sbXml.AddEndTag(sTag);
        } // function ToXmlInternal

        /// <summary>Creates and initializes a DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSSHORT-NAME-FRAGMENTS instance from the specified <paramref name="sXml"/></summary>
        public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            DebugHelper.WriteLineStackTrace();
            using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bTemp;
                return scanfXML(s, out bTemp);
            } // using
        } // function FromXml


        /// <summary>Creates and initializes a DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSSHORT-NAME-FRAGMENTS instance from the specified scanner <paramref name="s"/></summary>
        internal static unsafe DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSSHORT_NAME_FRAGMENTS scanfXML(XmlPreScanner s, out bool bScanEndTag) {
            DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSSHORT_NAME_FRAGMENTS self = new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The container's attributes are not stored. scanAttributesEndTag only steps over
            // them, and reports whether a body follows.
            if (s._p_sParse[s._p_iPos] == '>') s._p_iPos++;
            else bScanEndTag = s.scanAttributesEndTag();

            if (bScanEndTag) {
                // Pushes the expected child tag onto the scanner's tag stack for the length of the
                // loop. The matching decrement after the loop restores the level.
                s._p_iLevel++;
                s._p_asLevelTags[s._p_iLevel] = "SHORT-NAME-FRAGMENT";
                for (; ; ) {
                    s.scanIgnorable();
                    s.EnsureLooking(21);
                    // Matches '<' followed by the child tag name, 20 chars in all, using packed
                    // 64-bit and 32-bit reads whose differences are ORed together. Any other tag,
                    // such as the container's own end tag, ends the loop.
                    if (s._p_sParse[s._p_iPos] != '<' || s._p_sParse[s._p_iPos + 1] != 'S'
                        || (*((ulong*)(s._p_sParse + s._p_iPos + 1)) - 0x0052_004F_0048_0053UL
                          | *((ulong*)(s._p_sParse + s._p_iPos + 5)) - 0x0041_004E_002D_0054UL
                          | *((ulong*)(s._p_sParse + s._p_iPos + 9)) - 0x0046_002D_0045_004DUL
                          | *((ulong*)(s._p_sParse + s._p_iPos + 13)) - 0x004D_0047_0041_0052UL
                          | (ulong)(*((uint*)(s._p_sParse + s._p_iPos + 17)) - 0x004E_0045U)
                          | (ulong)(s._p_sParse[s._p_iPos + 19] - 'T')) != 0UL)
                        break;
                    if (!s.EnsureCharsLeft(20)) break;
                    s._p_iPos += 20;
                    // The list is created only when the first child appears, so a container
                    // without children keeps a null list.
                    if (self.m_SHORT_NAME_FRAGMENT == null) self.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTagSHORT_NAME_FRAGMENT;
                    // The child's parser reads its attributes and content, and sets the flag when
                    // an explicit end tag must still be matched here.
                    self.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.scanfXML(s, out bScanEndTagSHORT_NAME_FRAGMENT));

                    if (bScanEndTagSHORT_NAME_FRAGMENT) {
                        s.EnsureLooking(22);
                        // Expects "</" plus the child tag name, 21 chars in all. A different tag
                        // is reported through IllegalXMLTag.
                        if (((ulong)(*((uint*)(s._p_sParse + s._p_iPos)) - 0x002F_003CU)
                            | *((ulong*)(s._p_sParse + s._p_iPos + 2)) - 0x0052_004F_0048_0053UL
                            | *((ulong*)(s._p_sParse + s._p_iPos + 6)) - 0x0041_004E_002D_0054UL
                            | *((ulong*)(s._p_sParse + s._p_iPos + 10)) - 0x0046_002D_0045_004DUL
                            | *((ulong*)(s._p_sParse + s._p_iPos + 14)) - 0x004D_0047_0041_0052UL
                            | (ulong)(*((uint*)(s._p_sParse + s._p_iPos + 18)) - 0x004E_0045U)
                            | (ulong)(s._p_sParse[s._p_iPos + 20] - 'T')
                        ) != 0UL) s.IllegalXMLTag("SHORT-NAME-FRAGMENT");
                        s._p_iPos += 21;
                        // A '>' right after the name is consumed directly; otherwise s_end handles
                        // the rest of the end tag.
                        if ((s._p_sParse[s._p_iPos] == '>')) s._p_iPos++;
                        else s.s_end();
                    }
                } // for

                // Trims the list's spare capacity once every child has been added.
                if (self.m_SHORT_NAME_FRAGMENT != null) self.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s._p_iLevel--;
                s.scanIgnorable();
            } else s.scanIgnorable();
            return self;
        } // function scanfXML

    }

} // namespace
