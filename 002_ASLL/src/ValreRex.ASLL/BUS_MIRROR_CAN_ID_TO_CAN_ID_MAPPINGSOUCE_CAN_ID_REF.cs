/*
 * Reads and writes two linked XML element types for a bus-mirror CAN ID mapping. The first is a
 * reference element with a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes, and a text value. The second is a mapping element with an optional
 * REMAPPED-CAN-ID child and an optional SOUCE-CAN-ID-REF child of the reference type. Writing goes
 * from ToXml to WriteXml, and the mapping calls each child's ToXml in turn. Reading goes from
 * FromXml to ScanXml over one shared XmlScanner: the mapping's ScanXml calls each child's ScanXml
 * at the scanner's current position, then matches that child's end tag itself. Both public entry
 * points call VToolbox.INSTANCE.require() before any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPINGSOUCE_CAN_ID_REF;
using System;
using System.Security;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference element. Its text is kept in m_Value and DEST is declared here; the S, T, BASE,
    /// BLUEPRINT-VALUE and INDEX values live in fields inherited from ARRefBase.
    /// </summary>
    public class BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPINGSOUCE_CAN_ID_REF : ARRefBase
    {
        /// <summary>
        /// Required on read: ScanXml throws XmlTagMissing if no DEST attribute appears. Its integer
        /// value is used as the index into EnumLiterals.CanFrameTriggeringSubtypes when writing.
        /// </summary>
        protected CAN_FRAME_TRIGGERING__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text. It stays null after scanning when the element has no body, and WriteXml
        /// then writes nothing between the start and end tag.
        /// </summary>
        protected string m_Value;

        public CAN_FRAME_TRIGGERING__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }

            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }

            set
            {
                m_Value = value;
            }
        }

        //==========================================================================================
        // Serialization (Write XML)
        //==========================================================================================
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // require() runs before writing. The trailing CRLF is added here rather than in
            // WriteXml, so a parent that calls ToXml gets each child on its own line.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound reserved up front: fixed counts for the tag and attribute syntax, plus
            // eight slots per character of each non-null inherited string. Example: sTag
            // "SOUCE-CAN-ID-REF" (16 characters) with all strings null gives
            // 5+16+8+20+5+5+8+19+9+51+12 = 158; an S of 3 characters adds 24, giving 182.
            int iMaxBufferLength = 5 + sTag.Length + 8 + 20 + 5 + ((m_S!=null) ? m_S.Length * 8 : 0) + 5 + ((m_T!=null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE!=null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE!=null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX!=null) ? m_INDEX.Length * 8 : 0) + 51 + 12;
            sbXml.EnsureCapacity((uint)iMaxBufferLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's declared type differs from this element's
            // own type name. A parent passing the exact name, as
            // BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING does, gets no type attribute.
            if (sType != "BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPINGSOUCE-CAN-ID-REF")
            {
                sbXml.Append(" xsi:type=\"BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPINGSOUCE-CAN-ID-REF\"");
            }

            // DEST is always emitted, even when its value ends up empty.
            sbXml.Append(" DEST=\"");
            // Only m_DEST values below 1 look up a literal. For 1 or above the output is DEST with
            // nothing between the quotes. The literal goes through AppendRaw, unlike the string
            // attributes, which use AppendEscaped.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumLiterals.CanFrameTriggeringSubtypes[(int)m_DEST]);
            }

            sbXml.Append('"');
            // Each optional attribute is written only when non-null, escaped, in the fixed order
            // S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute
            // with an empty value.
            if (m_S!=null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_BASE!=null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX!=null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            if (m_Value!=null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        public static BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPINGSOUCE_CAN_ID_REF FromXml(string sXml)
        {
            // The scanner is created for the SOUCE-CAN-ID-REF root tag and disposed by the using
            // block, even if ScanXml throws. The end-tag flag from ScanXml is not used here.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(XmlScanner scanner = new XmlScanner(sXml, "SOUCE-CAN-ID-REF", false))
            {
                bool bScanEndTag;
                return ScanXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses the attributes and text of one element, starting where the caller leaves the
        /// scanner after matching the tag name. It does not consume the end tag. bScanEndTag tells
        /// the caller whether an end tag still has to be matched, as the mapping's ScanXml does.
        /// </summary>
        internal static unsafe BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPINGSOUCE_CAN_ID_REF ScanXml(XmlScanner scanner, out bool bScanEndTag)
        {
            BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPINGSOUCE_CAN_ID_REF result = new BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPINGSOUCE_CAN_ID_REF();
            // One flag per attribute. Each flag rejects a repeated attribute with XmlDoubleTag;
            // for DEST it also enforces presence after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // Each pass skips whitespace and tries the known attribute names in turn. A match
            // compares several buffer words against packed constants and ORs the differences
            // together, so one zero test means every part matched.
            while (true)
            {
                scanner.SkipWhitespace();
                // Reserves 16 positions, the length the BLUEPRINT-VALUE match consumes; that is
                // the longest advance among the checks below.
                scanner.EnsureCapacity(16);
                // CurrentAttribute is set before each attempt so errors raised during the match or
                // the value read can name the attribute. It is cleared after the loop.
                scanner.CurrentAttribute = "DEST";
                if (scanner.Buffer[scanner.Position+1] == 69
                        && ((*(Int64*)(&scanner.Buffer[scanner.Position])-23644254530502724L)
                        | ((UInt32)(scanner.Buffer[scanner.Position+4])-61)) == 0)
                {
                    // Position moves past the matched name before the duplicate check, so a
                    // repeated DEST raises XmlDoubleTag at the location just after the name.
                    scanner.Position += 5;
                    if(bDEST)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDoubleTag, "DEST", scanner.Location);
                    }

                    // ReadEnumAttribute is given the same literal table that WriteXml indexes with
                    // m_DEST.
                    result.m_DEST = (CAN_FRAME_TRIGGERING__SUBTYPES_ENUM)scanner.ReadEnumAttribute(EnumLiterals.CanFrameTriggeringSubtypes);
                    bDEST = true;
                }
                else
                {
                    scanner.CurrentAttribute = "S";
                    // S and T are matched with a single 32-bit comparison each and advance
                    // Position by 2.
                    if ((*(UInt32*)(&scanner.Buffer[scanner.Position])) == 3997779)
                    {
                        scanner.Position += 2;
                        if(bS)
                        {
                            throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDoubleTag, "S", scanner.Location);
                        }
                        result.m_S = scanner.ReadAttributeValue();
                        bS = true;
                    }
                    else
                    {
                        scanner.CurrentAttribute = "T";
                        if ((*(UInt32*)(&scanner.Buffer[scanner.Position])) == 3997780)
                        {
                            scanner.Position += 2;
                            if(bT)
                            {
                                throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDoubleTag, "T", scanner.Location);
                            }
                            result.m_T = scanner.ReadAttributeValue();
                            bT = true;
                        }
                        else
                        {
                            scanner.CurrentAttribute = "BASE";
                            // BASE follows the DEST pattern: a one-position pre-check, then the
                            // combined comparison, then a 5-position advance.
                            if(scanner.Buffer[scanner.Position+1] == 65
                                    && (((*(Int64*)(&scanner.Buffer[scanner.Position])-19422129879580738L)
                                    | ((UInt32)(scanner.Buffer[scanner.Position+4])-61)) == 0))
                            {
                                scanner.Position += 5;
                                if(bBASE)
                                {
                                    throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDoubleTag, "BASE", scanner.Location);
                                }
                                result.m_BASE = scanner.ReadAttributeValue();
                                bBASE = true;
                            }
                            else
                            {
                                scanner.CurrentAttribute = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE uses four 64-bit comparisons at offsets 0, 4, 8
                                // and 12 and advances 16 positions.
                                if(scanner.Buffer[scanner.Position+1] == 76
                                        && ((*(Int64*)(&scanner.Buffer[scanner.Position])-19422138470236226L)
                                        | ((*(Int64*)(&scanner.Buffer[scanner.Position+4])-21955361721417808L)
                                        | ((*(Int64*)(&scanner.Buffer[scanner.Position+8])-18296242856329300L)
                                        | (*(Int64*)(&scanner.Buffer[scanner.Position+12])-17170269937664076L)))) == 0)
                                {
                                    scanner.Position += 16;
                                    if(bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDoubleTag, "BLUEPRINT-VALUE", scanner.Location);
                                    }
                                    result.m_BLUEPRINT_VALUE = scanner.ReadAttributeValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    scanner.CurrentAttribute = "INDEX";
                                    // INDEX combines one 64-bit and one 32-bit comparison and
                                    // advances 6 positions.
                                    if(scanner.Buffer[scanner.Position+1] == 78
                                            && ((*(Int64*)(&scanner.Buffer[scanner.Position])-19422065455923273L)
                                            | ((UInt32)(*(UInt32*)(&scanner.Buffer[scanner.Position+4]))-3997784)) == 0)
                                    {
                                        scanner.Position += 6;
                                        if(bINDEX)
                                        {
                                            throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDoubleTag, "INDEX", scanner.Location);
                                        }
                                        result.m_INDEX = scanner.ReadAttributeValue();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // Only this test ends the loop. Otherwise
                                        // SkipUnknownAttribute moves past an attribute none of the
                                        // checks recognised, so the loop always makes progress and
                                        // unrecognised attributes are not stored.
                                        if (scanner.Buffer[scanner.Position]==62 || (scanner.Buffer[scanner.Position]==47 && scanner.Buffer[scanner.Position+1]==62))
                                        {
                                            break;
                                        }
                                        scanner.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            scanner.CurrentAttribute = null;
            // DEST is the only required attribute; without it the whole element is rejected with
            // XmlTagMissing.
            if(!bDEST)
            {
                throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlTagMissing, "BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPINGSOUCE-CAN-ID-REF", scanner.Location);
            }

            // If the loop stopped on the single-character case of the break test, that character
            // is consumed and a body follows. Otherwise ScanTagClose decides, and a false result
            // means no text is read and the caller checks no end tag.
            bScanEndTag = true;
            if(scanner.Buffer[scanner.Position]==62)
            {
                scanner.Position++;
            }
            else
            {
                bScanEndTag = scanner.ScanTagClose();
            }

            if(bScanEndTag)
            {
                // C# string concatenation never yields null, so m_Value is non-null after this
                // line even when both reads return null.
                result.m_Value = scanner.ReadText() + scanner.ReadTextTail();
                scanner.SkipWhitespace();
            }
            else
            {
                // No body: only trailing whitespace is skipped, and m_Value stays null.
                scanner.SkipWhitespace();
            }

            return result;
        }
    }

    public partial class BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING : ARObjectBase
    {
        /// <summary>
        /// Written as REMAPPED-CAN-ID with declared type POSITIVE-INTEGER. Null after scanning when
        /// that child is absent or the element has no body.
        /// </summary>
        protected POSITIVE_INTEGER m_REMAPPED_CAN_ID;

        /// <summary>
        /// Written and read as the SOUCE-CAN-ID-REF child; null under the same conditions as
        /// m_REMAPPED_CAN_ID.
        /// </summary>
        protected BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPINGSOUCE_CAN_ID_REF m_SOUCE_CAN_ID_REF;

        public POSITIVE_INTEGER REMAPPED_CAN_ID
        {
            get
            {
                return m_REMAPPED_CAN_ID;
            }

            set
            {
                m_REMAPPED_CAN_ID = value;
            }
        }

        public BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPINGSOUCE_CAN_ID_REF SOUCE_CAN_ID_REF
        {
            get
            {
                return m_SOUCE_CAN_ID_REF;
            }

            set
            {
                m_SOUCE_CAN_ID_REF = value;
            }
        }

        //==========================================================================================
        // Serialization (Write XML)
        //==========================================================================================
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same wrapper as in the reference class: require(), then WriteXml, then a CRLF after
            // the end tag.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room only for the start tag, S and T; the SOUCE-CAN-ID-REF child reserves
            // its own space in its WriteXml. Example: a 10-character sTag with S and T null gives
            // 5+10+5+5+35+12 = 72.
            int iMaxBufferLength = 5 + sTag.Length + 5 + ((m_S!=null) ? m_S.Length * 8 : 0) + 5 + ((m_T!=null) ? m_T.Length * 8 : 0) + 35 + 12;
            sbXml.EnsureCapacity((uint)iMaxBufferLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPING")
            {
                sbXml.Append(" xsi:type=\"BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPING\"");
            }

            if (m_S!=null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            // The start tag is followed by CRLF, and each child's ToXml appends its own CRLF, so
            // every child sits on a separate line.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the fixed order REMAPPED-CAN-ID then SOUCE-CAN-ID-REF, the
            // same order ScanXml tries them. A null child is left out.
            if (m_REMAPPED_CAN_ID!=null)
            {
                m_REMAPPED_CAN_ID.ToXml(sbXml, "REMAPPED-CAN-ID", "POSITIVE-INTEGER");
            }

            if (m_SOUCE_CAN_ID_REF!=null)
            {
                // The declared type passed here equals the child's own type name, so the child
                // writes no xsi:type attribute.
                m_SOUCE_CAN_ID_REF.ToXml(sbXml, "SOUCE-CAN-ID-REF", "BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPINGSOUCE-CAN-ID-REF");
            }

            sbXml.AppendEndTag(sTag);
        }

        public static BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Parses a standalone mapping document. The scanner is disposed when parsing returns
            // or throws.
            using(XmlScanner scanner = new XmlScanner(sXml, "BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPING", false))
            {
                bool bScanEndTag;
                return ScanXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Scans S and T. If the element has a body, it then tries each child once in fixed order
        /// and leaves the scanner before this element's own end tag.
        /// </summary>
        internal static unsafe BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING ScanXml(XmlScanner scanner, out bool bScanEndTag)
        {
            BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING result = new BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING();
            bool bS = false;
            bool bT = false;
            while (true)
            {
                scanner.SkipWhitespace();
                // Two positions are reserved, matching the advance for S or T.
                scanner.EnsureCapacity(2);
                scanner.CurrentAttribute = "S";
                if ((*(UInt32*)(&scanner.Buffer[scanner.Position])) == 3997779)
                {
                    scanner.Position += 2;
                    if(bS)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDoubleTag, "S", scanner.Location);
                    }
                    result.m_S = scanner.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    scanner.CurrentAttribute = "T";
                    if ((*(UInt32*)(&scanner.Buffer[scanner.Position])) == 3997780)
                    {
                        scanner.Position += 2;
                        if(bT)
                        {
                            throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDoubleTag, "T", scanner.Location);
                        }
                        result.m_T = scanner.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        // Any other attribute, including BASE or INDEX, is passed over by
                        // SkipUnknownAttribute and not stored.
                        if (scanner.Buffer[scanner.Position]==62 || (scanner.Buffer[scanner.Position]==47 && scanner.Buffer[scanner.Position+1]==62))
                        {
                            break;
                        }
                        scanner.SkipUnknownAttribute();
                    }
                }
            }

            scanner.CurrentAttribute = null;
            // Same close handling as the reference scanner. A false bScanEndTag skips child
            // parsing, and both children stay null.
            bScanEndTag = true;
            if(scanner.Buffer[scanner.Position]==62)
            {
                scanner.Position++;
            }
            else
            {
                bScanEndTag = scanner.ScanTagClose();
            }

            if(bScanEndTag)
            {
                scanner.SkipWhitespace();
                // The child's name is pushed on TagStack before matching so errors raised while
                // reading it report that tag. TagDepth is popped after the attempt, whether or not
                // the child matched.
                scanner.TagDepth++;
                scanner.TagStack[scanner.TagDepth]="REMAPPED-CAN-ID";
                scanner.EnsureCapacity(17);
                // The start tag is matched by checking the first two positions, then one combined
                // comparison, then IsTagNameEnd at offset 16. That is the same offset Position
                // advances by on success.
                if(scanner.Buffer[scanner.Position] == 60
                        && scanner.Buffer[scanner.Position+1] == 82
                        && ((*(Int64*)(&scanner.Buffer[scanner.Position+1])-18296204203196498L)
                        | (*(Int64*)(&scanner.Buffer[scanner.Position+5])-19140594774310992L)
                        | (*(Int64*)(&scanner.Buffer[scanner.Position+9])-21955327360696365L)
                        | ((UInt32)(*(UInt32*)(&scanner.Buffer[scanner.Position+13]))-4784173)
                        | (UInt32)(scanner.Buffer[scanner.Position+15]-68)) == 0
                        && scanner.IsTagNameEnd(16))
                {
                    scanner.Position += 16;
                    bool bREMAPPED_CAN_ID;
                    // POSITIVE_INTEGER.ScanXml reports through bREMAPPED_CAN_ID whether its end
                    // tag has to be matched here; when false, no end tag is checked.
                    result.m_REMAPPED_CAN_ID = POSITIVE_INTEGER.ScanXml(scanner, out bREMAPPED_CAN_ID);
                    if(bREMAPPED_CAN_ID)
                    {
                        scanner.EnsureCapacity(18);
                        // The REMAPPED-CAN-ID end tag is compared in one combined test. Any
                        // mismatch throws through ThrowMissingEndTag instead of moving on.
                        if(((((UInt32)(*(UInt32*)(&scanner.Buffer[scanner.Position])))-3080252)
                                | (*(Int64*)(&scanner.Buffer[scanner.Position+2])-18296204203196498L)
                                | (*(Int64*)(&scanner.Buffer[scanner.Position+6])-19140594774310992L)
                                | (*(Int64*)(&scanner.Buffer[scanner.Position+10])-21955327360696365L)
                                | ((UInt32)(*(UInt32*)(&scanner.Buffer[scanner.Position+14]))-4784173)
                                | (UInt32)(scanner.Buffer[scanner.Position+16]-68)) != 0)
                        {
                            scanner.ThrowMissingEndTag("REMAPPED-CAN-ID");
                        }
                        scanner.Position += 17;

                        // After the end-tag name, the closing character is consumed directly if
                        // present; otherwise SkipToTagEnd moves past the rest of the tag.
                        if(scanner.Buffer[scanner.Position]==62)
                        {
                            scanner.Position++;
                        }
                        else
                        {
                            scanner.SkipToTagEnd();
                        }
                    }
                }
                scanner.TagDepth--;
                scanner.SkipWhitespace();
                // SOUCE-CAN-ID-REF is tried even when REMAPPED-CAN-ID was absent, so either child
                // may appear alone. A SOUCE-CAN-ID-REF placed before REMAPPED-CAN-ID is not
                // matched by the earlier check.
                scanner.TagDepth++;
                scanner.TagStack[scanner.TagDepth]="SOUCE-CAN-ID-REF";
                scanner.EnsureCapacity(18);
                if(scanner.Buffer[scanner.Position] == 60
                        && scanner.Buffer[scanner.Position+1] == 83
                        && ((*(Int64*)(&scanner.Buffer[scanner.Position+1])-18859188517011539L)
                        | (*(Int64*)(&scanner.Buffer[scanner.Position+5])-18296161251950661L)
                        | (*(Int64*)(&scanner.Buffer[scanner.Position+9])-19140611951886414L)
                        | (*(Int64*)(&scanner.Buffer[scanner.Position+13])-19703544727863341L)) == 0
                        && scanner.IsTagNameEnd(17))
                {
                    scanner.Position += 17;
                    bool bSOUCE_CAN_ID_REF;
                    // Parses the reference element's attributes and text. Its bScanEndTag decides
                    // whether the end tag below must be present.
                    result.m_SOUCE_CAN_ID_REF = BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPINGSOUCE_CAN_ID_REF.ScanXml(scanner, out bSOUCE_CAN_ID_REF);
                    if(bSOUCE_CAN_ID_REF)
                    {
                        scanner.EnsureCapacity(19);
                        // A mismatched SOUCE-CAN-ID-REF end tag throws. On success Position moves
                        // 18 past it before the same closing-character handling as above.
                        if(((((UInt32)(*(UInt32*)(&scanner.Buffer[scanner.Position])))-3080252)
                                | (*(Int64*)(&scanner.Buffer[scanner.Position+2])-18859188517011539L)
                                | (*(Int64*)(&scanner.Buffer[scanner.Position+6])-18296161251950661L)
                                | (*(Int64*)(&scanner.Buffer[scanner.Position+10])-19140611951886414L)
                                | (*(Int64*)(&scanner.Buffer[scanner.Position+14])-19703544727863341L)) != 0)
                        {
                            scanner.ThrowMissingEndTag("SOUCE-CAN-ID-REF");
                        }
                        scanner.Position += 18;

                        if(scanner.Buffer[scanner.Position]==62)
                        {
                            scanner.Position++;
                        }
                        else
                        {
                            scanner.SkipToTagEnd();
                        }
                    }
                }
                // Trailing whitespace is skipped so the caller starts at this element's own end
                // tag, which this method leaves unconsumed.
                scanner.TagDepth--;
                scanner.SkipWhitespace();
            }
            else
            {
                // No body: only trailing whitespace is skipped, and both children stay null.
                scanner.SkipWhitespace();
            }

            return result;
        }
    }
}
