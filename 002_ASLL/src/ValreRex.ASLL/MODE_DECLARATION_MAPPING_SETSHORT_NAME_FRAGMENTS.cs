/*
 * Converts two list-wrapper elements to and from XML. Each class holds one list of child objects.
 * ToXml writes an opening tag, hands each non-null child to that child's own ToXml, then writes
 * the end tag. FromXml opens a scanner on the string and calls ReadElement, which expects the
 * reader to sit just past the element name. It loops over child start tags, delegating each to the
 * child type's ReadElement, and stops at the first tag that does not match. Reads move the
 * reader's Position and Depth in place, so each call must leave them where the caller expects.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is read, so an element with no children yields a null
        /// list rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                RuntimeGuard.Check();
                // RuntimeGuard.Check runs before anything is written.
                WriteElement(sbXml, sTag);
            }
            // The line break goes after the end tag, so consecutive calls write one element per
            // line.
            sbXml.Append('\r', '\n');

        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                // Reserves sTag.Length plus 5 before appending, for example 25 for a 20-character
                // tag.
                int sTag_L = 5 + sTag.Length;
                sbXml.EnsureCapacity((uint)sTag_L);
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append('>', '\r', '\n');
                // A null list still writes an empty element with both tags, and null entries
                // inside the list are skipped.
                if (m_SHORT_NAME_FRAGMENT != null)
                    foreach (var SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                        if (SHORT_NAME_FRAGMENT != null) SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                sbXml.AppendEndTag(sTag);
            }
        }
        public static MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            unsafe
            {
                RuntimeGuard.Check();
                // The scanner gets the expected root tag name, and ReadElement's end-tag flag is
                // discarded because nothing follows the root.
                using (XmlStreamReader reader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
                    return ReadElement(reader, out bool bScanEndTag);
            }
        }
        internal static unsafe MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS ReadElement(XmlStreamReader reader, out bool bScanEndTag)
        {
            MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS result;
            bScanEndTag = true;
            result = new MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS();
            // Byte 62 is '>', which means the start tag closed with no attributes. Otherwise
            // ScanAttributes consumes them, and its result decides whether there is content to
            // read.
            if (reader.Buffer[reader.Position] == 62) reader.Position++;
            else bScanEndTag = reader.ScanAttributes();
            if (bScanEndTag)
            {
                // Depth rises for the children and is lowered again after the loop, so the
                // enclosing level's ExpectedTags entry is current again on return.
                reader.Depth++;
                reader.ExpectedTags[reader.Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    reader.SkipWhitespace();
                    // Buffers 21 bytes because the comparison below reads as far as Position plus
                    // 20.
                    reader.EnsureAvailable(21);
                    // The byte differences are XORed and ORed together, so the result is zero only
                    // if every byte matches. IsTagEnd(20) then requires the name to end there, so
                    // a longer name with the same prefix fails. Any mismatch ends the loop and
                    // leaves the reader at that tag.
                    if (!(reader.Buffer[reader.Position] == 60 && reader.Buffer[reader.Position + 1] == 83 && ((*(long*)(reader.Buffer + reader.Position + 1) ^ 23081287397408851L) | (*(long*)(reader.Buffer + reader.Position + 5) ^ 18296208496590932L) | (*(long*)(reader.Buffer + reader.Position + 9) ^ 19703441647796301L) | (*(long*)(reader.Buffer + reader.Position + 13) ^ 21673878153658450L) | ((*(int*)(reader.Buffer + reader.Position + 17)) ^ 5111877) | (reader.Buffer[reader.Position + 19] ^ 84)) == 0 && reader.IsTagEnd(20)))
                        break;
                    // Skips the matched start-tag bytes, leaving the child reader at its
                    // attributes or its '>'.
                    reader.Position += 20;
                    if (result.m_SHORT_NAME_FRAGMENT == null) result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    // The child's flag reports whether it has a separate end tag to consume. A
                    // false flag means nothing more is read for it here.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadElement(reader, out bool bChildEndTag));
                    if (bChildEndTag)
                    {
                        reader.EnsureAvailable(22);
                        // Checks the 21 bytes at Position against the expected end tag. A mismatch
                        // is passed to ReportEndTagMismatch before Position moves on.
                        if ((((*(int*)(reader.Buffer + reader.Position)) ^ 3080252) | (*(long*)(reader.Buffer + reader.Position + 2) ^ 23081287397408851L) | (*(long*)(reader.Buffer + reader.Position + 6) ^ 18296208496590932L) | (*(long*)(reader.Buffer + reader.Position + 10) ^ 19703441647796301L) | (*(long*)(reader.Buffer + reader.Position + 14) ^ 21673878153658450L) | ((*(int*)(reader.Buffer + reader.Position + 18)) ^ 5111877) | (reader.Buffer[reader.Position + 20] ^ 84)) != 0) reader.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");
                        reader.Position += 21;
                        // After the end-tag name, a '>' is consumed directly. Anything else is
                        // passed over by SkipToTagEnd.
                        if (reader.Buffer[reader.Position] == 62) reader.Position++;
                        else reader.SkipToTagEnd();
                    }
                }
                // Trims the list's spare capacity once no more children will be added.
                if (result.m_SHORT_NAME_FRAGMENT != null) result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                reader.Depth--;
                reader.SkipWhitespace();
            }
            else
            {
                // Without content the element adds nothing, and whitespace is skipped on both
                // paths so the caller resumes at the next tag.
                reader.SkipWhitespace();
            }
            return result;
        }
    } // over.MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS
    public partial class MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS
    {
        /// <summary>
        /// Like the list above, this stays null when no child elements are read.
        /// </summary>
        protected List<MODE_DECLARATION_MAPPING> m_MODE_DECLARATION_MAPPING;

        public List<MODE_DECLARATION_MAPPING> MODE_DECLARATION_MAPPING { get { return m_MODE_DECLARATION_MAPPING; } set { m_MODE_DECLARATION_MAPPING = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                RuntimeGuard.Check();
                WriteElement(sbXml, sTag);
            }
            // As in the first class, the line break follows the end tag.
            sbXml.Append('\r', '\n');

        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                // For example, a 25-character tag reserves 30.
                int sTag_L = 5 + sTag.Length;
                sbXml.EnsureCapacity((uint)sTag_L);
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append('>', '\r', '\n');
                // A null list or null entries produce the same empty element and skips as in the
                // first class.
                if (m_MODE_DECLARATION_MAPPING != null)
                    foreach (var MODE_DECLARATION_MAPPING in m_MODE_DECLARATION_MAPPING)
                        if (MODE_DECLARATION_MAPPING != null) MODE_DECLARATION_MAPPING.ToXml(sbXml, "MODE-DECLARATION-MAPPING", "MODE-DECLARATION-MAPPING");
                sbXml.AppendEndTag(sTag);
            }
        }
        public static MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS FromXml(string sXml)
        {
            unsafe
            {
                RuntimeGuard.Check();
                // The root tag name given to the scanner differs, but the steps match the first
                // class.
                using (XmlStreamReader reader = new XmlStreamReader(sXml, "MODE-DECLARATION-MAPPINGS", false))
                    return ReadElement(reader, out bool bScanEndTag);
            }
        }
        internal static unsafe MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS ReadElement(XmlStreamReader reader, out bool bScanEndTag)
        {
            MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS result;
            bScanEndTag = true;
            result = new MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS();
            // The same '>' test or attribute scan decides whether children are read.
            if (reader.Buffer[reader.Position] == 62) reader.Position++;
            else bScanEndTag = reader.ScanAttributes();
            if (bScanEndTag)
            {
                reader.Depth++;
                reader.ExpectedTags[reader.Depth] = "MODE-DECLARATION-MAPPING";
                while (true)
                {
                    reader.SkipWhitespace();
                    // Buffers 26 bytes because the comparison below reaches Position plus 25.
                    reader.EnsureAvailable(26);
                    // The same XOR-and-OR test runs over 25 bytes, and IsTagEnd(25) rejects longer
                    // names. The first non-matching tag ends the loop.
                    if (!(reader.Buffer[reader.Position] == 60 && reader.Buffer[reader.Position + 1] == 77 && ((*(long*)(reader.Buffer + reader.Position + 1) ^ 19422065455988813L) | (*(long*)(reader.Buffer + reader.Position + 5) ^ 18859119796813869L) | (*(long*)(reader.Buffer + reader.Position + 9) ^ 18296225677770828L) | (*(long*)(reader.Buffer + reader.Position + 13) ^ 21955387490631764L) | (*(long*)(reader.Buffer + reader.Position + 17) ^ 22518277314773037L) | (*(long*)(reader.Buffer + reader.Position + 21) ^ 19985058358689872L)) == 0 && reader.IsTagEnd(25)))
                        break;
                    reader.Position += 25;
                    if (result.m_MODE_DECLARATION_MAPPING == null) result.m_MODE_DECLARATION_MAPPING = new List<MODE_DECLARATION_MAPPING>();
                    // Each child is parsed by its own ReadElement, which advances the shared
                    // reader.
                    result.m_MODE_DECLARATION_MAPPING.Add(ValreRex.ASLL.MODE_DECLARATION_MAPPING.ReadElement(reader, out bool bChildEndTag));
                    if (bChildEndTag)
                    {
                        reader.EnsureAvailable(27);
                        // Checks the 26 bytes at Position against the expected end tag and reports
                        // a mismatch by name.
                        if ((((*(int*)(reader.Buffer + reader.Position)) ^ 3080252) | (*(long*)(reader.Buffer + reader.Position + 2) ^ 19422065455988813L) | (*(long*)(reader.Buffer + reader.Position + 6) ^ 18859119796813869L) | (*(long*)(reader.Buffer + reader.Position + 10) ^ 18296225677770828L) | (*(long*)(reader.Buffer + reader.Position + 14) ^ 21955387490631764L) | (*(long*)(reader.Buffer + reader.Position + 18) ^ 22518277314773037L) | (*(long*)(reader.Buffer + reader.Position + 22) ^ 19985058358689872L)) != 0) reader.ReportEndTagMismatch("MODE-DECLARATION-MAPPING");
                        // Skips the 26 compared bytes, then consumes '>' or skips to the tag end.
                        reader.Position += 26;
                        if (reader.Buffer[reader.Position] == 62) reader.Position++;
                        else reader.SkipToTagEnd();
                    }
                }
                // TrimExcess runs only when at least one child was read.
                if (result.m_MODE_DECLARATION_MAPPING != null) result.m_MODE_DECLARATION_MAPPING.TrimExcess();
                // Restores Depth before returning so the parent's expected tag applies again.
                reader.Depth--;
                reader.SkipWhitespace();
            }
            else
            {
                reader.SkipWhitespace();
            }
            return result;
        }
    } // over.MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS
}
