/*
 * Reads and writes the SYSTEM-SIGNAL-REF entries of a SYSTEM-SIGNAL-REFS element as XML. On
 * output, the list class writes its open tag, then each non-null item under the tag
 * SYSTEM-SIGNAL-REF, then its end tag. On input, the list's FromXml matches each child start tag
 * and hands the same scanner to the item's FromXml. The item parser reads the attributes and text,
 * then reports whether an end tag still has to be consumed. Both string entry points wrap the
 * input in a new scanner and call the internal overload, discarding that flag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // 4.8.6.46 SYSTEM-SIGNAL-GROUP
    public class SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF : ARRefBase
    {
        // No documentation provided by AUTOSAR.
        protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content between the start and end tag of the reference element.
        /// </summary>
        protected string m_Value;

        // No documentation provided by AUTOSAR.
        public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        public string Value { get => m_Value; set => m_Value = value; }


        /// <summary>
        /// Writes one element in non-compact form and then ends the line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            op.ASLLControlTypes();
            ToXml(sbXml, sTag, sType, false);
            sbXml.XmlLine();
        }

        internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, bool bCompact)
        {
            // Estimates the output size from fixed text and the lengths of the optional
            // attributes, so the writer can reserve space once before appending.
            int len = 5 + sTag.Length + 8 + 13 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 54 + 12;
            sbXml.Reserve((uint)len);
            sbXml.XmlChar('<');
            sbXml.XmlString(sTag);
            // The xsi:type attribute is added only when the caller's declared type differs from
            // this class's XML type name; the list class passes exactly that name, so its items
            // omit it.
            if (sType != "SYSTEM-SIGNAL-GROUPSYSTEM-SIGNAL-REFSSYSTEM-SIGNAL-REF")
                sbXml.XmlString(" xsi:type=\"SYSTEM-SIGNAL-GROUPSYSTEM-SIGNAL-REFSSYSTEM-SIGNAL-REF\"");
            // DEST is always written because the reader treats it as required.
            sbXml.XmlString(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.XmlEnum(SYSTEM_SIGNAL__SUBTYPES_ENUMExtensions.Names[(int)m_DEST]);
            sbXml.XmlChar('"');
            // Each optional attribute inherited from the base class is emitted only when set, so a
            // null field comes back as an absent attribute when read again.
            if (m_S != null) { sbXml.XmlString(" S=\""); sbXml.XmlByteText(m_S); sbXml.XmlChar('"'); }
            if (m_T != null) { sbXml.XmlString(" T=\""); sbXml.XmlByteText(m_T); sbXml.XmlChar('"'); }
            if (m_BASE != null) { sbXml.XmlString(" BASE=\""); sbXml.XmlByteText(m_BASE); sbXml.XmlChar('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.XmlString(" BLUEPRINT-VALUE=\""); sbXml.XmlByteText(m_BLUEPRINT_VALUE); sbXml.XmlChar('"'); }
            if (m_INDEX != null) { sbXml.XmlString(" INDEX=\""); sbXml.XmlByteText(m_INDEX); sbXml.XmlChar('"'); }
            sbXml.XmlChar('>');
            // The element is never self-closed: a null value still yields an open tag and an end
            // tag with nothing between them.
            if (m_Value != null) sbXml.XmlByteText(m_Value);
            sbXml.XmlEndTag(sTag);
        }

        // No documentation provided by AUTOSAR.
        public static SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF FromXml(string sXml)
        {
            op.ASLLControlTypes();
            using XmlScanner scan = new XmlScanner(sXml, "SYSTEM-SIGNAL-REF", false);
            // Parses with SYSTEM-SIGNAL-REF as the expected tag and drops the end-tag flag, which
            // only list parsing needs.
            return FromXml(scan, out _);
        }

        // No documentation provided by AUTOSAR.
        internal static unsafe SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Attributes are parsed in any order in a loop until the tag closes; each flag records
            // that its attribute was seen, so a repeat throws DuplicateAttr.
            SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF r = new SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.MoveLeft();
                // The widest test below reads an 8-byte word starting 12 characters in, 16
                // characters in all, which matches this reservation.
                s.ScanReserve(16);
                s.tPR = "DEST";
                // Each test checks one character first, then ORs the differences between wide
                // reads and constants; the result is zero only when every read matches.
                if (s.pcw[s.l + 1] == 'E' && ((long)*(ulong*)(s.pcw + s.l) - 23644254530502724L |
                    ((long)*(ushort*)(s.pcw + s.l + 4) - (long)'=')) == 0)
                {
                    // The step past a match is one more than the attribute name's length: 5 for
                    // DEST, 2 for S and T, 5 for BASE, 16 for BLUEPRINT-VALUE, 6 for INDEX.
                    s.l += 5;
                    if (bDEST) throw new XmlScanException(Error.DuplicateAttr, "DEST", s.slq);
                    // DEST is decoded through the same Names table that ToXml indexes, so the
                    // stored enum value is a position in that table.
                    r.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM)s.ScanEnum(SYSTEM_SIGNAL__SUBTYPES_ENUMExtensions.Names);
                    bDEST = true;
                    continue;
                }
                s.tPR = "S";
                if (*(uint*)(s.pcw + s.l) == 3997779u)
                {
                    s.l += 2;
                    if (bS) throw new XmlScanException(Error.DuplicateAttr, "S", s.slq);
                    // The quoted value is stored as a string in the base-class field, as are T,
                    // BASE, BLUEPRINT-VALUE and INDEX.
                    r.m_S = s.ScanXMLByteTextFast();
                    bS = true;
                    continue;
                }
                s.tPR = "T";
                if (*(uint*)(s.pcw + s.l) == 3997780u)
                {
                    s.l += 2;
                    if (bT) throw new XmlScanException(Error.DuplicateAttr, "T", s.slq);
                    r.m_T = s.ScanXMLByteTextFast();
                    bT = true;
                    continue;
                }
                s.tPR = "BASE";
                if (s.pcw[s.l + 1] == 'A' && ((long)*(ulong*)(s.pcw + s.l) - 19422129879580738L |
                    ((long)*(ushort*)(s.pcw + s.l + 4) - (long)'=')) == 0)
                {
                    s.l += 5;
                    if (bBASE) throw new XmlScanException(Error.DuplicateAttr, "BASE", s.slq);
                    r.m_BASE = s.ScanXMLByteTextFast();
                    bBASE = true;
                    continue;
                }
                s.tPR = "BLUEPRINT-VALUE";
                if (s.pcw[s.l + 1] == 'L' && ((long)*(ulong*)(s.pcw + s.l) - 19422138470236226L |
                    *(long*)(s.pcw + s.l + 4) - 21955361721417808L |
                    *(long*)(s.pcw + s.l + 8) - 18296242856329300L |
                    *(long*)(s.pcw + s.l + 12) - 17170269937664076L) == 0)
                {
                    s.l += 16;
                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttr, "BLUEPRINT-VALUE", s.slq);
                    r.m_BLUEPRINT_VALUE = s.ScanXMLByteTextFast();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.tPR = "INDEX";
                if (s.pcw[s.l + 1] == 'N' && ((long)*(ulong*)(s.pcw + s.l) - 19422065455923273L |
                    ((long)*(uint*)(s.pcw + s.l + 4) - 3997784L)) == 0)
                {
                    s.l += 6;
                    if (bINDEX) throw new XmlScanException(Error.DuplicateAttr, "INDEX", s.slq);
                    r.m_INDEX = s.ScanXMLByteTextFast();
                    bINDEX = true;
                    continue;
                }
                // Unknown attribute names are not skipped: text that is neither a known name nor a
                // tag end goes to XmlMissEndTag.
                if (s.pcw[s.l] == '>') break;
                if (s.pcw[s.l] == '/' && s.pcw[s.l + 1] == '>') break;
                s.XmlMissEndTag();
            }
            s.tPR = null;
            // DEST is the only required attribute; its absence is reported after all attributes
            // are read, naming the element type.
            if (!bDEST) throw new XmlScanException(Error.MissingAttr, "SYSTEM-SIGNAL-GROUPSYSTEM-SIGNAL-REFSSYSTEM-SIGNAL-REF", s.slq);
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise XmlSingleEndTag decides, and its result
            // tells the caller whether an end tag remains to be consumed.
            if (s.pcw[s.l] == '>') s.l++;
            else bScanEndTag = s.XmlSingleEndTag();
            if (bScanEndTag)
            {
                string s1 = s.ScanXMLText();
                // Text is read in two parts, before and up to the end tag, and the parts are
                // joined; the end tag name itself is left for the caller to match.
                r.m_Value = string.Concat(s1, s.ScanXMLEndText()); s.MoveLeft();
            }
            else s.MoveLeft();
            return r;
        }
    }

    // 4.8.6.46 SYSTEM-SIGNAL-GROUP
    public class SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFS
    {
        // No documentation provided by AUTOSAR.
        protected List<SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF> m_SYSTEM_SIGNAL_REF;

        // No documentation provided by AUTOSAR.
        public List<SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF> SYSTEM_SIGNAL_REF { get => m_SYSTEM_SIGNAL_REF; set => m_SYSTEM_SIGNAL_REF = value; }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            op.ASLLControlTypes();
            ToXml(sbXml, sTag, false);
            sbXml.XmlLine();
        }

        internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bCompact)
        {
            // Only the open tag is reserved here; each item reserves its own space when written.
            int len = sTag.Length + 5;
            sbXml.Reserve((uint)len);
            sbXml.XmlChar('<');
            sbXml.XmlString(sTag);
            // The open tag is always followed by CR LF and the end tag is always written, so an
            // empty or null list still yields an open tag and an end tag.
            sbXml.XmlString(">\r\n");
            if (m_SYSTEM_SIGNAL_REF != null)
            {
                foreach (var item in m_SYSTEM_SIGNAL_REF)
                {
                    // Null entries are skipped. Items get the fixed tag SYSTEM-SIGNAL-REF together
                    // with their own type name, so no xsi:type is written.
                    if (item != null) item.ToXml(sbXml, "SYSTEM-SIGNAL-REF", "SYSTEM-SIGNAL-GROUPSYSTEM-SIGNAL-REFSSYSTEM-SIGNAL-REF");
                }
            }
            sbXml.XmlEndTag(sTag);
        }

        public static SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFS FromXml(string sXml)
        {
            op.ASLLControlTypes();
            using XmlScanner scan = new XmlScanner(sXml, "SYSTEM-SIGNAL-REFS", false);
            return FromXml(scan, out _);
        }

        internal static unsafe SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFS r = new SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFS();
            bScanEndTag = true;
            // The list element has no recognized attributes; any that are present are skipped up
            // to the tag end.
            if (s.pcw[s.l] == '>') s.l++;
            else bScanEndTag = s.SkipAttributesUntilTagEnd();
            if (bScanEndTag)
            {
                // The expected child tag is pushed onto pxt at a new depth for the duration of the
                // child loop and popped afterwards.
                s.pxn++;
                s.pxt[s.pxn] = "SYSTEM-SIGNAL-REF";
                while (true)
                {
                    s.MoveLeft();
                    s.ScanReserve(19);
                    // A child is recognized only by its exact start tag, tested with the same
                    // OR-of-differences technique plus ScanCompare; the first non-matching text
                    // ends the loop.
                    if (s.pcw[s.l] == '<' && s.pcw[s.l + 1] == 'S' && ((*(long*)(s.pcw + s.l + 1) - 23644254531813459L) |
                        *(long*)(s.pcw + s.l + 5) - 23362616345559109L |
                        *(long*)(s.pcw + s.l + 9) - 18296208498294857L |
                        *(long*)(s.pcw + s.l + 13) - 19422125583302732L |
                        ((long)*(ushort*)(s.pcw + s.l + 17) - 70L)) == 0 && s.ScanCompare(18))
                    {
                        // Steps past the start tag, so the item parser begins at its attributes.
                        s.l += 18;
                        // The list is created on the first child, so a REFS element with no
                        // children leaves the property null.
                        if (r.m_SYSTEM_SIGNAL_REF == null) r.m_SYSTEM_SIGNAL_REF = new List<SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF>();
                        r.m_SYSTEM_SIGNAL_REF.Add(SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF.FromXml(s, out bool b));
                        // When the item reports a pending end tag, its closing tag is checked
                        // here; a mismatch goes to XmlRangeError.
                        if (b)
                        {
                            s.ScanReserve(20);
                            if (((uint)(*(uint*)(s.pcw + s.l)) - 3080252 |
                                *(long*)(s.pcw + s.l + 2) - 23644254531813459L |
                                *(long*)(s.pcw + s.l + 6) - 23362616345559109L |
                                *(long*)(s.pcw + s.l + 10) - 18296208498294857L |
                                *(long*)(s.pcw + s.l + 14) - 19422125583302732L |
                                (((long)*(ushort*)(s.pcw + s.l + 18)) - 70L)) != 0) s.XmlRangeError("SYSTEM-SIGNAL-REF");
                            // Steps past the end tag name, then accepts '>' directly or lets
                            // ReadEndTagClose finish the tag.
                            s.l += 19;
                            if (s.pcw[s.l] == '>') s.l++;
                            else s.ReadEndTagClose();
                        }
                    }
                    else break;
                }
                // Releases spare capacity left by list growth once all children are read.
                if (r.m_SYSTEM_SIGNAL_REF != null) r.m_SYSTEM_SIGNAL_REF.TrimExcess();
                s.pxn--;
                s.MoveLeft();
            }
            else s.MoveLeft();
            return r;
        }
    }
}
