/*
 * Holds the content of one CONDITIONAL-CHANGE-NAD XML element and converts it to and from XML
 * text. ToXml and WriteXml write the start tag with optional S and T attributes, then each
 * non-null child in a fixed order, then the end tag. FromXml wraps a string in an XmlStreamScanner
 * and hands it to Parse. Parse reads the attributes, then tries each child element once in that
 * same order, passing each to the child type's own Parse, and uses CharAt and MatchesAt to compare
 * raw scanner characters. The write order and the parse order must stay identical for written
 * output to read back into the same fields.
 */
using ValreRex.Xml.Dialects.File_CONDITIONAL_CHANGE_NAD;
using System;

namespace ValreRex.ASLL
{
    public partial class CONDITIONAL_CHANGE_NAD :ARObjectBase
    {
        /// <summary>
        /// Each child field stays null when its element is absent from parsed input, and WriteXml
        /// skips null fields, so an absent child stays absent on a round trip.
        /// </summary>
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;

        protected TIME_VALUE m_DELAY;

        protected INTEGER m_POSITION_IN_TABLE;

        protected CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF m_ASSIGNED_CONTROLLER_REF;

        protected CONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF m_ASSIGNED_LIN_SLAVE_CONFIG_REF;

        protected INTEGER m_BYTE;

        protected POSITIVE_INTEGER m_ID;

        protected INTEGER m_INVERT;

        protected INTEGER m_MASK;

        protected INTEGER m_NEW_NAD;

        /// <summary>
        /// The properties read and write the backing fields directly with no checks, so assigning
        /// null here makes WriteXml omit that element.
        /// </summary>
        public DOCUMENTATION_BLOCK INTRODUCTION
        {
            get { return m_INTRODUCTION; }
            set{ m_INTRODUCTION = value; }
        }
        public TIME_VALUE DELAY
        {
            get { return m_DELAY; }
            set{ m_DELAY = value; }
        }
        public INTEGER POSITION_IN_TABLE
        {
            get { return m_POSITION_IN_TABLE; }
            set{ m_POSITION_IN_TABLE = value; }
        }
        public CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF ASSIGNED_CONTROLLER_REF
        {
            get { return m_ASSIGNED_CONTROLLER_REF; }
            set{ m_ASSIGNED_CONTROLLER_REF = value; }
        }
        public CONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF ASSIGNED_LIN_SLAVE_CONFIG_REF
        {
            get { return m_ASSIGNED_LIN_SLAVE_CONFIG_REF; }
            set{ m_ASSIGNED_LIN_SLAVE_CONFIG_REF = value; }
        }
        public INTEGER BYTE
        {
            get { return m_BYTE; }
            set{ m_BYTE = value; }
        }
        public POSITIVE_INTEGER ID
        {
            get { return m_ID; }
            set{ m_ID = value; }
        }
        public INTEGER INVERT
        {
            get { return m_INVERT; }
            set{ m_INVERT = value; }
        }
        public INTEGER MASK
        {
            get { return m_MASK; }
            set{ m_MASK = value; }
        }
        public INTEGER NEW_NAD
        {
            get { return m_NEW_NAD; }
            set{ m_NEW_NAD = value; }
        }

        /// <summary>
        /// Writes the element and then a CRLF after its end tag; WriteXml on its own, used
        /// internally, leaves that line break off.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryLicense.Verify();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
    
        /// <summary>
        /// sTag becomes the element name and sType is the type name the caller expects at that
        /// position; when sType differs from this class's own type name an xsi:type attribute is
        /// added.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Pre-sizes the writer from the tag length, eight times the S and T lengths, and fixed
            // amounts; for example with sTag "CONDITIONAL-CHANGE-NAD" (22 chars) and neither S nor
            // T set, n is 5+22+5+5+22+12 = 71.
            int n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 22 + 12;
            sbXml.EnsureCapacity((uint)n);
            sbXml.Append('<');
            sbXml.Append(sTag);
        
