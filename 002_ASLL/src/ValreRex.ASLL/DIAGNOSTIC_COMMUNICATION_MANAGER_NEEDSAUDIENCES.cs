/*
 * Converts a list of audience values to and from XML. WriteXml writes the opening tag, then each
 * non-null item through its own ToXml, then the closing tag; ToXml adds one more line break. On
 * input, the internal FromXml reads repeated child elements from a shared scanner, advancing its
 * index and using its tag stack. It hands each child to DIAGNOSTIC_AUDIENCE_ENUM.GetFromXml and
 * stops when a different tag appears.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES
    {
        /// <summary>
        /// Parsing leaves this null when no child element is found, so a parsed element with no
        /// children yields null rather than an empty list.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get
            {
                return m_AUDIENCE;
            }
            set
            {
                m_AUDIENCE = value;
            }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF; a 9-character tag reserves 14.
            int cbNeed = 5 + sTag.Length;
            sbXml.Ensure((uint)cbNeed);
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
            // A null list and an empty list both produce only the opening and closing tags.
            if (m_AUDIENCE!=null)
            {
                foreach (DIAGNOSTIC_AUDIENCE_ENUM o in m_AUDIENCE)
                {
                    if (o != null)
                    {
                        o.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                    }
                }
            }
            sbXml.Append('<', '/'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
        }
        public static DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES FromXml(string sXml)
        {
            using (XmlParser s = new XmlParser(sXml, "AUDIENCES", false ))
            { 
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag); 
            }
        }
        /// <summary>
        /// The out flag tells the caller whether it must still match the closing tag, the same
        /// contract this method applies to x in the child call below.
        /// </summary>
        internal static unsafe DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES FromXml(XmlParser s, out bool bScanEndTag)
        {
            DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES o = new DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES();
            bScanEndTag = true;
            // An immediate '>' closes the opening tag; otherwise FindXmlTagEnd finds its end, and
            // a false result means no children are read.
            if (s.s[s.index] == '>')
            {
                s.index++;
            }
            else
            {
                bScanEndTag= s.FindXmlTagEnd();
            }
            if (bScanEndTag)
            {
                // Pushed here and popped after the loop, so the stack depth stays balanced for the
                // enclosing parse.
                s.iTagStackCount++;
                s.TagStack[s.iTagStackCount] = "AUDIENCE";
                while (true)
                {
                    s.EmptyBufferValues();
                    // Ten readable characters cover the nine tested below plus the one
                    // IsTagNameEnd checks.
                    s.Ensure(10);
                    // Compares several characters at a time by reading them as 8-byte words
                    // against fixed constants, with '<' required first; IsTagNameEnd rejects a
                    // longer name that shares this prefix.
                    if ( *(long*)(s.s + s.index + 1) == 20547965363224641 &&
                                       *(long*)(s.s + s.index + 5) == 19422061160955973 &&
                                       *(ushort*)(s.s+ s.index) == '<' &&
                                       *(ushort*)(s.s + s.index + 1) == 65UL &&
                                       s.IsTagNameEnd(9)
                    )
                    {
                        {
                            s.index += 9;
                            if (o.m_AUDIENCE == null)
                            {
                                o.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                            }
                            bool x;
                            o.m_AUDIENCE.Add(ValreRex.ASLL.DIAGNOSTIC_AUDIENCE_ENUM.GetFromXml(s, out x));
                            // When x is true, the child's closing tag is still to be read here.
                            if (x)
                            {
                                s.Ensure(11);
                                // Any text other than the expected ten-character closing tag
                                // throws.
                                if (!(*(uint*)(s.s + s.index) == 3080252UL &&
                                                                   *(long*)(s.s + s.index + 2) == 20547965363224641 &&
                                                                   *(long*)(s.s + s.index + 6) == 19422061160955973
                             )
                            )
                                    s.ThrowXmlExceptionUnexpectedTag("AUDIENCE");
                                s.index += 10;
                                if (s.s[s.index] == '>')
                                {
                                    s.index++;
                                }
                                else
                                {
                                    s.ScanElementEnd();
                                }
                            }
                        }
                        continue;
                    }
                    // The first non-matching tag ends the list and stays unconsumed for the
                    // caller.
                    break;
                }
                if (o.m_AUDIENCE != null)
                {
                    o.m_AUDIENCE.TrimExcess();
                }

                s.iTagStackCount--;

                s.EmptyBufferValues();
            }
            else
            {
                s.EmptyBufferValues();
            }
            return o;
        }
    }
}
