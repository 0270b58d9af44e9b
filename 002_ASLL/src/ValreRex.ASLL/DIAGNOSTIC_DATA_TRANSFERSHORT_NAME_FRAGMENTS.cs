/*
 * Maps an XML element holding a list of SHORT-NAME-FRAGMENT children, and a reference element with
 * a required DEST enum attribute, optional inherited string attributes and text content, to and
 * from objects. Writing goes from the public ToXml to the internal WriteXml, which appends
 * straight into an XmlStreamWriter. Reading starts in the public FromXml(string), which opens an
 * XmlStreamScanner on the text and calls the internal FromXml overload; that overload compares the
 * raw UTF-16 buffer at the scanner's pos against fixed patterns. Each reader moves the shared
 * scanner state (pos, __xmlstack, currAttrName) forward, so calls must follow document order.
 */
using XmlScanObject = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    /// <summary>
    /// Container whose list stays null when no child element was read, so callers must check for
    /// null as well as empty.
    /// </summary>
    public class DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { 
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }
        /// <summary>
        /// Public entry: runs RuntimeGuard.Check, writes the element, then ends it with CRLF, which
        /// the internal WriteXml leaves out so that parent writers can nest it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Size hint passed to AppendBufferSz before any text is appended; for the tag
            // "SHORT-NAME-FRAGMENTS" (20 chars) it is 25.
            int __buffSZ = 5 + sTag.Length;
            sbXml.AppendBufferSz((uint)__buffSZ);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null) {
                // Null entries in the list are skipped, so the output can hold fewer children than
                // the list has items; each child is written with the same name as both tag and
                // type.
                foreach (SHORT_NAME_FRAGMENT __obj in this.m_SHORT_NAME_FRAGMENT) {
                    if (__obj != null) {
                        __obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); 
                    } 
                } 
            } 
            sbXml.AppendEndTag(sTag);
        }
        public static DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed when the using block ends; the __bScanEnd result is not used
            // here.
            using (XmlScanObject __obj = new XmlScanObject(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool __bScanEnd;
                DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS __ret = FromXml(__obj, out __bScanEnd);
                return __ret;
            }
        }
        /// <summary>
        /// Entered with pos just past the start tag's name; returns an object even when the element
        /// has no children.
        /// </summary>
        internal static unsafe DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS FromXml(XmlScanObject __obj, out bool __bScanEnd)
        {
            DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS __this = new DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS();
            __bScanEnd = true;
            // A '>' at pos means the start tag is closed and children follow; otherwise ScanEndTag
            // decides, and a false result skips the whole child loop.
            if (*((ushort*)__obj.pBuffer + __obj.pos) == '>') {
                __obj.pos++;
            } else {
                __bScanEnd = __obj.ScanEndTag();
            }
            if (__bScanEnd) {
                // Pushes the expected child name onto the scanner's element stack; it is popped
                // after the loop, so the push and pop must stay paired.
                __obj.__xmlstacktop++;
                __obj.__xmlstack[__obj.__xmlstacktop] = "SHORT-NAME-FRAGMENT";
                do {
                    __obj.SkipToXmlStart();
                    // Ensures 21 characters are available before reading them: the test below
                    // reads indexes 0 through 19 and then checks the tag end at offset 20.
                    __obj.ChkBufferSz(21);
                    ushort* __p = (ushort*)__obj.pBuffer + __obj.pos;
                    // Any mismatch with the fixed 20-character pattern, or a failed CheckTagEnd,
                    // ends the loop; this is the only exit, reached when the next element is not a
                    // child of this type.
                    if ((__p[0] != 60) || (__p[1] != 83) || (((*(long*)(__p + 1) - 23081287397408851L) | (*(long*)(__p + 5) - 18296208496590932L) | (*(long*)(__p + 9) - 19703441647796301L) | (*(long*)(__p + 13) - 21673878153658450L) | (*(uint*)(__p + 17) - 5111877U) | (uint)(__p[19] - 84)) != 0) || (!__obj.CheckTagEnd(20))) {
                        break;
                    }
                    __obj.pos += 20;
                    // The list is created lazily on the first matching child, so an element with
                    // zero children leaves it null.
                    if (__this.m_SHORT_NAME_FRAGMENT == null) {
                        __this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool __bScanEnd2; 
                    __this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(__obj, out __bScanEnd2));
                    // Only a child that had content needs its closing tag checked here; a child
                    // with __bScanEnd2 false is added without this step.
                    if (__bScanEnd2) {
                        __obj.ChkBufferSz(22);
                        __p = (ushort*)__obj.pBuffer + __obj.pos;
                        // The closing tag must match a 21-character pattern exactly; otherwise
                        // ScanError reports the child name.
                        if ((((*(uint*)__p - 3080252U) | (*(long*)(__p + 2) - 23081287397408851L) | (*(long*)(__p + 6) - 18296208496590932L) | (*(long*)(__p + 10) - 19703441647796301L) | (*(long*)(__p + 14) - 21673878153658450L) | (*(uint*)(__p + 18) - 5111877U) | (uint)(__p[20] - 84)) != 0)) {
                            __obj.ScanError("SHORT-NAME-FRAGMENT");
                        }
                        __obj.pos += 21;
                        // After the 21 characters, the closing tag must end with '>', or
                        // ScanEndTagError is raised.
                        if (*((ushort*)__obj.pBuffer + __obj.pos) == '>') {
                            __obj.pos++;
                        } else {
                            __obj.ScanEndTagError();
                        }
                    } 
                } while (true);
                if (__this.m_SHORT_NAME_FRAGMENT != null) {
                    __this.m_SHORT_NAME_FRAGMENT.TrimExcess();
                } 
                __obj.__xmlstacktop--;
                __obj.SkipToXmlStart();
            } else {
                __obj.SkipToXmlStart();
            } 
            return __this;
        }
    } 
    /// <summary>
    /// Reference element: DEST is stored as an enum, and S, T, BASE, BLUEPRINT-VALUE and INDEX are
    /// inherited string fields.
    /// </summary>
    public class DIAGNOSTIC_DATA_TRANSFERACCESS_PERMISSION_REF : ARRefBase {
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { 
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        public string Value { 
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worst-case length hint: fixed overhead plus 8 per character of each non-null
            // attribute. With sTag "ACCESS-PERMISSION-REF" (21 chars) and every attribute null it
            // is 144 + 21 = 165; setting S to "ab" adds 16, giving 181.
            int __buffSZ = 5 + sTag.Length + 8 + 28 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 45 + 12;  
            sbXml.AppendBufferSz((uint)__buffSZ);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller asks for a type name other than this
            // class's own.
            if (sType != "DIAGNOSTIC-DATA-TRANSFERACCESS-PERMISSION-REF") {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-DATA-TRANSFERACCESS-PERMISSION-REF\"");
            } 
            sbXml.Append(" DEST=\"");
            // The name is looked up in the same table FromXml reads with, but only for integer
            // values below 1; any other value leaves DEST="" empty.
            if ((int)this.m_DEST < 1) {
                sbXml.AppendString(EnumTables.DiagnosticAccessPermissionSubtypes[(int)(this.m_DEST)]);
            }
            sbXml.Append('"');
            if (this.m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.XMLAppend(m_S);
                sbXml.Append('"');
            } 
            if (this.m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.XMLAppend(m_T);
                sbXml.Append('"');
            } 
            if (this.m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.XMLAppend(m_BASE);
                sbXml.Append('"');
            } 
            if (this.m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.XMLAppend(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            } 
            if (this.m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.XMLAppend(m_INDEX);
                sbXml.Append('"');
            } 
            sbXml.Append('>');
            // Text content is written only when Value is non-null; a null Value gives an element
            // with no content.
            if (this.m_Value != null) {
                sbXml.XMLAppend(m_Value);
            } 
            sbXml.AppendEndTag(sTag);
        }
        public static DIAGNOSTIC_DATA_TRANSFERACCESS_PERMISSION_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanObject __obj = new XmlScanObject(sXml, "ACCESS-PERMISSION-REF", false)) {
                bool __bScanEnd;
                DIAGNOSTIC_DATA_TRANSFERACCESS_PERMISSION_REF __ret = FromXml(__obj, out __bScanEnd);
                return __ret;
            }
        }
        /// <summary>
        /// Attributes may appear in any order; each loop pass matches one attribute by its name
        /// pattern at pos, reads its quoted value, and continues.
        /// </summary>
        internal static unsafe DIAGNOSTIC_DATA_TRANSFERACCESS_PERMISSION_REF FromXml(XmlScanObject __obj, out bool __bScanEnd)
        {
            DIAGNOSTIC_DATA_TRANSFERACCESS_PERMISSION_REF __this = new DIAGNOSTIC_DATA_TRANSFERACCESS_PERMISSION_REF();
            // One flag per attribute, so a repeated attribute throws AttributeDupError instead of
            // overwriting the earlier value.
            bool __have_DEST = false, __have_S = false, __have_T = false, __have_BASE = false, __have_BLUEPRINT_VALUE = false, __have_INDEX = false; 
            do {
                __obj.SkipToXmlStart();
                // 16 characters cover the longest test, BLUEPRINT-VALUE, whose last 8-byte read at
                // __p + 12 ends at character 15.
                __obj.ChkBufferSz(16);
                ushort* __p = (ushort*)__obj.pBuffer + __obj.pos;
                // currAttrName is set before each test so the scanner holds the name being tried
                // when a read fails; it is reset to null after the loop.
                __obj.currAttrName = "DEST";
                if ((__p[1] == 69) && (((*(long*)__p - 23644254530502724L) | (__p[4] - 61U)) == 0)) {
                    __obj.pos += 5;
                    if (__have_DEST) {
                        throw new XmlScanException(Error.AttributeDupError, "DEST", __obj.Buffer);
                    }
                    __this.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)__obj.XMLReadEnum(EnumTables.DiagnosticAccessPermissionSubtypes);
                    __have_DEST = true;
                    continue;
                } 
                __obj.currAttrName = "S";
                if (*(uint*)__p == 3997779U) {
                    __obj.pos += 2;
                    if (__have_S) {
                        throw new XmlScanException(Error.AttributeDupError, "S", __obj.Buffer);
                    }
                    __this.m_S = __obj.XMLReadStr();
                    __have_S = true;
                    continue;
                } 
                __obj.currAttrName = "T";
                if (*(uint*)__p == 3997780U) {
                    __obj.pos += 2;
                    if (__have_T) {
                        throw new XmlScanException(Error.AttributeDupError, "T", __obj.Buffer);
                    }
                    __this.m_T = __obj.XMLReadStr();
                    __have_T = true;
                    continue;
                } 
                __obj.currAttrName = "BASE";
                if ((__p[1] == 65) && (((*(long*)__p - 19422129879580738L) | (__p[4] - 61U)) == 0)) {
                    __obj.pos += 5;
                    if (__have_BASE) {
                        throw new XmlScanException(Error.AttributeDupError, "BASE", __obj.Buffer);
                    }
                    __this.m_BASE = __obj.XMLReadStr();
                    __have_BASE = true;
                    continue;
                } 
                __obj.currAttrName = "BLUEPRINT-VALUE";
                if ((__p[1] == 76) && (((*(long*)__p - 19422138470236226L) | (*(long*)(__p + 4) - 21955361721417808L) | (*(long*)(__p + 8) - 18296242856329300L) | (*(long*)(__p + 12) - 17170269937664076L)) == 0)) {
                    __obj.pos += 16;
                    if (__have_BLUEPRINT_VALUE) {
                        throw new XmlScanException(Error.AttributeDupError, "BLUEPRINT-VALUE", __obj.Buffer);
                    }
                    __this.m_BLUEPRINT_VALUE = __obj.XMLReadStr();
                    __have_BLUEPRINT_VALUE = true;
                    continue;
                } 
                __obj.currAttrName = "INDEX";
                if ((__p[1] == 78) && (((*(long*)__p - 19422065455923273L) | (*(uint*)(__p + 4) - 3997784U)) == 0)) {
                    __obj.pos += 6;
                    if (__have_INDEX) {
                        throw new XmlScanException(Error.AttributeDupError, "INDEX", __obj.Buffer);
                    }
                    __this.m_INDEX = __obj.XMLReadStr();
                    __have_INDEX = true;
                    continue;
                } 
                // The attribute list ends at '>' or "/>"; any other text is handed to
                // XMLUnknownAttr.
                if ((__p[0] == '>') || ((__p[0] == '/') && (__p[1] == '>'))) {
                    break;
                } 
                else {
                    __obj.XMLUnknownAttr();
                }
            } while (true);
            __obj.currAttrName = null;
            // DEST is the only required attribute; without it ElementMissing is thrown after all
            // attributes are parsed.
            if (!(__have_DEST)) {
                throw new XmlScanException(Error.ElementMissing, "DIAGNOSTIC-DATA-TRANSFERACCESS-PERMISSION-REF", __obj.Buffer);
            }
            __bScanEnd = true;
            if (*((ushort*)__obj.pBuffer + __obj.pos) == '>') {
                __obj.pos++;
            } 
            else {
                // For a tag that is not closed by '>', ScanEndSimpleTag decides whether content
                // follows; when it does not, Value stays null.
                __bScanEnd = __obj.ScanEndSimpleTag();
            }
            if (__bScanEnd) {
                string __strXml = __obj.XMLReadText();
                // Value is the text read up to the end tag, joined with what XMLReadEnd returns.
                __this.m_Value = __strXml + __obj.XMLReadEnd();
                __obj.SkipToXmlStart();
            } 
            else {
                __obj.SkipToXmlStart();
            }
            return __this;
        }
    } 
} 
