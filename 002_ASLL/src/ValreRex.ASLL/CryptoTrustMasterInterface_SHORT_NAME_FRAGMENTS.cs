/*
 * Converts a container element that holds a list of SHORT_NAME_FRAGMENT children to and from XML.
 * ToXml writes a start tag, every non-null child, the end tag and a line break. FromXml opens a
 * scanner on a string and hands it to FromXmlInner. FromXmlInner reads consecutive matching child
 * elements into a list it creates only when needed, and stops at the first element that does not
 * match. Parsing reads raw characters from the scanner's buffer, so each read must follow an
 * EnsureCapacity call that covers it.
 */
using ValreRex.Xml.Dialects.File_CryptoTrustMasterInterface_SHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Design.Serialization;
using System.Security.Cryptography.X509Certificates;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Stays null until a child is parsed or the property is set; null entries are skipped when
        /// writing.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            
            get 
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }

            
            set 
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            this.ToXmlInner(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Reserves room for the start tag before appending: a three-character tag reserves 5 + 3 =
        /// 8. A null or empty list still writes both tags.
        /// </summary>
        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nNeedCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint) nNeedCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if(this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(ValreRex.ASLL.SHORT_NAME_FRAGMENT shortNameFragment in this.m_SHORT_NAME_FRAGMENT)
                {
                    if(shortNameFragment!=null)
                    {
                        shortNameFragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed when the using block ends, and the end-tag flag from
        /// FromXmlInner is ignored here.
        /// </summary>
        public static ValreRex.ASLL.CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner xmlScan = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ValreRex.ASLL.CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS.FromXmlInner(xmlScan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Offsets count 2-byte units from the scanner's Position, and there is no bounds check, so
        /// callers must call EnsureCapacity first.
        /// </summary>
        private static unsafe ushort CharAt(global::Native.XmlStreamScanner xmlScan, uint nOffset)
        {
            return *((ushort*)((byte*)xmlScan.Buffer + ((xmlScan.Position + nOffset) * 2ul)));
        }

        /// <summary>
        /// Reads two 2-byte units at once, so the offset plus one must be within the ensured range.
        /// </summary>
        private static unsafe uint UInt32At(global::Native.XmlStreamScanner xmlScan, uint nOffset)
        {
            return *((uint*)((byte*)xmlScan.Buffer + ((xmlScan.Position + nOffset) * 2ul)));
        }

        /// <summary>
        /// Reads four 2-byte units at once, so the offset plus three must be within the ensured
        /// range.
        /// </summary>
        private static unsafe long Int64At(global::Native.XmlStreamScanner xmlScan, uint nOffset)
        {
            return *((long*)((byte*)xmlScan.Buffer + ((xmlScan.Position + nOffset) * 2ul)));
        }

        /// <summary>
        /// When bScanEndTag comes back false, no children are parsed and the object is returned
        /// empty.
        /// </summary>
        internal static ValreRex.ASLL.CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS FromXmlInner(global::Native.XmlStreamScanner xmlScan, out bool bScanEndTag)
        {
            ValreRex.ASLL.CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS S_CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS = new ValreRex.ASLL.CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag=true;
            if(CharAt(xmlScan, 0) == 62)
            {
                xmlScan.Position++;
            }
            else
            {
                bScanEndTag = xmlScan.ScanAttributes();
            }
            if(bScanEndTag)
            {
                // Pushes the child tag name for nested parsing; it is popped again after the loop.
                xmlScan.TagDepth++;
                xmlScan.TagStack[xmlScan.TagDepth] = "SHORT-NAME-FRAGMENT";
                while(true)
                {
                    xmlScan.SkipWhitespace();
                    // The checks below read up to index 20, so 21 units must be available.
                    xmlScan.EnsureCapacity(21);
                    // Compares the candidate tag in bulk. Each wide read has a constant
                    // subtracted, and the differences are OR-ed, so any mismatching unit makes the
                    // result nonzero. IsTagNameEnd(20) rejects longer names that share this
                    // prefix.
                    if(CharAt(xmlScan, 0) != 60 || CharAt(xmlScan, 1) != 83 || (Int64At(xmlScan, 1) - 23081287397408851L | Int64At(xmlScan, 5) - 18296208496590932L | Int64At(xmlScan, 9) - 19703441647796301L | Int64At(xmlScan, 13) - 21673878153658450L | (long)(ulong)(UInt32At(xmlScan, 17) - 5111877u) | (long)(ulong)(uint)(CharAt(xmlScan, 19) - 84)) != 0L || !xmlScan.IsTagNameEnd(20u))
                    {
                        break;
                    }
                    // Skips the 20 units already matched.
                    xmlScan.Position += 20u;
                    if(S_CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                    {
                        S_CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }

                    bool bHasContent;
                    // The child parser consumes its own start tag and content, and reports through
                    // bHasContent whether a closing tag still follows.
                    S_CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInner(xmlScan, out bHasContent));
                    if(bHasContent)
                    {
                        // The closing-tag check reads through index 20. After the Position
                        // advances by 21, index 21 is read, so 22 units are needed.
                        xmlScan.EnsureCapacity(22);
                        // Uses the same subtract-and-OR comparison for the closing tag, and throws
                        // if it differs.
                        if(((long)(ulong)(UInt32At(xmlScan, 0) - 3080252u) | Int64At(xmlScan, 2) - 23081287397408851L | Int64At(xmlScan, 6) - 18296208496590932L | Int64At(xmlScan, 10) - 19703441647796301L | Int64At(xmlScan, 14) - 21673878153658450L | (long)(ulong)(UInt32At(xmlScan, 18) - 5111877u) | (long)(ulong)(uint)(CharAt(xmlScan, 20) - 84)) != 0L)
                        {
                            xmlScan.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT");
                        }
                        xmlScan.Position += 21u;
                        // Consumes the tag's closing character directly when it is present;
                        // otherwise it skips ahead to the tag's close.
                        if(CharAt(xmlScan, 0) == 62)
                        {
                            xmlScan.Position++;
                        }
                        else
                        {
                            xmlScan.SkipToTagClose();
                        }
                    }
                }
                if(S_CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Releases spare capacity left over after the list grew.
                    S_CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                xmlScan.TagDepth--;
                xmlScan.SkipWhitespace();
            }
            else
            {
                xmlScan.SkipWhitespace();
            }
            // When no child matched, the returned object's list stays null.
            return S_CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS;
        }
    }
}
