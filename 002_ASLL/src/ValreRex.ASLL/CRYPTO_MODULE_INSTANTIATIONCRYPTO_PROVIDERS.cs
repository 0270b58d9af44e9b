/*
 * Writes and reads a container element holding a list of CRYPTO_PROVIDER children. ToXml emits the
 * start tag, each non-null child and the end tag, then a CRLF. FromXml wraps the string in a
 * scanner and delegates to the internal overload, which reads the scanner's buffer through raw
 * pointers. That overload raises the scanner's nest level and records the child tag while reading
 * children, then lowers it, so the scanner state stays balanced for the caller.
 */
using XmlStringProcessor = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_MODULE_INSTANTIATIONCRYPTO_PROVIDERS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class CRYPTO_MODULE_INSTANTIATIONCRYPTO_PROVIDERS
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned.
        /// </summary>
        protected List<CRYPTO_PROVIDER> m_CRYPTO_PROVIDER;

        public List<CRYPTO_PROVIDER> CRYPTO_PROVIDER
        {
            get
            {
                return m_CRYPTO_PROVIDER;
            }
            set
            {
                m_CRYPTO_PROVIDER = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();

            ToXmlInternal(sbXml, sTag);
            
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            //Expected at least the area for the start and end tags:
            // <sTag></sTag> 
            int capacityEstimate = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)capacityEstimate);
            //Add the start Tag. capacity =  3 + sTag.Length
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // With a null list only the start and end tags are written.
            if (m_CRYPTO_PROVIDER != null)
            {
                foreach (CRYPTO_PROVIDER var in m_CRYPTO_PROVIDER)
                {
                    // Null entries are skipped, so they produce no output.
                    if (var != null)
                    {
                        var.ToXml(sbXml, "CRYPTO-PROVIDER", "CRYPTO-PROVIDER");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static CRYPTO_MODULE_INSTANTIATIONCRYPTO_PROVIDERS FromXml(string sXml)
        {
            RuntimeGuard.Check();

            using (XmlStringProcessor s = new XmlStringProcessor(sXml, "CRYPTO-PROVIDERS", false))
            {
              // The end-tag flag is not needed at top level and is discarded.
              bool bBla;
              return FromXml(s, out bBla);
            }
        }

        internal static unsafe CRYPTO_MODULE_INSTANTIATIONCRYPTO_PROVIDERS FromXml(
                                        XmlStringProcessor s, out bool bScanEndTag)
        {
            CRYPTO_MODULE_INSTANTIATIONCRYPTO_PROVIDERS a = new CRYPTO_MODULE_INSTANTIATIONCRYPTO_PROVIDERS();
            bScanEndTag = true;
            // At '>' the element has content; otherwise ScanEndTag decides, and a false result
            // skips child parsing entirely.
            if (*(ushort*)(s.m_pStart + s.m_nCurrent) == (ushort)'>')
            {
                s.m_nCurrent += 1;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                s.nest++;
                // Records the tag name expected at the new nest depth.
                s.nestTag[s.nest] = "CRYPTO-PROVIDER";

                while (true)
                {
                    s.SkipWhiteSpace();
                    // 17 units cover the 16-character "<CRYPTO-PROVIDER" prefix plus one more
                    // position read by IsTagNameEnd(16).
                    s.EnsureAvailableBuffer(17);
                    if (Matches((ushort*)(s.m_pStart + s.m_nCurrent), "<CRYPTO-PROVIDER") && s.IsTagNameEnd(16))
                    {
                        // Only the prefix is consumed; the child parser continues from its
                        // attributes or '>'.
                        s.m_nCurrent += 16;
                        if (a.m_CRYPTO_PROVIDER == null)
                            a.m_CRYPTO_PROVIDER = new List<CRYPTO_PROVIDER>();
                        bool bBla;
                        a.m_CRYPTO_PROVIDER.Add(ValreRex.ASLL.CRYPTO_PROVIDER.FromXml(s, out bBla));
                        // True means the child had content and its closing tag must still be
                        // consumed here.
                        if (bBla)
                        {
                            // 18 units cover the 17-character "</CRYPTO-PROVIDER" plus the
                            // following '>'.
                            s.EnsureAvailableBuffer(18);
                            if (!Matches((ushort*)(s.m_pStart + s.m_nCurrent), "</CRYPTO-PROVIDER"))
                            {
                                s.ActivePath("CRYPTO-PROVIDER");
                            }
                            // The offset advances by 17 even after a mismatch was handled above.
                            s.m_nCurrent += 17;
                            if (*(ushort*)(s.m_pStart + s.m_nCurrent) == (ushort)'>')
                            {
                                s.m_nCurrent += 1;
                            }
                            else
                            {
                                s.EnsureWithinRange();
                            }
                        }
                    }
                    else
                    {
                        // Anything other than a child start tag ends the list, leaving the
                        // container's end tag for the caller.
                        break;
                    }
                }
                // Drops spare capacity once the list size is final.
                if (a.m_CRYPTO_PROVIDER != null)
                    a.m_CRYPTO_PROVIDER.TrimExcess();
                s.nest--;
                s.SkipWhiteSpace();
            }
            else
            {
                 s.SkipWhiteSpace();
            }
            return a;
        }

        /// <summary>
        /// Compares UTF-16 code units against text one by one, without bounds checks, so the caller
        /// must first make text.Length units available.
        /// </summary>
        private static unsafe bool Matches(ushort* p, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                    return false;
            }
            return true;
        }
    }
}
