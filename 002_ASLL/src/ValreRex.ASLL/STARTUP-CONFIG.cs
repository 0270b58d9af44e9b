/*
 * Reads and writes three element types of the STARTUP-CONFIG XML dialect: a list of
 * SHORT-NAME-FRAGMENT children, a list of TAG-WITH-OPTIONAL-VALUE children, and an
 * EXECUTION-ERROR-REF reference with attributes and text. Writing goes through ToXml, which calls
 * __ToXml__ and then adds a line break. Reading goes through FromXml, which opens a scanner and
 * calls __FromXml__. Each __FromXml__ starts just after the element name, reads the rest of the
 * start tag and the content, and returns bScanEndTag. When that flag is true, the caller still has
 * to consume the matching end tag, as the list loops do for their children.
 * StartupConfigScan.Match compares raw scanner characters for both name and end-tag checks.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STARTUP_CONFIG;
namespace ValreRex.ASLL
{
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    internal static class StartupConfigScan
    {
        /// <summary>
        /// Compares text.Length characters at p with text, with no bounds check of its own, so
        /// callers first call EnsureCapacity for at least that many characters. An empty text
        /// always matches.
        /// </summary>
        internal static unsafe bool Match(char* p, string text)
        {
            for (var i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i]) return false;
            }
            return true;
        }
    }

    public partial class STARTUP_CONFIGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children reads back as
        /// a null list, not an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public  List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get {return m_SHORT_NAME_FRAGMENT; } set {m_SHORT_NAME_FRAGMENT = value; } }
        /// <summary>
        /// Public entry point; the trailing CRLF is written only here, not by __ToXml__.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            __ToXml__(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void __ToXml__(XmlStreamWriter sbXml, string sTag)
        {
            // Capacity hint that covers only the opening tag. Children reserve their own space as
            // they write.
            var nL = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nL);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and an empty list both produce an open tag directly followed by the end
            // tag. Null entries inside the list are skipped.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var child in m_SHORT_NAME_FRAGMENT)
                {
                    if (child != null)
                    {
                        child.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static STARTUP_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool dummy;
                return __FromXml__(s, out dummy);
            }
        }
        /// <summary>
        /// On entry the scanner sits just past the element name. A plain '&gt;' means content
        /// follows. Anything else is left to __ScanEndancestors, and a false result means there is
        /// no content and no end tag to read.
        /// </summary>
        internal static unsafe  STARTUP_CONFIGSHORT_NAME_FRAGMENTS __FromXml__(XmlScanner s, out bool bScanEndTag)
        {
            var _item = new STARTUP_CONFIGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.m_pC[s.m_pos] == '>')
            {
                s.m_pos++;
            }
            else
            {
                bScanEndTag = s.__ScanEndancestors();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the ancestors stack for the duration of the
                // child loop. The push is undone at the s.depth-- below.
                ++s.depth;
                s.ancestors[s.depth] = "SHORT-NAME-FRAGMENT";
                while(true)
                {
                    s.__ScanWhitespaces();
                    // 21 characters cover '<', the 19-character name and one more character for
                    // the tag-name-end check at offset 20.
                    s.EnsureCapacity(21);
                    // The loop ends at the first thing that is not a SHORT-NAME-FRAGMENT start
                    // tag, usually the container's own end tag, which is left for the caller. The
                    // single 'S' test rejects most other tags before the full Match.
                    if (s.m_pC[s.m_pos] != '<' || s.m_pC[s.m_pos + 1] != 'S' || !StartupConfigScan.Match(s.m_pC + s.m_pos + 1, "SHORT-NAME-FRAGMENT") || !s.__IsTagNameEnd(20u)) break;
                    // Skips '<' plus the 19-character name, leaving the scanner on the child's
                    // attributes or '>'.
                    s.m_pos += 20u;
                    if (_item.m_SHORT_NAME_FRAGMENT == null) _item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    _item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml__(s, out bool b0));
                    // The child reported content, so its end tag is consumed here. For example,
                    // "</SHORT-NAME-FRAGMENT" is 21 characters, and the 22 ensured characters also
                    // cover the closing '>'.
                    if (b0)
                    {
                        s.EnsureCapacity(22);
                        if (!StartupConfigScan.Match(s.m_pC + s.m_pos, "</SHORT-NAME-FRAGMENT"))
                        {
                            // Reached on a mismatched end tag. Scanning continues after the call
                            // as though the expected 21 characters were present.
                            s.__ExpectEndTag("SHORT-NAME-FRAGMENT");
                        }
                        s.m_pos += 21u;
                        if (s.m_pC[s.m_pos] == '>')
                        {
                            s.m_pos++;
                        }
                        else
                        {
                            s.__ExpectTagClose();
                        }
                    }
                }
                // Drops the spare list capacity once no more children can be added.
                if(_item.m_SHORT_NAME_FRAGMENT != null) _item.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.depth--;
                s.__ScanWhitespaces();
            }
            else
            {
                s.__ScanWhitespaces();
            }
            return _item;
        }
    }

    public partial class STARTUP_CONFIGENVIRONMENT_VARIABLES
    {
        /// <summary>
        /// Null until the first TAG-WITH-OPTIONAL-VALUE child is read, just as in the
        /// SHORT-NAME-FRAGMENT container.
        /// </summary>
        protected List<TAG_WITH_OPTIONAL_VALUE> m_TAG_WITH_OPTIONAL_VALUE;
        public  List<TAG_WITH_OPTIONAL_VALUE> TAG_WITH_OPTIONAL_VALUE { get {return m_TAG_WITH_OPTIONAL_VALUE; } set {m_TAG_WITH_OPTIONAL_VALUE = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            __ToXml__(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void __ToXml__(XmlStreamWriter sbXml, string sTag)
        {
            var nL = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nL);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_TAG_WITH_OPTIONAL_VALUE != null)
            {
                foreach (var child in m_TAG_WITH_OPTIONAL_VALUE)
                {
                    if (child != null)
                    {
                        child.ToXml(sbXml, "TAG-WITH-OPTIONAL-VALUE", "TAG-WITH-OPTIONAL-VALUE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static STARTUP_CONFIGENVIRONMENT_VARIABLES FromXml(string sXml)
        {
            using (var s = new XmlScanner(sXml, "ENVIRONMENT-VARIABLES", false))
            {
                bool dummy;
                return __FromXml__(s, out dummy);
            }
        }
        internal static unsafe  STARTUP_CONFIGENVIRONMENT_VARIABLES __FromXml__(XmlScanner s, out bool bScanEndTag)
        {
            var _item = new STARTUP_CONFIGENVIRONMENT_VARIABLES();
            bScanEndTag = true;
            if (s.m_pC[s.m_pos] == '>')
            {
                s.m_pos++;
            }
            else
            {
                bScanEndTag = s.__ScanEndancestors();
            }
            if (bScanEndTag)
            {
                ++s.depth;
                // Same child loop as the SHORT-NAME-FRAGMENT container, with a 23-character name.
                // '<' plus the name ends at offset 24, so 25 characters are ensured.
                s.ancestors[s.depth] = "TAG-WITH-OPTIONAL-VALUE";
                while(true)
                {
                    s.__ScanWhitespaces();
                    s.EnsureCapacity(25);
                    if (s.m_pC[s.m_pos] != '<' || s.m_pC[s.m_pos + 1] != 'T' || !StartupConfigScan.Match(s.m_pC + s.m_pos + 1, "TAG-WITH-OPTIONAL-VALUE") || !s.__IsTagNameEnd(24u)) break;
                    s.m_pos += 24u;
                    if (_item.m_TAG_WITH_OPTIONAL_VALUE == null) _item.m_TAG_WITH_OPTIONAL_VALUE = new List<TAG_WITH_OPTIONAL_VALUE>();
                    _item.m_TAG_WITH_OPTIONAL_VALUE.Add(ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE.__FromXml__(s, out bool b0));
                    if (b0)
                    {
                        // "</TAG-WITH-OPTIONAL-VALUE" is 25 characters, plus one for the closing
                        // '>', which gives 26.
                        s.EnsureCapacity(26);
                        if (!StartupConfigScan.Match(s.m_pC + s.m_pos, "</TAG-WITH-OPTIONAL-VALUE"))
                        {
                            s.__ExpectEndTag("TAG-WITH-OPTIONAL-VALUE");
                        }
                        s.m_pos += 25u;
                        if (s.m_pC[s.m_pos] == '>')
                        {
                            s.m_pos++;
                        }
                        else
                        {
                            s.__ExpectTagClose();
                        }
                    }
                }
                if(_item.m_TAG_WITH_OPTIONAL_VALUE != null) _item.m_TAG_WITH_OPTIONAL_VALUE.TrimExcess();
                s.depth--;
                s.__ScanWhitespaces();
            }
            else
            {
                s.__ScanWhitespaces();
            }
            return _item;
        }
    }

    public partial class STARTUP_CONFIGEXECUTION_ERROR_REF : ARRefBase
    {
        protected PROCESS_EXECUTION_ERROR__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public  PROCESS_EXECUTION_ERROR__SUBTYPES_ENUM DEST { get {return m_DEST; } set {m_DEST = value; } }
        public  string Value { get {return m_Value; } set {m_Value = value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            __ToXml__(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void __ToXml__(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed counts for the tag, attribute names and xsi:type text, plus
            // eight characters reserved per character of each non-null attribute value.
            var nL = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 33 + 12;
            sbXml.EnsureCapacity((uint)nL);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is emitted only when the caller's declared type name differs from this
            // concrete type, so a reference written under its own type name has no type attribute.
            if (sType != "STARTUP-CONFIGEXECUTION-ERROR-REF")
            {
                sbXml.Append(" xsi:type=\"STARTUP-CONFIGEXECUTION-ERROR-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if((int)m_DEST < 1)
            {
                // The enum's integer value indexes the AsllEnums name table, and the name is
                // written without escaping.
                sbXml.AppendLiteral(AsllEnums.PROCESS_EXECUTION_ERROR__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes appear only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttr(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttr(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendAttr(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendAttr(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendAttr(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if(m_Value != null)
            {
                // The text content uses the same escaping call as attribute values. A null Value
                // gives an empty element body.
                sbXml.AppendAttr(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        public static STARTUP_CONFIGEXECUTION_ERROR_REF FromXml(string sXml)
        {
            using (var s = new XmlScanner(sXml, "EXECUTION-ERROR-REF", false))
            {
                bool dummy;
                return __FromXml__(s, out dummy);
            }
        }
        internal static unsafe  STARTUP_CONFIGEXECUTION_ERROR_REF __FromXml__(XmlScanner s, out bool bScanEndTag)
        {
            var _item = new STARTUP_CONFIGEXECUTION_ERROR_REF();
            // One flag per attribute. A second occurrence of the same attribute throws
            // DuplicateAttribute, and the DEST flag also enforces that DEST is required.
            bool __DEST = false;
            bool __S = false;
            bool __T = false;
            bool __BASE = false;
            bool __BLUEPRINT_VALUE = false;
            bool __INDEX = false;
            for(;;)
            {
                s.__ScanWhitespaces();
                // 16 characters cover the longest name checked, "BLUEPRINT-VALUE=".
                s.EnsureCapacity(16);
                // The cheap second-character test runs before the full Match. BASE and
                // BLUEPRINT-VALUE are told apart the same way, by 'A' versus 'L'.
                if (s.m_pC[s.m_pos + 1] == 'E' && StartupConfigScan.Match(s.m_pC + s.m_pos, "DEST="))
                {
                    s.name = "DEST";
                    s.m_pos += 5;
                    if (__DEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_nLine);
                    }
                    // __ScanEnumAttr resolves the quoted text against the same name table used
                    // when writing, and the result is cast to the enum.
                    _item.m_DEST = (PROCESS_EXECUTION_ERROR__SUBTYPES_ENUM) s.__ScanEnumAttr(AsllEnums.PROCESS_EXECUTION_ERROR__SUBTYPES);
                    __DEST = true;
                }
                else if (StartupConfigScan.Match(s.m_pC + s.m_pos, "S="))
                {
                    s.name = "S";
                    s.m_pos += 2;
                    if (__S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_nLine);
                    }
                    _item.m_S = s.__ScanStringAttr();
                    __S = true;
                }
                else if (StartupConfigScan.Match(s.m_pC + s.m_pos, "T="))
                {
                    s.name = "T";
                    s.m_pos += 2;
                    if (__T)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_nLine);
                    }
                    _item.m_T = s.__ScanStringAttr();
                    __T = true;
                }
                else if (s.m_pC[s.m_pos + 1] == 'A' && StartupConfigScan.Match(s.m_pC + s.m_pos, "BASE="))
                {
                    s.name = "BASE";
                    s.m_pos += 5;
                    if (__BASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_nLine);
                    }
                    _item.m_BASE = s.__ScanStringAttr();
                    __BASE = true;
                }
                else if (s.m_pC[s.m_pos + 1] == 'L' && StartupConfigScan.Match(s.m_pC + s.m_pos, "BLUEPRINT-VALUE="))
                {
                    s.name = "BLUEPRINT-VALUE";
                    s.m_pos += 16;
                    if (__BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_nLine);
                    }
                    _item.m_BLUEPRINT_VALUE = s.__ScanStringAttr();
                    __BLUEPRINT_VALUE = true;
                }
                else if (s.m_pC[s.m_pos + 1] == 'N' && StartupConfigScan.Match(s.m_pC + s.m_pos, "INDEX="))
                {
                    s.name = "INDEX";
                    s.m_pos += 6;
                    if (__INDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_nLine);
                    }
                    _item.m_INDEX = s.__ScanStringAttr();
                    __INDEX = true;
                }
                else
                {
                    s.name = "INDEX";
                    // The attribute list ends at '>' or "/>". Any other unrecognised attribute is
                    // skipped through __ScanRestofAttr, and the loop continues.
                    if (s.m_pC[s.m_pos] == '>' || s.m_pC[s.m_pos] == '/' && s.m_pC[s.m_pos + 1] == '>' )
                    {
                        break;
                    }
                    s.__ScanRestofAttr();
                }
            }
            s.name = null;
            // Checked after every attribute has been read, so DEST may appear anywhere in the
            // start tag.
            if(!__DEST)
            {
                throw new XmlScanException(Error.RequiredAttribute, "STARTUP-CONFIGEXECUTION-ERROR-REF", s.m_nLine);
            }
            bScanEndTag = true;
            if (s.m_pC[s.m_pos] == '>')
            {
                s.m_pos++;
            }
            else
            {
                // A start tag that did not end with a plain '>' is resolved by __ScanToTagEnd. A
                // false result leaves Value null and tells the caller there is no end tag.
                bScanEndTag = s.__ScanToTagEnd();
            }
            if (bScanEndTag)
            {
                string sText = s.__ScanWhile();
                // The text is the two scanner reads joined in order. The end tag itself is not
                // consumed here but by the caller.
                _item.m_Value = sText + s.__ScanText();
                s.__ScanWhitespaces();
            }
            else
            {
                s.__ScanWhitespaces();
            }
            return _item;
        }
    }
}
