/*
 * Converts a CHECKPOINT-TRANSITION element between an object and XML text. ToXml and WriteElement
 * write a start tag with an optional xsi:type attribute and optional S, T and UUID attributes,
 * then each non-null child in a fixed order, then the end tag. FromXml wraps a string in a
 * scanner, and the internal overload reads the attributes in any order and the children in that
 * same fixed order. Each child is parsed by its own type's FromXml, which shares the scanner's
 * Position, Depth and ElementStack. The out flag a child returns tells this parser whether that
 * child's end tag still has to be read here.
 */
using HelperStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CHECKPOINT_TRANSITION;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
using System;

namespace ValreRex.ASLL
{
    public partial class CHECKPOINT_TRANSITION : ARIdentifiable
    {
        #region Feld Deklarationen
        /// <summary>
        /// Children specific to this element. Each is written only when non-null, and FromXml
        /// leaves it null when the matching optional element is absent from the input.
        /// </summary>
        protected CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected CHECKPOINT_TRANSITIONSOURCE_REF m_SOURCE_REF;
        protected CHECKPOINT_TRANSITIONTARGET_REF m_TARGET_REF;
        #endregion
        #region Properties
        /// <summary>
        /// Plain pass-through accessors with no validation; setting one to null drops that child
        /// from the next ToXml output.
        /// </summary>
        public CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get{ return m_SHORT_NAME_FRAGMENTS; } set{ m_SHORT_NAME_FRAGMENTS = value; }}
        public CHECKPOINT_TRANSITIONSOURCE_REF SOURCE_REF { get{ return m_SOURCE_REF; } set{ m_SOURCE_REF = value; }}
        public CHECKPOINT_TRANSITIONTARGET_REF TARGET_REF { get{ return m_TARGET_REF; } set{ m_TARGET_REF = value; }}
        #endregion

