/*
 * Converts a list of SOMEIP_SERVICE_VERSION entries to and from XML text. ToXml writes the tag
 * given by the caller and hands each non-null entry to the entry's own ToXml. FromXml reads
 * consecutive SOMEIP-SERVICE-VERSION children from a shared XmlScanHelper whose position and depth
 * it moves forward, then leaves them for the caller. The list stays null when no child is read.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS
    {
        /// <summary>
        /// Stays null until the parser meets the first child, so a parsed empty element and one
        /// never filled both give null.
        /// </summary>
        protected List<SOMEIP_SERVICE_VERSION> m_SOMEIP_SERVICE_VERSION;

        public List<SOMEIP_SERVICE_VERSION> SOMEIP_SERVICE_VERSION
        {
            get
            {
                return m_SOMEIP_SERVICE_VERSION;
            }
            set
            {
                m_SOMEIP_SERVICE_VERSION = value;
            }
        }

        /// <summary>
        /// Adds CRLF after the closing tag, so a parent that calls this for each item puts every
        /// item on its own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            this.__ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Room for the opening tag only, for example 5 + 20 = 25 when the tag is
            // "BLACKLISTED-VERSIONS"; the children make their own requests.
            int capacity = 5 + sTag.Length;
            sbXml.ASSURE((uint)capacity);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and an empty list both write just the opening and closing tags, and any
            // null entry is skipped.
            if (!(SOMEIP_SERVICE_VERSION is null))
            {
                foreach (SOMEIP_SERVICE_VERSION x in SOMEIP_SERVICE_VERSION)
                {
                    if (!(x is null))
                    {
                        x.ToXml(sbXml, "SOMEIP-SERVICE-VERSION", "SOMEIP-SERVICE-VERSION");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS FromXml(string sXml)
        {
            Guard.Check();
            // The scanner is disposed when the using block ends, and the end-tag flag from the
            // inner overload is ignored.
            using (XmlScanHelper xml = new XmlScanHelper(sXml, "BLACKLISTED-VERSIONS", false))
            {
                return FromXml(xml, out bool bDummyq);
            }
        }

        /// <summary>
        /// Returns with s.Pos past this element's content; bScanEndTag tells the caller whether a
        /// closing tag is still left to consume.
        /// </summary>
        internal static unsafe CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS FromXml(XmlScanHelper s, out bool bScanEndTag)
        {
            CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS x = new CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS();
            bScanEndTag = true;
            // A '>' here means the start tag is open and children may follow; any other character
            // is left for FirstChildElementIsEndTag to decide.
            if (*(ushort*)(s.Ptr + s.Pos) == 0x3e/* >*/)
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.FirstChildElementIsEndTag();
            }
            if (bScanEndTag)
            {
                // The child name goes on FileElementStack at the next depth, and the depth is
                // lowered again after the loop, so the stack is balanced on a normal return.
                s.deep++;
                s.FileElementStack[s.deep] = "SOMEIP-SERVICE-VERSION";
                for (;;)
                {
                    s.HandleWhitespaces();
                    s.ASSURE(24);
                    // Each difference is zero only when its chunk equals its constant, so the OR
                    // is zero only if every chunk matches; CONTINUE is checked last.
                    if (*(ushort*)(s.Ptr + s.Pos) == 0x3c/* <*/ && *(ushort*)(s.Ptr + (s.Pos + 1u)) == 83/* S*/
                        && (((*(long*)(s.Ptr + (s.Pos + 1u)) - 19422104110694483L)
                        | (*(long*)(s.Ptr + (s.Pos + 5u)) - 23362616345755721L)
                        | (*(long*)(s.Ptr + (s.Pos + 9u)) - 20548042672439365L)
                        | (*(long*)(s.Ptr + (s.Pos + 13u)) - 24207041275166787L)
                        | (*(long*)(s.Ptr + (s.Pos + 17u)) - 20548029787537477L)
                        | (*(uint*)(s.Ptr + (s.Pos + 21u)) - 5111887u)) == 0) && s.CONTINUE(23))
                    {
                        s.Pos += 23;
                        if (x.m_SOMEIP_SERVICE_VERSION is null)
                        {
                            x.m_SOMEIP_SERVICE_VERSION = new List<SOMEIP_SERVICE_VERSION>();
                        }
                        x.m_SOMEIP_SERVICE_VERSION.Add(ValreRex.ASLL.SOMEIP_SERVICE_VERSION.FromXml(s, out bool bDummy15));
                        // The child asks for its closing tag to be consumed here; when the text at
                        // Pos does not match, SkipEndTag is called, then Pos moves past the
                        // closing-tag text and up to its '>'.
                        if (bDummy15)
                        {
                            s.ASSURE(25);
                            if (((*(uint*)(s.Ptr + (s.Pos + 0u)) - 3080252u)
                            | (*(long*)(s.Ptr + (s.Pos + 2u)) - 19422104110694483L)
                            | (*(long*)(s.Ptr + (s.Pos + 6u)) - 23362616345755721L)
                            | (*(long*)(s.Ptr + (s.Pos + 10u)) - 20548042672439365L)
                            | (*(long*)(s.Ptr + (s.Pos + 14u)) - 24207041275166787L)
                            | (*(long*)(s.Ptr + (s.Pos + 18u)) - 20548029787537477L)
                            | (*(uint*)(s.Ptr + (s.Pos + 22u)) - 5111887u)) != 0)
                            {
                                s.SkipEndTag("SOMEIP-SERVICE-VERSION");
                            }
                            s.Pos += 24;
                            if (*(ushort*)(s.Ptr + s.Pos) == 0x3e/* >*/)
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.SkipToEndOfTag();
                            }
                        }
                        continue;
                    }
                    break;
                }
                // TrimExcess is called after the last Add, so the list keeps no spare capacity.
                if (!(x.m_SOMEIP_SERVICE_VERSION is null))
                {
                    x.m_SOMEIP_SERVICE_VERSION.TrimExcess();
                }
                s.deep--;
                s.HandleWhitespaces();
            }
            else
            {
                s.HandleWhitespaces();
            }
            return x;
        }
    }
}
