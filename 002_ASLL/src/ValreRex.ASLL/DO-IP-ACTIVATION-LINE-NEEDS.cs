/*
 * Writes and reads one XML element of the DO-IP-ACTIVATION-LINE-NEEDS kind. Most of its attributes
 * and children come from inherited identifiable fields, and the class adds one field for
 * short-name fragments. Writing runs ToXml → AppendToXmlStream, which sizes the buffer, writes the
 * start tag with S, T and UUID, has each non-null child write itself in a fixed order, then closes
 * the tag. Reading runs FromXml(string) → the scanner FromXml, which loops over attributes and
 * then probes children in that same order by comparing raw characters at s.pos. All child parsers
 * share the scanner's pos, ElementDepth and ElementStack.
 */
using XmlDeserializer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_ACTIVATION_LINE_NEEDS;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The class derives from ARIdentifiable and does not declare m_S, m_T, m_UUID, m_SHORT_NAME,
    /// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION or m_ANNOTATIONS. Those
    /// fields, used by both writer and parser below, are therefore inherited.
    /// </summary>
    public class DO_IP_ACTIVATION_LINE_NEEDS : ARIdentifiable
    {
        #region XmlSpecification fields
        /// <summary>
        /// This is the only field the class adds. When it is null, the SHORT-NAME-FRAGMENTS child
        /// is not written, and it stays null after parsing if that tag was not found.
        /// </summary>
        protected DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        #endregion XmlSpecification fields
        #region XmlSpecification properties

        #region SHORT_NAME_FRAGMENTS
        /// <summary>
        /// The property passes straight through to m_SHORT_NAME_FRAGMENTS with no checks. Setting
        /// it to null drops the child from the next ToXml output.
        /// </summary>
        public DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }

            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        #endregion SHORT_NAME_FRAGMENTS


        #endregion XmlSpecification properties
        #region XmlSpecification methods
        /// <summary>
        /// This is the public writing entry point. It calls XmlSpec.CloseCachingSerializer before
        /// anything is appended, and it ends the element's output with a CR LF pair after the end
        /// tag that AppendToXmlStream writes.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlSpec.CloseCachingSerializer();
            AppendToXmlStream(sbXml, sTag, sType);
            sbXml.Append('\r','\n');
            return;
        }

        /// <summary>
        /// Writes the complete element into sbXml: the start tag, an optional xsi:type, the three
        /// attributes when they are set, a line break, each non-null child in schema order, and the
        /// end tag. Each child writes itself through its own ToXml, using the tag name and, for
        /// most children, a type name passed from here.
        /// </summary>
        internal void AppendToXmlStream(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the size of the tag and attribute text. It counts the tag twice with
            // brackets, allows eight output characters per attribute character, and adds fixed
            // amounts. Example: an sTag of length 10 with all three attributes null gives 20, then
            // 25, 30, 33, 60 and finally 72. An S value of 4 characters would add 32, for 104.
            int iLengthEstimate = 5 + sTag.Length + 5;
                    iLengthEstimate += 5 + ((null == m_S) ? 0 : 8 * m_S.Length);
                    iLengthEstimate += 8 + ((null == m_T) ? 0 : 8 * m_T.Length) - 3;
                    iLengthEstimate += 3 + ((null == m_UUID) ? 0 : 8 * m_UUID.Length);
                    iLengthEstimate += 27;    // space for EndTag estimate
            iLengthEstimate += 12; // rough budget for the other stuff
            // Every term in the sum is zero or positive, apart from the fixed -3, which the +8
            // beside it outweighs. The cast to uint therefore never sees a negative value.
            sbXml.SetNextSize((uint)iLengthEstimate);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Both operands are strings, so the comparison is by value. If the caller passes any
            // sType other than this element's own name, an xsi:type attribute naming
            // DO-IP-ACTIVATION-LINE-NEEDS is added. If the caller passes exactly that name,
            // nothing is added.
            if ("DO-IP-ACTIVATION-LINE-NEEDS" != sType)
            {
                sbXml.Append(" xsi:type=\"DO-IP-ACTIVATION-LINE-NEEDS\"");
            }

            // Each attribute is written only when its string is non-null, so an empty string still
            // produces an attribute with an empty value. AppendXml writes the value, while the
            // surrounding quote characters are appended directly.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXml(m_S);
                sbXml.Append('\"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXml(m_T);
                sbXml.Append('\"');
            }
            if (null != m_UUID)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendXml(m_UUID);
                sbXml.Append('\"');
            }
            // The start tag is always closed here with '>', never with '/>', even when every child
            // below is null.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the order FromXml probes them: SHORT-NAME,
            // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
            // ANNOTATIONS. If this order changes, the output no longer matches the sequence the
            // parser below expects.
            if (null != m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Unlike the other children, this child's ToXml takes only a tag name and no type
            // name.
            if (null != m_SHORT_NAME_FRAGMENTS)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (null != m_LONG_NAME)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (null != m_DESC)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null != m_CATEGORY)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (null != m_ADMIN_DATA)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (null != m_INTRODUCTION)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (null != m_ANNOTATIONS)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
                    // Writes the end tag for the same sTag used to open the element above.
                    sbXml.EndTag(sTag);
            return;
        }


        /// <summary>
        /// Parses a whole string whose root is this element. The using block disposes the scanner
        /// even when parsing throws. The out flag that says whether the root had content is
        /// discarded here.
        /// </summary>
        public static DO_IP_ACTIVATION_LINE_NEEDS FromXml(string sXml)
        {
            bool bScanEndTag;
            XmlSpec.CloseCachingSerializer();
            using (XmlDeserializer s = new XmlDeserializer(sXml, "DO-IP-ACTIVATION-LINE-NEEDS", false))
            {
                return FromXml(s, out bScanEndTag);
            }
        }

        #pragma warning disable CS0693

        /// <summary>
        /// Expects s to be positioned just after the element name inside its start tag. The method
        /// reads attributes, then children if the tag was not self-closed. It returns after the
        /// last recognised child and any trailing whitespace, and reports through bScanEndTag
        /// whether content was present. The caller then consumes this element's own closing tag, in
        /// the same way this method does for its children.
        /// </summary>
        internal static unsafe DO_IP_ACTIVATION_LINE_NEEDS FromXml(XmlDeserializer s, out bool bScanEndTag)
        {
            //  A new instance of this type is always created
            //  An exception is thrown when 1) unknown attributes are encountered or 2) when attributes
            //  are duplicated
            var c = new DO_IP_ACTIVATION_LINE_NEEDS();
            // Each flag records that an attribute has been seen. A second occurrence of the same
            // name throws DuplicateAttribute instead of overwriting the first value.
            bool bHaveS = false;
            bool bHaveT = false;
            bool bHaveUUID = false;
            /*
             * In the following scan loop, the compiler sees Infinite Loop - but the exit, while inelegant is 
             * actually guaranteed by the XML serializer
             */
            for (; ; )
            {
                // Attributes may be separated by any amount of whitespace. Each pass of the loop
                // either consumes one attribute or leaves the loop.
                s.SkipWhitespace();
                // Five characters cover the longest probe below, the five-character "UUID=", which
                // is read through a long plus a ushort.
                s.AssertInput(5);
                s.XmlScanString = "S";
                // Reads two UTF-16 characters at once as a uint and compares them with the pair
                // named in the trailing comment. Because the '=' is part of the match, a longer
                // name that merely starts with S does not match.
                if (0x003D0053u == *(uint*)&s.XmlText[s.pos])    // "S="
                {
                    // Skips the name and the '=' (two characters) so that ScanString starts at the
                    // value.
                    s.pos = s.pos + 2;
                    if (bHaveS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.xml);
                    }
                    c.m_S = s.ScanString();
                    bHaveS = true;
                }
                else
                {
                    s.XmlScanString = "T";
                    if (0x003D0054u == *(uint*)&s.XmlText[s.pos])    // "T="
                    {
                        s.pos = s.pos + 2;
                        if (bHaveT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.xml);
                        }
                        c.m_T = s.ScanString();
                        bHaveT = true;
                    }
                    else
                    {
                        s.XmlScanString = "UUID";
                        // Checks the first character, then four characters as one long and the
                        // fifth as a ushort. Together these cover the five characters in the
                        // trailing comment.
                        if ('U' == *(ushort*)&s.XmlText[s.pos] && 0x0044004900550055L == *(long*)&s.XmlText[s.pos] && '=' == *(ushort*)&s.XmlText[s.pos+4])    // "UUID="
                        {
                            s.pos = s.pos + 5;
                            if (bHaveUUID)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.xml);
                            }
                            c.m_UUID = s.ScanString();
                            bHaveUUID = true;
                        }
                        else if ('>' == *(ushort*)&s.XmlText[s.pos] || ('/' == *(ushort*)&s.XmlText[s.pos] && '>' == *(ushort*)&s.XmlText[s.pos+1]))
                        {
                            // The loop exits only on '>' or "/>". pos is left on that first
                            // character so the code below can tell the two cases apart.
                            break;
                        }
                        else
                        {
                            // Any other text ends up here, for example an attribute name other
                            // than S, T or UUID. If this call returned, pos would be unchanged and
                            // the loop would repeat the same probe.
                            s.Throw_Unknown_Attribute();
                        }
                    }
                }
            }
            // Clears the name that was set before each attribute probe, now that attribute
            // scanning is finished.
            s.XmlScanString= null;
            /*
             * Some types will allow self-closed tags but the vast majority will require element content,
             * so an exception will be thrown if the type requires element content but none exists
             */
            bScanEndTag = true;
            // A '>' means the element has content: pos steps past it, and bScanEndTag stays true
            // so the children are read.
            if ('>' == *(ushort*)&s.XmlText[s.pos])
            {
                s.pos++;
            }
            else
            {
                // Otherwise pos is on '/', and ScanWhitespaceCloseTag decides the outcome. When it
                // returns false, no child is probed and only whitespace is skipped, so every field
                // except the attributes stays null.
                bScanEndTag = s.ScanWhitespaceCloseTag();
            }
            // Every child below follows the same steps. Push its name at depth + 1, ensure enough
            // input, and compare the open-tag text. Then call the child's FromXml, match its close
            // tag if it reports content, pop the depth and skip whitespace.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.ElementDepth++;
                s.ElementStack[s.ElementDepth] = "SHORT-NAME";
                // The requested count is one more than the length of the open-tag text being
                // compared. The same holds for every probe below, for example 22 for the
                // 21-character "<SHORT-NAME-FRAGMENTS" and 13 for the 12-character "</SHORT-NAME".
                s.AssertInput(12);
                // "<SHORT-NAME"
                if ('<' == *(ushort*)&s.XmlText[s.pos] && 'S' == *(ushort*)&s.XmlText[s.pos+1] && 0x0052004F00480053L == *(long*)&s.XmlText[s.pos+1] && 0x0041004E002D0054L == *(long*)&s.XmlText[s.pos+5] && 0x0045004Du == *(uint*)&s.XmlText[s.pos+9] && s.AssumeInput(11))
                {
                    // pos now sits just after the tag name. This is the same kind of position this
                    // method receives for its own tag, so IDENTIFIER.FromXml can read the child's
                    // attributes from there.
                    s.pos = s.pos + 11;
                    {
                        bool bEndTag;
                        c.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bEndTag);
                        // True when the child had content, in which case its closing tag still
                        // lies ahead of pos and must be matched here. For a self-closed child this
                        // close-tag check is skipped.
                        if (bEndTag)
                        {
                            s.AssertInput(13);
                            // "</SHORT-NAME"
                            if (
                                0x002F003Cu != *(uint*)&s.XmlText[s.pos] || 0x0052004F00480053L != *(long*)&s.XmlText[s.pos+2] || 0x0041004E002D0054L != *(long*)&s.XmlText[s.pos+6] || 0x0045004Du != *(uint*)&s.XmlText[s.pos+10]
                            )
                            {
                                s.Throw_Close_Tag_Exception("SHORT-NAME");
                            }
                            // Skips the 12 characters of "</SHORT-NAME" and requires '>'
                            // immediately after. Whitespace before the '>' is not skipped and
                            // leads to the throw below.
                            s.pos = s.pos + 12;
                            if ('>' == *(ushort*)&s.XmlText[s.pos])
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.Throw_ScanXmlWhitespaceCloseTag_Exception();
                            }
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child, and parsing fails with
                    // ExpectedElement when it is missing. Every later child is simply left null
                    // when its tag does not match.
                    throw new XmlScanException(Error.ExpectedElement, "SHORT-NAME", s.xml);
                }
                // Pops the depth entry pushed for SHORT-NAME, so the next probe starts at this
                // element's own level.
                s.ElementDepth--;
                s.SkipWhitespace();
                s.ElementDepth++;
                s.ElementStack[s.ElementDepth] = "SHORT-NAME-FRAGMENTS";
                // This child is optional. When the text at pos does not match, nothing is consumed
                // and the next probe starts at the same position.
                s.AssertInput(22);
                // "<SHORT-NAME-FRAGMENTS"
                if ('<' == *(ushort*)&s.XmlText[s.pos] && 'S' == *(ushort*)&s.XmlText[s.pos+1] && 0x0052004F00480053L == *(long*)&s.XmlText[s.pos+1] && 0x0041004E002D0054L == *(long*)&s.XmlText[s.pos+5] && 0x0046002D0045004DL == *(long*)&s.XmlText[s.pos+9] && 0x004D004700410052L == *(long*)&s.XmlText[s.pos+13] && 0x00530054004E0045L == *(long*)&s.XmlText[s.pos+17] && s.AssumeInput(21))
                {
                    s.pos = s.pos + 21;
                    {
                        bool bEndTag;
                        // The result is stored directly in the field. Each child is probed only
                        // once in this method, so a repeated child tag is not consumed here.
                        c.m_SHORT_NAME_FRAGMENTS = DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out bEndTag);
                        if (bEndTag)
                        {
                            s.AssertInput(23);
                            // "</SHORT-NAME-FRAGMENTS"
                            if (
                                0x002F003Cu != *(uint*)&s.XmlText[s.pos] || 0x0052004F00480053L != *(long*)&s.XmlText[s.pos+2] || 0x0041004E002D0054L != *(long*)&s.XmlText[s.pos+6] || 0x0046002D0045004DL != *(long*)&s.XmlText[s.pos+10] || 0x004D004700410052L != *(long*)&s.XmlText[s.pos+14] || 0x00530054004E0045L != *(long*)&s.XmlText[s.pos+18]
                            )
                            {
                                s.Throw_Close_Tag_Exception("SHORT-NAME-FRAGMENTS");
                            }
                            s.pos = s.pos + 22;
                            if ('>' == *(ushort*)&s.XmlText[s.pos])
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.Throw_ScanXmlWhitespaceCloseTag_Exception();
                            }
                        }
                    }
                }
                s.ElementDepth--;
                s.SkipWhitespace();
                s.ElementDepth++;
                s.ElementStack[s.ElementDepth] = "LONG-NAME";
                // After the '<', a long, another long and a ushort compare ten characters in
                // total. The close-tag check uses the same constants shifted one position later,
                // because "</" is one character longer than "<".
                s.AssertInput(11);
                // "<LONG-NAME"
                if ('<' == *(ushort*)&s.XmlText[s.pos] && 'L' == *(ushort*)&s.XmlText[s.pos+1] && 0x0047004E004F004CL == *(long*)&s.XmlText[s.pos+1] && 0x004D0041004E002DL == *(long*)&s.XmlText[s.pos+5] && 'E' == *(ushort*)&s.XmlText[s.pos+9] && s.AssumeInput(10))
                {
                    s.pos = s.pos + 10;
                    {
                        bool bEndTag;
                        c.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bEndTag);
                        if (bEndTag)
                        {
                            s.AssertInput(12);
                            // "</LONG-NAME"
                            if (
                                0x002F003Cu != *(uint*)&s.XmlText[s.pos] || 0x0047004E004F004CL != *(long*)&s.XmlText[s.pos+2] || 0x004D0041004E002DL != *(long*)&s.XmlText[s.pos+6] || 'E' != *(ushort*)&s.XmlText[s.pos+10]
                            )
                            {
                                s.Throw_Close_Tag_Exception("LONG-NAME");
                            }
                            s.pos = s.pos + 11;
                            if ('>' == *(ushort*)&s.XmlText[s.pos])
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.Throw_ScanXmlWhitespaceCloseTag_Exception();
                            }
                        }
                    }
                }
                s.ElementDepth--;
                s.SkipWhitespace();
                s.ElementDepth++;
                s.ElementStack[s.ElementDepth] = "DESC";
                // A single long after the '<' covers the whole four-letter name. On a match, 5
                // characters are skipped, and 6 more when "</DESC" is consumed.
                s.AssertInput(6);
                // "<DESC"
                if ('<' == *(ushort*)&s.XmlText[s.pos] && 'D' == *(ushort*)&s.XmlText[s.pos+1] && 0x0043005300450044L == *(long*)&s.XmlText[s.pos+1] && s.AssumeInput(5))
                {
                    s.pos = s.pos + 5;
                    {
                        bool bEndTag;
                        c.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bEndTag);
                        if (bEndTag)
                        {
                            s.AssertInput(7);
                            // "</DESC"
                            if (
                                0x002F003Cu != *(uint*)&s.XmlText[s.pos] || 0x0043005300450044L != *(long*)&s.XmlText[s.pos+2]
                            )
                            {
                                s.Throw_Close_Tag_Exception("DESC");
                            }
                            s.pos = s.pos + 6;
                            if ('>' == *(ushort*)&s.XmlText[s.pos])
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.Throw_ScanXmlWhitespaceCloseTag_Exception();
                            }
                        }
                    }
                }
                s.ElementDepth--;
                s.SkipWhitespace();
                s.ElementDepth++;
                s.ElementStack[s.ElementDepth] = "CATEGORY";
                // Two longs after the '<' cover the eight-letter name. The open tag takes 9
                // characters and the close-tag text 10.
                s.AssertInput(10);
                // "<CATEGORY"
                if ('<' == *(ushort*)&s.XmlText[s.pos] && 'C' == *(ushort*)&s.XmlText[s.pos+1] && 0x0045005400410043L == *(long*)&s.XmlText[s.pos+1] && 0x00590052004F0047L == *(long*)&s.XmlText[s.pos+5] && s.AssumeInput(9))
                {
                    s.pos = s.pos + 9;
                    {
                        bool bEndTag;
                        c.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bEndTag);
                        if (bEndTag)
                        {
                            s.AssertInput(11);
                            // "</CATEGORY"
                            if (
                                0x002F003Cu != *(uint*)&s.XmlText[s.pos] || 0x0045005400410043L != *(long*)&s.XmlText[s.pos+2] || 0x00590052004F0047L != *(long*)&s.XmlText[s.pos+6]
                            )
                            {
                                s.Throw_Close_Tag_Exception("CATEGORY");
                            }
                            s.pos = s.pos + 10;
                            if ('>' == *(ushort*)&s.XmlText[s.pos])
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.Throw_ScanXmlWhitespaceCloseTag_Exception();
                            }
                        }
                    }
                }
                s.ElementDepth--;
                s.SkipWhitespace();
                s.ElementDepth++;
                s.ElementStack[s.ElementDepth] = "ADMIN-DATA";
                // The same steps apply here. The child's FromXml receives the scanner positioned
                // after the 11 characters of "<ADMIN-DATA".
                s.AssertInput(12);
                // "<ADMIN-DATA"
                if ('<' == *(ushort*)&s.XmlText[s.pos] && 'A' == *(ushort*)&s.XmlText[s.pos+1] && 0x0049004D00440041L == *(long*)&s.XmlText[s.pos+1] && 0x00410044002D004EL == *(long*)&s.XmlText[s.pos+5] && 0x00410054u == *(uint*)&s.XmlText[s.pos+9] && s.AssumeInput(11))
                {
                    s.pos = s.pos + 11;
                    {
                        bool bEndTag;
                        c.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bEndTag);
                        if (bEndTag)
                        {
                            s.AssertInput(13);
                            // "</ADMIN-DATA"
                            if (
                                0x002F003Cu != *(uint*)&s.XmlText[s.pos] || 0x0049004D00440041L != *(long*)&s.XmlText[s.pos+2] || 0x00410044002D004EL != *(long*)&s.XmlText[s.pos+6] || 0x00410054u != *(uint*)&s.XmlText[s.pos+10]
                            )
                            {
                                s.Throw_Close_Tag_Exception("ADMIN-DATA");
                            }
                            s.pos = s.pos + 12;
                            if ('>' == *(ushort*)&s.XmlText[s.pos])
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.Throw_ScanXmlWhitespaceCloseTag_Exception();
                            }
                        }
                    }
                }
                s.ElementDepth--;
                s.SkipWhitespace();
                s.ElementDepth++;
                s.ElementStack[s.ElementDepth] = "INTRODUCTION";
                // The open tag is 13 characters and the close-tag text before the '>' is 14.
                s.AssertInput(14);
                // "<INTRODUCTION"
                if ('<' == *(ushort*)&s.XmlText[s.pos] && 'I' == *(ushort*)&s.XmlText[s.pos+1] && 0x00520054004E0049L == *(long*)&s.XmlText[s.pos+1] && 0x004300550044004FL == *(long*)&s.XmlText[s.pos+5] && 0x004E004F00490054L == *(long*)&s.XmlText[s.pos+9] && s.AssumeInput(13))
                {
                    s.pos = s.pos + 13;
                    {
                        bool bEndTag;
                        c.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bEndTag);
                        if (bEndTag)
                        {
                            s.AssertInput(15);
                            // "</INTRODUCTION"
                            if (
                                0x002F003Cu != *(uint*)&s.XmlText[s.pos] || 0x00520054004E0049L != *(long*)&s.XmlText[s.pos+2] || 0x004300550044004FL != *(long*)&s.XmlText[s.pos+6] || 0x004E004F00490054L != *(long*)&s.XmlText[s.pos+10]
                            )
                            {
                                s.Throw_Close_Tag_Exception("INTRODUCTION");
                            }
                            s.pos = s.pos + 14;
                            if ('>' == *(ushort*)&s.XmlText[s.pos])
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.Throw_ScanXmlWhitespaceCloseTag_Exception();
                            }
                        }
                    }
                }
                s.ElementDepth--;
                s.SkipWhitespace();
                s.ElementDepth++;
                s.ElementStack[s.ElementDepth] = "ANNOTATIONS";
                // This is the last probe. Anything still at pos afterwards, including an element
                // that is out of order or unknown, is not consumed by this method.
                s.AssertInput(13);
                // "<ANNOTATIONS"
                if ('<' == *(ushort*)&s.XmlText[s.pos] && 'A' == *(ushort*)&s.XmlText[s.pos+1] && 0x004F004E004E0041L == *(long*)&s.XmlText[s.pos+1] && 0x0049005400410054L == *(long*)&s.XmlText[s.pos+5] && 0x004E004Fu == *(uint*)&s.XmlText[s.pos+9] && 'S' == *(ushort*)&s.XmlText[s.pos+11] && s.AssumeInput(12))
                {
                    s.pos = s.pos + 12;
                    {
                        bool bEndTag;
                        c.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bEndTag);
                        if (bEndTag)
                        {
                            s.AssertInput(14);
                            // "</ANNOTATIONS"
                            if (
                                0x002F003Cu != *(uint*)&s.XmlText[s.pos] || 0x004F004E004E0041L != *(long*)&s.XmlText[s.pos+2] || 0x0049005400410054L != *(long*)&s.XmlText[s.pos+6] || 0x004E004Fu != *(uint*)&s.XmlText[s.pos+10] || 'S' != *(ushort*)&s.XmlText[s.pos+12]
                            )
                            {
                                s.Throw_Close_Tag_Exception("ANNOTATIONS");
                            }
                            s.pos = s.pos + 13;
                            if ('>' == *(ushort*)&s.XmlText[s.pos])
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.Throw_ScanXmlWhitespaceCloseTag_Exception();
                            }
                        }
                    }
                }
                // The final pop and whitespace skip leave pos at whatever follows the last child.
                // That is normally this element's closing tag, which the caller matches because
                // bScanEndTag is true.
                s.ElementDepth--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // Every path that does not throw returns an instance, even for a self-closed tag with
            // no attributes.
            return (c);    // Return an instance of the type

        }
        #pragma warning restore CS0693
        #endregion XmlSpecification methods
    }
}
