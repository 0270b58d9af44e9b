/*
 * Serializes and parses two XML container elements. One holds an ordered mix of abstract and
 * concrete class tailorings; the other holds a list of constraint tailorings. Each class writes
 * its children through ToXml/ToXmlInt into an XmlStreamWriter, and reads them back through
 * FromXml, which wraps a string in an XmlScan and passes it to FromXmlInt. FromXmlInt reads the
 * scanner's character buffer through pointers, advances the shared position m_length as it
 * consumes tags, and hands each child element to that child type's own FromXmlInt. The child's out
 * flag says whether its closing tag is still unread, in which case the container matches and
 * consumes that tag before looking for the next sibling.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_FORMAT_TAILORINGCLASS_TAILORINGS;
namespace ValreRex.ASLL {
    using System;
    using System.Collections.Generic;
    using ValreRex.Toolbox.DevTools;
    using ValreRex.Xml.Helper;

    public partial class DATA_FORMAT_TAILORINGCLASS_TAILORINGS {
        // local members
        
        /// <summary>
        /// multiple = true, element names do not define the meaning
        /// </summary>
        protected System.Collections.Generic.List<ARIdentifiable> m_Choice;

        #region Properties

        /// <summary>
        /// Returns and replaces the backing list itself, so callers share the same instance. The
        /// parser leaves it null when no child element is found, so readers must handle null as
        /// well as an empty list.
        /// </summary>
        public System.Collections.Generic.List<ARIdentifiable> Choice {
            get {
                return m_Choice;
            }
            set {
                m_Choice = value;
            }
        }

        #endregion

        /// <summary>
        /// Calls VToolbox.INSTANCE.require() before writing, then writes the element and one extra
        /// line break after its end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInt(sbXml, sTag);
            sbXml.Append('\r', '\n');
        } // ToXml

        /// <summary>
        /// Writes the start tag, each child in list order, then the end tag. A null list gives an
        /// element with only the two tags.
        /// </summary>
        internal void ToXmlInt(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // Reserves room ahead of the start tag written by the next three appends.
            sbXml.RequestLength((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_Choice != null) {
                // Each item is tested against both tailoring types. An item of neither type,
                // including a null item, fails both casts and is skipped without output.
                foreach (ARIdentifiable obj in m_Choice) {
                    ABSTRACT_CLASS_TAILORING tmp = obj as ABSTRACT_CLASS_TAILORING;
                    if (tmp != null) {
                        // The child writes itself under a fixed element name, and the same string
                        // is passed as both name arguments.
                        tmp.ToXml(sbXml, "ABSTRACT-CLASS-TAILORING", "ABSTRACT-CLASS-TAILORING");
                    }
                    CONCRETE_CLASS_TAILORING tmp2 = obj as CONCRETE_CLASS_TAILORING;
                    if (tmp2 != null) {
                        tmp2.ToXml(sbXml, "CONCRETE-CLASS-TAILORING", "CONCRETE-CLASS-TAILORING");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Scans a whole string whose root is the class-tailorings container. The using block
        /// disposes the scanner even when parsing throws, and the end-tag flag is discarded.
        /// </summary>
        public static DATA_FORMAT_TAILORINGCLASS_TAILORINGS FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScan xs = new XmlScan(sXml, "CLASS-TAILORINGS", false)) {
                bool bTemp;
                return FromXmlInt(xs, out bTemp);
            }
        }

        /// <summary>
        /// Entered with the position inside the start tag, just past the element name. Returns a
        /// new instance and sets bScanEndTag to tell the caller whether it must still match this
        /// element's closing tag, as this method does for its own children after each child call.
        /// </summary>
        unsafe internal static DATA_FORMAT_TAILORINGCLASS_TAILORINGS FromXmlInt(XmlScan s, out bool bScanEndTag) {
            DATA_FORMAT_TAILORINGCLASS_TAILORINGS ret = new ValreRex.ASLL.DATA_FORMAT_TAILORINGCLASS_TAILORINGS();
            bScanEndTag = true;
            // m_length counts UTF-16 characters, hence the factor of two when turning it into a
            // byte offset. A '>' here closes the start tag and is consumed; otherwise the flag
            // takes the result of SeekEndTag.
            if ( *(char*) ((nint)s.m_pBuffer + s.m_length * 2) == '>' ) {
                s.m_length++;
            } else {
                bScanEndTag = s.SeekEndTag();
            }
            // Children are parsed only when the flag is true. Otherwise only whitespace is skipped
            // and an instance with a null list is returned.
            if (bScanEndTag)
            {
                bool bListEnd;
                const bool cbListEnd = true;
                // Each pass consumes at most one child element. The loop stops on the first pass
                // where neither alternative matches, leaving the position at whatever follows the
                // last child.
                do
                {
                    s.SkipSpace();
                    bListEnd = cbListEnd;
                    ARIdentifiable element;
                    element = null;
                    // The alternative's name is pushed onto the scanner's name stack for the
                    // attempt and popped right after it, so the stack depth stays balanced whether
                    // or not the element matches.
                    s.m_XmlRefIndex++;
                    s.m_XmlRefs[s.m_XmlRefIndex] = "ABSTRACT-CLASS-TAILORING";
                    // Requests 26 characters, because the reads below cover '<', the 24 characters
                    // after it, and the character at offset 25 passed to AllowXmlChar.
                    s.RequestBuffer(26);
                    // After checking '<', the 24 characters that follow are read as six 64-bit
                    // words, each XORed with a constant. The OR of all differences is zero only
                    // when every word matches; AllowXmlChar(25) is then asked about the character
                    // right after them.
                    if (*(char*) ((nint)s.m_pBuffer + s.m_length * 2) == '<' && *(char*) ((nint)s.m_pBuffer + (s.m_length + 1) * 2) == 'A' && 
                    ((*(long*) ((nint)s.m_pBuffer + (s.m_length + 1) * 2) ^ 0x0054005300420041L) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 5) * 2) ^ 0x0054004300410052L) | 
                    (*(long*) ((nint)s.m_pBuffer + (s.m_length + 9) * 2) ^ 0x0041004C0043002DL) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 13) * 2) ^ 0x0054002D00530053L) | 
                    (*(long*) ((nint)s.m_pBuffer + (s.m_length + 17) * 2) ^ 0x004F004C00490041L) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 21) * 2) ^ 0x0047004E00490052L)) == 0 && 
                    s.AllowXmlChar(25))
                    {
                        // Consumes '<' and the 24 matched characters, leaving the position where
                        // the child's FromXmlInt expects it.
                        s.m_length += 25;
                        if (element != null) {
                            throw new XmlScanException((ValreRex.Xml.Helper.Error.E_ELEMENT_FOUND_TWICE), "ABSTRACT-CLASS-TAILORING", s.m_ElementPathStack);
                        }
                        bool bTemp;
                        // A true bTemp means the child had content and its closing tag is still
                        // unread.
                        element = ABSTRACT_CLASS_TAILORING.FromXmlInt(s, out bTemp);
                        if (bTemp) {
                            // Requests 27 characters: the 26 compared below plus the one after
                            // them, which is tested for '>'.
                            s.RequestBuffer(27);
                            // The first two characters are compared as one 32-bit value and the
                            // next 24 as six 64-bit words at offsets 2 to 25. Any mismatch calls
                            // Error with the expected element name.
                            if (((((long)*(uint*) ((nint)s.m_pBuffer + s.m_length * 2)) ^ 3080252L) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 2) * 2) ^ 0x0054005300420041L) | 
                            (*(long*) ((nint)s.m_pBuffer + (s.m_length + 6) * 2) ^ 0x0054004300410052L) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 10) * 2) ^ 0x0041004C0043002DL) |
                             (*(long*) ((nint)s.m_pBuffer + (s.m_length + 14) * 2) ^ 0x0054002D00530053L) | 
                            (*(long*) ((nint)s.m_pBuffer + (s.m_length + 18) * 2) ^ 0x004F004C00490041L) |
                             (*(long*) ((nint)s.m_pBuffer + (s.m_length + 22) * 2) ^ 0x0047004E00490052L)) != 0) {
                                s.Error("ABSTRACT-CLASS-TAILORING");
                            }
                            // Steps past the 26 compared characters, then consumes '>' directly or
                            // leaves what follows to EndPCData.
                            s.m_length += 26;
                            if (*(char*) ((nint)s.m_pBuffer + s.m_length * 2) == '>') {
                                s.m_length++;
                            } else {
                                s.EndPCData();
                            }
                        }
                    }
                    s.m_XmlRefIndex--;
                    // The concrete alternative is tried only when the abstract one did not match,
                    // so one pass never yields two children.
                    if (element == null) {
                        s.m_XmlRefIndex++;
                        s.m_XmlRefs[s.m_XmlRefIndex] = "CONCRETE-CLASS-TAILORING";
                        // Uses the same layout as the abstract match: '<', 24 characters as six
                        // 64-bit words, and the character at offset 25.
                        s.RequestBuffer(26);
                        if (*(char*) ((nint)s.m_pBuffer + s.m_length * 2) == '<' && *(char*) ((nint)s.m_pBuffer + (s.m_length + 1) * 2) == 'C' && 
                        ((*(long*) ((nint)s.m_pBuffer + (s.m_length + 1) * 2) ^ 0x0043004E004F0043L) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 5) * 2) ^ 0x0045005400450052L) | 
                        (*(long*) ((nint)s.m_pBuffer + (s.m_length + 9) * 2) ^ 0x0041004C0043002DL) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 13) * 2) ^ 0x0054002D00530053L) | 
                        (*(long*) ((nint)s.m_pBuffer + (s.m_length + 17) * 2) ^ 0x004F004C00490041L) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 21) * 2) ^ 0x0047004E00490052L)) == 0 && 
                        s.AllowXmlChar(25))
                        {
                            s.m_length += 25;
                            if (element != null) {
                                throw new XmlScanException((ValreRex.Xml.Helper.Error.E_ELEMENT_FOUND_TWICE), "CONCRETE-CLASS-TAILORING", s.m_ElementPathStack);
                            }
                            bool bTemp;
                            // As with the abstract child, a true flag means this child's closing
                            // tag must be matched next.
                            element = CONCRETE_CLASS_TAILORING. FromXmlInt(s, out bTemp);
                            if (bTemp) {
                                s.RequestBuffer(27);
                                if (((((long)*(uint*) ((nint)s.m_pBuffer + s.m_length * 2)) ^ 3080252L) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 2) * 2) ^ 0x0043004E004F0043L) | 
                                (*(long*) ((nint)s.m_pBuffer + (s.m_length + 6) * 2) ^ 0x0045005400450052L) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 10) * 2) ^ 0x0041004C0043002DL) |
                                 (*(long*) ((nint)s.m_pBuffer + (s.m_length + 14) * 2) ^ 0x0054002D00530053L) | 
                                (*(long*) ((nint)s.m_pBuffer + (s.m_length + 18) * 2) ^ 0x004F004C00490041L) |
                                 (*(long*) ((nint)s.m_pBuffer + (s.m_length + 22) * 2) ^ 0x0047004E00490052L)) != 0) {
                                    s.Error("CONCRETE-CLASS-TAILORING");
                                }
                                s.m_length += 26;
                                if (*(char*) ((nint)s.m_pBuffer + s.m_length * 2) == '>') {
                                    s.m_length++;
                                } else {
                                    s.EndPCData();
                                }
                            }
                        }
                        s.m_XmlRefIndex--;
                    }
                    // The list is created on the first child only, so a container with no children
                    // keeps a null list.
                    if (element != null) {
                        if (ret.m_Choice == null) {
                            ret.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
                        }
                        ret.m_Choice.Add(element);
                    } else {
                        // Neither alternative matched, so this pass ends the loop.
                        bListEnd = !cbListEnd;
                    }
                } while(bListEnd == cbListEnd);
                if (ret.m_Choice != null) {
                    // Drops spare capacity once no more children will be added.
                    ret.m_Choice.TrimExcess();
                }
                // Whitespace after the children is skipped in both branches before returning.
                s.SkipSpace();
            } else {
                s.SkipSpace();
            }
            return ret;
        } // FromXmlInt
    } // Class DATA_FORMAT_TAILORINGCLASS_TAILORINGS

    public partial class DATA_FORMAT_TAILORINGCONSTRAINT_TAILORINGS {
        // local members
        
        protected System.Collections.Generic.List<CONSTRAINT_TAILORING> m_CONSTRAINT_TAILORING;
        #region Properties

        /// <summary>
        /// Returns and replaces the backing list itself; after parsing it is null when the element
        /// had no children.
        /// </summary>
        public System.Collections.Generic.List<CONSTRAINT_TAILORING> CONSTRAINT_TAILORING {
            get {
                return m_CONSTRAINT_TAILORING;
            }
            set {
                m_CONSTRAINT_TAILORING = value;
            }
        }

        #endregion

        /// <summary>
        /// Calls VToolbox.INSTANCE.require(), writes the element, then appends one line break after
        /// its end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInt(sbXml, sTag);
            sbXml.Append('\r', '\n');
        } // ToXml

        /// <summary>
        /// Writes each non-null constraint tailoring in list order between the start and end tags.
        /// A null list yields only the two tags.
        /// </summary>
        internal void ToXmlInt(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            sbXml.RequestLength((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_CONSTRAINT_TAILORING != null) {
                foreach (CONSTRAINT_TAILORING obj in m_CONSTRAINT_TAILORING) {
                    if (obj != null) {
                        obj.ToXml(sbXml, "CONSTRAINT-TAILORING", "CONSTRAINT-TAILORING");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Works like the class-tailorings entry point, but uses the constraint-tailorings root
        /// name and discards the end-tag flag.
        /// </summary>
        public static DATA_FORMAT_TAILORINGCONSTRAINT_TAILORINGS FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScan xs = new XmlScan(sXml, "CONSTRAINT-TAILORINGS", false)) {
                bool bTemp;
                return FromXmlInt(xs, out bTemp);
            }
        }

        /// <summary>
        /// Follows the same contract as the class-tailorings parser, with one possible child type
        /// instead of two.
        /// </summary>
        unsafe internal static DATA_FORMAT_TAILORINGCONSTRAINT_TAILORINGS FromXmlInt(XmlScan s, out bool bScanEndTag) {
            DATA_FORMAT_TAILORINGCONSTRAINT_TAILORINGS ret = new ValreRex.ASLL.DATA_FORMAT_TAILORINGCONSTRAINT_TAILORINGS();
            bScanEndTag = true;
            if ( *(char*) ((nint)s.m_pBuffer + s.m_length * 2) == '>' ) {
                s.m_length++;
            } else {
                bScanEndTag = s.SeekEndTag();
            }
            if (bScanEndTag)
            {
                // With only one child name possible, the name is pushed once for the whole loop
                // and popped after it, rather than once per attempt.
                s.m_XmlRefIndex++;
                s.m_XmlRefs[s.m_XmlRefIndex] = "CONSTRAINT-TAILORING";
                bool bListEnd;
                const bool cbListEnd = true;
                do
                {
                    s.SkipSpace();
                    bListEnd = cbListEnd;
                    // Requests 22 characters: '<', 20 characters covered by five 64-bit reads, and
                    // the character at offset 21 passed to AllowXmlChar.
                    s.RequestBuffer(22);
                    if (*(char*) ((nint)s.m_pBuffer + s.m_length * 2) == '<' && *(char*) ((nint)s.m_pBuffer + (s.m_length + 1) * 2) == 'C' && 
                    ((*(long*) ((nint)s.m_pBuffer + (s.m_length + 1) * 2) ^ 0x0053004E004F0043L) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 5) * 2) ^ 0x0049004100520054L) | 
                    (*(long*) ((nint)s.m_pBuffer + (s.m_length + 9) * 2) ^ 0x0054002D0054004EL) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 13) * 2) ^ 0x004F004C00490041L) | 
                    (*(long*) ((nint)s.m_pBuffer + (s.m_length + 17) * 2) ^ 0x0047004E00490052L)) == 0 && 
                    s.AllowXmlChar(21)) {
                        // Consumes '<' and the 20 matched characters. The list is created here on
                        // the first match, so it stays null when there are no children.
                        s.m_length += 21;
                        if (ret.m_CONSTRAINT_TAILORING == null) {
                            ret.m_CONSTRAINT_TAILORING = new System.Collections.Generic.List<CONSTRAINT_TAILORING>();
                        }
                        bool bTemp;
                        // The child is added before its closing tag has been checked.
                        ret.m_CONSTRAINT_TAILORING.Add((ValreRex.ASLL.CONSTRAINT_TAILORING.FromXmlInt(s, out bTemp)));
                        if (bTemp) {
                            // Requests 23 characters: the 22 compared below plus the one after
                            // them, which is tested for '>'.
                            s.RequestBuffer(23);
                            // Reads two characters as one 32-bit value, then 20 as five 64-bit
                            // words at offsets 2 to 21. Any mismatch calls Error with the expected
                            // name.
                            if (((((long)*(uint*) ((nint)s.m_pBuffer + s.m_length * 2)) ^ 3080252L) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 2) * 2) ^ 0x0053004E004F0043L) | 
                            (*(long*) ((nint)s.m_pBuffer + (s.m_length + 6) * 2) ^ 0x0049004100520054L) | (*(long*) ((nint)s.m_pBuffer + (s.m_length + 10) * 2) ^ 0x0054002D0054004EL) |
                             (*(long*) ((nint)s.m_pBuffer + (s.m_length + 14) * 2) ^ 0x004F004C00490041L) | 
                            (*(long*) ((nint)s.m_pBuffer + (s.m_length + 18) * 2) ^ 0x0047004E00490052L)) != 0) {
                                s.Error("CONSTRAINT-TAILORING");
                            }
                            // Advances past the 22 compared characters, then consumes '>' or
                            // defers to EndPCData.
                            s.m_length += 22;
                            if (*(char*) ((nint)s.m_pBuffer + s.m_length * 2) == '>') {
                                s.m_length++;
                            } else {
                                s.EndPCData();
                            }
                        }
                    } else {
                        // Anything other than this child's start tag ends the list.
                        bListEnd = !cbListEnd;
                    }
                } while(bListEnd == cbListEnd);
                if (ret.m_CONSTRAINT_TAILORING != null) {
                    ret.m_CONSTRAINT_TAILORING.TrimExcess();
                }
                // Pops the name pushed before the loop, restoring the stack depth.
                s.m_XmlRefIndex--;
                s.SkipSpace();
            } else {
                s.SkipSpace();
            }
            return ret;
        } // FromXmlInt
    } // Class DATA_FORMAT_TAILORINGCONSTRAINT_TAILORINGS

} // Namespace ValreRex.ASLL