            // The comparison is ordinal, so only the exact string "CONDITIONAL-CHANGE-NAD"
            // suppresses the attribute; any other value, including a differently cased one, adds
            // it.
            if (sType != "CONDITIONAL-CHANGE-NAD") 
            {
                sbXml.Append(" xsi:type=\"CONDITIONAL-CHANGE-NAD\"");
            }
        
            // S and T are each written only when non-null, and their values go through
            // AppendAttributeValue rather than plain Append.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttributeValue(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttributeValue(m_T);
                sbXml.Append('"');
            }
        
            // The start tag is closed with '>' and a CRLF, so the element is always written in
            // content form, even when every child is null.
            sbXml.Append('>', '\r', '\n');
        
            // Children follow the order Parse expects: INTRODUCTION, DELAY, POSITION-IN-TABLE, the
            // two references, then BYTE, ID, INVERT, MASK and NEW-NAD; reordering these calls
            // would produce output that Parse reads only partly.
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
        
            if (m_DELAY != null)
            {
                m_DELAY.ToXml(sbXml, "DELAY", "TIME-VALUE");
            }
        
            if (m_POSITION_IN_TABLE != null)
            {
                m_POSITION_IN_TABLE.ToXml(sbXml, "POSITION-IN-TABLE", "INTEGER");
            }
        
            if (m_ASSIGNED_CONTROLLER_REF != null)
            {
                m_ASSIGNED_CONTROLLER_REF.ToXml(sbXml, "ASSIGNED-CONTROLLER-REF", "CONDITIONAL-CHANGE-NADASSIGNED-CONTROLLER-REF");
            }
        
            if (m_ASSIGNED_LIN_SLAVE_CONFIG_REF != null)
            {
                m_ASSIGNED_LIN_SLAVE_CONFIG_REF.ToXml(sbXml, "ASSIGNED-LIN-SLAVE-CONFIG-REF", "CONDITIONAL-CHANGE-NADASSIGNED-LIN-SLAVE-CONFIG-REF");
            }
        
            if (m_BYTE != null)
            {
                m_BYTE.ToXml(sbXml, "BYTE", "INTEGER");
            }
        
            if (m_ID != null)
            {
                m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER");
            }
        
            if (m_INVERT != null)
            {
                m_INVERT.ToXml(sbXml, "INVERT", "INTEGER");
            }
        
            if (m_MASK != null)
            {
                m_MASK.ToXml(sbXml, "MASK", "INTEGER");
            }
        
            if (m_NEW_NAD != null)
            {
                m_NEW_NAD.ToXml(sbXml, "NEW-NAD", "INTEGER");
            }
        
