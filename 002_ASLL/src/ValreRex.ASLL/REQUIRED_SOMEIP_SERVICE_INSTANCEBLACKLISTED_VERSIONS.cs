/*
 * Writes and reads an XML element whose body is a list of SOMEIP_SERVICE_VERSION children. ToXml
 * emits the opening tag, passes each non-null entry to that entry's own ToXml, then closes the
 * element. FromXml wraps the string in a scanner, and FromXmlInternal walks the children: it hands
 * each body to SOMEIP_SERVICE_VERSION.FromXmlInternal and then consumes that child's closing tag
 * itself. Every nested call shares the scanner's Position, Depth and ExpectedTags, so each call
 * must leave Position just after what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_SOMEIP_SERVICE_INSTANCEBLACKLISTED_VERSIONS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class REQUIRED_SOMEIP_SERVICE_INSTANCEBLACKLISTED_VERSIONS
    {
        #region fields

        /// <summary>
        /// The parser leaves this null when no child is found, and the writer treats null like an
        /// empty list.
        /// </summary>
        protected List<SOMEIP_SERVICE_VERSION> m_SOMEIP_SERVICE_VERSION;

        #endregion

        #region properties

        public List<SOMEIP_SERVICE_VERSION> SOMEIP_SERVICE_VERSION
        {
            get
            {
                return this.m_SOMEIP_SERVICE_VERSION;
            }

            set
            {
                this.m_SOMEIP_SERVICE_VERSION = value;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Public entry for writing. It adds the line break that ToXmlInternal leaves off, so
        /// nested callers can place their own.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.StackOverflowManager.EnterCriticalStack();
            this.ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and the line break before writing. A
            // 20-character tag asks for 25.
            int length = 5 + sTag.Length;
            sbXml.EnsureFreeMemoryLength((uint)length);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list still yields an empty element with both tags.
            if (this.m_SOMEIP_SERVICE_VERSION != null)
            {
                foreach (var item in this.m_SOMEIP_SERVICE_VERSION)
                {
                    // Null entries are skipped, so they are gone after a round trip.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SOMEIP-SERVICE-VERSION", "SOMEIP-SERVICE-VERSION");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static REQUIRED_SOMEIP_SERVICE_INSTANCEBLACKLISTED_VERSIONS FromXml(string sXml)
        {
            Guard.StackOverflowManager.EnterCriticalStack();

            // The scanner is given the expected root tag, and the using block disposes it once
            // parsing returns. Whether the root had an end tag is not passed back to the caller.
            using (XmlScanner scanner = new XmlScanner(sXml, "BLACKLISTED-VERSIONS", false))
            {
                bool scanEndTag;

                return FromXmlInternal(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Expects Position just after the element name, on '&gt;' or the first attribute.
        /// bScanEndTag tells the caller whether this element's closing tag is still pending, the
        /// same contract this method uses for its children.
        /// </summary>
        internal unsafe static REQUIRED_SOMEIP_SERVICE_INSTANCEBLACKLISTED_VERSIONS FromXmlInternal(XmlScanner scanner, out bool bScanEndTag)
        {
            var result = new REQUIRED_SOMEIP_SERVICE_INSTANCEBLACKLISTED_VERSIONS();
            bScanEndTag = true;
            // Buffer holds 2-byte characters, so character index Position sits at byte offset
            // Position * 2.
            if (*(char*)(scanner.Buffer + scanner.Position * 2L) == '>')
            {
                scanner.Position++;
            }
            else
            {
                // When this returns false there is no body, and the result keeps a null list.
                bScanEndTag = scanner.SkipAttributesUntilTagEnd();
            }

            if (bScanEndTag)
            {
                // Depth is raised for the child level and lowered again after the loop.
                scanner.Depth++;
                scanner.ExpectedTags[scanner.Depth] = "SOMEIP-SERVICE-VERSION";
                while (true)
                {
                    scanner.SkipWhitespace();
                    // Makes 24 characters readable: the 23 compared below plus the one at offset
                    // 23 checked by IsTagEnd.
                    scanner.EnsureFreeMemoryLength(24);
                    // Stops at the first element that is not this child, leaving Position on its
                    // '<' for the caller. The single-character tests fail fast. The rest reads
                    // four characters per 64-bit load and XORs each load with a constant; OR-ing
                    // the results makes any difference nonzero.
                    if (*(char*)(scanner.Buffer + scanner.Position * 2L) != '<' || *(char*)(scanner.Buffer + (scanner.Position + 1) * 2L) != 'S' || (*(long*)(scanner.Buffer + (scanner.Position + 1) * 2L) ^ 0x0045004D004F0053 | *(long*)(scanner.Buffer + (scanner.Position + 5) * 2L) ^ 0x0053002D00500049 | *(long*)(scanner.Buffer + (scanner.Position + 9) * 2L) ^ 0x0049005600520045 | *(long*)(scanner.Buffer + (scanner.Position + 13) * 2L) ^ 0x0056002D00450043 | *(long*)(scanner.Buffer + (scanner.Position + 17) * 2L) ^ 0x0049005300520045 | (long)(*(uint*)(scanner.Buffer + (scanner.Position + 21) * 2L) ^ 0x004E004Fu)) != 0 || !scanner.IsTagEnd(23))
                    {
                        break;
                    }

                    // Skips '<' and the 22-character name, so the child parser starts at its '>'
                    // or attributes.
                    scanner.Position += 23;
                    // The list is created on the first match only.
                    if (result.m_SOMEIP_SERVICE_VERSION == null)
                    {
                        result.m_SOMEIP_SERVICE_VERSION = new List<SOMEIP_SERVICE_VERSION>();
                    }

                    bool hasEndTag;
                    result.m_SOMEIP_SERVICE_VERSION.Add(ValreRex.ASLL.SOMEIP_SERVICE_VERSION.FromXmlInternal(scanner, out hasEndTag));
                    // Only a child with a body has its closing tag left to consume.
                    if (hasEndTag)
                    {
                        // Any mismatch in the closing tag throws instead of ending the loop, since
                        // a child's body must close with its own tag.
                        scanner.EnsureFreeMemoryLength(25);
                        if (((long)(*(uint*)(scanner.Buffer + scanner.Position * 2L) ^ 0x002F003Cu) | *(long*)(scanner.Buffer + (scanner.Position + 2) * 2L) ^ 0x0045004D004F0053 | *(long*)(scanner.Buffer + (scanner.Position + 6) * 2L) ^ 0x0053002D00500049 | *(long*)(scanner.Buffer + (scanner.Position + 10) * 2L) ^ 0x0049005600520045 | *(long*)(scanner.Buffer + (scanner.Position + 14) * 2L) ^ 0x0056002D00450043 | *(long*)(scanner.Buffer + (scanner.Position + 18) * 2L) ^ 0x0049005300520045 | (long)(*(uint*)(scanner.Buffer + (scanner.Position + 22) * 2L) ^ 0x004E004Fu)) != 0)
                        {
                            scanner.ThrowUnexpectedEndTag(@"SOMEIP-SERVICE-VERSION");
                        }

                        // Skips the 24 characters just matched, which leaves '>' or trailing
                        // content before the tag close.
                        scanner.Position += 24;
                        if (*(char*)(scanner.Buffer + scanner.Position * 2L) == '>')
                        {
                            scanner.Position++;
                        }
                        else
                        {
                            scanner.SkipToTagClose();
                        }
                    }
                }

                // Shrinks capacity to the count once no more children can be added.
                if (result.m_SOMEIP_SERVICE_VERSION != null)
                {
                    result.m_SOMEIP_SERVICE_VERSION.TrimExcess();
                }

                scanner.Depth--;
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }

            return result;
        }
        #endregion
    }
}
