/*
 * Converts between a list of EVENT-MAPPING child elements and XML text. ToXml writes the opening
 * tag and calls each non-null item's own ToXml, then writes the end tag. FromXml wraps a string in
 * an XmlStreamReader. FromXmlPriv then reads each matching child start tag in turn, hands it to
 * EVENT_MAPPING.FromXmlPriv and consumes that child's end tag. The reader's position and its
 * EndTagNeeded/NeededEndTagList stack are shared with those child parsers.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERFACE_MAPPING_EVENT_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;






namespace ValreRex.ASLL
{
    public partial class INTERFACE_MAPPINGEVENT_MAPPINGS
    {

        #region Variables

        /// <summary>
        /// Stays null until a first child is parsed, so an element with no children reads back as
        /// null, not as an empty list.
        /// </summary>
        protected List<EVENT_MAPPING> m_EVENT_MAPPING;

        #endregion

        #region Properties

        #region EVENT_MAPPING

        public List<EVENT_MAPPING> EVENT_MAPPING
        {
            get { return m_EVENT_MAPPING; }
            set { m_EVENT_MAPPING = value; }
        } 
        #endregion




        #endregion
        #region ToXml

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlPriv(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlPriv(XmlStreamWriter sbXml, string sTag)
        {
            // Estimate for the opening tag: for "EVENT-MAPPINGS" (14 chars) this is 19.
            int EstSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)EstSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            if (m_EVENT_MAPPING != null)
                foreach (EVENT_MAPPING obj in m_EVENT_MAPPING)
                    if (obj != null)
                        obj.ToXml(sbXml, "EVENT-MAPPING", "EVENT-MAPPING");


            sbXml.AppendEndTag(sTag);


        }

        #endregion

        #region FromXml

        public static INTERFACE_MAPPINGEVENT_MAPPINGS FromXml(string sXml)
        {

            using (XmlStreamReader SR = new XmlStreamReader(sXml, "EVENT-MAPPINGS", false))
            {
                return FromXmlPriv(SR, out bool bScanEndTag);

            }

        }

        internal static unsafe INTERFACE_MAPPINGEVENT_MAPPINGS FromXmlPriv(XmlStreamReader s, out bool bScanEndTag)
        {
            INTERFACE_MAPPINGEVENT_MAPPINGS Obj = new INTERFACE_MAPPINGEVENT_MAPPINGS();


            bScanEndTag = true;

            // A plain '>' lets children follow. Otherwise NotStdTagScanEndTag's result decides
            // whether the child loop runs at all.
            if (s.Buffer[s.Pos] == '>') s.Pos++;
            else bScanEndTag = s.NotStdTagScanEndTag();

            if (bScanEndTag)
            {
                // Pushes the expected child name on the reader's end-tag stack. The decrement
                // after the loop must pop it so that nested parsers see the right depth.
                s.EndTagNeeded++;
                s.NeededEndTagList[s.EndTagNeeded] = "EVENT-MAPPING";
                while (true)
                {
                    s.NotStdSkipCharsTrim();
                    s.EnsureCharsInBuffer(15);
                    // Checks '<', three 4-char longs from offset 1 and 'G' at offset 13 against
                    // fixed values, giving 14 chars in all. Any mismatch, such as text or another
                    // tag, ends the loop.
                    if ((s.Buffer[s.Pos] == '<') && (s.Buffer[s.Pos + 1] == 'E') && (*(long*)(s.Buffer + s.Pos + 1) == 21955344541810757L) && (*(long*)(s.Buffer + s.Pos + 5) == 18296204201623636L) && (*(long*)(s.Buffer + s.Pos + 9) == 21955361721286736L) && (s.Buffer[s.Pos + 13] == 'G') && s.BufferContainsWord(14))
                        s.Pos += 14;
                    else break;
                    if (Obj.m_EVENT_MAPPING == null) Obj.m_EVENT_MAPPING = new List<EVENT_MAPPING>();

                    bool bScanEndTag1;

                    Obj.m_EVENT_MAPPING.Add(ValreRex.ASLL.EVENT_MAPPING.FromXmlPriv(s, out bScanEndTag1));

                    if (bScanEndTag1)
                    {
                        // Reserves 16 chars: 15 for the end-tag compare (a 2-char uint, three
                        // longs and the char at 14) and 1 for the '>' test after Pos += 15.
                        s.EnsureCharsInBuffer(16);
                        if ((*(uint*)(s.Buffer + s.Pos) != 3080252u) || (*(long*)(s.Buffer + s.Pos + 2) != 21955344541810757L) || (*(long*)(s.Buffer + s.Pos + 6) != 18296204201623636L) || (*(long*)(s.Buffer + s.Pos + 10) != 21955361721286736L) || (s.Buffer[s.Pos + 14] != 'G')) s.ScanPastEndTag("EVENT-MAPPING");
                        s.Pos += 15;
                        if (s.Buffer[s.Pos] == '>') s.Pos++;
                        else s.NotStdScanPast();
                    }

                }


                // Drops spare capacity once the child count is final.
                if (Obj.m_EVENT_MAPPING != null) Obj.m_EVENT_MAPPING.TrimExcess();

                s.EndTagNeeded--;
                s.NotStdSkipCharsTrim();
            }
            else
                s.NotStdSkipCharsTrim();

            return Obj;

        }

        #endregion

    }
}
