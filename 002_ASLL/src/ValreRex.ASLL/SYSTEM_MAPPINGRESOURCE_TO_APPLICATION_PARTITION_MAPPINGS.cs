/*
 * Converts a list of CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING records to and
 * from XML text. ToXml calls WriteXml, which writes the wrapper element and then has each non-null
 * child write itself. FromXml wraps the text in an XmlStreamScanner and calls ParseXml. ParseXml
 * reads child elements by comparing raw characters in the scanner buffer and hands each child to
 * PARSE_RECORD_LEVEL3, which uses the same scanner position and nesting stack.
 */
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL {
    public partial class SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS {
        /// <summary>
        /// Stays null until a child is added, whether from the setter or from parsing; WriteXml
        /// then writes an empty wrapper element.
        /// </summary>
        protected List<CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING> m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING;
        public List<CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING> CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING {
            get {
                return m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING;
            }
            set {
                m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING = value;
            }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            TestHelperTool.ClearAllStackAlloc();
            this.WriteXml(sbXml, sTag);
            // A line break is added only after the top-level element, not after nested calls to
            // WriteXml.
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            Int32 lenTag = 5 + sTag.Length;
            // Reserves room for the opening tag and its line break before the appends that follow.
            sbXml.EnsureCapacity((uint)(lenTag));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (null != m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING) {
                foreach (CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING i in m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING) {
                    // Null entries in the list are skipped, so they are lost on a round trip.
                    if (null != i) {
                        i.ToXml(sbXml, "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING", "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS FromXml(string sXml) {
            TestHelperTool.ClearAllStackAlloc();
            // The scanner is disposed when parsing ends, even if ParseXml throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS", false)) {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }
        unsafe internal static SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS this2 = new SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS();
            bScanEndTag = true;
            // Reads the character at Pos straight from the buffer; when it is the tag-closing
            // value the opener has no attributes, so one step is enough.
            if (*(ushort*)((nint)s.ChArray + (nint)(s.Pos * 2)) == (ushort)(62)) {
                s.Pos += 1;
            } else {
                // The result decides whether a body follows; when it is false, only whitespace is
                // skipped and an empty object is returned.
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            if (bScanEndTag) {
                // Pushes the expected child tag onto the scanner's nesting stack; it is popped at
                // the end of the body, so the count stays balanced.
                s.NestedCnt += 1;
                s.NestedTag[s.NestedCnt] = "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING";
                while (true) {
                    s.SkipWhitespace();
                    // Requests enough buffered characters before the wide reads below.
                    s.EnsureCapacity((uint)(63));
                    // Subtracts the expected tag characters from eight-byte reads and ORs the
                    // results, so any mismatch is nonzero. The loop stops at the first element
                    // that is not this child, or whose name continues past its 61 characters.
                    if (*(ushort*)((nint)s.ChArray + (nint)(s.Pos * 2)) != (ushort)(60) || *(ushort*)((nint)s.ChArray + (nint)((s.Pos + 1) * 2)) != 67 || (*(long*)((nint)s.ChArray + (nint)((s.Pos + 1) * 2)) - 23362616345755715 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 5) * 2)) - 24488683755667535 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 9) * 2)) - 12666670310096961 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 13) * 2)) - 23362788144185411 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 17) * 2)) - 12666726143819860 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 21) * 2)) - 22236879646949458 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 25) * 2)) - 19422061161218133 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 29) * 2)) - 12666713259900973 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 33) * 2)) - 21392441832636481 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 37) * 2)) - 23644177220960329 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 41) * 2)) - 12666708964606025 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 45) * 2)) - 23644250235273296 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 49) * 2)) - 22236836698259529 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 53) * 2)) - 18296204201623630 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 57) * 2)) - 21955361721286736 | (long)(uint)(*(ushort*)((nint)s.ChArray + (nint)((s.Pos + 61) * 2)) - 71)) != 0 || !s.IsTagNameEnd(62)) {
                        break;
                    }
                    // Skips the opening character plus the 61-character tag name: 1 + 61 = 62.
                    s.Pos += 62;
                    // The list is created only when the first child is found, so an empty body
                    // leaves the field null.
                    if (null == this2.m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING) {
                        this2.m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING = new List<CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING>();
                    }
                    this2.m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING.Add(ValreRex.ASLL.CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING.PARSE_RECORD_LEVEL3(s, out bool bScanEndTag_ELM_02968));
                    // When true, the child had a body and its closing tag must come next.
                    if (bScanEndTag_ELM_02968) {
                        s.EnsureCapacity((uint)(64));
                        // Checks the two-character end-tag opener and the same tag name; any other
                        // closing tag throws.
                        if (((long)(*(uint*)((nint)s.ChArray + (nint)(s.Pos * 2)) - 3080252u) | *(long*)((nint)s.ChArray + (nint)((s.Pos + 2) * 2)) - 23362616345755715 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 6) * 2)) - 24488683755667535 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 10) * 2)) - 12666670310096961 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 14) * 2)) - 23362788144185411 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 18) * 2)) - 12666726143819860 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 22) * 2)) - 22236879646949458 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 26) * 2)) - 19422061161218133 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 30) * 2)) - 12666713259900973 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 34) * 2)) - 21392441832636481 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 38) * 2)) - 23644177220960329 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 42) * 2)) - 12666708964606025 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 46) * 2)) - 23644250235273296 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 50) * 2)) - 22236836698259529 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 54) * 2)) - 18296204201623630 | *(long*)((nint)s.ChArray + (nint)((s.Pos + 58) * 2)) - 21955361721286736 | (long)(uint)(*(ushort*)((nint)s.ChArray + (nint)((s.Pos + 62) * 2)) - 71)) != 0) {
                            s.ThrowUnexpectedEndTag("CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING");
                        }
                        // Skips the two-character opener and the 61-character name: 2 + 61 = 63.
                        s.Pos += 63;
                        if (*(ushort*)((nint)s.ChArray + (nint)(s.Pos * 2)) == (ushort)(62)) {
                            s.Pos += 1;
                        } else {
                            // Handles whitespace or other content before the closing character of
                            // the end tag.
                            s.SkipToTagEnd();
                        }
                    }
                }
                if (null != this2.m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING) {
                    // Trims the list's unused capacity now that it is fully built.
                    this2.m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING.TrimExcess();
                }
                // Pops the nesting entry pushed before the loop; the wrapper's own end tag is not
                // consumed here.
                s.NestedCnt -= 1;
                s.SkipWhitespace();
            } else {
                s.SkipWhitespace();
            }
            return this2;
        }
    }
}
