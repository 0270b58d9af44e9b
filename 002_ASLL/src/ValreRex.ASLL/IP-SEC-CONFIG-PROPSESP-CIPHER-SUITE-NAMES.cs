/*
 * Reads and writes an XML element whose children are a repeated ESP-CIPHER-SUITE-NAME list of
 * STRING values. ToXml runs a guard check, then m__ToXml writes the open tag, each child and the
 * end tag. Reading starts from a whole string or from a scanner placed just past the element's tag
 * name. It shares the scanner's Position, Depth and TagStack with STRING.FromXml, so each step
 * must leave Position right after what it consumed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES

    public partial class IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES
    {
        #region Members

        /// <summary>
        /// Stays null when no child is read, and the writer then emits an empty element.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.STRING> m_ESP_CIPHER_SUITE_NAME;

        #endregion Members

        #region Properties

        public System.Collections.Generic.List<ValreRex.ASLL.STRING> ESP_CIPHER_SUITE_NAME
        {
            get { return this.m_ESP_CIPHER_SUITE_NAME; }
            set { this.m_ESP_CIPHER_SUITE_NAME = value; }
        }

        #endregion Properties

        #region Functions

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.Toolbox.DevTools.Guard.Check();
            m__ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');

            return;
        }

        internal void m__ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Covers '<', the tag, '>' and the CRLF written next, plus one spare char.
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_ESP_CIPHER_SUITE_NAME != null)
            {
                foreach (var ce in m_ESP_CIPHER_SUITE_NAME)
                {
                    // Null entries are skipped, so a read-back list can be shorter than the
                    // written one.
                    if (ce != null)
                    {
                        ce.ToXml(sbXml, "ESP-CIPHER-SUITE-NAME", "STRING");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);

            return;
        }

        public static IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES FromXml(string sXml)
        {
            ValreRex.Toolbox.DevTools.Guard.Check();
            using (var sr = new global::Native.XmlStreamScanner(sXml, "ESP-CIPHER-SUITE-NAMES", false))
            {
                // The end-tag flag is dropped; callers get only the object.
                var x = FromXml(sr, out bool bScanEndTag);
                return x;
            }
        }

        private static unsafe bool MatchesAt(XmlStreamReader s, string text)
        {
            // Position counts chars from the buffer start; returns false at the first mismatch,
            // and true for empty text.
            char* p = (char*)(void*)s.Buffer + s.Position;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                    return false;
            }
            return true;
        }

        internal static unsafe ValreRex.ASLL.IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            ValreRex.ASLL.IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES x = new ValreRex.ASLL.IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES();

            bScanEndTag = true;

            if (MatchesAt(s, ">"))
            {
                s.Position++;
            }
            else
            {
                // Attributes are not kept; child content is parsed only when this returns true.
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }

            if (bScanEndTag == true)
            {
                s.Depth++;
                s.TagStack[s.Depth] = "ESP-CIPHER-SUITE-NAME";
                while (true)
                {
                    s.SkipWhitespace();
                    // 23 chars: the 22 of "<ESP-CIPHER-SUITE-NAME" plus one, so IsTagNameEnd can
                    // reject a longer name that merely starts the same way.
                    s.EnsureCapacity(23u);
                    // The loop ends at the first other tag, such as the parent's end tag, which is
                    // left for the caller to consume.
                    if (!MatchesAt(s, "<ESP-CIPHER-SUITE-NAME") || !s.IsTagNameEnd(22u))
                        break;
                    s.Position += 22u;
                    if (x.m_ESP_CIPHER_SUITE_NAME == null)
                    {
                        x.m_ESP_CIPHER_SUITE_NAME = new System.Collections.Generic.List<ValreRex.ASLL.STRING>();
                    }

                    bool bOk;
                    var xx = ValreRex.ASLL.STRING.FromXml(s, out bOk);
                    // The item is added even when bOk is false; only when bOk is true is there a
                    // closing tag to consume.
                    x.m_ESP_CIPHER_SUITE_NAME.Add(xx);
                    if (bOk == true)
                    {
                        // 24 chars: the 23 of "</ESP-CIPHER-SUITE-NAME" plus the char after it.
                        s.EnsureCapacity(24u);
                        if (!MatchesAt(s, "</ESP-CIPHER-SUITE-NAME"))
                            s.ThrowUnexpectedEndTag("ESP-CIPHER-SUITE-NAME");
                        s.Position += 23u;
                        if (MatchesAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                if (x.m_ESP_CIPHER_SUITE_NAME != null) x.m_ESP_CIPHER_SUITE_NAME.TrimExcess();
                // Undoes the increment made before the loop, so the caller's TagStack level is
                // current again.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return x;
        }

        #endregion Functions
    }

    #endregion IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES
}
