/*
 * Serializes and parses an XML element that wraps a list of SHORT_NAME_FRAGMENT children. ToXml_2
 * writes the opening tag, each non-null child through the child's own ToXml, then the closing tag,
 * and the public ToXml adds a trailing CRLF. FromXml opens a disposable scanner over a string and
 * passes it to FromXml_2. FromXml_2 reads child start tags by comparing raw characters against
 * constants, hands each child to SHORT_NAME_FRAGMENT.FromXml_2, and raises and lowers the
 * scanner's Depth around the loop.
 */
using ContextWithXsi_NamespaceSupport = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    public partial class DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or a caller assigns a list. When it is null, ToXml_2
        /// writes only the wrapper tags, and it skips any null entries.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                ToXml_2(sbXml, sTag);
                sbXml.AppendFastly('\r', '\n');
            }
        }
        internal void ToXml_2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                // Reserves sTag.Length + 5 characters before the fast appends, so a 10-character
                // tag reserves 15.
                sbXml.EnsureCapacityOrExpandAtomically((uint)(5 + sTag.Length));
                sbXml.AppendFastly('<');
                sbXml.AppendFastly(sTag);
                sbXml.AppendFastly('>', '\r', '\n');
                if (m_SHORT_NAME_FRAGMENT != null)
                    foreach (SHORT_NAME_FRAGMENT __item0 in m_SHORT_NAME_FRAGMENT)
                        if (__item0 != null)
                            __item0.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                sbXml.AppendFastly('<', '/');
                sbXml.AppendFastly(sTag);
                sbXml.AppendFastly('>');
            }
        }

        public static DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            unsafe
            {
                // The scanner is disposed once parsing returns, and the end-tag flag from
                // FromXml_2 is discarded.
                using (ContextWithXsi_NamespaceSupport s = new ContextWithXsi_NamespaceSupport(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                    bool ___bScanEndTag;
                    return FromXml_2(s, out ___bScanEndTag);
                }
            }
        }
        internal static unsafe DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS FromXml_2(ContextWithXsi_NamespaceSupport s, out bool bScanEndTag)
        {
            unsafe
            {
                var __o = new DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS();
                {
                    // A '>' at the cursor closes the start tag here. Otherwise scanXmlTag reads
                    // the rest of the tag, and when it returns false no children are read.
                    bScanEndTag = true;
                    if (*(s.Chars + s.CharPos) == '>')
                        ++s.CharPos;
                    else
                        bScanEndTag = s.scanXmlTag();
                    if (bScanEndTag)
                    {
                        // Records the expected child name at the new depth. Depth is lowered again
                        // after the loop so the caller sees the level it passed in.
                        ++s.Depth;
                        s.Tags[s.Depth] = "SHORT-NAME-FRAGMENT";
                        while (true)
                        {
                            s.ScanXmlValue();
                            s.EnsureCapacity(21);
                            // Each pass skips text with ScanXmlValue, then tests the characters at
                            // the cursor against '<', 'S' and fixed 8-, 4- and 2-byte patterns
                            // combined with XOR and OR. A nonzero result, or a name that does not
                            // end at offset 20, ends the loop and leaves the cursor on the
                            // unmatched markup.
                            if (*(s.Chars + s.CharPos) != '<' || *(s.Chars + s.CharPos + 1) != 'S' ||
                                    (((long)*((UInt64*)(s.Chars + s.CharPos + 1))) ^ 23081287397408851L |
                                    ((long)*((UInt64*)(s.Chars + s.CharPos + 5))) ^ 18296208496590932L |
                                    ((long)*((UInt64*)(s.Chars + s.CharPos + 9))) ^ 19703441647796301L |
                                    ((long)*((UInt64*)(s.Chars + s.CharPos + 13))) ^ 21673878153658450L |
                                    (uint)*((UInt32*)(s.Chars + s.CharPos + 17)) ^ 5111877u |
                                    *((UInt16*)(s.Chars + s.CharPos + 19)) ^ 84) != 0 ||
                                    !s.IsNameEnd(20u)) break;
                            // Moves past the matched start-tag name so the child parser begins at
                            // its attributes or '>'.
                            s.CharPos += 20;
                            if (__o.m_SHORT_NAME_FRAGMENT == null)
                                __o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            __o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_2(s, out bool __bScanEndTag));
                            // When the child needs an end tag, 22 characters are checked against a
                            // second fixed pattern. A mismatch goes to UnexpectedTag, and then 21
                            // characters are skipped before '>' is consumed or located.
                            if (__bScanEndTag)
                            {
                                s.EnsureCapacity(22);
                                if (((uint)*((UInt32*)(s.Chars + s.CharPos + 0)) ^ 3080252u |
                                    ((long)*((UInt64*)(s.Chars + s.CharPos + 2))) ^ 23081287397408851L |
                                    ((long)*((UInt64*)(s.Chars + s.CharPos + 6))) ^ 18296208496590932L |
                                    ((long)*((UInt64*)(s.Chars + s.CharPos + 10))) ^ 19703441647796301L |
                                    ((long)*((UInt64*)(s.Chars + s.CharPos + 14))) ^ 21673878153658450L |
                                    (uint)*((UInt32*)(s.Chars + s.CharPos + 18)) ^ 5111877u |
                                    *((UInt16*)(s.Chars + s.CharPos + 20)) ^ 84) != 0)
                                    s.UnexpectedTag("SHORT-NAME-FRAGMENT");
                                s.CharPos += 21;
                                if (*(s.Chars + s.CharPos) == '>')
                                    ++s.CharPos;
                                else
                                    s.GoToNextCharOfEndXmlTag();
                            }
                        }
                        // TrimExcess drops spare capacity once no more children can be added.
                        if (__o.m_SHORT_NAME_FRAGMENT != null)
                            __o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                        --s.Depth;
                        s.ScanXmlValue();
                    }
                    else s.ScanXmlValue();
                }
                // The returned object has a null list when no child matched.
                return __o;
            }
        }
    }
}
