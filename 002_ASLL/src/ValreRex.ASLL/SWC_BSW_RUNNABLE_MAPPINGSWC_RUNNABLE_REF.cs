/*
 * Converts one SWC-BSW-RUNNABLE-MAPPINGSWC-RUNNABLE-REF reference between an object and XML text.
 * The element carries a required DEST attribute typed by RUNNABLE_ENTITY__SUBTYPES_ENUM, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml calls the guard,
 * delegates the element to DataIsRequired_CountAndWrite and appends CR LF. That routine sizes the
 * buffer before appending the start tag, attributes, escaped text and end tag. FromXml(string)
 * creates a scanner expecting a SWC-RUNNABLE-REF element and defers to the scanner overload. That
 * overload advances the scanner's shared index through the attributes, throws on repeats or a
 * missing DEST, and then reads the text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_BSW_RUNNABLE_MAPPINGSWC_RUNNABLE_REF;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SWC_BSW_RUNNABLE_MAPPINGSWC_RUNNABLE_REF : ARRefBase
    {
        #region UPROPERTY()

        /// <summary>
        /// Subtype emitted as the DEST token. Only value 0 is below the limit of 1 and gets a
        /// token; any other value leaves DEST empty.
        /// </summary>
        protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text. It is null after parsing a self-closing element and is omitted from output
        /// while null.
        /// </summary>
        protected string m_Value;

        public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        #endregion UPROPERTY()

        #region ToXml()

        /// <summary>
        /// The trailing CR LF is appended after the whole element, outside the writer routine.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlCrash.PreGuard();
            {
                DataIsRequired_CountAndWrite(sbXml, sTag, sType);
            }
            sbXml.Append('\r', '\n');
        }

        internal void
        DataIsRequired_CountAndWrite(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worst-case byte count: fixed sizes for literal markup plus 8 per character of every
            // non-null attribute string. For sTag SWC-RUNNABLE-REF (16 characters) with no
            // optional attributes, n = 5+16+8+15+5+5+8+19+9+40+12 = 142. Adding a 2-character T
            // makes it 158.
            int n = 5
                    + sTag.Length
                    + 8
                    + 15
                    + 5
                    + (m_S is null ? 0 : m_S.Length * 8)
                    + 5
                    + (m_T is null ? 0 : m_T.Length * 8)
                    + 8
                    + (m_BASE is null ? 0 : m_BASE.Length * 8)
                    + 19
                    + (m_BLUEPRINT_VALUE is null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                    + 9
                    + (m_INDEX is null ? 0 : m_INDEX.Length * 8)
                    + 40
                    + 12;
            sbXml.EnsureBytes((uint)n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when sType is not this element's own type name.
            if (sType != "SWC-BSW-RUNNABLE-MAPPINGSWC-RUNNABLE-REF")
            {
                sbXml.Append(" xsi:type=\"SWC-BSW-RUNNABLE-MAPPINGSWC-RUNNABLE-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // With a limit of 1, only the first table entry can be written. The surrounding quotes
            // are written regardless.
            if (m_DEST < (RUNNABLE_ENTITY__SUBTYPES_ENUM)1)
            {
                sbXml.AppendToken(XMLAttrSubtypes.RUNNABLE_ENTITY_TOKENS[(int)m_DEST]);
            }

            sbXml.Append('"');
            // Optional attributes follow in a fixed order: S, T, BASE, BLUEPRINT-VALUE, INDEX.
            // Each appears only when non-null and is escaped on output.
            if (m_S is not null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T is not null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_BASE is not null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE is not null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX is not null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            {
                // The element always gets '>' and an explicit end tag; a null m_Value just leaves
                // the body empty.
                sbXml.Append('>');
                if (m_Value is not null)
                {
                    sbXml.AppendEscaped(m_Value);
                }

                sbXml.AppendEndTag(sTag);
            }
        }

        #endregion ToXml()

        #region FromXml()

        /// <summary>
        /// Creates a disposable scanner for a SWC-RUNNABLE-REF element and returns the parsed
        /// object, ignoring the end-tag flag.
        /// </summary>
        public static SWC_BSW_RUNNABLE_MAPPINGSWC_RUNNABLE_REF FromXml(string sXml)
        {
            XmlCrash.PreGuard();
            using XmlScanner s = new(sXml, "SWC-RUNNABLE-REF", false);
            return FromXml(s, out bool _);
        }

        internal static unsafe SWC_BSW_RUNNABLE_MAPPINGSWC_RUNNABLE_REF FromXml(XmlScanner s,
            out bool bScanEndTag)
        {
            SWC_BSW_RUNNABLE_MAPPINGSWC_RUNNABLE_REF o = new();
            // These flags track which attributes have been seen, so a repeat can be rejected.
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // Ensures enough buffered input for the raw reads that follow, the farthest being
                // an 8-byte load at offset 12.
                s.EnsureBytes(16);
                // Setting nameAttribute before each test means it holds the matched name when
                // GetToken or GetUTF8String reads the value.
                s.nameAttribute = "DEST";
                // A single-character prefilter, then a 64-bit packed comparison plus a check of
                // offset 4 against '='. The OR of differences is zero only on a full match, and
                // the index then moves 5 positions.
                if (s.m_Ptr[s.index + 1] == 'E' && ((*(long*)(s.m_Ptr + s.index) - 23644254530502724)
                                                    | (s.m_Ptr[s.index + 4] - '=')) == 0)
                {
                    s.index += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.strI);
                    }

                    // Reads the token against the RUNNABLE_ENTITY table that ToXml also indexes,
                    // then casts it to the enum.
                    o.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM)s.GetToken(XMLAttrSubtypes.RUNNABLE_ENTITY_TOKENS);
                    bDEST = true;
                }
                else
                {
                    s.nameAttribute = "S";
                    // One 32-bit read decides the match; on success the index moves 2 positions to
                    // the value.
                    if (*(uint*)(s.m_Ptr + s.index) == 0x3D0053u)
                    {
                        s.index += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.strI);
                        }

                        o.m_S = s.GetUTF8String();
                        bS = true;
                    }
                    else
                    {
                        s.nameAttribute = "T";
                        if (*(uint*)(s.m_Ptr + s.index) == 0x3D0054u)
                        {
                            s.index += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.strI);
                            }

                            o.m_T = s.GetUTF8String();
                            bT = true;
                        }
                        else
                        {
                            s.nameAttribute = "BASE";
                            if (s.m_Ptr[s.index + 1] == 'A' && ((*(long*)(s.m_Ptr + s.index) - 19422129879580738) | (s.m_Ptr[s.index + 4] - '=')) == 0)
                            {
                                s.index += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.strI);
                                }

                                o.m_BASE = s.GetUTF8String();
                                bBASE = true;
                            }
                            else
                            {
                                s.nameAttribute = "BLUEPRINT-VALUE";
                                // Four 64-bit comparisons at offsets 0, 4, 8 and 12 must all
                                // match. The index then advances 16 positions.
                                if (s.m_Ptr[s.index + 1] == 'L' && ((*(long*)(s.m_Ptr + s.index) - 19422138470236226) | (*(long*)(s.m_Ptr + s.index + 4) - 21955361721417808) | (*(long*)(s.m_Ptr + s.index + 8) - 18296242856329300) | (*(long*)(s.m_Ptr + s.index + 12) - 17170269937664076)) == 0)
                                {
                                    s.index += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.strI);
                                    }

                                    o.m_BLUEPRINT_VALUE = s.GetUTF8String();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.nameAttribute = "INDEX";
                                    // Uses a 64-bit and a 32-bit comparison; a match advances 6
                                    // positions.
                                    if (s.m_Ptr[s.index + 1] == 'N' && ((*(long*)(s.m_Ptr + s.index) - 19422065455923273) | (*(uint*)(s.m_Ptr + s.index + 4) - 0x3D0058)) == 0)
                                    {
                                        s.index += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.strI);
                                        }

                                        o.m_INDEX = s.GetUTF8String();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // Ends attribute scanning at '>' or '/' followed by '>'.
                                        // Anything else unrecognised is skipped via
                                        // ScanToNextAttribute, and the loop retries.
                                        if (((*(ushort*)(s.m_Ptr + s.index)) == '>') || ((*(ushort*)(s.m_Ptr + s.index)) == '/')
                                                                                    && (*(ushort*)(s.m_Ptr + s.index + 1) == '>'))
                                        {
                                            break;
                                        }

                                        s.ScanToNextAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reset after the loop. DEST is the only required attribute, so its absence throws
            // MissingRequiredAttributes.
            s.nameAttribute = null;
            if (!bDEST)
            {
                throw new XmlScanException(Error.MissingRequiredAttributes,
                    "SWC-BSW-RUNNABLE-MAPPINGSWC-RUNNABLE-REF", s.strI);
            }

            // Starts true and stays true after '>'; otherwise it takes SkipSelfclosingTag's
            // result. It is returned to the caller through the out parameter.
            bScanEndTag = true;
            {
                if ((*(ushort*)(s.m_Ptr + s.index)) == '>')
                {
                    ++s.index;
                }
                else
                {
                    bScanEndTag = s.SkipSelfclosingTag();
                }

                if (bScanEndTag)
                {
                    // Only when the flag is true is the CDATA section read and joined with the
                    // following content into m_Value. Either branch then skips trailing
                    // whitespace.
                    string sValue = s.GetContentCDATA();
                    o.m_Value = sValue + s.GetContent();
                    s.SkipWhitespace();
                }
                else
                {
                    s.SkipWhitespace();
                }
            }

            return o;
        }

        #endregion FromXml()
    }
}
