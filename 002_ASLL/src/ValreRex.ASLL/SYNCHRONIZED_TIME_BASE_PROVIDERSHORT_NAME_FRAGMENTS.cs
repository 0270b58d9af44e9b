/*
 * Serializes and parses a wrapper element that holds a list of SHORT-NAME-FRAGMENT children. ToXml
 * writes the start tag on its own line, then each non-null child through that child's ToXml, the
 * end tag and a line break. FromXml(string) opens a scanner and delegates to the scanner-based
 * FromXml. That method pushes the child name onto the scanner's tag stack and repeatedly matches
 * "<SHORT-NAME-FRAGMENT". It has the child's FromXml parse each match, verifies the child's end
 * tag, and pops the stack once no further child matches.
 */
using ScanPipe = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
    public partial class SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS
    {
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
            oop.pop();
            ToXmlInner(sbXml,sTag);
            sbXml.Write('\r','\n');
        }
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves only enough for '<', the tag name and the closing '>' with its line break.
            // Each child does its own writing.
            int iCapacity = 5 + sTag.Length;
            sbXml.Assure((uint)iCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list and an empty list both produce an element with no children. Null entries
            // inside the list are skipped.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT t_object in m_SHORT_NAME_FRAGMENT)
                {
                    if (t_object != null)
                        t_object.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            oop.pop();
            using (ScanPipe s = new ScanPipe(sXml,"SHORT-NAME-FRAGMENTS", false))
            {
                bool        bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        internal static SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS FromXml(ScanPipe s, out bool bScanEndTag)
        {
            SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS t_result = new SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS();
            // Stays true when the start tag closes with '>'. Otherwise SupportTagError decides
            // whether children are scanned.
            bScanEndTag = true;
            unsafe
            {
                if (s.pStart[s.index] == 62)
                    s.index++;
                else
                    bScanEndTag = s.SupportTagError();
                if (bScanEndTag)
                {
                    // Pushes the expected child tag name. The decrement after the loop pops it
                    // again before returning, which keeps the stack balanced.
                    s.iLastTag++;
                    s.pLastTag[s.iLastTag] = "SHORT-NAME-FRAGMENT";
                    while (true)
                    {
                        s.PreScanToken();
                        // "<SHORT-NAME-FRAGMENT" is 20 characters, and the test below reads all of
                        // them.
                        s.Assure(21);

                        // Each read word minus its expected word is OR-ed together, so the total
                        // is zero only when every character matches. A mismatch, or
                        // LastUnknownTag(20u) returning false, ends the child loop. The first two
                        // character tests turn away most other tags before any wide read.
                        if (s.pStart[s.index] != '<' || s.pStart[s.index + 1] != 'S'
                            || ((*((ulong*)(s.pStart + s.index + 1)) - ((ulong)'S' | ((ulong)'H' << 16) | ((ulong)'O' << 32) | ((ulong)'R' << 48)))
                                | (*((ulong*)(s.pStart + s.index + 5)) - ((ulong)'T' | ((ulong)'-' << 16) | ((ulong)'N' << 32) | ((ulong)'A' << 48)))
                                | (*((ulong*)(s.pStart + s.index + 9)) - ((ulong)'M' | ((ulong)'E' << 16) | ((ulong)'-' << 32) | ((ulong)'F' << 48)))
                                | (*((ulong*)(s.pStart + s.index + 13)) - ((ulong)'R' | ((ulong)'A' << 16) | ((ulong)'G' << 32) | ((ulong)'M' << 48)))
                                | (ulong)(*((uint*)(s.pStart + s.index + 17)) - ((uint)'E' | ((uint)'N' << 16)))
                                | (ulong)(uint)(s.pStart[s.index + 19] - 'T')) != 0
                            || !s.LastUnknownTag(20u))
                            break;

                        // Steps over the 20-character opening name so that the child parser starts
                        // at its attributes.
                        s.index = (uint) (s.index+20);
                        // The list is created only when the first child appears, so an element
                        // without children leaves the property null.
                        if (t_result.m_SHORT_NAME_FRAGMENT == null)
                            t_result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                        bool    bScanEndTag1;
                        t_result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s,out bScanEndTag1));
                        // When the child consumed a body, "</SHORT-NAME-FRAGMENT" (21 characters,
                        // hence 22 reserved) must come next. Any other text raises an
                        // unexpected-end-tag error.
                        if (bScanEndTag1)
                        {
                            s.Assure(22);

                            if (((ulong)(*((uint*)(s.pStart + s.index)) - ((uint)'<' | ((uint)'/' << 16)))
                                | ( *((ulong*)(s.pStart + s.index + 2)) - ((ulong)'S' | ((ulong)'H' << 16) | ((ulong)'O' << 32) | ((ulong)'R' << 48))) 
                                | ( *((ulong*)(s.pStart + s.index + 6)) - ((ulong)'T' | ((ulong)'-' << 16) | ((ulong)'N' << 32) | ((ulong)'A' << 48))) 
                                | ( *((ulong*)(s.pStart + s.index + 10)) - ((ulong)'M' | ((ulong)'E' << 16) | ((ulong)'-' << 32) | ((ulong)'F' << 48))) 
                                | ( *((ulong*)(s.pStart + s.index + 14)) - ((ulong)'R' | ((ulong)'A' << 16) | ((ulong)'G' << 32) | ((ulong)'M' << 48)))
                                | (ulong)(*((uint*)(s.pStart + s.index + 18)) - ((uint)'E' | ((uint)'N' << 16)))
                                | (ulong)(uint)(s.pStart[s.index + 20] - 'T')) != 0)
                                    s.RaiseUnexpectedEndTag("SHORT-NAME-FRAGMENT");
                            // Steps over the end-tag name. It then takes a '>' directly, or hands
                            // any other character to SupportCloseScanTag.
                            s.index += 21U;
                            if (s.pStart[s.index] == 62)
                                s.index++;
                            else
                                s.SupportCloseScanTag();
                        }
                    }
                    // Drops spare list capacity once no more children can be added.
                    if (t_result.m_SHORT_NAME_FRAGMENT != null)
                        t_result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    s.iLastTag--;
                    s.PreScanToken();
                }
                else
                    s.PreScanToken();
            }
            return t_result;
        }
    }
}
