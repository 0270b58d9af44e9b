/*
 * Writes an IAM_MODULE_INSTANTIATION out as XML text and rebuilds one from XML text. ToXml writes
 * a start tag with the optional S, T and UUID attributes, then asks each non-null child to write
 * itself in a fixed order, then writes the end tag. FromXml accepts those attributes in any order
 * but reads the children strictly in that same order. It finds each one by comparing raw
 * characters at the reader position against packed integer constants, then hands the child to its
 * own type's FromXml. Both directions share only the instance fields, and parsing moves the
 * reader's Pos and tag stack forward in place.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IAM_MODULE_INSTANTIATION_IO;
using ValreRex.Xml.Helper;

#pragma warning disable IDE0002 // Simplify Member Access

namespace ValreRex.ASLL
{
    public partial class IAM_MODULE_INSTANTIATION
    {
        /// <summary>
        /// Runs the toolbox require step, writes the element through ToXmlBody, then adds a CR LF
        /// after the end tag. ToXmlBody itself ends right after the end tag, with no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlBody(sbXml, sTag, sType);
            sbXml.Append('\r','\n');
        }

        internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag and its attributes only; child elements are not
            // counted. Each attribute character is weighted by 8. For example, with sTag "IAM" and
            // only m_S = "ab" set, the sum is 5+3+5+16+5+0+8+0+24+12 = 78, which goes to Check as
            // a uint before the first append.
            int iSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 24 + 12;
            sbXml.Check((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the caller's expected type name differs from this element's own type, the
            // xsi:type attribute records the concrete type. An element written where a different
            // declared type is expected can then be told apart.
            if(sType != @"IAM-MODULE-INSTANTIATION")
            {
                sbXml.Append(@" xsi:type=""IAM-MODULE-INSTANTIATION""");
            }
            // The attributes are written in the fixed order S, T, UUID, each only when its field
            // is non-null, with the value passed through AppendEscaped. FromXml accepts them in
            // any order, so this order is only a convention of the writer.
            if(m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if(m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if(m_UUID != null)
            {
                sbXml.Append(@" UUID=""");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with > and a line break, so this writer never
            // produces the self-closing form, even when every child below is null.
            sbXml.Append('>', '\r', '\n');
            // The children must be written in exactly this order. FromXml tests each child name
            // once, in this same sequence, and never goes back, so a child written out of order
            // would not be read into its field.
            if(SHORT_NAME != null)
            {
                SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
            }
            if(SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS, ANNOTATIONS and GRANT-REFS are passed only a tag name,
                // while the other children are also given the XML type name they are declared
                // with.
                SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
            }
            if(LONG_NAME != null)
            {
                LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
            }
            if(DESC != null)
            {
                DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if(CATEGORY != null)
            {
                CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
            }
            if(ADMIN_DATA != null)
            {
                ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
            }
            if(INTRODUCTION != null)
            {
                INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
            }
            if(ANNOTATIONS != null)
            {
                ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
            }
            if(GRANT_REFS != null)
            {
                GRANT_REFS.ToXml(sbXml, @"GRANT-REFS");
            }
            if(LOCAL_COM_ACCESS_CONTROL_ENABLED != null)
            {
                LOCAL_COM_ACCESS_CONTROL_ENABLED.ToXml(sbXml, @"LOCAL-COM-ACCESS-CONTROL-ENABLED", @"BOOLEAN");
            }
            if(REMOTE_ACCESS_CONTROL_ENABLED != null)
            {
                REMOTE_ACCESS_CONTROL_ENABLED.ToXml(sbXml, @"REMOTE-ACCESS-CONTROL-ENABLED", @"BOOLEAN");
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Entry point for a whole XML string. It runs the same toolbox require step as ToXml and
        /// wraps the string in a reader whose expected root tag is IAM-MODULE-INSTANTIATION. The
        /// end-tag flag from the inner FromXml is discarded, and the reader is disposed by the
        /// using block on return or on an exception.
        /// </summary>
        public static IAM_MODULE_INSTANTIATION FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(var s = new XmlStreamReader(sXml,@"IAM-MODULE-INSTANTIATION", false))
            {
                return FromXml(s, out _);
            }
        }

        /// <summary>
        /// Parses one element from the reader. On entry the reader must stand just after the tag
        /// name, where the attributes begin. On return, if bScanEndTag is true, the reader stands
        /// at this element's closing tag, and the caller must match &lt;/...&gt; and &gt; itself,
        /// exactly as this method does for each of its children below. Reading uses raw pointer
        /// access at ScanPtr+Pos, so the unsafe context is required.
        /// </summary>
        internal static unsafe IAM_MODULE_INSTANTIATION FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            // Starts with every field unset. Any attribute or child that is absent from the input
            // stays null on the returned object.
            var s_result = new IAM_MODULE_INSTANTIATION();
            // One flag per attribute, so a second occurrence of the same attribute is rejected
            // instead of silently replacing the first value.
            bool S_Found = false;
            bool T_Found = false;
            bool UUID_Found = false;
            for(;;)
            {
                s.SkipWs();
                // Check(5) is asked for before the widest read in this loop, the five characters
                // tested for UUID=. The two-character S= and T= tests fit inside that span.
                s.Check(5);
                s.CurrentTag = @"S";
                // Compares the next two characters at once, read as a single uint, against the
                // packed constant noted beside it. Pos then moves past the name and the = so that
                // ScanAttribute starts at the value.
                if(*(uint*)(s.ScanPtr+s.Pos) == 3997779/* "S=" */)
                {
                    s.Pos+=2;
                    // The duplicate check comes after Pos has advanced, so the exception is raised
                    // with the reader already past the repeated name. The error carries the
                    // attribute name and the current line.
                    if(S_Found)
                    {
                        throw new XmlScanException(Error.AttributeMultiple,@"S",s.CurrentLine);
                    }
                    s_result.m_S = s.ScanAttribute();
                    S_Found=true;
                    continue;
                }
                s.CurrentTag = @"T";
                if(*(uint*)(s.ScanPtr+s.Pos) == 3997780/* "T=" */)
                {
                    s.Pos+=2;
                    if(T_Found)
                    {
                        throw new XmlScanException(Error.AttributeMultiple,@"T",s.CurrentLine);
                    }
                    s_result.m_T = s.ScanAttribute();
                    T_Found=true;
                    continue;
                }
                s.CurrentTag = @"UUID";
                // A cheap single-character test on U comes first, and the && short-circuit skips
                // the wider reads when it fails. The OR of the two differences is zero only when
                // both parts match exactly, because any nonzero difference leaves bits set in the
                // result.
                if(*(ushort*)(s.ScanPtr+s.Pos) == 85/* "U" */
                && ((*(long*)(s.ScanPtr+s.Pos) - 19140611954507861L/* "UUID" */) 
                | ((*(ushort*)(s.ScanPtr+s.Pos+4) - 61/* "=" */))) == 0)
                {
                    s.Pos+=5;
                    if(UUID_Found)
                    {
                        throw new XmlScanException(Error.AttributeMultiple,@"UUID",s.CurrentLine);
                    }
                    s_result.m_UUID = s.ScanAttribute();
                    UUID_Found=true;
                    continue;
                }
                // The attribute list ends at > or at /, where / is accepted only when > follows
                // it. Both cases break out of the loop, and the choice between them is made again
                // just below.
                if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */
                || (*(ushort*)(s.ScanPtr+s.Pos) == 47/* "/" */
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 62/* ">" */)
                )
                {
                    break;
                }
                // Anything that matches none of the three names, such as an xsi:type or namespace
                // attribute, is passed to SkipUntilAttr. It is skipped without being stored, and
                // the loop then tries again at the new position.
                s.SkipUntilAttr();
            }
            // CurrentTag was set to each attribute name in turn during the loop and is cleared
            // once the attribute list is done.
            s.CurrentTag = null;
            // A plain > means the element has content, so the > is consumed and children are read.
            // Otherwise ScanAttrEndTag handles the rest of the tag, and its result alone decides
            // whether the child block below runs.
            if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
            {
                s.Pos++;
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = s.ScanAttrEndTag();
            }
            // Without content, the whole child block is skipped and every child field stays null,
            // including SHORT-NAME, which is otherwise required.
            if(bScanEndTag)
            {
                s.SkipWs();
                // The tag stack gets one slot pushed for the child being attempted and popped
                // after the attempt, whether or not that child was found. The pattern repeats for
                // every child below, so the stack depth is the same before and after each step.
                s.TagStackPos++;
                s.TagStack[s.TagStackPos] = "SHORT-NAME";
                // Check(12) covers < plus the ten characters of SHORT-NAME and one character more.
                s.Check(12);
                // The match has three stages. A test on < and on the first letter quickly rejects
                // other tags. The whole name is then compared in packed chunks whose differences
                // are ORed together, and CanRead is asked for < plus the name length. Overlapping
                // chunks are used where the name length is not a multiple of the chunk width.
                if(*(ushort*)(s.ScanPtr+s.Pos) == 60/*'<'*/
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 83/*'S'*/
                && ((*(long*)(s.ScanPtr+s.Pos+1) - 23081287397408851L/*"SHOR"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+5) - 18296208496590932L/*"T-NA"*/) 
                | (*(uint*)(s.ScanPtr+s.Pos+9) - 4522061/*"ME"*/)) == 0
                && s.CanRead(11))
                {
                    // Skips < and the ten-character name (1 + 10 = 11), leaving the reader where
                    // the child's own attributes start, which is the position the child's FromXml
                    // expects.
                    s.Pos+=11;
                    // The child parser reads its attributes and content. It reports through
                    // bSubEndTag whether a closing tag still has to be matched here, which is
                    // false for a self-closed child.
                    s_result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bSubEndTag);
                    if(bSubEndTag)
                    {
                        // Check(13) covers the twelve characters of </SHORT-NAME plus the one
                        // after them that is tested for >.
                        s.Check(13);
                        // If the characters at Pos do not spell the expected closing tag,
                        // ScanExpectEndtag is called with the tag name. In either case Pos is then
                        // advanced by the length of </ plus the name (2 + 10 = 12).
                        if(((*(uint*)(s.ScanPtr+s.Pos) - 3080252/* "</" */)
                        | (*(long*)(s.ScanPtr+s.Pos+2) - 23081287397408851L/*"SHOR"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+6) - 18296208496590932L/*"T-NA"*/) 
                        | (*(uint*)(s.ScanPtr+s.Pos+10) - 4522061/*"ME"*/)) != 0)
                        {
                            s.ScanExpectEndtag(@"SHORT-NAME");
                        }
                        s.Pos+=12;
                        // A > directly after the name is consumed. Anything else is handed to
                        // ScanExpectGt.
                        if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanExpectGt();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence raises an error. Every later
                    // child is optional, and when one is missing the reader simply stays put so
                    // that the next name can be tried at the same position.
                    throw new XmlScanException(Error.SubTagExpected,@"SHORT-NAME",s.CurrentLine);
                }
                s.TagStackPos--;
                s.SkipWs();
                s.TagStackPos++;
                s.TagStack[s.TagStackPos] = "SHORT-NAME-FRAGMENTS";
                s.Check(22);
                // SHORT-NAME-FRAGMENTS is optional and is tried only after SHORT-NAME. It needs 21
                // characters for < plus the name (Check asks for 22), and 22 for the closing </
                // plus the name (Check asks for 23).
                if(*(ushort*)(s.ScanPtr+s.Pos) == 60/*'<'*/
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 83/*'S'*/
                && ((*(long*)(s.ScanPtr+s.Pos+1) - 23081287397408851L/*"SHOR"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+5) - 18296208496590932L/*"T-NA"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+9) - 19703441647796301L/*"ME-F"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+13) - 21673878153658450L/*"RAGM"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+17) - 23362783849349189L/*"ENTS"*/)) == 0
                && s.CanRead(21))
                {
                    s.Pos+=21;
                    s_result.m_SHORT_NAME_FRAGMENTS = IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.FromXml(s, out bool bSubEndTag);
                    if(bSubEndTag)
                    {
                        s.Check(23);
                        if(((*(uint*)(s.ScanPtr+s.Pos) - 3080252/* "</" */)
                        | (*(long*)(s.ScanPtr+s.Pos+2) - 23081287397408851L/*"SHOR"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+6) - 18296208496590932L/*"T-NA"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+10) - 19703441647796301L/*"ME-F"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+14) - 21673878153658450L/*"RAGM"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+18) - 23362783849349189L/*"ENTS"*/)) != 0)
                        {
                            s.ScanExpectEndtag(@"SHORT-NAME-FRAGMENTS");
                        }
                        s.Pos+=22;
                        if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanExpectGt();
                        }
                    }
                }
                s.TagStackPos--;
                s.SkipWs();
                s.TagStackPos++;
                s.TagStack[s.TagStackPos] = "LONG-NAME";
                s.Check(11);
                // LONG-NAME has nine characters. Two four-character chunks cover the first eight,
                // and a single-character read at Pos+9 covers the last. The reader then moves by 1
                // + 9 = 10 when opening the tag and by 2 + 9 = 11 when closing it.
                if(*(ushort*)(s.ScanPtr+s.Pos) == 60/*'<'*/
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 76/*'L'*/
                && ((*(long*)(s.ScanPtr+s.Pos+1) - 19985058359083084L/*"LONG"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+5) - 21673852384706605L/*"-NAM"*/) 
                | (*(ushort*)(s.ScanPtr+s.Pos+9) - 69/*"E"*/)) == 0
                && s.CanRead(10))
                {
                    s.Pos+=10;
                    s_result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bSubEndTag);
                    if(bSubEndTag)
                    {
                        s.Check(12);
                        if(((*(uint*)(s.ScanPtr+s.Pos) - 3080252/* "</" */)
                        | (*(long*)(s.ScanPtr+s.Pos+2) - 19985058359083084L/*"LONG"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+6) - 21673852384706605L/*"-NAM"*/) 
                        | (*(ushort*)(s.ScanPtr+s.Pos+10) - 69/*"E"*/)) != 0)
                        {
                            s.ScanExpectEndtag(@"LONG-NAME");
                        }
                        s.Pos+=11;
                        if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanExpectGt();
                        }
                    }
                }
                s.TagStackPos--;
                s.SkipWs();
                s.TagStackPos++;
                s.TagStack[s.TagStackPos] = "DESC";
                s.Check(6);
                // DESC is exactly one four-character chunk, so a single long comparison after the
                // first-letter test checks the whole name. The offsets are 5 for <DESC and 6 for
                // </DESC.
                if(*(ushort*)(s.ScanPtr+s.Pos) == 60/*'<'*/
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 68/*'D'*/
                && (*(long*)(s.ScanPtr+s.Pos+1) - 18859179926421572L/*"DESC"*/) == 0
                && s.CanRead(5))
                {
                    s.Pos+=5;
                    s_result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bSubEndTag);
                    if(bSubEndTag)
                    {
                        s.Check(7);
                        if(((*(uint*)(s.ScanPtr+s.Pos) - 3080252/* "</" */)
                        | (*(long*)(s.ScanPtr+s.Pos+2) - 18859179926421572L/*"DESC"*/)) != 0)
                        {
                            s.ScanExpectEndtag(@"DESC");
                        }
                        s.Pos+=6;
                        if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanExpectGt();
                        }
                    }
                }
                s.TagStackPos--;
                s.SkipWs();
                s.TagStackPos++;
                s.TagStack[s.TagStackPos] = "CATEGORY";
                s.Check(10);
                // CATEGORY fits exactly in two four-character chunks, so this comparison needs no
                // trailing narrower read.
                if(*(ushort*)(s.ScanPtr+s.Pos) == 60/*'<'*/
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 67/*'C'*/
                && ((*(long*)(s.ScanPtr+s.Pos+1) - 19422134174548035L/*"CATE"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+5) - 25051625119744071L/*"GORY"*/)) == 0
                && s.CanRead(9))
                {
                    s.Pos+=9;
                    s_result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bSubEndTag);
                    if(bSubEndTag)
                    {
                        s.Check(11);
                        if(((*(uint*)(s.ScanPtr+s.Pos) - 3080252/* "</" */)
                        | (*(long*)(s.ScanPtr+s.Pos+2) - 19422134174548035L/*"CATE"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+6) - 25051625119744071L/*"GORY"*/)) != 0)
                        {
                            s.ScanExpectEndtag(@"CATEGORY");
                        }
                        s.Pos+=10;
                        if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanExpectGt();
                        }
                    }
                }
                s.TagStackPos--;
                s.SkipWs();
                s.TagStackPos++;
                s.TagStack[s.TagStackPos] = "ADMIN-DATA";
                s.Check(12);
                if(*(ushort*)(s.ScanPtr+s.Pos) == 60/*'<'*/
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 65/*'A'*/
                && ((*(long*)(s.ScanPtr+s.Pos+1) - 20548004016816193L/*"ADMI"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+5) - 18296165546917966L/*"N-DA"*/) 
                | (*(uint*)(s.ScanPtr+s.Pos+9) - 4259924/*"TA"*/)) == 0
                && s.CanRead(11))
                {
                    s.Pos+=11;
                    s_result.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bool bSubEndTag);
                    if(bSubEndTag)
                    {
                        s.Check(13);
                        if(((*(uint*)(s.ScanPtr+s.Pos) - 3080252/* "</" */)
                        | (*(long*)(s.ScanPtr+s.Pos+2) - 20548004016816193L/*"ADMI"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+6) - 18296165546917966L/*"N-DA"*/) 
                        | (*(uint*)(s.ScanPtr+s.Pos+10) - 4259924/*"TA"*/)) != 0)
                        {
                            s.ScanExpectEndtag(@"ADMIN-DATA");
                        }
                        s.Pos+=12;
                        if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanExpectGt();
                        }
                    }
                }
                s.TagStackPos--;
                s.SkipWs();
                s.TagStackPos++;
                s.TagStack[s.TagStackPos] = "INTRODUCTION";
                s.Check(14);
                if(*(ushort*)(s.ScanPtr+s.Pos) == 60/*'<'*/
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 73/*'I'*/
                && ((*(long*)(s.ScanPtr+s.Pos+1) - 23081308872638537L/*"INTR"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+5) - 18859188516290639L/*"ODUC"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+9) - 21955387490631764L/*"TION"*/)) == 0
                && s.CanRead(13))
                {
                    s.Pos+=13;
                    s_result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bSubEndTag);
                    if(bSubEndTag)
                    {
                        s.Check(15);
                        if(((*(uint*)(s.ScanPtr+s.Pos) - 3080252/* "</" */)
                        | (*(long*)(s.ScanPtr+s.Pos+2) - 23081308872638537L/*"INTR"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+6) - 18859188516290639L/*"ODUC"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+10) - 21955387490631764L/*"TION"*/)) != 0)
                        {
                            s.ScanExpectEndtag(@"INTRODUCTION");
                        }
                        s.Pos+=14;
                        if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanExpectGt();
                        }
                    }
                }
                s.TagStackPos--;
                s.SkipWs();
                s.TagStackPos++;
                s.TagStack[s.TagStackPos] = "ANNOTATIONS";
                s.Check(13);
                // ANNOTATIONS has eleven characters, checked as two four-character chunks, a
                // two-character chunk at offset 9 and a single character at offset 11. The reader
                // moves 12 to open and 13 to close.
                if(*(ushort*)(s.ScanPtr+s.Pos) == 60/*'<'*/
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 65/*'A'*/
                && ((*(long*)(s.ScanPtr+s.Pos+1) - 22236858172702785L/*"ANNO"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+5) - 20548034081390676L/*"TATI"*/) 
                | (*(uint*)(s.ScanPtr+s.Pos+9) - 5111887/*"ON"*/)
                | (*(ushort*)(s.ScanPtr+s.Pos+11) - 83/*"S"*/)) == 0
                && s.CanRead(12))
                {
                    s.Pos+=12;
                    s_result.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bool bSubEndTag);
                    if(bSubEndTag)
                    {
                        s.Check(14);
                        if(((*(uint*)(s.ScanPtr+s.Pos) - 3080252/* "</" */)
                        | (*(long*)(s.ScanPtr+s.Pos+2) - 22236858172702785L/*"ANNO"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+6) - 20548034081390676L/*"TATI"*/) 
                        | (*(uint*)(s.ScanPtr+s.Pos+10) - 5111887/*"ON"*/)
                        | (*(ushort*)(s.ScanPtr+s.Pos+12) - 83/*"S"*/)) != 0)
                        {
                            s.ScanExpectEndtag(@"ANNOTATIONS");
                        }
                        s.Pos+=13;
                        if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanExpectGt();
                        }
                    }
                }
                s.TagStackPos--;
                s.SkipWs();
                s.TagStackPos++;
                s.TagStack[s.TagStackPos] = "GRANT-REFS";
                s.Check(12);
                // GRANT-REFS and ADMIN-DATA are both ten characters long and use the same shape:
                // two four-character chunks followed by a two-character chunk.
                if(*(ushort*)(s.ScanPtr+s.Pos) == 60/*'<'*/
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 71/*'G'*/
                && ((*(long*)(s.ScanPtr+s.Pos+1) - 21955327361679431L/*"GRAN"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+5) - 19422125583302740L/*"T-RE"*/) 
                | (*(uint*)(s.ScanPtr+s.Pos+9) - 5439558/*"FS"*/)) == 0
                && s.CanRead(11))
                {
                    s.Pos+=11;
                    s_result.m_GRANT_REFS = IAM_MODULE_INSTANTIATIONGRANT_REFS.FromXml(s, out bool bSubEndTag);
                    if(bSubEndTag)
                    {
                        s.Check(13);
                        if(((*(uint*)(s.ScanPtr+s.Pos) - 3080252/* "</" */)
                        | (*(long*)(s.ScanPtr+s.Pos+2) - 21955327361679431L/*"GRAN"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+6) - 19422125583302740L/*"T-RE"*/) 
                        | (*(uint*)(s.ScanPtr+s.Pos+10) - 5439558/*"FS"*/)) != 0)
                        {
                            s.ScanExpectEndtag(@"GRANT-REFS");
                        }
                        s.Pos+=12;
                        if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanExpectGt();
                        }
                    }
                }
                s.TagStackPos--;
                s.SkipWs();
                s.TagStackPos++;
                s.TagStack[s.TagStackPos] = "LOCAL-COM-ACCESS-CONTROL-ENABLED";
                s.Check(34);
                // This is the longest name here, at 32 characters, compared as eight
                // four-character chunks. Check(34) covers < plus the name plus one character, and
                // Check(35) on the closing side covers the 34 characters of </ plus the name plus
                // the following >.
                if(*(ushort*)(s.ScanPtr+s.Pos) == 60/*'<'*/
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 76/*'L'*/
                && ((*(long*)(s.ScanPtr+s.Pos+1) - 18296161254178892L/*"LOCA"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+5) - 22236810925899852L/*"L-CO"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+9) - 18859102615437389L/*"M-AC"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+13) - 23362779553792067L/*"CESS"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+17) - 21955387490238509L/*"-CON"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+21) - 21392437537800276L/*"TROL"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+25) - 18296208498163757L/*"-ENA"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+29) - 19140594774048834L/*"BLED"*/)) == 0
                && s.CanRead(33))
                {
                    s.Pos+=33;
                    s_result.m_LOCAL_COM_ACCESS_CONTROL_ENABLED = BOOLEAN.FromXml(s, out bool bSubEndTag);
                    if(bSubEndTag)
                    {
                        s.Check(35);
                        if(((*(uint*)(s.ScanPtr+s.Pos) - 3080252/* "</" */)
                        | (*(long*)(s.ScanPtr+s.Pos+2) - 18296161254178892L/*"LOCA"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+6) - 22236810925899852L/*"L-CO"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+10) - 18859102615437389L/*"M-AC"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+14) - 23362779553792067L/*"CESS"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+18) - 21955387490238509L/*"-CON"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+22) - 21392437537800276L/*"TROL"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+26) - 18296208498163757L/*"-ENA"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+30) - 19140594774048834L/*"BLED"*/)) != 0)
                        {
                            s.ScanExpectEndtag(@"LOCAL-COM-ACCESS-CONTROL-ENABLED");
                        }
                        s.Pos+=34;
                        if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanExpectGt();
                        }
                    }
                }
                s.TagStackPos--;
                s.SkipWs();
                s.TagStackPos++;
                s.TagStack[s.TagStackPos] = "REMOTE-ACCESS-CONTROL-ENABLED";
                s.Check(31);
                // REMOTE-ACCESS-CONTROL-ENABLED has 29 characters, checked as seven four-character
                // chunks plus a last single character at offset 29. The reader moves 30 to open
                // and 31 to close.
                if(*(ushort*)(s.ScanPtr+s.Pos) == 60/*'<'*/
                && *(ushort*)(s.ScanPtr+s.Pos+1) == 82/*'R'*/
                && ((*(long*)(s.ScanPtr+s.Pos+1) - 22236853877145682L/*"REMO"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+5) - 18296066764243028L/*"TE-A"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+9) - 23362719424118851L/*"CCES"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+13) - 22236810925899859L/*"S-CO"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+17) - 22236875352965198L/*"NTRO"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+21) - 21955344539123788L/*"L-EN"*/) 
                | (*(long*)(s.ScanPtr+s.Pos+25) - 19422099814875201L/*"ABLE"*/)
                | (*(ushort*)(s.ScanPtr+s.Pos+29) - 68/*"D"*/)) == 0
                && s.CanRead(30))
                {
                    s.Pos+=30;
                    s_result.m_REMOTE_ACCESS_CONTROL_ENABLED = BOOLEAN.FromXml(s, out bool bSubEndTag);
                    if(bSubEndTag)
                    {
                        s.Check(32);
                        if(((*(uint*)(s.ScanPtr+s.Pos) - 3080252/* "</" */)
                        | (*(long*)(s.ScanPtr+s.Pos+2) - 22236853877145682L/*"REMO"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+6) - 18296066764243028L/*"TE-A"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+10) - 23362719424118851L/*"CCES"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+14) - 22236810925899859L/*"S-CO"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+18) - 22236875352965198L/*"NTRO"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+22) - 21955344539123788L/*"L-EN"*/) 
                        | (*(long*)(s.ScanPtr+s.Pos+26) - 19422099814875201L/*"ABLE"*/)
                        | (*(ushort*)(s.ScanPtr+s.Pos+30) - 68/*"D"*/)) != 0)
                        {
                            s.ScanExpectEndtag(@"REMOTE-ACCESS-CONTROL-ENABLED");
                        }
                        s.Pos+=31;
                        if(*(ushort*)(s.ScanPtr+s.Pos) == 62/* ">" */)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanExpectGt();
                        }
                    }
                }
                // After the last optional child, the tag stack is popped and whitespace is
                // skipped. The reader is left at whatever follows, normally this element's own
                // closing tag, which the caller matches because bScanEndTag is true.
                s.TagStackPos--;
                s.SkipWs();
            }
            else
            {
                // A self-closed or content-free element only has trailing whitespace skipped
                // before it returns.
                s.SkipWs();
            }
            // The result holds only the attributes and children that were found, in the fields set
            // above. Any field whose item was absent stays null.
            return s_result;
        }
    }
}
