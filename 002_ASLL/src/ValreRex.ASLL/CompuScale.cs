/*
 * COMPU_SCALE holds optional child values plus the S and T attributes, and turns them into XML
 * text and back. ToXml writes the open tag with an optional xsi:type and the attributes, then each
 * non-null child in one fixed order, then the close tag. FromXml reads S and T in any order,
 * rejecting a repeat, then, if the element has content, tries each child once in that same order,
 * so a child found out of order is not taken by its slot. Parsing shares the scanner's character
 * buffer, its position index and a stack of element names pushed and popped around most children.
 */
using ValreRex.Xml.Dialects.File_CompuScale;
using ValreRex.Xml.Helper;
#pragma warning disable 0162
#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public partial class COMPU_SCALE : ARObjectBase
    {
        /// <summary>
        /// Child fields all start null and stay null unless set through a property or found by
        /// FromXml; ToXml skips every null child, so each one is optional in both directions.
        /// </summary>
        protected IDENTIFIER m_SHORT_LABEL;
        protected C_IDENTIFIER m_SYMBOL;
        protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
        protected POSITIVE_INTEGER m_MASK;
        protected LIMIT m_LOWER_LIMIT;
        protected LIMIT m_UPPER_LIMIT;
        protected COMPU_CONST m_COMPU_INVERSE_VALUE;
        /// <summary>
        /// FromXml stores a COMPU_SCALE_NESTED_SEQ, a COMPU_SCALE_NESTED_SEQ2 or null here. The
        /// property setter accepts any object, but ToXml writes the value only when it casts to one
        /// of those two types, so anything else is left out of the output without error.
        /// </summary>
        protected object m_Choice;
        protected VARIATION_POINT m_VARIATION_POINT;
        public IDENTIFIER SHORT_LABEL
        {
            get { return m_SHORT_LABEL; }
            set { m_SHORT_LABEL = value; }
        }
        public C_IDENTIFIER SYMBOL
        {
            get { return m_SYMBOL; }
            set { m_SYMBOL = value; }
        }
        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
        {
            get { return m_DESC; }
            set { m_DESC = value; }
        }
        public POSITIVE_INTEGER MASK
        {
            get { return m_MASK; }
            set { m_MASK = value; }
        }
        public LIMIT LOWER_LIMIT
        {
            get { return m_LOWER_LIMIT; }
            set { m_LOWER_LIMIT = value; }
        }
        public LIMIT UPPER_LIMIT
        {
            get { return m_UPPER_LIMIT; }
            set { m_UPPER_LIMIT = value; }
        }
        public COMPU_CONST COMPU_INVERSE_VALUE
        {
            get { return m_COMPU_INVERSE_VALUE; }
            set { m_COMPU_INVERSE_VALUE = value; }
        }
        public object Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        /// <summary>
        /// Writes the whole element through the internal writer below and then appends a CR LF pair
        /// after the close tag, so consecutive elements end up on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the element without the trailing line break; children are written in the same
        /// order in which FromXml looks for them, so each one lands in the position the parser
        /// expects.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The sum is computed before any text is written and passed, as uint, to the writer.
            // Example: tag "COMPU-SCALE" (11 chars), S null and T of 3 chars gives 5 + 11 + 5 + 0
            // + 5 + 24 + 11 + 12 = 73. A null S or T adds nothing for its length part, but the
            // fixed 5 after it is still counted.
            int nCapacity = 5 + sTag.Length + 5
                            + (m_S == null ? 0 : m_S.Length * 8) + 5
                            + (m_T == null ? 0 : m_T.Length * 8) + 11 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The type attribute is left out only when sType is exactly "COMPU-SCALE"; any other
            // value, including an empty string, adds it with the fixed value "COMPU-SCALE".
            if (sType != "COMPU-SCALE")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"COMPU-SCALE\"");
            // Each attribute is written only when set; the name, equals sign and opening quote go
            // out as literal text, the value through a separate writer method, then the closing
            // quote.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The open tag always ends with '>' and a line break, even when every child is null,
            // so this method never produces a self-closing tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_LABEL != null)
                m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
            if (m_SYMBOL != null)
                m_SYMBOL.ToXml(sbXml, "SYMBOL", "C-IDENTIFIER");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_MASK != null)
                m_MASK.ToXml(sbXml, "MASK", "POSITIVE-INTEGER");
            if (m_LOWER_LIMIT != null)
                m_LOWER_LIMIT.ToXml(sbXml, "LOWER-LIMIT", "LIMIT");
            if (m_UPPER_LIMIT != null)
                m_UPPER_LIMIT.ToXml(sbXml, "UPPER-LIMIT", "LIMIT");
            if (m_COMPU_INVERSE_VALUE != null)
                m_COMPU_INVERSE_VALUE.ToXml(sbXml, "COMPU-INVERSE-VALUE", "COMPU-CONST");
            // The choice is written by trying both casts in turn; each nested sequence is given an
            // empty string as its tag.
            COMPU_SCALE_NESTED_SEQ nestedSeq = m_Choice as COMPU_SCALE_NESTED_SEQ;
            if (nestedSeq != null)
                nestedSeq.ToXml(sbXml, "");
            COMPU_SCALE_NESTED_SEQ2 nestedSeq2 = m_Choice as COMPU_SCALE_NESTED_SEQ2;
            if (nestedSeq2 != null)
                nestedSeq2.ToXml(sbXml, "");
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            // The close tag is written with the same sTag that opened the element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a standalone string: a scanner is built over sXml with the element name
        /// "COMPU-SCALE" and false, disposed by the using block whether parsing returns or throws,
        /// and the end-tag flag from the inner parser is dropped.
        /// </summary>
        public static COMPU_SCALE FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COMPU-SCALE", false))
                return FromXml(s, out bool bEndTag);
        }
        /// <summary>
        /// Builds a new object, reads the open tag's attributes, and then, when the element has
        /// content, reads children. bScanEndTag is true after a plain '&gt;', and otherwise takes
        /// whatever __nfe493f531edc16447b242354 returns at a '/'. Child parsers are called with the
        /// same contract, and this method checks their close tags itself when their flag is true.
        /// </summary>
        internal static unsafe COMPU_SCALE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            COMPU_SCALE obj = new COMPU_SCALE();
            // These flags let each of S and T appear once; a second S= or T= in the same tag
            // throws XmlScanException with Error.ClassAttrib and the attribute name.
            bool bHasS = false;
            bool bHasT = false;
            for (; ; )
            {
                // Each pass tests for S first and then for T; the test needs the name char
                // followed directly by '=', so "S=" matches while a longer name such as "SX="
                // fails at the second char and is not taken as S.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                // The attribute name being tried is stored in the scanner before each test and set
                // back to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'S' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '=')
                {
                    // Skips the two chars of name and '=' so the value read starts right after
                    // them.
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasS)
                        throw new XmlScanException(Error.ClassAttrib, "S", s.__nc56c8504fd170a4b9af90909);
                    // The value is read by __n895a7a184db74916e849a5ff, and the flag is set only
                    // after that call returns.
                    obj.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                    // continue restarts the loop so the next attribute, in any order, is tested
                    // again for S and T.
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'T' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasT)
                        throw new XmlScanException(Error.ClassAttrib, "T", s.__nc56c8504fd170a4b9af90909);
                    obj.m_T = s.__n895a7a184db74916e849a5ff();
                    bHasT = true;
                    continue;
                }
                // && binds tighter than ||, so the loop stops at '>' or at the pair "/>", not at a
                // lone '/'. Any other position is passed to __n81a45d805e05f83160c284ff before the
                // next pass, so attributes other than S and T do not end the loop.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
                    break;
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // The default true covers the '>' case, where the index steps past '>' and children
            // follow; at "/>" the flag instead takes the result of __nfe493f531edc16447b242354,
            // and only a true result leads to the child reads below.
            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            //Optional Sequence Children
            if (bScanEndTag)
            {
                // Each child below follows the same steps: push its name by incrementing the depth
                // counter and storing at the new index, test for '<' and the first letter, confirm
                // the rest of the name, parse, check the close tag when the child parser reports
                // one, and pop. The __n25847212264bcb4a2fbc2383 argument is the name length plus
                // two before the open test and plus three before the close test: 13 and 14 for the
                // 11-char SHORT-LABEL.
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-LABEL";
                s.__n25847212264bcb4a2fbc2383(13);
                bool bShortLabelEndTag;
                // The single-char tests short-circuit before the wide reads. Each pointer read
                // takes four chars as a ulong or two as a uint, XORs them with a constant and ORs
                // the result with the rest, so the whole expression is zero only when every
                // compared chunk matches; reads at offsets 1, 5 and 9 plus one char at 11 cover
                // the 11 chars after '<'. __nc8d19c0233e2ff22d8e08c18(12) must also return true.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'S'
                    && ((*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x0052004F00480053ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 0x0041004C002D0054ul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 0x00450042u) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 11] ^ 'L')) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    // Moves the index past '<' and the 11-char name (12 chars) so the child parser
                    // starts at the rest of the open tag.
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    obj.m_SHORT_LABEL = IDENTIFIER.aed(s, out bShortLabelEndTag);
                    // The close tag is checked here only when the child parser reports one;
                    // otherwise the index is left where the parser put it.
                    if (bShortLabelEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        // The close test compares the chars at the index with constants in the
                        // same XOR-and-OR manner, over 13 chars in all; any difference calls
                        // __ne0e72642323c3b9944a1ee93 with "SHORT-LABEL".
                        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x002F003Cu)
                                | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x0052004F00480053ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 0x0041004C002D0054ul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 0x00450042u) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12] ^ 'L')) != 0)
                            s.__ne0e72642323c3b9944a1ee93("SHORT-LABEL");
                        // Steps over the 13 chars just compared, then past '>' if it is there,
                        // else hands the position to __nf4a8642634f5dd9ed1159f35.
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Pops the name on both paths, whether or not the child was found, so every push
                // in this sequence is matched by a pop.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYMBOL";
                s.__n25847212264bcb4a2fbc2383(8);
                bool bSymbolEndTag;
                // Same pattern for the 6-char SYMBOL: one ulong at offset 1 and one uint at offset
                // 5 cover chars 1 to 6, the open step is 7 and the close step 8.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'S'
                    && ((*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x0042004D00590053ul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 0x004C004Fu)) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(7))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 7;
                    obj.m_SYMBOL = C_IDENTIFIER.bum(s, out bSymbolEndTag);
                    if (bSymbolEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(9);
                        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x002F003Cu)
                                | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x0042004D00590053ul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 0x004C004Fu)) != 0)
                            s.__ne0e72642323c3b9944a1ee93("SYMBOL");
                        s.__nfbf985a0b409cfd823ca7453 += 8;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6);
                bool bDescEndTag;
                // DESC is four chars, so one ulong read at offset 1 covers the whole name; the
                // open step is 5 and the close step 6.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'D'
                    && (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x0043005300450044ul) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEndTag);
                    if (bDescEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x002F003Cu)
                                | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x0043005300450044ul)) != 0)
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MASK";
                s.__n25847212264bcb4a2fbc2383(6);
                bool bMaskEndTag;
                // MASK repeats the DESC layout with its own constant and is parsed by
                // POSITIVE_INTEGER.odk.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'M'
                    && (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x004B00530041004Dul) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    obj.m_MASK = POSITIVE_INTEGER.odk(s, out bMaskEndTag);
                    if (bMaskEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x002F003Cu)
                                | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x004B00530041004Dul)) != 0)
                            s.__ne0e72642323c3b9944a1ee93("MASK");
                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LOWER-LIMIT";
                s.__n25847212264bcb4a2fbc2383(13);
                bool bLowerLimitEndTag;
                // LOWER-LIMIT has the 11-char layout of SHORT-LABEL; if only UPPER-LIMIT is
                // present, the first-letter test fails here and this slot stays null.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L'
                    && ((*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x00450057004F004Cul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 0x0049004C002D0052ul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 0x0049004Du) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 11] ^ 'T')) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    obj.m_LOWER_LIMIT = LIMIT.ibc(s, out bLowerLimitEndTag);
                    if (bLowerLimitEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x002F003Cu)
                                | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x00450057004F004Cul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 0x0049004C002D0052ul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 0x0049004Du) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12] ^ 'T')) != 0)
                            s.__ne0e72642323c3b9944a1ee93("LOWER-LIMIT");
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UPPER-LIMIT";
                s.__n25847212264bcb4a2fbc2383(13);
                bool bUpperLimitEndTag;
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'U'
                    && ((*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x0045005000500055ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 0x0049004C002D0052ul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 0x0049004Du) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 11] ^ 'T')) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    // Same parser as LOWER_LIMIT; only the tag test tells the two apart, and the
                    // two fields are filled independently.
                    obj.m_UPPER_LIMIT = LIMIT.ibc(s, out bUpperLimitEndTag);
                    if (bUpperLimitEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x002F003Cu)
                                | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x0045005000500055ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 0x0049004C002D0052ul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 0x0049004Du) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12] ^ 'T')) != 0)
                            s.__ne0e72642323c3b9944a1ee93("UPPER-LIMIT");
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COMPU-INVERSE-VALUE";
                s.__n25847212264bcb4a2fbc2383(21);
                bool bInverseValueEndTag;
                // COMPU-INVERSE-VALUE is 19 chars: four ulong reads at offsets 1, 5, 9 and 13, one
                // uint at 17 and one char at 19; the open step is 20 and the close step 21.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'C'
                    && ((*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x0050004D004F0043ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 0x004E0049002D0055ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 0x0053005200450056ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13] ^ 0x00410056002D0045ul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17] ^ 0x0055004Cu) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 19] ^ 'E')) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(20))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    obj.m_COMPU_INVERSE_VALUE = COMPU_CONST.cog(s, out bInverseValueEndTag);
                    if (bInverseValueEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x002F003Cu)
                                | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x0050004D004F0043ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 0x004E0049002D0055ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 0x0053005200450056ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14] ^ 0x00410056002D0045ul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18] ^ 0x0055004Cu) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 20] ^ 'E')) != 0)
                            s.__ne0e72642323c3b9944a1ee93("COMPU-INVERSE-VALUE");
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                {
                    // Both nested sequence parsers are called in turn, with no name pushed, and a
                    // null result is treated as not present. Since choice starts null, only a
                    // second non-null result, from COMPU_SCALE_NESTED_SEQ2 after
                    // COMPU_SCALE_NESTED_SEQ succeeded, throws XmlScanException with
                    // Error.ChoiceLoop.
                    object choice = null;
                    object seq;
                    bool bSeqEndTag;
                    seq = COMPU_SCALE_NESTED_SEQ.cou(s, out bSeqEndTag);
                    if (seq != null)
                    {
                        if (choice != null)
                            throw new XmlScanException(Error.ChoiceLoop, "", s.__nc56c8504fd170a4b9af90909);
                        choice = seq;
                    }
                    {
                        var discard = bSeqEndTag;
                    }
                    object seq2;
                    bool bSeq2EndTag;
                    seq2 = COMPU_SCALE_NESTED_SEQ2.cow(s, out bSeq2EndTag);
                    if (seq2 != null)
                    {
                        if (choice != null)
                            throw new XmlScanException(Error.ChoiceLoop, "", s.__nc56c8504fd170a4b9af90909);
                        choice = seq2;
                    }
                    {
                        var discard = bSeq2EndTag;
                    }
                    // m_Choice gets whichever sequence was found, or null when neither was.
                    obj.m_Choice = choice;
                }
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                // VARIATION-POINT is 15 chars: ulong reads at 1, 5 and 9, a uint at 13 and a char
                // at 15; the open step is 16 and the close step 17.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'V'
                    && ((*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x0049005200410056ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 0x004F004900540041ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 0x004F0050002D004Eul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13] ^ 0x004E0049u) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 15] ^ 'T')) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    // The end-tag flag is declared inline here and, as with the other children,
                    // decides whether the close tag is checked below.
                    obj.m_VARIATION_POINT = VARIATION_POINT.afy(s, out bool bVariationPointEndTag);
                    if (bVariationPointEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x002F003Cu)
                                | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x0049005200410056ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 0x004F004900540041ul) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 0x004F0050002D004Eul) | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14] ^ 0x004E0049u) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 16] ^ 'T')) != 0)
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // This pop matches the push made for VARIATION-POINT, and
                // __n5e747b5623309ecb8547ce49 is then called once more, as it is on the path with
                // no content.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            // Children not found stay null; when bScanEndTag is false no child is read at all, and
            // the object is returned with only S and T possibly set.
            return obj;
        }
        /// <summary>
        /// The parameterless constructor leaves every field null; FromXml builds on it and fills
        /// only what it finds.
        /// </summary>
        public COMPU_SCALE() { }
    }
}
#pragma warning restore 0162
#pragma warning restore 1591
