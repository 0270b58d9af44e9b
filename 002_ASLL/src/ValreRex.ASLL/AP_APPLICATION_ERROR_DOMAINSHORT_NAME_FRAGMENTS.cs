/*
 * Serializes and parses two XML list wrappers, one holding SHORT_NAME_FRAGMENT items and one
 * holding SYMBOL_PROPS items, using an XmlStreamWriter and a native XmlStreamScanner. Writing
 * emits the wrapper's start tag, hands each non-null item to that item's ToXml, then closes the
 * tag. Parsing loops over matching child start tags, delegates each to the child type's Parse, and
 * consumes the child's end tag when that Parse reports one is still pending. The public ToXml and
 * FromXml call VToolbox.INSTANCE.require() and then wrap the internal WriteXml and Parse, which
 * enclosing elements call directly.
 */
using ValreRex.Xml.Dialects.File_AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    public partial class AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Stays null until Parse meets the first child, so a wrapper with no children parses to
        /// null rather than to an empty list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.WriteXml(sbXml, sTag);
            // Only the public entry appends the trailing CR LF, so nested WriteXml calls end at
            // the closing tag.
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For example, the tag "SHORT-NAME-FRAGMENTS" has 20 characters, so 25 characters are
            // reserved before the start tag is written.
            int nEnsureCapacity_0 = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nEnsureCapacity_0);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and an empty list both produce only the start and end tags.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so the written child count can be smaller than the
                    // list's Count.
                    if (item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner parser = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here, so nothing past the root element is checked.
                return Parse(parser, out bScanEndTag);
            }
        }
        internal unsafe static AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner parser, out bool bScanEndTag)
        {
            AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS obj = new AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS();
            // When ScanStartTagEnd returns false, the child loop is skipped and obj is returned
            // with a null list.
            bScanEndTag = true;
            if (parser.pchData[parser.nPos] == '>')
                ++parser.nPos;
            else
                bScanEndTag = parser.ScanStartTagEnd();
            if (bScanEndTag)
            {
                // The expected child name is pushed onto aTagStack for this depth and popped after
                // the loop, so nDepth stays balanced across the call.
                ++parser.nDepth;
                parser.aTagStack[parser.nDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    parser.SkipWhitespace();
                    parser.EnsureAvailable(21);
                    // Each constant is subtracted from the raw characters at offsets 1 through 19
                    // and the differences are OR'd, so any single mismatch leaves a nonzero value
                    // and ends the loop. The separate '<' and 'S' tests reject most other tags
                    // early, and IsTagEnd makes sure the name is not merely a prefix of a longer
                    // one.
                    if (parser.pchData[parser.nPos] != '<' || parser.pchData[parser.nPos + 1] != 'S' || (*(long*)(parser.pchData + parser.nPos + 1) - 23081287397408851L | *(long*)(parser.pchData + parser.nPos + 5) - 18296208496590932L | *(long*)(parser.pchData + parser.nPos + 9) - 19703441647796301L | *(long*)(parser.pchData + parser.nPos + 13) - 21673878153658450L | (*(uint*)(parser.pchData + parser.nPos + 17) - 5111877u) | (uint)(parser.pchData[parser.nPos + 19] - 84)) != 0L || !parser.IsTagEnd(20u))
                        break;
                    parser.nPos += 20u;
                    if (obj.m_SHORT_NAME_FRAGMENT == null)
                        obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    bool bChildScanEndTag;
                    // The child's Parse begins right after the matched name, at either '>' or the
                    // tag's remaining content.
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(parser, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        // The comparison reads offsets 0 through 20, 21 characters, and the extra
                        // reserved character covers the '>' test once nPos has moved 21 places.
                        parser.EnsureAvailable(22);
                        // If these characters do not match the constants, ThrowEndTagExpected is
                        // called with the child name.
                        if (((*(uint*)(parser.pchData + parser.nPos) - 3080252u) | *(long*)(parser.pchData + parser.nPos + 2) - 23081287397408851L | *(long*)(parser.pchData + parser.nPos + 6) - 18296208496590932L | *(long*)(parser.pchData + parser.nPos + 10) - 19703441647796301L | *(long*)(parser.pchData + parser.nPos + 14) - 21673878153658450L | (*(uint*)(parser.pchData + parser.nPos + 18) - 5111877u) | (uint)(parser.pchData[parser.nPos + 20] - 84)) != 0L)
                            parser.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
                        parser.nPos += 21u;
                        if (parser.pchData[parser.nPos] == '>')
                            ++parser.nPos;
                        else
                            parser.ScanCloseBracket();
                    }
                }
                // TrimExcess shrinks the backing array to the number of children actually read.
                if (obj.m_SHORT_NAME_FRAGMENT != null)
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Any closing tag of this wrapper is left unconsumed, and the caller consumes it
                // when bScanEndTag is true, just as this loop does for its children.
                --parser.nDepth;
                parser.SkipWhitespace();
            }
            else
                parser.SkipWhitespace();
            return obj;
        }
    }
    public partial class AP_APPLICATION_ERROR_DOMAINNAMESPACES {
        protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS { get { return m_SYMBOL_PROPS; } set { m_SYMBOL_PROPS = value; } }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nEnsureCapacity_0 = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nEnsureCapacity_0);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS item in m_SYMBOL_PROPS)
                {
                    if (item != null)
                        item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static AP_APPLICATION_ERROR_DOMAINNAMESPACES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when the using block ends, and the out flag from Parse is
            // ignored.
            using (global::Native.XmlStreamScanner parser = new global::Native.XmlStreamScanner(sXml, "NAMESPACES", false))
            {
                bool bScanEndTag;
                return Parse(parser, out bScanEndTag);
            }
        }
        internal unsafe static AP_APPLICATION_ERROR_DOMAINNAMESPACES Parse(global::Native.XmlStreamScanner parser, out bool bScanEndTag)
        {
            AP_APPLICATION_ERROR_DOMAINNAMESPACES obj = new AP_APPLICATION_ERROR_DOMAINNAMESPACES();
            bScanEndTag = true;
            if (parser.pchData[parser.nPos] == '>')
                ++parser.nPos;
            else
                bScanEndTag = parser.ScanStartTagEnd();
            if (bScanEndTag)
            {
                ++parser.nDepth;
                parser.aTagStack[parser.nDepth] = "SYMBOL-PROPS";
                while (true)
                {
                    parser.SkipWhitespace();
                    // The match below reads offsets 0 through 12, and IsTagEnd(13u) then tests the
                    // position just after them.
                    parser.EnsureAvailable(14);
                    // Same OR'd-difference test as the other class, over three 64-bit reads at
                    // offsets 1, 5 and 9.
                    if (parser.pchData[parser.nPos] != '<' || parser.pchData[parser.nPos + 1] != 'S' || (*(long*)(parser.pchData + parser.nPos + 1) - 18577679181217875L | *(long*)(parser.pchData + parser.nPos + 5) - 22518191415361615L | *(long*)(parser.pchData + parser.nPos + 9) - 23362766669545554L) != 0L || !parser.IsTagEnd(13u))
                        break;
                    parser.nPos += 13u;
                    // Created on the first matching child only, so no SYMBOL_PROPS children leaves
                    // the list null.
                    if (obj.m_SYMBOL_PROPS == null)
                        obj.m_SYMBOL_PROPS = new System.Collections.Generic.List<SYMBOL_PROPS>();
                    bool bChildScanEndTag;
                    obj.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.Parse(parser, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        // The end-tag comparison covers offsets 0 through 13, 14 characters, plus
                        // one more for the '>' test after nPos advances 14.
                        parser.EnsureAvailable(15);
                        if (((*(uint*)(parser.pchData + parser.nPos) - 3080252u) | *(long*)(parser.pchData + parser.nPos + 2) - 18577679181217875L | *(long*)(parser.pchData + parser.nPos + 6) - 22518191415361615L | *(long*)(parser.pchData + parser.nPos + 10) - 23362766669545554L) != 0L)
                            parser.ThrowEndTagExpected("SYMBOL-PROPS");
                        parser.nPos += 14u;
                        if (parser.pchData[parser.nPos] == '>')
                            ++parser.nPos;
                        else
                            parser.ScanCloseBracket();
                    }
                }
                // A null list is skipped here, so TrimExcess runs only when at least one child was
                // read.
                if (obj.m_SYMBOL_PROPS != null)
                    obj.m_SYMBOL_PROPS.TrimExcess();
                // Restores the depth raised before the loop so the enclosing Parse sees its own
                // entry in aTagStack.
                --parser.nDepth;
                parser.SkipWhitespace();
            }
            else
                parser.SkipWhitespace();
            return obj;
        }
    }
}
