/*
 * Serializes and parses a container element that holds a list of
 * CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING children. When writing, LocalToXml emits the start
 * tag, asks each non-null item to write itself under the child tag, and then closes the element.
 * When parsing, LocalFromXml finishes the start tag and pushes the child name onto the scanner's
 * element stack. It then repeatedly matches a child start tag, delegates to the child's
 * LocalFromXml and checks the matching end tag, and finally pops the stack.
 */
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGOPERATION_MAPPINGS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGOPERATION_MAPPINGS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns a list; LocalToXml treats
        /// null and empty alike.
        /// </summary>
        protected System.Collections.Generic.List<CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING> m_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING;
        public System.Collections.Generic.List<CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING> CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING
        {
            get
            {
                return m_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING;
            }
            set
            {
                m_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING = value;
            }
        }
        /// <summary>
        /// Adds CR LF after the closing tag, which LocalToXml leaves out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LocalToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void LocalToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is reserved here: '<', the tag, '>' and CR LF. For example,
            // "OPERATION-MAPPINGS" (18 characters) gives 5 + 18 = 23; the children reserve their
            // own space when they write.
            int iCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The start tag is always written, so a null or empty list still produces an empty
            // container element.
            sbXml.Write('>', '\r', '\n');
            if (!(m_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING is null))
            {
                foreach (CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING item in m_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING)
                {
                    // Null entries are skipped, so writing a list and parsing it back loses them.
                    if (!(item is null))
                    {
                        item.ToXml(sbXml, "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING", "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING");
                    }
                }
            }
            sbXml.FillXmlTag(sTag);
        }
        public static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGOPERATION_MAPPINGS FromXml(string sXml)
        {
            // The scanner is opened with "OPERATION-MAPPINGS" as the element name, and the end-tag
            // flag from LocalFromXml is discarded.
            using (global::Native.XmlStreamScanner xmlScanHelper = new global::Native.XmlStreamScanner(sXml, "OPERATION-MAPPINGS", false))
            {
                bool bScanEndTag;
                return LocalFromXml(xmlScanHelper, out bScanEndTag);
            }
        }
        internal unsafe static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGOPERATION_MAPPINGS LocalFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGOPERATION_MAPPINGS result = new CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGOPERATION_MAPPINGS();
            // bScanEndTag stays true after a plain '>'; otherwise ScanStartTagEnd decides it.
            // Children are read only when the flag is true.
            bScanEndTag = true;
            if (s.pbuff[s.iStartPos] == '>')
            {
                s.iStartPos++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // The child name is pushed for the duration of the loop and popped again after it,
                // keeping the element stack balanced for the caller.
                s.iElemStackPos++;
                s.sElemStack[s.iElemStackPos] = "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING";
                while (true)
                {
                    s.SkipWsExt3();
                    // 43 buffered positions are ensured before the packed start-tag comparison
                    // reads them.
                    s.EnsureCacheLength(43);
                    // The loop ends at the first position that is not the child start tag,
                    // detected as a nonzero OR of the differences, or when
                    // EnsureCacheLengthExt2(42) returns false. The cursor then advances past the
                    // 42 matched positions.
                    if (s.pbuff[s.iStartPos] != '<' || s.pbuff[s.iStartPos + 1] != 'C' || (*(long*)(s.pbuff + s.iStartPos + 1) - 19422086930628675L | *(long*)(s.pbuff + s.iStartPos + 5) - 23362616346017870L | *(long*)(s.pbuff + s.iStartPos + 9) - 19422142765596741L | *(long*)(s.pbuff + s.iStartPos + 13) - 22518337442218066L | *(long*)(s.pbuff + s.iStartPos + 17) - 23644177221943365L | *(long*)(s.pbuff + s.iStartPos + 21) - 12666708964606025L | *(long*)(s.pbuff + s.iStartPos + 25) - 19422138470236226L | *(long*)(s.pbuff + s.iStartPos + 29) - 21955361721417808L | *(long*)(s.pbuff + s.iStartPos + 33) - 18296204201623636L | *(long*)(s.pbuff + s.iStartPos + 37) - 21955361721286736L | (long)(s.pbuff[s.iStartPos + 41] - 71)) != 0L || !s.EnsureCacheLengthExt2(42u))
                    {
                        break;
                    }
                    s.iStartPos += 42u;
                    // The list is created only when a first child is found, so input with no
                    // children leaves the property null.
                    result.m_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING ??= new System.Collections.Generic.List<CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING>();
                    result.m_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING.Add(ValreRex.ASLL.CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING.LocalFromXml(s, out var bScanEndTag2));
                    // The closing tag is checked only when the child reported content; otherwise
                    // the child has already consumed its whole element.
                    if (bScanEndTag2)
                    {
                        s.EnsureCacheLength(44);
                        // The next positions must hold the closing tag of the same child name. Any
                        // mismatch goes to ThrowExpectedEndTagOfElem.
                        if (((long)(*(uint*)(s.pbuff + s.iStartPos) - 3080252u) | *(long*)(s.pbuff + s.iStartPos + 2) - 19422086930628675L | *(long*)(s.pbuff + s.iStartPos + 6) - 23362616346017870L | *(long*)(s.pbuff + s.iStartPos + 10) - 19422142765596741L | *(long*)(s.pbuff + s.iStartPos + 14) - 22518337442218066L | *(long*)(s.pbuff + s.iStartPos + 18) - 23644177221943365L | *(long*)(s.pbuff + s.iStartPos + 22) - 12666708964606025L | *(long*)(s.pbuff + s.iStartPos + 26) - 19422138470236226L | *(long*)(s.pbuff + s.iStartPos + 30) - 21955361721417808L | *(long*)(s.pbuff + s.iStartPos + 34) - 18296204201623636L | *(long*)(s.pbuff + s.iStartPos + 38) - 21955361721286736L | (long)(s.pbuff[s.iStartPos + 42] - 71)) != 0L)
                        {
                            s.ThrowExpectedEndTagOfElem("CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING");
                        }
                        // After skipping the 43 matched positions, a '>' is consumed directly;
                        // anything else is handled by ScanEndTagRest.
                        s.iStartPos += 43u;
                        if (s.pbuff[s.iStartPos] == '>')
                        {
                            s.iStartPos++;
                        }
                        else
                        {
                            s.ScanEndTagRest();
                        }
                    }
                }
                // TrimExcess releases spare list capacity left from growing the list one item at a
                // time.
                result.m_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING?.TrimExcess();
                s.iElemStackPos--;
                s.SkipWsExt3();
            }
            else
            {
                // Whitespace is skipped here as well, so the caller resumes at the next token
                // whether or not children were read.
                s.SkipWsExt3();
            }
            return result;
        }
    }
}
