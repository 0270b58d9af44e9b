/*
 * Converts between a list of FIRE-AND-FORGET-MAPPING child elements and XML text. ToXml writes the
 * opening tag, delegates each non-null item to its own ToXml and closes the tag. FromXml creates
 * an XmlStreamReader over a string and calls FromXmlPriv. FromXmlPriv reads child start tags one
 * by one through FIRE_AND_FORGET_MAPPING.FromXmlPriv and consumes the end tag of each child that
 * leaves one pending. It pushes one entry on the reader's shared end-tag stack before the loop and
 * pops it after.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERFACE_MAPPING_FIRE_AND_FORGET_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;






namespace ValreRex.ASLL
{
    public partial class INTERFACE_MAPPINGFIRE_AND_FORGET_MAPPINGS
    {

        #region Variables

        /// <summary>
        /// Null until the parser adds a first child.
        /// </summary>
        protected List<FIRE_AND_FORGET_MAPPING> m_FIRE_AND_FORGET_MAPPING;

        #endregion

        #region Properties

        #region FIRE_AND_FORGET_MAPPING

        public List<FIRE_AND_FORGET_MAPPING> FIRE_AND_FORGET_MAPPING
        {
            get { return m_FIRE_AND_FORGET_MAPPING; }
            set { m_FIRE_AND_FORGET_MAPPING = value; }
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
            // For "FIRE-AND-FORGET-MAPPINGS" (24 chars) the estimate is 29.
            int EstSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)EstSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            if (m_FIRE_AND_FORGET_MAPPING != null)
                foreach (FIRE_AND_FORGET_MAPPING obj in m_FIRE_AND_FORGET_MAPPING)
                    if (obj != null)
                        obj.ToXml(sbXml, "FIRE-AND-FORGET-MAPPING", "FIRE-AND-FORGET-MAPPING");


            sbXml.AppendEndTag(sTag);


        }

        #endregion

        #region FromXml

        public static INTERFACE_MAPPINGFIRE_AND_FORGET_MAPPINGS FromXml(string sXml)
        {

            using (XmlStreamReader SR = new XmlStreamReader(sXml, "FIRE-AND-FORGET-MAPPINGS", false))
            {
                return FromXmlPriv(SR, out bool bScanEndTag);

            }

        }

        internal static unsafe INTERFACE_MAPPINGFIRE_AND_FORGET_MAPPINGS FromXmlPriv(XmlStreamReader s, out bool bScanEndTag)
        {
            INTERFACE_MAPPINGFIRE_AND_FORGET_MAPPINGS Obj = new INTERFACE_MAPPINGFIRE_AND_FORGET_MAPPINGS();


            bScanEndTag = true;

            // Only a plain '>' lets children follow directly. Otherwise NotStdTagScanEndTag
            // decides.
            if (s.Buffer[s.Pos] == '>') s.Pos++;
            else bScanEndTag = s.NotStdTagScanEndTag();

            if (bScanEndTag)
            {
                s.EndTagNeeded++;
                // Must stay paired with the EndTagNeeded-- after the loop, or nested parsers see a
                // wrong stack depth.
                s.NeededEndTagList[s.EndTagNeeded] = "FIRE-AND-FORGET-MAPPING";
                while (true)
                {
                    s.NotStdSkipCharsTrim();
                    // 25 chars cover the start-tag test: '<', five longs over offsets 1 to 20, a
                    // uint over 21 to 22 and 'G' at 23.
                    s.EnsureCharsInBuffer(25);
                    // '<' plus 23 chars, so a match advances Pos by 24. Any other content breaks
                    // out of the loop.
                    if ((s.Buffer[s.Pos] == '<') && (s.Buffer[s.Pos + 1] == 'F') && (*(long*)(s.Buffer + s.Pos + 1) == 19422125585137734L) && (*(long*)(s.Buffer + s.Pos + 5) == 19140633428033581L) && (*(long*)(s.Buffer + s.Pos + 9) == 23081287397277741L) && (*(long*)(s.Buffer + s.Pos + 13) == 12666734733754439L) && (*(long*)(s.Buffer + s.Pos + 17) == 22518341738496077L) && (*(uint*)(s.Buffer + s.Pos + 21) == 5111881u) && (s.Buffer[s.Pos + 23] == 'G') && s.BufferContainsWord(24))
                        s.Pos += 24;
                    else break;
                    if (Obj.m_FIRE_AND_FORGET_MAPPING == null) Obj.m_FIRE_AND_FORGET_MAPPING = new List<FIRE_AND_FORGET_MAPPING>();

                    bool bScanEndTag1;

                    Obj.m_FIRE_AND_FORGET_MAPPING.Add(ValreRex.ASLL.FIRE_AND_FORGET_MAPPING.FromXmlPriv(s, out bScanEndTag1));

                    if (bScanEndTag1)
                    {
                        // 26 chars: 25 for the end-tag compare (a uint over 0 to 1, longs over 2
                        // to 21, a uint over 22 to 23 and 'G' at 24) and 1 for the '>' test after
                        // Pos += 25.
                        s.EnsureCharsInBuffer(26);
                        // On a mismatch, ScanPastEndTag looks for the child's end tag by name.
                        if ((*(uint*)(s.Buffer + s.Pos) != 3080252u) || (*(long*)(s.Buffer + s.Pos + 2) != 19422125585137734L) || (*(long*)(s.Buffer + s.Pos + 6) != 19140633428033581L) || (*(long*)(s.Buffer + s.Pos + 10) != 23081287397277741L) || (*(long*)(s.Buffer + s.Pos + 14) != 12666734733754439L) || (*(long*)(s.Buffer + s.Pos + 18) != 22518341738496077L) || (*(uint*)(s.Buffer + s.Pos + 22) != 5111881u) || (s.Buffer[s.Pos + 24] != 'G')) s.ScanPastEndTag("FIRE-AND-FORGET-MAPPING");
                        s.Pos += 25;
                        // A '>' right after the name is consumed. Anything else is passed to
                        // NotStdScanPast.
                        if (s.Buffer[s.Pos] == '>') s.Pos++;
                        else s.NotStdScanPast();
                    }

                }


                // Shrinks capacity to the final count.
                if (Obj.m_FIRE_AND_FORGET_MAPPING != null) Obj.m_FIRE_AND_FORGET_MAPPING.TrimExcess();

                s.EndTagNeeded--;
                s.NotStdSkipCharsTrim();
            }
            else
                s.NotStdSkipCharsTrim();

            // When NotStdTagScanEndTag returned false, the list is still null.
            return Obj;

        }

        #endregion

    }
}
