/*
 * Reads and writes two XML container elements, one holding SHORT_NAME_FRAGMENT children and one
 * holding REST_ENUMERATOR_DEF children. Writing goes through ToXml, which emits the caller-named
 * start tag, each non-null child through the child's own ToXml, and then the end tag. Reading goes
 * through FromXml, which wraps the string in a scanner and passes it to FromXmlNoStyle. That
 * method reads UTF-16 characters directly from the scanner's buffer, loops over matching child
 * start tags, hands each child to the child type's FromXmlNoStyle, and then checks and consumes
 * the child's end tag. Both classes have the same shape and share the scanner's Offset, Depth and
 * TagStack with the child parsers.
 */
using XmlScanner32 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_STRING_PROPERTY_DEFSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    public partial class REST_STRING_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns a list; a null list and
        /// an empty list both write no children.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Runs RuntimeGuard.Check before writing, then ends the element with CR LF so that each
        /// element written this way finishes its own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlNoStyle(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlNoStyle(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>', CR and LF; a tag of 20 characters asks for 25,
            // which is one more than the 24 characters those take.
            int lXmlLengthTotal = 5 + sTag.Length;
            sbXml.CheckCapacity((uint)lXmlLengthTotal);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var context in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped, so they do not survive a
                    // write-then-read round trip.
                    if (context != null)
                    {
                        context.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static REST_STRING_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed when parsing ends, and the end-tag flag is not used at the
            // top level.
            using (var xscan32 = new XmlScanner32(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlNoStyle(xscan32, out bScanEndTag);
            }
        }

        private static unsafe ushort CharAt(XmlScanner32 xscan32, uint index)
        {
            // The buffer holds 2-byte characters, so the position Offset + index is doubled to get
            // a byte offset; with Offset 10 and index 3 it reads bytes 26 and 27.
            return *(ushort*)((byte*)(void*)xscan32.Buffer + (xscan32.Offset + index) * 2ul);
        }

        private static unsafe uint UInt32At(XmlScanner32 xscan32, uint index)
        {
            // Reads two consecutive characters at once as one 32-bit value.
            return *(uint*)((byte*)(void*)xscan32.Buffer + (xscan32.Offset + index) * 2ul);
        }

        private static unsafe long Int64At(XmlScanner32 xscan32, uint index)
        {
            // Reads four consecutive characters at once as one 64-bit value, so each subtraction
            // in the tag checks compares four characters.
            return *(long*)((byte*)(void*)xscan32.Buffer + (xscan32.Offset + index) * 2ul);
        }

        internal unsafe static REST_STRING_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXmlNoStyle(XmlScanner32 xscan32, out bool bScanEndTag)
        {
            var that = new REST_STRING_PROPERTY_DEFSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' here means the start tag has just closed and content follows; otherwise
            // ParseAfterTag reads the rest of the tag, and its result decides whether any content
            // is scanned.
            if (CharAt(xscan32, 0) == '>')
            {
                xscan32.Offset += 1;
            }
            else
            {
                bScanEndTag = xscan32.ParseAfterTag();
            }
            if (bScanEndTag)
            {
                // Children sit one level deeper. The expected child name is recorded at that
                // depth, and the depth is restored after the loop.
                xscan32.Depth += 1;
                xscan32.TagStack[xscan32.Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    xscan32.JumpWhitespace();
                    // Ensures that 21 characters, positions 0 to 20, can be read before the checks
                    // below read them.
                    xscan32.CheckCapacity(21);
                    // Each difference is zero only when its chunk equals its constant, so the OR
                    // of all of them is zero only when characters 1 to 19 all match. IsTagEnd then
                    // checks that position 20 ends the name, so a longer name does not match.
                    if ((CharAt(xscan32, 0) == '<') && (CharAt(xscan32, 1) == 'S') && (((Int64At(xscan32, 1) - 23081287397408851L) | (Int64At(xscan32, 5) - 18296208496590932L) | (Int64At(xscan32, 9) - 19703441647796301L) | (Int64At(xscan32, 13) - 21673878153658450L) | (long)(UInt32At(xscan32, 17) - 5111877u) | (long)(uint)(CharAt(xscan32, 19) - 84)) == 0) && (xscan32.IsTagEnd(20u)))
                    {
                        // Consumes '<' and the 19 checked name characters, leaving the child
                        // parser at the rest of its start tag.
                        xscan32.Offset += 20u;
                        if (that.m_SHORT_NAME_FRAGMENT == null)
                        {
                            that.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bItemEndTag;
                        that.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlNoStyle(xscan32, out bItemEndTag));
                        // The child's separate end tag is checked here only when the child had
                        // content; otherwise the child closed itself.
                        if (bItemEndTag)
                        {
                            // Makes 21 characters readable for the comparison, plus one more for
                            // the '>' test after advancing.
                            xscan32.CheckCapacity(22);
                            if ((
                                (long)(UInt32At(xscan32, 0) - 3080252u) |
                                (Int64At(xscan32, 2) - 23081287397408851L) |
                                (Int64At(xscan32, 6) - 18296208496590932L) |
                                (Int64At(xscan32, 10) - 19703441647796301L) |
                                (Int64At(xscan32, 14) - 21673878153658450L) |
                                (long)(UInt32At(xscan32, 18) - 5111877u) |
                                (long)(uint)(CharAt(xscan32, 20) - 84))
                              != 0)
                            {
                                // Any chunk that differs makes the OR nonzero, which raises the
                                // mismatch error with the child name.
                                xscan32.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                            }
                            xscan32.Offset += 21u;
                            if (CharAt(xscan32, 0) == '>')
                            {
                                xscan32.Offset += 1;
                            }
                            else
                            {
                                // The scanner skips any text between the name and the closing '>'.
                                xscan32.SkipToTagClose();
                            }
                        }
                    }
                    else
                    {
                        // The first content that is not this child's start tag, such as the
                        // parent's closing tag, ends the loop and stays at Offset for the caller.
                        break;
                    }
                }
                if (that.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Releases spare capacity left over from growing the list during the adds.
                    that.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                xscan32.Depth -= 1;
                xscan32.JumpWhitespace();
            }
            else
            {
                // With no content, only trailing whitespace is skipped, and the new object is
                // returned with a null list.
                xscan32.JumpWhitespace();
            }
            return that;
        }
    }

    public partial class REST_STRING_PROPERTY_DEFENUMS
    {
        /// <summary>
        /// Follows the same lazy rule as the other class: null until a child is parsed or a list is
        /// assigned.
        /// </summary>
        protected System.Collections.Generic.List<REST_ENUMERATOR_DEF> m_REST_ENUMERATOR_DEF;

        public System.Collections.Generic.List<REST_ENUMERATOR_DEF> REST_ENUMERATOR_DEF
        {
            get
            {
                return m_REST_ENUMERATOR_DEF;
            }
            set
            {
                m_REST_ENUMERATOR_DEF = value;
            }
        }

        /// <summary>
        /// Runs the guard check and adds a trailing CR LF, the same as the other class.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlNoStyle(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlNoStyle(XmlStreamWriter sbXml, string sTag)
        {
            // For the tag "ENUMS" this reserves 10 characters, which covers the 9 in '<', the tag,
            // '>', CR and LF.
            int lXmlLengthTotal = 5 + sTag.Length;
            sbXml.CheckCapacity((uint)lXmlLengthTotal);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_REST_ENUMERATOR_DEF != null)
            {
                foreach (var context in m_REST_ENUMERATOR_DEF)
                {
                    if (context != null)
                    {
                        context.ToXml(sbXml, "REST-ENUMERATOR-DEF", "REST-ENUMERATOR-DEF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static REST_STRING_PROPERTY_DEFENUMS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // Parses with a scanner set up for this element's own tag name.
            using (var xscan32 = new XmlScanner32(sXml, "ENUMS", false))
            {
                bool bScanEndTag;
                return FromXmlNoStyle(xscan32, out bScanEndTag);
            }
        }

        private static unsafe ushort CharAt(XmlScanner32 xscan32, uint index)
        {
            return *(ushort*)((byte*)(void*)xscan32.Buffer + (xscan32.Offset + index) * 2ul);
        }

        private static unsafe uint UInt32At(XmlScanner32 xscan32, uint index)
        {
            return *(uint*)((byte*)(void*)xscan32.Buffer + (xscan32.Offset + index) * 2ul);
        }

        private static unsafe long Int64At(XmlScanner32 xscan32, uint index)
        {
            return *(long*)((byte*)(void*)xscan32.Buffer + (xscan32.Offset + index) * 2ul);
        }

        internal unsafe static REST_STRING_PROPERTY_DEFENUMS FromXmlNoStyle(XmlScanner32 xscan32, out bool bScanEndTag)
        {
            var that = new REST_STRING_PROPERTY_DEFENUMS();
            bScanEndTag = true;
            if (CharAt(xscan32, 0) == '>')
            {
                xscan32.Offset += 1;
            }
            else
            {
                bScanEndTag = xscan32.ParseAfterTag();
            }
            if (bScanEndTag)
            {
                xscan32.Depth += 1;
                // Records the expected child name at the new depth, as the other class does.
                xscan32.TagStack[xscan32.Depth] = "REST-ENUMERATOR-DEF";
                while (true)
                {
                    xscan32.JumpWhitespace();
                    xscan32.CheckCapacity(21);
                    // Uses the same chunked comparison against this child's constants: character 0
                    // must be '<', character 1 must be 'R', characters 1 to 19 must match, and
                    // position 20 must end the name.
                    if ((CharAt(xscan32, 0) == '<') && (CharAt(xscan32, 1) == 'R') && (((Int64At(xscan32, 1) - 23644254530502738L) | (Int64At(xscan32, 5) - 23925708032376877L) | (Int64At(xscan32, 9) - 18296225678032973L) | (Int64At(xscan32, 13) - 12666726144475220L) | (long)(UInt32At(xscan32, 17) - 4522052u) | (long)(uint)(CharAt(xscan32, 19) - 70)) == 0) && (xscan32.IsTagEnd(20u)))
                    {
                        xscan32.Offset += 20u;
                        if (that.m_REST_ENUMERATOR_DEF == null)
                        {
                            that.m_REST_ENUMERATOR_DEF = new System.Collections.Generic.List<REST_ENUMERATOR_DEF>();
                        }
                        bool bItemEndTag;
                        // The child parser works on the same scanner, so the end-tag check below
                        // starts wherever the child's parsing stopped.
                        that.m_REST_ENUMERATOR_DEF.Add(ValreRex.ASLL.REST_ENUMERATOR_DEF.FromXmlNoStyle(xscan32, out bItemEndTag));
                        if (bItemEndTag)
                        {
                            xscan32.CheckCapacity(22);
                            // Compares characters 0 to 20 of the expected closing tag in the same
                            // chunks, and consumes all 21 when they match.
                            if ((
                                (long)(UInt32At(xscan32, 0) - 3080252u) |
                                (Int64At(xscan32, 2) - 23644254530502738L) |
                                (Int64At(xscan32, 6) - 23925708032376877L) |
                                (Int64At(xscan32, 10) - 18296225678032973L) |
                                (Int64At(xscan32, 14) - 12666726144475220L) |
                                (long)(UInt32At(xscan32, 18) - 4522052u) |
                                (long)(uint)(CharAt(xscan32, 20) - 70))
                              != 0)
                            {
                                xscan32.ThrowEndTagMismatch("REST-ENUMERATOR-DEF");
                            }
                            xscan32.Offset += 21u;
                            if (CharAt(xscan32, 0) == '>')
                            {
                                xscan32.Offset += 1;
                            }
                            else
                            {
                                xscan32.SkipToTagClose();
                            }
                        }
                    }
                    else
                    {
                        // Any other content ends the loop and is left unconsumed for the caller.
                        break;
                    }
                }
                if (that.m_REST_ENUMERATOR_DEF != null)
                {
                    // Trims only when at least one child was read, since the list is otherwise
                    // still null.
                    that.m_REST_ENUMERATOR_DEF.TrimExcess();
                }
                xscan32.Depth -= 1;
                xscan32.JumpWhitespace();
            }
            else
            {
                xscan32.JumpWhitespace();
            }
            return that;
        }
    }
}
