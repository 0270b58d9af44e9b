/*
 * Reads and writes one XML element type and a wrapper around a list of its child elements, using a
 * scanner over a buffer of 16-bit characters and a streaming writer. Writing goes top-down: the
 * outer element emits its tag and optional S and T attributes, then each non-null child in a fixed
 * order, and the wrapper emits one entry per non-null list item. Reading follows the same order:
 * each FromXmlScan starts just after an element name, consumes its attributes and content, and
 * reports through its out flag whether content was opened, in which case the caller must check and
 * consume the matching end tag. Both classes share the scanner's position, tag depth and tag
 * stack, so every step must leave the position exactly past what it consumed.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULER_NAME_PREFIX;
using System.Collections.Generic;
using System.Text;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ValreRex.ASLL
{
    public class BSW_SCHEDULER_NAME_PREFIXSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element without children keeps a null
        /// list rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Returns the address of the current scan position; m_nScan counts 16-bit units, not
        /// bytes, so every offset below is in characters.
        /// </summary>
        private static unsafe ushort* ScanPointer(XmlScanState s)
        {
            return (ushort*)s.m_pBuffer + s.m_nScan;
        }

        #region ToXml

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only the public entry points call Verify; the internal Inner and Scan methods skip
            // it.
            RuntimeCheck.Verify();
            ToXmlInner(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag only: '<', the tag and '>' plus CRLF take 4 + tag
            // length, e.g. 24 for a 20-character tag, under the 25 reserved; each item reserves
            // its own space when written.
            int nSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if(m_SHORT_NAME_FRAGMENT!=null)
            {
                foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped silently, so they are not written and
                    // do not appear when the output is read back.
                    if(item!=null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        #endregion

        #region FromXml

        public static BSW_SCHEDULER_NAME_PREFIXSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The using block disposes the scanner once parsing returns, including when the parse
            // throws.
            using(var s = new XmlScanState(sXml, "SHORT-NAME-FRAGMENTS", false))
                return BSW_SCHEDULER_NAME_PREFIXSHORT_NAME_FRAGMENTS.FromXmlScan(s, out _);
        }

        internal static unsafe BSW_SCHEDULER_NAME_PREFIXSHORT_NAME_FRAGMENTS FromXmlScan(XmlScanState s, out bool bScanEndTag)
        {
            var p = new BSW_SCHEDULER_NAME_PREFIXSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right away means content follows; otherwise ScanTagEnd decides, and when it
            // returns false no children are read and the result keeps a null list.
            if(*ScanPointer(s)==(ushort)('>'))
                s.m_nScan++;
            else
                bScanEndTag = s.ScanTagEnd();
            if(bScanEndTag)
            {
                s.m_nTagDepth++;
                // The depth is raised and the child name recorded for the whole loop, then
                // restored after it, so the stack matches the nesting while items are parsed.
                s.m_TagStack[s.m_nTagDepth] = "SHORT-NAME-FRAGMENT";
                for(;;)
                {
                    s.SkipWhiteSpace();
                    // The test below reads positions 0 to 19 and IsNameEnd looks at position 20,
                    // so 21 units must be available.
                    s.CheckScan(21);
                    // Each wide read is compared by subtraction against a fixed constant and the
                    // differences are ORed, so the whole test passes only when every difference is
                    // zero; the single-character check in front cheaply rejects most other tags.
                    if((*ScanPointer(s)==(ushort)('<'))&&(ScanPointer(s)[1]==(ushort)('S'))&&
                        (((*((ulong*)(ScanPointer(s)+1))-23081287397408851UL)
                        |(*((ulong*)(ScanPointer(s)+5))-18296208496590932UL)
                        |(*((ulong*)(ScanPointer(s)+9))-19703441647796301UL)
                        |(*((ulong*)(ScanPointer(s)+13))-21673878153658450UL)
                        |(ulong)(*((uint*)(ScanPointer(s)+17))-5111877U)
                        |(ulong)(*(ScanPointer(s)+19)-84U))==0UL)&&
                        s.IsNameEnd(20))
                    {
                        // Moves past the 20 units just matched, leaving the scanner where the
                        // item's FromXmlScan expects to begin.
                        s.m_nScan+=20;
                        if(p.m_SHORT_NAME_FRAGMENT==null)
                            p.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        // The item parser consumes the item's attributes and content but not its
                        // end tag; its flag says whether that end tag must be read here.
                        p.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScan(s, out var bFragmentEndTag));
                        if(bFragmentEndTag)
                        {
                            // The end-tag test reads positions 0 to 20, and after skipping 21
                            // units position 21 is checked for '>', hence 22.
                            s.CheckScan(22);
                            if(((ulong)(*((uint*)ScanPointer(s))-3080252U)
                                |(*((ulong*)(ScanPointer(s)+2))-23081287397408851UL)
                                |(*((ulong*)(ScanPointer(s)+6))-18296208496590932UL)
                                |(*((ulong*)(ScanPointer(s)+10))-19703441647796301UL)
                                |(*((ulong*)(ScanPointer(s)+14))-21673878153658450UL)
                                |(ulong)(*((uint*)(ScanPointer(s)+18))-5111877U)
                                |(ulong)(*(ScanPointer(s)+20)-84U))!=0UL)
                                s.EndTagMismatch("SHORT-NAME-FRAGMENT");
                            // Skips the 21 units just compared; a '>' right after closes the tag,
                            // otherwise ScanEndTagClose handles what lies between.
                            s.m_nScan+=21;
                            if(*ScanPointer(s)==(ushort)('>'))
                                s.m_nScan++;
                            else
                                s.ScanEndTagClose();
                        }
                    }
                    else
                        break;
                }
                // Shrinks the list's capacity to its final count once no further items can be
                // added.
                if(p.m_SHORT_NAME_FRAGMENT!=null)
                    p.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Restores the depth raised before the loop, so the caller sees the same depth it
                // passed in.
                s.m_nTagDepth--;
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            return p;
        }

        #endregion

    }

    public partial class BSW_SCHEDULER_NAME_PREFIX: ARReferrable
    {
        /// <summary>
        /// Optional wrapper; when null, nothing is written for it and parsing leaves it null if the
        /// element is absent.
        /// </summary>
        protected BSW_SCHEDULER_NAME_PREFIXSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

        public BSW_SCHEDULER_NAME_PREFIXSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return this.m_SHORT_NAME_FRAGMENTS; }
            set { this.m_SHORT_NAME_FRAGMENTS = value; }
        }

        protected C_IDENTIFIER m_SYMBOL = null;

        public C_IDENTIFIER SYMBOL
        {
            get { return this.m_SYMBOL; }
            set { this.m_SYMBOL = value; }
        }

        protected VARIATION_POINT m_VARIATION_POINT = null;

        public VARIATION_POINT VARIATION_POINT
        {
            get { return this.m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }

        private static unsafe ushort* ScanPointer(XmlScanState s)
        {
            return (ushort*)s.m_pBuffer + s.m_nScan;
        }

        #region ToXml

        /// <summary>
        /// Generates the XML element for this class.
        /// </summary>
        /// <param name="sbXml">The StringBuilder object where the XML text is appended to.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with its attributes, then the children in the same order
        /// FromXmlScan expects them: SHORT-NAME, SHORT-NAME-FRAGMENTS, SYMBOL, VARIATION-POINT.
        /// </summary>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate, e.g. tag length 25, S of length 2 and no T: 5+25+5+16+5+0+25+12 = 93
            // units.
            int nSize = 5 + sTag.Length + 5 + (m_S!=null ? m_S.Length*8 : 0) + 5 + (m_T!=null ? m_T.Length*8 : 0) + 25 + 12;
            sbXml.EnsureCapacity((uint)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type name.
            if(sType!="BSW-SCHEDULER-NAME-PREFIX")
                sbXml.Append(" xsi:type=\"BSW-SCHEDULER-NAME-PREFIX\"");
            if(m_S!=null)
            {
                sbXml.Append(" S=\"");
                // Attribute values go through AppendEscaped, unlike the tag name, which is
                // appended as given.
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if(m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            if(m_SHORT_NAME!=null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if(m_SHORT_NAME_FRAGMENTS!=null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if(m_SYMBOL!=null)
                m_SYMBOL.ToXml(sbXml, "SYMBOL", "C-IDENTIFIER");
            if(m_VARIATION_POINT!=null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            sbXml.AppendEndTag(sTag);
        }

        #endregion

        #region FromXml

        /// <summary>
        /// Creates an instance of this class from the specified XML text.
        /// </summary>
        public static BSW_SCHEDULER_NAME_PREFIX FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using(var s = new XmlScanState(sXml, "BSW-SCHEDULER-NAME-PREFIX", false))
                return BSW_SCHEDULER_NAME_PREFIX.FromXmlScan(s, out _);
        }

        /// <summary>
        /// The scanner must sit right after the element name; attributes come first, then children
        /// in a fixed order, and any child out of that order is not matched at its turn.
        /// </summary>
        internal static unsafe BSW_SCHEDULER_NAME_PREFIX FromXmlScan(XmlScanState s, out bool bScanEndTag)
        {
            var p = new BSW_SCHEDULER_NAME_PREFIX();
            bool bHasS = false;
            bool bHasT = false;
            // Loops over attributes until '>' or '/>' is reached; anything other than S or T is
            // passed to SkipAttribute.
            for(;;)
            {
                s.SkipWhiteSpace();
                s.CheckScan(2);
                // m_sAttribute names the attribute being examined while the value is scanned, and
                // is cleared once all attributes are read.
                s.m_sAttribute = "S";
                // Reads two characters as one 32-bit value and compares them with a fixed
                // constant, then skips both on a match.
                if(*((uint*)ScanPointer(s))==3997779U)
                {
                    s.m_nScan+=2;
                    // A repeated S raises DuplicateAttribute at the current position instead of
                    // overwriting the first value.
                    if(bHasS)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Position);
                    p.m_S = s.ScanAttributeValue();
                    bHasS = true;
                }
                else
                {
                    s.m_sAttribute = "T";
                    if(*((uint*)ScanPointer(s))==3997780U)
                    {
                        s.m_nScan+=2;
                        if(bHasT)
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Position);
                        p.m_T = s.ScanAttributeValue();
                        bHasT = true;
                    }
                    else
                        if((*ScanPointer(s)==(ushort)('>'))||
                            ((*ScanPointer(s)==(ushort)('/'))&&
                            (ScanPointer(s)[1]==(ushort)('>'))))
                            break;
                        else
                            s.SkipAttribute();
                }
            }
            s.m_sAttribute = null;
            bScanEndTag = true;
            // The same split as in the wrapper: '>' means content follows, otherwise
            // ScanStartTagEnd decides whether any does.
            if(*ScanPointer(s)==(ushort)('>'))
                s.m_nScan++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            if(bScanEndTag)
            {
                s.SkipWhiteSpace();
                s.m_nTagDepth++;
                // Each child slot raises the depth, records its name and lowers the depth
                // afterwards, whether or not the child was found.
                s.m_TagStack[s.m_nTagDepth] = "SHORT-NAME";
                // The test reads positions 0 to 10 and IsNameEnd looks at 11, so 12 units are
                // required.
                s.CheckScan(12);
                if((*ScanPointer(s)==(ushort)('<'))&&(ScanPointer(s)[2]==(ushort)('H'))&&
                    (((*((ulong*)(ScanPointer(s)+1))-23081287397408851UL)
                    |(*((ulong*)(ScanPointer(s)+5))-18296208496590932UL)
                    |(ulong)(*((uint*)(ScanPointer(s)+9))-4522061U))==0UL)&&
                    s.IsNameEnd(11))
                {
                    s.m_nScan+=11;
                    // Stores the parsed value through the field of that name, which is set here
                    // and written first by ToXmlInner.
                    p.m_SHORT_NAME = IDENTIFIER.FromXmlScan(s, out var bShortNameEndTag);
                    if(bShortNameEndTag)
                    {
                        s.CheckScan(13);
                        if(((ulong)(*((uint*)ScanPointer(s))-3080252U)
                            |(*((ulong*)(ScanPointer(s)+2))-23081287397408851UL)
                            |(*((ulong*)(ScanPointer(s)+6))-18296208496590932UL)
                            |(ulong)(*((uint*)(ScanPointer(s)+10))-4522061U))!=0UL)
                            s.EndTagMismatch("SHORT-NAME");
                        s.m_nScan+=12;
                        if(*ScanPointer(s)==(ushort)('>'))
                            s.m_nScan++;
                        else
                            s.ScanEndTagClose();
                    }
                }
                else
                    throw new XmlScanException(Error.MissingTag, "SHORT-NAME", s.Position);
                s.m_nTagDepth--;
                s.SkipWhiteSpace();
                s.m_nTagDepth++;
                s.m_TagStack[s.m_nTagDepth] = "SHORT-NAME-FRAGMENTS";
                s.CheckScan(22);
                // The same packed-constant test as before, here over positions 1 to 20 with the
                // name end at 21.
                if((*ScanPointer(s)==(ushort)('<'))&&(ScanPointer(s)[2]==(ushort)('H'))&&
                    (((*((ulong*)(ScanPointer(s)+1))-23081287397408851UL)
                    |(*((ulong*)(ScanPointer(s)+5))-18296208496590932UL)
                    |(*((ulong*)(ScanPointer(s)+9))-19703441647796301UL)
                    |(*((ulong*)(ScanPointer(s)+13))-21673878153658450UL)
                    |(*((ulong*)(ScanPointer(s)+17))-23362783849349189UL))==0UL)&&
                    s.IsNameEnd(21))
                {
                    s.m_nScan+=21;
                    // When the wrapper's flag is true, its end tag is checked and consumed here,
                    // with the same skip-then-'>' handling as the other children.
                    p.m_SHORT_NAME_FRAGMENTS = BSW_SCHEDULER_NAME_PREFIXSHORT_NAME_FRAGMENTS.FromXmlScan(s, out var bFragmentsEndTag);
                    if(bFragmentsEndTag)
                    {
                        s.CheckScan(23);
                        if(((ulong)(*((uint*)ScanPointer(s))-3080252U)
                            |(*((ulong*)(ScanPointer(s)+2))-23081287397408851UL)
                            |(*((ulong*)(ScanPointer(s)+6))-18296208496590932UL)
                            |(*((ulong*)(ScanPointer(s)+10))-19703441647796301UL)
                            |(*((ulong*)(ScanPointer(s)+14))-21673878153658450UL)
                            |(*((ulong*)(ScanPointer(s)+18))-23362783849349189UL))!=0UL)
                            s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
                        s.m_nScan+=22;
                        if(*ScanPointer(s)==(ushort)('>'))
                            s.m_nScan++;
                        else
                            s.ScanEndTagClose();
                    }
                }
                s.m_nTagDepth--;
                s.SkipWhiteSpace();
                s.m_nTagDepth++;
                s.m_TagStack[s.m_nTagDepth] = "SYMBOL";
                // The test reads positions 0 to 6 and IsNameEnd looks at 7, so 8 units are
                // required.
                s.CheckScan(8);
                if((*ScanPointer(s)==(ushort)('<'))&&(ScanPointer(s)[2]==(ushort)('Y'))&&
                    (((*((ulong*)(ScanPointer(s)+1))-18577679181217875UL)
                    |(ulong)(*((uint*)(ScanPointer(s)+5))-4980815U))==0UL)&&
                    s.IsNameEnd(7))
                {
                    s.m_nScan+=7;
                    p.m_SYMBOL = C_IDENTIFIER.FromXmlScan(s, out var bSymbolEndTag);
                    if(bSymbolEndTag)
                    {
                        s.CheckScan(9);
                        // After the comparison, 8 units are skipped and position 8 is checked for
                        // '>', which is why 9 units were requested.
                        if(((ulong)(*((uint*)ScanPointer(s))-3080252U)
                            |(*((ulong*)(ScanPointer(s)+2))-18577679181217875UL)
                            |(ulong)(*((uint*)(ScanPointer(s)+6))-4980815U))!=0UL)
                            s.EndTagMismatch("SYMBOL");
                        s.m_nScan+=8;
                        if(*ScanPointer(s)==(ushort)('>'))
                            s.m_nScan++;
                        else
                            s.ScanEndTagClose();
                    }
                }
                s.m_nTagDepth--;
                s.SkipWhiteSpace();
                s.m_nTagDepth++;
                s.m_TagStack[s.m_nTagDepth] = "VARIATION-POINT";
                s.CheckScan(17);
                // The last optional child, tested with the same packed-constant comparison;
                // nothing after it is read here.
                if((*ScanPointer(s)==(ushort)('<'))&&(ScanPointer(s)[2]==(ushort)('A'))&&
                    (((*((ulong*)(ScanPointer(s)+1))-20548025491456086UL)
                    |(*((ulong*)(ScanPointer(s)+5))-22236836698259521UL)
                    |(*((ulong*)(ScanPointer(s)+9))-22236866760474702UL)
                    |(ulong)(*((uint*)(ScanPointer(s)+13))-5111881U)
                    |(ulong)(*(ScanPointer(s)+15)-84U))==0UL)&&
                    s.IsNameEnd(16))
                {
                    s.m_nScan+=16;
                    p.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlScan(s, out var bVariationPointEndTag);
                    if(bVariationPointEndTag)
                    {
                        s.CheckScan(18);
                        if(((ulong)(*((uint*)ScanPointer(s))-3080252U)
                            |(*((ulong*)(ScanPointer(s)+2))-20548025491456086UL)
                            |(*((ulong*)(ScanPointer(s)+6))-22236836698259521UL)
                            |(*((ulong*)(ScanPointer(s)+10))-22236866760474702UL)
                            |(ulong)(*((uint*)(ScanPointer(s)+14))-5111881U)
                            |(ulong)(*(ScanPointer(s)+16)-84U))!=0UL)
                            s.EndTagMismatch("VARIATION-POINT");
                        // Skips the compared end tag; position 17 is then checked for '>', within
                        // the 18 units requested.
                        s.m_nScan+=17;
                        if(*ScanPointer(s)==(ushort)('>'))
                            s.m_nScan++;
                        else
                            s.ScanEndTagClose();
                    }
                }
                s.m_nTagDepth--;
                // Leaves the scanner after trailing whitespace, so the caller's end-tag check
                // starts on the next markup.
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            // Returns the element with only the parts that were present; absent optional children
            // and attributes stay null.
            return p;
        }

        #endregion

    }
}
