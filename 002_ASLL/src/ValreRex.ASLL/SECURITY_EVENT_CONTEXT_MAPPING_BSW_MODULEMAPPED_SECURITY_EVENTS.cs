/*
 * Reads and writes a MAPPED-SECURITY-EVENTS element as a list of SECURITY-EVENT-CONTEXT-PROPS
 * children. FromXml walks a shared scanner, hands each child element to
 * SECURITY_EVENT_CONTEXT_PROPS.FromXml, and then consumes that child's closing tag itself. ToXml
 * writes the opening tag, lets each child write itself, and can leave the element open for the
 * caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so a null list means no children and ToXml
        /// writes none.
        /// </summary>
        protected List<SECURITY_EVENT_CONTEXT_PROPS> m_SECURITY_EVENT_CONTEXT_PROPS = null;


        public List<SECURITY_EVENT_CONTEXT_PROPS> SECURITY_EVENT_CONTEXT_PROPS
        {
            get
            {
                return m_SECURITY_EVENT_CONTEXT_PROPS;
            }
            set
            {
                m_SECURITY_EVENT_CONTEXT_PROPS = value;
            }
        }


        #region ToXml
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml(sbXml, sTag, true);

            sbXml.Append("\x000D\x000A");
        }


        /// <summary>
        /// With bXmlClose false the element is left open, so the caller can append more content
        /// before closing it.
        /// </summary>
        internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bXmlClose)
        {
            // length arguments:
            //   5 = length('<' + "X" + ">\x000D\x000A")
            int nLength = 5 + sTag.Length;

            // Reserves room for the opening tag before appending it; for the tag "ABC" this is 5 +
            // 3 = 8 characters.
            sbXml.Expand((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\x000D', '\x000A');

            if (m_SECURITY_EVENT_CONTEXT_PROPS != null)
            {
                foreach (SECURITY_EVENT_CONTEXT_PROPS o in m_SECURITY_EVENT_CONTEXT_PROPS)
                {
                    // Null entries in the list are skipped rather than written.
                    o?.ToXml(sbXml, "SECURITY-EVENT-CONTEXT-PROPS", "SECURITY-EVENT-CONTEXT-PROPS");
                }
            }

            if (bXmlClose)
            {
                sbXml.AppendXmlClose(sTag);
            }
        }
        #endregion


        #region FromXml
        public static SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS FromXml(string sXml)
        {
            using (XmlScanner scanner = new XmlScanner(sXml, "MAPPED-SECURITY-EVENTS", false))
            {
                // The end-tag flag is discarded because this entry point returns once the root
                // element is read.
                return FromXml(scanner, out _);
            }
        }


        internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS r = new SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS();
            bScanEndTag = true;

            // A bare '>' is consumed directly; otherwise ScanTagEnd reads the rest of the tag, and
            // its result decides whether child content is parsed at all.
            if (s.CharBuffer[s.Pos] == '>')
            {
                ++s.Pos;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }

            if (bScanEndTag)
            {
                // Pushes the child tag name for the length of the loop; it is popped again after
                // the loop.
                s.ContextLen++;
                s.saTagStack[s.ContextLen] = "SECURITY-EVENT-CONTEXT-PROPS";
                while (true)
                {
                    s.SkipBlanksAndComments();
                    // The opening tag prefix is 29 characters, so 30 also covers the character
                    // after it.
                    s.EnsureBuffer(30);

                    // The loop stops at the first content that is not this child element.
                    if (s.CompareTo("<SECURITY-EVENT-CONTEXT-PROPS") && s.CanAdvance(29))
                    {
                        s.Pos += 29;

                        if (r.m_SECURITY_EVENT_CONTEXT_PROPS == null)
                        {
                            r.m_SECURITY_EVENT_CONTEXT_PROPS = new List<SECURITY_EVENT_CONTEXT_PROPS>();
                        }
                        // The child parser consumes the child's attributes and content, and it
                        // reports whether a closing tag still follows.
                        r.m_SECURITY_EVENT_CONTEXT_PROPS.Add(ValreRex.ASLL.SECURITY_EVENT_CONTEXT_PROPS.FromXml(s, out bool bChildEndTag));

                        if (bChildEndTag)
                        {
                            // 31 covers the 30-character closing tag prefix plus the character
                            // checked for '>' below.
                            s.EnsureBuffer(31);
                            if (!s.CompareTo("</SECURITY-EVENT-CONTEXT-PROPS"))
                            {
                                s.ScanEndTag("SECURITY-EVENT-CONTEXT-PROPS");
                            }
                            s.Pos += 30;

                            if (s.CharBuffer[s.Pos] == '>')
                            {
                                ++s.Pos;
                            }
                            else
                            {
                                s.ScanTagEnd();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                if (r.m_SECURITY_EVENT_CONTEXT_PROPS != null)
                {
                    // Drops unused list capacity once all children have been read.
                    r.m_SECURITY_EVENT_CONTEXT_PROPS.TrimExcess();
                }
                s.ContextLen--;
                s.SkipBlanksAndComments();
            }
            else
            {
                s.SkipBlanksAndComments();
            }

            // An element with no children still yields an object, whose list is null.
            return r;
        }
        #endregion
    }
}
