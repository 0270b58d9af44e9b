/*
 * Reads and writes an XML element whose only content is a repeated
 * END-2-END-EVENT-PROTECTION-PROPS child, held in a list. ToXml_Create writes the start tag, then
 * each non-null list item through the child's own ToXml, then the end tag, and ToXml adds a
 * trailing CR LF. FromXml(string) wraps the text in a ScanState and hands it to the scanner-based
 * FromXml. That method shares the scanner's position (iStart) and tag stack with the child parsers
 * it calls. A child parser is entered just past the child's name, and when it reports that a
 * closing tag follows, it must leave iStart on that closing tag.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children reads back as
        /// null, not as an empty list.
        /// </summary>
        protected List<END_2_END_EVENT_PROTECTION_PROPS> m_END_2_END_EVENT_PROTECTION_PROPS;
        public List<END_2_END_EVENT_PROTECTION_PROPS> END_2_END_EVENT_PROTECTION_PROPS { get { return m_END_2_END_EVENT_PROTECTION_PROPS; } set { m_END_2_END_EVENT_PROTECTION_PROPS = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_Create(sbXml, sTag);
            sbXml.Write("\r\n");
        }

        internal void ToXml_Create(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF before the single-character writes;
            // for a 12-character tag this reserves 17.
            int iSize = 5 + sTag.Length;
            sbXml.EnsureBytes((uint)iSize);
            sbXml.Write('<'); sbXml.Write(sTag);
            sbXml.Write('>');
            sbXml.Write('\r');
            sbXml.Write('\n');
            // A null list writes no children, and null items are skipped, so neither survives a
            // round trip.
            if (m_END_2_END_EVENT_PROTECTION_PROPS != null) {
                foreach (var child in m_END_2_END_EVENT_PROTECTION_PROPS) {
                    if (child != null)
                    {
                        child.ToXml(sbXml, "END-2-END-EVENT-PROTECTION-PROPS", "END-2-END-EVENT-PROTECTION-PROPS");
                    }
                }
            }
            sbXml.EndElement(sTag);
        }

        unsafe public static PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS FromXml(string sXml)
        {
            // The scanner is disposed whether parsing returns or throws; at top level, whether a
            // closing tag follows is not needed, so the out flag is dropped.
            using (ScanState s = new ScanState(sXml, "E-2-E-EVENT-PROTECTION-PROPSS", false))
            {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
            }
        }

        internal unsafe static PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS FromXml(ScanState s, out bool bScanEndTag)
        {
            PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS target = new PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS();
            bScanEndTag = true;
            // On entry iStart is just past the element name: a '>' ends the start tag at once,
            // otherwise ScanToGreaterThan moves past the attributes and its result decides whether
            // content and a closing tag follow.
            if (*(s.pXml + s.iStart) == '>') s.iStart++;
            else
            {
                bScanEndTag = s.ScanToGreaterThan();
            }
            // When false, no children are read, the tag stack is untouched, and bScanEndTag tells
            // the caller not to look for a closing tag.
            if (bScanEndTag)
            {
            // Pushes the expected child name for the scanner while the children are read; it is
            // popped after the loop.
            s.ipcStack++;
            s.vcStack[s.ipcStack] = "END-2-END-EVENT-PROTECTION-PROPS";

            for (;;)
            {
                s.SkipWhiteSpace();
                // Makes 34 characters readable: '<', the 32-character name and the one character
                // that IsNameEnd inspects.
                s.EnsureBytes(34);
                // pXml addresses 16-bit characters, so each UInt64 read compares four of them. The
                // XOR results are ORed, so any mismatch gives a nonzero value. The
                // second-character test rejects most other tags before the wide reads, and
                // IsNameEnd(33) stops a longer name sharing this prefix from matching.
                if ((*(s.pXml + s.iStart) != '<') ||
                    (*(s.pXml + s.iStart + 1) != 'E') ||
                    ((*((UInt64*)(s.pXml + s.iStart + 1)) ^ 0x002D0044004E0045) /*END-*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 5)) ^ 0x004E0045002D0032) /*2-EN*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 9)) ^ 0x00560045002D0044) /*D-EV*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 13)) ^ 0x002D0054004E0045) /*ENT-*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 17)) ^ 0x0054004F00520050) /*PROT*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 21)) ^ 0x0049005400430045) /*ECTI*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 25)) ^ 0x0050002D004E004F) /*ON-P*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 29)) ^ 0x00530050004F0052) /*ROPS*/) != 0 || !s.IsNameEnd(33))
                {
                    // Any other element, or the parent's closing tag, ends the loop and stays
                    // unconsumed for the caller.
                    break;
                }
                // Skips '<' and the 32-character name, so the child parser starts at its
                // attributes or '>'.
                s.iStart += 33;
                if (target.m_END_2_END_EVENT_PROTECTION_PROPS == null) target.m_END_2_END_EVENT_PROTECTION_PROPS = new List<END_2_END_EVENT_PROTECTION_PROPS>();
                bool bScanEndTag_11;
		        target.m_END_2_END_EVENT_PROTECTION_PROPS.Add(ValreRex.ASLL.END_2_END_EVENT_PROTECTION_PROPS.FromXml(s, out bScanEndTag_11));
                // The child's closing tag is checked only when the child reported that one
                // follows.
                if (bScanEndTag_11)
                {
                // 35 characters: '</' read as one 32-bit value, then the 32-character name.
                s.EnsureBytes(35);
                if ( ((ulong)(*(uint*)(s.pXml + s.iStart + 0) ^ 0x002F003C) |
                         (*(ulong*)(s.pXml + s.iStart + 2) ^ 0x002D0044004E0045) |
                         (*(ulong*)(s.pXml + s.iStart + 6) ^ 0x004E0045002D0032) |
                         (*(ulong*)(s.pXml + s.iStart + 10) ^ 0x00560045002D0044) |
                         (*(ulong*)(s.pXml + s.iStart + 14) ^ 0x002D0054004E0045) |
                         (*(ulong*)(s.pXml + s.iStart + 18) ^ 0x0054004F00520050) |
                         (*(ulong*)(s.pXml + s.iStart + 22) ^ 0x0049005400430045) |
                         (*(ulong*)(s.pXml + s.iStart + 26) ^ 0x0050002D004E004F) |
                         (*(ulong*)(s.pXml + s.iStart + 30) ^ 0x00530050004F0052)) != 0 )
                {
                    s.ScanEndTagFailed("END-2-END-EVENT-PROTECTION-PROPS");
                }
                // Moves past '</' and the name; if '>' does not come next, SkipToGreaterThan moves
                // on to it.
                s.iStart += 34;
                if (*(s.pXml + s.iStart) == '>') s.iStart++;
                else
                {
                    s.SkipToGreaterThan();
                }
                }
            }
            if (target.m_END_2_END_EVENT_PROTECTION_PROPS != null) {
                // Drops the spare capacity left by list growth once the count is final.
                target.m_END_2_END_EVENT_PROTECTION_PROPS.TrimExcess();
            }
            // Restores the stack depth the parent had before this element was entered.
            s.ipcStack--;

            s.SkipWhiteSpace();
            }
            else s.SkipWhiteSpace();
            return target;
        }
    }
}