            // Closes the element with the same sTag used in the start tag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is given the expected root name "CONDITIONAL-CHANGE-NAD" and is disposed by
        /// the using block once Parse returns or throws.
        /// </summary>
        public static CONDITIONAL_CHANGE_NAD FromXml(string sXml)
        {
            LibraryLicense.Verify();
            using (global::Native.XmlStreamScanner oX = new global::Native.XmlStreamScanner(sXml, "CONDITIONAL-CHANGE-NAD", false))
            {
                // Whether the root was self-closing is not needed here, so the flag is discarded.
                bool bScanEndTag;
                return Parse(oX, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the UTF-16 character at Position plus offset by treating Buffer as bytes and
        /// stepping two bytes per char; it reads memory directly, so every call in Parse is
        /// preceded by an EnsureCapacity count that covers the offsets read.
        /// </summary>
        private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *(char*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
        }

        /// <summary>
        /// Compares text character by character starting at offset and returns false at the first
        /// difference; an empty text returns true.
        /// </summary>
        private static bool MatchesAt(global::Native.XmlStreamScanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(s, offset + (uint)i) != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    
        /// <summary>
        /// Expects the scanner just past the element name in the start tag, at its attributes.
        /// bScanEndTag is true when the start tag ended with '&gt;' and the caller must consume the
        /// matching end tag; otherwise it carries the result of ScanSelfClosingEnd.
        /// </summary>
        internal static CONDITIONAL_CHANGE_NAD Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CONDITIONAL_CHANGE_NAD o = new CONDITIONAL_CHANGE_NAD();
            // bS and bT record whether each attribute was already read, so a second S or T throws
            // DuplicateAttribute.
            bool bS = false;
            bool bT = false;

            // Each pass handles one attribute; the loop ends only on '>' or '/>', and any
            // attribute other than S or T is passed to SkipAttribute and not stored.
            while (true)
            {
                s.SkipWhitespace();

                // Two characters are enough for both "S=" and the '/' '>' test below.
                s.EnsureCapacity(2);
                // CurrentAttribute names the attribute being tested while its value is read, and
                // it is cleared after the loop.
                s.CurrentAttribute = "S";
                if (MatchesAt(s, 0, "S="))
                {
                    // Position moves past "S=" before the duplicate check, so ReadAttributeValue
                    // starts right after the equals sign.
                    s.Position += 2;
                    if (bS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
                    }
                    o.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (MatchesAt(s, 0, "T="))
                    {
                        s.Position += 2;
                        if (bT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
                        }
                        o.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        // Text that is neither S=, T=, '>' nor '/>' is treated as an unknown
                        // attribute and skipped, and the loop tries again.
                        if (CharAt(s, 0) == '>' || CharAt(s, 0) == '/' && CharAt(s, 1) == '>') break;
                        s.SkipAttribute();
                    }
                }
            }

            s.CurrentAttribute = null;
            bScanEndTag = true;
            // '>' means the element has content, so it is consumed and bScanEndTag stays true;
            // otherwise ScanSelfClosingEnd decides, and a false result skips all child parsing.
            if (CharAt(s, 0) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanSelfClosingEnd();
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                
                // Depth rises and ElementPath records the child name before probing, and Depth
                // falls afterwards whether or not the child was present, so ElementPath names the
                // child while its Parse runs.
                s.Depth++;
                s.ElementPath[s.Depth] = "INTRODUCTION";

                // 14 characters cover '<', the 12-letter name and the character at offset 13, just
                // after the name, which IsTagNameEnd tests so that a match needs the name to end
                // there.
                s.EnsureCapacity(14);
                if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "INTRODUCTION") && s.IsTagNameEnd(13u))
                {
                    // Advances past '<' and the name, leaving the child's attributes for
                    // DOCUMENTATION_BLOCK.Parse.
                    s.Position += 13;
                    bool bDOCUMENTATION_BLOCK;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(s, out bDOCUMENTATION_BLOCK);
                    // A true flag means the child had content and its end tag follows; a
                    // self-closing child needs nothing more here.
                    if (bDOCUMENTATION_BLOCK)
                    {
                        // 15 characters cover the 14 of "</INTRODUCTION" plus the next one tested
                        // for '>'.
                        s.EnsureCapacity(15);
                        if (!MatchesAt(s, 0, "</INTRODUCTION")) {
                            s.ReportEndTagMismatch("INTRODUCTION");
                        }
                        // Moves past "</INTRODUCTION", then either consumes '>' directly or lets
                        // SkipToTagEnd move on to the tag's end.
                        s.Position += 14;

                        if (CharAt(s, 0) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
            
                s.Depth--;
                
                s.SkipWhitespace();
                
                s.Depth++;
                s.ElementPath[s.Depth] = "DELAY";

                s.EnsureCapacity(7);
                // Same pattern with a 5-letter name: '<' at offset 0, the name at 1 to 5, the
                // name-end test at 6, hence EnsureCapacity(7) and Position += 6.
                if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "DELAY") && s.IsTagNameEnd(6u))
                {
                    s.Position += 6;
                    bool bTIME_VALUE;
                    o.m_DELAY = TIME_VALUE.Parse(s, out bTIME_VALUE);
                    if (bTIME_VALUE)
                    {
                        s.EnsureCapacity(8);
                        // "</DELAY" is 7 characters, so the check ensures 8 and Position then
                        // advances by 7.
                        if (!MatchesAt(s, 0, "</DELAY")) {
                            s.ReportEndTagMismatch("DELAY");
                        }
                        s.Position += 7;

                        if (CharAt(s, 0) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
            
                s.Depth--;
                
                s.SkipWhitespace();
                
                s.Depth++;
                s.ElementPath[s.Depth] = "POSITION-IN-TABLE";

                s.EnsureCapacity(19);
                // A missing POSITION-IN-TABLE leaves the field null and Position unchanged, so the
                // next child's check still sees the same '<'.
                if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "POSITION-IN-TABLE") && s.IsTagNameEnd(18u))
                {
                    s.Position += 18;
                    bool bINTEGER;
                    o.m_POSITION_IN_TABLE = INTEGER.Parse(s, out bINTEGER);
                    if (bINTEGER)
                    {
                        s.EnsureCapacity(20);
                        if (!MatchesAt(s, 0, "</POSITION-IN-TABLE")) {
                            s.ReportEndTagMismatch("POSITION-IN-TABLE");
                        }
                        s.Position += 19;

                        if (CharAt(s, 0) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
            
                s.Depth--;
                
                s.SkipWhitespace();
                
                s.Depth++;
                s.ElementPath[s.Depth] = "ASSIGNED-CONTROLLER-REF";

                s.EnsureCapacity(25);
                // The 23-letter name puts '<' and the name at offsets 0 to 23 and the name-end
                // test at 24, so 25 characters are ensured.
                if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "ASSIGNED-CONTROLLER-REF") && s.IsTagNameEnd(24u))
                {
                    s.Position += 24;
                    bool bCONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF;
                    o.m_ASSIGNED_CONTROLLER_REF = CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF.Parse(s, out bCONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF);
                    if (bCONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF)
                    {
                        s.EnsureCapacity(26);
                        if (!MatchesAt(s, 0, "</ASSIGNED-CONTROLLER-REF")) {
                            s.ReportEndTagMismatch("ASSIGNED-CONTROLLER-REF");
                        }
                        s.Position += 25;

                        if (CharAt(s, 0) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
            
                s.Depth--;
                
                s.SkipWhitespace();
                
                s.Depth++;
                s.ElementPath[s.Depth] = "ASSIGNED-LIN-SLAVE-CONFIG-REF";

                s.EnsureCapacity(31);
                // ASSIGNED-LIN-SLAVE-CONFIG-REF has 29 characters, so '<' plus the name is 30,
                // tested with IsTagNameEnd(30u) after ensuring 31.
                if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "ASSIGNED-LIN-SLAVE-CONFIG-REF") && s.IsTagNameEnd(30u))
                {
                    s.Position += 30;
                    bool bCONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF;
                    o.m_ASSIGNED_LIN_SLAVE_CONFIG_REF = CONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF.Parse(s, out bCONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF);
                    if (bCONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF)
                    {
                        s.EnsureCapacity(32);
                        if (!MatchesAt(s, 0, "</ASSIGNED-LIN-SLAVE-CONFIG-REF")) {
                            s.ReportEndTagMismatch("ASSIGNED-LIN-SLAVE-CONFIG-REF");
                        }
                        s.Position += 31;

                        if (CharAt(s, 0) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
            
                s.Depth--;
                
                s.SkipWhitespace();
                
                s.Depth++;
                s.ElementPath[s.Depth] = "BYTE";

                s.EnsureCapacity(6);
                // BYTE is tested only after the five earlier children, so a BYTE element placed
                // before any of them is not matched by this check.
                if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "BYTE") && s.IsTagNameEnd(5u))
                {
                    s.Position += 5;
                    bool bINTEGER;
                    o.m_BYTE = INTEGER.Parse(s, out bINTEGER);
                    if (bINTEGER)
                    {
                        s.EnsureCapacity(7);
                        if (!MatchesAt(s, 0, "</BYTE")) {
                            s.ReportEndTagMismatch("BYTE");
                        }
                        s.Position += 6;

                        if (CharAt(s, 0) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
            
                s.Depth--;
                
                s.SkipWhitespace();
                
                s.Depth++;
                s.ElementPath[s.Depth] = "ID";

                s.EnsureCapacity(4);
                // ID needs only 4 characters, '<', 'I', 'D' and the name-end test at offset 3; its
                // end tag "</ID" then needs 5.
                if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "ID") && s.IsTagNameEnd(3u))
                {
                    s.Position += 3;
                    bool bPOSITIVE_INTEGER;
                    o.m_ID = POSITIVE_INTEGER.Parse(s, out bPOSITIVE_INTEGER);
                    if (bPOSITIVE_INTEGER)
                    {
                        s.EnsureCapacity(5);
                        if (!MatchesAt(s, 0, "</ID")) {
                            s.ReportEndTagMismatch("ID");
                        }
                        s.Position += 4;

                        if (CharAt(s, 0) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
            
                s.Depth--;
                
                s.SkipWhitespace();
                
                s.Depth++;
                s.ElementPath[s.Depth] = "INVERT";

                s.EnsureCapacity(8);
                // INVERT, like BYTE, MASK and NEW-NAD, is read by INTEGER.Parse; each block
                // declares its own flag variable.
                if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "INVERT") && s.IsTagNameEnd(7u))
                {
                    s.Position += 7;
                    bool bINTEGER;
                    o.m_INVERT = INTEGER.Parse(s, out bINTEGER);
                    if (bINTEGER)
                    {
                        s.EnsureCapacity(9);
                        if (!MatchesAt(s, 0, "</INVERT")) {
                            s.ReportEndTagMismatch("INVERT");
                        }
                        s.Position += 8;

                        if (CharAt(s, 0) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
            
                s.Depth--;
                
                s.SkipWhitespace();
                
                s.Depth++;
                s.ElementPath[s.Depth] = "MASK";

                s.EnsureCapacity(6);
                if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "MASK") && s.IsTagNameEnd(5u))
                {
                    s.Position += 5;
                    bool bINTEGER;
                    o.m_MASK = INTEGER.Parse(s, out bINTEGER);
                    if (bINTEGER)
                    {
                        s.EnsureCapacity(7);
                        if (!MatchesAt(s, 0, "</MASK")) {
                            s.ReportEndTagMismatch("MASK");
                        }
                        s.Position += 6;

                        if (CharAt(s, 0) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
            
                s.Depth--;
                
                s.SkipWhitespace();
                
                s.Depth++;
                s.ElementPath[s.Depth] = "NEW-NAD";

                s.EnsureCapacity(9);
                // NEW-NAD is the last child tried; after it, only whitespace is skipped before
                // returning.
                if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "NEW-NAD") && s.IsTagNameEnd(8u))
                {
                    s.Position += 8;
                    bool bINTEGER;
                    o.m_NEW_NAD = INTEGER.Parse(s, out bINTEGER);
                    if (bINTEGER)
                    {
                        s.EnsureCapacity(10);
                        if (!MatchesAt(s, 0, "</NEW-NAD")) {
                            s.ReportEndTagMismatch("NEW-NAD");
                        }
                        s.Position += 9;

                        if (CharAt(s, 0) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
            
                s.Depth--;
                
                // This element's own end tag is left for the caller, just as this method consumes
                // each child's end tag after that child's Parse returns true.
                s.SkipWhitespace();
            }
            else
            {
                // A self-closing element has no children, so every child field stays null.
                s.SkipWhitespace();
            }
            
            return o;
        }
    }
}
