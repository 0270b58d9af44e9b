/*
 * Maps one XML element to an object and back. ToXml writes a start tag with optional S and T
 * attributes, then up to four kinds of child elements in a fixed order. FromXml reads the same
 * layout from a character scanner, working directly on the scanner's work buffer: it matches tag
 * names several characters at a time and hands each child element to that child type's own
 * FromXml. Each FromXml consumes its element's start tag and content but leaves the closing tag to
 * its caller, signalling through an out flag whether one is expected. The child order written by
 * __ToXml_Internal must match the order FromXml checks, or an element read back is not picked up
 * at its slot.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REF;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox;
using d.h;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds one element: a single root-context reference, any number of component-context
    /// references, a single port-context reference and a single target-method reference, each null
    /// when absent. The S and T attribute values live in m_S and m_T, which this class reads and
    /// writes but does not declare.
    /// </summary>
    public class PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REF : ARObjectBase
    {
        protected PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;

        /// <summary>
        /// Stays null, not empty, when no CONTEXT-COMPONENT-PROTOTYPE-REF elements were read,
        /// because FromXml creates the list only on the first match.
        /// </summary>
        protected List<PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> m_CONTEXT_COMPONENT_PROTOTYPE_REF;

        protected PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_P_PORT_PROTOTYPE_REF m_CONTEXT_P_PORT_PROTOTYPE_REF;

        protected PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF m_TARGET_METHOD_REF;

        public PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
        {
            get
            {
                return m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
            }
            set
            {
                m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = value;
            }
        }

        /// <summary>
        /// The setter stores the given list reference as is; a null list and null entries are both
        /// accepted, and __ToXml_Internal skips them when writing.
        /// </summary>
        public List<PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> CONTEXT_COMPONENT_PROTOTYPE_REF
        {
            get
            {
                return m_CONTEXT_COMPONENT_PROTOTYPE_REF;
            }
            set
            {
                m_CONTEXT_COMPONENT_PROTOTYPE_REF = value;
            }
        }

        public PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_P_PORT_PROTOTYPE_REF CONTEXT_P_PORT_PROTOTYPE_REF
        {
            get
            {
                return m_CONTEXT_P_PORT_PROTOTYPE_REF;
            }
            set
            {
                m_CONTEXT_P_PORT_PROTOTYPE_REF = value;
            }
        }

        public PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF TARGET_METHOD_REF
        {
            get
            {
                return m_TARGET_METHOD_REF;
            }
            set
            {
                m_TARGET_METHOD_REF = value;
            }
        }

        /// <summary>
        /// The trailing CRLF after the end tag is added only here, not by __ToXml_Internal.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __ToXml_Internal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void __ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag and attributes only; child elements are not counted
            // in this sum. Each S and T character is budgeted at 8 output characters. Example: a
            // 10-character tag, S null and a 4-character T give 5+10+5+0+5+32+42+12 = 111.
            var n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 42 + 12;
            sbXml.EnsureCapacity((uint)n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own. For example, ToXml(sb, "X",
            // "PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REF") writes "<X" with no xsi:type.
            if (sType != "PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REF\"");
            }

            // S and T are optional, and each is written only when non-null. Their values go
            // through AppendEncoded, while the attribute names and quotes are appended raw.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncoded(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncoded(m_T);
                sbXml.Append('"');
            }

            // The start tag is always closed with '>' and CRLF, so even an element with no
            // children is written as a start and end tag pair, never in the "<X/>" form.
            sbXml.Append('>', '\r', '\n');
            // Children go out in the order root context, component contexts, port context, target
            // method, which is the same order FromXml checks them in.
            if (m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF != null)
            {
                m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", "PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
            }

            // Every non-null list item becomes its own CONTEXT-COMPONENT-PROTOTYPE-REF element. An
            // empty list writes nothing, so it reads back as a null list.
            if (m_CONTEXT_COMPONENT_PROTOTYPE_REF != null)
            {
                foreach (var item in m_CONTEXT_COMPONENT_PROTOTYPE_REF)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "CONTEXT-COMPONENT-PROTOTYPE-REF", "PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF");
                    }
                }
            }

            if (m_CONTEXT_P_PORT_PROTOTYPE_REF != null)
            {
                m_CONTEXT_P_PORT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-P-PORT-PROTOTYPE-REF", "PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-P-PORT-PROTOTYPE-REF");
            }

            if (m_TARGET_METHOD_REF != null)
            {
                m_TARGET_METHOD_REF.ToXml(sbXml, "TARGET-METHOD-REF", "PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFTARGET-METHOD-REF");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose outer element is expected to be
        /// PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REF. The scanner is disposed when parsing returns
        /// or throws, and the end-tag flag from the inner call is discarded.
        /// </summary>
        static public PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var s = new XmlStringScanner(sXml, "PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REF", false))
            {
                return FromXml(s, out var b);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element's name, reads attributes and
        /// children, and stops before this element's own closing tag. bScanEndTag tells the caller
        /// whether that closing tag still has to be consumed, exactly as the child blocks below do
        /// for their own children.
        /// </summary>
        static internal unsafe PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REF FromXml(XmlStringScanner s, out bool bScanEndTag)
        {
            var oObj = new PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REF();
            var bGota = false;
            var bGotaT = false;

            // Attribute loop: each pass either consumes S=, consumes T=, stops at '>' or '/>', or
            // skips one unknown attribute.
            for (;;)
            {
                s.SkipWhiteSpace();
                // Two characters must be in the buffer before the 32-bit read below, which takes
                // two UTF-16 characters at once and compares them with the pair named in the
                // trailing comment.
                s.EnsureCapacity(2);
                s.m_sTagDescribingAttribute = "S";
                if (*(uint*)(s.m_pWorkBuffer + s.m_nWorkBufferPos) == 3997779u)  /* 'S=' */
                {
                    s.m_nWorkBufferPos += 2;
                    // A second S attribute in the same tag throws ERROR_DUPLICATE instead of
                    // overwriting the first value; T is handled the same way with its own flag.
                    if (bGota)
                    {
                        throw new XmlScanException(Error.ERROR_DUPLICATE, "S", s.m_sSourceData);
                    }

                    oObj.m_S = s.ScanAttrStringValue();
                    bGota = true;
                    continue;
                }

                s.m_sTagDescribingAttribute = "T";
                if (*(uint*)(s.m_pWorkBuffer + s.m_nWorkBufferPos) == 3997780u)  /* 'T=' */
                {
                    s.m_nWorkBufferPos += 2;
                    if (bGotaT)
                    {
                        throw new XmlScanException(Error.ERROR_DUPLICATE, "T", s.m_sSourceData);
                    }

                    oObj.m_T = s.ScanAttrStringValue();
                    bGotaT = true;
                    continue;
                }

                // The '/' case also checks the next character, so a '/' not followed by '>' falls
                // through to SkipUnknownAttribute rather than ending the loop.
                if (s.m_pWorkBuffer[s.m_nWorkBufferPos] == '>'
                    || s.m_pWorkBuffer[s.m_nWorkBufferPos] == '/' && s.m_pWorkBuffer[s.m_nWorkBufferPos + 1] == '>')
                {
                    break;
                }

                s.SkipUnknownAttribute();
            }

            // The attribute name recorded on the scanner during the loop is cleared once
            // attributes are done.
            s.m_sTagDescribingAttribute = null;
            // A '>' means content follows, so a closing tag is expected and is left for the
            // caller. Otherwise the tag ended with '/', and ScanAttrEndTag decides the flag.
            if (s.m_pWorkBuffer[s.m_nWorkBufferPos] == '>')
            {
                bScanEndTag = true;
                s.m_nWorkBufferPos += 1;
            }
            else
            {
                bScanEndTag = s.ScanAttrEndTag();
            }

            // Children are looked for only when content follows the start tag. With no content,
            // the element keeps all four child fields null.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Before each child slot the depth counter is raised and the expected child name
                // is stored at that depth; the counter is lowered again once the slot is done.
                s.m_nRecursion += 1;
                s.m_sRecursiveTag[s.m_nRecursion] = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
                // 41 characters cover '<', the 39-character name and the one character after it
                // that IsNextEndTag(40) inspects.
                s.EnsureCapacity(41);
                // The character at offset 9 is a quick filter, because the three CONTEXT- names
                // differ first there; '<CONTEXT-COMPONENT-...' at this slot fails on 'C' versus
                // 'R' before the long compare. The long compare XORs each four-character chunk
                // with its expected value and ORs the results, which is zero only when every chunk
                // matches.
                if (s.m_pWorkBuffer[s.m_nWorkBufferPos] == '<' && s.m_pWorkBuffer[s.m_nWorkBufferPos + 9] == 'R'
                    && (*(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 1) ^ 0x0054004E004F0043UL /* 'CONT' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 5) ^ 0x002D005400580045UL /* 'EXT-' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 9) ^ 0x0054004F004F0052UL /* 'ROOT' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 13) ^ 0x002D00570053002DUL /* '-SW-' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 17) ^ 0x0050004D004F0043UL /* 'COMP' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 21) ^ 0x004E0045004E004FUL /* 'ONEN' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 25) ^ 0x00520050002D0054UL /* 'T-PR' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 29) ^ 0x0054004F0054004FUL /* 'OTOT' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 33) ^ 0x002D004500500059UL /* 'YPE-' */
                        | (ulong)(*(uint*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 37) ^ 0x00450052u) /* 'RE' */
                        | (ulong)(s.m_pWorkBuffer[s.m_nWorkBufferPos + 39] ^ 'F')) == 0UL
                    && s.IsNextEndTag(40))
                {
                    s.m_nWorkBufferPos += 40;  /* '<CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF' */

                    // The child's FromXml reads from just after its name. When it reports that a
                    // closing tag is expected, that tag is consumed here, not by the child.
                    oObj.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.FromXml(s, out var bScanEndTag_41);
                    if (bScanEndTag_41)
                    {
                        // 42 characters cover '</', the 39-character name and the following
                        // character that is tested for '>'.
                        s.EnsureCapacity(42);
                        if (((ulong)(*(uint*)(s.m_pWorkBuffer + s.m_nWorkBufferPos) ^ 0x002F003Cu) /* '</' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 2) ^ 0x0054004E004F0043UL /* 'CONT' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 6) ^ 0x002D005400580045UL /* 'EXT-' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 10) ^ 0x0054004F004F0052UL /* 'ROOT' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 14) ^ 0x002D00570053002DUL /* '-SW-' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 18) ^ 0x0050004D004F0043UL /* 'COMP' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 22) ^ 0x004E0045004E004FUL /* 'ONEN' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 26) ^ 0x00520050002D0054UL /* 'T-PR' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 30) ^ 0x0054004F0054004FUL /* 'OTOT' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 34) ^ 0x002D004500500059UL /* 'YPE-' */
                                | (ulong)(*(uint*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 38) ^ 0x00450052u) /* 'RE' */
                                | (ulong)(s.m_pWorkBuffer[s.m_nWorkBufferPos + 40] ^ 'F')) != 0UL)
                        {
                            // Reached only when the fast compare of '</' and the name fails; the
                            // expected name is then passed to ScanRemainingEndTag.
                            s.ScanRemainingEndTag("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
                        }

                        // Steps over '</' and the name. A '>' right after it is consumed directly,
                        // and anything else is left to ScanRemainingAttrEndTag.
                        s.m_nWorkBufferPos += 41;  /* '</CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF' */
                        if (s.m_pWorkBuffer[s.m_nWorkBufferPos] == '>')
                        {
                            s.m_nWorkBufferPos += 1;
                        }
                        else
                        {
                            s.ScanRemainingAttrEndTag();
                        }
                    }
                }

                s.m_nRecursion -= 1;
                s.m_nRecursion += 1;
                s.m_sRecursiveTag[s.m_nRecursion] = "CONTEXT-COMPONENT-PROTOTYPE-REF";
                // Reads consecutive CONTEXT-COMPONENT-PROTOTYPE-REF elements until the next tag is
                // anything else; zero matches leave the list null.
                for (;;)
                {
                    s.SkipWhiteSpace();
                    // 33 characters cover '<', the 31-character name and the one character after
                    // it passed to IsNextEndTag(32).
                    s.EnsureCapacity(33);
                    // Offset 9 must be 'C' here, which separates this name from the root-context
                    // name that also follows CONTEXT-.
                    if (s.m_pWorkBuffer[s.m_nWorkBufferPos] != '<' || s.m_pWorkBuffer[s.m_nWorkBufferPos + 9] != 'C'
                        || (*(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 1) ^ 0x0054004E004F0043UL /* 'CONT' */
                            | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 5) ^ 0x002D005400580045UL /* 'EXT-' */
                            | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 9) ^ 0x0050004D004F0043UL /* 'COMP' */
                            | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 13) ^ 0x004E0045004E004FUL /* 'ONEN' */
                            | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 17) ^ 0x00520050002D0054UL /* 'T-PR' */
                            | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 21) ^ 0x0054004F0054004FUL /* 'OTOT' */
                            | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 25) ^ 0x002D004500500059UL /* 'YPE-' */
                            | (ulong)(*(uint*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 29) ^ 0x00450052u) /* 'RE' */
                            | (ulong)(s.m_pWorkBuffer[s.m_nWorkBufferPos + 31] ^ 'F')) != 0UL
                        || !s.IsNextEndTag(32))
                    {
                        break;
                    }

                    s.m_nWorkBufferPos += 32;  /* '<CONTEXT-COMPONENT-PROTOTYPE-REF' */
                    if (oObj.m_CONTEXT_COMPONENT_PROTOTYPE_REF == null)
                    {
                        oObj.m_CONTEXT_COMPONENT_PROTOTYPE_REF = new List<PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF>();
                    }

                    // Each parsed child is appended in document order. Its closing tag is then
                    // consumed below under the same rules as the single-valued slots.
                    oObj.m_CONTEXT_COMPONENT_PROTOTYPE_REF.Add(PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.FromXml(s, out var bSc));
                    if (bSc)
                    {
                        // 34 characters cover '</', the 31-character name and the character after
                        // it.
                        s.EnsureCapacity(34);
                        if (((ulong)(*(uint*)(s.m_pWorkBuffer + s.m_nWorkBufferPos) ^ 0x002F003Cu) /* '</' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 2) ^ 0x0054004E004F0043UL /* 'CONT' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 6) ^ 0x002D005400580045UL /* 'EXT-' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 10) ^ 0x0050004D004F0043UL /* 'COMP' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 14) ^ 0x004E0045004E004FUL /* 'ONEN' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 18) ^ 0x00520050002D0054UL /* 'T-PR' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 22) ^ 0x0054004F0054004FUL /* 'OTOT' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 26) ^ 0x002D004500500059UL /* 'YPE-' */
                                | (ulong)(*(uint*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 30) ^ 0x00450052u) /* 'RE' */
                                | (ulong)(s.m_pWorkBuffer[s.m_nWorkBufferPos + 32] ^ 'F')) != 0UL)
                        {
                            s.ScanRemainingEndTag("CONTEXT-COMPONENT-PROTOTYPE-REF");
                        }

                        s.m_nWorkBufferPos += 33;  /* '</CONTEXT-COMPONENT-PROTOTYPE-REF' */
                        if (s.m_pWorkBuffer[s.m_nWorkBufferPos] == '>')
                        {
                            s.m_nWorkBufferPos += 1;
                        }
                        else
                        {
                            s.ScanRemainingAttrEndTag();
                        }
                    }
                }

                if (oObj.m_CONTEXT_COMPONENT_PROTOTYPE_REF != null)
                {
                    // TrimExcess drops spare capacity left by the Add calls once the final count
                    // is known.
                    oObj.m_CONTEXT_COMPONENT_PROTOTYPE_REF.TrimExcess();
                }

                s.m_nRecursion -= 1;
                s.SkipWhiteSpace();
                s.m_nRecursion += 1;
                s.m_sRecursiveTag[s.m_nRecursion] = "CONTEXT-P-PORT-PROTOTYPE-REF";
                // 30 characters cover '<', the 28-character name and the character after it passed
                // to IsNextEndTag(29).
                s.EnsureCapacity(30);
                // Offset 9 must be 'P', which sets this name apart from the root and component
                // names sharing the CONTEXT- prefix.
                if (s.m_pWorkBuffer[s.m_nWorkBufferPos] == '<' && s.m_pWorkBuffer[s.m_nWorkBufferPos + 9] == 'P'
                    && (*(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 1) ^ 0x0054004E004F0043UL /* 'CONT' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 5) ^ 0x002D005400580045UL /* 'EXT-' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 9) ^ 0x004F0050002D0050UL /* 'P-PO' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 13) ^ 0x0050002D00540052UL /* 'RT-P' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 17) ^ 0x004F0054004F0052UL /* 'ROTO' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 21) ^ 0x0045005000590054UL /* 'TYPE' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 25) ^ 0x004600450052002DUL /* '-REF' */) == 0UL
                    && s.IsNextEndTag(29))
                {
                    s.m_nWorkBufferPos += 29;  /* '<CONTEXT-P-PORT-PROTOTYPE-REF' */

                    // As with the root slot, a true flag from the child means its closing tag is
                    // matched and consumed right here.
                    oObj.m_CONTEXT_P_PORT_PROTOTYPE_REF = PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_P_PORT_PROTOTYPE_REF.FromXml(s, out var bScanEndTag_30);
                    if (bScanEndTag_30)
                    {
                        s.EnsureCapacity(31);
                        if (((ulong)(*(uint*)(s.m_pWorkBuffer + s.m_nWorkBufferPos) ^ 0x002F003Cu) /* '</' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 2) ^ 0x0054004E004F0043UL /* 'CONT' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 6) ^ 0x002D005400580045UL /* 'EXT-' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 10) ^ 0x004F0050002D0050UL /* 'P-PO' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 14) ^ 0x0050002D00540052UL /* 'RT-P' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 18) ^ 0x004F0054004F0052UL /* 'ROTO' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 22) ^ 0x0045005000590054UL /* 'TYPE' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 26) ^ 0x004600450052002DUL /* '-REF' */) != 0UL)
                        {
                            s.ScanRemainingEndTag("CONTEXT-P-PORT-PROTOTYPE-REF");
                        }

                        // 30 is '</' plus the 28-character name; a following '>' is consumed
                        // directly, otherwise ScanRemainingAttrEndTag handles the rest of the
                        // closing tag.
                        s.m_nWorkBufferPos += 30;  /* '</CONTEXT-P-PORT-PROTOTYPE-REF' */
                        if (s.m_pWorkBuffer[s.m_nWorkBufferPos] == '>')
                        {
                            s.m_nWorkBufferPos += 1;
                        }
                        else
                        {
                            s.ScanRemainingAttrEndTag();
                        }
                    }
                }

                s.m_nRecursion -= 1;
                s.SkipWhiteSpace();
                s.m_nRecursion += 1;
                s.m_sRecursiveTag[s.m_nRecursion] = "TARGET-METHOD-REF";
                // 19 characters cover '<', the 17-character name and the character after it passed
                // to IsNextEndTag(18).
                s.EnsureCapacity(19);
                // This name shares no prefix with the others, so the offset-9 character 'E' is
                // only a cheap first check before the full compare.
                if (s.m_pWorkBuffer[s.m_nWorkBufferPos] == '<' && s.m_pWorkBuffer[s.m_nWorkBufferPos + 9] == 'E'
                    && (*(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 1) ^ 0x0047005200410054UL /* 'TARG' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 5) ^ 0x004D002D00540045UL /* 'ET-M' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 9) ^ 0x004F004800540045UL /* 'ETHO' */
                        | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 13) ^ 0x00450052002D0044UL /* 'D-RE' */
                        | (ulong)(s.m_pWorkBuffer[s.m_nWorkBufferPos + 17] ^ 'F')) == 0UL
                    && s.IsNextEndTag(18))
                {
                    s.m_nWorkBufferPos += 18;  /* '<TARGET-METHOD-REF' */

                    // The target-method child follows the same protocol: its FromXml stops before
                    // its own closing tag, which is consumed here when the flag is true.
                    oObj.m_TARGET_METHOD_REF = PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF.FromXml(s, out var bScanEndTag_19);
                    if (bScanEndTag_19)
                    {
                        s.EnsureCapacity(20);
                        if (((ulong)(*(uint*)(s.m_pWorkBuffer + s.m_nWorkBufferPos) ^ 0x002F003Cu) /* '</' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 2) ^ 0x0047005200410054UL /* 'TARG' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 6) ^ 0x004D002D00540045UL /* 'ET-M' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 10) ^ 0x004F004800540045UL /* 'ETHO' */
                                | *(ulong*)(s.m_pWorkBuffer + s.m_nWorkBufferPos + 14) ^ 0x00450052002D0044UL /* 'D-RE' */
                                | (ulong)(s.m_pWorkBuffer[s.m_nWorkBufferPos + 18] ^ 'F')) != 0UL)
                        {
                            s.ScanRemainingEndTag("TARGET-METHOD-REF");
                        }

                        // 19 is '</' plus the 17-character name, after which '>' or the rest of
                        // the closing tag is consumed.
                        s.m_nWorkBufferPos += 19;  /* '</TARGET-METHOD-REF' */
                        if (s.m_pWorkBuffer[s.m_nWorkBufferPos] == '>')
                        {
                            s.m_nWorkBufferPos += 1;
                        }
                        else
                        {
                            s.ScanRemainingAttrEndTag();
                        }
                    }
                }

                // After the last slot, the position is left at whatever follows, normally this
                // element's closing tag, which the caller consumes. A child that is out of order
                // or unrecognised is also left there unconsumed.
                s.m_nRecursion -= 1;
                s.SkipWhiteSpace();
            }
            else
            {
                // With a self-closed tag, only the whitespace after it is skipped, and the object
                // is returned with just its attributes set.
                s.SkipWhiteSpace();
            }

            return oObj;
        }
    }

}
