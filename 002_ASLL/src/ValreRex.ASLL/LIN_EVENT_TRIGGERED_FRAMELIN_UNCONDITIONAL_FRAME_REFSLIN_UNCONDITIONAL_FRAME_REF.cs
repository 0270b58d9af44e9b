/*
 * Converts LIN unconditional frame references between objects and an XML stream, both singly and
 * as a list. The single-reference class writes its tag, a required DEST attribute, the optional
 * inherited S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and its text. It reads the same form
 * back by matching attribute names directly in the scanner's character buffer. The list class
 * wraps any number of these references in an outer element. Its reader repeatedly hands the
 * scanner to the single-reference reader, then checks the closing child tag itself whenever that
 * reader reports content.
 */
using CxmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF
    ///  - type: LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF
    /// </summary>
    /// <remarks>
    /// <?xml version="1.0" encoding="UTF-8"?>
    /// <!--
    ///    LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF
    ///    - type: LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF
    /// -->
    /// </remarks>
    public class LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF : ARRefBase // LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF
    {
        /// <summary>
        /// Holds the enum value written to and read from the DEST attribute; the reader throws if
        /// DEST is absent.
        /// </summary>
        protected LIN_UNCONDITIONAL_FRAME__SUBTYPES_ENUM m_DEST; // DEST ... USE: required
        /// <summary>
        /// Holds the element's text content; on read it also includes any inner XML returned by the
        /// scanner.
        /// </summary>
        protected string m_Value;
        public LIN_UNCONDITIONAL_FRAME__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Public writer: it writes the element through ToXmlInternal and then ends the line with
        /// CRLF, which ToXmlInternal does not do.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ModuleGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int nAssumedLength;
            // Rough size estimate that reserves room before writing, allowing 8 per attribute
            // character. For the tag LIN-UNCONDITIONAL-FRAME-REF (27 characters) with every
            // optional attribute null it gives 5+27+8+23+5+5+8+19+9+80+12 = 201.
            nAssumedLength = 5 + sTag.Length + // <TAG
            8 + 23 + // xsi:type="LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF"
            5 + (this.m_S == null ? 0 : this.m_S.Length*8)+ // S="xxx"
            5 + (this.m_T == null ? 0 : this.m_T.Length*8)+ // T="xxx"
            8 + (this.m_BASE == null ? 0 : this.m_BASE.Length*8)+ // BASE="xxx"
            19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length*8)+ // BLUEPRINT-VALUE="xxx"
            9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length*8)+ // INDEX="xxx"
            80 + // >...xxx...</ overhead
            12; // </TAG>
            sbXml.Capacity((uint)nAssumedLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // Writes xsi:type only when the caller's expected type name differs from this class's;
            // the list writer passes exactly this name, so items written from a list carry no
            // xsi:type.
            if (sType != "LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF")
            {
                sbXml.Add(" xsi:type=\"LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF\"");
            }
            sbXml.Add(" DEST=\"");
            if (DEST < (LIN_UNCONDITIONAL_FRAME__SUBTYPES_ENUM)1)
            {
                sbXml.AddAscii(LIN_UNCONDITIONAL_FRAME__SUBTYPES_STRING.e[(int)DEST]);
            } 
            sbXml.Add('"');
            // Each optional attribute is written only when its field is non-null, and its value
            // goes through AddXML rather than plain Add.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddXML(m_S);
                sbXml.Add('"');
            }if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddXML(m_T);
                sbXml.Add('"');
            }if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddXML(m_BASE);
                sbXml.Add('"');
            }if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddXML(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddXML(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            // A null Value yields an empty element body, but a separate end tag is still written.
            if (m_Value != null)
                sbXml.AddXML(m_Value);
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone fragment whose root is LIN-UNCONDITIONAL-FRAME-REF; the using block
        /// disposes the scanner after the result is returned, and the end-tag flag is discarded.
        /// </summary>
        public static LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF FromXml(string sXml)
        {
            ModuleGuard.Check();
            using (var s = new CxmlScanner(sXml, "LIN-UNCONDITIONAL-FRAME-REF", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Reads attributes from the scanner's current position until '&gt;' or '/&gt;'. When the
        /// element has content, it leaves the position at the closing tag and sets bScanEndTag so
        /// that the caller consumes it.
        /// </summary>
        internal unsafe static LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF FromXml(CxmlScanner s, out bool bScanEndTag) // LIN-UNCONDITIONAL-FRAME-REF
        {
            LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF xd;
            xd = new LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF();
            // One flag per attribute, so a second occurrence of the same attribute throws instead
            // of overwriting the first value.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.CheckBufferAndContent();
                // The longest name test, BLUEPRINT-VALUE=, reads 16 characters from Pos, which
                // matches this capacity request.
                s.Capacity(16);
                char* pc = s.Ptr;
                // Current names the attribute being tried on each pass and is cleared after the
                // loop.
                s.Current = "DEST"; // DEST ... USE: required, OCCURE: once
                // Tests one character first, then four characters as a single long, then '='; Pos
                // advances past the name and '=' (5 characters) so the value reader starts at the
                // value.
                if (pc[s.Pos + 1] == 'E' && *(long*)(pc + s.Pos) == 0x0054005300450044L && pc[s.Pos + 4] == '=') // DEST=
                {
                    s.Pos += 5;
                    if (bDEST)
                        throw new XmlScanException(Error.ELEMENT_OCCURS_MORE_THAN_ONCE, "DEST", s.Line);
                    else
                        xd.DEST = (LIN_UNCONDITIONAL_FRAME__SUBTYPES_ENUM)s.ScanElement(LIN_UNCONDITIONAL_FRAME__SUBTYPES_STRING.e);
                    bDEST = true;
                }
                else
                {
                    s.Current = "S"; // S ... USE: optional, OCCURE: once
                    // Two-character names are compared as one int, with the name letter in the low
                    // half and '=' in the high half, matching the in-memory character order.
                    if (*(int*)(pc + s.Pos) == (((int)61 << 16) | (int)83)) // S=
                    {
                        s.Pos += 2;
                        if (bS)
                            throw new XmlScanException(Error.ELEMENT_OCCURS_MORE_THAN_ONCE, "S", s.Line);
                        else
                            xd.m_S = s.GetAttributeValue();
                        bS = true;
                    }
                    else
                    {
                        s.Current = "T"; // T ... USE: optional, OCCURE: once
                        if (*(int*)(pc + s.Pos) == (((int)61 << 16) | (int)84)) // T=
                        {
                            s.Pos += 2;
                            if (bT)
                                throw new XmlScanException(Error.ELEMENT_OCCURS_MORE_THAN_ONCE, "T", s.Line);
                            else
                                xd.m_T = s.GetAttributeValue();
                            bT = true;
                        }
                        else
                        {
                            s.Current = "BASE"; // BASE ... USE: optional, OCCURE: once
                            if (pc[s.Pos + 1] == 'A' && *(long*)(pc + s.Pos) == 0x0045005300410042L && pc[s.Pos + 4] == '=') // BASE=
                            {
                                s.Pos += 5;
                                if (bBASE)
                                    throw new XmlScanException(Error.ELEMENT_OCCURS_MORE_THAN_ONCE, "BASE", s.Line);
                                else
                                    xd.m_BASE = s.GetAttributeValue();
                                bBASE = true;
                            }
                            else
                            {
                                s.Current = "BLUEPRINT-VALUE"; // BLUEPRINT-VALUE ... USE: optional, OCCURE: once
                                // Four long comparisons cover all 16 characters of
                                // BLUEPRINT-VALUE=, so Pos moves by 16.
                                if (pc[s.Pos + 1] == 'L' && *(long*)(pc + s.Pos) == 0x00450055004C0042L && *(long*)(pc + s.Pos + 4) == 0x004E004900520050L && *(long*)(pc + s.Pos + 8) == 0x00410056002D0054L && *(long*)(pc + s.Pos + 12) == 0x003D00450055004CL) // BLUEPRINT-VALUE=
                                {
                                    s.Pos += 16;
                                    if (bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.ELEMENT_OCCURS_MORE_THAN_ONCE, "BLUEPRINT-VALUE", s.Line);
                                    else
                                        xd.m_BLUEPRINT_VALUE = s.GetAttributeValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.Current = "INDEX"; // INDEX ... USE: optional, OCCURE: once
                                    // INDEX= is checked as four characters in a long, then 'X' and
                                    // '=' as an int, six characters in all.
                                    if (pc[s.Pos + 1] == 'N' && *(long*)(pc + s.Pos) == 0x00450044004E0049L && *(int*)(pc + s.Pos + 4) == (((int)61 << 16) | (int)'X')) // INDEX=
                                    {
                                        s.Pos += 6;
                                        if (bINDEX)
                                            throw new XmlScanException(Error.ELEMENT_OCCURS_MORE_THAN_ONCE, "INDEX", s.Line);
                                        else
                                            xd.m_INDEX = s.GetAttributeValue();
                                        bINDEX = true;
                                    }
                                    else if (pc[s.Pos] == '>' || (pc[s.Pos] == '/' && pc[s.Pos + 1] == '>')) // ">" or "/>"
                                    {
                                        break;
                                    }
                                    else
                                        s.CheckFillBufferUnknownAttribute();
                                }
                            }
                        }
                    }
                }
            }
            s.Current = null;

            // DEST is the only required attribute; the error reports this class's type name and
            // the current line.
            if (bDEST == false)
                throw new XmlScanException(Error.MISSING_REQUIRED_ELEMENT, "LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF", s.Line);

            bScanEndTag = true;
            // With a plain '>' there is content to read and the caller must check the end tag;
            // otherwise NeedEndTag decides, for example for a self-closing '/>'.
            if (s.Ptr[s.Pos] == '>')
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.NeedEndTag();
            }

            if (bScanEndTag == true)
            {
                var sV = s.GetElementValue();
                // Value is the element text followed by any nested XML, so mixed content is kept
                // as a string.
                xd.Value = sV + s.GetInternalXml();
            }

            // Called before returning so that the caller resumes at a prepared buffer position.
            s.CheckBufferAndContent();
            return xd;
        }
    }
    /// <summary>
    /// LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFS
    ///  - type: ARRefs
    /// 
    /// Content:
    /// LIN-UNCONDITIONAL-FRAME-REF (LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF)#[1..*]
    /// </summary>
    /// <remarks>
    /// <?xml version="1.0" encoding="UTF-8"?>
    /// <!--
    ///    LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFS
    ///    - type: ARRefs
    ///    
    ///    Content:
    ///    LIN-UNCONDITIONAL-FRAME-REF (LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF)#[1..*]
    /// -->
    /// </remarks>
    public class LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFS // LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFS // ARRefs // LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFS
    {
        /// <summary>
        /// Null until the reader meets the first child or a caller assigns a list.
        /// </summary>
        protected List<LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF> m_LIN_UNCONDITIONAL_FRAME_REF; // LIN-UNCONDITIONAL-FRAME-REF ... USE: 1..*  // LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF
        public List<LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF> LIN_UNCONDITIONAL_FRAME_REF { get { return m_LIN_UNCONDITIONAL_FRAME_REF; } set { m_LIN_UNCONDITIONAL_FRAME_REF = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ModuleGuard.Check();
            ToXmlInternal(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// Writes the open tag and a line break, then each item through its public ToXml, which
        /// adds its own CRLF. Null items are skipped, and a null or empty list still produces the
        /// open and end tags.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int nAssumedLength;
            // Reserves space only for the wrapper tag; each item reserves its own space when
            // written.
            nAssumedLength = 5 + sTag.Length; // <TAG>...</TAG>
            sbXml.Capacity((uint)nAssumedLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            if (m_LIN_UNCONDITIONAL_FRAME_REF != null)
            {
                foreach (LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF ur in m_LIN_UNCONDITIONAL_FRAME_REF)
                {
                    ur?.ToXml(sbXml, "LIN-UNCONDITIONAL-FRAME-REF", "LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFSLIN-UNCONDITIONAL-FRAME-REF");
                }
            }
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone fragment with the root LIN-UNCONDITIONAL-FRAME-REFS and discards the
        /// end-tag flag.
        /// </summary>
        public static LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFS FromXml(string sXml)
        {
            ModuleGuard.Check();
            using (var s = new CxmlScanner(sXml, "LIN-UNCONDITIONAL-FRAME-REFS", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Reads the wrapper, which has no attributes. While the next tag is
        /// LIN-UNCONDITIONAL-FRAME-REF, it parses a child and consumes that child's closing tag,
        /// then stops at the first other input.
        /// </summary>
        internal unsafe static LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFS FromXml(CxmlScanner s, out bool bScanEndTag) // LIN-EVENT-TRIGGERED-FRAMELIN-UNCONDITIONAL-FRAME-REFS, ARRefs
        {
            LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFS xd;
            xd = new LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFS();
            bScanEndTag = true;
            if (s.Ptr[s.Pos] == '>')
            {
                s.Pos++;
            }
            else
            {
                // When the tag is not closed with '>', NeedContentEndTag decides whether there are
                // children to read.
                bScanEndTag = s.NeedContentEndTag();
            }

            if (bScanEndTag == true)
            {
                // Pushes the child name onto the path stack for the duration of the loop; the
                // matching decrement sits at the end of the same block.
                s.PathDepth++;
                s.PathStack[s.PathDepth] = "LIN-UNCONDITIONAL-FRAME-REF";
                while (true)
                {
                    s.CheckBufferAndContent();
                    s.Capacity(29);
                    char* pc = s.Ptr;
                    // Matches '<' and the 27-character child name using long and int comparisons
                    // up to offset 27, plus the pcLT test at offset 28; Capacity(29) covers these
                    // reads.
                    if (pc[s.Pos] == '<' && pc[s.Pos + 1] == 'L' && *(long*)(pc + s.Pos + 1) == 0x002D004E0049004CL && *(long*)(pc + s.Pos + 5) == 0x004F0043004E0055L && *(long*)(pc + s.Pos + 9) == 0x005400490044004EL && *(long*)(pc + s.Pos + 13) == 0x0041004E004F0049L && *(long*)(pc + s.Pos + 17) == 0x00520046002D004CL && *(long*)(pc + s.Pos + 21) == 0x002D0045004D0041L && *(int*)(pc + s.Pos + 25) == (((int)'E' << 16) | (int)'R') && pc[s.Pos + 27] == 'F' && s.pcLT(28)) //"<LIN-UNCONDITIONAL-FRAME-REF"
                    {
                        // Moves past '<' and the name, leaving Pos on the first character after
                        // the name, where the child reader expects attributes.
                        s.Pos += 28;
                        if (xd.LIN_UNCONDITIONAL_FRAME_REF == null) 
                            xd.LIN_UNCONDITIONAL_FRAME_REF = new List<LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF>();
                        xd.LIN_UNCONDITIONAL_FRAME_REF.Add(LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF.FromXml(s, out bool bScanFinish));
                        // Only a child with content leaves its closing tag for this loop; a
                        // self-closing child needs no further step here.
                        if (bScanFinish == true)
                        {
                            // The closing name is 29 characters, and one more is requested for the
                            // '>' check; pc is fetched again from s.Ptr after this call instead of
                            // reusing the earlier pointer.
                            s.Capacity(30);
                            pc = s.Ptr;
                            if (!(*(int*)(pc + s.Pos) == (((int)'/' << 16) | (int)'<') && *(long*)(pc + s.Pos + 2) == 0x002D004E0049004CL && *(long*)(pc + s.Pos + 6) == 0x004F0043004E0055L && *(long*)(pc + s.Pos + 10) == 0x005400490044004EL && *(long*)(pc + s.Pos + 14) == 0x0041004E004F0049L && *(long*)(pc + s.Pos + 18) == 0x00520046002D004CL && *(long*)(pc + s.Pos + 22) == 0x002D0045004D0041L && *(int*)(pc + s.Pos + 26) == (((int)'E' << 16) | (int)'R') && pc[s.Pos + 28] == 'F')) //"</LIN-UNCONDITIONAL-FRAME-REF"
                            {
                                // Any text other than the expected closing name is passed to
                                // EndTagExpected with the child's tag name.
                                s.EndTagExpected("LIN-UNCONDITIONAL-FRAME-REF");
                            }
                            s.Pos += 29;
                            if (s.Ptr[s.Pos] == '>')
                            {
                                s.Pos++;
                            }
                            else
                            {
                                // When '>' does not directly follow the closing name, ScanPastGt
                                // moves the position past the next '>'.
                                s.ScanPastGt();
                            }
                        }
                    }
                    else
                        break;
                }
                // Shrinks the list's capacity to its count once all children are read; a list that
                // was never created stays null.
                if (xd.LIN_UNCONDITIONAL_FRAME_REF != null)
                    xd.LIN_UNCONDITIONAL_FRAME_REF.TrimExcess();
                s.PathDepth--;
            }

            s.CheckBufferAndContent();
            return xd;
        }
    }
}
