/*
 * Reads and writes a wrapper element that holds a repeated list of SHORT-NAME-FRAGMENT children;
 * LIN_SLAVE_CONFIG_IDENT uses it for its SHORT-NAME-FRAGMENTS child. WriteXml emits the opening
 * tag, each non-null item through that item's ToXml, and then the closing tag. FromXml skips any
 * attributes on the wrapper. It then loops while the next start tag is SHORT-NAME-FRAGMENT, hands
 * each item to SHORT_NAME_FRAGMENT.FromXml and checks that item's closing tag. It stops at the
 * first content that does not match and leaves pos there for the caller's end-tag check.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_SLAVE_CONFIG_IDENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

    public class LIN_SLAVE_CONFIG_IDENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first fragment is parsed, so a wrapper read with no items has a null
        /// list, not an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
		/// Write to Xml
		/// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
			// Only the opening tag is estimated: '<', sTag, '>' and CRLF need sTag.Length+4. For
			// "SHORT-NAME-FRAGMENTS" that is 24, and 25 is reserved.
			int nLen = 5 + sTag.Length;
            sbXml.ReserveCapacity((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);

            sbXml.Append('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they do not survive a write and read back. The
                    // order of the other items is kept.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

		    sbXml.Append("</", sTag, '>');

		}
		
        /// <summary>
		/// Read From Xml
		/// </summary>
        static public LIN_SLAVE_CONFIG_IDENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            bool bScanEndTag;
            
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Called with pos just past the wrapper's name. bScanEndTag tells the caller whether
        /// content followed and a closing tag must be read.
        /// </summary>
        static internal unsafe LIN_SLAVE_CONFIG_IDENTSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            LIN_SLAVE_CONFIG_IDENTSHORT_NAME_FRAGMENTS o = new LIN_SLAVE_CONFIG_IDENTSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A bare '>' means the wrapper has no attributes and content follows. Otherwise
            // ScanEndTagAndIgnoreAttributes skips the attributes, and a false result means a
            // self-closed wrapper whose list stays null.
            if (*(UInt16*)(s.pArr + s.pos * 2) == 62/*>*/)
            {
                /* No Attributes */
                s.pos += 1;
            }
            else
            {
                /* Ignore attributes */
                bScanEndTag = s.ScanEndTagAndIgnoreAttributes();
            }

            if (bScanEndTag)
            {
                s.nPathLen++;
                // The path entry is set once for the whole loop because every item has the same
                // name.
                s.m_arrPath[s.nPathLen] = "SHORT-NAME-FRAGMENT";

                for (;;)
                {
                    /* Whitespace handling */
                    s.ScanWhitespaces();

                    /* Check for match */
                    s.ReserveRead(21); // weil das max laenge ist was wir betrachten
                    // Matches the 20-character "<SHORT-NAME-FRAGMENT". '<' and the first name
                    // character are tested directly; the rest goes through overlapping packed
                    // reads XORed with constants and ORed, so any differing character makes the
                    // result nonzero.
                    if ((*(UInt16*)(s.pArr + s.pos * 2) == 60/*<*/
                        && *(UInt16*)(s.pArr + (s.pos + 1) * 2) == 83/*S*/
                        && (*(Int64*)(s.pArr + (s.pos + 1) * 2) ^ 23081287397408851/*HORT-NAME-FRAGMENT>*/
                        | *(Int64*)(s.pArr + (s.pos + 5) * 2) ^ 18296208496590932/*ORT-NAME-FRAGMENT>*/
                        | *(Int64*)(s.pArr + (s.pos + 9) * 2) ^ 19703441647796301/*NAME-FRAGMENT>*/
                        | *(Int64*)(s.pArr + (s.pos + 13) * 2) ^ 21673878153658450/*E-FRAGMENT>*/
                        | (Int64)(*(UInt32*)(s.pArr + (s.pos + 17) * 2) ^ 5111877/*NT>*/)
                        | *(UInt16*)(s.pArr + (s.pos + 19) * 2) ^ 84/*T*/) == 0)
                        && s.ReserveReadMoreXml(20))
                    {
                        /* Match! */
                        s.pos += 20; // Tag length minus 1

                        // Lazy-Initialize
                        if (o.m_SHORT_NAME_FRAGMENT == null)
                        {
                            o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        bool bRootEndTagScanned;
                        // pos sits just after the item name, so the item's FromXml reads its own
                        // attributes and content from there.
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bRootEndTagScanned));

                        /* Read end tag */
                        if (bRootEndTagScanned == true)
                        {
                            /* Read End Tag </xxx> */
                            s.ReserveRead(22); // weil das max laenge ist was wir betrachten
                            // The closing "</SHORT-NAME-FRAGMENT" is 21 characters, hence pos +=
                            // 21 before the code looks for '>'.
                            if ((*(UInt32*)(s.pArr + s.pos * 2) ^ 3080252u/*</SH?*/
                                | *(Int64*)(s.pArr + (s.pos + 2) * 2) ^ 23081287397408851/*HORT-NAME-FRAGMENT>*/
                                | *(Int64*)(s.pArr + (s.pos + 6) * 2) ^ 18296208496590932/*ORT-NAME-FRAGMENT>*/
                                | *(Int64*)(s.pArr + (s.pos + 10) * 2) ^ 19703441647796301/*NAME-FRAGMENT>*/
                                | *(Int64*)(s.pArr + (s.pos + 14) * 2) ^ 21673878153658450/*E-FRAGMENT>*/
                                | (Int64)(*(UInt32*)(s.pArr + (s.pos + 18) * 2) ^ 5111877/*NT>*/)
                                | *(UInt16*)(s.pArr + (s.pos + 20) * 2) ^ 84u/*T*/) != 0)
                            {
                                s.AbortEndTagMismatch("SHORT-NAME-FRAGMENT");
                            }
                            s.pos += 21;
                            if (*(UInt16*)(s.pArr + s.pos * 2) == 62/*>*/)
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.SkipUntilZeroWhitespaceScanEndTag();
                            }
                        }
                    }
                    else
                    {
                        /* Break out if tag does not match anymore */
                        break;
                    }

                }


                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess releases spare capacity left from growth during Add.
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                /* End Node </PathName> is skipped & checked if bScanEndTag = true*/
                s.nPathLen--;

                // pos now sits at whatever ended the loop, normally the wrapper's own closing tag.
                s.ScanWhitespaces();
            }
            else
            {
                // BScanEndTag = false
                s.ScanWhitespaces();
            }

            return o;
        }
    }
}
