/*
 * Writes a BSW-DEBUG-INFO element as XML text and reads one back from a character buffer, keeping
 * its child parts in settable fields. ToXml calls ToXmlElement, which writes the start tag with
 * optional S, T and UUID attributes, then each non-null child in a fixed order, then the end tag.
 * FromXml(string) wraps the text in an XmlStreamScanner and passes it to the scanner overload.
 * That overload takes the attributes in any order, then looks for the children in the same fixed
 * order by comparing raw UTF-16 code units at the scanner's position. Both directions call
 * VToolbox.INSTANCE.require() first, and every parsing step moves the scanner's shared position
 * and path stack.
 */
using ValreRex.Xml.Dialects.File_BSW_DEBUG_INFO;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_DEBUG_INFO : ARIdentifiable
    {
        /// <summary>
        /// Child written as SHORT-NAME-FRAGMENTS right after SHORT-NAME; when null the element is
        /// left out on write, and it stays null on read when the element is absent.
        /// </summary>
        protected BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        
        /// <summary>BSW Local Debug Datas.</summary>
        protected BSW_DEBUG_INFOLOCAL_DEBUG_DATAS m_LOCAL_DEBUG_DATAS;
        
        /// <summary>
        /// Child written as PARAMETER-ACCESSED-FOR-DEBUG-REFS after LOCAL-DEBUG-DATAS; null means
        /// omitted on write and absent on read.
        /// </summary>
        protected BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS m_PARAMETER_ACCESSED_FOR_DEBUG_REFS;
        
        /// <summary>
        /// Child written as VARIABLE-ACCESSED-FOR-DEBUG-REFS after the parameter refs; null means
        /// omitted on write and absent on read.
        /// </summary>
        protected BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFS m_VARIABLE_ACCESSED_FOR_DEBUG_REFS;
        
        /// <summary>
        /// Last child written and read; both ToXmlElement and FromXml handle it after every other
        /// child.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        
        /// <summary>
        /// Plain accessor with no checks; assigning null drops the element from the next ToXml
        /// output.
        /// </summary>
        public BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        
        /// <summary>BSW Local Debug Datas.</summary>
        public BSW_DEBUG_INFOLOCAL_DEBUG_DATAS LOCAL_DEBUG_DATAS
        {
            get { return m_LOCAL_DEBUG_DATAS; }
            set { m_LOCAL_DEBUG_DATAS = value; }
        }
        
        /// <summary>
        /// Plain accessor; the value is only used when it is non-null at write time.
        /// </summary>
        public BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS PARAMETER_ACCESSED_FOR_DEBUG_REFS
        {
            get { return m_PARAMETER_ACCESSED_FOR_DEBUG_REFS; }
            set { m_PARAMETER_ACCESSED_FOR_DEBUG_REFS = value; }
        }
        
        public BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFS VARIABLE_ACCESSED_FOR_DEBUG_REFS
        {
            get { return m_VARIABLE_ACCESSED_FOR_DEBUG_REFS; }
            set { m_VARIABLE_ACCESSED_FOR_DEBUG_REFS = value; }
        }
        
        /// <summary>
        /// Plain accessor; written with both the tag and the type name "VARIATION-POINT".
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        
        /// <summary>
        /// Public entry for writing: it makes the same VToolbox.INSTANCE.require() call that
        /// parsing makes, writes the whole element, then ends the output with CR LF so that
        /// consecutive elements start on new lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlElement(sbXml, sTag, sType);
            sbXml.WriteChar('\r', '\n');
        }
        
        /// <summary>
        /// Writes one element without a trailing line break, so a parent can nest it. sTag is the
        /// element name to use, and sType is the type name the caller expects. Attributes come in
        /// the order S, T, UUID, and children follow the same order that FromXml checks them in, so
        /// output read back by FromXml finds every child at its slot.
        /// </summary>
        override internal void ToXmlElement(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag before writing it: the constant parts are always
            // counted, and each non-null attribute value adds eight units per character. Example:
            // sTag "BSW-DEBUG-INFO" (14), S and T null, a 36-character UUID gives
            // 5+14+5+0+5+0+8+288+14+12 = 351.
            int nLen = 5 + sTag.Length + 5 + (((m_S != null))? m_S.Length * 8 : 0) + 5 + (((m_T != null))? m_T.Length * 8 : 0) + 8 + (((m_UUID != null))? m_UUID.Length * 8 : 0) + 14 + 12;
            // The estimate only covers the start tag; children reserve their own room when their
            // ToXml runs.
            sbXml.AddSpace(((uint)(nLen)));
            sbXml.WriteChar('<');
            sbXml.WriteChar(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs.
            // Passing sType "BSW-DEBUG-INFO" writes a bare tag, and any other value, including a
            // base type name, marks the element explicitly.
            if ((sType != "BSW-DEBUG-INFO"))
            {
                sbXml.WriteChar(" xsi:type=\"BSW-DEBUG-INFO\"");
            }
            // A null attribute is left out entirely, while an empty string still writes the
            // attribute with an empty value.
            if (((m_S != null)))
            {
                sbXml.WriteChar(" S=\"");
                sbXml.WriteText(m_S);
                sbXml.WriteChar('\"');
            }
            if (((m_T != null)))
            {
                sbXml.WriteChar(" T=\"");
                sbXml.WriteText(m_T);
                sbXml.WriteChar('\"');
            }
            if (((m_UUID != null)))
            {
                sbXml.WriteChar(" UUID=\"");
                sbXml.WriteText(m_UUID);
                sbXml.WriteChar('\"');
            }
            // The start tag is always closed and followed by CR LF, even when no child follows, so
            // this method never writes a self-closed element.
            sbXml.WriteChar('>', '\r', '\n');
            // SHORT-NAME is written only when set, but FromXml throws ExpectedStartTag when it is
            // missing, so an object written with a null short name cannot be read back by this
            // class.
            if (((m_SHORT_NAME != null)))
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (((m_SHORT_NAME_FRAGMENTS != null)))
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (((m_LONG_NAME != null)))
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (((m_DESC != null)))
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (((m_CATEGORY != null)))
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (((m_ADMIN_DATA != null)))
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (((m_INTRODUCTION != null)))
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (((m_ANNOTATIONS != null)))
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // The four children from here on belong to this type; the ones before them come in the
            // same sequence other identifiable elements use.
            if (((m_LOCAL_DEBUG_DATAS != null)))
            {
                m_LOCAL_DEBUG_DATAS.ToXml(sbXml, "LOCAL-DEBUG-DATAS");
            }
            if (((m_PARAMETER_ACCESSED_FOR_DEBUG_REFS != null)))
            {
                m_PARAMETER_ACCESSED_FOR_DEBUG_REFS.ToXml(sbXml, "PARAMETER-ACCESSED-FOR-DEBUG-REFS");
            }
            if (((m_VARIABLE_ACCESSED_FOR_DEBUG_REFS != null)))
            {
                m_VARIABLE_ACCESSED_FOR_DEBUG_REFS.ToXml(sbXml, "VARIABLE-ACCESSED-FOR-DEBUG-REFS");
            }
            if (((m_VARIATION_POINT != null)))
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Ends the element with sTag, matching the name used in the start tag, whatever sType
            // was.
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a complete BSW-DEBUG-INFO element from text and returns the new object. The
        /// scanner is disposed when parsing ends, including when an XmlScanException is thrown.
        /// </summary>
        public static global::ValreRex.ASLL.BSW_DEBUG_INFO FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The last argument is false in this call; its effect lies inside the scanner.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BSW-DEBUG-INFO", false))
            {
                // Whether an end tag was scanned only matters to a nesting parent, so this caller
                // drops it.
                return global::ValreRex.ASLL.BSW_DEBUG_INFO.FromXml(s, out bool bScanEndTag);
            }
        }
        
        /// <summary>
        /// Builds a BSW_DEBUG_INFO from the scanner, starting just after the element name in the
        /// start tag. It reads attributes until a tag terminator, then, when content follows, tries
        /// each child once in a fixed order. bScanEndTag tells the caller whether it must now match
        /// the closing tag itself. On return the scanner sits after the last child that was read
        /// and any blanks or comments after it.
        /// </summary>
        unsafe internal static global::ValreRex.ASLL.BSW_DEBUG_INFO FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // A fresh object is filled field by field; anything not found in the input stays null.
            global::ValreRex.ASLL.BSW_DEBUG_INFO x = new global::ValreRex.ASLL.BSW_DEBUG_INFO();
            // One flag per attribute: a repeated S, T or UUID throws DuplicateAttribute instead of
            // letting the second value overwrite the first.
            bool S__Checked = false;
            bool T__Checked = false;
            bool UUID__Checked = false;
            // Attribute loop: each pass consumes one known attribute and continues, breaks on a
            // tag terminator, or reports unknown input and tries again.
            while (true)
            {
                // Blanks and comments between attributes are skipped at the top of each pass, so
                // the fixed-offset reads below start at a meaningful unit.
                s.SkipBlanksAndComments();
                // Five units cover the widest read in this loop, the UUID test: a long of four
                // units at the position plus one ushort at position + 4.
                s.ScanSpace(5);
                // The scanner is told which attribute is being tested before each comparison; the
                // field is cleared to null once the loop ends.
                s.sCurrentAttribute = "S";
                // A uint read at a char pointer takes two UTF-16 units at once, so this single
                // compare checks the attribute name and the unit after it together.
                if (*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 3997779)
                {
                    // Moves past both compared units so that ScanValue starts at the value.
                    s.uScanChars_Pos += 2;
                    if(S__Checked)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.DocumentName);
                    }
                    // ScanValue reads the attribute value and moves the position past it, ready
                    // for the next pass.
                    x.m_S = s.ScanValue();
                    S__Checked = true;
                    // continue returns to the top so blanks before the next attribute are skipped
                    // again.
                    continue;
                }
                else
                {
                    s.sCurrentAttribute = "T";
                    if (*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 3997780)
                    {
                        s.uScanChars_Pos += 2;
                        if(T__Checked)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.DocumentName);
                        }
                        x.m_T = s.ScanValue();
                        T__Checked = true;
                        continue;
                    }
                    else
                    {
                        // UUID needs five units, so it is tested as one long (four units) plus one
                        // ushort.
                        s.sCurrentAttribute = "UUID";
                        // The leading ushort test is a cheap early exit. The full test ORs the
                        // differences of the long and the ushort against their constants: the
                        // result is zero only when both differences are zero, so one compare
                        // checks all five units.
                        if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 85 && (*(long*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 19140611954507861L | (uint)(*(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 4) * 2)) - 61)) == 0)
                        {
                            // Five units are consumed, matching the five compared above.
                            s.uScanChars_Pos += 5;
                            if(UUID__Checked)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.DocumentName);
                            }
                            x.m_UUID = s.ScanValue();
                            UUID__Checked = true;
                            continue;
                        }
                        else
                        {
                            // The loop ends on either of two terminators: the single unit 62, or
                            // the pair 47 followed by 62. Which one ended it is decided again
                            // right after the loop.
                            if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62 || (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 47 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 62))
                            {
                                break;
                            }
                        }
                    }
                }
                // Reached only when nothing at the position matched; the loop then runs again, so
                // this call is responsible for moving past or rejecting the unknown input.
                s.UnknownInTextOrAttribute();
            }
            // Once the attributes are done, no attribute is being scanned any more.
            s.sCurrentAttribute = null;
            // True means content and a separate end tag follow, so the children must be read.
            bScanEndTag = true;
            // The single-unit terminator is consumed here, and children follow. With the two-unit
            // form, ScanChars02DONE decides the flag, and a false result skips all child parsing.
            if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62)
            {
                s.uScanChars_Pos += 1;
            }
            else
            {
                bScanEndTag = s.ScanChars02DONE();
            }
            // Children are read in a fixed order, each at most once. Every slot pushes its name
            // onto ppPath, tests for the start tag, parses on a match and pops the name again. An
            // element that appears out of this order does not match its slot, and since the method
            // never goes back, it is left at the scan position when x is returned.
            if((((bScanEndTag == true))))
            {
                // Blanks and comments before each child are skipped so the raw compare starts at
                // the tag.
                s.SkipBlanksAndComments();
                // uiPathPos and ppPath form a stack of element names that is pushed here and
                // popped after the slot; each push is paired with a decrement so the depth is
                // unchanged when the method returns.
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "SHORT-NAME";
                // ScanSpace is given one unit more than the widest read in the start-tag test.
                // SHORT-NAME is 10 units, and the test reads 11 units (position through position +
                // 10), so it asks for 12.
                s.ScanSpace(12);
                // The unit at the position is compared to 60 and the first name unit is checked
                // alone as a quick reject. The name is then compared as packed long and uint
                // words, with the differences ORed so that zero means every unit matched.
                // ScanStartTag(11) has the last word on whether a start tag of that length is
                // here.
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 83 && (*(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 23081287397408851L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 5) * 2)) - 18296208496590932L | *(uint*)(s.pScanChars + ((s.uScanChars_Pos + 9) * 2)) - 4522061) == 0 && s.ScanStartTag(11))
                {
                    // Eleven units are consumed: the opening unit plus the ten units of the name.
                    s.uScanChars_Pos += 11;
                    {
                        // The child parser reads from just after the name and reports, through
                        // bScanEndTag1, whether a separate end tag follows. A self-closed child
                        // reports false and no end tag is scanned.
                        x.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScanEndTag1);
                        if((((bScanEndTag1 == true))))
                        {
                            // The end-tag test reads 12 units and then looks at one more, so 13
                            // are reserved.
                            s.ScanSpace(13);
                            // The end tag is checked as one packed compare: a uint covering the
                            // two leading units (constant 3080252), followed by the same name
                            // words as the start tag, shifted two units to the right.
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 23081287397408851L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 6) * 2)) - 18296208496590932L | *(uint*)(s.pScanChars + ((s.uScanChars_Pos + 10) * 2)) - 4522061) != 0)
                            {
                                // Reports a mismatched end tag for this child, naming the expected
                                // element.
                                s.OnEndTagRequired("SHORT-NAME");
                            }
                            // Moves past the two leading units and the ten name units, 2 + 10 =
                            // 12, to reach the unit that must end the end tag.
                            s.uScanChars_Pos += 12;
                            // Only the unit 62 is accepted here; anything else goes to
                            // OnGreaterThanCharRequired instead of being consumed.
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws; every later slot just
                    // moves on when its start tag is not found.
                    throw new XmlScanException(Error.ExpectedStartTag, "SHORT-NAME", s.DocumentName);
                }
                // Pops the SHORT-NAME path entry before the next slot pushes its own name.
                s.uiPathPos -= 1;
                s.SkipBlanksAndComments();
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS is 20 units, so the start test reads 21 units and 22 are
                // reserved; the end test later reads 2 + 20 units and checks one more, hence 23.
                s.ScanSpace(22);
                // Same packed-word start test as above, here five longs covering units 1 to 20;
                // the first word is the same as for SHORT-NAME because both names begin with the
                // same four units.
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 83 && (*(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 23081287397408851L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 5) * 2)) - 18296208496590932L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 9) * 2)) - 19703441647796301L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 13) * 2)) - 21673878153658450L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 17) * 2)) - 23362783849349189L) == 0 && s.ScanStartTag(21))
                {
                    s.uScanChars_Pos += 21;
                    {
                        x.m_SHORT_NAME_FRAGMENTS = BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanEndTag1);
                        // The end tag is matched only when the child says one follows, as for
                        // SHORT-NAME.
                        if((((bScanEndTag1 == true))))
                        {
                            s.ScanSpace(23);
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 23081287397408851L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 6) * 2)) - 18296208496590932L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 10) * 2)) - 19703441647796301L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 14) * 2)) - 21673878153658450L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 18) * 2)) - 23362783849349189L) != 0)
                            {
                                s.OnEndTagRequired("SHORT-NAME-FRAGMENTS");
                            }
                            s.uScanChars_Pos += 22;
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                // Pops the path entry whether or not the optional child was present.
                s.uiPathPos -= 1;
                s.SkipBlanksAndComments();
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "LONG-NAME";
                // LONG-NAME is 9 units: the start test reads 10 units, so 11 are reserved, and the
                // end test later asks for 12.
                s.ScanSpace(11);
                // An odd-length name leaves one unit after the long words, so a trailing ushort
                // difference is cast to uint and ORed in with the others.
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 76 && (*(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 19985058359083084L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 5) * 2)) - 21673852384706605L | (uint)(*(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 9) * 2)) - 69)) == 0 && s.ScanStartTag(10))
                {
                    s.uScanChars_Pos += 10;
                    {
                        x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScanEndTag1);
                        if((((bScanEndTag1 == true))))
                        {
                            s.ScanSpace(12);
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 19985058359083084L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 6) * 2)) - 21673852384706605L | (uint)(*(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 10) * 2)) - 69)) != 0)
                            {
                                s.OnEndTagRequired("LONG-NAME");
                            }
                            s.uScanChars_Pos += 11;
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                s.uiPathPos -= 1;
                s.SkipBlanksAndComments();
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "DESC";
                // DESC is 4 units, so one long covers the whole name. Start: 5 units read and 6
                // reserved. End: 6 units read and 7 reserved.
                s.ScanSpace(6);
                // With a single long word no OR chain is needed; the difference is compared to
                // zero directly.
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 68 && *(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 18859179926421572L == 0 && s.ScanStartTag(5))
                {
                    s.uScanChars_Pos += 5;
                    {
                        x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScanEndTag1);
                        if((((bScanEndTag1 == true))))
                        {
                            s.ScanSpace(7);
                            // The end check is the two-unit uint plus the one name long, six
                            // units, matching the advance of 6 below.
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 18859179926421572L) != 0)
                            {
                                s.OnEndTagRequired("DESC");
                            }
                            s.uScanChars_Pos += 6;
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                s.uiPathPos -= 1;
                s.SkipBlanksAndComments();
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "CATEGORY";
                // CATEGORY is 8 units, exactly two longs, with no trailing uint or ushort.
                s.ScanSpace(10);
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 67 && (*(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 19422134174548035L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 5) * 2)) - 25051625119744071L) == 0 && s.ScanStartTag(9))
                {
                    s.uScanChars_Pos += 9;
                    {
                        x.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScanEndTag1);
                        if((((bScanEndTag1 == true))))
                        {
                            s.ScanSpace(11);
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 19422134174548035L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 6) * 2)) - 25051625119744071L) != 0)
                            {
                                s.OnEndTagRequired("CATEGORY");
                            }
                            s.uScanChars_Pos += 10;
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                s.uiPathPos -= 1;
                s.SkipBlanksAndComments();
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "ADMIN-DATA";
                // ADMIN-DATA is 10 units: two longs plus one uint, laid out like SHORT-NAME.
                s.ScanSpace(12);
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 65 && (*(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 20548004016816193L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 5) * 2)) - 18296165546917966L | *(uint*)(s.pScanChars + ((s.uScanChars_Pos + 9) * 2)) - 4259924) == 0 && s.ScanStartTag(11))
                {
                    s.uScanChars_Pos += 11;
                    {
                        x.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bScanEndTag1);
                        if((((bScanEndTag1 == true))))
                        {
                            s.ScanSpace(13);
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 20548004016816193L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 6) * 2)) - 18296165546917966L | *(uint*)(s.pScanChars + ((s.uScanChars_Pos + 10) * 2)) - 4259924) != 0)
                            {
                                s.OnEndTagRequired("ADMIN-DATA");
                            }
                            s.uScanChars_Pos += 12;
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                s.uiPathPos -= 1;
                s.SkipBlanksAndComments();
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "INTRODUCTION";
                // INTRODUCTION is 12 units, three longs, so the start test reads 13 units and
                // ScanStartTag gets 13.
                s.ScanSpace(14);
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 73 && (*(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 23081308872638537L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 5) * 2)) - 18859188516290639L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 9) * 2)) - 21955387490631764L) == 0 && s.ScanStartTag(13))
                {
                    s.uScanChars_Pos += 13;
                    {
                        x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScanEndTag1);
                        if((((bScanEndTag1 == true))))
                        {
                            s.ScanSpace(15);
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 23081308872638537L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 6) * 2)) - 18859188516290639L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 10) * 2)) - 21955387490631764L) != 0)
                            {
                                s.OnEndTagRequired("INTRODUCTION");
                            }
                            s.uScanChars_Pos += 14;
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                s.uiPathPos -= 1;
                s.SkipBlanksAndComments();
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "ANNOTATIONS";
                // ANNOTATIONS is 11 units: two longs, one uint and one trailing ushort, so all
                // four differences are ORed together.
                s.ScanSpace(13);
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 65 && (*(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 22236858172702785L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 5) * 2)) - 20548034081390676L | *(uint*)(s.pScanChars + ((s.uScanChars_Pos + 9) * 2)) - 5111887 | (uint)(*(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 11) * 2)) - 83)) == 0 && s.ScanStartTag(12))
                {
                    s.uScanChars_Pos += 12;
                    {
                        x.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bScanEndTag1);
                        if((((bScanEndTag1 == true))))
                        {
                            s.ScanSpace(14);
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 22236858172702785L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 6) * 2)) - 20548034081390676L | *(uint*)(s.pScanChars + ((s.uScanChars_Pos + 10) * 2)) - 5111887 | (uint)(*(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 12) * 2)) - 83)) != 0)
                            {
                                s.OnEndTagRequired("ANNOTATIONS");
                            }
                            s.uScanChars_Pos += 13;
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                s.uiPathPos -= 1;
                s.SkipBlanksAndComments();
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "LOCAL-DEBUG-DATAS";
                // LOCAL-DEBUG-DATAS is 17 units: four longs and a trailing ushort. Start reserves
                // 19 and the end test reserves 20.
                s.ScanSpace(19);
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 76 && (*(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 18296161254178892L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 5) * 2)) - 19422065453760588L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 9) * 2)) - 12666678900228162L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 13) * 2)) - 18296234267705412L | (uint)(*(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 17) * 2)) - 83)) == 0 && s.ScanStartTag(18))
                {
                    s.uScanChars_Pos += 18;
                    {
                        // From this slot on, the children are parsed by types specific to this
                        // element instead of shared ones.
                        x.m_LOCAL_DEBUG_DATAS = BSW_DEBUG_INFOLOCAL_DEBUG_DATAS.FromXml(s, out bool bScanEndTag1);
                        if((((bScanEndTag1 == true))))
                        {
                            s.ScanSpace(20);
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 18296161254178892L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 6) * 2)) - 19422065453760588L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 10) * 2)) - 12666678900228162L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 14) * 2)) - 18296234267705412L | (uint)(*(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 18) * 2)) - 83)) != 0)
                            {
                                s.OnEndTagRequired("LOCAL-DEBUG-DATAS");
                            }
                            s.uScanChars_Pos += 19;
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                s.uiPathPos -= 1;
                s.SkipBlanksAndComments();
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "PARAMETER-ACCESSED-FOR-DEBUG-REFS";
                // PARAMETER-ACCESSED-FOR-DEBUG-REFS is 33 units: eight longs plus a trailing
                // ushort, so 34 units are read at the start and 35 are reserved.
                s.ScanSpace(35);
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 80 && (*(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 18296225677770832L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 5) * 2)) - 19422134174810189L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 9) * 2)) - 18859102615437394L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 13) * 2)) - 23362779553792067L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 17) * 2)) - 19703441647730757L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 21) * 2)) - 19140491695226959L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 25) * 2)) - 19985088423002181L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 29) * 2)) - 19703544727863341L | (uint)(*(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 33) * 2)) - 83)) == 0 && s.ScanStartTag(34))
                {
                    s.uScanChars_Pos += 34;
                    {
                        x.m_PARAMETER_ACCESSED_FOR_DEBUG_REFS = BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS.FromXml(s, out bool bScanEndTag1);
                        if((((bScanEndTag1 == true))))
                        {
                            s.ScanSpace(36);
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 18296225677770832L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 6) * 2)) - 19422134174810189L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 10) * 2)) - 18859102615437394L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 14) * 2)) - 23362779553792067L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 18) * 2)) - 19703441647730757L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 22) * 2)) - 19140491695226959L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 26) * 2)) - 19985088423002181L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 30) * 2)) - 19703544727863341L | (uint)(*(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 34) * 2)) - 83)) != 0)
                            {
                                s.OnEndTagRequired("PARAMETER-ACCESSED-FOR-DEBUG-REFS");
                            }
                            // Advances 2 + 33 = 35 units to the unit that must end the end tag.
                            s.uScanChars_Pos += 35;
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                s.uiPathPos -= 1;
                s.SkipBlanksAndComments();
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "VARIABLE-ACCESSED-FOR-DEBUG-REFS";
                // VARIABLE-ACCESSED-FOR-DEBUG-REFS is 32 units, exactly eight longs, one unit
                // shorter than the parameter refs above.
                s.ScanSpace(34);
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 86 && (*(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 20548025491456086L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 5) * 2)) - 19422099814875201L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 9) * 2)) - 18859111206682669L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 13) * 2)) - 19422129880760389L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 17) * 2)) - 22236823810801732L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 21) * 2)) - 19422065453760594L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 25) * 2)) - 12666678900228162L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 29) * 2)) - 23362723719217234L) == 0 && s.ScanStartTag(33))
                {
                    s.uScanChars_Pos += 33;
                    {
                        x.m_VARIABLE_ACCESSED_FOR_DEBUG_REFS = BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFS.FromXml(s, out bool bScanEndTag1);
                        if((((bScanEndTag1 == true))))
                        {
                            s.ScanSpace(35);
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 20548025491456086L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 6) * 2)) - 19422099814875201L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 10) * 2)) - 18859111206682669L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 14) * 2)) - 19422129880760389L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 18) * 2)) - 22236823810801732L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 22) * 2)) - 19422065453760594L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 26) * 2)) - 12666678900228162L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 30) * 2)) - 23362723719217234L) != 0)
                            {
                                s.OnEndTagRequired("VARIABLE-ACCESSED-FOR-DEBUG-REFS");
                            }
                            // Advances 2 + 32 = 34 units.
                            s.uScanChars_Pos += 34;
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                s.uiPathPos -= 1;
                s.SkipBlanksAndComments();
                s.uiPathPos += 1;
                s.ppPath[s.uiPathPos] = "VARIATION-POINT";
                // VARIATION-POINT is 15 units: three longs, one uint and one trailing ushort, so
                // the start test reads 16 units and 17 are reserved.
                s.ScanSpace(17);
                if (*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 60 && *(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) == 86 && (*(long*)(s.pScanChars + ((s.uScanChars_Pos + 1) * 2)) - 20548025491456086L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 5) * 2)) - 22236836698259521L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 9) * 2)) - 22236866760474702L | *(uint*)(s.pScanChars + ((s.uScanChars_Pos + 13) * 2)) - 5111881 | (uint)(*(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 15) * 2)) - 84)) == 0 && s.ScanStartTag(16))
                {
                    s.uScanChars_Pos += 16;
                    {
                        // VARIATION_POINT is qualified with its full name because the property of
                        // the same name would otherwise hide the type inside this class.
                        x.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bScanEndTag1);
                        if((((bScanEndTag1 == true))))
                        {
                            s.ScanSpace(18);
                            if ((*(uint*)(s.pScanChars + (s.uScanChars_Pos * 2)) - 3080252 | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 2) * 2)) - 20548025491456086L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 6) * 2)) - 22236836698259521L | *(long*)(s.pScanChars + ((s.uScanChars_Pos + 10) * 2)) - 22236866760474702L | *(uint*)(s.pScanChars + ((s.uScanChars_Pos + 14) * 2)) - 5111881 | (uint)(*(ushort*)(s.pScanChars + ((s.uScanChars_Pos + 16) * 2)) - 84)) != 0)
                            {
                                s.OnEndTagRequired("VARIATION-POINT");
                            }
                            s.uScanChars_Pos += 17;
                            if((*(ushort*)(s.pScanChars + (s.uScanChars_Pos * 2)) == 62))
                            {
                                s.uScanChars_Pos += 1;
                            }
                            else
                            {
                                s.OnGreaterThanCharRequired();
                            }
                        }
                    }
                }
                // Pops the last path entry, leaving uiPathPos where it was before child parsing
                // started.
                s.uiPathPos -= 1;
                // Trailing blanks and comments are skipped so the caller finds this element's end
                // tag, or an unread child, at the position.
                s.SkipBlanksAndComments();
            }
            else
            {
                // No content was read, so only the blanks or comments after the tag are skipped,
                // and every child field stays null.
                s.SkipBlanksAndComments();
            }
            // The result is returned with only what was found filled in; apart from the attribute
            // terminators and the required SHORT-NAME, nothing is checked for completeness.
            return x;
        }
    }
}
