/*
 * Converts a SHORT-NAME-FRAGMENTS element to and from XML text, its content being a run of
 * SHORT-NAME-FRAGMENT child elements. ToXml → mbe writes each fragment through the fragment's own
 * writer. FromXml → mbf matches each child start tag by comparing raw characters in the scanner
 * buffer, passes the scanner to the fragment reader, and then matches the end tag when that reader
 * asks for it.
 */
using XmlContainerBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_BASE_TYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    public partial class SW_BASE_TYPESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Fragments in document order; null until the first one is read.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Intern.Trance.Collect();
            mbe(sbXml, sTag);
            sbXml.Write('\r', '\n');

        }

        /// <summary>
        /// Writes the start tag, every non-null fragment and the end tag, without the trailing line
        /// break that ToXml adds.
        /// </summary>
        internal void mbe(XmlStreamWriter sbXml, string sTag)
        {
            int zLen = 5 + sTag.Length;
            sbXml.GetSpace((uint)zLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var vD in m_SHORT_NAME_FRAGMENT)
                {
                    if (vD != null)
                    {
                        vD.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static SW_BASE_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Intern.Trance.Collect();

            using (XmlContainerBase xs = new XmlContainerBase(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return mbf(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// A '&gt;' at the current position closes the start tag; otherwise ScanStartTagToken
        /// decides, and when it returns false no fragments are read. bScanEndTag tells the caller
        /// whether the closing tag is still its job.
        /// </summary>
        internal static unsafe SW_BASE_TYPESHORT_NAME_FRAGMENTS mbf(XmlContainerBase s, out bool bScanEndTag)
        {
            SW_BASE_TYPESHORT_NAME_FRAGMENTS v = new SW_BASE_TYPESHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            if (s.zBuff[s.pc] == '>')
            {
                s.pc++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagToken();
            }

            if (bScanEndTag)
            {
                // One tag-stack entry covers the whole loop; it is popped after the loop ends.
                s.TagStack[++s.TagStackLevel] = "SHORT-NAME-FRAGMENT";

                for (; ; )
                {
                    s.ScanWhitespace();

                    // 21 = '<' plus the 19-character name plus one character after it.
                    s.GetSpace(21);

                    // Any mismatch ends the loop, so the first content that is not a fragment
                    // start tag is left for the caller.
                    if (
                        s.zBuff[s.pc] != '<'
                        || s.zBuff[s.pc + 1] != 'S'
                        || *(ulong*)(s.zBuff + s.pc + 1) != 0x0052004F00480053UL /* "SHOR" */
                        || *(ulong*)(s.zBuff + s.pc + 5) != 0x0041004E002D0054UL /* "T-NA" */
                        || *(ulong*)(s.zBuff + s.pc + 9) != 0x0046002D0045004DUL /* "ME-F" */
                        || *(ulong*)(s.zBuff + s.pc + 13) != 0x004D004700410052UL /* "RAGM" */
                        || *(uint*)(s.zBuff + s.pc + 17) != 0x004E0045U /* "EN" */
                        || s.zBuff[s.pc + 19] != 'T'
                        || !s.GetTagToken(20)
                        )
                    {
                        break;
                    }

                    s.pc += 20;
                    if (v.m_SHORT_NAME_FRAGMENT == null)
                    {
                        v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool vbB;
                    // The fragment reader's result is added as returned; vbB says whether its end
                    // tag must be matched here.
                    v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out vbB));

                    if (vbB)
                    {
                        // 22 = "</" plus the 19-character name plus '>'.
                        s.GetSpace(22);

                        if (*(uint*)(s.zBuff + s.pc) != 0x002F003CU /* "</" */
                            || *(ulong*)(s.zBuff + s.pc + 2) != 0x0052004F00480053UL /* "SHOR" */
                            || *(ulong*)(s.zBuff + s.pc + 6) != 0x0041004E002D0054UL /* "T-NA" */
                            || *(ulong*)(s.zBuff + s.pc + 10) != 0x0046002D0045004DUL /* "ME-F" */
                            || *(ulong*)(s.zBuff + s.pc + 14) != 0x004D004700410052UL /* "RAGM" */
                            || *(uint*)(s.zBuff + s.pc + 18) != 0x004E0045U /* "EN" */
                            || s.zBuff[s.pc + 20] != 'T'
                            )
                        {
                            s.ScanTagException("SHORT-NAME-FRAGMENT");
                        }
                        s.pc += 21;

                        if (s.zBuff[s.pc] == '>')
                        {
                            s.pc++;
                        }
                        else
                        {
                            s.RaiseExpectedException();
                        }
                    }
                }

                if (v.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims spare list capacity once reading is finished.
                    v.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.TagStackLevel--;
                // Whitespace after the fragments is consumed so the caller starts at the next
                // token.
                s.ScanWhitespace();
            }
            else
            {
                s.ScanWhitespace();
            }

            return v;
        }
    }
}
