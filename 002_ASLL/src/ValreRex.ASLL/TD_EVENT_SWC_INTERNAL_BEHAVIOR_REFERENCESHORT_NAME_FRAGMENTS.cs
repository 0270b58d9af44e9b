/*
 * Wraps a list of SHORT_NAME_FRAGMENT children inside a single element, writing each child in turn
 * and reading repeated children until a different tag appears. Writing always emits the start tag
 * with a line break, then every non-null entry under the fixed tag SHORT-NAME-FRAGMENT, then the
 * end tag. Reading delegates each child's attributes and body to
 * SHORT_NAME_FRAGMENT.InternalReadFromXml, then matches the child's closing tag itself when that
 * reader reports one is still pending.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using ValreRex.Xml.Helper;

//lint -save -e1509 
//lint -save -e1591 

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS 
    {
        /// <summary>
        /// Stays null when no child element was read, since the list is created only on the first
        /// match.
        /// </summary>
        protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            InternalWriteToXml(sbXml, sTag);
            sbXml.Write_CR_LF();
        }

        internal void InternalWriteToXml(XmlStreamWriter sbXml, String sTag)
        {
            // Reserves room only for the start tag; the children reserve their own space as they
            // write.
            sbXml.PreAlloc((uint)(5 + sTag.Length));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");

            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped silently, so they vanish on a round trip.
                    if (v != null) v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }

            sbXml.WriteEndTag(sTag);
        }

        //***
        //*** READ
        //***
        
        public static TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStreamReader xs = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                Boolean bScanEndTag;
                return InternalReadFromXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner just after the wrapper's tag name; bScanEndTag reports back whether
        /// the caller must consume the wrapper's own closing tag.
        /// </summary>
        internal unsafe static TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS InternalReadFromXml(XmlStreamReader s, out Boolean bScanEndTag)
        {
            TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS oElement = new TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            //TAG
            if ((*(ushort*)(&s.m_pDataStart[s.Pos])) == 0x3e)
            {
                s.Pos++;
            }
            else
            {
                // When the start tag does not end with a plain '>', ScanATag decides whether child
                // content follows.
                bScanEndTag = s.ScanATag();
            }

            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack for the duration of
                // the loop; the matching decrement after the loop keeps the depth balanced.
                s.m_intAllowUnknown++;
                s.m_sXml_TagStack[s.m_intAllowUnknown] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.ScanTo_FirstNonWhiteSpace();
                    // Each test requires '<' followed by the 19-character child name. Any other
                    // tag, or a failed IsLastCharBeforeMaxDepth(20), ends the loop and leaves the
                    // scanner positioned at that tag.
                    s.PreReadRawChars(21);//'<SHORT-NAME-FRAGMENT>'
                    if ((*(ushort*)(&s.m_pDataStart[s.Pos]) != 0x3c) || 
                        (*(ushort*)(&s.m_pDataStart[s.Pos+1u]) != 0x53) ||
                        ((*(long*)(&s.m_pDataStart[s.Pos+1u]) - 0x0052004f00480053L |
                          *(long*)(&s.m_pDataStart[s.Pos+5u]) - 0x0041004e002d0054L |
                          *(long*)(&s.m_pDataStart[s.Pos+9u]) - 0x0046002d0045004dL |
                          *(long*)(&s.m_pDataStart[s.Pos+13u]) - 0x004d004700410052L |
                          (long)(*(uint*)(&s.m_pDataStart[s.Pos+17u]) - 0x4e0045u) |
                          (uint)(*(ushort*)(&s.m_pDataStart[s.Pos+19u]) - 0x54u)) != 0) ||
                        (!s.IsLastCharBeforeMaxDepth(20)))
                            break;
                    // Skips '<' and the 19 name characters (1 + 19 = 20), leaving the child reader
                    // at its attributes.
                    s.Pos += 20;

                    if(oElement.m_SHORT_NAME_FRAGMENT == null) oElement.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> ();
                    Boolean cbEnd;
                    // The child reader consumes attributes and body; cbEnd says whether its
                    // closing tag still has to be matched here.
                    oElement.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.InternalReadFromXml(s, out cbEnd));

                    if (cbEnd)
                    {
                        // Checks for '</' plus the 19-character name, 21 characters in all, and
                        // raises ScanEndTagError on any mismatch.
                        s.PreReadRawChars(22);//'</SHORT-NAME-FRAGMENT>'
                        if(( *(uint*) (&s.m_pDataStart[s.Pos]) - 0x2f003cu |
                            *(long*) (&s.m_pDataStart[s.Pos+2]) - 0x0052004f00480053L |
                            *(long*) (&s.m_pDataStart[s.Pos+6]) - 0x0041004e002d0054L |
                            *(long*) (&s.m_pDataStart[s.Pos+10]) - 0x0046002d0045004dL |
                            *(long*) (&s.m_pDataStart[s.Pos+14]) - 0x004d004700410052L |
                            (long) (*(uint*) (&s.m_pDataStart[s.Pos+18]) - 0x4e0045u) |
                            (uint) (*(ushort*) (&s.m_pDataStart[s.Pos+20]) - 0x54u)) != 0) s.ScanEndTagError("SHORT-NAME-FRAGMENT");

                        s.Pos += 21;

                        // A '>' directly after the name is consumed; anything else is passed to
                        // SkipBackIfNotWhiteSpace.
                        if (s.m_pDataStart[s.Pos] == '>') 
                            s.Pos++;
                        else s.SkipBackIfNotWhiteSpace();
                    }

                }

                // Trims spare capacity left by the list's growth once no more children can be
                // added.
                if (oElement.m_SHORT_NAME_FRAGMENT != null) oElement.m_SHORT_NAME_FRAGMENT.TrimExcess();

                s.m_intAllowUnknown--;

                s.ScanTo_FirstNonWhiteSpace();
            }
            else
            {
                s.ScanTo_FirstNonWhiteSpace();
            }

            return oElement;
        }
    }
}
