/*
 * Writes and parses a container element that holds a list of SHORT-NAME-FRAGMENT children.
 * WriteXml emits the open tag, hands each non-null item to its own ToXml, and closes the tag.
 * ReadXml pushes the child tag name onto the scanner's tag stack, reads consecutive child elements
 * through SHORT_NAME_FRAGMENT.ReadXml, checks each child's end tag, and pops the stack when the
 * loop ends.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools.Xml;
using Literals = ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_LITERALS;
using DevTools = ValreRex.ASLL.DevTools;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Stays null until the first child is parsed, so a parsed container with no children has a
        /// null list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// The setter stores the caller's list reference, so later changes made through either side
        /// are shared.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }



        public
        void ToXml(XmlStreamWriter sbXml, string sTag
        )
        {
            DevTools.VerifyInUIThread();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }


        internal
        void WriteXml(XmlStreamWriter sbXml, string sTag
        )
        {
            unchecked
            {
                // Covers only '<', the tag and the line break; item output is not counted here.
                int iBytesNeeded = 5 + sTag.Length;
                sbXml.Reserve((uint)(iBytesNeeded));
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append('>', '\r', '\n');
                if (m_SHORT_NAME_FRAGMENT != null)
                {
                    foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                    {
                        // Null entries are skipped; a null or empty list writes only the open tag,
                        // a line break and the end tag.
                        if (item != null)
                            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
                sbXml.AppendEndTag(sTag);
            }
        }


        public
        static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS FromXml
        (string sXml
        )
        {
            DevTools.VerifyInUIThread();
            // The scanner is disposed after ReadXml returns or throws.
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }


        internal
        static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag
        )
        {
            DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS sOut = new DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS();
            unsafe
            {
                // '>' means children follow; otherwise ScanTagClose decides whether a body exists.
                bScanEndTag = true;
                if (s.Buffer[s.Position] == '>')
                    s.Position++;
                else
                    bScanEndTag = s.ScanTagClose();
                if (bScanEndTag)
                {
                    // Pushed here and popped after the loop, so the stack depth matches again on
                    // normal exit.
                    s.TagStackIndex++;
                    s.TagStack[s.TagStackIndex] = "SHORT-NAME-FRAGMENT";
                    for (; ; )
                    {
                        s.SkipWhitespace();
                        s.Reserve(21);
                        // Needs '<', a matching name and IsTagEnd(20) all to hold; any other
                        // content ends the loop and is left for the caller.
                        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'S'
                            && ((*((long*)(&(s.Buffer[s.Position + 1])))) - 23081287397408851L
                                | (*((long*)(&(s.Buffer[s.Position + 5])))) - 18296208496590932L
                                | (*((long*)(&(s.Buffer[s.Position + 9])))) - 19703441647796301L
                                | (*((long*)(&(s.Buffer[s.Position + 13])))) - 21673878153658450L
                                | (long)(ulong)((*((uint*)(&(s.Buffer[s.Position + 17])))) - 5111877U)
                                | (long)(ulong)(uint)((*((ushort*)(&(s.Buffer[s.Position + 19])))) - 84)) == 0L
                            && s.IsTagEnd(20))
                        {
                            s.Position += 20;
                            // The list is created lazily on the first matching child.
                            if (sOut.m_SHORT_NAME_FRAGMENT == null)
                                sOut.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            bool bScanEndTag1;
                            sOut.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEndTag1));
                            // When the child read a body, the bytes must match its closing tag, or
                            // ThrowUnexpectedEndTag is called.
                            if (bScanEndTag1)
                            {
                                s.Reserve(22);
                                if (((long)(ulong)((*((uint*)(&(s.Buffer[s.Position])))) - 3080252U)
                                    | (*((long*)(&(s.Buffer[s.Position + 2])))) - 23081287397408851L
                                    | (*((long*)(&(s.Buffer[s.Position + 6])))) - 18296208496590932L
                                    | (*((long*)(&(s.Buffer[s.Position + 10])))) - 19703441647796301L
                                    | (*((long*)(&(s.Buffer[s.Position + 14])))) - 21673878153658450L
                                    | (long)(ulong)((*((uint*)(&(s.Buffer[s.Position + 18])))) - 5111877U)
                                    | (long)(ulong)(uint)((*((ushort*)(&(s.Buffer[s.Position + 20])))) - 84)) != 0L)
                                {
                                    s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT");
                                }
                                // Skips past the matched closing-tag text, then consumes '>'
                                // directly or through ScanEndTagClose.
                                s.Position += 21;
                                if (s.Buffer[s.Position] == '>')
                                    s.Position++;
                                else
                                    s.ScanEndTagClose();
                            }
                        }
                        else
                            break;
                    }
                    // Shrinks the list's capacity to its count once parsing is done.
                    if (sOut.m_SHORT_NAME_FRAGMENT != null)
                        sOut.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    s.TagStackIndex--;
                    s.SkipWhitespace();
                }
                else
                    s.SkipWhitespace();
            }
            return sOut;
        }


    }
}
