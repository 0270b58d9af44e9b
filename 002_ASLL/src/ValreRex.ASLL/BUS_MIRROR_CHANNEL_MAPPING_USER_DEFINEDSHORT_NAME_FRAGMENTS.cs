/*
 * Serializes and parses two XML container elements, each holding a list of one repeated child
 * type. ToXml writes the opening tag and CR LF, hands each non-null list item to that child's own
 * ToXml, then closes the tag through the writer's End. FromXml wraps the string in a stream
 * scanner and calls the internal parser. The parser matches child start tags by comparing raw
 * UTF-16 buffer contents in place, passes each child body to the child type's parser, and consumes
 * that child's closing tag itself when the child reports one. Both parsers raise and restore the
 * scanner's Depth, so nested parsers can share one reader.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until parsing meets the first child or a caller assigns a list; while null,
        /// buf writes only the opening and closing tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT           = null;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get{return m_SHORT_NAME_FRAGMENT;}
            set{m_SHORT_NAME_FRAGMENT=value;}
        }

        /// <summary>
        /// Same output as buf, followed by one more CR LF after the closing tag that End writes.
        /// </summary>
        public void ToXml(  XmlStreamWriter     sbXml,
                            string              sTag)
        {
            buf(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void buf(  XmlStreamWriter     sbXml,
                            string              sTag)
        {
            // Space for the opening tag and its line break is reserved before the three appends
            // below.
            int iLen    =   (5 + sTag.Length);

            sbXml.Reserve((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null){
                // Items are written in list order; null entries are skipped rather than written as
                // empty elements.
                foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT_ in m_SHORT_NAME_FRAGMENT){
                    if (SHORT_NAME_FRAGMENT_ != null){
                        SHORT_NAME_FRAGMENT_.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.End(sTag);
        }

        /// <summary>
        /// The reader is set up with the root element name and disposed when parsing ends; the
        /// parser's out flag is not used here.
        /// </summary>
        public static BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS FromXml(string                    sXml)
        {
            using (XmlStreamReader sr = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag            =   false;
                return bug(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the reader positioned just past the element name inside its start tag. On
        /// return, bScanEndTag is true when the element had a body, whose closing tag is then left
        /// for the caller to consume, the same way this method handles its own children below.
        /// </summary>
        internal unsafe static BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS bug(    XmlStreamReader            sr,
                                                                                                   out bool                   bScanEndTag)
        {
            BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS_       =   new BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS();

            bScanEndTag                                 =   true;

            // Offset counts UTF-16 characters, so its byte address is Offset*2. A '>' here means
            // the start tag is closed and a body follows, so the parser steps past it; otherwise
            // the reader's ScanEndTag decides.
            if (*(ushort*)(((byte*)sr.Buffer)+sr.Offset*2) == (ushort)'>'){
                sr.Offset++;
            }
            else{
                bScanEndTag                             =   sr.ScanEndTag();
            }

            // When false, there is no body to read, and the result comes back with a null list.
            if (bScanEndTag){
                sr.Depth++;
                // The expected child name is recorded at the new depth; Depth is lowered again
                // before returning so the caller's level is unchanged.
                sr.TagPath[sr.Depth]    =   "SHORT-NAME-FRAGMENT";

                while (true){
                    sr.ThrowIfWhitespace();
                    // 21 characters are made available: the 20 compared below plus the one at
                    // index 20 that is passed to CheckEnd.
                    sr.Reserve(21);

                    // After cheap checks of '<' and the next letter, each 8-, 4- and 2-byte chunk
                    // is XORed with a constant and the results are ORed, which gives zero only if
                    // every chunk matches. Example: at Offset 100, longs cover characters 101-116,
                    // the int 117-118 and the ushort 119. Any mismatch, including a closing tag
                    // whose '/' fails the letter test, ends the loop without consuming input.
                    if ((*(ushort*)(((byte*)sr.Buffer)+sr.Offset*2) != (ushort)'<') || (*(ushort*)(((byte*)sr.Buffer)+(sr.Offset + 1) * 2) != (ushort)'S') || (((*(long*)(((byte*)sr.Buffer)+(sr.Offset + 1) * 2)    ^    23081287397408851L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 5) * 2)    ^    18296208496590932L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 9) * 2)    ^    19703441647796301L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 13) * 2)    ^    21673878153658450L) | (*(int*)(((byte*)sr.Buffer)+(sr.Offset + 17) * 2)    ^    5111877)  | (*(ushort*)(((byte*)sr.Buffer)+(sr.Offset + 19) * 2)    ^    84))    !=    0L) || !sr.CheckEnd(20)){
                        break;
                    }

                    // The child parser then starts just past the name, which matches the
                    // precondition this method itself has.
                    sr.Offset                += 20;
                    if (SHORT_NAME_FRAGMENTS_.m_SHORT_NAME_FRAGMENT == null){
                        SHORT_NAME_FRAGMENTS_.m_SHORT_NAME_FRAGMENT    =   new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool bScanChildEndTag;
                    SHORT_NAME_FRAGMENTS_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(sr, out bScanChildEndTag));

                    // The child had a body, so its closing tag must come next; 22 characters cover
                    // the 21 compared plus the final '>'.
                    if (bScanChildEndTag){
                        sr.Reserve(22);

                        // Same XOR scheme, with the uint covering the first two characters. A
                        // mismatch throws with the child name instead of ending the loop.
                        if ((((*(uint*)(((byte*)sr.Buffer)+sr.Offset*2)    ^    3080252U) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 2) * 2)    ^    23081287397408851L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 6) * 2)    ^    18296208496590932L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 10) * 2)    ^    19703441647796301L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 14) * 2)    ^    21673878153658450L) | (*(int*)(((byte*)sr.Buffer)+(sr.Offset + 18) * 2)    ^    5111877)  | (*(ushort*)(((byte*)sr.Buffer)+(sr.Offset + 20) * 2)    ^    84))    !=    0L)){
                            sr.ThrowEndTag("SHORT-NAME-FRAGMENT");
                        }

                        sr.Offset               += 21;

                        // Only '>' may follow the name; anything else throws.
                        if (*(ushort*)(((byte*)sr.Buffer)+sr.Offset*2) == (ushort)'>'){
                            sr.Offset++;
                        }
                        else{
                            sr.ThrowEndTag();
                        }
                    }
                }

                if (SHORT_NAME_FRAGMENTS_.m_SHORT_NAME_FRAGMENT != null){
                    // Shrinks capacity to the parsed count once the list is complete.
                    SHORT_NAME_FRAGMENTS_.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Depth is restored and whitespace is checked, so the element's own closing tag is
                // left for the caller.
                sr.Depth--;
                sr.ThrowIfWhitespace();
            }
            else{
                // Empty element: only the whitespace check runs before the empty result is
                // returned.
                sr.ThrowIfWhitespace();
            };

            return SHORT_NAME_FRAGMENTS_;
        }
    }

    public partial class BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDTARGET_PDU_TRIGGERINGS
    {
        /// <summary>
        /// Null until the first child is parsed or a list is assigned; a null list produces an
        /// element with no children.
        /// </summary>
        protected List<PDU_TRIGGERING_REF_CONDITIONAL> m_PDU_TRIGGERING_REF_CONDITIONAL = null;

        public List<PDU_TRIGGERING_REF_CONDITIONAL> PDU_TRIGGERING_REF_CONDITIONAL
        {
            get{return m_PDU_TRIGGERING_REF_CONDITIONAL;}
            set{m_PDU_TRIGGERING_REF_CONDITIONAL=value;}
        }

        public void ToXml(  XmlStreamWriter     sbXml,
                            string              sTag)
        {
            buh(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void buh(  XmlStreamWriter     sbXml,
                            string              sTag)
        {
            int iLen    =   (5 + sTag.Length);

            sbXml.Reserve((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_PDU_TRIGGERING_REF_CONDITIONAL != null){
                foreach (PDU_TRIGGERING_REF_CONDITIONAL PDU_TRIGGERING_REF_CONDITIONAL_ in m_PDU_TRIGGERING_REF_CONDITIONAL){
                    if (PDU_TRIGGERING_REF_CONDITIONAL_ != null){
                        // The child writer receives the element name twice, as in the other class.
                        PDU_TRIGGERING_REF_CONDITIONAL_.ToXml(sbXml, "PDU-TRIGGERING-REF-CONDITIONAL", "PDU-TRIGGERING-REF-CONDITIONAL");
                    }
                }
            }

            sbXml.End(sTag);
        }

        public static BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDTARGET_PDU_TRIGGERINGS FromXml(string                    sXml)
        {
            using (XmlStreamReader sr = new XmlStreamReader(sXml, "TARGET-PDU-TRIGGERINGS", false))
            {
                bool bScanEndTag            =   false;
                return bui(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Follows the same contract as the first parser, but its child names are longer, so every
        /// offset and reservation is larger.
        /// </summary>
        internal unsafe static BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDTARGET_PDU_TRIGGERINGS bui(    XmlStreamReader            sr,
                                                                                                   out bool                   bScanEndTag)
        {
            BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDTARGET_PDU_TRIGGERINGS TARGET_PDU_TRIGGERINGS_   =   new BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDTARGET_PDU_TRIGGERINGS();

            bScanEndTag                                 =   true;

            if (*(ushort*)(((byte*)sr.Buffer)+sr.Offset*2) == (ushort)'>'){
                sr.Offset++;
            }
            else{
                bScanEndTag                             =   sr.ScanEndTag();
            }

            if (bScanEndTag){
                sr.Depth++;
                sr.TagPath[sr.Depth]    =   "PDU-TRIGGERING-REF-CONDITIONAL";

                while (true){
                    sr.ThrowIfWhitespace();
                    // 32 characters: 31 compared plus index 31 for CheckEnd(31).
                    sr.Reserve(32);

                    // The longs cover characters 1-28 and the int covers 29-30. With Offset at 0,
                    // a match moves Offset to 31.
                    if ((*(ushort*)(((byte*)sr.Buffer)+sr.Offset*2) != (ushort)'<') || (*(ushort*)(((byte*)sr.Buffer)+(sr.Offset + 1) * 2) != (ushort)'P') || (((*(long*)(((byte*)sr.Buffer)+(sr.Offset + 1) * 2)    ^    12666739028656208L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 5) * 2)    ^    19985036884443220L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 9) * 2)    ^    20548025491718215L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 13) * 2)    ^    23081141368455246L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 17) * 2)    ^    18859016717729861L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 21) * 2)    ^    20547965362765903L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 25) * 2)    ^    21955387490631764L) | (*(int*)(((byte*)sr.Buffer)+(sr.Offset + 29) * 2)    ^    4980801))    !=    0L) || !sr.CheckEnd(31)){
                        break;
                    }

                    sr.Offset                += 31;
                    if (TARGET_PDU_TRIGGERINGS_.m_PDU_TRIGGERING_REF_CONDITIONAL == null){
                        TARGET_PDU_TRIGGERINGS_.m_PDU_TRIGGERING_REF_CONDITIONAL    =   new List<PDU_TRIGGERING_REF_CONDITIONAL>();
                    }

                    bool bScanChildEndTag;
                    // Each child body is parsed by that child type's own parser, which reports
                    // whether a closing tag follows.
                    TARGET_PDU_TRIGGERINGS_.m_PDU_TRIGGERING_REF_CONDITIONAL.Add(ValreRex.ASLL.PDU_TRIGGERING_REF_CONDITIONAL.jga(sr, out bScanChildEndTag));

                    if (bScanChildEndTag){
                        // The closing-tag compare covers 32 characters (the uint 0-1, the longs
                        // 2-29, the int 30-31), plus one for '>', so 33 are reserved.
                        sr.Reserve(33);

                        if ((((*(uint*)(((byte*)sr.Buffer)+sr.Offset*2)    ^    3080252U) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 2) * 2)    ^    12666739028656208L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 6) * 2)    ^    19985036884443220L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 10) * 2)    ^    20548025491718215L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 14) * 2)    ^    23081141368455246L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 18) * 2)    ^    18859016717729861L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 22) * 2)    ^    20547965362765903L) | (*(long*)(((byte*)sr.Buffer)+(sr.Offset + 26) * 2)    ^    21955387490631764L) | (*(int*)(((byte*)sr.Buffer)+(sr.Offset + 30) * 2)    ^    4980801))    !=    0L)){
                            sr.ThrowEndTag("PDU-TRIGGERING-REF-CONDITIONAL");
                        }

                        // Offset moves past the 32 matched characters onto the expected '>'.
                        sr.Offset               += 32;

                        if (*(ushort*)(((byte*)sr.Buffer)+sr.Offset*2) == (ushort)'>'){
                            sr.Offset++;
                        }
                        else{
                            sr.ThrowEndTag();
                        }
                    }
                }

                if (TARGET_PDU_TRIGGERINGS_.m_PDU_TRIGGERING_REF_CONDITIONAL != null){
                    // Capacity is trimmed only when at least one child was parsed; otherwise the
                    // list stays null.
                    TARGET_PDU_TRIGGERINGS_.m_PDU_TRIGGERING_REF_CONDITIONAL.TrimExcess();
                }

                sr.Depth--;
                sr.ThrowIfWhitespace();
            }
            else{
                sr.ThrowIfWhitespace();
            };

            return TARGET_PDU_TRIGGERINGS_;
        }

    }
};
