/*
 * Writes and parses an XML element that holds an ordered list of SHORT-NAME-FRAGMENT children.
 * ToXml writes the open tag, passes each non-null item to its own ToXml, closes the tag and
 * appends CR LF, while WriteXml leaves out that final line break. FromXml wraps a string in a
 * scanner and calls ReadXml, which starts just after the element name and reads children until the
 * next content is not a SHORT-NAME-FRAGMENT start tag. The list stays null when no child is read.
 */
using ValreRex.Xml.Dialects.File_VLAN_CONFIG_SHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    //
    // VLAN-CONFIG-SHORT-NAME-FRAGMENTS
    //
    public partial class VLAN_CONFIGSHORT_NAME_FRAGMENTS
    {
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.Toolbox.DevTools.Guard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        } // ToXml

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            sbXml.EnsureCapacity((uint)(sTag.Length + 5));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list writes an empty element, and null entries are skipped, so a list of only
            // nulls writes the same output as an empty one.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var s in m_SHORT_NAME_FRAGMENT)
                {
                    if (s != null)
                    {
                        s.ToXml(sbXml, "SHORT-NAME-FRAGMENT"
                                          , "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        } // WriteXml

        public static VLAN_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ValreRex.Toolbox.DevTools.Guard.Check();
            // The second result of ReadXml, which says whether content followed, is not needed
            // here and is discarded.
            using (var tr = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return ReadXml(tr, out _);
        } // FromXml

        /// <summary>
        /// Reads the buffer directly with no bounds check, so each caller first calls
        /// EnsureCapacity for at least sText.Length characters.
        /// </summary>
        private static unsafe bool MatchesAt(global::Native.XmlStreamScanner tr, string sText)
        {
            char* p = tr.Buffer + tr.Position;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        } // MatchesAt

        internal static unsafe VLAN_CONFIGSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner tr, out bool bScanEndTag)
        {
            VLAN_CONFIGSHORT_NAME_FRAGMENTS retVal = new VLAN_CONFIGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right away means the element has no attributes. Otherwise ReadAttributes
            // decides whether child content follows, and a false result takes the empty-element
            // branch.
            if (tr.Buffer[tr.Position] == '>')
            {
                tr.Position++;
            }
            else
            {
                bScanEndTag = tr.ReadAttributes();
            }

            if (bScanEndTag)
            {
                tr.Depth++;
                tr.TagStack[tr.Depth] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    tr.SkipWhitespace();
                    // 21 covers the 20 characters of "<SHORT-NAME-FRAGMENT" plus the one at offset
                    // 20 that IsNameEnd checks, so a longer name such as "<SHORT-NAME-FRAGMENTS"
                    // does not match.
                    tr.EnsureCapacity(21);
                    // Any other element or an end tag ends the loop and is left unread for the
                    // caller.
                    if (!MatchesAt(tr, "<SHORT-NAME-FRAGMENT") || !tr.IsNameEnd(20u))
                    {
                        break;
                    }
                    tr.Position += 20u;
                    if (retVal.m_SHORT_NAME_FRAGMENT == null)
                    {
                        retVal.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool b;
                    retVal.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(tr, out b));
                    if (b) // Read end tag
                    {
                        // 22 covers the 21 characters of "</SHORT-NAME-FRAGMENT" plus the next
                        // character tested for '>'.
                        tr.EnsureCapacity(22);
                        if (!MatchesAt(tr, "</SHORT-NAME-FRAGMENT"))
                        {
                            tr.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        tr.Position += 21u;
                        if (tr.Buffer[tr.Position] == '>')
                        {
                            tr.Position++;
                        }
                        else
                        {
                            // Anything between the name and '>', such as whitespace, is skipped.
                            tr.SkipToTagEnd();
                        }
                    }
                }
                if (retVal.m_SHORT_NAME_FRAGMENT != null)
                {
                    retVal.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                tr.Depth--;
                tr.SkipWhitespace();
            }
            else // Empty element
            {
                tr.SkipWhitespace();
            }
            return retVal;
        } // ReadXml
    } // VLAN_CONFIGSHORT_NAME_FRAGMENTS
}
