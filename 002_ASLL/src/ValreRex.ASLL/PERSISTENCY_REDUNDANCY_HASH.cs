/*
 * Converts a persistency redundancy hash between an object and its XML element, with optional S
 * and T attributes and up to four optional child elements: SCOPE, ALGORITHM-FAMILY, LENGTH and
 * INITIALIZATION-VECTOR-LENGTH. ToXml wraps ToXmlInternal, which writes the start tag, then each
 * non-null child by delegating to that child's own ToXml, then the end tag. FromXml(string) opens
 * a scanner over the text and hands it to the scanner overload. That overload reads attributes,
 * then matches the children by comparing raw UTF-16 code units at the scanner position. Children
 * are read in the same fixed order the writer emits them.
 */
using ValreRex.Xml.Dialects.File_PERSISTENCY_REDUNDANCY_HASH;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_REDUNDANCY_HASH : ARObjectBase
    {
        #region Members
        /// <summary>
        /// A null value in this or any of the other three members means the matching child element
        /// is left out by ToXmlInternal, and stays null after parsing if the element was absent.
        /// </summary>
        protected PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM m_SCOPE;

        protected STRING m_ALGORITHM_FAMILY;

        protected POSITIVE_INTEGER m_LENGTH;

        protected POSITIVE_INTEGER m_INITIALIZATION_VECTOR_LENGTH;
        #endregion Members

        #region Properties
        public PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM SCOPE
        {
            get { return this.m_SCOPE;  }
            set { this.m_SCOPE = value; } 
        }

     
        public STRING ALGORITHM_FAMILY
        {
            get { return this.m_ALGORITHM_FAMILY;  }
            set { this.m_ALGORITHM_FAMILY = value; } 
        }

     
        public POSITIVE_INTEGER LENGTH
        {
            get { return this.m_LENGTH;  }
            set { this.m_LENGTH = value; } 
        }

     
        public POSITIVE_INTEGER INITIALIZATION_VECTOR_LENGTH
        {
            get { return this.m_INITIALIZATION_VECTOR_LENGTH;  }
            set { this.m_INITIALIZATION_VECTOR_LENGTH = value; } 
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Writes the whole element, then a CRLF after the end tag, which ToXmlInternal itself does
        /// not add.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);

            sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// The caller supplies the element name in sTag. sType is the type the caller expects, and
        /// it decides whether an xsi:type attribute is needed.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates spare capacity before writing. Each attribute character is weighted by 8.
            // For example, sTag "HASH", S null and T "ab" give 5+4+5+0+5+16+27+12 = 74.
            int i = (((5 + sTag.Length) + 5) + (this.m_S == (string)null ? 0 : this.m_S.Length * 8)) + 5 + (this.m_T == (string)null ? 0 : this.m_T.Length * 8) + 27 + 12;
            sbXml.AddSpareCapacity((uint)i);

            sbXml.Add('<');
            sbXml.Add(sTag);

            // When the caller expects a different type name, the element is tagged with xsi:type
            // so its concrete type is kept in the output.
            if (sType != "PERSISTENCY-REDUNDANCY-HASH")
            {
                sbXml.Add(" xsi:type=\"PERSISTENCY-REDUNDANCY-HASH\"");
            }

            // Attribute values go through AddAttributeValue rather than Add, so the text is passed
            // to the writer's attribute-value routine instead of being copied raw.
            if (this.m_S != (string)null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddAttributeValue(this.m_S);
                sbXml.Add('"');
            }                        
        
            if (this.m_T != (string)null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddAttributeValue(this.m_T);
                sbXml.Add('"');
            }                        
        
            // The start tag is always written in open form followed by CRLF, even when every child
            // is null, so an empty hash still gets a separate end tag.
            sbXml.Add('>', '\r', '\n');

            // Child order here must match the order FromXml tests for them, because the reader
            // checks each name once, in sequence.
            if (this.m_SCOPE != null)
            {
                this.m_SCOPE.ToXml(sbXml, "SCOPE", "PERSISTENCY-REDUNDANCY-HANDLING-SCOPE-ENUM");
            }            

            if (this.m_ALGORITHM_FAMILY != null)
            {
                this.m_ALGORITHM_FAMILY.ToXml(sbXml, "ALGORITHM-FAMILY", "STRING");
            }            

            if (this.m_LENGTH != null)
            {
                this.m_LENGTH.ToXml(sbXml, "LENGTH", "POSITIVE-INTEGER");
            }            

            if (this.m_INITIALIZATION_VECTOR_LENGTH != null)
            {
                this.m_INITIALIZATION_VECTOR_LENGTH.ToXml(sbXml, "INITIALIZATION-VECTOR-LENGTH", "POSITIVE-INTEGER");
            }            
            

            // Closes the element with the same sTag used for the start tag.
            sbXml.AddEndTag(sTag);

        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be a PERSISTENCY-REDUNDANCY-HASH.
        /// The end-tag flag from the inner call is not used.
        /// </summary>
        public static PERSISTENCY_REDUNDANCY_HASH FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner even when parsing throws.
            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "PERSISTENCY-REDUNDANCY-HASH", false))
            {
                bool bScanEndTag;
                return FromXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// The scanner is expected to stand just after the element name, inside the start tag.
        /// bScanEndTag reports whether the element had a body and closing tag (true) or was
        /// self-closed. Callers use it to decide whether they still have to match an end tag.
        /// </summary>
        internal static unsafe PERSISTENCY_REDUNDANCY_HASH FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PERSISTENCY_REDUNDANCY_HASH o = new PERSISTENCY_REDUNDANCY_HASH();
            
            bool fS = false;
            bool fT = false;            
            
            // Loops over attributes until the start tag ends. Each pass consumes one attribute and
            // restarts, or breaks on '>' or '/>'.
            for (;;)
            {
                s.SkipWs();
                // Makes sure two characters are available before the 32-bit reads below look at
                // two UTF-16 units at once.
                s.ThrowCheckSpaceEOF(2);

                s.LastTag = "S";
                // One 32-bit read compares the name character and the following '=' in a single
                // step. The low half holds the first character, as shown by the S= note.
                if (*(uint *)(s.pBuffer + s.pos * sizeof(char)) == 0x003D0053 /*S=*/)
                {
                    s.pos += 2U;

                    // The fS and fT flags make a repeated attribute an error instead of letting
                    // the later value silently replace the earlier one.
                    if (fS)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_UNEXPECTED, "S", s.pxy);
                    }
                    o.m_S = s.GetAwsString();
                    fS = true;

                    continue;
                }

                s.LastTag = "T";
                if (*(uint *)(s.pBuffer + s.pos * sizeof(char)) == 0x003D0054 /*T=*/)
                {
                    s.pos += 2U;

                    if (fT)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_UNEXPECTED, "T", s.pxy);
                    }
                    o.m_T = s.GetAwsString();
                    fT = true;

                    continue;
                }
                
                // '>' opens a body, and '/>' self-closes the element. Anything else that is not a
                // known attribute is passed to ThrowCheckInvalidAttribute.
                if (*(ushort *)(s.pBuffer + s.pos * sizeof(char)) == '>' ||
                    (*(ushort *)(s.pBuffer + s.pos * sizeof(char)) == '/' &&
                     *(ushort *)(s.pBuffer + (s.pos + 1) * sizeof(char)) == '>'))
                {
                    break;
                }

                s.ThrowCheckInvalidAttribute();
            }
            s.LastTag = null;

            // After '>', the body and end tag still follow. After '/', ScanEndTagSlash decides the
            // flag.
            bScanEndTag = true;
            if (*(ushort *)(s.pBuffer + s.pos * sizeof(char)) == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagSlash();
            }

            // Children are parsed only when the element has a body. A self-closed element returns
            // with all four children null.
            if (bScanEndTag)
            {
                s.SkipWs();
                // The expected child name is pushed before probing and popped after, whether or
                // not the element was present, so the stack depth is the same on exit.
                s.tagStack[++s.tagStackPos] = "SCOPE";
                s.ThrowCheckSpaceEOF(7);


                // A cheap check of '<' and the first letter rejects most non-matches early. The
                // name is then compared in 8-byte blocks whose differences are ORed together, so
                // the result is zero only when every block matches. SlashOk gets the offset just
                // past the name.
                if (*(ushort *)(s.pBuffer + s.pos * sizeof(char)) == '<' &&
                    *(ushort *)(s.pBuffer + (s.pos + 1) * sizeof(char)) == 'S' &&
                    ((*(long *)(s.pBuffer + (s.pos + 1) * sizeof(char)) - 0x0050004F00430053L /*SCOP*/) |
                     (long)(*(ushort *)(s.pBuffer + (s.pos + 5) * sizeof(char)) - 'E')) == 0 &&
                    s.SlashOk(6))
                {
                    // Skips '<' and the five-letter name, leaving the child parser at its
                    // attributes, as this method expects for itself.
                    s.pos += 6;

                    bool bEndScanned;
                    o.m_SCOPE = PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM.FromXml(s, out bEndScanned);
                    // The end tag is matched here only when the child reported a body. A
                    // self-closed child has already consumed its '/>'.
                    if (bEndScanned)
                    {
                        s.ThrowCheckSpaceEOF(8);

                        // Compares '</' plus the name. The seven characters before the '>' are why
                        // the space check above asks for 8.
                        if (((long)(*(uint *)(s.pBuffer + s.pos * sizeof(char)) - 0x002F003CU /*</*/) |
                             (*(long *)(s.pBuffer + (s.pos + 2) * sizeof(char)) - 0x0050004F00430053L /*SCOP*/) |
                             (long)(*(ushort *)(s.pBuffer + (s.pos + 6) * sizeof(char)) - 'E')) != 0)
                        {
                            s.ThrowCheckEndTag("SCOPE");
                        }
                        // Steps past '</SCOPE' so the next character must be '>'. Otherwise
                        // ThrowCheckEndTagNoEnd is raised.
                        s.pos += 7;

                        if (*(ushort *)(s.pBuffer + s.pos * sizeof(char)) == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ThrowCheckEndTagNoEnd();
                        }
                    }
                }
                
                // If SCOPE was missing, the scanner has not moved, and the same position is then
                // tested for ALGORITHM-FAMILY. This makes each child optional, but only in this
                // order.
                s.tagStackPos--;
                s.SkipWs();
                s.tagStack[++s.tagStackPos] = "ALGORITHM-FAMILY";
                s.ThrowCheckSpaceEOF(18);


                // Sixteen name characters are covered by four 8-byte blocks starting at offset 1,
                // and SlashOk is given offset 17, just after them.
                if (*(ushort *)(s.pBuffer + s.pos * sizeof(char)) == '<' &&
                    *(ushort *)(s.pBuffer + (s.pos + 1) * sizeof(char)) == 'A' &&
                    ((*(long *)(s.pBuffer + (s.pos + 1) * sizeof(char)) - 0x004F0047004C0041L /*ALGO*/) |
                     (*(long *)(s.pBuffer + (s.pos + 5) * sizeof(char)) - 0x0048005400490052L /*RITH*/) |
                     (*(long *)(s.pBuffer + (s.pos + 9) * sizeof(char)) - 0x00410046002D004DL /*M-FA*/) |
                     (*(long *)(s.pBuffer + (s.pos + 13) * sizeof(char)) - 0x0059004C0049004DL /*MILY*/)) == 0 &&
                    s.SlashOk(17))
                {
                    s.pos += 17;

                    bool bEndScanned;
                    o.m_ALGORITHM_FAMILY = STRING.FromXml(s, out bEndScanned);
                    if (bEndScanned)
                    {
                        s.ThrowCheckSpaceEOF(19);

                        if (((long)(*(uint *)(s.pBuffer + s.pos * sizeof(char)) - 0x002F003CU /*</*/) |
                             (*(long *)(s.pBuffer + (s.pos + 2) * sizeof(char)) - 0x004F0047004C0041L /*ALGO*/) |
                             (*(long *)(s.pBuffer + (s.pos + 6) * sizeof(char)) - 0x0048005400490052L /*RITH*/) |
                             (*(long *)(s.pBuffer + (s.pos + 10) * sizeof(char)) - 0x00410046002D004DL /*M-FA*/) |
                             (*(long *)(s.pBuffer + (s.pos + 14) * sizeof(char)) - 0x0059004C0049004DL /*MILY*/)) != 0)
                        {
                            s.ThrowCheckEndTag("ALGORITHM-FAMILY");
                        }
                        s.pos += 18;

                        if (*(ushort *)(s.pBuffer + s.pos * sizeof(char)) == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ThrowCheckEndTagNoEnd();
                        }
                    }
                }
                
                s.tagStackPos--;
                s.SkipWs();
                s.tagStack[++s.tagStackPos] = "LENGTH";
                s.ThrowCheckSpaceEOF(8);


                // LENGTH is six characters, so one 8-byte block plus one 4-byte block covers it.
                // The space check of 8 allows for '<' and one following character.
                if (*(ushort *)(s.pBuffer + s.pos * sizeof(char)) == '<' &&
                    *(ushort *)(s.pBuffer + (s.pos + 1) * sizeof(char)) == 'L' &&
                    ((*(long *)(s.pBuffer + (s.pos + 1) * sizeof(char)) - 0x0047004E0045004CL /*LENG*/) |
                     (long)(*(uint *)(s.pBuffer + (s.pos + 5) * sizeof(char)) - 0x00480054U /*TH*/)) == 0 &&
                    s.SlashOk(7))
                {
                    s.pos += 7;

                    bool bEndScanned;
                    o.m_LENGTH = POSITIVE_INTEGER.FromXml(s, out bEndScanned);
                    if (bEndScanned)
                    {
                        s.ThrowCheckSpaceEOF(9);

                        if (((long)(*(uint *)(s.pBuffer + s.pos * sizeof(char)) - 0x002F003CU /*</*/) |
                             (*(long *)(s.pBuffer + (s.pos + 2) * sizeof(char)) - 0x0047004E0045004CL /*LENG*/) |
                             (long)(*(uint *)(s.pBuffer + (s.pos + 6) * sizeof(char)) - 0x00480054U /*TH*/)) != 0)
                        {
                            s.ThrowCheckEndTag("LENGTH");
                        }
                        s.pos += 8;

                        if (*(ushort *)(s.pBuffer + s.pos * sizeof(char)) == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ThrowCheckEndTagNoEnd();
                        }
                    }
                }
                
                s.tagStackPos--;
                s.SkipWs();
                s.tagStack[++s.tagStackPos] = "INITIALIZATION-VECTOR-LENGTH";
                s.ThrowCheckSpaceEOF(30);


                // The 28-character name is compared as seven 8-byte blocks. The space check of 30
                // covers '<', the name and one following character.
                if (*(ushort *)(s.pBuffer + s.pos * sizeof(char)) == '<' &&
                    *(ushort *)(s.pBuffer + (s.pos + 1) * sizeof(char)) == 'I' &&
                    ((*(long *)(s.pBuffer + (s.pos + 1) * sizeof(char)) - 0x00540049004E0049L /*INIT*/) |
                     (*(long *)(s.pBuffer + (s.pos + 5) * sizeof(char)) - 0x0049004C00410049L /*IALI*/) |
                     (*(long *)(s.pBuffer + (s.pos + 9) * sizeof(char)) - 0x004900540041005AL /*ZATI*/) |
                     (*(long *)(s.pBuffer + (s.pos + 13) * sizeof(char)) - 0x0056002D004E004FL /*ON-V*/) |
                     (*(long *)(s.pBuffer + (s.pos + 17) * sizeof(char)) - 0x004F005400430045L /*ECTO*/) |
                     (*(long *)(s.pBuffer + (s.pos + 21) * sizeof(char)) - 0x0045004C002D0052L /*R-LE*/) |
                     (*(long *)(s.pBuffer + (s.pos + 25) * sizeof(char)) - 0x004800540047004EL /*NGTH*/)) == 0 &&
                    s.SlashOk(29))
                {
                    s.pos += 29;

                    bool bEndScanned;
                    o.m_INITIALIZATION_VECTOR_LENGTH = POSITIVE_INTEGER.FromXml(s, out bEndScanned);
                    if (bEndScanned)
                    {
                        s.ThrowCheckSpaceEOF(31);

                        if (((long)(*(uint *)(s.pBuffer + s.pos * sizeof(char)) - 0x002F003CU /*</*/) |
                             (*(long *)(s.pBuffer + (s.pos + 2) * sizeof(char)) - 0x00540049004E0049L /*INIT*/) |
                             (*(long *)(s.pBuffer + (s.pos + 6) * sizeof(char)) - 0x0049004C00410049L /*IALI*/) |
                             (*(long *)(s.pBuffer + (s.pos + 10) * sizeof(char)) - 0x004900540041005AL /*ZATI*/) |
                             (*(long *)(s.pBuffer + (s.pos + 14) * sizeof(char)) - 0x0056002D004E004FL /*ON-V*/) |
                             (*(long *)(s.pBuffer + (s.pos + 18) * sizeof(char)) - 0x004F005400430045L /*ECTO*/) |
                             (*(long *)(s.pBuffer + (s.pos + 22) * sizeof(char)) - 0x0045004C002D0052L /*R-LE*/) |
                             (*(long *)(s.pBuffer + (s.pos + 26) * sizeof(char)) - 0x004800540047004EL /*NGTH*/)) != 0)
                        {
                            s.ThrowCheckEndTag("INITIALIZATION-VECTOR-LENGTH");
                        }
                        // Thirty characters is '</' plus the 28-character name, leaving the
                        // position on the expected '>'.
                        s.pos += 30;

                        if (*(ushort *)(s.pBuffer + s.pos * sizeof(char)) == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ThrowCheckEndTagNoEnd();
                        }
                    }
                }
                
                // Pops the last child name and skips whitespace so the caller finds the parent's
                // end tag or next sibling at the current position.
                s.tagStackPos--;
                s.SkipWs();
            }
            else
            {
                // A self-closed element has no children, so only trailing whitespace is skipped.
                s.SkipWs();
            }

            // Any of the four children not found in the expected order stay null in the returned
            // object.
            return o;

        }

        #endregion Methods
    }
}
