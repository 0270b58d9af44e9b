/*
 * Holds a list of SHORT_NAME_FRAGMENT items under one wrapper element and converts it to and from
 * XML. Writing goes from ToXml to ToXmlX, which opens the wrapper on its own line, passes each
 * non-null item to that item's ToXml, and then closes the wrapper. Reading goes from
 * FromXml(string) to FromXml(scanner), which finishes the wrapper's start tag and then reads items
 * in a loop. For each item it matches the start tag, hands the item to SHORT_NAME_FRAGMENT.FromXml
 * and consumes the item's end tag itself, stopping at the first markup that is not an item.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    //*************************************************************************
    // Class to store a list of items
    //*************************************************************************

    //------------------------------------------------------------------------
    // autosar class GLOBAL-TIME-CAN-SLAVE-SHORT-NAME-FRAGMENTS
    //------------------------------------------------------------------------
    public partial class GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS
    {
        //member variables
        //auxilary storage
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; /// <summary> autosar-type <c>SHORT-NAME-FRAGMENT</c>  </summary>


        //properties for member variables
        /// <summary> autosar-type <c>SHORT-NAME-FRAGMENT</c>  </summary>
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
        //*********************************************************************
        // serialize a GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS to a buffer
        //*********************************************************************
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The toolbox check happens only at this public entry point; ToXmlX does not repeat
            // it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            ToXmlX(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        //*********************************************************************
        // serialize a GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS to a buffer
        //*********************************************************************
        internal void ToXmlX(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is sized here; the items are written by their own ToXml calls.
            int iLength = 5 + sTag.Length;

            sbXml.CheckBufferSize((uint)iLength);

            sbXml.Add('<');
            sbXml.Add(sTag);
            // The wrapper's start tag ends with CR LF, so each item begins on a new line.
            sbXml.Add('>', '\r', '\n');


            //output member variables
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // A null list writes an empty wrapper, and null entries are skipped, so the number
                // of elements written can be smaller than Count.
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AddEndTag(sTag);
        }


        //*********************************************************************
        // deserialize a C-Type GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS from a XML format string
        //*********************************************************************
        public static GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // Uses the same pattern as the reference class: a scanner over the string, disposed on
            // exit, with the bScanEndTag result dropped.
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;

                return (FromXml(s, out bScanEndTag));
            }
        }

        //*********************************************************************
        // deserialize an I-Type GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS from a XmlScanner
        //*********************************************************************
        unsafe internal static GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS who = new GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS();
            // Defaults to true for the case where the caller already stopped on the '>' of the
            // start tag.
            bScanEndTag = true;

            //It can happen that the caller has already scaned the end of the opening tag (because of an empty tag).
            if (s.S[s.p] == '>')
            {
                s.p++;
            }
            else
            {
                // When ScanEndOfTag_NoEmpty returns false, the item loop is skipped and the list
                // stays null.
                bScanEndTag = s.ScanEndOfTag_NoEmpty();
            }

            if (bScanEndTag)
            {
                // Pushes the item tag onto the scanner's tag stack for the loop. The push is
                // undone after the loop so the caller sees the same depth as before.
                s.nTag++;
                s.Tag[s.nTag] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    //skip comments and white spaces.
                    s.SkipCommentsAndWhiteSpaces();

                    // Makes sure the 21 characters needed for an item start tag can be read before
                    // the chunked compares.
                    s.CheckBufferIndex(21);   //one item is at least 21 chars long.

                    // Any mismatch, including a non-'<' character or a different tag name, ends
                    // the list normally without an error. The cursor stays at that markup for the
                    // caller, for example at the wrapper's closing tag.
                    if ((s.S[s.p] != '<') || (s.S[s.p + 1] != 'S') || (*(long*)(&s.S[s.p + 1]) != 0x0052004F00480053L) || (*(long*)(&s.S[s.p + 5]) != 0x0041004E002D0054L) || (*(long*)(&s.S[s.p + 9]) != 0x0046002D0045004DL) || (*(long*)(&s.S[s.p + 13]) != 0x004D004700410052L) || (*(uint*)(&s.S[s.p + 17]) != 0x004E0045U) || (s.S[s.p + 19] != 'T') || !s.ScanTagEnd(20))
                    {
                        break;
                    }
                    // The cursor moves 20 characters, past '<' and the tag name, so the child
                    // reader starts at the item's attributes.
                    s.p += 20;

                    //call child FromXml
                    if (who.m_SHORT_NAME_FRAGMENT == null)
                    {
                        // The list is created only when the first item appears. A wrapper with no
                        // items reads back as null, and ToXmlX writes it again as an empty
                        // wrapper.
                        who.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    who.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTagSHORT_NAME_FRAGMENT));
                    if (bScanEndTagSHORT_NAME_FRAGMENT)
                    {
                        // The child left its closing tag unread. The check requires '</' plus the
                        // tag name here, otherwise ThrowEndTagMissing ends the read.
                        s.CheckBufferIndex(22);   //the tag to read is at least 22 chars long.
                        if ((*(uint*)(&s.S[s.p]) != 0x002F003CU) || (*(long*)(&s.S[s.p + 2]) != 0x0052004F00480053L) || (*(long*)(&s.S[s.p + 6]) != 0x0041004E002D0054L) || (*(long*)(&s.S[s.p + 10]) != 0x0046002D0045004DL) || (*(long*)(&s.S[s.p + 14]) != 0x004D004700410052L) || (*(uint*)(&s.S[s.p + 18]) != 0x004E0045U) || (s.S[s.p + 20] != 'T'))
                        {
                            s.ThrowEndTagMissing("SHORT-NAME-FRAGMENT");
                        }
                        // The cursor moves 21 characters, past '</' and the name. A '>' that
                        // follows at once is consumed directly; otherwise ScanEndOfEndTag handles
                        // the rest of the end tag.
                        s.p += 21;

                        if (s.S[s.p] == '>')
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndOfEndTag();
                        }
                    }
                }

                //Trim excess
                if (who.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess shrinks the list's capacity to its item count once reading is
                    // done.
                    who.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.nTag--;


                // Skips comments and white space after the items. The wrapper's own closing tag is
                // left for the caller.
                s.SkipCommentsAndWhiteSpaces();
            }
            else
            {
                s.SkipCommentsAndWhiteSpaces();
            }

            //return it:
            return who;
        }
    }

}
