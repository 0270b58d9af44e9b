/*
 * Converts between XML text and a list of SHORT_NAME_FRAGMENT objects. The XML is one element
 * whose body is a run of SHORT-NAME-FRAGMENT children. ToXml writes the open tag, has each
 * non-null item write itself, then writes the end tag. FromXml wraps the string in a scanner, and
 * FromXml_ walks it by raw character pointer: it hands each child to SHORT_NAME_FRAGMENT.FromXml_,
 * then consumes that child's end tag. Both public entries call Globals.InitializeThread before
 * using the writer or scanner.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

    #region SHORT_NAME_FRAGMENTS

    public partial class TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Stays null when no child was parsed or assigned; ToXml_ then writes only the open and
        /// end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Globals.InitializeThread();
            ToXml_(sbXml, sTag);
            // ToXml_ stops right after the end tag, so only this public entry adds the final line
            // break.
            sbXml.AppendChar('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves space before the appends. For a 19-character tag this is 5 + 19 = 24.
            int iTagLen = (4 + 1) + sTag.Length;

            sbXml.EnsureAvail((UInt32)iTagLen);
            sbXml.AppendChar((char)60);
            sbXml.AppendString(sTag);
            sbXml.AppendChar((char)62, '\r', '\n');


            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped, so they leave no trace in the output rather than
                // becoming empty elements.
                foreach (SHORT_NAME_FRAGMENT cSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (cSHORT_NAME_FRAGMENT != null)
                        cSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

                }
            }

            // Terminate
            sbXml.AppendEndTag(sTag);

        }

        public static TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Globals.InitializeThread();

            using (XmlStringScanner s = new XmlStringScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;

                TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS Obj = FromXml_(s, out bScanEndTag);

                return Obj;

            }
        }


        internal static unsafe TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS FromXml_(XmlStringScanner s, out bool bScanEndTag)
        {
            TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS Obj = new TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS();

            // FromXml_ expects pPos just after the element name of the opening tag. A direct '>'
            // means a body follows. Otherwise ScanClosingChevron decides, and its false result
            // means no children are read and the caller is told not to look for an end tag.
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
                // nOpenElems and aElems are pushed here for the child scan and popped again after
                // the loop.
                s.nOpenElems += 1;
                s.aElems[s.nOpenElems] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpace();

                    // The checks below read offsets 0 through 20 from pPos, which is 21
                    // characters.
                    s.EnsureAvail(21);

                    // Check for start tag
                    if ((s.pChar[s.pPos] != '<') || (s.pChar[s.pPos + 1] != 'S'))
                        break;

                    // Check for full tag name
                    if ((*((Int64*)(s.pChar + (s.pPos + 1))) != 23081287397408851L) || (*((Int64*)(s.pChar + (s.pPos + 5))) != 18296208496590932L) || (*((Int64*)(s.pChar + (s.pPos + 9))) != 19703441647796301L) || (*((Int64*)(s.pChar + (s.pPos + 13))) != 21673878153658450L) || ((*((UInt32*)(s.pChar + (s.pPos + 17))) != 5111877)) || ((*((UInt16*)(s.pChar + (s.pPos + 19))) != 84)))
                        break;

                    // The Int64, UInt32 and UInt16 reads cover characters 1 through 19 against
                    // fixed constants. IsDelim is then asked about offset 20, the first character
                    // after them. Any break leaves pPos at the unmatched text for the enclosing
                    // parser.
                    if (!s.IsDelim((Int32)20))
                        break;
                    // Skips '<' plus the 19 compared characters, leaving pPos after the child's
                    // name as the child's FromXml_ expects.
                    s.pPos += 20;

                    // Add new element to array
                    if (Obj.m_SHORT_NAME_FRAGMENT == null)
                        Obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                    bool bChildEndTag;
                    // bChildEndTag tells whether the child had a body; only then does a matching
                    // end tag follow here.
                    Obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_(s, out bChildEndTag));


                    if (bChildEndTag)
                    {
                        // The end tag check reads offsets 0 through 21.
                        s.EnsureAvail(22);

                        // Check for end tag start
                        if ((*((UInt32*)(s.pChar + s.pPos)) != ((((UInt32)'/') << 16) + '<')) || (*((Int64*)(s.pChar + (s.pPos + 2))) != 23081287397408851L) || (*((Int64*)(s.pChar + (s.pPos + 6))) != 18296208496590932L) || (*((Int64*)(s.pChar + (s.pPos + 10))) != 19703441647796301L) || (*((Int64*)(s.pChar + (s.pPos + 14))) != 21673878153658450L) || ((*((UInt32*)(s.pChar + (s.pPos + 18))) != 5111877)) || ((*((UInt16*)(s.pChar + (s.pPos + 20))) != 84)))
                        {
                            // The first UInt32 read compares two characters at once, '<' in the
                            // low half and '/' in the high half. The same name constants follow at
                            // offsets 2 through 20.
                            s.ReportChildError("SHORT-NAME-FRAGMENT");
                        }

                        // Skips the two-character "</" prefix plus the 19 name characters, to the
                        // spot where '>' or a closing chevron scan is expected.
                        s.pPos += 21;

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

                // Shrinks capacity left over from list growth during the adds.
                if (Obj.m_SHORT_NAME_FRAGMENT != null)
                    Obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.nOpenElems -= 1;
                s.SkipWhiteSpace();
            }
            else
            {
                // With no body the list stays null and only whitespace is consumed.
                s.SkipWhiteSpace();
            }

            return Obj;
        }


    }



    #endregion

}
