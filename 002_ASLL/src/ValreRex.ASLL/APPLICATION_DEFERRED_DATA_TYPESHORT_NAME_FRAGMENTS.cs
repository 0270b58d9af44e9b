/*
 * Writes and reads an XML element whose content is a sequence of SHORT-NAME-FRAGMENT children.
 * ToXml emits the opening tag, each non-null fragment and the end tag. FromXml repeatedly matches
 * the child's opening tag, delegates its body to SHORT_NAME_FRAGMENT.FromXml and checks its
 * closing tag. It stops at the first element with any other name, and the fragments keep their
 * document order.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

#pragma warning disable CS0067 // Event not use.
#pragma warning disable CS0169 // Field not use.
#pragma warning disable CS0219 // Variable not use.
#pragma warning disable CS0414 // Field not use.
#pragma warning disable CS0612 // Obsolete.
#pragma warning disable CS1591 // Comment.
#pragma warning disable IDE1006 // Naming Styles

namespace ValreRex.ASLL
{
    /// <summary>
    /// <para>Contains the implementation of APPLICATION-DEFERRED-DATA-TYPE.</para>
    /// </summary>
    public partial class APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS
    {

        #region Properties

        /// <summary>
        /// Backing list of fragments in document order. It stays null when none was read or
        /// assigned, and ToXml then writes an empty element.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// <para>Element name.</para>
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        #endregion Properties

        #region Methods

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            PerformTimings.Check();

            ToXml(sbXml, sTag, default);

            sbXml.Append((char)0xd, (char)0xa);
        }

        internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, bool dummy)
        {
            // Reserves room for the opening tag line: the '<', the tag name, the '>' and the line
            // break.
            int iCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append((char)0x3e, (char)0xd, (char)0xa);

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list with nulls writes fewer elements than it
                    // holds.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            PerformTimings.Check();

            // Parses a standalone string whose root element is SHORT-NAME-FRAGMENTS. The end-tag
            // flag is discarded because nothing encloses the root.
            using (global::Native.XmlStreamScanner SCAN = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(SCAN, out bool bScanEndTag);
            }
        }

        internal static unsafe APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner SCAN, out bool bScanEndTag)
        {
            APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS THIS = new APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the name means content follows. Otherwise AttributeMustBeEmpty
            // decides, and its result becomes bScanEndTag.
            if (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) == (ushort)'>')
            {
                SCAN.BufferPos++;
            }
            else bScanEndTag = SCAN.AttributeMustBeEmpty();

            if (bScanEndTag)
            {
                // Only one child name is possible, so TagStack is pushed once for the whole loop
                // rather than for each attempt.
                SCAN.TagDepth += 1;
                SCAN.TagStack[SCAN.TagDepth] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    SCAN.SkipWhiteSpace();
                    // Twenty-one characters: the '<' plus the 19-character name make 20, and
                    // IsTagEnd(20) inspects one more.
                    SCAN.MakeSpace(21);
                    // Any element other than this child, including the parent's closing tag, ends
                    // the loop and leaves the scanner positioned on it.
                    if (!(*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) == (ushort)'<' && *(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 1) * 2)) == (ushort)'S' && ((*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 1) * 2))) - 0x0052_004F_0048_0053 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 5) * 2))) - 0x0041_004E_002D_0054 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 9) * 2))) - 0x0046_002D_0045_004D | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 13) * 2))) - 0x004D_0047_0041_0052 | (uint)(*(uint*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 17) * 2)) - 0x004E_0045) | (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 19) * 2)) - (ushort)'T')) == 0 && SCAN.IsTagEnd(20)))
                    {
                        break;
                    }
                    SCAN.BufferPos += 20;

                    if (THIS.m_SHORT_NAME_FRAGMENT == null)
                    {
                        THIS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    // The fragment is added before its closing tag is checked. Because the list is
                    // created lazily only once a child matches, a childless element keeps the
                    // field null.
                    THIS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(SCAN, out bool _Result));

                    if (_Result == true)
                    {
                        // The closing tag needs 22 characters: '<', '/' and the 19-character name
                        // make 21, plus one for the '>' test.
                        SCAN.MakeSpace(22);

                        // A mismatched closing tag is reported through ErrorClosingTag. Otherwise
                        // the scanner advances past the name and consumes '>' or hands the rest of
                        // the tag to ScanEndTag.
                        if ((((uint)(*(uint*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) - 0x002F_003C)) | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 2) * 2))) - 0x0052_004F_0048_0053 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 6) * 2))) - 0x0041_004E_002D_0054 | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 10) * 2))) - 0x0046_002D_0045_004D | (*(long*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 14) * 2))) - 0x004D_0047_0041_0052 | (uint)(*(uint*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 18) * 2)) - 0x004E_0045) | (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)(SCAN.BufferPos + 20) * 2)) - (ushort)'T')) != 0)
                        {
                            SCAN.ErrorClosingTag("SHORT-NAME-FRAGMENT");
                        }
                        SCAN.BufferPos += 21;

                        if (*(ushort*)((byte*)SCAN.BufferPtr + ((nuint)SCAN.BufferPos * 2)) == (ushort)'>')
                        {
                            SCAN.BufferPos++;
                        }
                        else SCAN.ScanEndTag();
                    }
                }

                if (THIS.m_SHORT_NAME_FRAGMENT != null)
                {
                    THIS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // The pop matches the single push made before the loop, restoring the depth the
                // caller had.
                SCAN.TagDepth -= 1;
                SCAN.SkipWhiteSpace();
            }
            else
            {
                // No content path: bScanEndTag stays false, so the caller reads no closing tag.
                SCAN.SkipWhiteSpace();
            }
            return THIS;
        }

        #endregion Methods
    }
}
#pragma warning restore CS0219 // Variable not use.
