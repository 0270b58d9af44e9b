/*
 * Maps a container element holding zero or more CRYPTO-KEY-SLOT children to and from a
 * List<CRYPTO_KEY_SLOT>. WriteElement writes the start tag, passes each non-null entry to its own
 * ToXml, then closes the container. ParseElement loops over the child start tags and lets
 * CRYPTO_KEY_SLOT.ParseElement read each one; it then consumes that child's closing tag itself
 * when one is expected. The list is created only when the first child is found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDERKEY_SLOTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using Licensing;
namespace ValreRex.ASLL
{
	public partial class CRYPTO_PROVIDERKEY_SLOTS
	{
        /// <summary>
        /// Stays null for a container with no children, both by default and after parsing;
        /// WriteElement writes null and empty the same way.
        /// </summary>
        protected List<CRYPTO_KEY_SLOT> m_CRYPTO_KEY_SLOT;
        public List<CRYPTO_KEY_SLOT> CRYPTO_KEY_SLOT
        {
            get
            {
                return m_CRYPTO_KEY_SLOT;
            }
            set
            {
                m_CRYPTO_KEY_SLOT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LicenseGuard.Verify();
            WriteElement(sbXml, sTag);
            sbXml.Append(new char[2]
            {
                '\r',
                '\n'
            });
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag only; child output is not counted here.
            int num = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_CRYPTO_KEY_SLOT != null)
            {
                foreach (CRYPTO_KEY_SLOT item in m_CRYPTO_KEY_SLOT)
                {
                    if (item != null)
                    {
                        // The tag and the type are both passed as "CRYPTO-KEY-SLOT"; null entries
                        // are skipped and produce no output.
                        item.ToXml(sbXml, "CRYPTO-KEY-SLOT", "CRYPTO-KEY-SLOT");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static CRYPTO_PROVIDERKEY_SLOTS FromXml(string sXml)
        {
            LicenseGuard.Verify();
            using (XmlScanner scanner = new XmlScanner(sXml, "KEY-SLOTS", false))
            {
                bool bScanEndTag;
                return ParseElement(scanner, out bScanEndTag);
            }
        }

        internal static unsafe CRYPTO_PROVIDERKEY_SLOTS ParseElement(XmlScanner s, out bool bScanEndTag)
        {
            CRYPTO_PROVIDERKEY_SLOTS cRYPTO_PROVIDERKEY_SLOTS = new CRYPTO_PROVIDERKEY_SLOTS();
            // A bare '>' means children may follow; otherwise ScanStartTagEnd decides, and when it
            // returns false the children loop is skipped.
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag)
            {
                s.Depth++;
                s.ElementStack[s.Depth] = "CRYPTO-KEY-SLOT";
                while (true)
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(17);
                    // "<CRYPTO-KEY-SLOT" is 16 characters and IsNameEnd(16) checks the character
                    // after it, hence the capacity of 17; this rejects a longer name such as
                    // "<CRYPTO-KEY-SLOTS". The loop stops at the first sibling that is not a key
                    // slot, normally the container's end tag, which is left for the caller.
                    if (!Matches(s.Buffer + s.Position, "<CRYPTO-KEY-SLOT") || !s.IsNameEnd(16u))
                    {
                        break;
                    }

                    s.Position += 16u;
                    if (cRYPTO_PROVIDERKEY_SLOTS.m_CRYPTO_KEY_SLOT == null)
                    {
                        cRYPTO_PROVIDERKEY_SLOTS.m_CRYPTO_KEY_SLOT = new List<CRYPTO_KEY_SLOT>();
                    }

                    bool bScanEndTag2;
                    cRYPTO_PROVIDERKEY_SLOTS.m_CRYPTO_KEY_SLOT.Add(ValreRex.ASLL.CRYPTO_KEY_SLOT.ParseElement(s, out bScanEndTag2));
                    // When the child reports no end tag to scan, it is already complete and the
                    // loop moves on to the next sibling.
                    if (!bScanEndTag2)
                    {
                        continue;
                    }

                    // "</CRYPTO-KEY-SLOT" is 17 characters, plus one for the '>' test. Any other
                    // closing name throws through ThrowEndTagMismatch, and SkipToTagEnd skips any
                    // text between the name and '>'.
                    s.EnsureCapacity(18);
                    if (!Matches(s.Buffer + s.Position, "</CRYPTO-KEY-SLOT"))
                    {
                        s.ThrowEndTagMismatch("CRYPTO-KEY-SLOT");
                    }

                    s.Position += 17u;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }

                if (cRYPTO_PROVIDERKEY_SLOTS.m_CRYPTO_KEY_SLOT != null)
                {
                    // Drops spare list capacity once the last child has been added.
                    cRYPTO_PROVIDERKEY_SLOTS.m_CRYPTO_KEY_SLOT.TrimExcess();
                }

                // Depth is restored only on the content path, matching the increment made before
                // the loop.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return cRYPTO_PROVIDERKEY_SLOTS;
        }

        private static unsafe bool Matches(char* p, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