        #region ToXml()
        /// <summary>
        /// Writes the whole element followed by a CR LF pair. sTag is the element name to emit, and
        /// sType is the type the caller expects, which decides whether xsi:type is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Post100aGuard.Enter is called first in both public entry points, this one and the
            // string FromXml; the internal WriteElement and scanner FromXml do not call it.
            Post100aGuard.Enter();
            this.WriteElement(sbXml, sTag, sType);
            // WriteElement breaks the line only after the start tag, so this pair is the only line
            // break after the end tag.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Same output as ToXml except that nothing is appended after the end tag.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Builds a capacity hint for Reserve from fixed counts for the punctuation and
            // attribute names, plus eight units per character of each present attribute value. For
            // the tag CHECKPOINT-TRANSITION (21 characters), S and T null and a 36-character UUID
            // it gives 5+21+5+0+5+0+8+288+21+12 = 365. Child elements are not included in the
            // estimate.
            int length = 0;
            length += 5;
            length += sTag.Length;
            length += 5;
            length += (m_S != null ? m_S.Length*8 : 0);
            length += 5;
            length += (m_T != null ? m_T.Length*8 : 0);
            length += 8;
            length += (m_UUID != null ? m_UUID.Length*8 : 0);
            length += 21;
            length += 12;
            sbXml.Reserve((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from
            // CHECKPOINT-TRANSITION; when sType equals it the start tag carries no type attribute.
            if (sType != "CHECKPOINT-TRANSITION")
            {
                sbXml.Append(@" xsi:type=""");
                sbXml.Append(@"CHECKPOINT-TRANSITION");
                sbXml.Append('"');
            }
            // A null value omits the attribute entirely, and present values go through
            // AppendEscaped. The same rule applies to T and UUID below.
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
            sbXml.Append('>');
            sbXml.Append('\r', '\n');
            // Children are written in this fixed order, the same order FromXml tests for when
            // reading back, and each null child is skipped without leaving a placeholder.
            if (m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_SOURCE_REF != null)
            {
                this.m_SOURCE_REF.ToXml(sbXml, "SOURCE-REF", "CHECKPOINT-TRANSITIONSOURCE-REF");
            }
            if (m_TARGET_REF != null)
            {
                this.m_TARGET_REF.ToXml(sbXml, "TARGET-REF", "CHECKPOINT-TRANSITIONTARGET-REF");
            }
            // The end tag reuses the caller's sTag, so it always matches the start tag written
            // above.
            sbXml.AppendEndTag(sTag);
        }      
        #endregion

        #region FromXml()
        /// <summary>
        /// Wraps sXml in a scanner given the name CHECKPOINT-TRANSITION and returns the parsed
        /// object. The out flag from the internal overload is discarded, so this method never reads
        /// the root's own closing tag.
        /// </summary>
        public static CHECKPOINT_TRANSITION FromXml(string sXml)
        {
            Post100aGuard.Enter();
            // The using block disposes the scanner when parsing ends, including when an
            // XmlScanException propagates out.
            using (HelperStringScanner s = new HelperStringScanner(sXml, "CHECKPOINT-TRANSITION", false))
            {
                bool __bScanEndTag;
                return FromXml(s, out __bScanEndTag);
            }
        }

        /// <summary>
        /// Expects Position just past the start tag's name, at the attribute list. On return,
        /// bScanEndTag is true when the start tag was closed by a plain '&gt;' (or ReadTagEnd
        /// returned true), telling the caller to check for the matching end tag.
        /// </summary>
        internal static CHECKPOINT_TRANSITION FromXml(HelperStringScanner s, out bool bScanEndTag)
        {
            // Reads the scanner buffer as UTF-16 units through pointers. The uint and long reads
            // compare two or four characters at once, with the first character in the low bits on
            // little-endian hardware.
            unsafe
            {
                // uchop collects values as they are parsed and is returned with defaults for
                // anything not found.
                CHECKPOINT_TRANSITION uchop = new CHECKPOINT_TRANSITION();
                // Per-attribute flags, so a second S, T or UUID throws AttributeDoubleLayered
                // instead of overwriting the first value.
                bool bSHelp = false;
                bool bTHelp = false;
                bool bUUIDHelp = false;
                // Each pass consumes one attribute or stops at the end of the tag. Attributes may
                // come in any order, and unrecognized ones are skipped.
                while(true)
                {   
                    s.SkipWhitespace();
                    // Reserve(5) precedes reads that reach five characters ahead. The widest is
                    // the UUID test: four characters as a long plus one more.
                    s.Reserve(5);
                    // CurrentAttribute is set before each test and cleared after the loop, so the
                    // scanner's state names the attribute being matched.
                    s.CurrentAttribute = "S";
                    // One uint read compares 'S' in the low half and '=' in the high half. It
                    // matches only when = directly follows S; a name like SX falls through to the
                    // later tests and then to SkipAttribute.
                    if (*((uint*)((ushort*)(s.Buffer) + s.Position)) == '='*65536 + 'S')
                    {
                        // Consumes the name and =, two characters, so ReadAttributeValue starts
                        // right after the equals sign.
                        s.Position += 2;
                       if (bSHelp) throw new XmlScanException(Error.AttributeDoubleLayered, "S", s.Location);
                        uchop.m_S = s.ReadAttributeValue();
                        bSHelp = true;
                    }
                    else
                    {
                    s.CurrentAttribute = "T";
                    // Same two-character test as for S, with T in the low half.
                    if (*((uint*)((ushort*)(s.Buffer) + s.Position)) == '='*65536 + 'T')
                    {
                        s.Position += 2;
                       if (bTHelp) throw new XmlScanException(Error.AttributeDoubleLayered, "T", s.Location);
                        uchop.m_T = s.ReadAttributeValue();
                        bTHelp = true;
                    }
                    else
                    {
                    s.CurrentAttribute = "UUID";
                    // The first character alone gives a quick reject. Then four characters read as
                    // one long are compared against the packed constant, and the fifth character
                    // against =. The OR of the differences is zero only when all five match.
                    if (*((ushort*)(s.Buffer) + s.Position) == 'U' && ((*((long*)((ushort*)(s.Buffer) + s.Position))-0x0044004900550055) | (*((ushort*)(s.Buffer) + s.Position + 4) - '=')) == 0)
                    {
                        // Five characters consumed: the four-letter name and =.
                        s.Position += 5;
                        if (bUUIDHelp) throw new XmlScanException(Error.AttributeDoubleLayered, "UUID", s.Location);
                        uchop.m_UUID = s.ReadAttributeValue();
                        bUUIDHelp = true;
                    }
                    else
                    {
                        // The loop ends at '>' or '/>' without consuming either. Any other text is
                        // handed to SkipAttribute as an unrecognized attribute.
                        if (*((ushort*)(s.Buffer) + s.Position) == '>' || (*((ushort*)(s.Buffer) + s.Position) == '/' && *((ushort*)(s.Buffer) + s.Position+1) == '>'))
                        {
                            break;
                        }
                        else
                        {
                            s.SkipAttribute();
                        }
                    }
                    }
                    }
                }
                s.CurrentAttribute = null;
                bScanEndTag = true;
                // A plain '>' is consumed here and leaves bScanEndTag true. Anything else, such as
                // '/>', goes to ReadTagEnd, whose result decides whether children are read.
                if(*((ushort*)(s.Buffer) + s.Position) == '>')
                {
                    ++s.Position;
                }
                else
                {
                    bScanEndTag = s.ReadTagEnd();
                }


                // Children are looked for only when the start tag left the element open. For a
                // self-closing tag every child field stays null and only whitespace is skipped.
                if (bScanEndTag)
                {
                    // Before each child attempt Depth is raised and the expected name is stored in
                    // ElementStack at that depth. Depth is lowered again afterwards whether or not
                    // the child was present.
                    s.SkipWhitespace(); s.Depth += 1;
                    s.ElementStack[s.Depth] = "SHORT-NAME";
                    // Reserve(12) covers the reads below: '<' and ten name characters at offsets 0
                    // to 10, and the IsTagNameEnd check at offset 11.
                    s.Reserve(12);
                    // Compares '<' and the ten characters after it in packed chunks.
                    // IsTagNameEnd(11) then checks the character just past them, which in
                    // <SHORT-NAME-FRAGMENTS would be '-', so only a tag named exactly SHORT-NAME
                    // is accepted here.
                    if (*((ushort*)(s.Buffer) + s.Position) == '<' && *((ushort*)(s.Buffer) + s.Position + 1) == 'S' && (((*((long*)((ushort*)(s.Buffer) + s.Position + 1)))-0x0052004F00480053) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 5)))-0x0041004E002D0054) | (*((uint*)((ushort*)(s.Buffer) + s.Position + 9)) - 'E'*65536 - 'M')) == 0 && s.IsTagNameEnd(11))
                    {
                        // Steps past '<' and the name, leaving the child parser at its own
                        // attribute list.
                        s.Position += 11;
                        bool bEHelp;
                        uchop.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bEHelp);
                        // bEHelp is the child's own bScanEndTag. When it is false the child was
                        // self-closing and has no end tag to read.
                        if (bEHelp)
                        {                  
                            s.Reserve(13);                            
                            // Matches '</' as one uint and the name in packed chunks, ORing all
                            // differences. Any nonzero result means the next tag is not the
                            // expected end tag, and ThrowEndTagMismatch reports it.
                            if (((*((uint*)((ushort*)(s.Buffer) + s.Position))-('/'*65536+'<')) |(*((long*)((ushort*)(s.Buffer) + s.Position + 2)))-0x0052004F00480053 | (*((long*)((ushort*)(s.Buffer) + s.Position + 6)))-0x0041004E002D0054 | (*((uint*)((ushort*)(s.Buffer) + s.Position + 10))-'E'*65536-'M')) != 0)
                            {
                                s.ThrowEndTagMismatch("SHORT-NAME");
                            }
                            // 12 is two characters for '</' plus ten for the name. A '>' right
                            // after the name is consumed directly; otherwise SkipToTagClose moves
                            // on from there.
                            s.Position += 12;
                            if(*((ushort*)(s.Buffer) + s.Position) == '>')
                            {
                                ++s.Position;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }                        
                    }
                    else
                    {
                        // SHORT-NAME is the only child this method requires. A missing or
                        // differently named first child throws ElementExpected, while every later
                        // child is optional.
                        throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s.Location);
                    }
                    s.Depth--;
                    s.SkipWhitespace(); s.Depth += 1;
                    s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                    // Reserve(22) covers '<' and the twenty-character name at offsets 0 to 20,
                    // plus the IsTagNameEnd check at 21.
                    s.Reserve(22);
                    // Same packed comparison over five long reads. Unlike SHORT-NAME, a mismatch
                    // here just leaves the field null and moves on to the next expected child.
                    if (*((ushort*)(s.Buffer) + s.Position) == '<' && *((ushort*)(s.Buffer) + s.Position + 1) == 'S' && (((*((long*)((ushort*)(s.Buffer) + s.Position + 1)))-0x0052004F00480053) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 5)))-0x0041004E002D0054) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 9)))-0x0046002D0045004D) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 13)))-0x004D004700410052) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 17))) - 0x00530054004E0045)) == 0 && s.IsTagNameEnd(21))
                    {
                        s.Position += 21;
                        bool bEHelp;
                        uchop.m_SHORT_NAME_FRAGMENTS = CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS.FromXml(s, out bEHelp);
                        if (bEHelp)
                        {                  
                            s.Reserve(23);                            
                            if (((*((uint*)((ushort*)(s.Buffer) + s.Position))-('/'*65536+'<')) |(*((long*)((ushort*)(s.Buffer) + s.Position + 2)))-0x0052004F00480053 | (*((long*)((ushort*)(s.Buffer) + s.Position + 6)))-0x0041004E002D0054 | (*((long*)((ushort*)(s.Buffer) + s.Position + 10)))-0x0046002D0045004D | (*((long*)((ushort*)(s.Buffer) + s.Position + 14)))-0x004D004700410052 | (*((long*)((ushort*)(s.Buffer) + s.Position + 18))-0x00530054004E0045)) != 0)
                            {
                                s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                            }
                            // 22 is '</' plus the twenty-character name.
                            s.Position += 22;
                            if(*((ushort*)(s.Buffer) + s.Position) == '>')
                            {
                                ++s.Position;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }                        
                    }
                    s.Depth--;
                    s.SkipWhitespace(); s.Depth += 1;
                    s.ElementStack[s.Depth] = "LONG-NAME";
                    // LONG-NAME has nine characters, so two long reads and one ushort compare
                    // cover it. IsTagNameEnd runs at offset 10, which is why 11 characters are
                    // reserved.
                    s.Reserve(11);
                    if (*((ushort*)(s.Buffer) + s.Position) == '<' && *((ushort*)(s.Buffer) + s.Position + 1) == 'L' && (((*((long*)((ushort*)(s.Buffer) + s.Position + 1)))-0x0047004E004F004C) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 5)))-0x004D0041004E002D) | (*((ushort*)(s.Buffer) + s.Position + 9) - 'E')) == 0 && s.IsTagNameEnd(10))
                    {
                        s.Position += 10;
                        bool bEHelp;
                        uchop.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bEHelp);
                        if (bEHelp)
                        {                  
                            s.Reserve(12);                            
                            if (((*((uint*)((ushort*)(s.Buffer) + s.Position))-('/'*65536+'<')) |(*((long*)((ushort*)(s.Buffer) + s.Position + 2)))-0x0047004E004F004C | (*((long*)((ushort*)(s.Buffer) + s.Position + 6)))-0x004D0041004E002D | (*((ushort*)(s.Buffer) + s.Position +10)-'E')) != 0)
                            {
                                s.ThrowEndTagMismatch("LONG-NAME");
                            }
                            // 11 is '</' plus the nine-character name.
                            s.Position += 11;
                            if(*((ushort*)(s.Buffer) + s.Position) == '>')
                            {
                                ++s.Position;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }                        
                    }   
                    s.Depth--;
                    s.SkipWhitespace(); s.Depth += 1;
                    s.ElementStack[s.Depth] = "DESC";
                    // DESC has four characters, compared by one long read after '<'.
                    // IsTagNameEnd(5) checks the next character, for six reserved in all.
                    s.Reserve(6);
                    if (*((ushort*)(s.Buffer) + s.Position) == '<' && *((ushort*)(s.Buffer) + s.Position + 1) == 'D' && (((*((long*)((ushort*)(s.Buffer) + s.Position + 1)))-0x0043005300450044)) == 0 && s.IsTagNameEnd(5))
                    {
                        s.Position += 5;
                        bool bEHelp;
                        uchop.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bEHelp);
                        if (bEHelp)
                        {                  
                            s.Reserve(7);                            
                            if (((*((uint*)((ushort*)(s.Buffer) + s.Position))-('/'*65536+'<')) |(*((long*)((ushort*)(s.Buffer) + s.Position + 2)))-0x0043005300450044) != 0)
                            {
                                s.ThrowEndTagMismatch("DESC");
                            }
                            // 6 is '</' plus the four-character name.
                            s.Position += 6;
                            if(*((ushort*)(s.Buffer) + s.Position) == '>')
                            {
                                ++s.Position;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }                        
                    }   
                    s.Depth--;
                    s.SkipWhitespace(); s.Depth += 1;
                    s.ElementStack[s.Depth] = "CATEGORY";
                    // CATEGORY's eight characters take two long reads. The name check ends at
                    // offset 9, which gives 10 reserved characters.
                    s.Reserve(10);
                    if (*((ushort*)(s.Buffer) + s.Position) == '<' && *((ushort*)(s.Buffer) + s.Position + 1) == 'C' && (((*((long*)((ushort*)(s.Buffer) + s.Position + 1)))-0x0045005400410043) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 5)))-0x00590052004F0047)) == 0 && s.IsTagNameEnd(9))
                    {
                        s.Position += 9;
                        bool bEHelp;
                        uchop.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bEHelp);
                        if (bEHelp)
                        {                  
                            s.Reserve(11);                            
                            if (((*((uint*)((ushort*)(s.Buffer) + s.Position))-('/'*65536+'<')) |(*((long*)((ushort*)(s.Buffer) + s.Position + 2)))-0x0045005400410043 | (*((long*)((ushort*)(s.Buffer) + s.Position + 6)))-0x00590052004F0047) != 0)
                            {
                                s.ThrowEndTagMismatch("CATEGORY");
                            }
                            s.Position += 10;
                            if(*((ushort*)(s.Buffer) + s.Position) == '>')
                            {
                                ++s.Position;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }                        
                    }   
                    s.Depth--;
                    s.SkipWhitespace(); s.Depth += 1;
                    s.ElementStack[s.Depth] = "ADMIN-DATA";
                    // ADMIN-DATA's ten characters take two long reads and a uint, the same widths
                    // as SHORT-NAME, hence the same 12 and 13 reserves.
                    s.Reserve(12);
                    if (*((ushort*)(s.Buffer) + s.Position) == '<' && *((ushort*)(s.Buffer) + s.Position + 1) == 'A' && (((*((long*)((ushort*)(s.Buffer) + s.Position + 1)))-0x0049004D00440041) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 5)))-0x00410044002D004E) | (*((uint*)((ushort*)(s.Buffer) + s.Position + 9)) - 'A'*65536 - 'T')) == 0 && s.IsTagNameEnd(11))
                    {
                        s.Position += 11;
                        bool bEHelp;
                        uchop.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bEHelp);
                        if (bEHelp)
                        {                  
                            s.Reserve(13);                            
                            if (((*((uint*)((ushort*)(s.Buffer) + s.Position))-('/'*65536+'<')) |(*((long*)((ushort*)(s.Buffer) + s.Position + 2)))-0x0049004D00440041 | (*((long*)((ushort*)(s.Buffer) + s.Position + 6)))-0x00410044002D004E | (*((uint*)((ushort*)(s.Buffer) + s.Position + 10))-'A'*65536-'T')) != 0)
                            {
                                s.ThrowEndTagMismatch("ADMIN-DATA");
                            }
                            s.Position += 12;
                            if(*((ushort*)(s.Buffer) + s.Position) == '>')
                            {
                                ++s.Position;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }                        
                    }   
                    s.Depth--;
                    s.SkipWhitespace(); s.Depth += 1;
                    s.ElementStack[s.Depth] = "INTRODUCTION";
                    // INTRODUCTION's twelve characters take three long reads. IsTagNameEnd(13)
                    // follows, and the end tag advance below is 14.
                    s.Reserve(14);
                    if (*((ushort*)(s.Buffer) + s.Position) == '<' && *((ushort*)(s.Buffer) + s.Position + 1) == 'I' && (((*((long*)((ushort*)(s.Buffer) + s.Position + 1)))-0x00520054004E0049) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 5)))-0x004300550044004F) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 9)))-0x004E004F00490054)) == 0 && s.IsTagNameEnd(13))
                    {
                        s.Position += 13;
                        bool bEHelp;
                        uchop.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bEHelp);
                        if (bEHelp)
                        {                  
                            s.Reserve(15);                            
                            if (((*((uint*)((ushort*)(s.Buffer) + s.Position))-('/'*65536+'<')) |(*((long*)((ushort*)(s.Buffer) + s.Position + 2)))-0x00520054004E0049 | (*((long*)((ushort*)(s.Buffer) + s.Position + 6)))-0x004300550044004F | (*((long*)((ushort*)(s.Buffer) + s.Position +10)))-0x004E004F00490054) != 0)
                            {
                                s.ThrowEndTagMismatch("INTRODUCTION");
                            }
                            s.Position += 14;
                            if(*((ushort*)(s.Buffer) + s.Position) == '>')
                            {
                                ++s.Position;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }                        
                    }   
                    s.Depth--;
                    s.SkipWhitespace(); s.Depth += 1;
                    s.ElementStack[s.Depth] = "ANNOTATIONS";
                    // ANNOTATIONS has eleven characters, covered by two longs, a uint and a single
                    // ushort compare on the last one.
                    s.Reserve(13);
                    if (*((ushort*)(s.Buffer) + s.Position) == '<' && *((ushort*)(s.Buffer) + s.Position + 1) == 'A' && (((*((long*)((ushort*)(s.Buffer) + s.Position + 1)))-0x004F004E004E0041) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 5)))-0x0049005400410054) | ((*((uint*)((ushort*)(s.Buffer) + s.Position + 9)) - 'N'*65536 - 'O')) | (*((ushort*)(s.Buffer) + s.Position + 11)-'S')) == 0 && s.IsTagNameEnd(12))
                    {
                        s.Position += 12;
                        bool bEHelp;
                        uchop.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bEHelp);
                        if (bEHelp)
                        {                  
                            s.Reserve(14);                            
                            if (((*((uint*)((ushort*)(s.Buffer) + s.Position))-('/'*65536+'<')) |(*((long*)((ushort*)(s.Buffer) + s.Position + 2)))-0x004F004E004E0041 | (*((long*)((ushort*)(s.Buffer) + s.Position + 6)))-0x0049005400410054 | (*((uint*)((ushort*)(s.Buffer) + s.Position + 10))-'N'*65536-'O') | (*((ushort*)(s.Buffer) + s.Position +12)-'S')) != 0)
                            {
                                s.ThrowEndTagMismatch("ANNOTATIONS");
                            }
                            s.Position += 13;
                            if(*((ushort*)(s.Buffer) + s.Position) == '>')
                            {
                                ++s.Position;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }                        
                    }      
                    s.Depth--;
                    s.SkipWhitespace(); s.Depth += 1;
                    s.ElementStack[s.Depth] = "SOURCE-REF";
                    // Children are tested strictly in this sequence. If a SOURCE-REF appears
                    // before an ANNOTATIONS element in the input, SOURCE-REF is matched here, the
                    // TARGET-REF test then fails, and the out-of-order element is left unconsumed
                    // at Position when this method returns.
                    s.Reserve(12);
                    if (*((ushort*)(s.Buffer) + s.Position) == '<' && *((ushort*)(s.Buffer) + s.Position + 1) == 'S' && (((*((long*)((ushort*)(s.Buffer) + s.Position + 1)))-0x00520055004F0053) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 5)))-0x0052002D00450043) | (*((uint*)((ushort*)(s.Buffer) + s.Position + 9)) - 'F'*65536 - 'E')) == 0 && s.IsTagNameEnd(11))
                    {
                        s.Position += 11;
                        bool bEHelp;
                        uchop.m_SOURCE_REF = CHECKPOINT_TRANSITIONSOURCE_REF.FromXml(s, out bEHelp);
                        if (bEHelp)
                        {                  
                            s.Reserve(13);                            
                            if (((*((uint*)((ushort*)(s.Buffer) + s.Position))-('/'*65536+'<')) |(*((long*)((ushort*)(s.Buffer) + s.Position + 2)))-0x00520055004F0053 | (*((long*)((ushort*)(s.Buffer) + s.Position + 6)))-0x0052002D00450043 | (*((uint*)((ushort*)(s.Buffer) + s.Position + 10))-'F'*65536-'E')) != 0)
                            {
                                s.ThrowEndTagMismatch("SOURCE-REF");
                            }
                            s.Position += 12;
                            if(*((ushort*)(s.Buffer) + s.Position) == '>')
                            {
                                ++s.Position;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }                        
                    }      
                    s.Depth--;
                    s.SkipWhitespace(); s.Depth += 1;
                    s.ElementStack[s.Depth] = "TARGET-REF";
                    // TARGET-REF is the last child tested, with the same widths as SOURCE-REF: two
                    // longs and a uint over ten characters.
                    s.Reserve(12);
                    if (*((ushort*)(s.Buffer) + s.Position) == '<' && *((ushort*)(s.Buffer) + s.Position + 1) == 'T' && (((*((long*)((ushort*)(s.Buffer) + s.Position + 1)))-0x0047005200410054) | ((*((long*)((ushort*)(s.Buffer) + s.Position + 5)))-0x0052002D00540045) | (*((uint*)((ushort*)(s.Buffer) + s.Position + 9)) - 'F'*65536 - 'E')) == 0 && s.IsTagNameEnd(11))
                    {
                        s.Position += 11;
                        bool bEHelp;
                        uchop.m_TARGET_REF = CHECKPOINT_TRANSITIONTARGET_REF.FromXml(s, out bEHelp);
                        if (bEHelp)
                        {                  
                            s.Reserve(13);                            
                            if (((*((uint*)((ushort*)(s.Buffer) + s.Position))-('/'*65536+'<')) |(*((long*)((ushort*)(s.Buffer) + s.Position + 2)))-0x0047005200410054 | (*((long*)((ushort*)(s.Buffer) + s.Position + 6)))-0x0052002D00540045 | (*((uint*)((ushort*)(s.Buffer) + s.Position + 10))-'F'*65536-'E')) != 0)
                            {
                                s.ThrowEndTagMismatch("TARGET-REF");
                            }
                            s.Position += 12;
                            if(*((ushort*)(s.Buffer) + s.Position) == '>')
                            {
                                ++s.Position;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }                        
                    }      
                    // After the last child, Depth is back to its entry value and trailing
                    // whitespace is skipped. Position is left at the next markup, which the caller
                    // checks against its end tag when bScanEndTag is true.
                    s.Depth--;
                    s.SkipWhitespace();
                }
                else
                {
                    // Self-closing case: there are no children, so only whitespace after the tag
                    // is skipped.
                    s.SkipWhitespace();
                }


                // Any attribute or optional child not found keeps its default null value.
                return uchop;
            }
        }        
        #endregion
    }
}
