/*
 * Holds one PER-INSTANCE-MEMORY-SIZE element: the S and T attribute strings plus four optional
 * child elements, and converts it to and from XML. The public ToXml and FromXml call
 * Runtime.Guard.Instance.Check and then delegate to internal methods. Writing emits the
 * attributes, then each non-null child in the fixed order ALIGNMENT, PER-INSTANCE-MEMORY-REF,
 * SIZE, VARIATION-POINT. Reading first loops over the attributes, capturing S and T and rejecting
 * a repeat of either. It then tries each child in that same order exactly once, and any child not
 * found at its turn stays null.
 */
using ValreRex.Xml.Dialects.File_PER_INSTANCE_MEMORY_SIZE;
namespace ValreRex.ASLL
{
    public class PER_INSTANCE_MEMORY_SIZE : ARObjectBase
        
    {
            
        /// <summary>
        /// Each child field stays null until it is set or parsed, and a null child is left out when
        /// writing.
        /// </summary>
        protected POSITIVE_INTEGER m_ALIGNMENT;
            
        protected PER_INSTANCE_MEMORY_SIZEPER_INSTANCE_MEMORY_REF m_PER_INSTANCE_MEMORY_REF;
            
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_SIZE;
            
        protected VARIATION_POINT m_VARIATION_POINT;
            
        public POSITIVE_INTEGER ALIGNMENT
        {
            get
            {
                return this.m_ALIGNMENT;
                    }
            set
            {
                        
                this.m_ALIGNMENT = value;
                    }
                }
            
