/*
 * Serializes and parses an XML element whose children form one ordered, mixed list of three entity
 * kinds, all held as ARIdentifiable. WriteXml writes the start tag, hands each item to its
 * concrete type's ToXml after a runtime type test, and then closes the tag; ToXml adds a trailing
 * line break. FromXml opens a scanner over a string and passes it to ReadXml. ReadXml reads one
 * child at a time by trying each of the three element names in turn at the current position, and
 * stops at the first position where none of them matches. The scanner's Pos, Depth and TagStack
 * are shared with the child ReadXml calls, and each of those calls moves Pos past what it
 * consumes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORENTITYS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_INTERNAL_BEHAVIORENTITYS
    {
        /// <summary>
        /// Null until a child is read or a list is assigned. While it is null, WriteXml writes only
        /// the start and end tags. Items keep the order of the document.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.ARIdentifiable> m_Choice;
        public System.Collections.Generic.List<ValreRex.ASLL.ARIdentifiable> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }
        /// <summary>
        /// Writes the element and then CR LF, so the output ends on a new line; WriteXml on its own
        /// leaves out that line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the '<', the tag, the '>' and the CR LF written next. For the tag
            // "ENTITYS" (7 characters) that is 5 + 7 = 12 characters, one more than the 11
            // actually written.
            int cchXml = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)cchXml);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_Choice != default)
            {
                // Each item is tested against all three types with as. An item that is null, or
                // that is none of these types, writes nothing, so it is absent when the output is
                // read back.
                foreach (ValreRex.ASLL.ARIdentifiable Choice_ in m_Choice)
                {
                    ValreRex.ASLL.BSW_CALLED_ENTITY Choice_BSW_CALLED_ENTITY = Choice_ as ValreRex.ASLL.BSW_CALLED_ENTITY;
                    if (Choice_BSW_CALLED_ENTITY != null)
                    {
                        Choice_BSW_CALLED_ENTITY.ToXml(sbXml, "BSW-CALLED-ENTITY", "BSW-CALLED-ENTITY");
                    }
                    ValreRex.ASLL.BSW_INTERRUPT_ENTITY Choice_BSW_INTERRUPT_ENTITY = Choice_ as ValreRex.ASLL.BSW_INTERRUPT_ENTITY;
                    if (Choice_BSW_INTERRUPT_ENTITY != null)
                    {
                        Choice_BSW_INTERRUPT_ENTITY.ToXml(sbXml, "BSW-INTERRUPT-ENTITY", "BSW-INTERRUPT-ENTITY");
                    }
                    ValreRex.ASLL.BSW_SCHEDULABLE_ENTITY Choice_BSW_SCHEDULABLE_ENTITY = Choice_ as ValreRex.ASLL.BSW_SCHEDULABLE_ENTITY;
                    if (Choice_BSW_SCHEDULABLE_ENTITY != null)
                    {
                        Choice_BSW_SCHEDULABLE_ENTITY.ToXml(sbXml, "BSW-SCHEDULABLE-ENTITY", "BSW-SCHEDULABLE-ENTITY");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// The using block disposes the scanner even when ReadXml throws; ReadXml's end-tag flag is
        /// discarded.
        /// </summary>
        public static ValreRex.ASLL.BSW_INTERNAL_BEHAVIORENTITYS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner xs = new XmlScanner(sXml, "ENTITYS", false))
            {
                return ReadXml(xs, out _);
            }
        }
        /// <summary>
        /// Expects Pos to sit just after this element's start-tag name. Returns a new object even
        /// when the element has no children. bScanEndTag tells the caller whether content follows
        /// and so whether an end tag must be matched, which is how this method treats each child it
        /// reads.
        /// </summary>
        internal static unsafe ValreRex.ASLL.BSW_INTERNAL_BEHAVIORENTITYS ReadXml(XmlScanner xs, out bool bScanEndTag)
        {
            ValreRex.ASLL.BSW_INTERNAL_BEHAVIORENTITYS obj = new ValreRex.ASLL.BSW_INTERNAL_BEHAVIORENTITYS();
            bScanEndTag = true;
            // A '>' right after the name means there are no attributes. Otherwise ScanAttributes
            // consumes them, and its result decides whether the content loop runs at all.
            if (xs.pBuffer[xs.Pos] == '>')
            {
                ++xs.Pos;
            }
            else
            {
                bScanEndTag = xs.ScanAttributes();
            }
            if (bScanEndTag)
            {
                // One pass per child. The three names are tried in a fixed order, and at most one
                // is read, because each later try is guarded by Choice_ still being null.
                for (; ; )
                {
                    xs.SkipWhitespace();
                    ValreRex.ASLL.ARIdentifiable Choice_ = default;
                    // The candidate name is put on TagStack one level deeper before the test and
                    // popped after it, so the stack names the child while that child's ReadXml
                    // runs.
                    ++xs.Depth;
                    xs.TagStack[xs.Depth] = "BSW-CALLED-ENTITY";
                    // The test below reads characters at offsets 0 to 17, and IsNameEnd looks at
                    // offset 18, so 19 characters must be in the buffer.
                    xs.EnsureCapacity(19);
                    // Each long read covers four characters, as the stride of 4 between offsets
                    // shows. XOR with its constant gives zero only on an exact match, so the OR of
                    // all terms is zero only when every chunk matches. The single character at
                    // offset 5 is checked first because the long at offset 1 is compared with the
                    // same constant in all three alternatives.
                    if (xs.pBuffer[xs.Pos] == '<' && xs.pBuffer[xs.Pos + 5] == 'C' && ((*(long*)(xs.pBuffer + (xs.Pos + 1)) ^ 12666747619573826L) | (*(long*)(xs.pBuffer + (xs.Pos + 5)) ^ 21392424651784259L) | (*(long*)(xs.pBuffer + (xs.Pos + 9)) ^ 19421966671020101L) | (*(long*)(xs.pBuffer + (xs.Pos + 13)) ^ 23644211581812814L) | (xs.pBuffer[xs.Pos + 17] ^ 'Y')) == default && xs.IsNameEnd(18))
                    {
                        xs.Pos += 18;
                        if (Choice_ != null)
                        {
                            throw new XmlScanException(Error.Element7, "BSW-CALLED-ENTITY", xs.LineNumber);
                        }
                        // The child's flag says whether it has content and therefore an end tag.
                        // When the flag is false, nothing more is consumed for that child.
                        Choice_ = ValreRex.ASLL.BSW_CALLED_ENTITY.ReadXml(xs, out bool Choice_BSW_CALLED_ENTITY);
                        if (Choice_BSW_CALLED_ENTITY)
                        {
                            // The end-tag comparison covers 19 characters from Pos: a uint for the
                            // first two, then longs and one final character. The character after
                            // those is then tested for '>', so 20 characters are requested.
                            xs.EnsureCapacity(20);
                            if (((*(uint*)(xs.pBuffer + xs.Pos) ^ 3080252u) | (*(long*)(xs.pBuffer + (xs.Pos + 2)) ^ 12666747619573826L) | (*(long*)(xs.pBuffer + (xs.Pos + 6)) ^ 21392424651784259L) | (*(long*)(xs.pBuffer + (xs.Pos + 10)) ^ 19421966671020101L) | (*(long*)(xs.pBuffer + (xs.Pos + 14)) ^ 23644211581812814L) | (xs.pBuffer[xs.Pos + 18] ^ 'Y')) != default)
                            {
                                xs.ThrowEndTagMismatch("BSW-CALLED-ENTITY");
                            }
                            xs.Pos += 19;
                            if (xs.pBuffer[xs.Pos] == '>')
                            {
                                ++xs.Pos;
                            }
                            else
                            {
                                xs.ScanEndTagClose();
                            }
                        }
                    }
                    // Depth is restored whether or not the name matched, so the next alternative
                    // reuses the same level.
                    --xs.Depth;
                    if (Choice_ == default)
                    {
                        ++xs.Depth;
                        xs.TagStack[xs.Depth] = "BSW-INTERRUPT-ENTITY";
                        // The name tested next is 21 characters long, and IsNameEnd looks at
                        // offset 21, so 22 characters are requested.
                        xs.EnsureCapacity(22);
                        if (xs.pBuffer[xs.Pos] == '<' && xs.pBuffer[xs.Pos + 5] == 'I' && ((*(long*)(xs.pBuffer + (xs.Pos + 1)) ^ 12666747619573826L) | (*(long*)(xs.pBuffer + (xs.Pos + 5)) ^ 19422134175400009L) | (*(long*)(xs.pBuffer + (xs.Pos + 9)) ^ 22518363214446674L) | (*(long*)(xs.pBuffer + (xs.Pos + 13)) ^ 21955344539123796L) | (*(long*)(xs.pBuffer + (xs.Pos + 17)) ^ 25051633709285460L)) == default && xs.IsNameEnd(21))
                        {
                            xs.Pos += 21;
                            if (Choice_ != null)
                            {
                                throw new XmlScanException(Error.Element7, "BSW-INTERRUPT-ENTITY", xs.LineNumber);
                            }
                            Choice_ = ValreRex.ASLL.BSW_INTERRUPT_ENTITY.ReadXml(xs, out bool Choice_BSW_INTERRUPT_ENTITY);
                            if (Choice_BSW_INTERRUPT_ENTITY)
                            {
                                xs.EnsureCapacity(23);
                                // Five longs from offset 2 after the leading uint cover 22
                                // characters, which is why Pos then advances by 22.
                                if (((*(uint*)(xs.pBuffer + xs.Pos) ^ 3080252u) | (*(long*)(xs.pBuffer + (xs.Pos + 2)) ^ 12666747619573826L) | (*(long*)(xs.pBuffer + (xs.Pos + 6)) ^ 19422134175400009L) | (*(long*)(xs.pBuffer + (xs.Pos + 10)) ^ 22518363214446674L) | (*(long*)(xs.pBuffer + (xs.Pos + 14)) ^ 21955344539123796L) | (*(long*)(xs.pBuffer + (xs.Pos + 18)) ^ 25051633709285460L)) != default)
                                {
                                    xs.ThrowEndTagMismatch("BSW-INTERRUPT-ENTITY");
                                }
                                xs.Pos += 22;
                                if (xs.pBuffer[xs.Pos] == '>')
                                {
                                    ++xs.Pos;
                                }
                                else
                                {
                                    xs.ScanEndTagClose();
                                }
                            }
                        }
                        --xs.Depth;
                    }
                    if (Choice_ == default)
                    {
                        ++xs.Depth;
                        xs.TagStack[xs.Depth] = "BSW-SCHEDULABLE-ENTITY";
                        xs.EnsureCapacity(24);
                        // This 23-character name ends with a uint read that covers offsets 21 and
                        // 22.
                        if (xs.pBuffer[xs.Pos] == '<' && xs.pBuffer[xs.Pos + 5] == 'S' && ((*(long*)(xs.pBuffer + (xs.Pos + 1)) ^ 12666747619573826L) | (*(long*)(xs.pBuffer + (xs.Pos + 5)) ^ 19422082635071571L) | (*(long*)(xs.pBuffer + (xs.Pos + 9)) ^ 18296199909277764L) | (*(long*)(xs.pBuffer + (xs.Pos + 13)) ^ 12666670309703746L) | (*(long*)(xs.pBuffer + (xs.Pos + 17)) ^ 20548034082242629L) | (*(uint*)(xs.pBuffer + (xs.Pos + 21)) ^ 5832788u)) == default && xs.IsNameEnd(23))
                        {
                            xs.Pos += 23;
                            if (Choice_ != null)
                            {
                                throw new XmlScanException(Error.Element7, "BSW-SCHEDULABLE-ENTITY", xs.LineNumber);
                            }
                            Choice_ = ValreRex.ASLL.BSW_SCHEDULABLE_ENTITY.ReadXml(xs, out bool Choice_BSW_SCHEDULABLE_ENTITY);
                            if (Choice_BSW_SCHEDULABLE_ENTITY)
                            {
                                xs.EnsureCapacity(25);
                                // The end-tag comparison covers 24 characters, matching the
                                // advance of Pos by 24 below.
                                if (((*(uint*)(xs.pBuffer + xs.Pos) ^ 3080252u) | (*(long*)(xs.pBuffer + (xs.Pos + 2)) ^ 12666747619573826L) | (*(long*)(xs.pBuffer + (xs.Pos + 6)) ^ 19422082635071571L) | (*(long*)(xs.pBuffer + (xs.Pos + 10)) ^ 18296199909277764L) | (*(long*)(xs.pBuffer + (xs.Pos + 14)) ^ 12666670309703746L) | (*(long*)(xs.pBuffer + (xs.Pos + 18)) ^ 20548034082242629L) | (*(uint*)(xs.pBuffer + (xs.Pos + 22)) ^ 5832788u)) != default)
                                {
                                    xs.ThrowEndTagMismatch("BSW-SCHEDULABLE-ENTITY");
                                }
                                xs.Pos += 24;
                                if (xs.pBuffer[xs.Pos] == '>')
                                {
                                    ++xs.Pos;
                                }
                                else
                                {
                                    xs.ScanEndTagClose();
                                }
                            }
                        }
                        --xs.Depth;
                    }
                    // Anything that matches none of the three names ends the loop, and Pos is left
                    // on it unconsumed.
                    if (Choice_ == default)
                    {
                        break;
                    }
                    // The list is created only when the first child arrives, so it stays null when
                    // no child is read. TrimExcess below then drops the spare capacity.
                    if (obj.m_Choice == default)
                    {
                        obj.m_Choice = new System.Collections.Generic.List<ValreRex.ASLL.ARIdentifiable>();
                    }
                    obj.m_Choice.Add(Choice_);
                }
                if (obj.m_Choice != default)
                {
                    obj.m_Choice.TrimExcess();
                }
                // Only whitespace is skipped after the children; this element's own end tag is
                // left for the caller to match.
                xs.SkipWhitespace();
            }
            else
            {
                xs.SkipWhitespace();
            }
            return obj;
        }
    }
}
