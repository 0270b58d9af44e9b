/*
 * Serializes and parses an element holding a list of call points, each of one of four call-point
 * types and stored as ARReferrable. Writing starts at ToXml, which calls WriteContent to emit an
 * opening tag, then each recognized list item through that item's own ToXml, then a closing tag.
 * Reading starts at FromXml, which wraps the string in an XmlScanner and hands it to ReadContent.
 * ReadContent repeatedly tries the four child element names at the scanner's position, delegates
 * each match to that type's ReadContent, checks the child's closing tag and appends the result to
 * Choice. The scanner's cursor Xb, buffer Pb and tag stack are shared state that each step
 * advances or restores in a fixed order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYCALL_POINTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>Autosar root element BSW_INTERRUPT_ENTITYCALL_POINTS</summary>
    public partial class BSW_INTERRUPT_ENTITYCALL_POINTS
    {
        /// <summary>
        /// Stays null until a first child is read or a caller assigns a list; WriteContent and
        /// ReadContent both treat null as no children.
        /// </summary>
        protected List<ARReferrable> m_Choice;
        /// <summary>
        /// Returns and stores the list reference itself, so changes made through the returned list
        /// show up in later writes.
        /// </summary>
        public List<ARReferrable> Choice
        {
            get{ return m_Choice;}
            set{ m_Choice = value;}
        }

        /// <summary>Stream XML content to the provided stream writer</summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // WriteContent leaves the trailing line break off; ToXml adds it after the closing
            // tag.
            WriteContent(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
		}

        /// <summary>
        /// Writes the opening tag on its own line, then each list item in list order, then the
        /// closing tag; a null or empty list gives an element with no children.
        /// </summary>
        internal void WriteContent(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.EnsureCapacity((uint)5 + (uint)sTag.Length); // estimated size check
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Children start on a new line after the opening tag.
            sbXml.Append('>', (char)13, (char)10);
            if (this.m_Choice != null)
            {
                // Each item is tested against the four call-point types in turn; an item of none
                // of them, or a null entry, writes nothing and raises no error.
                foreach (ARReferrable item in this.m_Choice) {
                    {
                        var asyncCallPoint = item as BSW_ASYNCHRONOUS_SERVER_CALL_POINT;
                        if (asyncCallPoint != null)
                        {
                            // The child's fixed element name is passed for both of its tag
                            // parameters.
                            asyncCallPoint.ToXml(sbXml, "BSW-ASYNCHRONOUS-SERVER-CALL-POINT", "BSW-ASYNCHRONOUS-SERVER-CALL-POINT");
                        }
                    }
                    {
                        var asyncResultPoint = item as BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT;
                        if (asyncResultPoint != null)
                        {
                            asyncResultPoint.ToXml(sbXml, "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT");
                        }
                    }
                    {
                        var directCallPoint = item as BSW_DIRECT_CALL_POINT;
                        if (directCallPoint != null)
                        {
                            directCallPoint.ToXml(sbXml, "BSW-DIRECT-CALL-POINT", "BSW-DIRECT-CALL-POINT");
                        }
                    }
                    {
                        var syncCallPoint = item as BSW_SYNCHRONOUS_SERVER_CALL_POINT;
                        if (syncCallPoint != null)
                        {
                            syncCallPoint.ToXml(sbXml, "BSW-SYNCHRONOUS-SERVER-CALL-POINT", "BSW-SYNCHRONOUS-SERVER-CALL-POINT");
                        }
                    }
		        }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>Factory method loading from an XML dataset</summary>
        public unsafe static BSW_INTERRUPT_ENTITYCALL_POINTS FromXml(string sXml)
        {
            // The using block disposes the scanner whether parsing returns or throws.
            using(XmlScanner s = new XmlScanner(sXml, "CALL-POINTS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded, so the root element's own closing tag is not
                // checked here.
                return ReadContent(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects Xb just past this element's name in its opening tag. Returns a new instance
        /// whose Choice holds the children in document order, and sets bScanEndTag to tell the
        /// caller whether a closing tag still follows; that closing tag is left unread, as this
        /// method itself does for each child below.
        /// </summary>
        internal unsafe static BSW_INTERRUPT_ENTITYCALL_POINTS ReadContent(XmlScanner s, out bool bScanEndTag)
        {
            BSW_INTERRUPT_ENTITYCALL_POINTS me = new BSW_INTERRUPT_ENTITYCALL_POINTS();
            bScanEndTag = true;
            // If the opening tag ends at this character, it is consumed and content follows;
            // otherwise ScanAttributes reads the rest of the tag, and its result decides whether
            // content and a closing tag follow.
            if (s.Pb[s.Xb] == (ushort)62)
            {
                ++s.Xb;
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }
            if (bScanEndTag)
            {
                // Each pass takes at most one child; the loop ends at the first position where
                // none of the four names match.
                while (true) {
                    s.ScanWhiteSpaces();
                    /////////////////////////////////////////
                    //    start choice BSW_INTERRUPT_ENTITYCALL_POINTS
                    /////////////////////////////////////////
                    ARReferrable choice = null;
                    { // scope testing child elements
                        // The candidate name is pushed on the tag stack before the test and popped
                        // after it, whether or not it matched, so the depth is unchanged on
                        // leaving each block.
                        ++s.TagDepth; s.TagStack[s.TagDepth] = "BSW-ASYNCHRONOUS-SERVER-CALL-POINT";
                        // Reserves 1 + 34 + 1 = 36 elements: the opening marker, the 34-character
                        // name and one more for IsNameEnd.
                        s.EnsureCapacity((uint)36);
                        // Compares the name by reading 64-bit words over four buffer elements at a
                        // time, subtracting a constant from each and OR-ing the differences; the
                        // result is zero only when every word equals its constant. The
                        // single-element check at offset 5 rejects most other names early, and
                        // IsNameEnd keeps a longer name sharing this prefix from matching.
                        if ((s.Pb[s.Xb] == (ushort)60) && (s.Pb[s.Xb + 5] == (ushort)65) && ((*(ulong*)&s.Pb[s.Xb + 1]-(ulong)12666747619573826L) | (*(ulong*)&s.Pb[s.Xb+5]-(ulong)21955430440960065L)
                            | (*(ulong*)&s.Pb[s.Xb + 9] - (ulong)22236875352178755L) | (*(ulong*)&s.Pb[s.Xb + 13] - (ulong)23362788144382030L)
                            | (*(ulong*)&s.Pb[s.Xb + 17] - (ulong)23081244448456749L) | (*(ulong*)&s.Pb[s.Xb + 21] - (ulong)12666726143819862L)
                            | (*(ulong*)&s.Pb[s.Xb + 25] - (ulong)21392424651784259L) | (*(ulong*)&s.Pb[s.Xb + 29] - (ulong)20548012607537197L)
                            | ((ulong)((*(uint*)&s.Pb[s.Xb + 33]) - 5505102U))) == 0UL && s.IsNameEnd(35))
                        {
                            // Skips the opening marker and the name, 1 + 34 = 35 elements, leaving
                            // the cursor where the child's ReadContent expects it.
                            s.Xb += (uint)35;
                            if (choice != null)
                            {
                                throw new XmlScanException(Error.DuplicateMatch, "BSW-ASYNCHRONOUS-SERVER-CALL-POINT", s.Position);
                            }
                            bool bChildEndTag;
                            // The child reads its own attributes and content and reports whether
                            // its closing tag still follows.
                            choice = BSW_ASYNCHRONOUS_SERVER_CALL_POINT.ReadContent(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                s.EnsureCapacity((uint)37); // memory reservation check
                                // The closing tag is tested in one expression: a 32-bit read over
                                // its first two elements, then the name in 64-bit words from
                                // offset 2. Any mismatch throws an error naming the expected
                                // element.
                                if (((ulong)((*(uint*)&s.Pb[s.Xb]) - 3080252U) | (*(ulong*)&s.Pb[s.Xb + 2] - (ulong)12666747619573826L)
                                    | (*(ulong*)&s.Pb[s.Xb + 6] - (ulong)21955430440960065L) | (*(ulong*)&s.Pb[s.Xb + 10] - (ulong)22236875352178755L)
                                    | (*(ulong*)&s.Pb[s.Xb + 14] - (ulong)23362788144382030L) | (*(ulong*)&s.Pb[s.Xb + 18] - (ulong)23081244448456749L)
                                    | (*(ulong*)&s.Pb[s.Xb + 22] - (ulong)12666726143819862L) | (*(ulong*)&s.Pb[s.Xb + 26] - (ulong)21392424651784259L)
                                    | (*(ulong*)&s.Pb[s.Xb + 30] - (ulong)20548012607537197L) | ((ulong)((*(uint*)&s.Pb[s.Xb + 34]) - 5505102U))) != 0UL)
                                {
                                    s.ThrowEndTagMismatch("BSW-ASYNCHRONOUS-SERVER-CALL-POINT");
                                }
                                // Skips the two leading elements and the name, 2 + 34 = 36. The
                                // final tag character is consumed directly when it comes next;
                                // otherwise ScanEndTagClose finishes the tag.
                                s.Xb += 36U;
                                if (s.Pb[s.Xb] == (ushort)62)
                                {
                                    ++s.Xb;
                                }
                                else
                                {
                                    s.ScanEndTagClose();
                                }
                            }
                        }
                        // Popped on both the matched and the unmatched path.
                        --s.TagDepth;
                    }
                    // Later alternatives run only while earlier ones found nothing, so at most one
                    // child is taken per pass.
                    if (choice == null) { // scope testing child elements
                        ++s.TagDepth; s.TagStack[s.TagDepth] = "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT";
                        // 1 + 41 + 1 = 43 for the 41-character name, the opening marker and the
                        // IsNameEnd check.
                        s.EnsureCapacity((uint)43);
                        // Same word-by-word comparison as above; this name shares its first 28
                        // elements with the previous one, so the early check at offset 5 passes
                        // for both and the later words decide.
                        if ((s.Pb[s.Xb] == (ushort)60) && (s.Pb[s.Xb + 5] == (ushort)65) && ((*(ulong*)&s.Pb[s.Xb + 1]-(ulong)12666747619573826L) | (*(ulong*)&s.Pb[s.Xb+5]-(ulong)21955430440960065L)
                            | (*(ulong*)&s.Pb[s.Xb + 9] - (ulong)22236875352178755L) | (*(ulong*)&s.Pb[s.Xb + 13] - (ulong)23362788144382030L)
                            | (*(ulong*)&s.Pb[s.Xb + 17] - (ulong)23081244448456749L) | (*(ulong*)&s.Pb[s.Xb + 21] - (ulong)12666726143819862L)
                            | (*(ulong*)&s.Pb[s.Xb + 25] - (ulong)21392424651784259L) | (*(ulong*)&s.Pb[s.Xb + 29] - (ulong)23362719425101869L)
                            | (*(ulong*)&s.Pb[s.Xb + 33] - (ulong)12666734734213205L) | (*(ulong*)&s.Pb[s.Xb + 37] - (ulong)21955361721221200L)
                            | (((uint)(*(ushort*)&s.Pb[s.Xb + 41])) - 84U)) == 0UL && s.IsNameEnd(42))
                        {
                            // 1 + 41 = 42 elements skipped.
                            s.Xb += (uint)42;
                            if (choice != null)
                            {
                                throw new XmlScanException(Error.DuplicateMatch, "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", s.Position);
                            }
                            bool bChildEndTag;
                            choice = BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT.ReadContent(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // Reserves the 43 elements of the closing tag plus the character
                                // checked after it.
                                s.EnsureCapacity((uint)44); // memory reservation check
                                if (((ulong)((*(uint*)&s.Pb[s.Xb]) - 3080252U) | (*(ulong*)&s.Pb[s.Xb + 2] - (ulong)12666747619573826L)
                                    | (*(ulong*)&s.Pb[s.Xb + 6] - (ulong)21955430440960065L) | (*(ulong*)&s.Pb[s.Xb + 10] - (ulong)22236875352178755L)
                                    | (*(ulong*)&s.Pb[s.Xb + 14] - (ulong)23362788144382030L) | (*(ulong*)&s.Pb[s.Xb + 18] - (ulong)23081244448456749L)
                                    | (*(ulong*)&s.Pb[s.Xb + 22] - (ulong)12666726143819862L) | (*(ulong*)&s.Pb[s.Xb + 26] - (ulong)21392424651784259L)
                                    | (*(ulong*)&s.Pb[s.Xb + 30] - (ulong)23362719425101869L) | (*(ulong*)&s.Pb[s.Xb + 34] - (ulong)12666734734213205L)
                                    | (*(ulong*)&s.Pb[s.Xb + 38] - (ulong)21955361721221200L) | ((ulong)((*(ushort*)&s.Pb[s.Xb + 42]) - 84U))) != 0UL)
                                {
                                    s.ThrowEndTagMismatch("BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT");
                                }
                                // 2 + 41 = 43 elements skipped.
                                s.Xb += 43U;
                                if (s.Pb[s.Xb] == (ushort)62)
                                {
                                    ++s.Xb;
                                }
                                else
                                {
                                    s.ScanEndTagClose();
                                }
                            }
                        }
                        --s.TagDepth;
                    }
                    if (choice == null) { // scope testing child elements
                        ++s.TagDepth; s.TagStack[s.TagDepth] = "BSW-DIRECT-CALL-POINT";
                        // 1 + 21 + 1 = 23 for the 21-character name.
                        s.EnsureCapacity((uint)23);
                        if ((s.Pb[s.Xb] == (ushort)60) && (s.Pb[s.Xb + 5] == (ushort)68) && ((*(ulong*)&s.Pb[s.Xb + 1]-(ulong)12666747619573826L) | (*(ulong*)&s.Pb[s.Xb+5]-(ulong)19422125585137732L)
                            | (*(ulong*)&s.Pb[s.Xb + 9] - (ulong)18859016718647363L) | (*(ulong*)&s.Pb[s.Xb + 13] - (ulong)12666700374474817L)
                            | (*(ulong*)&s.Pb[s.Xb + 17] - (ulong)21955361721221200L) | ((ulong)((*(ushort*)&s.Pb[s.Xb + 21]) - 84U))) == 0UL && s.IsNameEnd(22))
                        {
                            // 1 + 21 = 22 elements skipped.
                            s.Xb += (uint)22;
                            if (choice != null)
                            {
                                throw new XmlScanException(Error.DuplicateMatch, "BSW-DIRECT-CALL-POINT", s.Position);
                            }
                            bool bChildEndTag;
                            choice = BSW_DIRECT_CALL_POINT.ReadContent(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // Reserves the 23 elements of the closing tag plus the character
                                // checked after it.
                                s.EnsureCapacity((uint)24); // memory reservation check
                                if (((ulong)((*(uint*)&s.Pb[s.Xb]) - 3080252U) | (*(ulong*)&s.Pb[s.Xb + 2] - (ulong)12666747619573826L)
                                    | (*(ulong*)&s.Pb[s.Xb + 6] - (ulong)19422125585137732L) | (*(ulong*)&s.Pb[s.Xb + 10] - (ulong)18859016718647363L)
                                    | (*(ulong*)&s.Pb[s.Xb + 14] - (ulong)12666700374474817L) | (*(ulong*)&s.Pb[s.Xb + 18] - (ulong)21955361721221200L)
                                    | ((ulong)((*(ushort*)&s.Pb[s.Xb + 22]) - 84U))) != 0UL)
                                {
                                    s.ThrowEndTagMismatch("BSW-DIRECT-CALL-POINT");
                                }
                                // 2 + 21 = 23 elements skipped.
                                s.Xb += 23U;
                                if (s.Pb[s.Xb] == (ushort)62)
                                {
                                    ++s.Xb;
                                }
                                else
                                {
                                    s.ScanEndTagClose();
                                }
                            }
                        }
                        --s.TagDepth;
                    }
                    if (choice == null) { // scope testing child elements
                        ++s.TagDepth; s.TagStack[s.TagDepth] = "BSW-SYNCHRONOUS-SERVER-CALL-POINT";
                        // 1 + 33 + 1 = 35 for the 33-character name.
                        s.EnsureCapacity((uint)35);
                        if ((s.Pb[s.Xb] == (ushort)60) && (s.Pb[s.Xb + 5] == (ushort)83) && ((*(ulong*)&s.Pb[s.Xb + 1]-(ulong)12666747619573826L) | (*(ulong*)&s.Pb[s.Xb+5]-(ulong)18859158452895827L)
                            | (*(ulong*)&s.Pb[s.Xb + 9] - (ulong)21955387491221576L) | (*(ulong*)&s.Pb[s.Xb + 13] - (ulong)12666730439835727L)
                            | (*(ulong*)&s.Pb[s.Xb + 17] - (ulong)24207200188956755L) | (*(ulong*)&s.Pb[s.Xb + 21] - (ulong)18859016718516293L)
                            | (*(ulong*)&s.Pb[s.Xb + 25] - (ulong)12666700374474817L) | (*(ulong*)&s.Pb[s.Xb + 29] - (ulong)21955361721221200L)
                            | ((ulong)((*(ushort*)&s.Pb[s.Xb + 33]) - 84U))) == 0UL && s.IsNameEnd(34))
                        {
                            // 1 + 33 = 34 elements skipped.
                            s.Xb += (uint)34;
                            if (choice != null)
                            {
                                throw new XmlScanException(Error.DuplicateMatch, "BSW-SYNCHRONOUS-SERVER-CALL-POINT", s.Position);
                            }
                            bool bChildEndTag;
                            choice = BSW_SYNCHRONOUS_SERVER_CALL_POINT.ReadContent(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                // Reserves the 35 elements of the closing tag plus the character
                                // checked after it.
                                s.EnsureCapacity((uint)36); // memory reservation check
                                if (((ulong)((*(uint*)&s.Pb[s.Xb]) - 3080252U) | (*(ulong*)&s.Pb[s.Xb + 2] - (ulong)12666747619573826L)
                                    | (*(ulong*)&s.Pb[s.Xb + 6] - (ulong)18859158452895827L) | (*(ulong*)&s.Pb[s.Xb + 10] - (ulong)21955387491221576L)
                                    | (*(ulong*)&s.Pb[s.Xb + 14] - (ulong)12666730439835727L) | (*(ulong*)&s.Pb[s.Xb + 18] - (ulong)24207200188956755L)
                                    | (*(ulong*)&s.Pb[s.Xb + 22] - (ulong)18859016718516293L) | (*(ulong*)&s.Pb[s.Xb + 26] - (ulong)12666700374474817L)
                                    | (*(ulong*)&s.Pb[s.Xb + 30] - (ulong)21955361721221200L) | ((ulong)((*(ushort*)&s.Pb[s.Xb + 34]) - 84U))) != 0UL)
                                {
                                    s.ThrowEndTagMismatch("BSW-SYNCHRONOUS-SERVER-CALL-POINT");
                                }
                                // 2 + 33 = 35 elements skipped.
                                s.Xb += 35U;
                                if (s.Pb[s.Xb] == (ushort)62)
                                {
                                    ++s.Xb;
                                }
                                else
                                {
                                    s.ScanEndTagClose();
                                }
                            }
                        }
                        --s.TagDepth;
                    }
                    /////////////////////////////////////////
                    //    end choice BSW_INTERRUPT_ENTITYCALL_POINTS
                    /////////////////////////////////////////
                    if (choice == null) { break; }
                    // The list is created only for the first child, so an element with no children
                    // leaves Choice null rather than empty.
                    if (me.m_Choice == null) { me.m_Choice = new List<ARReferrable>(); }
                    me.m_Choice.Add(choice);
                }
                // Drops spare list capacity once every child has been read.
                if (me.m_Choice != null) { me.m_Choice.TrimExcess(); }
                // Skips whitespace before the parent's closing tag, which the caller then matches.
                s.ScanWhiteSpaces();
            }
            else
            {
                // With no content expected, only whitespace is skipped and Choice stays null.
                s.ScanWhiteSpaces();
            }
            return me;
        }
    }
}
