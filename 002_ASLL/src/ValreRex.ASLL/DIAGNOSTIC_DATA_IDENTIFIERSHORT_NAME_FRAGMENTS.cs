/*
 * Two list wrapper classes map between XML and objects: one holds a list of SHORT_NAME_FRAGMENT
 * children, the other a list of DIAGNOSTIC_PARAMETER children. ToXml writes an element named by
 * the caller and delegates each non-null child to the child's own ToXml. FromXml opens an
 * XmlStreamScanner over a string and hands it to FromXmlInternal. FromXmlInternal reads child
 * elements in a loop, sharing the scanner's offset, nesting level and per-level class strings with
 * the child parsers it calls. Each child parser leaves the scanner where the next sibling or the
 * parent's closing tag can be checked.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a parsed child arrives or the setter assigns it, so an element with no
        /// recognised children yields a null list rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Hands out the stored list itself, so changes made through the getter change what ToXml
        /// writes.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Writes the element and then an extra line break, unlike ToXmlInternal, which nested
        /// callers use without that trailing break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Crypto.ReferenceAssembly();
            ToXmlInternal(sbXml, sTag);
            sbXml.AppendLine();
        }

        /// <summary>
        /// Capacity is reserved for the opening tag only; for example, sTag "DATA-ELEMENTS" (13
        /// chars) reserves 18. A null or empty list still writes an opening and end tag pair, and
        /// null items are skipped.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int nNumChars = (5 + sTag.Length);
            sbXml.EnsureAdditionalCapacity((uint)nNumChars);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.ToXmlEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed after parsing, so the returned object must not depend on it
        /// afterwards.
        /// </summary>
        public static DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Crypto.ReferenceAssembly();
            using (XmlStreamReader r0 = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(r0, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit right after the element name; bScanEndTag tells the caller
        /// whether it still has to consume this element's closing tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS FromXmlInternal(XmlStreamReader r0, out bool bScanEndTag)
        {
            DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS oDataClass = new DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' here means the tag has no attributes; otherwise ScanEndTag moves past them,
            // and its false result skips all child parsing.
            if (*((ushort*)(r0.m_pData + r0.m_nOffset)) == '>')
            {
                r0.m_nOffset++;
            }
            else
            {
                bScanEndTag = r0.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // Pushes a nesting level naming the expected child; this level is popped again
                // after the loop, before the parent resumes.
                r0.m_nLevel++;
                r0.m_ClassStrings[r0.m_nLevel] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    r0.FindBestElement();
                    r0.EnsureAdditionalDataAvailable(21);
                    // The character checks fold several XOR comparisons with fixed constants into
                    // one zero test, and MatchesBestElementStart then confirms the name ends at
                    // that point.
                    if (*((ushort*)(r0.m_pData + r0.m_nOffset)) == '<' &&
                        *((ushort*)(r0.m_pData + (r0.m_nOffset + 1))) == 'S' &&
                        (((*((ulong*)(r0.m_pData + (r0.m_nOffset + 1)))) ^ 0x0052004F00480053UL) |
                        ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 5)))) ^ 0x0041004E002D0054UL) |
                        ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 9)))) ^ 0x0046002D0045004DUL) |
                        ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 13)))) ^ 0x004D004700410052UL) |
                        ((*((uint*)(r0.m_pData + (r0.m_nOffset + 17)))) ^ 0x004E0045U) |
                        ((*((ushort*)(r0.m_pData + (r0.m_nOffset + 19)))) ^ 0x0054U)) == 0 &&
                        r0.MatchesBestElementStart(20))
                    {
                        // Moves past the '<' and the element name, leaving the scanner where the
                        // child parser expects it.
                        r0.m_nOffset += 20;
                        if (oDataClass.m_SHORT_NAME_FRAGMENT == null)
                        {
                            oDataClass.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bChildScanEndTag;
                        // The child parser reports whether this parser still has to consume the
                        // child's closing tag.
                        oDataClass.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(r0, out bChildScanEndTag));
                        if (bChildScanEndTag)
                        {
                            r0.EnsureAdditionalDataAvailable(22);
                            // When the text is not the expected closing tag, HandleCustomElements
                            // is called with the child name before the offset is advanced.
                            if ((((*((uint*)(r0.m_pData + r0.m_nOffset))) ^ 0x002F003CU) |
                                ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 2)))) ^ 0x0052004F00480053UL) |
                                ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 6)))) ^ 0x0041004E002D0054UL) |
                                ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 10)))) ^ 0x0046002D0045004DUL) |
                                ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 14)))) ^ 0x004D004700410052UL) |
                                ((*((uint*)(r0.m_pData + (r0.m_nOffset + 18)))) ^ 0x004E0045U) |
                                ((*((ushort*)(r0.m_pData + (r0.m_nOffset + 20)))) ^ 0x0054U)) != 0)
                            {
                                r0.HandleCustomElements("SHORT-NAME-FRAGMENT");
                            }
                            // After the closing tag's '<', '/' and name, a '>' here ends the child
                            // at once; anything else goes through ScanToEndTag.
                            r0.m_nOffset += 21;
                            if (*((ushort*)(r0.m_pData + r0.m_nOffset)) == '>')
                            {
                                r0.m_nOffset++;
                                continue;
                            }
                            r0.ScanToEndTag();
                        }
                        continue;
                    }
                    // Any other element, or the parent's closing tag, ends the loop and is left
                    // for the caller.
                    break;
                }
                if (oDataClass.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare list capacity once no more children can be added by this parse.
                    oDataClass.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                r0.m_nLevel--;
                // Runs after the level is popped, so the search uses the parent's context.
                r0.FindBestElement();
            }
            else
            {
                // No children were read; the scanner is still moved on for the caller.
                r0.FindBestElement();
            }
            return oDataClass;
        }

    }
    public partial class DIAGNOSTIC_DATA_IDENTIFIERDATA_ELEMENTS
    {
        /// <summary>
        /// Same lazily created list as the fragment wrapper: null when nothing was parsed or
        /// assigned.
        /// </summary>
        protected List<DIAGNOSTIC_PARAMETER> m_DIAGNOSTIC_PARAMETER;

        public List<DIAGNOSTIC_PARAMETER> DIAGNOSTIC_PARAMETER
        {
            get { return m_DIAGNOSTIC_PARAMETER; }
            set { m_DIAGNOSTIC_PARAMETER = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Crypto.ReferenceAssembly();
            ToXmlInternal(sbXml, sTag);
            sbXml.AppendLine();
        }

        /// <summary>
        /// Same writer pattern as the fragment wrapper, with each child written by
        /// DIAGNOSTIC_PARAMETER.ToXml.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int nNumChars = (5 + sTag.Length);
            sbXml.EnsureAdditionalCapacity((uint)nNumChars);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_DIAGNOSTIC_PARAMETER != null)
            {
                foreach (DIAGNOSTIC_PARAMETER item in m_DIAGNOSTIC_PARAMETER)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "DIAGNOSTIC-PARAMETER", "DIAGNOSTIC-PARAMETER");
                    }
                }
            }
            sbXml.ToXmlEndTag(sTag);
        }

        public static DIAGNOSTIC_DATA_IDENTIFIERDATA_ELEMENTS FromXml(string sXml)
        {
            Crypto.ReferenceAssembly();
            using (XmlStreamReader r0 = new XmlStreamReader(sXml, "DATA-ELEMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(r0, out bScanEndTag);
            }
        }

        /// <summary>
        /// Follows the same reading steps as the fragment parser, with a longer child name, so
        /// every offset is one larger.
        /// </summary>
        internal static unsafe DIAGNOSTIC_DATA_IDENTIFIERDATA_ELEMENTS FromXmlInternal(XmlStreamReader r0, out bool bScanEndTag)
        {
            DIAGNOSTIC_DATA_IDENTIFIERDATA_ELEMENTS oDataClass = new DIAGNOSTIC_DATA_IDENTIFIERDATA_ELEMENTS();
            bScanEndTag = true;
            if (*((ushort*)(r0.m_pData + r0.m_nOffset)) == '>')
            {
                r0.m_nOffset++;
            }
            else
            {
                bScanEndTag = r0.ScanEndTag();
            }
            if (bScanEndTag)
            {
                r0.m_nLevel++;
                r0.m_ClassStrings[r0.m_nLevel] = "DIAGNOSTIC-PARAMETER";
                for (;;)
                {
                    r0.FindBestElement();
                    // 22 characters are ensured before the comparison and the 21-character skip
                    // that follows it.
                    r0.EnsureAdditionalDataAvailable(22);
                    if (*((ushort*)(r0.m_pData + r0.m_nOffset)) == '<' &&
                        *((ushort*)(r0.m_pData + (r0.m_nOffset + 1))) == 'D' &&
                        (((*((ulong*)(r0.m_pData + (r0.m_nOffset + 1)))) ^ 0x0047004100490044UL) |
                        ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 5)))) ^ 0x00540053004F004EUL) |
                        ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 9)))) ^ 0x0050002D00430049UL) |
                        ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 13)))) ^ 0x004D004100520041UL) |
                        ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 17)))) ^ 0x0052004500540045UL)) == 0 &&
                        r0.MatchesBestElementStart(21))
                    {
                        r0.m_nOffset += 21;
                        if (oDataClass.m_DIAGNOSTIC_PARAMETER == null)
                        {
                            oDataClass.m_DIAGNOSTIC_PARAMETER = new List<DIAGNOSTIC_PARAMETER>();
                        }
                        bool bChildScanEndTag;
                        oDataClass.m_DIAGNOSTIC_PARAMETER.Add(ValreRex.ASLL.DIAGNOSTIC_PARAMETER.FromXmlInternal(r0, out bChildScanEndTag));
                        if (bChildScanEndTag)
                        {
                            // 23 characters cover the closing-tag check, the 22-character skip and
                            // the '>' test after it.
                            r0.EnsureAdditionalDataAvailable(23);
                            if ((((*((uint*)(r0.m_pData + r0.m_nOffset))) ^ 0x002F003CU) |
                                ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 2)))) ^ 0x0047004100490044UL) |
                                ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 6)))) ^ 0x00540053004F004EUL) |
                                ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 10)))) ^ 0x0050002D00430049UL) |
                                ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 14)))) ^ 0x004D004100520041UL) |
                                ((*((ulong*)(r0.m_pData + (r0.m_nOffset + 18)))) ^ 0x0052004500540045UL)) != 0)
                            {
                                r0.HandleCustomElements("DIAGNOSTIC-PARAMETER");
                            }
                            r0.m_nOffset += 22;
                            if (*((ushort*)(r0.m_pData + r0.m_nOffset)) == '>')
                            {
                                r0.m_nOffset++;
                                continue;
                            }
                            r0.ScanToEndTag();
                        }
                        continue;
                    }
                    break;
                }
                if (oDataClass.m_DIAGNOSTIC_PARAMETER != null)
                {
                    // Trimmed only when at least one parameter was parsed, since the list
                    // otherwise stays null.
                    oDataClass.m_DIAGNOSTIC_PARAMETER.TrimExcess();
                }
                r0.m_nLevel--;
                // Restores the parent's search context after the level is popped.
                r0.FindBestElement();
            }
            else
            {
                r0.FindBestElement();
            }
            return oDataClass;
        }

    }
}
