/*
 * Serializes and parses an element that holds a list of PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE
 * children. ToXml writes the start tag, then each non-null item through the item's own ToXml, then
 * the end tag. The parser works on a shared XmlStreamScanner and advances its cursor. It
 * recognises each child start tag by fixed-width raw reads of the scanner's UTF-16 buffer and
 * hands the scanner to the item parser. It then consumes the child's end tag itself. Items are
 * kept in document order, and a list that never receives an item stays null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINTINIT_VALUES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PORT_PROTOTYPE_BLUEPRINTINIT_VALUES
    {
        /// <summary>
        /// Stays null until the parser finds a first item or a caller assigns it; both the writer
        /// and the parser treat null as having no children.
        /// </summary>
        protected List<ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE> m_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE;
        
        public List<ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE> PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE
        {
            get
            {
                return this.m_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE;
            }
            set
            {
                this.m_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE = value;
            }
        }
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.ToXmlInternal(sbXml, sTag);
            // The line break after the end tag is added only on this public path; ToXmlInternal on
            // its own stops at the end tag.
            sbXml.Append('\r', '\n');
        }
        
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // The fixed 5 is added to the tag length, so for the 11-character INIT-VALUES tag, 16
            // characters are reserved before the start tag and its line break are written.
            int num = 5 + sTag.Length;
            sbXml.Ensure(((uint)(num)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if ((this.m_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE != null))
            {
                foreach (ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE item in this.m_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE)
                {
                    // Null entries are skipped, so a list of [a, null, b] writes two children; the
                    // same tag text is passed as both the tag and the type.
                    if ((item != null))
                    {
                        item.ToXml(sbXml, "PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE", "PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        
        public static ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINTINIT_VALUES FromXml(string sXml)
        {
            // The scanner is disposed when parsing ends, and the end-tag flag returned by the
            // inner parser is not used here.
            using (XmlScan xs = new XmlScan(sXml, "INIT-VALUES", false))
            {
                bool bScanEndTag;
                return PORT_PROTOTYPE_BLUEPRINTINIT_VALUES.FromXml(xs, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads the UTF-16 code unit at current + offset; positions count characters, so the
        /// offset is doubled to give a byte address. UIntAt and LongAt below read two and four
        /// characters from the same kind of address, which lets the parser compare several
        /// characters in one operation. Callers call s.Ensure with a character count that covers
        /// their widest read before using any of these.
        /// </summary>
        private static unsafe ushort CharAt(XmlScan s, uint offset)
        {
            return *(ushort*)((nint)s.s + (nint)((s.current + offset) * 2ul));
        }
        
        private static unsafe uint UIntAt(XmlScan s, uint offset)
        {
            return *(uint*)((nint)s.s + (nint)((s.current + offset) * 2ul));
        }
        
        private static unsafe long LongAt(XmlScan s, uint offset)
        {
            return *(long*)((nint)s.s + (nint)((s.current + offset) * 2ul));
        }
        
        internal static unsafe ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINTINIT_VALUES FromXml(XmlScan s, out bool bScanEndTag)
        {
            ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINTINIT_VALUES thiz = new ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINTINIT_VALUES();
            bScanEndTag = true;
            // When the start tag has attributes, the scanner reads them and reports whether
            // element content follows; otherwise the single closing character of the start tag is
            // stepped over and content is assumed.
            if (CharAt(s, 0) != 62)
            {
                bScanEndTag = s.AttributesScan();
            }
            else
            {
                s.current++;
            }
            if (bScanEndTag)
            {
                // Pushes the expected child tag name onto the scanner's tag stack for the duration
                // of the loop; it is popped again after the loop.
                s.scantag++;
                s.tagstack[s.scantag] = "PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE";
                while (true)
                {
                    s.SkipWhitespace();
                    // 37 characters cover the 36-character start-tag match plus the character
                    // after it, which must be whitespace or another separator.
                    s.Ensure(37);
                    // Each chunk subtracts its expected value and all the differences are ORed, so
                    // the result is zero only when every chunk matches. The chunks are CharAt(0),
                    // then LongAt at 1, 5 … 29 covering characters 1 to 32, then UIntAt(33) for
                    // characters 33 and 34, and CharAt(35): 36 characters in all. The uint and
                    // char differences are zero-extended before the OR.
                    bool isItemStart = CharAt(s, 0) == 60
                        && CharAt(s, 1) == 80
                        && (LongAt(s, 1) - 23644250236190800L
                            | LongAt(s, 5) - 22236875352703021L
                            | LongAt(s, 9) - 25051633709678676L
                            | LongAt(s, 13) - 18577541740953680L
                            | LongAt(s, 17) - 22518294495166540L
                            | LongAt(s, 21) - 23644233055928402L
                            | LongAt(s, 25) - 20548008312111149L
                            | LongAt(s, 29) - 18296242856329300L
                            | (long)(ulong)(UIntAt(s, 33) - 5570636u)
                            | (long)(ulong)(uint)(CharAt(s, 35) - 69)) == 0L
                        && s.IsWhiteSpace_special_char(36u);
                    // Anything that is not another child start tag, including the parent's end
                    // tag, ends the list.
                    if (!isItemStart)
                    {
                        break;
                    }
                    // Leaves the cursor on the separator after the tag name, where the item parser
                    // begins.
                    s.current += 36u;
                    if ((thiz.m_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE == null))
                    {
                        thiz.m_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE = new System.Collections.Generic.List<ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE>();
                    }
                    bool bItemEndTag;
                    // The item parser reads the child's attributes and content and reports whether
                    // an end tag follows; that end tag is then matched and consumed by the code
                    // below.
                    thiz.m_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE.Add(ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE.FromXml(s, out bItemEndTag));
                    if (bItemEndTag)
                    {
                        // 38 characters: 37 for the end-tag comparison below, and one more for the
                        // character after it, which is checked at the new cursor.
                        s.Ensure(38);
                        // Uses the same zero-only-on-full-match scheme over characters 0 to 36:
                        // UIntAt(0) takes 0 and 1, LongAt at 2 to 30 takes 2 to 33, UIntAt(34)
                        // takes 34 and 35, and CharAt(36) takes the last.
                        long mismatch = (long)(ulong)(UIntAt(s, 0) - 3080252u)
                            | LongAt(s, 2) - 23644250236190800L
                            | LongAt(s, 6) - 22236875352703021L
                            | LongAt(s, 10) - 25051633709678676L
                            | LongAt(s, 14) - 18577541740953680L
                            | LongAt(s, 18) - 22518294495166540L
                            | LongAt(s, 22) - 23644233055928402L
                            | LongAt(s, 26) - 20548008312111149L
                            | LongAt(s, 30) - 18296242856329300L
                            | (long)(ulong)(UIntAt(s, 34) - 5570636u)
                            | (long)(ulong)(uint)(CharAt(s, 36) - 69);
                        if (mismatch != 0L)
                        {
                            // Reports the expected child end tag when the 37 characters differ
                            // from it.
                            s.EmitTagNotFound("PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE");
                        }
                        s.current += 37u;
                        // A plain single-character end is stepped over; anything else is handed to
                        // AttributesCloseScan.
                        if (CharAt(s, 0) == 62)
                        {
                            s.current++;
                        }
                        else
                        {
                            s.AttributesCloseScan();
                        }
                    }
                }
                if ((thiz.m_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE != null))
                {
                    // Drops unused list capacity once no more items can be added.
                    thiz.m_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE.TrimExcess();
                }
                // Pops the child tag pushed before the loop, keeping the stack depth balanced for
                // the caller.
                s.scantag--;
                s.SkipWhitespace();
            }
            else
            {
                // With no content, only trailing whitespace is skipped and the list stays null.
                s.SkipWhitespace();
            }
            return thiz;
        }
    }
}
