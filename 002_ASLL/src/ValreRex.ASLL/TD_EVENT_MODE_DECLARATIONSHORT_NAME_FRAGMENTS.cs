/*
 * Two XML-mapped types are defined here: a container that holds a list of SHORT_NAME_FRAGMENT
 * children, and a reference element that carries a DEST enum attribute, optional string attributes
 * and a text value. For each type, ToXml runs d.h.oop.OneTimeSetup, writes the element through
 * WriteXml into an XmlStreamWriter and then appends CRLF. FromXml runs the same setup, opens a
 * Native.XmlStreamScanner over the string with a fixed tag name and passes it to ReadXml. ReadXml
 * starts with the scanner just past the start tag's name and recognises names by comparing raw
 * buffer words against constants through unsafe pointers. The container passes each child to
 * SHORT_NAME_FRAGMENT.ReadXml or ToXml on the same scanner or writer.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    public class TD_EVENT_MODE_DECLARATIONSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// The list stays null when no child was read or set. WriteXml treats null as an empty
        /// list, so both cases write the same XML.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
            public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
                get {
                    return this.m_SHORT_NAME_FRAGMENT;
                }
                set {
                    this.m_SHORT_NAME_FRAGMENT = value;
                }
            }
        /// <summary>
        /// Writes the element under the caller's tag name and then ends the line. OneTimeSetup runs
        /// before any output is produced.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.OneTimeSetup();
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The capacity covers '<', the tag, '>' and CRLF plus one spare, so a tag of length 20
            // gives 25. Each child sizes its own output when it writes.
            int nIncapacity = 5 + sTag.Length;
            sbXml.SetSize((uint)nIncapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped instead of written as empty elements. Children are
                    // always written under the same fixed tag and type name.
                    if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.Write2EndTag(sTag);
        }
        /// <summary>
        /// The out flag from ReadXml is discarded here. The using block disposes the scanner even
        /// when parsing throws.
        /// </summary>
        public static TD_EVENT_MODE_DECLARATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.OneTimeSetup();
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ReadXml(reader, out bScanEndTag);
            }
        }
        /// <summary>
        /// When this method returns, whitespace after the element has been skipped in every path. A
        /// self-closing element yields an object whose list is null.
        /// </summary>
        internal static unsafe TD_EVENT_MODE_DECLARATIONSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TD_EVENT_MODE_DECLARATIONSHORT_NAME_FRAGMENTS root = new TD_EVENT_MODE_DECLARATIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // 62 is the code of '>'. A '>' right at pos is consumed directly; otherwise
            // ScanTagClose decides whether the element has content, and false skips the child
            // loop.
            if (*(s.lpBuf + s.pos) == 62) s.pos++;
            else bScanEndTag = s.ScanTagClose();
            if (bScanEndTag)
            {
                s.m_nEltLevel++;
                s.m_sEltTags[s.m_nEltLevel] = "SHORT-NAME-FRAGMENT";
                do
                {
                    s.SkipWhitespace();
                    // This call comes before the unaligned multi-word reads that follow, which
                    // read past pos.
                    s.SetSize(21);
                    // The test first checks for '<' and a leading character, then ORs the
                    // difference of each buffer word from a constant. The result is zero only if
                    // every word matches, and IsTagNameEnd(20) rejects longer names that share the
                    // prefix. Anything else, including the parent's end tag, ends the loop.
                    if (*(s.lpBuf + s.pos) == '<' && *(s.lpBuf + s.pos + 1) == 'S' && (*(long*)(s.lpBuf + s.pos + 1) - 23081287397408851L | *(long*)(s.lpBuf + s.pos + 1 + 4) - 18296208496590932L | *(long*)(s.lpBuf + s.pos + 1 + 8) - 19703441647796301L | *(long*)(s.lpBuf + s.pos + 1 + 12) - 21673878153658450L | (long)(*(uint*)(s.lpBuf + s.pos + 1 + 16) - 5111877u) | (long)(uint)(*(s.lpBuf + s.pos + 1 + 18) - 84)) == 0 && s.IsTagNameEnd(20))
                    {
                        s.pos += 20;
                        // The list is created lazily on the first child, so an element with no
                        // children leaves it null.
                        if (root.m_SHORT_NAME_FRAGMENT == null) root.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        bool bItemEndTag;
                        root.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bItemEndTag));
                        // The child reports whether it still has an end tag to read. For a
                        // self-closing child there is nothing more to check here.
                        if (bItemEndTag != false)
                        {
                            s.SetSize(22);
                            // The same OR-of-differences test, applied from pos, checks the
                            // closing tag. Any mismatch throws, naming the expected child tag.
                            if (((long)(*(uint*)(s.lpBuf + s.pos) - 3080252u) | *(long*)(s.lpBuf + s.pos + 2) - 23081287397408851L | *(long*)(s.lpBuf + s.pos + 2 + 4) - 18296208496590932L | *(long*)(s.lpBuf + s.pos + 2 + 8) - 19703441647796301L | *(long*)(s.lpBuf + s.pos + 2 + 12) - 21673878153658450L | (long)(*(uint*)(s.lpBuf + s.pos + 2 + 16) - 5111877u) | (long)(uint)(*(s.lpBuf + s.pos + 2 + 18) - 84)) != 0) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                            s.pos += 21;
                            if (*(s.lpBuf + s.pos) == 62) s.pos++;
                            else s.ScanEndTagClose();
                        }
                    }
                    else break;
                }
                while (true);
                // Trims spare capacity once all children are read, because no more items are added
                // while parsing.
                if (root.m_SHORT_NAME_FRAGMENT != null) root.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.m_nEltLevel--;
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return root;
        }
    }

    public class TD_EVENT_MODE_DECLARATIONPORT_PROTOTYPE_BLUEPRINT_REF : ARRefBase
    {
        protected PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
            public PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM DEST {
                get {
                    return this.m_DEST;
                }
                set {
                    this.m_DEST = value;
                }
            }
            public string Value {
                get {
                    return this.m_Value;
                }
                set {
                    this.m_Value = value;
                }
            }
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.OneTimeSetup();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Attributes are written in a fixed order, after an optional xsi:type, and each optional
        /// one is written only when non-null. The text value goes between the tags.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate adds a fixed amount per attribute, plus 8 per character for each
            // present string. A 28-character tag with no optional strings gives 176, and an m_S of
            // length 3 adds 24 to make 200.
            int nIncapacity = 5 + sTag.Length + 8 + 24 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 53 + 12;
            sbXml.SetSize((uint)nIncapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is emitted only when the caller expects a different type name
            // than this class's own.
            if (sType != "TD-EVENT-MODE-DECLARATIONPORT-PROTOTYPE-BLUEPRINT-REF")
                sbXml.Write(" xsi:type=\"TD-EVENT-MODE-DECLARATIONPORT-PROTOTYPE-BLUEPRINT-REF\"");
            sbXml.Write(" DEST=\"");
            // Only an ordinal below 1 is looked up in c.e.rb. Higher values leave DEST as an empty
            // quoted string.
            if ((int)(m_DEST) < 1) sbXml.Write4Enum(c.e.rb[(int)(m_DEST)]);
            sbXml.Write('\"');
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.Write4Attr(m_S);
                sbXml.Write('\"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.Write4Attr(m_T);
                sbXml.Write('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.Write4Attr(m_BASE);
                sbXml.Write('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.Write4Attr(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.Write4Attr(m_INDEX);
                sbXml.Write('\"');
            }
            sbXml.Write('>');
            if (m_Value != null) sbXml.Write4Attr(m_Value);
            sbXml.Write2EndTag(sTag);
        }
        public static TD_EVENT_MODE_DECLARATIONPORT_PROTOTYPE_BLUEPRINT_REF FromXml(string sXml)
        {
            d.h.oop.OneTimeSetup();
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "PORT-PROTOTYPE-BLUEPRINT-REF", false))
            {
                bool bScanEndTag;
                return ReadXml(reader, out bScanEndTag);
            }
        }
        /// <summary>
        /// Attributes are read in any order until the start tag closes, and then the text content
        /// is read. DEST is required, and every attribute may appear at most once.
        /// </summary>
        internal static unsafe TD_EVENT_MODE_DECLARATIONPORT_PROTOTYPE_BLUEPRINT_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TD_EVENT_MODE_DECLARATIONPORT_PROTOTYPE_BLUEPRINT_REF root = new TD_EVENT_MODE_DECLARATIONPORT_PROTOTYPE_BLUEPRINT_REF();
            // These flags detect repeated attributes and a missing DEST.
            bool bHasDest = false, bHasS = false, bHasT = false, bHasBase = false, bHasBlueprintValue = false, bHasIndex = false;
            do
            {
                s.SkipWhitespace();
                s.SetSize(16);
                // m_sAttrName is set before each name test and cleared after the loop.
                s.m_sAttrName = "DEST";
                // Each branch matches one attribute name, including its '=', by comparing buffer
                // words against constants. On a match it advances pos past the name and reads the
                // value.
                if (*(s.lpBuf + s.pos + 1) == 69 && (*(long*)(s.lpBuf + s.pos) - 23644254530502724L | (long)(uint)(*(s.lpBuf + s.pos + 4) - 61)) == 0)
                {
                    s.pos += 5;
                    // A second DEST throws XERR_SCANELT_DUPAT together with the current offset.
                    // The other attributes are handled the same way.
                    if (bHasDest) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XERR_SCANELT_DUPAT, "DEST", s.m_nOffset);
                    root.m_DEST = (PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM)s.ReadEnumAttr(c.e.rb);
                    bHasDest = true;
                }
                else
                {
                    s.m_sAttrName = "S";
                    // The short names S and T, including '=', fit in a single 32-bit read, so one
                    // equality test is enough.
                    if (*(uint*)(s.lpBuf + s.pos) == 3997779)
                    {
                        s.pos += 2;
                        if (bHasS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XERR_SCANELT_DUPAT, "S", s.m_nOffset);
                        root.m_S = s.ReadAttrValue();
                        bHasS = true;
                    }
                    else
                    {
                        s.m_sAttrName = "T";
                        if (*(uint*)(s.lpBuf + s.pos) == 3997780)
                        {
                            s.pos += 2;
                            if (bHasT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XERR_SCANELT_DUPAT, "T", s.m_nOffset);
                            root.m_T = s.ReadAttrValue();
                            bHasT = true;
                        }
                        else
                        {
                            s.m_sAttrName = "BASE";
                            if (*(s.lpBuf + s.pos + 1) == 65 && (*(long*)(s.lpBuf + s.pos) - 19422129879580738L | (long)(uint)(*(s.lpBuf + s.pos + 4) - 61)) == 0)
                            {
                                s.pos += 5;
                                if (bHasBase) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XERR_SCANELT_DUPAT, "BASE", s.m_nOffset);
                                root.m_BASE = s.ReadAttrValue();
                                bHasBase = true;
                            }
                            else
                            {
                                s.m_sAttrName = "BLUEPRINT-VALUE";
                                if (*(s.lpBuf + s.pos + 1) == 76 && (*(long*)(s.lpBuf + s.pos) - 19422138470236226L | *(long*)(s.lpBuf + s.pos + 4) - 21955361721417808L | *(long*)(s.lpBuf + s.pos + 8) - 18296242856329300L | *(long*)(s.lpBuf + s.pos + 12) - 17170269937664076L) == 0)
                                {
                                    s.pos += 16;
                                    if (bHasBlueprintValue) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XERR_SCANELT_DUPAT, "BLUEPRINT-VALUE", s.m_nOffset);
                                    root.m_BLUEPRINT_VALUE = s.ReadAttrValue();
                                    bHasBlueprintValue = true;
                                }
                                else
                                {
                                    s.m_sAttrName = "INDEX";
                                    if (*(s.lpBuf + s.pos + 1) == 78 && (*(long*)(s.lpBuf + s.pos) - 19422065455923273L | (long)(*(uint*)(s.lpBuf + s.pos + 4) - 3997784u)) == 0)
                                    {
                                        s.pos += 6;
                                        if (bHasIndex) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XERR_SCANELT_DUPAT, "INDEX", s.m_nOffset);
                                        root.m_INDEX = s.ReadAttrValue();
                                        bHasIndex = true;
                                    }
                                    else
                                    {
                                        // The loop ends at '>' or '/>' (62 and 47). Any other
                                        // attribute name is passed over with SkipUnknownAttr, so
                                        // unrecognised attributes do not cause a failure.
                                        if (*(s.lpBuf + s.pos) == 62 || *(s.lpBuf + s.pos) == 47 && *(s.lpBuf + s.pos + 1) == 62) break;
                                        s.SkipUnknownAttr();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            while (true);
            s.m_sAttrName = null;
            // A missing DEST throws after all attributes are read and reports this class's type
            // name.
            if (!bHasDest) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XERR_MISSING_ATTRELT, "TD-EVENT-MODE-DECLARATIONPORT-PROTOTYPE-BLUEPRINT-REF", s.m_nOffset);
            bScanEndTag = true;
            // A '>' is consumed directly. Otherwise ScanValueTagClose decides whether a text value
            // follows, and false leaves m_Value null.
            if (*(s.lpBuf + s.pos) == 62) s.pos++;
            else bScanEndTag = s.ScanValueTagClose();
            if (bScanEndTag)
            {
                string sEVal = s.ReadEltValue();
                // The value is built from the head returned by ReadEltValue and the tail returned
                // by ReadEltValueTail. The end tag is handled inside these scanner calls.
                root.m_Value = sEVal + s.ReadEltValueTail();
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return root;
        }
    }
}
