/*
 * Writes and parses an XML element that holds a list of TLS-CRYPTO-CIPHER-SUITE children, each
 * handled by TLS_CRYPTO_CIPHER_SUITE's own ToXml and FromXml. Writing emits the given tag, every
 * non-null child, then the closing tag. Parsing works on a shared Scanner whose Index,
 * elementCounter and elementStack change in place. The internal FromXml therefore expects the
 * scanner to sit just after the opening tag name, and it leaves the scanner after the children.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES
    {
        #region Properties (1)

        protected List<TLS_CRYPTO_CIPHER_SUITE> m_TLS_CRYPTO_CIPHER_SUITE;

        public List<TLS_CRYPTO_CIPHER_SUITE> TLS_CRYPTO_CIPHER_SUITE { get => m_TLS_CRYPTO_CIPHER_SUITE; set => m_TLS_CRYPTO_CIPHER_SUITE = value; }

        #endregion Properties

        #region Methods (4)

        // Public Methods (2) 

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        public static TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES FromXml(string sXml)
        {
            using (Scanner s = new Scanner(sXml, "TLS-CIPHER-SUITES", false))
            {
                // The root name passed to the scanner is "TLS-CIPHER-SUITES". The end-tag flag is
                // discarded because nothing follows the root here.
                return FromXml(s, out bool bScanEndTag);
            }
        }

        // Internal Methods (2) 

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_TLS_CRYPTO_CIPHER_SUITE != null)
            {
                foreach (TLS_CRYPTO_CIPHER_SUITE vItem in m_TLS_CRYPTO_CIPHER_SUITE)
                {
                    // Null entries are skipped, so a list of [a, null, b] writes two children.
                    if (vItem != null)
                    {
                        vItem.ToXml(sbXml, "TLS-CRYPTO-CIPHER-SUITE", "TLS-CRYPTO-CIPHER-SUITE");
                    }
                }
            }
            sbXml.AddStringOwerFlowCheck("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        internal static unsafe TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES FromXml(Scanner s, out bool bScanEndTag)
        {
            TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES o = new TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES();

            bScanEndTag = true;
            // A '>' (62) means the element has content to scan. Any other character is passed to
            // LessThanSlash, whose result decides whether children are read.
            if ((s.s[s.Index]) == (uint)62)
            {
                s.Index += 1;
            }
            else
            {
                bScanEndTag = s.LessThanSlash();

            }

            if (bScanEndTag)
            {

                s.elementCounter++;
                // The child name is pushed for the loop and popped again after it ends, so the
                // counter stays balanced.
                s.elementStack[s.elementCounter] = "TLS-CRYPTO-CIPHER-SUITE";

                while (true)
                {
                    s.Space();
                    s.EnsureCapacity(25);
                    // "<TLS-CRYPTO-CIPHER-SUITE" is 24 characters, and 25 are ensured before the
                    // comparison. Any other tag ends the loop.
                    if (!s.StringIs("<TLS-CRYPTO-CIPHER-SUITE") || !s.NotEndOfLevel(24))
                    {
                        break;
                    }
                    s.Index += 24;
                    // The list is created only on the first child, so an element with no children
                    // leaves the property null.
                    if (null == o.m_TLS_CRYPTO_CIPHER_SUITE)
                        o.m_TLS_CRYPTO_CIPHER_SUITE = new List<TLS_CRYPTO_CIPHER_SUITE>();
                    o.m_TLS_CRYPTO_CIPHER_SUITE.Add(ValreRex.ASLL.TLS_CRYPTO_CIPHER_SUITE.FromXml(s, out bool bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        s.EnsureCapacity(26);
                        if (!s.StringIs("</TLS-CRYPTO-CIPHER-SUITE"))
                        {
                            s.ScanEndTag("TLS-CRYPTO-CIPHER-SUITE");
                        }
                        // This skips the 25 characters of "</TLS-CRYPTO-CIPHER-SUITE", after which
                        // a '>' must follow.
                        s.Index += 25;
                        if ((s.s[s.Index]) == (uint)62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.GreaterThanMissing();
                        }
                    }
                }
                if (o.m_TLS_CRYPTO_CIPHER_SUITE != null) o.m_TLS_CRYPTO_CIPHER_SUITE.TrimExcess();
                s.elementCounter--;
                s.Space();
            }
            else
            {
                s.Space();
            }
            return o;
        }

        #endregion Methods
    }
}
