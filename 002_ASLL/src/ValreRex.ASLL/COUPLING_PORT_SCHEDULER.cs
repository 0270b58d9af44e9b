/*
 * Converts one COUPLING-PORT-SCHEDULER element between object form and XML text. ToXml writes the
 * open tag with optional S, T and UUID attributes, then each non-null child in a fixed sequence.
 * FromXml wraps a string in an input stream and hands it to ReadXml, which scans the attributes
 * and then reads the children in that same sequence through ReadChild. ReadChild, IsAt and CharAt
 * all work on the stream's shared Position, Level and ElementPath, so the writer's child order and
 * the reader's call order must stay identical for text to round-trip.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_SCHEDULER;
using System;
using ValreRex.Xml.Helper;
using XmlInputStream = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    public partial class COUPLING_PORT_SCHEDULER : ARIdentifiable
    {
        /// <summary>
        /// Shape shared by the static ReadXml methods passed to ReadChild; bScanEndTag tells
        /// ReadChild whether a closing tag still has to be consumed.
        /// </summary>
        private delegate T ChildReader<T>(XmlInputStream s, out bool bScanEndTag);

        protected COUPLING_PORT_SCHEDULERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        public COUPLING_PORT_SCHEDULERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// A null value means the PORT-SCHEDULER element is left out on write and was absent on
        /// read.
        /// </summary>
        protected ETHERNET_COUPLING_PORT_SCHEDULER_ENUM m_PORT_SCHEDULER;

        public ETHERNET_COUPLING_PORT_SCHEDULER_ENUM PORT_SCHEDULER
        {
            get { return m_PORT_SCHEDULER; }
            set { m_PORT_SCHEDULER = value; }
        }

        protected COUPLING_PORT_SCHEDULERPREDECESSOR_REFS m_PREDECESSOR_REFS;

        public COUPLING_PORT_SCHEDULERPREDECESSOR_REFS PREDECESSOR_REFS
        {
            get { return m_PREDECESSOR_REFS; }
            set { m_PREDECESSOR_REFS = value; }
        }

        /// <summary>Write the xml text representation of an ELEMENT to a string buffer object.</summary>
        /// <param name="sbXml">The output stream buffer object.</param>
        /// <param name="sTag">The open-element tag for the XML text representation.</param>
        /// <param name="sType">The type expressed in the xsi:type attribute of the open-element tag.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.Check();
            ToXml_Internal(sbXml, sTag, sType);
            // The trailing CRLF is added only by this public entry point, not by ToXml_Internal.
            sbXml.Append('\r', '\n');
        }

        /// <summary>Write the xml text representation of the element content to a string buffer object.</summary>
        /// <param name="sbXml">The output stream buffer object.</param>
        /// <param name="sTag">The open-element tag for the XML text representation.</param>
        /// <param name="sType">The type expressed in the xsi:type attribute of the open-element tag.</param>
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint for Reserve, computed before writing. With a 23-character tag, S and T
            // null and a 36-character UUID, the sum is 5+23+5+5+8+288+23+12 = 369.
            int nSize = 5 + sTag.Length
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                + 23 + 12;

            sbXml.Reserve((uint)nSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs, so
            // an element whose expected type is already COUPLING-PORT-SCHEDULER carries none.
            if (sType != "COUPLING-PORT-SCHEDULER")
                sbXml.Append(" xsi:type=\"COUPLING-PORT-SCHEDULER\"");

            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttr(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttr(m_T);
                sbXml.Append('"');
            }

            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendAttr(m_UUID);
                sbXml.Append('"');
            }

            sbXml.Append('>', '\r', '\n');

            // Children are emitted in the exact order in which ReadXml calls ReadChild. A child
            // written out of that order is not matched by its ReadChild probe on the way back in.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            // This null test compiles because ETHERNET_COUPLING_PORT_SCHEDULER_ENUM satisfies
            // ReadChild's class constraint, which makes it a reference type.
            if (m_PORT_SCHEDULER != null)
                m_PORT_SCHEDULER.ToXml(sbXml, "PORT-SCHEDULER", "ETHERNET-COUPLING-PORT-SCHEDULER-ENUM");

            if (m_PREDECESSOR_REFS != null)
                m_PREDECESSOR_REFS.ToXml(sbXml, "PREDECESSOR-REFS");

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>Scans an XML stream buffer and returns an object with the XML element type included in the xsi:type attribute.</summary>
        /// <param name="sXml">Input XML text as a string.</param>
        /// <returns>A reference to the 'COUPLING_PORT_SCHEDULER' element type object derrived from the XML element tag.</returns>
        public static COUPLING_PORT_SCHEDULER FromXml(string sXml)
        {
            LibraryGuard.Check();
            // The stream is disposed as soon as ReadXml returns, and the bScanEndTag result is
            // discarded here.
            using (var xml = new XmlInputStream(sXml, "COUPLING-PORT-SCHEDULER", false))
            {
                bool bScanEndTag;
                return ReadXml(xml, out bScanEndTag);
            }
        }

        /// <summary>Reads a COUPLING_PORT_SCHEDULER from an XML input stream.</summary>
        /// <param name="s">Input XML text as a stream buffer.</param>
        /// <param name="bScanEndTag">Output of a boolean value set to true if scanning of the end element tag is to be continued.</param>
        /// <returns>A COUPLING_PORT_SCHEDULER object filled from the XML stream.</returns>
        internal static COUPLING_PORT_SCHEDULER ReadXml(XmlInputStream s, out bool bScanEndTag)
        {
            var e = new COUPLING_PORT_SCHEDULER();

            // These flags record which attributes were already read, so a repeated attribute
            // throws ATTRIBUTE_IS_ALREADY_SET instead of being silently overwritten.
            bool Q_S = false, Q_T = false, Q_UUID = false;

            while (true)
            {
                s.ScanWhiteSpaces();
                // Five characters covers the longest probe, "UUID=".
                s.Reserve(5);

                s.CurrentAttribute = "S";
                // A name matches only when it is followed directly by '='. Any other text,
                // including whitespace before '=', falls through to SkipUnknownAttribute.
                if (IsAt(s, "S="))
                {
                    s.Position += 2;
                    if (Q_S)
                        throw new XmlScanException(Error.ATTRIBUTE_IS_ALREADY_SET, "S", s.Line);
                    e.m_S = s.ReadAttributeValue();
                    Q_S = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (IsAt(s, "T="))
                {
                    s.Position += 2;
                    if (Q_T)
                        throw new XmlScanException(Error.ATTRIBUTE_IS_ALREADY_SET, "T", s.Line);
                    e.m_T = s.ReadAttributeValue();
                    Q_T = true;
                    continue;
                }

                s.CurrentAttribute = "UUID";
                if (IsAt(s, "UUID="))
                {
                    s.Position += 5;
                    if (Q_UUID)
                        throw new XmlScanException(Error.ATTRIBUTE_IS_ALREADY_SET, "UUID", s.Line);
                    e.m_UUID = s.ReadAttributeValue();
                    Q_UUID = true;
                    continue;
                }

                // The loop stops at '>' or "/>" without consuming either; every other token is
                // skipped as an unknown attribute, and the loop tries again.
                if (CharAt(s, 0) == '>' || CharAt(s, 0) == '/' && CharAt(s, 1) == '>')
                    break;

                s.SkipUnknownAttribute();
            }

            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A bare '>' means content follows, so bScanEndTag stays true. Otherwise
            // CloseOpenTag's result decides, and when it is false no children are read and the
            // caller skips the end-tag check.
            if (CharAt(s, 0) == '>')
                s.Position++;
            else bScanEndTag = s.CloseOpenTag();

            if (!bScanEndTag)
                s.ScanWhiteSpaces();
            else
            {
                s.ScanWhiteSpaces();
                // SHORT-NAME is the only required child; if it is absent at this point, ReadChild
                // throws ELEMENT_MISSING_OR_MISPLACED.
                e.m_SHORT_NAME = ReadChild<IDENTIFIER>(s, "SHORT-NAME", IDENTIFIER.ReadXml, true);
                e.m_SHORT_NAME_FRAGMENTS = ReadChild<COUPLING_PORT_SCHEDULERSHORT_NAME_FRAGMENTS>(s, "SHORT-NAME-FRAGMENTS", COUPLING_PORT_SCHEDULERSHORT_NAME_FRAGMENTS.ReadXml, false);
                e.m_LONG_NAME = ReadChild<MULTILANGUAGE_LONG_NAME>(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.ReadXml, false);
                e.m_DESC = ReadChild<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml, false);
                e.m_CATEGORY = ReadChild<CATEGORY_STRING>(s, "CATEGORY", CATEGORY_STRING.ReadXml, false);
                e.m_ADMIN_DATA = ReadChild<ValreRex.ASLL.ADMIN_DATA>(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.ReadXml, false);
                e.m_INTRODUCTION = ReadChild<DOCUMENTATION_BLOCK>(s, "INTRODUCTION", DOCUMENTATION_BLOCK.ReadXml, false);
                e.m_ANNOTATIONS = ReadChild<ValreRex.ASLL.ANNOTATIONS>(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.ReadXml, false);
                e.m_PORT_SCHEDULER = ReadChild<ETHERNET_COUPLING_PORT_SCHEDULER_ENUM>(s, "PORT-SCHEDULER", ETHERNET_COUPLING_PORT_SCHEDULER_ENUM.ReadXml, false);
                e.m_PREDECESSOR_REFS = ReadChild<COUPLING_PORT_SCHEDULERPREDECESSOR_REFS>(s, "PREDECESSOR-REFS", COUPLING_PORT_SCHEDULERPREDECESSOR_REFS.ReadXml, false);
            }
            return e;
        }

        /// <summary>Reads one child element with its end tag, if the stream is positioned at its open tag.</summary>
        private static T ReadChild<T>(XmlInputStream s, string sTag, ChildReader<T> read, bool bRequired) where T : class
        {
            T value = null;
            // Level and ElementPath are set before probing and restored at the end, so nested
            // readers see this tag as their parent path entry.
            s.Level++;
            s.ElementPath[s.Level] = sTag;
            // The reservation covers '<', the name and the one character that IsNameEnd inspects.
            // For "DESC" that is 6 characters, with IsNameEnd checking offset 5.
            s.Reserve((uint)(sTag.Length + 2));

            if (IsAt(s, "<" + sTag) && s.IsNameEnd((uint)(sTag.Length + 1)))
            {
                // Only "<" plus the name is consumed, leaving the child's attributes for its own
                // ReadXml.
                s.Position += (uint)(sTag.Length + 1);
                bool bScanEndTag;
                value = read(s, out bScanEndTag);
                if (bScanEndTag)
                {
                    // The reservation covers "</", the name and the closing '>'.
                    s.Reserve((uint)(sTag.Length + 3));
                    if (!IsAt(s, "</" + sTag))
                        s.ReportEndTagMismatch(sTag);
                    // Position advances past "</" and the name even after a mismatch report; a '>'
                    // right there is consumed directly, while anything else goes to
                    // ScanEndTagClose.
                    s.Position += (uint)(sTag.Length + 2);
                    if (CharAt(s, 0) == '>')
                        s.Position++;
                    else s.ScanEndTagClose();
                }
            }
            else if (bRequired)
                throw new XmlScanException(Error.ELEMENT_MISSING_OR_MISPLACED, sTag, s.Line);

            s.Level--;
            // Trailing whitespace is skipped so that the next ReadChild probe starts exactly at
            // '<'.
            s.ScanWhiteSpaces();
            return value;
        }

        /// <summary>
        /// Compares sText against the buffer starting at the current Position without moving it;
        /// the caller must already have reserved sText.Length characters.
        /// </summary>
        private static bool IsAt(XmlInputStream s, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(s, (uint)i) != sText[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the buffer as UTF-16 characters at Position plus nOffset with no range check.
        /// Every offset used here must fall inside an earlier Reserve.
        /// </summary>
        private static unsafe char CharAt(XmlInputStream s, uint nOffset)
        {
            return ((char*)(void*)s.Buffer)[s.Position + nOffset];
        }
    }
}