        public PER_INSTANCE_MEMORY_SIZEPER_INSTANCE_MEMORY_REF PER_INSTANCE_MEMORY_REF
        {
            get
            {
                return this.m_PER_INSTANCE_MEMORY_REF;
                    }
            set
            {
                        
                this.m_PER_INSTANCE_MEMORY_REF = value;
                    }
                }
            
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT SIZE
        {
            get
            {
                return this.m_SIZE;
                    }
            set
            {
                        
                this.m_SIZE = value;
                    }
                }
            
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
                    }
            set
            {
                        
                this.m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Adds a CRLF after the end tag written by ToXmlInternal.
        /// </summary>
        public override void ToXml(
                    ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                    string sTag,
                    string sType)
        {
            Runtime.Guard.Instance.Check();
            
            ToXmlInternal(sbXml, sTag, sType);
            
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(
                    ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                    string sTag,
                    string sType)
        {
            // This is the length figure for BeginElement. For example, a 24-character tag, a null
            // S and a 2-character T give 5+24+5+0+5+16+24+12 = 91.
            var lTotalLength = 5 + sTag.Length
                + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
                + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
                + 24 + 12;
            
            sbXml.BeginElement(
                (uint)lTotalLength);
                                    
            sbXml.Write('<');
            sbXml.Write(sTag);
                        
            // Only an sType of exactly "PER-INSTANCE-MEMORY-SIZE" suppresses the xsi:type
            // attribute. Any other value, including null, writes it.
            if (sType != "PER-INSTANCE-MEMORY-SIZE")
            {
                sbXml.Write(" xsi:type=\"PER-INSTANCE-MEMORY-SIZE\"");
            }
                            
            // A null attribute is left out entirely, while an empty string still writes S="".
            // Values go through WriteEscaped.
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('\"');
                    }
                        
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('\"');
            }
            
            sbXml.Write('>', '\r', '\n');
                                    
            // Children are written in the same order that FromXml tries them. If that order
            // changed, written output would not read back fully.
            if (this.m_ALIGNMENT != null)
            {
                    this.m_ALIGNMENT.ToXml(
                    sbXml, "ALIGNMENT", "POSITIVE-INTEGER");
            }
                            
            if (this.m_PER_INSTANCE_MEMORY_REF != null)
            {
                    this.m_PER_INSTANCE_MEMORY_REF.ToXml(
                    sbXml, "PER-INSTANCE-MEMORY-REF", "PER-INSTANCE-MEMORY-SIZEPER-INSTANCE-MEMORY-REF");
            }
                            
            if (this.m_SIZE != null)
            {
                    this.m_SIZE.ToXml(
                    sbXml, "SIZE", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
                            
            if (this.m_VARIATION_POINT != null)
            {
                    this.m_VARIATION_POINT.ToXml(
                    sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            
            sbXml.WriteEndTag(
                sTag);
                    }

        public static PER_INSTANCE_MEMORY_SIZE FromXml(
            string sXml)
        {
            Runtime.Guard.Instance.Check();
            
            using (var xss = new global::Native.XmlStreamScanner(
                sXml, "PER-INSTANCE-MEMORY-SIZE", false))
            {
                return FromXml(
                    xss, out _);
            }
                }
            
        /// <summary>
        /// Scans the attributes first, then the start tag's close, then the four children in turn.
        /// bScanEndTag is false when SkipCloseAngleBracketSS returns false, and then no children
        /// are scanned.
        /// </summary>
        internal static unsafe PER_INSTANCE_MEMORY_SIZE FromXml(
            global::Native.XmlStreamScanner s,
            out bool bScanEndTag)
        {
            var v = new PER_INSTANCE_MEMORY_SIZE();
                    
            // These flags record whether S and T were already seen, so a second occurrence can be
            // detected.
            var bS = false;
            var bT = false;
                            
            while (true)
            {
                s.SkipTillStartTagOrEndTagInCurrentLevel();
                                    
                s.ScanStringStart(2);
                
                // LiteralName is set before each attribute test and reset to null once the
                // attribute loop ends.
                s.LiteralName = "S";
                                    
                // A single uint read compares the two characters at the cursor with a fixed
                // constant. On a match the cursor moves past them and ScanString reads the value.
                if (*(uint*)(s.ps + s.pb) == 0x3D0053u)
                {
                    s.pb += 2;
                    
                    // A second S in the same tag throws XmlScanException with DuplicateAttribute,
                    // naming s.parent.
                    if (bS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(
                            ValreRex.Xml.Helper.Error.DuplicateAttribute,
                            "S",
                            s.parent);
            }
            
                    v.m_S = s.ScanString();
                    bS = true;
                    continue;
                }
                                    
                s.LiteralName = "T";
                
                // Works the same way as the S test, with its own flag and duplicate error.
                if (*(uint*)(s.ps + s.pb) == 0x3D0054u)
        {
                    s.pb += 2;
                    
                    if (bT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(
                            ValreRex.Xml.Helper.Error.DuplicateAttribute,
                            "T",
                            s.parent);
                    }
                    
                    v.m_T = s.ScanString();
                    bT = true;
                    continue;
                }
                                    
                // The loop ends at '>' or at a two-character sequence ending in '>'. Both cases
                // are then handled by the close-bracket step below.
                if ((*(ushort*)(s.ps + s.pb) == 62) ||
                    ((*(ushort*)(s.ps + s.pb) == 47) &&
                    (*(ushort*)(s.ps + s.pb + 1) == 62)))
                {
                    break;
                }
                
                // Any other text at the cursor goes to SkipElementWithOpenAngleBracket and the
                // loop tries again, so whatever it skipped is not stored.
                s.SkipElementWithOpenAngleBracket();
            }
            
            s.LiteralName = null;
            bScanEndTag = true;
                    
            // A plain '>' means children may follow. Otherwise SkipCloseAngleBracketSS decides
            // whether they do.
            if (*(ushort*)(s.ps + s.pb) == 62) // >
            {
                s.pb++;
            }
            else
            {
                bScanEndTag = s.SkipCloseAngleBracketSS();
            }
                    
            if (bScanEndTag)
            {
                s.SkipTillStartTagOrEndTagInCurrentLevel();
                    // Each child gets its own push onto s.names at depth s.p and a pop afterwards,
                    // so the depth returns to its entry value.
                    s.p++;
                s.names[s.p] = "ALIGNMENT";
                
                s.ScanStringStart(11);
                                    
                // Uses the same XOR/OR character comparison as for the attributes, and also
                // requires ScanStringHas(10). A mismatch leaves m_ALIGNMENT null and moves on to
                // the next child.
                if (*(ushort*)(s.ps + s.pb) == 60 &&
                    *(ushort*)(s.ps + s.pb + 1) == 65 &&
                    (*(long*)(s.ps + s.pb + 1) ^ 0x00470049004C0041L |
                    *(long*)(s.ps + s.pb + 5) ^ 0x004E0045004D004EL |
                    (*(ushort*)(s.ps + s.pb + 9) ^ 84)) == 0 &&
                        s.ScanStringHas(10))
                {
                    // The start-tag advance is the name length plus one, so nine characters for
                    // this name gives 10.
                    s.pb += 10;
                    
                    bool bALIGNMENT;
                    v.m_ALIGNMENT = POSITIVE_INTEGER.FromXml(
                        s, out bALIGNMENT);
                    
                    // The end tag is checked only when the child parser reports it pending. The
                    // advance is the name length plus two, which gives 11 here.
                    if (bALIGNMENT)
                    {
                        s.ScanStringStart(12);
                        
                        if (((*(uint*)(s.ps + s.pb) ^ 0x2F003C) |
                            *(long*)(s.ps + s.pb + 2) ^ 0x00470049004C0041L |
                            *(long*)(s.ps + s.pb + 6) ^ 0x004E0045004D004EL |
                            (*(ushort*)(s.ps + s.pb + 10) ^ 84)) != 0)
                        {
                            s.ExpectedEndTag(
                                "ALIGNMENT");
                }
                
                        s.pb += 11;
                        
                        if (*(ushort*)(s.ps + s.pb) == 62) // >
                        {
                            s.pb++;
                        }
                        else
                        {
                            s.SkipCloseAngleBracketSW();
        }
    }
                }
                
                // Pops the ALIGNMENT level, moves to the next tag at this level, then pushes the
                // next child name.
                s.p--;
                s.SkipTillStartTagOrEndTagInCurrentLevel();
                    s.p++;
                s.names[s.p] = "PER-INSTANCE-MEMORY-REF";
                
                s.ScanStringStart(25);
                                    
                // This is the same kind of test for a 23-character name: ScanStringStart(25),
                // ScanStringHas(24) and an advance of 24.
                if (*(ushort*)(s.ps + s.pb) == 60 &&
                    *(ushort*)(s.ps + s.pb + 1) == 80 &&
                    (*(long*)(s.ps + s.pb + 1) ^ 0x002D005200450050L |
                    *(long*)(s.ps + s.pb + 5) ^ 0x00540053004E0049L |
                    *(long*)(s.ps + s.pb + 9) ^ 0x00450043004E0041L |
                    *(long*)(s.ps + s.pb + 13) ^ 0x004D0045004D002DL |
                    *(long*)(s.ps + s.pb + 17) ^ 0x002D00590052004FL |
                    (*(uint*)(s.ps + s.pb + 21) ^ 0x450052) |
                    (*(ushort*)(s.ps + s.pb + 23) ^ 70)) == 0 &&
                        s.ScanStringHas(24))
                {
                    s.pb += 24;
                    
                    bool bPER_INSTANCE_MEMORY_REF;
                    v.m_PER_INSTANCE_MEMORY_REF = PER_INSTANCE_MEMORY_SIZEPER_INSTANCE_MEMORY_REF.FromXml(
                        s, out bPER_INSTANCE_MEMORY_REF);
                    
                    // On a mismatch ExpectedEndTag is called with the child name; otherwise 25
                    // characters are skipped and then the closing '>'.
                    if (bPER_INSTANCE_MEMORY_REF)
                    {
                        s.ScanStringStart(26);
                        
                        if (((*(uint*)(s.ps + s.pb) ^ 0x2F003C) |
                            *(long*)(s.ps + s.pb + 2) ^ 0x002D005200450050L |
                            *(long*)(s.ps + s.pb + 6) ^ 0x00540053004E0049L |
                            *(long*)(s.ps + s.pb + 10) ^ 0x00450043004E0041L |
                            *(long*)(s.ps + s.pb + 14) ^ 0x004D0045004D002DL |
                            *(long*)(s.ps + s.pb + 18) ^ 0x002D00590052004FL |
                            (*(uint*)(s.ps + s.pb + 22) ^ 0x450052) |
                            (*(ushort*)(s.ps + s.pb + 24) ^ 70)) != 0)
                        {
                            s.ExpectedEndTag(
                                "PER-INSTANCE-MEMORY-REF");
                        }
                        
                        s.pb += 25;
                        
                        if (*(ushort*)(s.ps + s.pb) == 62) // >
                        {
                            s.pb++;
                        }
                        else
                        {
                            s.SkipCloseAngleBracketSW();
                        }
                    }
                }
                
                s.p--;
                s.SkipTillStartTagOrEndTagInCurrentLevel();
                    s.p++;
                s.names[s.p] = "SIZE";
                
                s.ScanStringStart(6);
                                    
                // For this four-character name, one ushort read and one long read cover the whole
                // check. That gives ScanStringStart(6), ScanStringHas(5) and an advance of 5.
                if (*(ushort*)(s.ps + s.pb) == 60 &&
                    *(ushort*)(s.ps + s.pb + 1) == 83 &&
                    (*(long*)(s.ps + s.pb + 1) ^ 0x0045005A00490053L) == 0 &&
                        s.ScanStringHas(5))
                {
                    s.pb += 5;
                    
                    bool bSIZE;
                    v.m_SIZE = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(
                        s, out bSIZE);
                    
                    if (bSIZE)
                    {
                        s.ScanStringStart(7);
                        
                        // The end-tag check for this name advances 6, which is the name length
                        // plus two.
                        if (((*(uint*)(s.ps + s.pb) ^ 0x2F003C) |
                            *(long*)(s.ps + s.pb + 2) ^ 0x0045005A00490053L) != 0)
                        {
                            s.ExpectedEndTag(
                                "SIZE");
                        }
                        
                        s.pb += 6;
                        
                        if (*(ushort*)(s.ps + s.pb) == 62) // >
                        {
                            s.pb++;
                        }
                        else
                        {
                            s.SkipCloseAngleBracketSW();
                        }
                    }
                }
                
                // Because each child is tried only once and in a fixed order, a SIZE that appears
                // before ALIGNMENT in the input would still be read. A child that appears after a
                // later one is not picked up.
                s.p--;
                s.SkipTillStartTagOrEndTagInCurrentLevel();
                s.p++;
                s.names[s.p] = "VARIATION-POINT";
                                    
                s.ScanStringStart(17);
                                    
                // The last child uses a 15-character name: ScanStringStart(17), ScanStringHas(16),
                // and an advance of 16 on the start tag and 17 on the end tag.
                if (*(ushort*)(s.ps + s.pb) == 60 &&
                    *(ushort*)(s.ps + s.pb + 1) == 86 &&
                    (*(long*)(s.ps + s.pb + 1) ^ 0x0049005200410056L |
                    *(long*)(s.ps + s.pb + 5) ^ 0x004F004900540041L |
                    *(long*)(s.ps + s.pb + 9) ^ 0x004F0050002D004EL |
                    (*(uint*)(s.ps + s.pb + 13) ^ 0x4E0049) |
                    (*(ushort*)(s.ps + s.pb + 15) ^ 84)) == 0 &&
                        s.ScanStringHas(16))
                {
                    s.pb += 16;
                    
                    bool bVARIATION_POINT;
                    v.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(
                        s, out bVARIATION_POINT);
                    
                    if (bVARIATION_POINT)
                    {
                        s.ScanStringStart(18);
                        
                        if (((*(uint*)(s.ps + s.pb) ^ 0x2F003C) |
                            *(long*)(s.ps + s.pb + 2) ^ 0x0049005200410056L |
                            *(long*)(s.ps + s.pb + 6) ^ 0x004F004900540041L |
                            *(long*)(s.ps + s.pb + 10) ^ 0x004F0050002D004EL |
                            (*(uint*)(s.ps + s.pb + 14) ^ 0x4E0049) |
                            (*(ushort*)(s.ps + s.pb + 16) ^ 84)) != 0)
                        {
                            s.ExpectedEndTag(
                                "VARIATION-POINT");
                        }
                        
                        s.pb += 17;
                        
                        if (*(ushort*)(s.ps + s.pb) == 62) // >
                        {
        s.pb++;
    }
                        else
                        {
                            s.SkipCloseAngleBracketSW();
                        }
                    }
                }
                
                // Pops the final child level and moves to the next tag at this element's level for
                // the caller's end-tag check.
                s.p--;
                s.SkipTillStartTagOrEndTagInCurrentLevel();
            }
            else
        {
                // Reached when no children are scanned; the cursor still moves to the next tag at
                // this level.
                s.SkipTillStartTagOrEndTagInCurrentLevel();
            }
            
            return v;
        }
    }
}
