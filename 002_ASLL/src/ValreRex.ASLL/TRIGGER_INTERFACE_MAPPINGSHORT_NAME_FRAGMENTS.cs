/*
 * Writes and reads an XML element that holds a repeatable sequence of SHORT-NAME-FRAGMENT children
 * kept in a list. ToXml checks the schema version and ToXmlInt writes the start tag, each non-null
 * fragment through its own writer, and the end tag. FromXml opens a scanner on a string and
 * FromXmlInt finishes the start tag, then parses fragments one after another until the next tag is
 * not a fragment. The closing tag of this element is left to the caller.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Fragments in document order; null when none were parsed or set.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; 

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.ASLL.AutosarSchemaVersionSelect.CheckSchemaVersion();
            ToXmlInt(sbXml, sTag);
            sbXml.WriteCharsUnsafe('\r', '\n');
        }

        internal void ToXmlInt(XmlStreamWriter sbXml, string sTag)
        {
            // For "SHORT-NAME-FRAGMENTS" (20 chars) this reserves 25 for '<', the tag, '>' and CR
            // LF, which need 24.
            int iPreLen = 5 + sTag.Length;

            sbXml.IncreaseFreeSpace((uint)iPreLen);
            sbXml.WriteCharUnsafe('<'); sbXml.WriteStringUnsafe(sTag); sbXml.WriteCharsUnsafe('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Null list entries are skipped, not written as empty elements.
                    if (o_SHORT_NAME_FRAGMENT != null)
                    {
                        o_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ValreRex.ASLL.AutosarSchemaVersionSelect.CheckSchemaVersion();
            using (XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXmlInt(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner just past the start tag name; bScanEndTag tells the caller whether a
        /// closing tag follows the content.
        /// </summary>
        internal static TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInt(XmlStreamReader s, out bool bScanEndTag)
        {
            TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS instance = new TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.Buf[s.m_uiScanPosition] == '>')
            {
                s.m_uiScanPosition++;
            }
            else
            {
                bScanEndTag = s.ScanTagCloseEndOfTag();
            }

            if (bScanEndTag)
            {
                //
                // Iterate over DAT_CONTAINER_ELEMENT, "SHORT-NAME-FRAGMENT"
                //
                s.m_uiTagStackIndex++;
                // Only one child tag is possible, so its name is pushed once for the whole loop
                // and popped after it.
                s.m_asTagStack[s.m_uiTagStackIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpaces();

                    // 21 covers "<SHORT-NAME-FRAGMENT" (20 chars) plus the character
                    // IsEndOfTagName checks; index 1 is tested for 'S' before the full comparison.
                    s.ThrowExceptionOnInsufficientLength(21);
                    if (s.Buf[s.m_uiScanPosition] == '<' &&
                        s.Buf[s.m_uiScanPosition + 1] == 'S' && s.SubstringEqualsUnsafe(1, "SHORT-NAME-FRAGMENT") && s.IsEndOfTagName(20))
                    {
                        s.m_uiScanPosition += 20;

                        //
                        // Handle DAT_CONTAINER_ELEMENT, "SHORT-NAME-FRAGMENT"
                        //
                        if (instance.m_SHORT_NAME_FRAGMENT == null)
                        {
                            instance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        // The child parser consumes the fragment's own start tag and content; its
                        // flag says whether a closing tag remains.
                        instance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInt(s, out bool bScanEndTag_SHORT_NAME_FRAGMENT));
                        if (bScanEndTag_SHORT_NAME_FRAGMENT)
                        {
                            s.ThrowExceptionOnInsufficientLength(22);
                            // Unless the 21-char "</SHORT-NAME-FRAGMENT" is found literally,
                            // ScanStringUnsafe handles the text before the 21-char skip below.
                            if (!s.SubstringEqualsUnsafe(0, "</SHORT-NAME-FRAGMENT"))
                            {
                                s.ScanStringUnsafe("SHORT-NAME-FRAGMENT");
                            }

                            s.m_uiScanPosition += 21;

                            if (s.Buf[s.m_uiScanPosition] == '>')
                            {
                                s.m_uiScanPosition++;
                            }
                            else
                            {
                                s.ScanEndTagClose();
                            }
                        }
                    }
                    else
                    {
                        // Any other tag ends the sequence, so fragments must be contiguous.
                        break;
                    }
                }

                if (instance.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Removes capacity left over from list growth.
                    instance.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.m_uiTagStackIndex--;

                // Positions the scanner at the next tag for the caller.
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }

            return instance;
        }
    }
}
