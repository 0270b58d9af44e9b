/*
 * Reads and writes the XML form of one DIAGNOSTIC-CLEAR-CONDITION-NEEDS element: an ARIdentifiable
 * that adds short-name fragments, audiences, a requirement reference and a security access level.
 * ToXml and WriteElement emit the start tag with its optional S, T and UUID attributes, then each
 * non-null child in a fixed order. FromXml wraps the text in an XmlStreamScanner and passes it to
 * ScanXml, which reads the attributes and then the same children in the same order by comparing
 * packed UTF-16 units in the scanner's buffer. The scanner's Position, Depth and ElementPath are
 * shared by every nested parser. Each child's ScanXml is entered with Position just past its
 * element name and returns with Position at its end tag, which the caller then consumes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_NEEDS;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Only the four extra children are declared here; the S, T and UUID attributes and the other
    /// children written and read below are inherited fields.
    /// </summary>
    public class DIAGNOSTIC_CLEAR_CONDITION_NEEDS : ARIdentifiable
    {
    
        /// <summary>
        /// Null means the element is omitted on write; ScanXml sets it only when the element
        /// appears directly after SHORT-NAME.
        /// </summary>
        protected DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        
        public DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        
        /// <summary>
        /// Null when absent; ScanXml reads it only in its slot after ANNOTATIONS and before
        /// DIAG-REQUIREMENT.
        /// </summary>
        protected DIAGNOSTIC_CLEAR_CONDITION_NEEDSAUDIENCES m_AUDIENCES;
        
        /// <summary>Additional criteria that have to be fulfilled for qualifying the corresponding system as target of communication</summary>
        public DIAGNOSTIC_CLEAR_CONDITION_NEEDSAUDIENCES AUDIENCES
        {
            get { return m_AUDIENCES; }
            set { m_AUDIENCES = value; }
        }
        
        /// <summary>
        /// Null when absent; it is written and read after AUDIENCES and before
        /// SECURITY-ACCESS-LEVEL.
        /// </summary>
        protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
        
        /// <summary>This keyword specifies the reference to the corresponding requirement ID. It will be referenced by the milestones at the time of implementation of the requirement.</summary>
        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        {
            get { return m_DIAG_REQUIREMENT; }
            set { m_DIAG_REQUIREMENT = value; }
        }
        
        /// <summary>
        /// Null when absent; this is the last child, both in output and in the order ScanXml
        /// accepts.
        /// </summary>
        protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
        
        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        {
            get { return m_SECURITY_ACCESS_LEVEL; }
            set { m_SECURITY_ACCESS_LEVEL = value; }
        }
        
    
        /// <summary>
        /// Writes the element, then a CRLF after its end tag, so consecutive siblings each start on
        /// a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
        #pragma warning disable
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        #pragma warning restore
           
            // sType is the type the surrounding context expects; WriteElement compares it with
            // this class's type name to decide whether to add xsi:type.
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Builds the start tag, the children and the end tag directly into sbXml without a
        /// trailing line break. Children are written in the same order ScanXml expects, so the
        /// output can be parsed again by this class.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the size of the start tag so the writer can grow once. It allows eight
            // output units per character of each attribute value, plus fixed allowances. Example:
            // tag DIAGNOSTIC-CLEAR-CONDITION-NEEDS (32 characters) with S, T and UUID all null
            // gives 5+32+5+5+8+32+12 = 99.
            System.Int32 n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 +
                (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
                    32 + 12;
                    sbXml.EnsureCapacity((UInt32)n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the element sits in a slot declared with a different type, the concrete type is
            // named through xsi:type so a reader can pick this class.
            if (sType != "DIAGNOSTIC-CLEAR-CONDITION-NEEDS")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-CLEAR-CONDITION-NEEDS\"");
            }
          
            // Null attributes are left out entirely rather than written empty; values pass through
            // AppendEscaped so quotes and markup characters in them cannot break the tag.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }
            // The start tag is always closed with '>' and a CRLF, never self-closed, even when
            // every child is null.
            sbXml.Append('>', '\r', '\n');
          
           
            // Each child is written only when set. The list and wrapper children (fragments,
            // annotations, audiences) take only a tag name, while the others also receive their
            // XML type name.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }   
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }   
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }   
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }   
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }   
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }   
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }   
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }   
            if (m_AUDIENCES != null)
            {
                m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
            }   
            if (m_DIAG_REQUIREMENT != null)
            {
                m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
            }   
            if (m_SECURITY_ACCESS_LEVEL != null)
            {
                m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
            }   
            // Closes with the same tag name used to open, so the end tag matches whatever sTag the
            // caller chose.
            sbXml.AppendEndTag(sTag);
        }
        
        /// <include file='Doc/ASLL-Help.xml' path='HELP/CLASS[@NAME="DIAGNOSTIC_CLEAR_CONDITION_NEEDS"]/*' />
        public static DIAGNOSTIC_CLEAR_CONDITION_NEEDS FromXml(string sXml)
        {
        #pragma warning disable
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        #pragma warning restore
            // The scanner is disposed when parsing ends, whether ScanXml returns or throws.
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-CLEAR-CONDITION-NEEDS", false))
            {
                bool __bScanned_END_TAG;
                // The end-tag flag is discarded here. At the top level nothing encloses the
                // element, so there is no outer end tag for the caller to consume.
                return ScanXml(s, out __bScanned_END_TAG);
            }
        }
        
        /// <summary>
        /// Expects Position right after the element name, where attributes may start. It reads the
        /// attributes, then the child elements in a fixed order, and sets bScanEndTag to tell the
        /// caller whether content was read and a closing tag must follow.
        /// </summary>
        internal static unsafe DIAGNOSTIC_CLEAR_CONDITION_NEEDS ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CLEAR_CONDITION_NEEDS __x = new DIAGNOSTIC_CLEAR_CONDITION_NEEDS();
            // Flags for S, T and UUID, used to reject a second occurrence of the same attribute.
            bool b1 = false, b2 = false, b3 = false;

            // Each pass recognizes one known attribute, stops at the end of the start tag, or
            // skips one unknown attribute, so attributes may appear in any order.
            while (true)
            {
                s.SkipWhitespace();
                // Five units is the widest test below: the UUID check reads the first five units
                // at Position.
                s.EnsureCapacity(5);
                s.CurrentAttribute = "S";

                // Reads two UTF-16 units at once to match the attribute name together with its '='
                // sign; on a match, Position moves past both before the value is read.
                if (*(UInt32*)((UInt16*)s.Buffer + s.Position) == 0x003D0053u)
                {
                    s.Position += 2;
                    // A second S attribute is an error rather than silently replacing the first
                    // value.
                    if (b1)
                        throw new XmlScanException(Error.AttrRepeated, "S", s.LineInfo);
                    __x.m_S = s.ReadAttributeValue();
                    b1 = true;
                }
                else
                {
                    s.CurrentAttribute = "T";

                    if (*(UInt32*)((UInt16*)s.Buffer + s.Position) == 0x003D0054u)
                    {
                        s.Position += 2;
                        if (b2)
                            throw new XmlScanException(Error.AttrRepeated, "T", s.LineInfo);
                        __x.m_T = s.ReadAttributeValue();
                        b2 = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";

                        // Tests the first unit, then four units as one 64-bit value, then the
                        // fifth unit for '='; the match advances five units past the name and the
                        // equals sign.
                        if (((UInt16*)s.Buffer)[s.Position] == 'U' &&
                            *(Int64*)((UInt16*)s.Buffer + s.Position) == 0x0044004900550055L &&
                            ((UInt16*)s.Buffer)[s.Position + 4] == '=')
                        {
                            s.Position += 5;
                            if (b3)
                                throw new XmlScanException(Error.AttrRepeated, "UUID", s.LineInfo);
                            __x.m_UUID = s.ReadAttributeValue();
                            b3 = true;
                        }
                        else
                        {
                            // Stops at either '>' or '/>'; the position is left on that character
                            // for the code after the loop.
                            if (((UInt16*)s.Buffer)[s.Position] == '>' ||
                                (((UInt16*)s.Buffer)[s.Position] == '/' && ((UInt16*)s.Buffer)[s.Position + 1] == '>'))
                                break;

                            // Attributes not recognized above, such as namespace declarations, are
                            // skipped rather than rejected.
                            s.SkipAttribute();
                        }
                    }
                }
            }
        #pragma warning disable
            // From here on the scanner is reading elements, so no attribute name is recorded.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ReadStartTagEnd decides, and its result
            // becomes the flag returned to the caller.
            if ((((UInt16*)s.Buffer))[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadStartTagEnd();
            }
            // Children are read only when the start tag was not self-closing; otherwise the
            // element keeps its defaults.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth and ElementPath are raised before each child test and lowered after it.
                // While the child is parsed, the path names the element being read.
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME";
                // Twelve units cover the furthest read in the test below: '<' plus the
                // ten-character name, and the unit at index 11 checked by IsNameEnd.
                s.EnsureCapacity(12);
                // A single-unit comparison runs first as a quick reject before the wider 64-bit
                // comparisons. IsNameEnd makes sure a longer name sharing this prefix, such as
                // SHORT-NAME-FRAGMENTS, is not taken as a match.
                if (((UInt16*)s.Buffer)[s.Position] == '<' &&
                    ((UInt16*)s.Buffer)[s.Position + 2] == 'H' &&
                    *(Int64*)((UInt16*)s.Buffer + s.Position + 1) == 0x0052004F00480053L &&
                    *(Int64*)((UInt16*)s.Buffer + s.Position + 5) == 0x0041004E002D0054L &&
                    *(UInt32*)((UInt16*)s.Buffer + s.Position + 9) == 0x0045004Du &&
                    s.IsNameEnd(11))
                {
                    // Skips '<' and the name so the child parser starts at its attributes, the
                    // same convention this method expects from its own caller.
                    s.Position += 11;
                    bool b;
                    __x.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out b);
                    // b is true only when the child had content, so only then is an explicit end
                    // tag expected here.
                    if (b)
                    {
                        // Thirteen units: '</' plus ten name units is twelve, and one more is
                        // needed for the '>' test after advancing.
                        s.EnsureCapacity(13);
                        // If the units at Position are not '</' followed by this name,
                        // ExpectEndTag handles the mismatch.
                        if (*(UInt32*)((UInt16*)s.Buffer + s.Position) != 0x002F003Cu ||
                            *(Int64*)((UInt16*)s.Buffer + s.Position + 2) != 0x0052004F00480053L ||
                            *(Int64*)((UInt16*)s.Buffer + s.Position + 6) != 0x0041004E002D0054L ||
                            *(UInt32*)((UInt16*)s.Buffer + s.Position + 10) != 0x0045004Du)
                            s.ExpectEndTag("SHORT-NAME");
                        // Moves past '</' and the name; SkipEndTagRest handles anything before the
                        // closing '>'.
                        s.Position += 12;
                        if (((UInt16*)s.Buffer)[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipEndTagRest();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child: when anything else, or nothing,
                    // comes first, parsing stops with ElementReq.
                    throw new XmlScanException(Error.ElementReq, "SHORT-NAME", s.LineInfo);
                }
                // Every later child is optional and tested once, at the current position, in this
                // order. An element that appears out of order is not consumed by this method.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two units: '<' plus the twenty-character name is 21, and IsNameEnd checks
                // index 21.
                s.EnsureCapacity(22);
                if (((UInt16*)s.Buffer)[s.Position] == '<' &&
                    ((UInt16*)s.Buffer)[s.Position + 2] == 'H' &&
                    *(Int64*)((UInt16*)s.Buffer + s.Position + 1) == 0x0052004F00480053L &&
                    *(Int64*)((UInt16*)s.Buffer + s.Position + 5) == 0x0041004E002D0054L &&
                    *(Int64*)((UInt16*)s.Buffer + s.Position + 9) == 0x0046002D0045004DL &&
                    *(Int64*)((UInt16*)s.Buffer + s.Position + 13) == 0x004D004700410052L &&
                    *(Int64*)((UInt16*)s.Buffer + s.Position + 17) == 0x00530054004E0045L &&
                    s.IsNameEnd(21))
                {
                    // Past '<' and the 20 name characters.
                    s.Position += 21;
                    bool b;
                    __x.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS.ScanXml(s, out b);
                    if (b)
                    {
                        s.EnsureCapacity(23);
                        if (*(UInt32*)((UInt16*)s.Buffer + s.Position) != 0x002F003Cu ||
                            *(Int64*)((UInt16*)s.Buffer + s.Position + 2) != 0x0052004F00480053L ||
                            *(Int64*)((UInt16*)s.Buffer + s.Position + 6) != 0x0041004E002D0054L ||
                            *(Int64*)((UInt16*)s.Buffer + s.Position + 10) != 0x0046002D0045004DL ||
                            *(Int64*)((UInt16*)s.Buffer + s.Position + 14) != 0x004D004700410052L ||
                            *(Int64*)((UInt16*)s.Buffer + s.Position + 18) != 0x00530054004E0045L)
                            s.ExpectEndTag("SHORT-NAME-FRAGMENTS");
                        // '</' plus 20 name characters is 22 units; the 23 requested above also
                        // cover the '>' test.
                        s.Position += 22;
                        if (((UInt16*)s.Buffer)[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipEndTagRest();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "LONG-NAME";
            s.EnsureCapacity(11);
            // Same pattern for LONG-NAME: '<' plus nine name units is 10, the advance used on a
            // match, and IsNameEnd reads index 10, hence 11 units.
            if (((UInt16*)s.Buffer)[s.Position] == '<' &&
                ((UInt16*)s.Buffer)[s.Position + 2] == 'O' &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 1) == 0x0047004E004F004CL &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 5) == 0x004D0041004E002DL &&
                ((UInt16*)s.Buffer)[s.Position + 9] == 'E' &&
                s.IsNameEnd(10))
            {
                s.Position += 10;
                bool b;
                __x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out b);
                if (b)
                {
                    s.EnsureCapacity(12);
                    if (*(UInt32*)((UInt16*)s.Buffer + s.Position) != 0x002F003Cu ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 2) != 0x0047004E004F004CL ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 6) != 0x004D0041004E002DL ||
                        ((UInt16*)s.Buffer)[s.Position + 10] != 'E')
                        s.ExpectEndTag("LONG-NAME");
                    s.Position += 11;
                    if (((UInt16*)s.Buffer)[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTagRest();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "DESC";
            s.EnsureCapacity(6);
            // DESC is the shortest name: one 64-bit compare covers its four characters. The six
            // units are '<', four name units and the IsNameEnd check.
            if (((UInt16*)s.Buffer)[s.Position] == '<' &&
                ((UInt16*)s.Buffer)[s.Position + 2] == 'E' &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 1) == 0x0043005300450044L &&
                s.IsNameEnd(5))
            {
                s.Position += 5;
                bool b;
                __x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out b);
                if (b)
                {
                    s.EnsureCapacity(7);
                    if (*(UInt32*)((UInt16*)s.Buffer + s.Position) != 0x002F003Cu ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 2) != 0x0043005300450044L)
                        s.ExpectEndTag("DESC");
                    // '</' plus four name units is six; the seventh requested unit is the possible
                    // '>'.
                    s.Position += 6;
                    if (((UInt16*)s.Buffer)[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTagRest();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "CATEGORY";
            s.EnsureCapacity(10);
            // CATEGORY takes two 64-bit compares for its eight characters; a match advances nine
            // units.
            if (((UInt16*)s.Buffer)[s.Position] == '<' &&
                ((UInt16*)s.Buffer)[s.Position + 2] == 'A' &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 1) == 0x0045005400410043L &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 5) == 0x00590052004F0047L &&
                s.IsNameEnd(9))
            {
                s.Position += 9;
                bool b;
                __x.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out b);
                if (b)
                {
                    s.EnsureCapacity(11);
                    if (*(UInt32*)((UInt16*)s.Buffer + s.Position) != 0x002F003Cu ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 2) != 0x0045005400410043L ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 6) != 0x00590052004F0047L)
                        s.ExpectEndTag("CATEGORY");
                    s.Position += 10;
                    if (((UInt16*)s.Buffer)[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTagRest();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "ADMIN-DATA";
            s.EnsureCapacity(12);
            // ADMIN-DATA is ten characters: two 64-bit compares plus one 32-bit compare cover
            // units 1 to 10.
            if (((UInt16*)s.Buffer)[s.Position] == '<' &&
                ((UInt16*)s.Buffer)[s.Position + 2] == 'D' &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 1) == 0x0049004D00440041L &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 5) == 0x00410044002D004EL &&
                *(UInt32*)((UInt16*)s.Buffer + s.Position + 9) == 0x00410054u &&
                s.IsNameEnd(11)
            )
            {
                s.Position += 11;
                bool b;
                __x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out b);
                if (b)
                {
                    s.EnsureCapacity(13);
                    if (*(UInt32*)((UInt16*)s.Buffer + s.Position) != 0x002F003Cu ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 2) != 0x0049004D00440041L ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 6) != 0x00410044002D004EL ||
                        *(UInt32*)((UInt16*)s.Buffer + s.Position + 10) != 0x00410054u)
                        s.ExpectEndTag("ADMIN-DATA");
                    s.Position += 12;
                    if (((UInt16*)s.Buffer)[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTagRest();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "INTRODUCTION";
            s.EnsureCapacity(14);
            // INTRODUCTION's twelve characters fill three 64-bit compares exactly; a match
            // advances thirteen units.
            if (((UInt16*)s.Buffer)[s.Position] == '<' &&
                ((UInt16*)s.Buffer)[s.Position + 2] == 'N' &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 1) == 0x00520054004E0049L &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 5) == 0x004300550044004FL &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 9) == 0x004E004F00490054L &&
                s.IsNameEnd(13)
            )
            {
                s.Position += 13;
                bool b;
                __x.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out b);
                if (b)
                {
                    s.EnsureCapacity(15);
                    if (*(UInt32*)((UInt16*)s.Buffer + s.Position) != 0x002F003Cu ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 2) != 0x00520054004E0049L ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 6) != 0x004300550044004FL ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 10) != 0x004E004F00490054L)
                        s.ExpectEndTag("INTRODUCTION");
                    s.Position += 14;
                    if (((UInt16*)s.Buffer)[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTagRest();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "ANNOTATIONS";
            s.EnsureCapacity(13);
            // ANNOTATIONS needs eleven units after '<': two 64-bit compares, one 32-bit compare
            // and a single unit at index 11.
            if (((UInt16*)s.Buffer)[s.Position] == '<' &&
                ((UInt16*)s.Buffer)[s.Position + 2] == 'N' &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 1) == 0x004F004E004E0041L &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 5) == 0x0049005400410054L &&
                *(UInt32*)((UInt16*)s.Buffer + s.Position + 9) == 0x004E004Fu &&
                ((UInt16*)s.Buffer)[s.Position + 11] == 'S' &&
                s.IsNameEnd(12)
            )
            {
                s.Position += 12;
                bool b;
                __x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out b);
                if (b)
                {
                    s.EnsureCapacity(14);
                    if (*(UInt32*)((UInt16*)s.Buffer + s.Position) != 0x002F003Cu ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 2) != 0x004F004E004E0041L ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 6) != 0x0049005400410054L ||
                        *(UInt32*)((UInt16*)s.Buffer + s.Position + 10) != 0x004E004Fu ||
                        ((UInt16*)s.Buffer)[s.Position + 12] != 'S')
                        s.ExpectEndTag("ANNOTATIONS");
                    s.Position += 13;
                    if (((UInt16*)s.Buffer)[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTagRest();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "AUDIENCES";
            s.EnsureCapacity(11);
            // AUDIENCES: two 64-bit compares plus the ninth character at index 9; a match advances
            // ten units.
            if (((UInt16*)s.Buffer)[s.Position] == '<' &&
                ((UInt16*)s.Buffer)[s.Position + 2] == 'U' &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 1) == 0x0049004400550041L &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 5) == 0x00450043004E0045L &&
                ((UInt16*)s.Buffer)[s.Position + 9] == 'S' &&
                s.IsNameEnd(10)
            )
            {
                s.Position += 10;
                bool b;
                __x.m_AUDIENCES = DIAGNOSTIC_CLEAR_CONDITION_NEEDSAUDIENCES.ScanXml(s, out b);
                if (b)
                {
                    s.EnsureCapacity(12);
                    if (*(UInt32*)((UInt16*)s.Buffer + s.Position) != 0x002F003Cu ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 2) != 0x0049004400550041L ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 6) != 0x00450043004E0045L ||
                        ((UInt16*)s.Buffer)[s.Position + 10] != 'S')
                        s.ExpectEndTag("AUDIENCES");
                    s.Position += 11;
                    if (((UInt16*)s.Buffer)[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTagRest();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "DIAG-REQUIREMENT";
            s.EnsureCapacity(18);
            // DIAG-REQUIREMENT's sixteen characters are four 64-bit compares; a match advances
            // seventeen units.
            if (((UInt16*)s.Buffer)[s.Position] == '<' &&
                ((UInt16*)s.Buffer)[s.Position + 2] == 'I' &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 1) == 0x0047004100490044L &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 5) == 0x005100450052002DL &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 9) == 0x0045005200490055L &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 13) == 0x0054004E0045004DL &&
                s.IsNameEnd(17)
            )
            {
                s.Position += 17;
                bool b;
                __x.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.ScanXml(s, out b);
                if (b)
                {
                    s.EnsureCapacity(19);
                    if (*(UInt32*)((UInt16*)s.Buffer + s.Position) != 0x002F003Cu ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 2) != 0x0047004100490044L ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 6) != 0x005100450052002DL ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 10) != 0x0045005200490055L ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 14) != 0x0054004E0045004DL)
                        s.ExpectEndTag("DIAG-REQUIREMENT");
                    s.Position += 18;
                    if (((UInt16*)s.Buffer)[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTagRest();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "SECURITY-ACCESS-LEVEL";
            s.EnsureCapacity(23);
            // SECURITY-ACCESS-LEVEL is the longest name here at 21 characters, so 23 units cover
            // '<', the name and the IsNameEnd check at index 22.
            if (((UInt16*)s.Buffer)[s.Position] == '<' &&
                ((UInt16*)s.Buffer)[s.Position + 2] == 'E' &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 1) == 0x0055004300450053L &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 5) == 0x0059005400490052L &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 9) == 0x004300430041002DL &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 13) == 0x002D005300530045L &&
                *(Int64*)((UInt16*)s.Buffer + s.Position + 17) == 0x004500560045004CL &&
                ((UInt16*)s.Buffer)[s.Position + 21] == 'L' &&
                s.IsNameEnd(22)
            )
            {
                s.Position += 22;
                bool b;
                __x.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.ScanXml(s, out b);
                if (b)
                {
                    s.EnsureCapacity(24);
                    if (*(UInt32*)((UInt16*)s.Buffer + s.Position) != 0x002F003Cu ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 2) != 0x0055004300450053L ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 6) != 0x0059005400490052L ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 10) != 0x004300430041002DL ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 14) != 0x002D005300530045L ||
                        *(Int64*)((UInt16*)s.Buffer + s.Position + 18) != 0x004500560045004CL ||
                        ((UInt16*)s.Buffer)[s.Position + 22] != 'L')
                        s.ExpectEndTag("SECURITY-ACCESS-LEVEL");
                    // '</' plus 21 name units is 23; the '>' test reads the 24th unit requested
                    // above.
                    s.Position += 23;
                    if (((UInt16*)s.Buffer)[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTagRest();
                    }
                }
            }
            // After the last optional child, only whitespace is skipped. Position is left on this
            // element's own end tag, which the caller checks when bScanEndTag is true.
            s.Depth--;
            s.SkipWhitespace();
            }
            else
            {
                // With no content, the element keeps its defaults; only trailing whitespace is
                // consumed.
                s.SkipWhitespace();
            }
        #pragma warning restore
            // Children that were not present stay null, so callers must treat every child except
            // SHORT-NAME as optional.
            return __x;
        }
    }

}
