/*
 * Serializes and parses a SHORT-NAME-FRAGMENTS element that holds a plain sequence of
 * SHORT-NAME-FRAGMENT children in one list. ToXml writes the opening tag line, each non-null
 * fragment through that fragment's own writer, then the closing tag. FromXml wraps a string in an
 * XmlStreamScanner. The internal routine then reads fragments one after another until the next
 * token is not a fragment start.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    public partial class DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Fragments in document order; the list is null until the first fragment is read, and null
        /// entries are skipped on output.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { set { m_SHORT_NAME_FRAGMENT = value; } get { return m_SHORT_NAME_FRAGMENT; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_2090574585(sbXml, sTag);
            sbXml.Append((Char)13, (Char)10);
        }
        internal void ToXml_2090574585(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            unsafe
            {
                // ###### Init
                Int32 iLength = (Int32)(5 + sTag.Length);
                // Reserves room for '<', the tag, '>' and CR LF: 5 plus the tag length, for
                // example 5 + 20 = 25 for SHORT-NAME-FRAGMENTS.
                sbXml.PrepareCapacity((UInt32)iLength);

                // ###### Add opening tag
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append((Char)62, (Char)13, (Char)10/* 62>_ */);

                // ###### Add children
                //-SHORT_NAME_FRAGMENT
                if (m_SHORT_NAME_FRAGMENT != null)
                {
                    foreach (var m_SHORT_NAME_FRAGMENTlocalVar in m_SHORT_NAME_FRAGMENT)
                    {
                        if (m_SHORT_NAME_FRAGMENTlocalVar != null)
                        {
                            m_SHORT_NAME_FRAGMENTlocalVar.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                }

                // ###### Add closing tag
                sbXml.AppendEndTag(sTag);
            }
        }


        /// <summary>
        /// Create a new (deserialized) DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS object from Xml string
        /// </summary>
        /// <returns>Created object</returns>
        public static DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The out flag is discarded, and the scanner is disposed when the routine returns.
                return FromXml_2090574585(s, out var bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS FromXml_2090574585(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS r0 = new DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A '>' here closes the start tag; otherwise FindEndTag decides whether a body
            // follows, and without one the list stays null.
            if (s.cp[s.pos] == (UInt16)'>') { s.pos++; }
            else { bScanEndTag = s.FindEndTag(); }
            if (bScanEndTag)
            {
                // Only one child name is possible, so it is pushed once for the whole loop and
                // popped after it, which leaves the nesting level as it was on entry.
                s.nBracketOpenLevel++;
                s.sTagEndStack[s.nBracketOpenLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespaces();
                    // Is this the element '<SHORT-NAME-FRAGMENT'=60 83 72 79 82 84 45 78 65 77 69 45 70 82 65 71 77 69 78 84 ...
                    s.PrepareCapacity(21);
                    // The literal '<SHORT-NAME-FRAGMENT' is 20 characters, and PrepareCapacity
                    // reserves one more; any other token, including this element's own closing
                    // tag, ends the loop without advancing pos, so the caller reads it next.
                    if (!(s.CEquals(s.pos, "<SHORT-NAME-FRAGMENT") && s.CanMove(20)))
                    {
                        break;
                    }
                    s.pos += 20;
                    if (r0.m_SHORT_NAME_FRAGMENT == null) { r0.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                    bool bScanEndTagFragment;
                    r0.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScan(s, out bScanEndTagFragment));
                    // The closing name '</SHORT-NAME-FRAGMENT' is 21 characters and is matched
                    // without its '>'; a following '>' is consumed directly, and anything else
                    // goes to SkipROfString.
                    if (bScanEndTagFragment)
                    {
                        s.PrepareCapacity(22);
                        if (!s.CEquals(s.pos, "</SHORT-NAME-FRAGMENT")) { s.ThrowEndTag("SHORT-NAME-FRAGMENT"); }
                        s.pos += 21;
                        if (s.cp[s.pos] == (UInt16)'>') { s.pos++; }
                        else { s.SkipROfString(); }
                    }
                }
                if (r0.m_SHORT_NAME_FRAGMENT != null) r0.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.nBracketOpenLevel--;

                s.SkipWhitespaces();
            }
            else
            {
                s.SkipWhitespaces();
            }

            return r0;
        }
    }
}
