/*
 * Converts between XML text and a list of TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL objects. The
 * XML is one TTCAN-COMMUNICATION-CONTROLLER-VARIANTS element holding repeated conditional
 * children. Writing emits the open tag, lets each non-null item serialize itself and closes the
 * element. Reading goes through FromXml_, which checks each child start tag with wide pointer
 * reads, delegates the child's body to that type's FromXml_ and then verifies the child's end tag.
 * Both public entries call Globals.InitializeThread first.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS;
using System;
using System.Collections.Generic;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

    #region TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS

    public partial class TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS
    {

        /// <summary>
        /// Created lazily on the first parsed child, so an element without children leaves it null.
        /// </summary>
        protected List<TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL> m_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL;

        public List<TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL> TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL { get { return m_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL; } set { m_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL = value; } }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Globals.InitializeThread();
            ToXml_(sbXml, sTag);
            // The line break after the end tag is added only at this outer entry, not inside
            // ToXml_.
            sbXml.AppendChar('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {
            // Room for '<', the tag, '>' and CR LF. With the 39-character variants tag it reserves
            // 5 + 39 = 44.
            int iTagLen = (4 + 1) + sTag.Length;

            sbXml.EnsureAvail((UInt32)iTagLen);
            sbXml.AppendChar((char)60);
            sbXml.AppendString(sTag);
            sbXml.AppendChar((char)62, '\r', '\n');


            if (this.m_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL != null)
            {
                // Items are written in list order; null items produce nothing.
                foreach (TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL cTTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL in this.m_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL)
                {
                    if (cTTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL != null)
                        cTTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL.ToXml(sbXml, "TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL", "TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL");

                }
            }

            // Terminate
            sbXml.AppendEndTag(sTag);

        }

        public static TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS FromXml(string sXml)
        {
            Globals.InitializeThread();

            using (XmlStringScanner s = new XmlStringScanner(sXml, "TTCAN-COMMUNICATION-CONTROLLER-VARIANTS", false))
            {
                bool bScanEndTag;

                TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS Obj = FromXml_(s, out bScanEndTag);

                return Obj;

            }
        }


        internal static unsafe TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS FromXml_(XmlStringScanner s, out bool bScanEndTag)
        {
            TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS Obj = new TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS();

            // Starts true so a plain '>' counts as an element with a body. Only a false
            // ScanClosingChevron result skips the child loop and makes the caller skip the end tag
            // check.
            bScanEndTag = true;

            // Scan for end of empty tag
            if (s.pChar[s.pPos] == (int)'>')
            {
                s.pPos += 1;
            }
            else
            {
                bScanEndTag = s.ScanClosingChevron();
            }
            if (bScanEndTag == true)
            {
                s.nOpenElems += 1;
                s.aElems[s.nOpenElems] = "TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL";
                while (true)
                {
                    s.SkipWhiteSpace();

                    // The longest check below reads offsets 0 through 43, so 44 characters must be
                    // present.
                    s.EnsureAvail(44);

                    // Check for start tag
                    if ((s.pChar[s.pPos] != '<') || (s.pChar[s.pPos + 1] != 'T'))
                        break;

                    // Check for full tag name
                    if ((*((Int64*)(s.pChar + (s.pPos + 1))) != 18296161254506580L) || (*((Int64*)(s.pChar + (s.pPos + 5))) != 22236810925899854L) || (*((Int64*)(s.pChar + (s.pPos + 9))) != 21955413260697677L) || (*((Int64*)(s.pChar + (s.pPos + 13))) != 23644177220960329L) || (*((Int64*)(s.pChar + (s.pPos + 17))) != 12666708964606025L) || (*((Int64*)(s.pChar + (s.pPos + 21))) != 23644233056321603L) || (*((Int64*)(s.pChar + (s.pPos + 25))) != 21392424652701778L) || (*((Int64*)(s.pChar + (s.pPos + 29))) != 18859016718516293L) || (*((Int64*)(s.pChar + (s.pPos + 33))) != 20547965362765903L) || (*((Int64*)(s.pChar + (s.pPos + 37))) != 21955387490631764L) || ((*((UInt32*)(s.pChar + (s.pPos + 41))) != 4980801)))
                        break;

                    // Ten Int64 reads cover characters 1 through 40 and the UInt32 covers 41 and
                    // 42, which is 42 characters in total. Offset 43, just past them, goes to
                    // IsDelim. A failed check ends the loop with pPos unchanged.
                    if (!s.IsDelim((Int32)43))
                        break;
                    // 43 is '<' plus the 42 compared characters; the child parser resumes right
                    // after the name.
                    s.pPos += 43;

                    // Add new element to array
                    if (Obj.m_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL == null)
                        Obj.m_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL = new List<TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL>();

                    bool bChildEndTag;
                    // The child reads its own attributes and body. bChildEndTag tells whether a
                    // closing tag for it must be consumed next.
                    Obj.m_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL.Add(ValreRex.ASLL.TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL.FromXml_(s, out bChildEndTag));


                    if (bChildEndTag)
                    {
                        // The end tag check spans offsets 0 through 44.
                        s.EnsureAvail(45);

                        // Check for end tag start
                        if ((*((UInt32*)(s.pChar + s.pPos)) != ((((UInt32)'/') << 16) + '<')) || (*((Int64*)(s.pChar + (s.pPos + 2))) != 18296161254506580L) || (*((Int64*)(s.pChar + (s.pPos + 6))) != 22236810925899854L) || (*((Int64*)(s.pChar + (s.pPos + 10))) != 21955413260697677L) || (*((Int64*)(s.pChar + (s.pPos + 14))) != 23644177220960329L) || (*((Int64*)(s.pChar + (s.pPos + 18))) != 12666708964606025L) || (*((Int64*)(s.pChar + (s.pPos + 22))) != 23644233056321603L) || (*((Int64*)(s.pChar + (s.pPos + 26))) != 21392424652701778L) || (*((Int64*)(s.pChar + (s.pPos + 30))) != 18859016718516293L) || (*((Int64*)(s.pChar + (s.pPos + 34))) != 20547965362765903L) || (*((Int64*)(s.pChar + (s.pPos + 38))) != 21955387490631764L) || ((*((UInt32*)(s.pChar + (s.pPos + 42))) != 4980801)))
                        {
                            s.ReportChildError("TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL");
                        }

                        // 44 covers the two characters of "</" and the 42 name characters.
                        s.pPos += 44;

                        // Check for end of empty tag
                        if (s.pChar[s.pPos] == (int)'>')
                        {
                            s.pPos += 1;
                        }
                        else
                        {
                            s.ScanClosingChevronOrThrow();
                        }
                    }
                }

                if (Obj.m_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL != null)
                    Obj.m_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL.TrimExcess();
                s.nOpenElems -= 1;
                // Leaves pPos at the next non-whitespace character for the enclosing parser.
                s.SkipWhiteSpace();
            }
            else
            {
                // Without a body there are no children, and the list stays null.
                s.SkipWhiteSpace();
            }

            return Obj;
        }


    }



    #endregion

}
