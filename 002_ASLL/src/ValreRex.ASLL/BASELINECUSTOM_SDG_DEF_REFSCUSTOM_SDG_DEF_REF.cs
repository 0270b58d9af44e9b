/*
 * Serializes and parses two XML element types: a reference element with a required DEST enum
 * attribute, five optional string attributes held in fields inherited from ARRefBase, and text
 * content, plus a container that holds a list of those references. Writing goes through
 * XmlStreamWriter: the container writes its start tag, has each non-null item write itself under a
 * fixed tag, then closes. Reading shares one pointer-based XmlStreamScanner: the container matches
 * each child start tag, hands the scanner to the item's ReadXml for attributes and text, then
 * consumes the child's end tag itself. The out flag bScanEndTag tells the caller whether text and
 * an end tag follow the start tag.
 */
using ValreRex.Xml.Dialects.File_BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF;
namespace ValreRex.ASLL
{
    #region class BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF
    /// <summary>
    /// One reference entry; m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX are not declared here
    /// and come from ARRefBase.
    /// </summary>
    public class BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing: ReadXml throws MissingAttribute if no DEST attribute was read.
        /// </summary>
        protected SDG_DEF__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; stays null when ReadXml finds no text section to read.
        /// </summary>
        protected string m_Value;
        public SDG_DEF__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; }}
        public string Value { get { return m_Value; } set { m_Value = value; }}
        /// <summary>
        /// Public entry point that writes the element, then a CRLF after its end tag so each entry
        /// sits on its own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Internal.Support.RuntimeCheck.Verify();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimate passed to EnsureCapacity: fixed overheads plus eight per character of each
            // non-null optional attribute. With tag "CUSTOM-SDG-DEF-REF" (18 characters) and all
            // five optional attributes null, the sum is 5+18+8+7+5+5+8+19+9+45+12 = 141; a
            // two-character m_S adds 16.
            int size = 5 + sTag.Length + 8 + 7
                + 5 + (m_S != null ? m_S.Length*8 : 0)
                + 5 + (m_T != null ? m_T.Length*8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length*8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0)
                + 45 + 12;
            sbXml.EnsureCapacity((uint)size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is emitted only when the caller's expected type name differs from this
            // class's own name; the container passes exactly that name, so its entries carry no
            // xsi:type.
            if (sType != "BASELINECUSTOM-SDG-DEF-REFSCUSTOM-SDG-DEF-REF")
            {
                sbXml.Append(" xsi:type=\"BASELINECUSTOM-SDG-DEF-REFSCUSTOM-SDG-DEF-REF\"");
            }
            // The DEST attribute's quotes are written on every element, so output always has the
            // attribute ReadXml requires; its name is looked up in SdgDefSubtypes by the enum's
            // integer value.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendName(Internal.EnumTables.SdgDefSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes are written only when non-null, escaped, in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX; ReadXml accepts them in any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null m_Value still produces a start tag and a matching end tag with nothing
            // between them.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a single entry from a string; the scanner is disposed by the using block, and the
        /// end-tag flag from ReadXml is discarded.
        /// </summary>
        public static BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF FromXml(string sXml)
        {
            Internal.Support.RuntimeCheck.Verify();
            using (global::Native.XmlStreamScanner s = new
                global::Native.XmlStreamScanner(sXml, "CUSTOM-SDG-DEF-REF", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out
                    bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner positioned just after the element name, as the container leaves it,
        /// and returns with Position at the end tag when text was read, leaving that end tag for
        /// the caller.
        /// </summary>
        internal static unsafe BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF ReadXml(global::Native.XmlStreamScanner s, out bool
            bScanEndTag)
        {
            BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF r = new
                BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF();
            // One flag per attribute, so a second occurrence of any attribute throws
            // DuplicateAttribute instead of overwriting the first value.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            // Each pass tests the candidates in a fixed order; a match reads one attribute and
            // loops again, and the loop ends only at the break below.
            while (true)
            {
                s.SkipWhitespace();
                // The widest test below reads a long at character offset 12, covering characters
                // 12 to 15, so 16 characters must be available before any pointer read.
                s.EnsureCapacity(16);
                // CurrentAttribute is set to each candidate's name just before that candidate is
                // tested.
                s.CurrentAttribute = "DEST";
                // Position counts 2-byte characters, so every offset is doubled into a byte
                // offset. A single character is checked first as a cheap filter; the grouped test
                // subtracts packed constants from wider reads and ORs the differences, which is
                // zero only when every difference is zero.
                if (*(ushort*)(s.Buffer + (s.Position + 1) *
                    2) == 69 && (*(long*)(s.Buffer +
                    s.Position*2) - 23644254530502724L |
                    *(ushort*)(s.Buffer + (s.Position + 4) *
                    2) - 61) == 0)
                {
                    // On a match the scanner advances five characters, past the matched text,
                    // before the value is read.
                    s.Position += 5;
                    if (bDEST) 
                    {
                        throw new
                            ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
                            "DEST", s.Location);
                    }

                    // The enum value is whatever integer ReadEnumAttribute returns for the text,
                    // resolved against the same SdgDefSubtypes table used when writing.
                    r.m_DEST = (SDG_DEF__SUBTYPES_ENUM)s.ReadEnumAttribute(Internal.EnumTables.SdgDefSubtypes);
                    bDEST = true;
                }
                else 
                {
                    s.CurrentAttribute = "S";
                    // A single 4-byte read compares two characters at once, which is why a match
                    // advances Position by 2.
                    if (*(uint*)(s.Buffer + s.Position*2) ==
                        3997779)
                    {
                        s.Position += 2;
                        if (bS) 
                        {
                            throw new
                                ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
                                "S", s.Location);
                        }

                        r.m_S = s.ReadAttributeValue();
                        bS = true;
                    }
                    else 
                    {
                        s.CurrentAttribute = "T";
                        if (*(uint*)(s.Buffer +
                            s.Position*2) == 3997780)
                        {
                            s.Position += 2;
                            if (bT) 
                            {
                                throw new
                                    ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
                                    "T", s.Location);
                            }

                            r.m_T = s.ReadAttributeValue();
                            bT = true;
                        }
                        else 
                        {
                            s.CurrentAttribute = "BASE";
                            // Same filter-then-grouped-compare pattern as for DEST, with a
                            // different constant set and a five-character advance.
                            if (*(ushort*)(s.Buffer + (s.Position +
                                1) * 2) == 65 && (*(long*)(s.Buffer +
                                s.Position*2) - 19422129879580738L |
                                *(ushort*)(s.Buffer +
                                (s.Position + 4) * 2) - 61) == 0)
                            {
                                s.Position += 5;
                                if (bBASE) 
                                {
                                    throw new
                                        ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
                                        "BASE", s.Location);
                                }

                                r.m_BASE = s.ReadAttributeValue();
                                bBASE = true;
                            }
                            else 
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // Four longs cover sixteen characters, matching the 16-character
                                // advance after a hit and the EnsureCapacity(16) above.
                                if (*(ushort*)(s.Buffer + (s.Position +
                                    1) * 2) == 76 && (*(long*)(s.Buffer +
                                    s.Position*2) - 19422138470236226L |
                                    *(long*)(s.Buffer +
                                    (s.Position + 4) * 2) -
                                    21955361721417808L | *(long*)(s.Buffer +
                                    (s.Position + 8) * 2) -
                                    18296242856329300L | *(long*)(s.Buffer +
                                    (s.Position + 12) * 2) -
                                    17170269937664076L) == 0)
                                {
                                    s.Position += 16;
                                    if (bBLUEPRINT_VALUE) 
                                    {
                                        throw new
                                            ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
                                            "BLUEPRINT-VALUE", s.Location);
                                    }

                                    r.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else 
                                {
                                    s.CurrentAttribute = "INDEX";
                                    // A long plus a uint cover six characters, matching the
                                    // six-character advance.
                                    if (*(ushort*)(s.Buffer + (s.Position +
                                        1) * 2) == 78 &&
                                        (*(long*)(s.Buffer +
                                        s.Position*2) - 19422065455923273L |
                                        *(uint*)(s.Buffer +
                                        (s.Position + 4) * 2) - 3997784) == 0)
                                    {
                                        s.Position += 6;
                                        if (bINDEX) 
                                        {
                                            throw new
                                                ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
                                                "INDEX", s.Location);
                                        }

                                        r.m_INDEX = s.ReadAttributeValue();
                                        bINDEX = true;
                                    }
                                    else if (*(ushort*)(s.Buffer + s.Position*2) == 62 ||
                                        *(ushort*)(s.Buffer +
                                        s.Position*2) == 47 &&
                                        *(ushort*)(s.Buffer + (s.Position +
                                        1) * 2) == 62)
                                    {
                                        break;
                                    }
                                    else s.SkipAttribute();
                                }
                            }
                        }
                    }
                }
            }
            // Cleared once the attribute loop has finished.
            s.CurrentAttribute = null;
            // DEST is the only required attribute; the error names the element type rather than
            // the attribute.
            if (!bDEST) 
            {
                throw new
                    ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute,
                    "BASELINECUSTOM-SDG-DEF-REFSCUSTOM-SDG-DEF-REF", s.Location);
            }

            // If the next character is the tested one, it is consumed and text follows; otherwise
            // CloseTextElementStart decides whether a text section and end tag follow.
            bScanEndTag = true;
            if (*(ushort*)(s.Buffer + s.Position*2) ==
                62)
            {
                s.Position++;
            }
            else bScanEndTag = s.CloseTextElementStart();
            if (bScanEndTag)
            {
                // The result of ReadText is concatenated with ReadTextUntilEndTag to form m_Value;
                // the end tag itself is left unread for the caller.
                string sText = s.ReadText();
                r.m_Value = sText +
                    s.ReadTextUntilEndTag();
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return r;
        }
    }
    #endregion class BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF
    #region class BASELINECUSTOM_SDG_DEF_REFS
    public partial class BASELINECUSTOM_SDG_DEF_REFS
    {
        /// <summary>
        /// Stays null until ReadXml meets the first child, so a parsed container with no children
        /// has a null list rather than an empty one.
        /// </summary>
        protected System.Collections.Generic.List<BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF> m_CUSTOM_SDG_DEF_REF;
        public System.Collections.Generic.List<BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF> CUSTOM_SDG_DEF_REF { get { return m_CUSTOM_SDG_DEF_REF; } set { m_CUSTOM_SDG_DEF_REF = value; }}
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Internal.Support.RuntimeCheck.Verify();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Covers only the start tag; each child reserves its own space in its WriteXml.
            int size = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The start tag is followed by CRLF so the children, each ending in CRLF, begin on
            // their own lines.
            sbXml.Append('>', '\r', '\n');
            if (m_CUSTOM_SDG_DEF_REF != null)
            {
                foreach (BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF e in m_CUSTOM_SDG_DEF_REF)
                {
                    // Null entries in the list are skipped silently.
                    if (e != null)
                    {
                        e.ToXml(sbXml, "CUSTOM-SDG-DEF-REF",
                            "BASELINECUSTOM-SDG-DEF-REFSCUSTOM-SDG-DEF-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static BASELINECUSTOM_SDG_DEF_REFS FromXml(string sXml)
        {
            Internal.Support.RuntimeCheck.Verify();
            using (global::Native.XmlStreamScanner s = new
                global::Native.XmlStreamScanner(sXml, "CUSTOM-SDG-DEF-REFS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out
                    bScanEndTag);
            }
        }
        /// <summary>
        /// Reads the container's children one by one, returning with the end-tag flag for the
        /// caller in the same way as the item's ReadXml.
        /// </summary>
        internal static unsafe BASELINECUSTOM_SDG_DEF_REFS ReadXml(global::Native.XmlStreamScanner s, out bool
            bScanEndTag)
        {
            BASELINECUSTOM_SDG_DEF_REFS r = new BASELINECUSTOM_SDG_DEF_REFS();
            bScanEndTag = true;
            // If the next character is the tested one, it is consumed; otherwise CloseElementStart
            // decides whether children and an end tag follow.
            if (*(ushort*)(s.Buffer + s.Position*2) ==
                62)
            {
                s.Position++;
            }
            else bScanEndTag = s.CloseElementStart();
            if (bScanEndTag)
            {
                // The expected child tag is recorded at the new depth on the scanner, and the
                // depth is restored after the loop.
                s.Depth++;
                s.ExpectedTags[s.Depth] =
                    "CUSTOM-SDG-DEF-REF";
                while (true)
                {
                    s.SkipWhitespace();
                    // The start-tag test reads through character 18 and IsNameEnd checks character
                    // 19, so 20 characters must be available.
                    s.EnsureCapacity(20);
                    // A child is accepted only when the packed compare matches and IsNameEnd(19)
                    // holds, so a longer tag name sharing the same prefix does not match.
                    if (*(ushort*)(s.Buffer + s.Position*2) ==
                        60 && *(ushort*)(s.Buffer +
                        (s.Position + 1) * 2) == 67 &&
                        (*(long*)(s.Buffer +
                        (s.Position + 1) * 2) -
                        23644254531551299L | *(long*)(s.Buffer +
                        (s.Position + 5) * 2) -
                        23362616345559119L | *(long*)(s.Buffer +
                        (s.Position + 9) * 2) -
                        19140491694506052L | *(long*)(s.Buffer +
                        (s.Position + 13) * 2) -
                        23081141368389701L | *(uint*)(s.Buffer +
                        (s.Position + 17) * 2) -
                        4587589) == 0 && s.IsNameEnd(19))
                    {
                        // Skips the 19 matched characters, leaving the scanner where the item's
                        // ReadXml expects it.
                        s.Position += 19;
                        if (r.m_CUSTOM_SDG_DEF_REF == null)
                        {
                            r.m_CUSTOM_SDG_DEF_REF = new
                                System.Collections.Generic.List<BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF>();
                        }

                        bool bItemEndTag;
                        // The item parses its own attributes and text; bItemEndTag says whether
                        // this loop must still consume that item's end tag.
                        r.m_CUSTOM_SDG_DEF_REF.Add(BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF.ReadXml(s, out bItemEndTag));
                        if (bItemEndTag)
                        {
                            // The end-tag compare reads through character 19, and character 20 is
                            // checked after the advance, hence 21.
                            s.EnsureCapacity(21);
                            // The child's end tag must match exactly; anything else raises
                            // ThrowUnexpectedEndTag naming the expected child.
                            if ((*(uint*)(s.Buffer +
                                s.Position*2) - 3080252 |
                                *(long*)(s.Buffer +
                                (s.Position + 2) * 2) -
                                23644254531551299L | *(long*)(s.Buffer +
                                (s.Position + 6) * 2) -
                                23362616345559119L | *(long*)(s.Buffer +
                                (s.Position + 10) * 2) -
                                19140491694506052L | *(long*)(s.Buffer +
                                (s.Position + 14) * 2) -
                                23081141368389701L | *(uint*)(s.Buffer +
                                (s.Position + 18) * 2) -
                                4587589) != 0)
                            {
                                s.ThrowUnexpectedEndTag("CUSTOM-SDG-DEF-REF");
                            }
                            // After the 20 matched characters, either the next character is
                            // consumed directly or SkipToTagClose moves past the rest of the tag.
                            s.Position += 20;
                            if (*(ushort*)(s.Buffer +
                                s.Position*2) == 62)
                            {
                                s.Position++;
                            }
                            else s.SkipToTagClose();
                        }
                    }
                    else break;
                }
                // Capacity is trimmed to the item count once the list is complete.
                if (r.m_CUSTOM_SDG_DEF_REF != null)
                {
                    r.m_CUSTOM_SDG_DEF_REF.TrimExcess();
                }
                // Restores the depth raised before the loop, pairing with the increment above.
                s.Depth--;
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return r;
        }
    }
    #endregion class BASELINECUSTOM_SDG_DEF_REFS
}
