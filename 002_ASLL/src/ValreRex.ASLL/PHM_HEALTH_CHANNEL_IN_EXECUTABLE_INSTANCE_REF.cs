/*
 * Converts one element with optional S and T attributes and four child references to XML text and
 * back. ToXml and ToXmlInternal write the start tag, the attributes, each non-null child through
 * the child's own ToXml in a fixed order, and the end tag. The two FromXml methods read the same
 * shape from an XmlScanner: attributes first, then the children in that same order, each through
 * the child type's FromXml. Children are matched only in the order ToXmlInternal writes them, so
 * the two methods must change together. The scanner's position, buffer and name stack are shared
 * with every child parser called along the way.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF : ARObjectBase
    {
        #region Constructors
        #endregion
    
        #region Properties
        /// <summary>
        /// Optional single child. When it is null, ToXmlInternal writes nothing for it. FromXml
        /// leaves it null when the element is missing from the input.
        /// </summary>
        protected PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
        public PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
        {
            get { return this.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF; }
            set { this.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = value; }
        }

        /// <summary>
        /// Repeated child. FromXml leaves this null when no matching element is read, instead of
        /// creating an empty list. ToXmlInternal writes one element per non-null entry, so a null
        /// or empty list both produce no output.
        /// </summary>
        protected List<PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> m_CONTEXT_COMPONENT_PROTOTYPE_REF;
        public List<PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> CONTEXT_COMPONENT_PROTOTYPE_REF
        {
            get { return this.m_CONTEXT_COMPONENT_PROTOTYPE_REF; }
            set { this.m_CONTEXT_COMPONENT_PROTOTYPE_REF = value; }
        }

        /// <summary>
        /// Optional single child, written and read between the component list and the target
        /// reference.
        /// </summary>
        protected PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF m_CONTEXT_R_PORT_PROTOTYPE_REF;
        public PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF CONTEXT_R_PORT_PROTOTYPE_REF
        {
            get { return this.m_CONTEXT_R_PORT_PROTOTYPE_REF; }
            set { this.m_CONTEXT_R_PORT_PROTOTYPE_REF = value; }
        }

        /// <summary>
        /// Optional single child, written last and matched last when reading.
        /// </summary>
        protected PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF m_TARGET_HEALTH_CHANNEL_REF;
        public PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF TARGET_HEALTH_CHANNEL_REF
        {
            get { return this.m_TARGET_HEALTH_CHANNEL_REF; }
            set { this.m_TARGET_HEALTH_CHANNEL_REF = value; }
        }
        #endregion
    
        #region Methods
        /// <summary>
        /// Writes the whole element through ToXmlInternal and then adds a CR LF pair after its end
        /// tag.
        /// </summary>
        public override void ToXml(
            XmlStreamWriter sbXml,
            string sTag, 
            string sType)
        {
            Guard.Verify();

            this.ToXmlInternal(sbXml, sTag, sType);
            sbXml.Write('\x000D', '\x000A');
        }

        internal void ToXmlInternal(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // Size hint that sums fixed overheads, the tag length, and each present attribute's
            // length times eight. For example, sTag "X", S "ab" and T null give 5+1+5+16+5+0+45+12
            // = 89.
            int uiCount =
                5 +
                sTag.Length +
                ///S (String)
                5 +
                (null == this.m_S ? 0 : (this.m_S.Length * 8)) +
                ///T (String)
                5 +
                (null == this.m_T ? 0 : (this.m_T.Length * 8)) +
                45 +
                12;

            // The estimate is passed to the writer once, before anything is written for this
            // element.
            sbXml.EnsureCapacity((uint)uiCount);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own type name. Written under its own type, the element carries
            // no xsi:type.
            if (sType != "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REF")
            {
                sbXml.Write(" xsi:type=\"PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REF\"");
            }
            // S and T are written only when non-null; an empty string still yields S="". Values go
            // through WriteEncoded, while the fixed parts use plain Write.
            if (null != this.m_S)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEncoded(this.m_S);
                sbXml.Write('"');
            }
            if (null != this.m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(this.m_T);
                sbXml.Write('"');
            }
            // The start tag ends with CR LF, so each child's output begins on a new line.
            sbXml.Write('>', '\x000D', '\x000A');

            /// Property CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF (PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF)
            if (null != this.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF) {
                // Children are written in a fixed order: root prototype, component list, R port,
                // target. FromXml expects exactly this order.
                this.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.ToXml(sbXml,
                    "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF",
                    "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
            }

            /// Property CONTEXT-COMPONENT-PROTOTYPE-REF (PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF)
            if (null != this.m_CONTEXT_COMPONENT_PROTOTYPE_REF) {
                // Each list entry becomes its own element with the same tag, and null entries are
                // skipped. Reading the output back gives a list without those nulls.
                foreach (PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF a in this.m_CONTEXT_COMPONENT_PROTOTYPE_REF) {
                    if (null != a) {
                        a.ToXml(sbXml,
                            "CONTEXT-COMPONENT-PROTOTYPE-REF",
                            "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF");
                    }
                }
            }

            /// Property CONTEXT-R-PORT-PROTOTYPE-REF (PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF)
            if (null != this.m_CONTEXT_R_PORT_PROTOTYPE_REF) {
                this.m_CONTEXT_R_PORT_PROTOTYPE_REF.ToXml(sbXml,
                    "CONTEXT-R-PORT-PROTOTYPE-REF",
                    "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF");
            }

            /// Property TARGET-HEALTH-CHANNEL-REF (PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFTARGET-HEALTH-CHANNEL-REF)
            if (null != this.m_TARGET_HEALTH_CHANNEL_REF) {
                this.m_TARGET_HEALTH_CHANNEL_REF.ToXml(sbXml,
                    "TARGET-HEALTH-CHANNEL-REF",
                    "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFTARGET-HEALTH-CHANNEL-REF");
            }
            // Closes the element with the same tag name that opened it, so the caller's sTag
            // decides both tags.
            sbXml.WriteEndTag(sTag);
        }
         
        /// <summary>
        /// Parses a complete XML string whose root element is expected to have this type's tag
        /// name. The end-tag flag from the inner parse is not used here. The using block disposes
        /// the scanner whether parsing returns or throws.
        /// </summary>
        public static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF FromXml(
            string sXml)
        {
            Guard.Verify();

            using (XmlScanner xs = new XmlScanner(
                sXml,
                "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REF",
                false))
            {
                bool bScanEndTag;
                // The scanner is expected to stand just after the root element's name, which is
                // where the inner overload starts reading attributes.
                return FromXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads one element starting just after its tag name: attributes first, then, if the start
        /// tag is not self-closing, the children in writing order. bScanEndTag tells the caller
        /// whether it must still consume a separate end tag. A child that appears out of the
        /// expected order is not assigned by this code.
        /// </summary>
        internal static unsafe PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF FromXml(
            XmlScanner xs, out bool bScanEndTag)
        {
            PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF a = new PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF();
            // Flags that make a second S or T attribute on the same start tag throw instead of
            // silently overwriting the first.
            bool bMetS = false;
            bool bMetT = false;

            // Each pass moves to the next attribute and peeks two characters. A match needs the
            // single letter S or T immediately followed by '='. Any other attribute is skipped,
            // and the loop stops at '>' or '/>'.
            while (true) {
                xs.ScanChildOrEndTag();
                xs.EnsureDataPeekAvail(2);

                // m_sAttributeKey names the attribute currently being examined and is set before
                // each comparison. It is cleared after the loop.
                xs.m_sAttributeKey = "S";
                if ('S' == xs.m_pcData[xs.m_ui] &&
                    '=' == xs.m_pcData[xs.m_ui+1])
                {
                    // Skipping the letter and '=' leaves the scanner at the quoted value for
                    // ReadAttributeString.
                    xs.m_ui += 2;

                    if (bMetS) {
                        // The exception reports the duplicate name and the scanner's current
                        // position.
                        throw new XmlScanException(Error.AttributeOccursTooOften,
                            "S", xs.m_lPosition);
                    }

                    a.m_S = xs.ReadAttributeString();
                    bMetS = true;
                }
                else {
                    xs.m_sAttributeKey = "T";
                    if ('T' == xs.m_pcData[xs.m_ui] &&
                        '=' == xs.m_pcData[xs.m_ui+1])
                    {
                        xs.m_ui += 2;

                        if (bMetT) {
                            throw new XmlScanException(Error.AttributeOccursTooOften,
                                "T", xs.m_lPosition);
                        }

                        a.m_T = xs.ReadAttributeString();
                        bMetT = true;
                    }
                    else if ('>' == xs.m_pcData[xs.m_ui] ||
                             ('/' == xs.m_pcData[xs.m_ui] && '>' == xs.m_pcData[xs.m_ui + 1])) break;
                    else xs.SkipAttribute();
                }
            }
            xs.m_sAttributeKey = null;

            // A plain '>' means content follows, so the caller must scan an end tag. Otherwise
            // ScanUpToEndOfStartTag decides; for example, '/>' yields an element with no children
            // and no end tag.
            if ('>' == xs.m_pcData[xs.m_ui])
            {
                xs.m_ui++;
                bScanEndTag = true;
            }
            else bScanEndTag = xs.ScanUpToEndOfStartTag();

            // Scan subtags
            if (bScanEndTag) 
            {
                ///scan-subtag with name 'CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF'
                {
                    // Each child block pushes its tag name onto m_asNames at m_iNameDepth and pops
                    // it at the end. The pushes and pops must stay balanced on every path, because
                    // child parsers share the same stack.
                    xs.ScanChildOrEndTag();
                
                    xs.m_iNameDepth++;
                    xs.m_asNames[xs.m_iNameDepth] = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
                    // 41 characters are peeked: '<', the 39 name characters, and one more for
                    // IsEndOfName. The check at offset 11 rejects most other names before the full
                    // comparison. XOR of each expected and actual character, ORed together, is
                    // zero only when all of them match.
                    xs.EnsureDataPeekAvail(41);
                
                    if ('<' == xs.m_pcData[xs.m_ui] &&
                        'O' == xs.m_pcData[xs.m_ui + 11] &&
                        0 == (
                            'C' ^ xs.m_pcData[xs.m_ui + 1] | 'O' ^ xs.m_pcData[xs.m_ui + 2] | 'N' ^ xs.m_pcData[xs.m_ui + 3] |
                            'T' ^ xs.m_pcData[xs.m_ui + 4] | 'E' ^ xs.m_pcData[xs.m_ui + 5] | 'X' ^ xs.m_pcData[xs.m_ui + 6] |
                            'T' ^ xs.m_pcData[xs.m_ui + 7] | '-' ^ xs.m_pcData[xs.m_ui + 8] | 'R' ^ xs.m_pcData[xs.m_ui + 9] |
                            'O' ^ xs.m_pcData[xs.m_ui + 10] | 'O' ^ xs.m_pcData[xs.m_ui + 11] | 'T' ^ xs.m_pcData[xs.m_ui + 12] |
                            '-' ^ xs.m_pcData[xs.m_ui + 13] | 'S' ^ xs.m_pcData[xs.m_ui + 14] | 'W' ^ xs.m_pcData[xs.m_ui + 15] |
                            '-' ^ xs.m_pcData[xs.m_ui + 16] | 'C' ^ xs.m_pcData[xs.m_ui + 17] | 'O' ^ xs.m_pcData[xs.m_ui + 18] |
                            'M' ^ xs.m_pcData[xs.m_ui + 19] | 'P' ^ xs.m_pcData[xs.m_ui + 20] | 'O' ^ xs.m_pcData[xs.m_ui + 21] |
                            'N' ^ xs.m_pcData[xs.m_ui + 22] | 'E' ^ xs.m_pcData[xs.m_ui + 23] | 'N' ^ xs.m_pcData[xs.m_ui + 24] |
                            'T' ^ xs.m_pcData[xs.m_ui + 25] | '-' ^ xs.m_pcData[xs.m_ui + 26] | 'P' ^ xs.m_pcData[xs.m_ui + 27] |
                            'R' ^ xs.m_pcData[xs.m_ui + 28] | 'O' ^ xs.m_pcData[xs.m_ui + 29] | 'T' ^ xs.m_pcData[xs.m_ui + 30] |
                            'O' ^ xs.m_pcData[xs.m_ui + 31] | 'T' ^ xs.m_pcData[xs.m_ui + 32] | 'Y' ^ xs.m_pcData[xs.m_ui + 33] |
                            'P' ^ xs.m_pcData[xs.m_ui + 34] | 'E' ^ xs.m_pcData[xs.m_ui + 35] | '-' ^ xs.m_pcData[xs.m_ui + 36] |
                            'R' ^ xs.m_pcData[xs.m_ui + 37] | 'E' ^ xs.m_pcData[xs.m_ui + 38] | 'F' ^ xs.m_pcData[xs.m_ui + 39]) &&
                        xs.IsEndOfName(40))
                    {
                        // Advances past '<' and the 39-character name so the child parser starts
                        // at that child's attributes.
                        xs.m_ui += 40;
                        bool bScanEndForSubTag;

                        // If the tag did not match, this field stays null and no error is raised,
                        // so the element is optional.
                        a.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.FromXml(xs, out bScanEndForSubTag);
                        if (bScanEndForSubTag) {
                            // Checks the closing tag: the first two characters are compared as one
                            // 32-bit value against a fixed constant, and the name is compared
                            // character by character. Any difference goes to ReportUnexpectedTag.
                            // The 42-character peek covers those two characters, 39 name
                            // characters and one more.
                            xs.EnsureDataPeekAvail(42);
                        
                            if (0 != (
                                    *(uint*)(xs.m_pcData + xs.m_ui) - 3080252 |
                                    'C' ^ xs.m_pcData[xs.m_ui + 2] | 'O' ^ xs.m_pcData[xs.m_ui + 3] | 'N' ^ xs.m_pcData[xs.m_ui + 4] |
                                    'T' ^ xs.m_pcData[xs.m_ui + 5] | 'E' ^ xs.m_pcData[xs.m_ui + 6] | 'X' ^ xs.m_pcData[xs.m_ui + 7] |
                                    'T' ^ xs.m_pcData[xs.m_ui + 8] | '-' ^ xs.m_pcData[xs.m_ui + 9] | 'R' ^ xs.m_pcData[xs.m_ui + 10] |
                                    'O' ^ xs.m_pcData[xs.m_ui + 11] | 'O' ^ xs.m_pcData[xs.m_ui + 12] | 'T' ^ xs.m_pcData[xs.m_ui + 13] |
                                    '-' ^ xs.m_pcData[xs.m_ui + 14] | 'S' ^ xs.m_pcData[xs.m_ui + 15] | 'W' ^ xs.m_pcData[xs.m_ui + 16] |
                                    '-' ^ xs.m_pcData[xs.m_ui + 17] | 'C' ^ xs.m_pcData[xs.m_ui + 18] | 'O' ^ xs.m_pcData[xs.m_ui + 19] |
                                    'M' ^ xs.m_pcData[xs.m_ui + 20] | 'P' ^ xs.m_pcData[xs.m_ui + 21] | 'O' ^ xs.m_pcData[xs.m_ui + 22] |
                                    'N' ^ xs.m_pcData[xs.m_ui + 23] | 'E' ^ xs.m_pcData[xs.m_ui + 24] | 'N' ^ xs.m_pcData[xs.m_ui + 25] |
                                    'T' ^ xs.m_pcData[xs.m_ui + 26] | '-' ^ xs.m_pcData[xs.m_ui + 27] | 'P' ^ xs.m_pcData[xs.m_ui + 28] |
                                    'R' ^ xs.m_pcData[xs.m_ui + 29] | 'O' ^ xs.m_pcData[xs.m_ui + 30] | 'T' ^ xs.m_pcData[xs.m_ui + 31] |
                                    'O' ^ xs.m_pcData[xs.m_ui + 32] | 'T' ^ xs.m_pcData[xs.m_ui + 33] | 'Y' ^ xs.m_pcData[xs.m_ui + 34] |
                                    'P' ^ xs.m_pcData[xs.m_ui + 35] | 'E' ^ xs.m_pcData[xs.m_ui + 36] | '-' ^ xs.m_pcData[xs.m_ui + 37] |
                                    'R' ^ xs.m_pcData[xs.m_ui + 38] | 'E' ^ xs.m_pcData[xs.m_ui + 39] | 'F' ^ xs.m_pcData[xs.m_ui + 40]))
                            {
                                xs.ReportUnexpectedTag("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
                            }
                        
                            // Skips the two leading characters and the 39-character name. A '>'
                            // right after the name is consumed directly; anything else is handed
                            // to SkipToEndOfEndTag.
                            xs.m_ui += 41;

                            if ('>' == xs.m_pcData[xs.m_ui]) xs.m_ui++;
                            else xs.SkipToEndOfEndTag();
                         }
                    }
                    xs.m_iNameDepth--;
                }
                ///scan-subtag with name 'CONTEXT-COMPONENT-PROTOTYPE-REF'
                {
                    // Reads zero or more consecutive elements with this tag. The first
                    // non-matching child ends the loop without being consumed, so the next block
                    // can test it.
                    xs.m_iNameDepth++;
                    xs.m_asNames[xs.m_iNameDepth] = "CONTEXT-COMPONENT-PROTOTYPE-REF";

                    while (true) {
                        xs.ScanChildOrEndTag();
                    
                        // 33 characters are peeked: '<', the 31-character name, and one for
                        // IsEndOfName.
                        xs.EnsureDataPeekAvail(33);
                    
                        if ('<' != xs.m_pcData[xs.m_ui] ||
                            'M' != xs.m_pcData[xs.m_ui + 11] ||
                            0 != (
                                'C' ^ xs.m_pcData[xs.m_ui + 1] | 'O' ^ xs.m_pcData[xs.m_ui + 2] | 'N' ^ xs.m_pcData[xs.m_ui + 3] |
                                'T' ^ xs.m_pcData[xs.m_ui + 4] | 'E' ^ xs.m_pcData[xs.m_ui + 5] | 'X' ^ xs.m_pcData[xs.m_ui + 6] |
                                'T' ^ xs.m_pcData[xs.m_ui + 7] | '-' ^ xs.m_pcData[xs.m_ui + 8] | 'C' ^ xs.m_pcData[xs.m_ui + 9] |
                                'O' ^ xs.m_pcData[xs.m_ui + 10] | 'M' ^ xs.m_pcData[xs.m_ui + 11] | 'P' ^ xs.m_pcData[xs.m_ui + 12] |
                                'O' ^ xs.m_pcData[xs.m_ui + 13] | 'N' ^ xs.m_pcData[xs.m_ui + 14] | 'E' ^ xs.m_pcData[xs.m_ui + 15] |
                                'N' ^ xs.m_pcData[xs.m_ui + 16] | 'T' ^ xs.m_pcData[xs.m_ui + 17] | '-' ^ xs.m_pcData[xs.m_ui + 18] |
                                'P' ^ xs.m_pcData[xs.m_ui + 19] | 'R' ^ xs.m_pcData[xs.m_ui + 20] | 'O' ^ xs.m_pcData[xs.m_ui + 21] |
                                'T' ^ xs.m_pcData[xs.m_ui + 22] | 'O' ^ xs.m_pcData[xs.m_ui + 23] | 'T' ^ xs.m_pcData[xs.m_ui + 24] |
                                'Y' ^ xs.m_pcData[xs.m_ui + 25] | 'P' ^ xs.m_pcData[xs.m_ui + 26] | 'E' ^ xs.m_pcData[xs.m_ui + 27] |
                                '-' ^ xs.m_pcData[xs.m_ui + 28] | 'R' ^ xs.m_pcData[xs.m_ui + 29] | 'E' ^ xs.m_pcData[xs.m_ui + 30] |
                                'F' ^ xs.m_pcData[xs.m_ui + 31]) ||
                            !xs.IsEndOfName(32))
                        {
                            break;  /// (while for multiple subtags)
                        }
                    
                        // Advances past '<' and the 31-character name before the entry's
                        // attributes are parsed.
                        xs.m_ui += 32;

                        // The list is created only on the first match, so an input without these
                        // elements leaves the field null.
                        if (null == a.m_CONTEXT_COMPONENT_PROTOTYPE_REF) {
                            a.m_CONTEXT_COMPONENT_PROTOTYPE_REF = new List<PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF>();
                        }

                        bool bScanEndForSubTag;
                        a.m_CONTEXT_COMPONENT_PROTOTYPE_REF.Add(PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.FromXml(xs, out bScanEndForSubTag));
                        if (bScanEndForSubTag) {
                            // 34 characters are peeked: two for the value compared as a 32-bit
                            // word, 31 for the name, and one after it.
                            xs.EnsureDataPeekAvail(34);
                        
                            if (0 != (
                                    *(uint*)(xs.m_pcData + xs.m_ui) - 3080252 |
                                    'C' ^ xs.m_pcData[xs.m_ui + 2] | 'O' ^ xs.m_pcData[xs.m_ui + 3] | 'N' ^ xs.m_pcData[xs.m_ui + 4] |
                                    'T' ^ xs.m_pcData[xs.m_ui + 5] | 'E' ^ xs.m_pcData[xs.m_ui + 6] | 'X' ^ xs.m_pcData[xs.m_ui + 7] |
                                    'T' ^ xs.m_pcData[xs.m_ui + 8] | '-' ^ xs.m_pcData[xs.m_ui + 9] | 'C' ^ xs.m_pcData[xs.m_ui + 10] |
                                    'O' ^ xs.m_pcData[xs.m_ui + 11] | 'M' ^ xs.m_pcData[xs.m_ui + 12] | 'P' ^ xs.m_pcData[xs.m_ui + 13] |
                                    'O' ^ xs.m_pcData[xs.m_ui + 14] | 'N' ^ xs.m_pcData[xs.m_ui + 15] | 'E' ^ xs.m_pcData[xs.m_ui + 16] |
                                    'N' ^ xs.m_pcData[xs.m_ui + 17] | 'T' ^ xs.m_pcData[xs.m_ui + 18] | '-' ^ xs.m_pcData[xs.m_ui + 19] |
                                    'P' ^ xs.m_pcData[xs.m_ui + 20] | 'R' ^ xs.m_pcData[xs.m_ui + 21] | 'O' ^ xs.m_pcData[xs.m_ui + 22] |
                                    'T' ^ xs.m_pcData[xs.m_ui + 23] | 'O' ^ xs.m_pcData[xs.m_ui + 24] | 'T' ^ xs.m_pcData[xs.m_ui + 25] |
                                    'Y' ^ xs.m_pcData[xs.m_ui + 26] | 'P' ^ xs.m_pcData[xs.m_ui + 27] | 'E' ^ xs.m_pcData[xs.m_ui + 28] |
                                    '-' ^ xs.m_pcData[xs.m_ui + 29] | 'R' ^ xs.m_pcData[xs.m_ui + 30] | 'E' ^ xs.m_pcData[xs.m_ui + 31] |
                                    'F' ^ xs.m_pcData[xs.m_ui + 32]))
                            {
                                xs.ReportUnexpectedTag("CONTEXT-COMPONENT-PROTOTYPE-REF");
                            }
                        
                            // Skips the two leading characters and the 31-character name, then
                            // consumes the closing '>' or skips to it.
                            xs.m_ui += 33;

                            if ('>' == xs.m_pcData[xs.m_ui]) xs.m_ui++;
                            else xs.SkipToEndOfEndTag();
                         }
                    }
                    // Shrinks the list's spare capacity once all entries are read; a null list is
                    // left alone.
                    if (null != a.m_CONTEXT_COMPONENT_PROTOTYPE_REF) a.m_CONTEXT_COMPONENT_PROTOTYPE_REF.TrimExcess();
                    xs.m_iNameDepth--;
                }
                // Moves the scanner to the next child or end tag before the R port check.
                xs.ScanChildOrEndTag();
                ///scan-subtag with name 'CONTEXT-R-PORT-PROTOTYPE-REF'
                {
                    xs.m_iNameDepth++;
                    xs.m_asNames[xs.m_iNameDepth] = "CONTEXT-R-PORT-PROTOTYPE-REF";
                    // 30 characters are peeked: '<', the 28-character name, and one for
                    // IsEndOfName. Offset 11 must be 'P' as a quick first test.
                    xs.EnsureDataPeekAvail(30);
                
                    if ('<' == xs.m_pcData[xs.m_ui] &&
                        'P' == xs.m_pcData[xs.m_ui + 11] &&
                        0 == (
                            'C' ^ xs.m_pcData[xs.m_ui + 1] | 'O' ^ xs.m_pcData[xs.m_ui + 2] | 'N' ^ xs.m_pcData[xs.m_ui + 3] |
                            'T' ^ xs.m_pcData[xs.m_ui + 4] | 'E' ^ xs.m_pcData[xs.m_ui + 5] | 'X' ^ xs.m_pcData[xs.m_ui + 6] |
                            'T' ^ xs.m_pcData[xs.m_ui + 7] | '-' ^ xs.m_pcData[xs.m_ui + 8] | 'R' ^ xs.m_pcData[xs.m_ui + 9] |
                            '-' ^ xs.m_pcData[xs.m_ui + 10] | 'P' ^ xs.m_pcData[xs.m_ui + 11] | 'O' ^ xs.m_pcData[xs.m_ui + 12] |
                            'R' ^ xs.m_pcData[xs.m_ui + 13] | 'T' ^ xs.m_pcData[xs.m_ui + 14] | '-' ^ xs.m_pcData[xs.m_ui + 15] |
                            'P' ^ xs.m_pcData[xs.m_ui + 16] | 'R' ^ xs.m_pcData[xs.m_ui + 17] | 'O' ^ xs.m_pcData[xs.m_ui + 18] |
                            'T' ^ xs.m_pcData[xs.m_ui + 19] | 'O' ^ xs.m_pcData[xs.m_ui + 20] | 'T' ^ xs.m_pcData[xs.m_ui + 21] |
                            'Y' ^ xs.m_pcData[xs.m_ui + 22] | 'P' ^ xs.m_pcData[xs.m_ui + 23] | 'E' ^ xs.m_pcData[xs.m_ui + 24] |
                            '-' ^ xs.m_pcData[xs.m_ui + 25] | 'R' ^ xs.m_pcData[xs.m_ui + 26] | 'E' ^ xs.m_pcData[xs.m_ui + 27] |
                            'F' ^ xs.m_pcData[xs.m_ui + 28]) &&
                        xs.IsEndOfName(29))
                    {
                        // Advances past '<' and the 28-character name before the child parses its
                        // attributes.
                        xs.m_ui += 29;
                        bool bScanEndForSubTag;

                        a.m_CONTEXT_R_PORT_PROTOTYPE_REF = PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF.FromXml(xs, out bScanEndForSubTag);
                        if (bScanEndForSubTag) {
                            // 31 characters are peeked: two for the 32-bit compare, 28 for the
                            // name, and one after it.
                            xs.EnsureDataPeekAvail(31);
                        
                            if (0 != (
                                    *(uint*)(xs.m_pcData + xs.m_ui) - 3080252 |
                                    'C' ^ xs.m_pcData[xs.m_ui + 2] | 'O' ^ xs.m_pcData[xs.m_ui + 3] | 'N' ^ xs.m_pcData[xs.m_ui + 4] |
                                    'T' ^ xs.m_pcData[xs.m_ui + 5] | 'E' ^ xs.m_pcData[xs.m_ui + 6] | 'X' ^ xs.m_pcData[xs.m_ui + 7] |
                                    'T' ^ xs.m_pcData[xs.m_ui + 8] | '-' ^ xs.m_pcData[xs.m_ui + 9] | 'R' ^ xs.m_pcData[xs.m_ui + 10] |
                                    '-' ^ xs.m_pcData[xs.m_ui + 11] | 'P' ^ xs.m_pcData[xs.m_ui + 12] | 'O' ^ xs.m_pcData[xs.m_ui + 13] |
                                    'R' ^ xs.m_pcData[xs.m_ui + 14] | 'T' ^ xs.m_pcData[xs.m_ui + 15] | '-' ^ xs.m_pcData[xs.m_ui + 16] |
                                    'P' ^ xs.m_pcData[xs.m_ui + 17] | 'R' ^ xs.m_pcData[xs.m_ui + 18] | 'O' ^ xs.m_pcData[xs.m_ui + 19] |
                                    'T' ^ xs.m_pcData[xs.m_ui + 20] | 'O' ^ xs.m_pcData[xs.m_ui + 21] | 'T' ^ xs.m_pcData[xs.m_ui + 22] |
                                    'Y' ^ xs.m_pcData[xs.m_ui + 23] | 'P' ^ xs.m_pcData[xs.m_ui + 24] | 'E' ^ xs.m_pcData[xs.m_ui + 25] |
                                    '-' ^ xs.m_pcData[xs.m_ui + 26] | 'R' ^ xs.m_pcData[xs.m_ui + 27] | 'E' ^ xs.m_pcData[xs.m_ui + 28] |
                                    'F' ^ xs.m_pcData[xs.m_ui + 29]))
                            {
                                xs.ReportUnexpectedTag("CONTEXT-R-PORT-PROTOTYPE-REF");
                            }
                        
                            // Skips the two leading characters and the 28-character name.
                            xs.m_ui += 30;

                            if ('>' == xs.m_pcData[xs.m_ui]) xs.m_ui++;
                            else xs.SkipToEndOfEndTag();
                         }
                    }
                    xs.m_iNameDepth--;
                }
                // Moves the scanner to the next child or end tag before the target check.
                xs.ScanChildOrEndTag();
                ///scan-subtag with name 'TARGET-HEALTH-CHANNEL-REF'
                {
                    xs.m_iNameDepth++;
                    xs.m_asNames[xs.m_iNameDepth] = "TARGET-HEALTH-CHANNEL-REF";
                    // 27 characters are peeked: '<', the 25-character name, and one for
                    // IsEndOfName. Offset 11 must be 'L'.
                    xs.EnsureDataPeekAvail(27);
                
                    if ('<' == xs.m_pcData[xs.m_ui] &&
                        'L' == xs.m_pcData[xs.m_ui + 11] &&
                        0 == (
                            'T' ^ xs.m_pcData[xs.m_ui + 1] | 'A' ^ xs.m_pcData[xs.m_ui + 2] | 'R' ^ xs.m_pcData[xs.m_ui + 3] |
                            'G' ^ xs.m_pcData[xs.m_ui + 4] | 'E' ^ xs.m_pcData[xs.m_ui + 5] | 'T' ^ xs.m_pcData[xs.m_ui + 6] |
                            '-' ^ xs.m_pcData[xs.m_ui + 7] | 'H' ^ xs.m_pcData[xs.m_ui + 8] | 'E' ^ xs.m_pcData[xs.m_ui + 9] |
                            'A' ^ xs.m_pcData[xs.m_ui + 10] | 'L' ^ xs.m_pcData[xs.m_ui + 11] | 'T' ^ xs.m_pcData[xs.m_ui + 12] |
                            'H' ^ xs.m_pcData[xs.m_ui + 13] | '-' ^ xs.m_pcData[xs.m_ui + 14] | 'C' ^ xs.m_pcData[xs.m_ui + 15] |
                            'H' ^ xs.m_pcData[xs.m_ui + 16] | 'A' ^ xs.m_pcData[xs.m_ui + 17] | 'N' ^ xs.m_pcData[xs.m_ui + 18] |
                            'N' ^ xs.m_pcData[xs.m_ui + 19] | 'E' ^ xs.m_pcData[xs.m_ui + 20] | 'L' ^ xs.m_pcData[xs.m_ui + 21] |
                            '-' ^ xs.m_pcData[xs.m_ui + 22] | 'R' ^ xs.m_pcData[xs.m_ui + 23] | 'E' ^ xs.m_pcData[xs.m_ui + 24] |
                            'F' ^ xs.m_pcData[xs.m_ui + 25]) &&
                        xs.IsEndOfName(26))
                    {
                        // Advances past '<' and the 25-character name before the target child
                        // parses its attributes.
                        xs.m_ui += 26;
                        bool bScanEndForSubTag;

                        a.m_TARGET_HEALTH_CHANNEL_REF = PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF.FromXml(xs, out bScanEndForSubTag);
                        if (bScanEndForSubTag) {
                            // 28 characters are peeked: two for the 32-bit compare, 25 for the
                            // name, and one after it.
                            xs.EnsureDataPeekAvail(28);
                        
                            if (0 != (
                                    *(uint*)(xs.m_pcData + xs.m_ui) - 3080252 |
                                    'T' ^ xs.m_pcData[xs.m_ui + 2] | 'A' ^ xs.m_pcData[xs.m_ui + 3] | 'R' ^ xs.m_pcData[xs.m_ui + 4] |
                                    'G' ^ xs.m_pcData[xs.m_ui + 5] | 'E' ^ xs.m_pcData[xs.m_ui + 6] | 'T' ^ xs.m_pcData[xs.m_ui + 7] |
                                    '-' ^ xs.m_pcData[xs.m_ui + 8] | 'H' ^ xs.m_pcData[xs.m_ui + 9] | 'E' ^ xs.m_pcData[xs.m_ui + 10] |
                                    'A' ^ xs.m_pcData[xs.m_ui + 11] | 'L' ^ xs.m_pcData[xs.m_ui + 12] | 'T' ^ xs.m_pcData[xs.m_ui + 13] |
                                    'H' ^ xs.m_pcData[xs.m_ui + 14] | '-' ^ xs.m_pcData[xs.m_ui + 15] | 'C' ^ xs.m_pcData[xs.m_ui + 16] |
                                    'H' ^ xs.m_pcData[xs.m_ui + 17] | 'A' ^ xs.m_pcData[xs.m_ui + 18] | 'N' ^ xs.m_pcData[xs.m_ui + 19] |
                                    'N' ^ xs.m_pcData[xs.m_ui + 20] | 'E' ^ xs.m_pcData[xs.m_ui + 21] | 'L' ^ xs.m_pcData[xs.m_ui + 22] |
                                    '-' ^ xs.m_pcData[xs.m_ui + 23] | 'R' ^ xs.m_pcData[xs.m_ui + 24] | 'E' ^ xs.m_pcData[xs.m_ui + 25] |
                                    'F' ^ xs.m_pcData[xs.m_ui + 26]))
                            {
                                xs.ReportUnexpectedTag("TARGET-HEALTH-CHANNEL-REF");
                            }
                        
                            // Skips the two leading characters and the 25-character name, then
                            // consumes or skips to '>'.
                            xs.m_ui += 27;

                            if ('>' == xs.m_pcData[xs.m_ui]) xs.m_ui++;
                            else xs.SkipToEndOfEndTag();
                         }
                    }
                    xs.m_iNameDepth--;
                }
                // After the last child, and in the else branch for an element without content, the
                // scanner is moved to what follows. The caller then checks this element's end tag
                // at that point.
                xs.ScanChildOrEndTag();
            }
            else xs.ScanChildOrEndTag();

            // Fields whose elements were missing stay null; the result is returned whether or not
            // any child was found.
            return a;
        }
        #endregion
    }
}
