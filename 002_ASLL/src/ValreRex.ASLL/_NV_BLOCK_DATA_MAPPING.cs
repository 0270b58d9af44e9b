/*
 * Converts an NV_BLOCK_DATA_MAPPING to XML text and parses it back. ToXml writes the element with
 * optional S and T attributes and up to seven optional children, and each child writes itself
 * through its own ToXml. _sFromXml reads the attributes in any order, then tries each child once
 * in the same fixed order the writer uses, comparing raw UTF-16 characters through unsafe pointers
 * and passing child content to the child types' _sFromXml. Both public entry points call
 * XmlRuntime.__XmlIni before doing any work. A boolean out flag (bScanEndTag, bPost) tells the
 * caller whether it must still match and skip a closing tag.
 */
using ValreRex.Xml.Dialects.File__NV_BLOCK_DATA_MAPPING;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class NV_BLOCK_DATA_MAPPING : ARObjectBase
    {
        /// <summary>
        /// Public writer: runs the runtime setup, writes this element through _spToXml, and ends it
        /// with a CRLF so the next sibling starts on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Called before any writing. FromXml makes the same call, so both directions start
            // from the same runtime state.
            XmlRuntime.__XmlIni();
            _spToXml(sbXml, sTag, sType);
            // The line break goes after the closing tag that _spToXml writes through __EndTag.
            sbXml.__('\r', '\n');
        }
        /// <summary>
        /// Writes the open tag, attributes and children, then the end tag. Nested children call
        /// their own ToXml, so each level reserves space only for its own opening tag.
        /// </summary>
        internal unsafe void _spToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Size of the opening tag. Each 5 covers fixed punctuation: '<' plus ">\r\n", then "
            // S=\"" plus '"', then " T=\"" plus '"'. Each S and T character is budgeted at 8
            // output characters, and 21 + 12 is the 33 characters of the xsi:type attribute.
            // Example: sTag "NV-BLOCK-DATA-MAPPING" (21), S of length 3, T null gives
            // 5+21+5+24+5+0+33 = 93.
            int charsNeeded = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 21 + 12;
            // Only the budget is passed here; the writes below go through the writer's own
            // methods.
            sbXml.__Require((uint)charsNeeded);
            sbXml.__('<');
            sbXml.__(sTag);
            // The xsi:type attribute is added only when the caller's declared type is not this
            // element's own type. A null sType also differs, so the attribute is written then.
            if (sType != "NV-BLOCK-DATA-MAPPING")
            {
                sbXml.__(" xsi:type=\"NV-BLOCK-DATA-MAPPING\"");
            }
            // S and T are optional: a null value writes no attribute at all, while an empty string
            // writes S="".
            if (this.m_S != null)
            {
                sbXml.__(" S=\"");
                sbXml.__Escaped(this.m_S);
                sbXml.__('"');
            }
            if (this.m_T != null)
            {
                sbXml.__(" T=\"");
                sbXml.__Escaped(this.m_T);
                sbXml.__('"');
            }
            // The opening tag is always closed with '>' and a line break, even when no child
            // follows, so an empty mapping is written as an open tag directly followed by its end
            // tag.
            sbXml.__('>', '\r', '\n');
            // Children are written in this fixed order, which is the only order _sFromXml can read
            // back. Each call passes the child tag name and its declared type name.
            if (m_BITFIELD_TEXT_TABLE_MASK_NV_BLOCK_DESCRIPTOR != null)
            {
                m_BITFIELD_TEXT_TABLE_MASK_NV_BLOCK_DESCRIPTOR.ToXml(sbXml, "BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR", "POSITIVE-INTEGER");
            }
            if (m_BITFIELD_TEXT_TABLE_MASK_PORT_PROTOTYPE != null)
            {
                m_BITFIELD_TEXT_TABLE_MASK_PORT_PROTOTYPE.ToXml(sbXml, "BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE", "POSITIVE-INTEGER");
            }
            if (m_NV_RAM_BLOCK_ELEMENT != null)
            {
                m_NV_RAM_BLOCK_ELEMENT.ToXml(sbXml, "NV-RAM-BLOCK-ELEMENT", "AUTOSAR-VARIABLE-REF");
            }
            if (m_READ_NV_DATA != null)
            {
                m_READ_NV_DATA.ToXml(sbXml, "READ-NV-DATA", "AUTOSAR-VARIABLE-REF");
            }
            if (m_WRITTEN_NV_DATA != null)
            {
                m_WRITTEN_NV_DATA.ToXml(sbXml, "WRITTEN-NV-DATA", "AUTOSAR-VARIABLE-REF");
            }
            if (m_WRITTEN_READ_NV_DATA != null)
            {
                m_WRITTEN_READ_NV_DATA.ToXml(sbXml, "WRITTEN-READ-NV-DATA", "AUTOSAR-VARIABLE-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Closes the element with the same sTag that opened it.
            sbXml.__EndTag(sTag);
        }
        #region FromXml
        /// <summary>
        /// Parses a complete XML string whose root is expected to be NV-BLOCK-DATA-MAPPING and
        /// returns the new object.
        /// </summary>
        public static NV_BLOCK_DATA_MAPPING FromXml(String sXml)
        {
            XmlRuntime.__XmlIni();
            // The scanner is created for this string and this root name and is disposed when
            // parsing ends, including when an XmlScanException leaves the block.
            using (var xs = new global::Native.XmlStreamScanner(sXml, "NV-BLOCK-DATA-MAPPING", false))
            {
                bool bScanEndTag;
                // At top level the end-tag flag has no one to act on it, so it is discarded.
                return _sFromXml(xs, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads an element whose name has already been consumed, starting at its attributes.
        /// bScanEndTag is true when the caller still has to match and skip the closing tag. Every
        /// field that is not found stays null.
        /// </summary>
        internal static unsafe NV_BLOCK_DATA_MAPPING _sFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            NV_BLOCK_DATA_MAPPING r = new NV_BLOCK_DATA_MAPPING();
            // These flags track whether S or T has been seen, so that a repeated attribute raises
            // an error instead of silently replacing the first value.
            bool _S_found = false;
            bool _T_found = false;
            // The attribute loop runs until it sees '>' or "/>". Attributes may come in any order;
            // anything that is not S= or T= is handed to __Skip.
            for (; ; )
            {
                // Whitespace is skipped and two characters are required before the two-character
                // peek below reads them.
                s.__Ws();
                s.__Require(2);
                s.__Name = "S";
                // Reads two UTF-16 units as one uint. 'S' sits in the low 16 bits and '=' in the
                // high 16 bits, which is the memory order of "S=" on little-endian hardware.
                if (*(uint*)(s.p1 + s.i * 2) == (((uint)'S') | (((uint)'=') << 16)))
                {
                    s.i += 2;
                    // The check runs after s.i has moved past "S=", so the error is raised at the
                    // repeated attribute.
                    if (_S_found)
                    {
                        throw new XmlScanException(Error.MustNotRepeat, "S", s.__FileLnNr);
                    }
                    // __Text reads the attribute value that follows "S=". __Name was set to "S"
                    // just before the match.
                    r.m_S = s.__Text();
                    _S_found = true;
                    continue;
                }
                s.__Name = "T";
                // Same two-character test for "T=", with its own duplicate check.
                if (*(uint*)(s.p1 + s.i * 2) == (((uint)'T') | (((uint)'=') << 16)))
                {
                    s.i += 2;
                    if (_T_found)
                    {
                        throw new XmlScanException(Error.MustNotRepeat, "T", s.__FileLnNr);
                    }
                    r.m_T = s.__Text();
                    _T_found = true;
                    continue;
                }
                else if (((ushort)'>') == *(ushort*)(s.p1 + s.i * 2) || ('/' == *(ushort*)(s.p1 + s.i * 2) && '>' == *(ushort*)(s.p1 + (s.i + 1) * 2)))
                {
                    // The loop stops at the end of the start tag. Both '>' and the "/>" of an
                    // empty element lead here, and neither is consumed yet.
                    break;
                }
                // Any other attribute, such as xsi:type, is not stored: __Skip is called and the
                // loop looks again.
                s.__Skip();
            }
            // The attribute name is cleared once the attribute phase is over.
            s.__Name = null;
            // Defaults to true for the "<X ...>" form, where content and a closing tag follow.
            bScanEndTag = true;
            // A plain '>' is consumed here. The "/>" form goes to __U instead, and its result
            // decides whether the children are scanned.
            if (((ushort)'>') == *(ushort*)(s.p1 + s.i * 2))
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.__U();
            }
            // Children are scanned only when content follows the start tag. Otherwise only
            // whitespace is skipped and the object is returned with just its attributes.
            if (bScanEndTag)
            {
                // Each child block below follows one pattern. It pushes the child name onto __SP
                // through __SPI, checks for "<NAME" with a character test and ORed 64-bit XORs,
                // advances past the name, calls the child parser, matches "</NAME" and '>' when
                // the child reports bPost, and finally pops __SPI and skips whitespace. A child
                // that is absent leaves its field null.
                s.__Ws();
                #region BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR
                // __SPI is raised before the child name is stored, and it is lowered again after
                // the block whether or not the child matched.
                s.__SPI++;
                s.__SP[s.__SPI] = "BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR";
                // 46 characters are required: '<' plus the 44-character name, plus one more that
                // is read after the name.
                s.__Require(46);
                // The '<' test and the test of the character 10 positions on are checked first.
                // After that, each 64-bit XOR compares four UTF-16 characters, and the ORed result
                // is zero only when all eleven groups, covering name characters 1 to 44, match
                // exactly.
                if ((((ushort)'<') == *(ushort*)(s.p1 + s.i * 2) && ((ushort)'T') == *(ushort*)(s.p1 + (s.i + 10) * 2)) &&
                    ((*(long*)(s.p1 + (s.i + 1) * 2)) ^ (((long)'B') | ((long)'I' << 16) | ((long)'T' << 32) | ((long)'F' << 48)) |
                    (*(long*)(s.p1 + (s.i + 5) * 2)) ^ (((long)'I') | ((long)'E' << 16) | ((long)'L' << 32) | ((long)'D' << 48)) |
                    (*(long*)(s.p1 + (s.i + 9) * 2)) ^ (((long)'-') | ((long)'T' << 16) | ((long)'E' << 32) | ((long)'X' << 48)) |
                    (*(long*)(s.p1 + (s.i + 13) * 2)) ^ (((long)'T' << 0) | ((long)'-' << 16) | ((long)'T' << 32) | ((long)'A' << 48)) |
                    (*(long*)(s.p1 + (s.i + 17) * 2)) ^ (((long)'B' << 0) | ((long)'L' << 16) | ((long)'E' << 32) | ((long)'-' << 48)) |
                    (*(long*)(s.p1 + (s.i + 21) * 2)) ^ (((long)'M' << 0) | ((long)'A' << 16) | ((long)'S' << 32) | ((long)'K' << 48)) |
                    (*(long*)(s.p1 + (s.i + 25) * 2)) ^ (((long)'-' << 0) | ((long)'N' << 16) | ((long)'V' << 32) | ((long)'-' << 48)) |
                    (*(long*)(s.p1 + (s.i + 29) * 2)) ^ (((long)'B' << 0) | ((long)'L' << 16) | ((long)'O' << 32) | ((long)'C' << 48)) |
                    (*(long*)(s.p1 + (s.i + 33) * 2)) ^ (((long)'K' << 0) | ((long)'-' << 16) | ((long)'D' << 32) | ((long)'E' << 48)) |
                    (*(long*)(s.p1 + (s.i + 37) * 2)) ^ (((long)'S' << 0) | ((long)'C' << 16) | ((long)'R' << 32) | ((long)'I' << 48)) |
                    (*(long*)(s.p1 + (s.i + 41) * 2)) ^ (((long)'P' << 0) | ((long)'T' << 16) | ((long)'O' << 32) | ((long)'R' << 48)) ^ 0L)
                    == 0 && s.__B(45))
                {
                    // 45 = '<' plus the 44-character name, so any attributes or the '>' of the
                    // child come next.
                    s.i += 45;
                    bool bPost;
                    // The child parser takes over at its attributes. bPost says whether the
                    // child's closing tag is left for this block to consume.
                    r.m_BITFIELD_TEXT_TABLE_MASK_NV_BLOCK_DESCRIPTOR = POSITIVE_INTEGER._sFromXml(s, out bPost);
                    if (bPost)
                    {
                        // 47 characters are required: "</" plus 44 name characters, plus the
                        // following '>'.
                        s.__Require(47);
                        // Same technique as the opening match, shifted by one for the
                        // two-character "</" prefix, which is compared as one uint.
                        if (((((*(uint*)(s.p1 + s.i * 2)) ^ (((uint)'<') | (((uint)'/') << 16))) |
                            (*(long*)(s.p1 + (s.i + 2) * 2)) ^ (((long)'B') | ((long)'I' << 16) | ((long)'T' << 32) | ((long)'F' << 48)) |
                            (*(long*)(s.p1 + (s.i + 6) * 2)) ^ (((long)'I') | ((long)'E' << 16) | ((long)'L' << 32) | ((long)'D' << 48)) |
                            (*(long*)(s.p1 + (s.i + 10) * 2)) ^ (((long)'-') | ((long)'T' << 16) | ((long)'E' << 32) | ((long)'X' << 48)) |
                            (*(long*)(s.p1 + (s.i + 14) * 2)) ^ (((long)'T' << 0) | ((long)'-' << 16) | ((long)'T' << 32) | ((long)'A' << 48)) |
                            (*(long*)(s.p1 + (s.i + 18) * 2)) ^ (((long)'B' << 0) | ((long)'L' << 16) | ((long)'E' << 32) | ((long)'-' << 48)) |
                            (*(long*)(s.p1 + (s.i + 22) * 2)) ^ (((long)'M' << 0) | ((long)'A' << 16) | ((long)'S' << 32) | ((long)'K' << 48)) |
                            (*(long*)(s.p1 + (s.i + 26) * 2)) ^ (((long)'-' << 0) | ((long)'N' << 16) | ((long)'V' << 32) | ((long)'-' << 48)) |
                            (*(long*)(s.p1 + (s.i + 30) * 2)) ^ (((long)'B' << 0) | ((long)'L' << 16) | ((long)'O' << 32) | ((long)'C' << 48)) |
                            (*(long*)(s.p1 + (s.i + 34) * 2)) ^ (((long)'K' << 0) | ((long)'-' << 16) | ((long)'D' << 32) | ((long)'E' << 48)) |
                            (*(long*)(s.p1 + (s.i + 38) * 2)) ^ (((long)'S' << 0) | ((long)'C' << 16) | ((long)'R' << 32) | ((long)'I' << 48)) |
                            (*(long*)(s.p1 + (s.i + 42) * 2)) ^ (((long)'P' << 0) | ((long)'T' << 16) | ((long)'O' << 32) | ((long)'R' << 48)))
                            ^ 0L) != 0)
                        {
                            // If the text at this point is not the expected closing tag,
                            // __DeclarationOrderLoss is called with the element name.
                            s.__DeclarationOrderLoss("BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR");
                        }
                        // 46 = "</" plus 44 name characters. The '>' after it is consumed below,
                        // or __R is called when the next character is not '>'.
                        s.i += 46;
                        if (((ushort)'>') == *(ushort*)(s.p1 + s.i * 2))
                        {
                            s.i++;
                        }
                        else
                        {
                            s.__R();
                        }
                    }
                }
                // Pops this child's entry and skips whitespace so the next child's '<' check
                // starts at a tag.
                s.__SPI--;
                s.__Ws();
                #endregion
                #region BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE
                // Next optional child. It is tried only at this point, so if it appears before the
                // previous sibling it is not picked up here.
                s.__SPI++;
                s.__SP[s.__SPI] = "BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE";
                // 41 = '<' plus the 39-character name, plus one trailing character.
                s.__Require(41);
                // Nine 64-bit groups cover name characters 1 to 36. A uint and a ushort compare
                // the last three characters, "YP" and "E", because 39 is not a multiple of 4.
                if ((((ushort)'<') == *(ushort*)(s.p1 + s.i * 2) && ((ushort)'T') == *(ushort*)(s.p1 + (s.i + 10) * 2)) &&
                    ((*(long*)(s.p1 + (s.i + 1) * 2)) ^ (((long)'B') | ((long)'I' << 16) | ((long)'T' << 32) | ((long)'F' << 48)) |
                    (*(long*)(s.p1 + (s.i + 5) * 2)) ^ (((long)'I') | ((long)'E' << 16) | ((long)'L' << 32) | ((long)'D' << 48)) |
                    (*(long*)(s.p1 + (s.i + 9) * 2)) ^ (((long)'-') | ((long)'T' << 16) | ((long)'E' << 32) | ((long)'X' << 48)) |
                    (*(long*)(s.p1 + (s.i + 13) * 2)) ^ (((long)'T' << 0) | ((long)'-' << 16) | ((long)'T' << 32) | ((long)'A' << 48)) |
                    (*(long*)(s.p1 + (s.i + 17) * 2)) ^ (((long)'B' << 0) | ((long)'L' << 16) | ((long)'E' << 32) | ((long)'-' << 48)) |
                    (*(long*)(s.p1 + (s.i + 21) * 2)) ^ (((long)'M' << 0) | ((long)'A' << 16) | ((long)'S' << 32) | ((long)'K' << 48)) |
                    (*(long*)(s.p1 + (s.i + 25) * 2)) ^ (((long)'-' << 0) | ((long)'P' << 16) | ((long)'O' << 32) | ((long)'R' << 48)) |
                    (*(long*)(s.p1 + (s.i + 29) * 2)) ^ (((long)'T' << 0) | ((long)'-' << 16) | ((long)'P' << 32) | ((long)'R' << 48)) |
                    (*(long*)(s.p1 + (s.i + 33) * 2)) ^ (((long)'O' << 0) | ((long)'T' << 16) | ((long)'O' << 32) | ((long)'T' << 48)) |
                    ((*(uint*)(s.p1 + (s.i + 37) * 2)) ^ (((uint)'Y' << 0) | ((uint)'P' << 16))) |
                    ((*(ushort*)(s.p1 + (s.i + 39) * 2)) ^ ((uint)'E')) ^ 0L)
                    == 0 && s.__B(40))
                {
                    // 40 = '<' plus the 39-character name.
                    s.i += 40;
                    bool bPost;
                    r.m_BITFIELD_TEXT_TABLE_MASK_PORT_PROTOTYPE = POSITIVE_INTEGER._sFromXml(s, out bPost);
                    if (bPost)
                    {
                        // 42 = "</" plus 39 characters, plus the trailing '>'.
                        s.__Require(42);
                        if (((((*(uint*)(s.p1 + s.i * 2)) ^ (((uint)'<') | (((uint)'/') << 16))) |
                            (*(long*)(s.p1 + (s.i + 2) * 2)) ^ (((long)'B') | ((long)'I' << 16) | ((long)'T' << 32) | ((long)'F' << 48)) |
                            (*(long*)(s.p1 + (s.i + 6) * 2)) ^ (((long)'I') | ((long)'E' << 16) | ((long)'L' << 32) | ((long)'D' << 48)) |
                            (*(long*)(s.p1 + (s.i + 10) * 2)) ^ (((long)'-') | ((long)'T' << 16) | ((long)'E' << 32) | ((long)'X' << 48)) |
                            (*(long*)(s.p1 + (s.i + 14) * 2)) ^ (((long)'T' << 0) | ((long)'-' << 16) | ((long)'T' << 32) | ((long)'A' << 48)) |
                            (*(long*)(s.p1 + (s.i + 18) * 2)) ^ (((long)'B' << 0) | ((long)'L' << 16) | ((long)'E' << 32) | ((long)'-' << 48)) |
                            (*(long*)(s.p1 + (s.i + 22) * 2)) ^ (((long)'M' << 0) | ((long)'A' << 16) | ((long)'S' << 32) | ((long)'K' << 48)) |
                            (*(long*)(s.p1 + (s.i + 26) * 2)) ^ (((long)'-' << 0) | ((long)'P' << 16) | ((long)'O' << 32) | ((long)'R' << 48)) |
                            (*(long*)(s.p1 + (s.i + 30) * 2)) ^ (((long)'T' << 0) | ((long)'-' << 16) | ((long)'P' << 32) | ((long)'R' << 48)) |
                            (*(long*)(s.p1 + (s.i + 34) * 2)) ^ (((long)'O' << 0) | ((long)'T' << 16) | ((long)'O' << 32) | ((long)'T' << 48)) |
                            ((*(uint*)(s.p1 + (s.i + 38) * 2)) ^ (((uint)'Y' << 0) | ((uint)'P' << 16))) |
                            ((*(ushort*)(s.p1 + (s.i + 40) * 2)) ^ ((uint)'E')))
                            ^ 0L) != 0)
                        {
                            s.__DeclarationOrderLoss("BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE");
                        }
                        // 41 = "</" plus the 39-character name.
                        s.i += 41;
                        if (((ushort)'>') == *(ushort*)(s.p1 + s.i * 2))
                        {
                            s.i++;
                        }
                        else
                        {
                            s.__R();
                        }
                    }
                }
                s.__SPI--;
                s.__Ws();
                #endregion
                #region NV-RAM-BLOCK-ELEMENT
                // Reference child, parsed by AUTOSAR_VARIABLE_REF.
                s.__SPI++;
                s.__SP[s.__SPI] = "NV-RAM-BLOCK-ELEMENT";
                // 22 = '<' plus the 20-character name, plus one.
                s.__Require(22);
                // Five 64-bit groups cover the 20 name characters exactly. The first test checks
                // 'O' at offset 10, which is name character 10 of "NV-RAM-BLOCK-ELEMENT".
                if ((((ushort)'<') == *(ushort*)(s.p1 + s.i * 2) && ((ushort)'O') == *(ushort*)(s.p1 + (s.i + 10) * 2)) &&
                    ((*(long*)(s.p1 + (s.i + 1) * 2)) ^ (((long)'N') | ((long)'V' << 16) | ((long)'-' << 32) | ((long)'R' << 48)) |
                    (*(long*)(s.p1 + (s.i + 5) * 2)) ^ (((long)'A' << 0) | ((long)'M' << 16) | ((long)'-' << 32) | ((long)'B' << 48)) |
                    (*(long*)(s.p1 + (s.i + 9) * 2)) ^ (((long)'L' << 0) | ((long)'O' << 16) | ((long)'C' << 32) | ((long)'K' << 48)) |
                    (*(long*)(s.p1 + (s.i + 13) * 2)) ^ (((long)'-' << 0) | ((long)'E' << 16) | ((long)'L' << 32) | ((long)'E' << 48)) |
                    (*(long*)(s.p1 + (s.i + 17) * 2)) ^ (((long)'M' << 0) | ((long)'E' << 16) | ((long)'N' << 32) | ((long)'T' << 48)) ^ 0L)
                    == 0 && s.__B(21))
                {
                    // 21 = '<' plus the 20-character name.
                    s.i += 21;
                    bool bPost;
                    r.m_NV_RAM_BLOCK_ELEMENT = AUTOSAR_VARIABLE_REF._sFromXml(s, out bPost);
                    if (bPost)
                    {
                        // 23 = "</" plus 20 characters, plus '>'.
                        s.__Require(23);
                        if (((((*(uint*)(s.p1 + s.i * 2)) ^ (((uint)'<') | (((uint)'/') << 16))) |
                            (*(long*)(s.p1 + (s.i + 2) * 2)) ^ (((long)'N') | ((long)'V' << 16) | ((long)'-' << 32) | ((long)'R' << 48)) |
                            (*(long*)(s.p1 + (s.i + 6) * 2)) ^ (((long)'A' << 0) | ((long)'M' << 16) | ((long)'-' << 32) | ((long)'B' << 48)) |
                            (*(long*)(s.p1 + (s.i + 10) * 2)) ^ (((long)'L' << 0) | ((long)'O' << 16) | ((long)'C' << 32) | ((long)'K' << 48)) |
                            (*(long*)(s.p1 + (s.i + 14) * 2)) ^ (((long)'-' << 0) | ((long)'E' << 16) | ((long)'L' << 32) | ((long)'E' << 48)) |
                            (*(long*)(s.p1 + (s.i + 18) * 2)) ^ (((long)'M' << 0) | ((long)'E' << 16) | ((long)'N' << 32) | ((long)'T' << 48)))
                            ^ 0L) != 0)
                        {
                            s.__DeclarationOrderLoss("NV-RAM-BLOCK-ELEMENT");
                        }
                        // 22 = "</" plus the 20-character name.
                        s.i += 22;
                        if (((ushort)'>') == *(ushort*)(s.p1 + s.i * 2))
                        {
                            s.i++;
                        }
                        else
                        {
                            s.__R();
                        }
                    }
                }
                s.__SPI--;
                s.__Ws();
                #endregion
                #region READ-NV-DATA
                // Reference child whose 12-character name needs only three 64-bit groups.
                s.__SPI++;
                s.__SP[s.__SPI] = "READ-NV-DATA";
                // 14 = '<' plus the 12-character name, plus one.
                s.__Require(14);
                // The test at offset 10 checks 'A', the ninth name character of "READ-NV-DATA",
                // and the three groups cover characters 1 to 12.
                if ((((ushort)'<') == *(ushort*)(s.p1 + s.i * 2) && ((ushort)'A') == *(ushort*)(s.p1 + (s.i + 10) * 2)) &&
                    ((*(long*)(s.p1 + (s.i + 1) * 2)) ^ (((long)'R') | ((long)'E' << 16) | ((long)'A' << 32) | ((long)'D' << 48)) |
                    (*(long*)(s.p1 + (s.i + 5) * 2)) ^ (((long)'-' << 0) | ((long)'N' << 16) | ((long)'V' << 32) | ((long)'-' << 48)) |
                    (*(long*)(s.p1 + (s.i + 9) * 2)) ^ (((long)'D' << 0) | ((long)'A' << 16) | ((long)'T' << 32) | ((long)'A' << 48)) ^ 0L)
                    == 0 && s.__B(13))
                {
                    // 13 = '<' plus the 12-character name.
                    s.i += 13;
                    bool bPost;
                    r.m_READ_NV_DATA = AUTOSAR_VARIABLE_REF._sFromXml(s, out bPost);
                    if (bPost)
                    {
                        s.__Require(15);
                        if (((((*(uint*)(s.p1 + s.i * 2)) ^ (((uint)'<') | (((uint)'/') << 16))) |
                            (*(long*)(s.p1 + (s.i + 2) * 2)) ^ (((long)'R') | ((long)'E' << 16) | ((long)'A' << 32) | ((long)'D' << 48)) |
                            (*(long*)(s.p1 + (s.i + 6) * 2)) ^ (((long)'-' << 0) | ((long)'N' << 16) | ((long)'V' << 32) | ((long)'-' << 48)) |
                            (*(long*)(s.p1 + (s.i + 10) * 2)) ^ (((long)'D' << 0) | ((long)'A' << 16) | ((long)'T' << 32) | ((long)'A' << 48)))
                            ^ 0L) != 0)
                        {
                            s.__DeclarationOrderLoss("READ-NV-DATA");
                        }
                        // 14 = "</" plus the 12-character name.
                        s.i += 14;
                        if (((ushort)'>') == *(ushort*)(s.p1 + s.i * 2))
                        {
                            s.i++;
                        }
                        else
                        {
                            s.__R();
                        }
                    }
                }
                s.__SPI--;
                s.__Ws();
                #endregion
                #region WRITTEN-NV-DATA
                // Reference child with a 15-character name.
                s.__SPI++;
                s.__SP[s.__SPI] = "WRITTEN-NV-DATA";
                // 17 = '<' plus the 15-character name, plus one.
                s.__Require(17);
                // Three 64-bit groups cover 12 characters. A uint covers "AT" and a ushort covers
                // the final "A", for 15 in total.
                if ((((ushort)'<') == *(ushort*)(s.p1 + s.i * 2) && ((ushort)'V') == *(ushort*)(s.p1 + (s.i + 10) * 2)) &&
                    ((*(long*)(s.p1 + (s.i + 1) * 2)) ^ (((long)'W') | ((long)'R' << 16) | ((long)'I' << 32) | ((long)'T' << 48)) |
                    (*(long*)(s.p1 + (s.i + 5) * 2)) ^ (((long)'T' << 0) | ((long)'E' << 16) | ((long)'N' << 32) | ((long)'-' << 48)) |
                    (*(long*)(s.p1 + (s.i + 9) * 2)) ^ (((long)'N' << 0) | ((long)'V' << 16) | ((long)'-' << 32) | ((long)'D' << 48)) |
                    ((*(uint*)(s.p1 + (s.i + 13) * 2)) ^ (((uint)'A' << 0) | ((uint)'T' << 16))) |
                    ((*(ushort*)(s.p1 + (s.i + 15) * 2)) ^ ((uint)'A')) ^ 0L)
                    == 0 && s.__B(16))
                {
                    // 16 = '<' plus the 15-character name.
                    s.i += 16;
                    bool bPost;
                    r.m_WRITTEN_NV_DATA = AUTOSAR_VARIABLE_REF._sFromXml(s, out bPost);
                    if (bPost)
                    {
                        s.__Require(18);
                        if (((((*(uint*)(s.p1 + s.i * 2)) ^ (((uint)'<') | (((uint)'/') << 16))) |
                            (*(long*)(s.p1 + (s.i + 2) * 2)) ^ (((long)'W') | ((long)'R' << 16) | ((long)'I' << 32) | ((long)'T' << 48)) |
                            (*(long*)(s.p1 + (s.i + 6) * 2)) ^ (((long)'T' << 0) | ((long)'E' << 16) | ((long)'N' << 32) | ((long)'-' << 48)) |
                            (*(long*)(s.p1 + (s.i + 10) * 2)) ^ (((long)'N' << 0) | ((long)'V' << 16) | ((long)'-' << 32) | ((long)'D' << 48)) |
                            ((*(uint*)(s.p1 + (s.i + 14) * 2)) ^ (((uint)'A' << 0) | ((uint)'T' << 16))) |
                            ((*(ushort*)(s.p1 + (s.i + 16) * 2)) ^ ((uint)'A')))
                            ^ 0L) != 0)
                        {
                            s.__DeclarationOrderLoss("WRITTEN-NV-DATA");
                        }
                        // 17 = "</" plus the 15-character name.
                        s.i += 17;
                        if (((ushort)'>') == *(ushort*)(s.p1 + s.i * 2))
                        {
                            s.i++;
                        }
                        else
                        {
                            s.__R();
                        }
                    }
                }
                s.__SPI--;
                s.__Ws();
                #endregion
                #region WRITTEN-READ-NV-DATA
                // Reference child. Its name shares its first eight characters with
                // WRITTEN-NV-DATA, but the full compare tells the two apart.
                s.__SPI++;
                s.__SP[s.__SPI] = "WRITTEN-READ-NV-DATA";
                // 22 = '<' plus the 20-character name, plus one.
                s.__Require(22);
                // Five 64-bit groups cover all 20 characters of "WRITTEN-READ-NV-DATA". The
                // character at offset 10 is 'E'.
                if ((((ushort)'<') == *(ushort*)(s.p1 + s.i * 2) && ((ushort)'E') == *(ushort*)(s.p1 + (s.i + 10) * 2)) &&
                    ((*(long*)(s.p1 + (s.i + 1) * 2)) ^ (((long)'W') | ((long)'R' << 16) | ((long)'I' << 32) | ((long)'T' << 48)) |
                    (*(long*)(s.p1 + (s.i + 5) * 2)) ^ (((long)'T' << 0) | ((long)'E' << 16) | ((long)'N' << 32) | ((long)'-' << 48)) |
                    (*(long*)(s.p1 + (s.i + 9) * 2)) ^ (((long)'R' << 0) | ((long)'E' << 16) | ((long)'A' << 32) | ((long)'D' << 48)) |
                    (*(long*)(s.p1 + (s.i + 13) * 2)) ^ (((long)'-' << 0) | ((long)'N' << 16) | ((long)'V' << 32) | ((long)'-' << 48)) |
                    (*(long*)(s.p1 + (s.i + 17) * 2)) ^ (((long)'D' << 0) | ((long)'A' << 16) | ((long)'T' << 32) | ((long)'A' << 48)) ^ 0L)
                    == 0 && s.__B(21))
                {
                    // 21 = '<' plus the 20-character name.
                    s.i += 21;
                    bool bPost;
                    r.m_WRITTEN_READ_NV_DATA = AUTOSAR_VARIABLE_REF._sFromXml(s, out bPost);
                    if (bPost)
                    {
                        s.__Require(23);
                        if (((((*(uint*)(s.p1 + s.i * 2)) ^ (((uint)'<') | (((uint)'/') << 16))) |
                            (*(long*)(s.p1 + (s.i + 2) * 2)) ^ (((long)'W') | ((long)'R' << 16) | ((long)'I' << 32) | ((long)'T' << 48)) |
                            (*(long*)(s.p1 + (s.i + 6) * 2)) ^ (((long)'T' << 0) | ((long)'E' << 16) | ((long)'N' << 32) | ((long)'-' << 48)) |
                            (*(long*)(s.p1 + (s.i + 10) * 2)) ^ (((long)'R' << 0) | ((long)'E' << 16) | ((long)'A' << 32) | ((long)'D' << 48)) |
                            (*(long*)(s.p1 + (s.i + 14) * 2)) ^ (((long)'-' << 0) | ((long)'N' << 16) | ((long)'V' << 32) | ((long)'-' << 48)) |
                            (*(long*)(s.p1 + (s.i + 18) * 2)) ^ (((long)'D' << 0) | ((long)'A' << 16) | ((long)'T' << 32) | ((long)'A' << 48)))
                            ^ 0L) != 0)
                        {
                            s.__DeclarationOrderLoss("WRITTEN-READ-NV-DATA");
                        }
                        // 22 = "</" plus the 20-character name.
                        s.i += 22;
                        if (((ushort)'>') == *(ushort*)(s.p1 + s.i * 2))
                        {
                            s.i++;
                        }
                        else
                        {
                            s.__R();
                        }
                    }
                }
                s.__SPI--;
                s.__Ws();
                #endregion
                #region VARIATION-POINT
                // Last child, parsed by VARIATION_POINT rather than a reference type.
                s.__SPI++;
                s.__SP[s.__SPI] = "VARIATION-POINT";
                // 17 = '<' plus the 15-character name, plus one.
                s.__Require(17);
                // The test at offset 10 checks '-', the ninth name character. Three 64-bit groups,
                // a uint ("IN") and a ushort ("T") cover the 15 characters.
                if ((((ushort)'<') == *(ushort*)(s.p1 + s.i * 2) && ((ushort)'-') == *(ushort*)(s.p1 + (s.i + 10) * 2)) &&
                    ((*(long*)(s.p1 + (s.i + 1) * 2)) ^ (((long)'V') | ((long)'A' << 16) | ((long)'R' << 32) | ((long)'I' << 48)) |
                    (*(long*)(s.p1 + (s.i + 5) * 2)) ^ (((long)'A' << 0) | ((long)'T' << 16) | ((long)'I' << 32) | ((long)'O' << 48)) |
                    (*(long*)(s.p1 + (s.i + 9) * 2)) ^ (((long)'N' << 0) | ((long)'-' << 16) | ((long)'P' << 32) | ((long)'O' << 48)) |
                    ((*(uint*)(s.p1 + (s.i + 13) * 2)) ^ (((uint)'I' << 0) | ((uint)'N' << 16))) |
                    ((*(ushort*)(s.p1 + (s.i + 15) * 2)) ^ ((uint)'T')) ^ 0L)
                    == 0 && s.__B(16))
                {
                    // 16 = '<' plus the 15-character name.
                    s.i += 16;
                    bool bPost;
                    // Same bPost protocol as the reference children: a true result leaves
                    // "</VARIATION-POINT>" for this block to match.
                    r.m_VARIATION_POINT = VARIATION_POINT._sFromXml(s, out bPost);
                    if (bPost)
                    {
                        s.__Require(18);
                        if (((((*(uint*)(s.p1 + s.i * 2)) ^ (((uint)'<') | (((uint)'/') << 16))) |
                            (*(long*)(s.p1 + (s.i + 2) * 2)) ^ (((long)'V') | ((long)'A' << 16) | ((long)'R' << 32) | ((long)'I' << 48)) |
                            (*(long*)(s.p1 + (s.i + 6) * 2)) ^ (((long)'A' << 0) | ((long)'T' << 16) | ((long)'I' << 32) | ((long)'O' << 48)) |
                            (*(long*)(s.p1 + (s.i + 10) * 2)) ^ (((long)'N' << 0) | ((long)'-' << 16) | ((long)'P' << 32) | ((long)'O' << 48)) |
                            ((*(uint*)(s.p1 + (s.i + 14) * 2)) ^ (((uint)'I' << 0) | ((uint)'N' << 16))) |
                            ((*(ushort*)(s.p1 + (s.i + 16) * 2)) ^ ((uint)'T')))
                            ^ 0L) != 0)
                        {
                            s.__DeclarationOrderLoss("VARIATION-POINT");
                        }
                        // 17 = "</" plus the 15-character name.
                        s.i += 17;
                        if (((ushort)'>') == *(ushort*)(s.p1 + s.i * 2))
                        {
                            s.i++;
                        }
                        else
                        {
                            s.__R();
                        }
                    }
                }
                // The stack is back to the depth it had before the first child.
                s.__SPI--;
                #endregion
                // Skips whitespace so the caller's closing-tag match for this element starts at
                // "</". bScanEndTag stays true, so the caller does that match.
                s.__Ws();
            }
            else
            {
                // The empty-element branch also skips trailing whitespace before returning.
                s.__Ws();
            }
            // Every field that was not found stays null, and the writer then omits it.
            return r;
        }
        #endregion
    }
}
