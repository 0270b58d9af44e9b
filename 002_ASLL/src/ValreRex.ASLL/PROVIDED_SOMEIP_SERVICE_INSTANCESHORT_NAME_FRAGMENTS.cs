/*
 * Maps an XML element containing repeated SHORT-NAME-FRAGMENT children to and from a list.
 * ToXml_Create writes each non-null item between this element's tags. FromXml reads children in
 * sequence from a shared scanner, delegating each child's body to its own FromXml and verifying
 * the child's closing tag here.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null unless at least one child was parsed or a list was assigned.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_Create(sbXml, sTag);
            sbXml.Write("\r\n");
        }

        internal void ToXml_Create(XmlStreamWriter sbXml, string sTag)
        {
            // 4 characters of markup plus the tag, with one character to spare: a 19-character tag
            // reserves 24.
            int iSize = 5 + sTag.Length;
            sbXml.EnsureBytes((uint)iSize);
            sbXml.Write('<'); sbXml.Write(sTag);
            sbXml.Write('>');
            sbXml.Write('\r');
            sbXml.Write('\n');
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (var child in m_SHORT_NAME_FRAGMENT) {
                    if (child != null)
                    {
                        child.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.EndElement(sTag);
        }

        unsafe public static PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // Disposal of the scanner is tied to the using block; the end-tag flag is ignored at
            // top level.
            using (ScanState s = new ScanState(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
            }
        }

        internal unsafe static PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(ScanState s, out bool bScanEndTag)
        {
            PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS target = new PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Either a bare '>' closes the start tag here, or ScanToGreaterThan skips attributes
            // and reports whether content follows.
            if (*(s.pXml + s.iStart) == '>') s.iStart++;
            else
            {
                bScanEndTag = s.ScanToGreaterThan();
            }
            if (bScanEndTag)
            {
            // Child name pushed for the duration of the loop, matched by the decrement after it.
            s.ipcStack++;
            s.vcStack[s.ipcStack] = "SHORT-NAME-FRAGMENT";

            for (;;)
            {
                s.SkipWhiteSpace();
                // 21 characters: '<', the 19-character name and the character IsNameEnd checks.
                s.EnsureBytes(21);
                // The 19-character name splits into four UInt64 reads of four characters each, a
                // UInt32 read of two at +17 and a UInt16 read of one at +19. Widening to ulong
                // lets all the XOR results be ORed into one zero test.
                if ((*(s.pXml + s.iStart) != '<') ||
                    (*(s.pXml + s.iStart + 1) != 'S') ||
                    ((*((UInt64*)(s.pXml + s.iStart + 1)) ^ 0x0052004F00480053) /*SHOR*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 5)) ^ 0x0041004E002D0054) /*T-NA*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 9)) ^ 0x0046002D0045004D) /*ME-F*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 13)) ^ 0x004D004700410052) /*RAGM*/ |
                    ((ulong)*((UInt32*)(s.pXml + s.iStart + 17)) ^ 0x004E0045) /*EN*/ |
                    ((ulong)*((UInt16*)(s.pXml + s.iStart + 19)) ^ 0x0054) /*T*/) != 0 || !s.IsNameEnd(20))
                {
                    // Stops at any tag that is not a SHORT-NAME-FRAGMENT start tag, without
                    // consuming it.
                    break;
                }
                // Skips '<' plus the 19-character name.
                s.iStart += 20;
                if (target.m_SHORT_NAME_FRAGMENT == null) target.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                bool bScanEndTag_9;
		        target.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag_9));
                // A child that reported no content has no closing tag to check.
                if (bScanEndTag_9)
                {
                // 22 characters: '</', the 19-character name and the following character.
                s.EnsureBytes(22);
                // Here the name starts at +2, after '</', so the reads fall at +2, +6, +10, +14,
                // +18 and +20.
                if ( ((ulong)(*(uint*)(s.pXml + s.iStart + 0) ^ 0x002F003C) |
                         (*(ulong*)(s.pXml + s.iStart + 2) ^ 0x0052004F00480053) |
                         (*(ulong*)(s.pXml + s.iStart + 6) ^ 0x0041004E002D0054) |
                         (*(ulong*)(s.pXml + s.iStart + 10) ^ 0x0046002D0045004D) |
                         (*(ulong*)(s.pXml + s.iStart + 14) ^ 0x004D004700410052) |
                         (ulong)(*(uint*)(s.pXml + s.iStart + 18) ^ 0x004E0045) |
                         (ulong)(*(ushort*)(s.pXml + s.iStart + 20) ^ 0x0054)) != 0 )
                {
                    s.ScanEndTagFailed("SHORT-NAME-FRAGMENT");
                }
                // 2 + 19 = 21 characters consumed; a '>' is expected next, otherwise
                // SkipToGreaterThan moves on to it.
                s.iStart += 21;
                if (*(s.pXml + s.iStart) == '>') s.iStart++;
                else
                {
                    s.SkipToGreaterThan();
                }
                }
            }
            if (target.m_SHORT_NAME_FRAGMENT != null) {
                // Trims list capacity to the final count.
                target.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            // Pops the child name pushed before the loop.
            s.ipcStack--;

            s.SkipWhiteSpace();
            }
            else s.SkipWhiteSpace();
            // The returned object may have a null list when the element had no matching children.
            return target;
        }
    }
}
