/*
 * Reads and writes one XML element that can carry three attributes, S, T and UUID, and an ordered
 * run of child elements. The public FromXml(string) opens a scanner on the text and hands it to
 * the internal overload. That overload first reads attributes in any order, then reads children in
 * a fixed order, calling each child type's own FromXml. It leaves the element's own end tag for
 * its caller, which closes it only when the returned flag is true. ToXml writes the same
 * attributes and children in the same order, so parsing then writing keeps the recognised content
 * and drops attributes it does not know.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_LOGIC_TARGET_ADDRESS_PROPS_gen;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Every attribute and child field stays null when its part is absent from the input, and ToXml
    /// skips null fields.
    /// </summary>
    public class DO_IP_LOGIC_TARGET_ADDRESS_PROPS : ARIdentifiable
    {
        /// <summary>
        /// Holds the SHORT-NAME-FRAGMENTS child. It is set only when that element appears in its
        /// slot after SHORT-NAME.
        /// </summary>
        protected DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        public DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

        /// <summary>
        /// RuntimeGuard.Check runs before any parsing. The scanner is disposed when the using block
        /// ends. The end-tag flag from the inner call is not used here.
        /// </summary>
        public static DO_IP_LOGIC_TARGET_ADDRESS_PROPS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (var ar = new XmlStreamReader(sXml, "DO-IP-LOGIC-TARGET-ADDRESS-PROPS", false))
            {
                return DO_IP_LOGIC_TARGET_ADDRESS_PROPS.FromXml(ar, out var bScanEndTag);
            }
        }

        /// <summary>
        /// The scanner must sit inside this element's start tag, just after its name. The out flag
        /// is true when the start tag ended with '&gt;' or when ScanTagEnd returned true. A true
        /// flag means the caller must consume the matching end tag, as this method does for each of
        /// its own children.
        /// </summary>
        internal static unsafe DO_IP_LOGIC_TARGET_ADDRESS_PROPS FromXml(XmlStreamReader ar, out bool bScanEndTag)
        {
            var result = new DO_IP_LOGIC_TARGET_ADDRESS_PROPS();
            // One flag per attribute. A second S, T or UUID in the same tag throws
            // NoMoreElementsAllowed with the scanner's Location.
            var bFoundS = false;
            var bFoundT = false;
            var bFoundUUID = false;
            while (true)
            {
                ar.SkipWhitespace();
                // The comparisons below read several positions past index in one read. The
                // EnsureFree request is made before them, once per loop pass.
                ar.EnsureFree(5);
                // sNext is set to each attribute name just before it is tested, and it is cleared
                // once the tag has been read.
                ar.sNext = "S";
                if (*(uint*)&ar.xp[ar.index] == 3997779)
                {
                    ar.index += 2;
                    if (bFoundS)
                        throw new XmlScanException(Error.NoMoreElementsAllowed, "S", ar.Location);
                    // The value from ReadScript is stored as it is returned. ToXml writes it back
                    // through AppendEscaped.
                    result.m_S = ar.ReadScript();
                    bFoundS = true;
                    continue;
                }
                ar.sNext = "T";
                if (*(uint*)&ar.xp[ar.index] == 3997780)
                {
                    ar.index += 2;
                    if (bFoundT)
                        throw new XmlScanException(Error.NoMoreElementsAllowed, "T", ar.Location);
                    result.m_T = ar.ReadScript();
                    bFoundT = true;
                    continue;
                }
                ar.sNext = "UUID";
                // Tests four positions at once and then requires '=' at offset 4. This is why a
                // match advances index by 5.
                if (*(ushort*)&ar.xp[ar.index] == (ushort)('U') && *(long*)&ar.xp[ar.index] == 19140611954507861L && ar.xp[ar.index + 4] == (ushort)'=')
                {
                    ar.index += 5;
                    if (bFoundUUID)
                        throw new XmlScanException(Error.NoMoreElementsAllowed, "UUID", ar.Location);
                    result.m_UUID = ar.ReadScript();
                    bFoundUUID = true;
                    continue;
                }
                // The loop stops at '>' or at '/' followed by '>'. Any other attribute is passed
                // over by SkipStringTerminated and not stored, so ToXml never writes it again.
                if (*(ushort*)&ar.xp[ar.index] == (ushort)('>') || *(ushort*)&ar.xp[ar.index] == (ushort)('/') && ar.xp[ar.index + 1] == (ushort)('>'))
                    break;
                ar.SkipStringTerminated();
            }
            ar.sNext = null;
            // '>' means content follows, so children are read and true is returned. Otherwise the
            // tag end is left to ScanTagEnd, and its result both gates the child parsing and
            // becomes the out value.
            bScanEndTag = true;
            if (*(ushort*)&ar.xp[ar.index] == (ushort)('>'))
                ar.index++;
            else bScanEndTag = ar.ScanTagEnd();
            // Each child block follows the same pattern. It pushes the child name at the next
            // lTagLocation slot of sCurrentElement, tests for the start tag, parses the child,
            // closes it, then pops. Every block is tried exactly once, in this order, so a child
            // that appears after a later sibling's slot is not consumed here.
            if (bScanEndTag)
            {
                ar.SkipWhitespace();
                ar.lTagLocation++;
                ar.sCurrentElement[ar.lTagLocation] = "SHORT-NAME";
                ar.EnsureFree(12);
                // SHORT-NAME is the only required child. If its start tag is not at the cursor,
                // the method throws ExpectedElementMissing naming SHORT-NAME.
                if ((*(ushort*)&ar.xp[ar.index] == (ushort)('<') && *(ushort*)&ar.xp[ar.index + 1] == (ushort)('S') && *(long*)&ar.xp[ar.index + 1] == 23081287397408851L && *(long*)&ar.xp[ar.index + 5] == 18296208496590932L && *(uint*)&ar.xp[ar.index + 9] == 4522061 && ar.StrEq(11)))
                {
                    ar.index += 11;
                    // The child parser returns its own end-tag flag. Only when that flag is true
                    // does this block look for the closing tag.
                    result.m_SHORT_NAME = IDENTIFIER.FromXml(ar, out var TempbScanEndTag);
                    if (TempbScanEndTag)
                    {
                        ar.EnsureFree(13);
                        // If the fast compare of the closing tag fails, ScanEtag is called with
                        // the expected name. The index then advances over the end-tag text, and
                        // either a '>' is stepped over or ExpectTagEnd handles the rest.
                        if (!(*(uint*)&ar.xp[ar.index] == 3080252 && *(long*)&ar.xp[ar.index + 2] == 23081287397408851L && *(long*)&ar.xp[ar.index + 6] == 18296208496590932L && *(uint*)&ar.xp[ar.index + 10] == 4522061))
                            ar.ScanEtag("SHORT-NAME");
                        ar.index += 12;
                        if (*(ushort*)&ar.xp[ar.index] == (ushort)('>'))
                            ar.index++;
                        else ar.ExpectTagEnd();
                    }
                }
                else throw new XmlScanException(Error.ExpectedElementMissing, "SHORT-NAME", ar.Location);
                // The name is popped before whitespace is skipped and the next name is pushed.
                // This keeps lTagLocation at the same depth it had on entry once all children are
                // done.
                ar.lTagLocation--;
                ar.SkipWhitespace();
                ar.lTagLocation++;
                ar.sCurrentElement[ar.lTagLocation] = "SHORT-NAME-FRAGMENTS";
                ar.EnsureFree(22);
                // This is an optional child. There is no else branch, so a miss leaves
                // m_SHORT_NAME_FRAGMENTS null and moves on to LONG-NAME.
                if ((*(ushort*)&ar.xp[ar.index] == (ushort)('<') && *(ushort*)&ar.xp[ar.index + 1] == (ushort)('S') && *(long*)&ar.xp[ar.index + 1] == 23081287397408851L && *(long*)&ar.xp[ar.index + 5] == 18296208496590932L && *(long*)&ar.xp[ar.index + 9] == 19703441647796301L && *(long*)&ar.xp[ar.index + 13] == 21673878153658450L && *(long*)&ar.xp[ar.index + 17] == 23362783849349189L && ar.StrEq(21)))
                {
                    ar.index += 21;
                    result.m_SHORT_NAME_FRAGMENTS = DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS.FromXml(ar, out var TempbScanEndTag);
                    if (TempbScanEndTag)
                    {
                        ar.EnsureFree(23);
                        if (!(*(uint*)&ar.xp[ar.index] == 3080252 && *(long*)&ar.xp[ar.index + 2] == 23081287397408851L && *(long*)&ar.xp[ar.index + 6] == 18296208496590932L && *(long*)&ar.xp[ar.index + 10] == 19703441647796301L && *(long*)&ar.xp[ar.index + 14] == 21673878153658450L && *(long*)&ar.xp[ar.index + 18] == 23362783849349189L))
                            ar.ScanEtag("SHORT-NAME-FRAGMENTS");
                        ar.index += 22;
                        if (*(ushort*)&ar.xp[ar.index] == (ushort)('>'))
                            ar.index++;
                        else ar.ExpectTagEnd();
                    }
                }
                ar.lTagLocation--;
                ar.SkipWhitespace();
                ar.lTagLocation++;
                ar.sCurrentElement[ar.lTagLocation] = "LONG-NAME";
                ar.EnsureFree(11);
                // This is optional, like every block after SHORT-NAME. Each of these blocks only
                // assigns its field when its start tag matches.
                if ((*(ushort*)&ar.xp[ar.index] == (ushort)('<') && *(ushort*)&ar.xp[ar.index + 1] == (ushort)('L') && *(long*)&ar.xp[ar.index + 1] == 19985058359083084L && *(long*)&ar.xp[ar.index + 5] == 21673852384706605L && *(ushort*)&ar.xp[ar.index + 9] == (ushort)('E') && ar.StrEq(10)))
                {
                    ar.index += 10;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(ar, out var TempbScanEndTag);
                    if (TempbScanEndTag)
                    {
                        ar.EnsureFree(12);
                        if (!(*(uint*)&ar.xp[ar.index] == 3080252 && *(long*)&ar.xp[ar.index + 2] == 19985058359083084L && *(long*)&ar.xp[ar.index + 6] == 21673852384706605L && *(ushort*)&ar.xp[ar.index + 10] == (ushort)('E')))
                            ar.ScanEtag("LONG-NAME");
                        ar.index += 11;
                        if (*(ushort*)&ar.xp[ar.index] == (ushort)('>'))
                            ar.index++;
                        else ar.ExpectTagEnd();
                    }
                }
                ar.lTagLocation--;
                ar.SkipWhitespace();
                ar.lTagLocation++;
                ar.sCurrentElement[ar.lTagLocation] = "DESC";
                ar.EnsureFree(6);
                if ((*(ushort*)&ar.xp[ar.index] == (ushort)('<') && *(ushort*)&ar.xp[ar.index + 1] == (ushort)('D') && *(long*)&ar.xp[ar.index + 1] == 18859179926421572L && ar.StrEq(5)))
                {
                    ar.index += 5;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(ar, out var TempbScanEndTag);
                    if (TempbScanEndTag)
                    {
                        ar.EnsureFree(7);
                        if (!(*(uint*)&ar.xp[ar.index] == 3080252 && *(long*)&ar.xp[ar.index + 2] == 18859179926421572L))
                            ar.ScanEtag("DESC");
                        ar.index += 6;
                        if (*(ushort*)&ar.xp[ar.index] == (ushort)('>'))
                            ar.index++;
                        else ar.ExpectTagEnd();
                    }
                }
                ar.lTagLocation--;
                ar.SkipWhitespace();
                ar.lTagLocation++;
                ar.sCurrentElement[ar.lTagLocation] = "CATEGORY";
                ar.EnsureFree(10);
                if ((*(ushort*)&ar.xp[ar.index] == (ushort)('<') && *(ushort*)&ar.xp[ar.index + 1] == (ushort)('C') && *(long*)&ar.xp[ar.index + 1] == 19422134174548035L && *(long*)&ar.xp[ar.index + 5] == 25051625119744071L && ar.StrEq(9)))
                {
                    ar.index += 9;
                    result.m_CATEGORY = CATEGORY_STRING.FromXml(ar, out var TempbScanEndTag);
                    if (TempbScanEndTag)
                    {
                        ar.EnsureFree(11);
                        if (!(*(uint*)&ar.xp[ar.index] == 3080252 && *(long*)&ar.xp[ar.index + 2] == 19422134174548035L && *(long*)&ar.xp[ar.index + 6] == 25051625119744071L))
                            ar.ScanEtag("CATEGORY");
                        ar.index += 10;
                        if (*(ushort*)&ar.xp[ar.index] == (ushort)('>'))
                            ar.index++;
                        else ar.ExpectTagEnd();
                    }
                }
                ar.lTagLocation--;
                ar.SkipWhitespace();
                ar.lTagLocation++;
                ar.sCurrentElement[ar.lTagLocation] = "ADMIN-DATA";
                ar.EnsureFree(12);
                if ((*(ushort*)&ar.xp[ar.index] == (ushort)('<') && *(ushort*)&ar.xp[ar.index + 1] == (ushort)('A') && *(long*)&ar.xp[ar.index + 1] == 20548004016816193L && *(long*)&ar.xp[ar.index + 5] == 18296165546917966L && *(uint*)&ar.xp[ar.index + 9] == 4259924 && ar.StrEq(11)))
                {
                    ar.index += 11;
                    // The type is written fully qualified because the field and the class share
                    // the name ADMIN_DATA.
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(ar, out var TempbScanEndTag);
                    if (TempbScanEndTag)
                    {
                        ar.EnsureFree(13);
                        if (!(*(uint*)&ar.xp[ar.index] == 3080252 && *(long*)&ar.xp[ar.index + 2] == 20548004016816193L && *(long*)&ar.xp[ar.index + 6] == 18296165546917966L && *(uint*)&ar.xp[ar.index + 10] == 4259924))
                            ar.ScanEtag("ADMIN-DATA");
                        ar.index += 12;
                        if (*(ushort*)&ar.xp[ar.index] == (ushort)('>'))
                            ar.index++;
                        else ar.ExpectTagEnd();
                    }
                }
                ar.lTagLocation--;
                ar.SkipWhitespace();
                ar.lTagLocation++;
                ar.sCurrentElement[ar.lTagLocation] = "INTRODUCTION";
                ar.EnsureFree(14);
                if ((*(ushort*)&ar.xp[ar.index] == (ushort)('<') && *(ushort*)&ar.xp[ar.index + 1] == (ushort)('I') && *(long*)&ar.xp[ar.index + 1] == 23081308872638537L && *(long*)&ar.xp[ar.index + 5] == 18859188516290639L && *(long*)&ar.xp[ar.index + 9] == 21955387490631764L && ar.StrEq(13)))
                {
                    ar.index += 13;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(ar, out var TempbScanEndTag);
                    if (TempbScanEndTag)
                    {
                        ar.EnsureFree(15);
                        if (!(*(uint*)&ar.xp[ar.index] == 3080252 && *(long*)&ar.xp[ar.index + 2] == 23081308872638537L && *(long*)&ar.xp[ar.index + 6] == 18859188516290639L && *(long*)&ar.xp[ar.index + 10] == 21955387490631764L))
                            ar.ScanEtag("INTRODUCTION");
                        ar.index += 14;
                        if (*(ushort*)&ar.xp[ar.index] == (ushort)('>'))
                            ar.index++;
                        else ar.ExpectTagEnd();
                    }
                }
                ar.lTagLocation--;
                ar.SkipWhitespace();
                ar.lTagLocation++;
                ar.sCurrentElement[ar.lTagLocation] = "ANNOTATIONS";
                ar.EnsureFree(13);
                if ((*(ushort*)&ar.xp[ar.index] == (ushort)('<') && *(ushort*)&ar.xp[ar.index + 1] == (ushort)('A') && *(long*)&ar.xp[ar.index + 1] == 22236858172702785L && *(long*)&ar.xp[ar.index + 5] == 20548034081390676L && *(uint*)&ar.xp[ar.index + 9] == 5111887 && *(ushort*)&ar.xp[ar.index + 11] == (ushort)('S') && ar.StrEq(12)))
                {
                    ar.index += 12;
                    // The type is fully qualified here as well, matching the ANNOTATIONS field
                    // name.
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(ar, out var TempbScanEndTag);
                    if (TempbScanEndTag)
                    {
                        ar.EnsureFree(14);
                        if (!(*(uint*)&ar.xp[ar.index] == 3080252 && *(long*)&ar.xp[ar.index + 2] == 22236858172702785L && *(long*)&ar.xp[ar.index + 6] == 20548034081390676L && *(uint*)&ar.xp[ar.index + 10] == 5111887 && *(ushort*)&ar.xp[ar.index + 12] == (ushort)('S')))
                            ar.ScanEtag("ANNOTATIONS");
                        ar.index += 13;
                        if (*(ushort*)&ar.xp[ar.index] == (ushort)('>'))
                            ar.index++;
                        else ar.ExpectTagEnd();
                    }
                }
                ar.lTagLocation--;
                ar.SkipWhitespace();
            }
            else ar.SkipWhitespace();
            // When the tag self-closed and ScanTagEnd returned false, no children are read. In
            // that case even the required SHORT-NAME stays null without an error.
            return result;
        }

        /// <summary>
        /// RuntimeGuard.Check runs first. A CR LF is appended after the end tag written by
        /// ToXmlCore. sType names the type the caller expects at this position.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space for the start tag only, counting each attribute value at eight units
            // per character. For example, with sTag "DO-IP-LOGIC-TARGET-ADDRESS-PROPS" (32), S
            // "ab" and null T and UUID, the sum is 5+32+5+16+5+0+8+0+32+12 = 115.
            int expectedMaxLength = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 32 + 12;
            sbXml.EnsureFree((uint)expectedMaxLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // If the caller expects a different type name, an xsi:type attribute records the
            // actual type. When sType is exactly "DO-IP-LOGIC-TARGET-ADDRESS-PROPS", no attribute
            // is written.
            if (sType != "DO-IP-LOGIC-TARGET-ADDRESS-PROPS")
                sbXml.Append(" xsi:type=\"DO-IP-LOGIC-TARGET-ADDRESS-PROPS\"");
            // A null attribute is left out, while an empty string is written as S="". Absent and
            // empty therefore stay distinct when the element is parsed again.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('\"');
            }
            if (this.m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(this.m_UUID);
                sbXml.Append('\"');
            }
            // The start tag is always closed with '>' plus CR LF, never '/>'. An element with no
            // children is still written as an opening and closing pair.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order FromXml expects them. Output from this method
            // can therefore be read back by it.
            if (this.m_SHORT_NAME != null)
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a two-argument ToXml, which takes no type
            // name, unlike the other children.
            if (this.m_SHORT_NAME_FRAGMENTS != null)
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if (this.m_LONG_NAME != null)
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (this.m_DESC != null)
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (this.m_CATEGORY != null)
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (this.m_ADMIN_DATA != null)
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (this.m_INTRODUCTION != null)
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (this.m_ANNOTATIONS != null)
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            // The end tag uses the same sTag the start tag used, so a caller-chosen tag name is
            // closed consistently.
            sbXml.AppendEndTag(sTag);
        }
    }
}
