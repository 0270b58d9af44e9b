/*
 * Serializes and parses two list wrapper elements, each holding repeated child elements of one
 * fixed name. WriteXml writes the start tag, a line break and every non-null child through the
 * child's own ToXml. ScanXml raises the scanner depth, then repeatedly matches the child's start
 * tag, delegates to the child's ScanXml and, when that child had content, matches its end tag.
 * Scanning stops at the first element that is not the expected child. The wrapper's own end tag is
 * left for the caller, and Depth is restored before returning.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class APPLICATION_ENDPOINTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child is parsed or set; WriteXml then writes an element with only a
        /// line break inside.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get {return m_SHORT_NAME_FRAGMENT; }
            set {m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            XmlRuntime.EnsureReady();
            WriteXml(sbXml, sTag);
            sbXml.Append((char)13);
            sbXml.Append((char)10);
        }
        internal void WriteXml(XmlStreamWriter sbXml , string sTag )
        { 
            // Only the start tag is reserved up front, 5 plus the tag length, since each child
            // reserves its own space when written.
            uint s = 5;
            
            s += (uint) sTag.Length;
            
            sbXml.DivisionReserve(s);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append((char)0x0D);
            sbXml.Append((char)0x0A);
            if ((object)m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT i in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped, so a list of three with one null
                    // writes two children. Tag and type are both passed as the child name, so no
                    // xsi:type is written.
                    if (i != null)
                        i.ToXml(sbXml,
                                                     "SHORT-NAME-FRAGMENT",
                                                    "SHORT-NAME-FRAGMENT");
                }
                }
                sbXml.AppendEndTag(sTag);
        }
        public static APPLICATION_ENDPOINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
                XmlRuntime.EnsureReady();
                using (var scanner = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                    return ScanXml(scanner, out var bScanEndTag);
                }
        }

        internal static unsafe APPLICATION_ENDPOINTSHORT_NAME_FRAGMENTS ScanXml(XmlScan      s,
                out bool  bScanEndTag)
        {
            // A '>' right away means the element has content; otherwise ScanTagEnd decides, and
            // false means a self-closing element that leaves the list null.
            var xmlDataObject = new APPLICATION_ENDPOINTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(((ushort*)s.Buffer) + s.Position) == '>')
                s.Position++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                s.Depth++;
                // Depth and ElementNames record the child name while children are parsed, and
                // Depth is lowered again after the loop.
                s.ElementNames[s.Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // The match reads through character offset 19 and IsNameEnd looks at offset
                    // 20, so 21 characters must be available.
                    s.Reserve(21);
                    // Matches '<' plus the child name in packed chunks; IsNameEnd rejects a longer
                    // name that merely starts the same way. Anything else, such as the wrapper's
                    // own end tag, ends the loop unconsumed.
                    if (*(((ushort*)s.Buffer) + s.Position) != (ushort)'<' || *(((ushort*)s.Buffer) + s.Position + 1) != 'S' || (*((long*)(((ushort*)s.Buffer) + s.Position + 1)) - 0x0052004F00480053L |
                        *((long*)(((ushort*)s.Buffer) + s.Position + 5)) - 0x0041004E002D0054L |
                        *((long*)(((ushort*)s.Buffer) + s.Position + 9)) - 0x0046002D0045004DL |
                        *((long*)(((ushort*)s.Buffer) + s.Position + 13)) - 0x004D004700410052L |
                        (*((uint*)(((ushort*)s.Buffer) + s.Position + 17)) - 0x004E0045u) |
                        (uint)(*((ushort*)(((ushort*)s.Buffer) + s.Position + 19)) - 'T')) != 0L || !s.IsNameEnd(20))
                    {
                        break;
                    }

                    // Skips '<' and the 19-character child name, leaving the child's ScanXml to
                    // read attributes from that point.
                    s.Position += 20;
                    if (xmlDataObject.m_SHORT_NAME_FRAGMENT is null)
                        xmlDataObject.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    xmlDataObject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out var b0));
                    // b0 is true only when the child had content, so only then is a separate end
                    // tag expected; a self-closing child has none.
                    if (b0)
                    {
                        s.Reserve(22);
                        // Compares '</' plus the child name. Reserve(22) above covers reads up to
                        // offset 20, and a mismatch throws instead of being skipped.
                        if (((*((uint*)(((ushort*)s.Buffer) + s.Position))) - 0x002F003Cu |
                            *((long*)(((ushort*)s.Buffer) + s.Position + 2)) - 0x0052004F00480053L |
                            *((long*)(((ushort*)s.Buffer) + s.Position + 6)) - 0x0041004E002D0054L |
                            *((long*)(((ushort*)s.Buffer) + s.Position + 10)) - 0x0046002D0045004DL |
                            *((long*)(((ushort*)s.Buffer) + s.Position + 14)) - 0x004D004700410052L |
                            (*((uint*)(((ushort*)s.Buffer) + s.Position + 18)) - 0x004E0045u) |
                            (uint)(*((ushort*)(((ushort*)s.Buffer) + s.Position + 20)) - 'T')) != 0L)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }

                        s.Position += 21;
                        // Position now sits after '</' and the name, 2 + 19 = 21 characters;
                        // either '>' follows directly or SkipEndTagRest reads past whitespace to
                        // it.
                        if (*(((ushort*)s.Buffer) + s.Position) == '>')
                            s.Position++;
                        else
                            s.SkipEndTagRest();
                    }
                }
                // Drops unused list capacity left by growing the list during the parse.
                if (xmlDataObject.m_SHORT_NAME_FRAGMENT != null)
                    xmlDataObject.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return xmlDataObject;
        }

    }
    /// <summary>
    /// Same pattern for a different child name of 25 characters, so the offsets become 26 for the
    /// start tag, 27 for the end tag and 27 or 28 for the reserves.
    /// </summary>
    public class APPLICATION_ENDPOINTCONSUMED_SERVICE_INSTANCES
    {
        protected List<CONSUMED_SERVICE_INSTANCE> m_CONSUMED_SERVICE_INSTANCE;
        public List<CONSUMED_SERVICE_INSTANCE> CONSUMED_SERVICE_INSTANCE
        {
            get {return m_CONSUMED_SERVICE_INSTANCE; }
            set {m_CONSUMED_SERVICE_INSTANCE = value; }
        }
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            XmlRuntime.EnsureReady();
            WriteXml(sbXml, sTag);
            sbXml.Append((char)13);
            sbXml.Append((char)10);
        }
        internal void WriteXml(XmlStreamWriter sbXml , string sTag )
        { 
            uint s = 5;
            
            s += (uint) sTag.Length;
            
            sbXml.DivisionReserve(s);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append((char)0x0D);
            sbXml.Append((char)0x0A);
            // As above, a null list gives an element holding only a line break, and null entries
            // are skipped.
            if ((object)m_CONSUMED_SERVICE_INSTANCE != null)
            {
                foreach (CONSUMED_SERVICE_INSTANCE i in m_CONSUMED_SERVICE_INSTANCE)
                {
                    if (i != null)
                        i.ToXml(sbXml,
                                                     "CONSUMED-SERVICE-INSTANCE",
                                                    "CONSUMED-SERVICE-INSTANCE");
                }
                }
                sbXml.AppendEndTag(sTag);
        }
        public static APPLICATION_ENDPOINTCONSUMED_SERVICE_INSTANCES FromXml(string sXml)
        {
                XmlRuntime.EnsureReady();
                using (var scanner = new XmlScan(sXml, "CONSUMED-SERVICE-INSTANCES", false))
                {
                    return ScanXml(scanner, out var bScanEndTag);
                }
        }

        internal static unsafe APPLICATION_ENDPOINTCONSUMED_SERVICE_INSTANCES ScanXml(XmlScan      s,
                out bool  bScanEndTag)
        {
            var xmlDataObject = new APPLICATION_ENDPOINTCONSUMED_SERVICE_INSTANCES();
            // A self-closing wrapper returns with the list still null and bScanEndTag false, so
            // the caller does not look for an end tag.
            bScanEndTag = true;
            if (*(((ushort*)s.Buffer) + s.Position) == '>')
                s.Position++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                s.Depth++;
                s.ElementNames[s.Depth] = "CONSUMED-SERVICE-INSTANCE";
                while (true)
                {
                    s.SkipWhitespace();
                    s.Reserve(27);
                    // Same chunked compare as in the other wrapper: '<' plus the name, and
                    // IsNameEnd at offset 26 rules out a longer name sharing this prefix.
                    if (*(((ushort*)s.Buffer) + s.Position) != (ushort)'<' || *(((ushort*)s.Buffer) + s.Position + 1) != 'C' || (*((long*)(((ushort*)s.Buffer) + s.Position + 1)) - 0x0053004E004F0043L |
                        *((long*)(((ushort*)s.Buffer) + s.Position + 5)) - 0x00440045004D0055L |
                        *((long*)(((ushort*)s.Buffer) + s.Position + 9)) - 0x005200450053002DL |
                        *((long*)(((ushort*)s.Buffer) + s.Position + 13)) - 0x0045004300490056L |
                        *((long*)(((ushort*)s.Buffer) + s.Position + 17)) - 0x0053004E0049002DL |
                        *((long*)(((ushort*)s.Buffer) + s.Position + 21)) - 0x0043004E00410054L |
                        (uint)(*((ushort*)(((ushort*)s.Buffer) + s.Position + 25)) - 'E')) != 0L || !s.IsNameEnd(26))
                    {
                        break;
                    }

                    s.Position += 26;
                    if (xmlDataObject.m_CONSUMED_SERVICE_INSTANCE is null)
                        xmlDataObject.m_CONSUMED_SERVICE_INSTANCE = new List<CONSUMED_SERVICE_INSTANCE>();
                    xmlDataObject.m_CONSUMED_SERVICE_INSTANCE.Add(ValreRex.ASLL.CONSUMED_SERVICE_INSTANCE.ScanXml(s, out var b0));
                    // The end tag is checked only after a child with content; a mismatch throws
                    // through ThrowEndTagMismatch with the expected name.
                    if (b0)
                    {
                        s.Reserve(28);
                        if (((*((uint*)(((ushort*)s.Buffer) + s.Position))) - 0x002F003Cu |
                            *((long*)(((ushort*)s.Buffer) + s.Position + 2)) - 0x0053004E004F0043L |
                            *((long*)(((ushort*)s.Buffer) + s.Position + 6)) - 0x00440045004D0055L |
                            *((long*)(((ushort*)s.Buffer) + s.Position + 10)) - 0x005200450053002DL |
                            *((long*)(((ushort*)s.Buffer) + s.Position + 14)) - 0x0045004300490056L |
                            *((long*)(((ushort*)s.Buffer) + s.Position + 18)) - 0x0053004E0049002DL |
                            *((long*)(((ushort*)s.Buffer) + s.Position + 22)) - 0x0043004E00410054L |
                            (uint)(*((ushort*)(((ushort*)s.Buffer) + s.Position + 26)) - 'E')) != 0L)
                        {
                            s.ThrowEndTagMismatch("CONSUMED-SERVICE-INSTANCE");
                        }

                        s.Position += 27;
                        if (*(((ushort*)s.Buffer) + s.Position) == '>')
                            s.Position++;
                        else
                            s.SkipEndTagRest();
                    }
                }
                // The list stays null when no child matched, so callers see null rather than an
                // empty list.
                if (xmlDataObject.m_CONSUMED_SERVICE_INSTANCE != null)
                    xmlDataObject.m_CONSUMED_SERVICE_INSTANCE.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return xmlDataObject;
        }

    }
}
