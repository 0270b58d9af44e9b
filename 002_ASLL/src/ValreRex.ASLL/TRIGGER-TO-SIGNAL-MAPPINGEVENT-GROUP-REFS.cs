/*
 * Writes and parses a wrapper element that holds a list of event group reference children. ToXml
 * writes a bare start tag and then passes each non-null list entry to the child's ToXml with the
 * element name "EVENT-GROUP-REF" and the child's implicit type name. It then closes the tag and
 * adds CRLF. FromXml puts a scanner over a string and hands it to InternalFromXml. That method
 * finishes the start tag, then reads one child per loop pass while the cursor sits on a matching
 * start tag, letting the child parse itself before it consumes the child's closing tag. The
 * scanner's m_nDepth and m_Fields are raised for the children and restored before returning.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
        #region 'Properties'

        /// <summary>
        /// Null until the first child is parsed or a caller assigns a list. A null list and an
        /// empty list both produce an element with no children.
        /// </summary>
        protected List<TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> m_EVENT_GROUP_REF;
        public List<TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> EVENT_GROUP_REF
        {
            get { return this.m_EVENT_GROUP_REF; }
            set { this.m_EVENT_GROUP_REF = value; }
        }

        #endregion

        #region 'Methods'

        public void ToXml (XmlStreamWriter sbXml, string sTag)
        {
            // The toolbox check runs before anything is written. FromXml does the same before any
            // scanning.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require ();

            InternalToXml (sbXml, sTag);

            // CRLF
            sbXml.Write ('\r', '\n');
        }

        internal void InternalToXml (XmlStreamWriter sbXml, string sTag)
        {
            // Only the closing tag is reserved here, because children reserve their own space. For
            // example, a 16-character tag reserves 5 + 16 = 21.
            int nReservedSize =
                5 + sTag.Length; // "</TagName>"
            sbXml.SetMinimumCapacity ((uint) (nReservedSize));

            sbXml.Write ('<');
            sbXml.Write (sTag);
            // The start tag carries no attributes and ends with CRLF, so the first child starts on
            // a new line.
            sbXml.Write ('>', '\r', '\n');

            //--- m_EVENT_GROUP_REF ---
            if(this.m_EVENT_GROUP_REF != null) 
            {
                foreach(TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF var in this.m_EVENT_GROUP_REF)
                {
                    // Null entries are skipped silently, so the output can hold fewer children
                    // than the list's Count.
                    if(var != null) 
                    {
                        // Implicit type ("TRIGGER-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF") and naming ("EVENT-GROUP-REF")
                        var.ToXml (sbXml, "EVENT-GROUP-REF", "TRIGGER-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF" );
                    }
                }
            }
            // InternalToXml stops after the end tag and writes no trailing CRLF. ToXml adds it,
            // which leaves line breaks to the caller when this element is nested.
            sbXml.WriteEndTag (sTag);
        }
        #endregion

        #region 'FromXml'
        public static TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS FromXml (string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require ();

            // The scanner is disposed by the using block once parsing ends. The root's bScanEndTag
            // result is discarded.
            using (XmlScanner scanner = new XmlScanner (sXml, "EVENT-GROUP-REFS", false))
            {
                bool bScanEndTag;
                return TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS.InternalFromXml (scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Marked unsafe because it reads the scanner's buffer through raw pointers.
        /// </summary>
        internal static unsafe TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS InternalFromXml (XmlScanner s, out bool bScanEndTag)
        {
            TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS data = new TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS();

            bScanEndTag = true;

            // If ScanEndOfTag returns false, the child loop is skipped and an object with a null
            // list is returned.
            if (s.m_pScan[s.m_nCurrent] == '>') 
            {
                // Current char is '>'
                s.m_nCurrent++;
            }
            else 
            {
                bScanEndTag = s.ScanEndOfTag();
            }

            if (bScanEndTag)
            {

            // Records the expected child name at the new depth. The decrement after the loop
            // restores the depth.
            s.m_nDepth++;
            s.m_Fields[s.m_nDepth] = "EVENT-GROUP-REF";
            // Scan all sub elements
            while (true) 
            {
                // Skip CRLF and Whitespace
                s.SkipToken ();


                // The comparison below reads the characters at offsets 0 through 15 from the
                // cursor.
                s.EnsureCapacity (17);

                // Each wide chunk is compared by subtracting a constant, and the differences are
                // ORed together. The result is zero only when every chunk matches, so any other
                // token falls through to the break.
                if ((s.m_pScan[s.m_nCurrent] == '<') && (s.m_pScan[s.m_nCurrent+1] == 'E') && (((*(Int64*)(s.m_pScan + s.m_nCurrent+1) - (Int64)0x004E004500560045) | ((*(Int64*)(s.m_pScan + s.m_nCurrent+5)) - (Int64)0x00520047002D0054) | ((*(Int64*)(s.m_pScan + s.m_nCurrent+9)) - (Int64)0x002D00500055004F) | ((Int64)(*(UInt32*)(s.m_pScan + s.m_nCurrent+13)) - 0x00450052) | ((Int64)(*(UInt16*)(s.m_pScan + s.m_nCurrent+15)) - 0x46)) == 0) && s.HasCapacity(16u))
                {
                    // Skips the 16 characters just compared, so the child's InternalFromXml starts
                    // at its attributes.
                    s.m_nCurrent+=16;
                    // The list is created lazily, so it stays null when no child appears.
                    if(data.m_EVENT_GROUP_REF == null)
                    {
                        data.m_EVENT_GROUP_REF = new List<TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF>();
                    }

                bool bScanEndTagEVENTGROUPREF;
                data.m_EVENT_GROUP_REF.Add(TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF.InternalFromXml(s, out bScanEndTagEVENTGROUPREF));
                    // The child sets this flag only when its start tag was not self-closing. Only
                    // then is there a closing tag to consume here.
                    if (bScanEndTagEVENTGROUPREF)
                    {
                        s.EnsureCapacity (18);
                    // Skip closing tag "</EVENT-GROUP-REF>"
                        if ((((Int64)(*(UInt32*)(s.m_pScan + s.m_nCurrent+0)) - 0x002F003C) | ((*(Int64*)(s.m_pScan + s.m_nCurrent+2)) - (Int64)0x004E004500560045) | ((*(Int64*)(s.m_pScan + s.m_nCurrent+6)) - (Int64)0x00520047002D0054) | ((*(Int64*)(s.m_pScan + s.m_nCurrent+10)) - (Int64)0x002D00500055004F) | ((Int64)(*(UInt32*)(s.m_pScan + s.m_nCurrent+14)) - 0x00450052) | ((Int64)(*(UInt16*)(s.m_pScan + s.m_nCurrent+16)) - 0x46)) != 0)
                        {
                            s.SkipEndTag ("EVENT-GROUP-REF");
                        }
                        // Steps over the 17 characters of "</EVENT-GROUP-REF". It then takes '>'
                        // directly or lets ScanEndOfEndTag consume whatever comes before it.
                        s.m_nCurrent+=17;
                        if (s.m_pScan[s.m_nCurrent] == '>') 
                        {
                            // Current char is '>'
                            s.m_nCurrent++;
                        }
                        else 
                        {
                            s.ScanEndOfEndTag();
                        }
                    }
                    // Loops back to look for another sibling. The loop ends at the first token
                    // that is not a child start tag, such as this element's own end tag.
                    continue;
                }

                break;
            }
            if (data.m_EVENT_GROUP_REF != null) 
            {
                // Shrinks the list's capacity to its count once all children are read.
                data.m_EVENT_GROUP_REF.TrimExcess ();
            }
            s.m_nDepth--;
                // The depth is restored before the final skip. The caller consumes this element's
                // end tag.
                s.SkipToken ();
            }
            else 
            {
                s.SkipToken ();
            }






            // The list is null when the element had no children.
            return data;
        }
        #endregion
    }
}
