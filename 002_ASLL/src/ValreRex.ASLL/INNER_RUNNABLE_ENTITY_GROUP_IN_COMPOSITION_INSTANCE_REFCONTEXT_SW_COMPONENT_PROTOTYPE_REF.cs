/*
 * Writes and reads one reference element whose text content is Value. It has a required enum
 * attribute DEST and optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes. The
 * __ASLL_Cache.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM table maps DEST to text in both directions:
 * ToXml looks the name up in it, and FromXml parses against it. FromXml accepts the attributes in
 * any order and rejects duplicates. It requires DEST, then reads the text content and leaves the
 * closing tag to the caller.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF;
namespace ValreRex.ASLL {
    using System.Diagnostics;
    using ValreRex.Xml.Helper;


    public partial class INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF : ARRefBase {
        /// <summary>
        /// Enum value written as the DEST attribute. Parsing fails when DEST is absent.
        /// </summary>
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }
        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }


        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            Debug.Assert(sTag != null);
            Debug.Assert(sType != null);
            ToXml__imp(sbXml, sTag, sType);
            sbXml.Put( '\r', '\n');
        }

        [System.Diagnostics.DebuggerStepThrough()]
        internal void ToXml__imp(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Budgets 8 bytes per character of each optional attribute. With a 10-character tag
            // and every optional value null, the estimate is 5+10+8+22+5+5+8+19+9+89+12 = 192.
            int iEstimatedXmlByteSize = 5 + sTag.Length + 8 
            + 22 + 5 
            + (m_S != null ? m_S.Length * 8 : 0) + 5 
            + (m_T != null ? m_T.Length * 8 : 0) + 8 
            + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 
            + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 
            + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 89 
            + 12;
            sbXml.Reserve((System.UInt32)(iEstimatedXmlByteSize));
            sbXml.Put('<');
            sbXml.Put(sTag);
            if (sType != "INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF") {
                sbXml.Put(" xsi:type=\"INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF\"");
            }
            // DEST is always written. A value of 0 writes table entry 0, and values of 1 or more
            // leave DEST="" empty.
            sbXml.Put(" DEST=\"");
            if ((int)m_DEST < 1) {
                sbXml.PutAscii(__ASLL_Cache.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Put('"');
            if (m_S != null) {
                sbXml.Put(" S=\"");
                sbXml.PutEsc(m_S);
                sbXml.Put('"');
            }
            if (m_T != null) {
                sbXml.Put(" T=\"");
                sbXml.PutEsc(m_T);
                sbXml.Put('"');
            }
            if (m_BASE != null) {
                sbXml.Put(" BASE=\"");
                sbXml.PutEsc(m_BASE);
                sbXml.Put('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Put(" BLUEPRINT-VALUE=\"");
                sbXml.PutEsc(m_BLUEPRINT_VALUE);
                sbXml.Put('"');
            }
            if (m_INDEX != null) {
                sbXml.Put(" INDEX=\"");
                sbXml.PutEsc(m_INDEX);
                sbXml.Put('"');
            }
            // The start tag ends with a bare '>', so Value sits directly inside the element. A
            // null Value leaves the element empty.
            sbXml.Put('>');
            if (m_Value != null) {
                sbXml.PutEsc(m_Value);
            }
            sbXml.PutEndTag4(sTag);
        }
        #region FromXml: read XML file or string into hierarchical .NET objects

        public static INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF FromXml(string sXml) {
            Debug.Assert(sXml != null);
            // The root name given to the scanner is "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", not the
            // longer name used for xsi:type.
            using (XmlScan xs = new XmlScan(sXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", false)) {
                bool bScanEndTag;
                return FromXml(xs, out bScanEndTag);
            }
        }

        private static unsafe bool IsAt(XmlScan xs, uint uOffset, string sText) {
            for (int i = 0; i < sText.Length; i++) {
                if (xs.Asc_ptr[xs.Asc_pos + uOffset + (uint)i] != sText[i]) {
                    return false;
                }
            }
            return true;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF FromXml(XmlScan xs, out bool bScanEndTag) {
            var me = new INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF();
            bool bFound_DEST = false;
            bool bFound_S = false;
            bool bFound_T = false;
            bool bFound_BASE = false;
            bool bFound_BLUEPRINT_VALUE = false;
            bool bFound_INDEX = false;

            while (true) {
                xs.SkipWhiteSpace();
                // 16 covers "BLUEPRINT-VALUE=", the longest text tested in this loop.
                xs.Reserve(16);
                xs.Name = "DEST";

                if (IsAt(xs, 0, "DEST=")) {
                    // 4 + 1 is the length of "DEST" plus the '='.
                    xs.Asc_pos += (4  + 1);
                    if (bFound_DEST == true) {
                        throw new XmlScanException(Error.E_XML_TAG_TWICE, "DEST", xs.LineNumber);
                    }
                    // ParseEnumPrefix matches the attribute value against the cache table and
                    // returns an integer, which is cast to the enum.
                    me.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)xs.ParseEnumPrefix(__ASLL_Cache.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM);
                    bFound_DEST = true;
                    continue;
                }

                xs.Name = "S";

                if (IsAt(xs, 0, "S=")) {
                    xs.Asc_pos += 2;
                    if (bFound_S == true) {
                        throw new XmlScanException(Error.E_XML_TAG_TWICE, "S", xs.LineNumber);
                    }
                    me.m_S = xs.GetContent();
                    bFound_S = true;
                    continue;
                }

                xs.Name = "T";

                if (IsAt(xs, 0, "T=")) {
                    xs.Asc_pos += 2;
                    if (bFound_T == true) {
                        throw new XmlScanException(Error.E_XML_TAG_TWICE, "T", xs.LineNumber);
                    }
                    me.m_T = xs.GetContent();
                    bFound_T = true;
                    continue;
                }

                xs.Name = "BASE";

                if (IsAt(xs, 0, "BASE=")) {
                    xs.Asc_pos += (4  + 1);
                    if (bFound_BASE == true) {
                        throw new XmlScanException(Error.E_XML_TAG_TWICE, "BASE", xs.LineNumber);
                    }
                    me.m_BASE = xs.GetContent();
                    bFound_BASE = true;
                    continue;
                }

                xs.Name = "BLUEPRINT-VALUE";

                if (IsAt(xs, 0, "BLUEPRINT-VALUE=")) {
                    // 15 + 1 is the length of "BLUEPRINT-VALUE" plus the '='.
                    xs.Asc_pos += (15  + 1);
                    if (bFound_BLUEPRINT_VALUE == true) {
                        throw new XmlScanException(Error.E_XML_TAG_TWICE, "BLUEPRINT-VALUE", xs.LineNumber);
                    }
                    me.m_BLUEPRINT_VALUE = xs.GetContent();
                    bFound_BLUEPRINT_VALUE = true;
                    continue;
                }

                xs.Name = "INDEX";

                if (IsAt(xs, 0, "INDEX=")) {
                    xs.Asc_pos += (5  + 1);
                    if (bFound_INDEX == true) {
                        throw new XmlScanException(Error.E_XML_TAG_TWICE, "INDEX", xs.LineNumber);
                    }
                    me.m_INDEX = xs.GetContent();
                    bFound_INDEX = true;
                    continue;
                }

                // '>' or "/>" ends the attribute list. Any other text goes to xs.ToEndTag, and the
                // loop tries again.
                if (xs.Asc_ptr[xs.Asc_pos] == '>' || IsAt(xs, 0, "/>")) {
                    break;
                }

                xs.ToEndTag();
                continue;
            }
            xs.Name = null;

            // DEST is checked only after every attribute has been read, so its position among them
            // does not matter.
            if (!bFound_DEST) {
                throw new XmlScanException(Error.E_XML_ATTR_MISSING, "INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF", xs.LineNumber);
            }

            bScanEndTag = true;
            if (xs.Asc_ptr[xs.Asc_pos] == '>') {
                xs.Asc_pos++;
            }
            else {
                bScanEndTag = xs.ParseTagEnd3();
            }

            if (bScanEndTag == true) {
                // Value is the concatenation of ReadContent and ReadContentRest.
                string sContent = xs.ReadContent();
                me.m_Value = sContent + xs.ReadContentRest();
                xs.SkipWhiteSpace();

            }
            else {
                // A self-closing element leaves Value null.
                xs.SkipWhiteSpace();
            }

            return me;
        }
        #endregion
    }
}
