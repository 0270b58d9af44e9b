/*
 * Reads and writes a wrapper element that holds a list of SHORT-NAME-FRAGMENT children. ToXml
 * writes the start tag, hands each non-null item to SHORT_NAME_FRAGMENT.ToXml and closes the tag.
 * FromXml builds an XmlStreamScanner over the whole string and passes it to
 * FromXml_FIELDSHORT_NAME_FRAGMENTS, which reads the children in a loop through
 * FromXml_SHORT_NAME_FRAGMENT. The scanner's cursor uiS0 over the buffer pwS0, and its tag stack,
 * are shared: this parser and the child parser advance them in turn, so each must leave the cursor
 * where the other expects it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_fieldshortnamefragments;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FIELDSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser meets the first child, so an element with no children keeps
        /// a null list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        /// <summary>
        /// C# Class method to Export class member data to an XML document.<br/>
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_FIELDSHORT_NAME_FRAGMENTS(sbXml, sTag);
            // Only the public entry point adds the trailing CR LF; the internal writer leaves line
            // endings to its caller.
            sbXml.addStrChar(Solver.aCR, Solver.aLF);
        }
        internal void ToXml_FIELDSHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 characters plus the tag length before writing the start tag; child
            // content reserves its own space in the child writers.
            uint uiFree = (uint)(5 + (sTag.Length)); // "\t<%s>\n\t</%s>"
            sbXml.ensureCapacity(uiFree);

            sbXml.addChar('<');
            sbXml.addStr(sTag);
            sbXml.addStrChar('>', Solver.aCR, Solver.aLF);

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT aValue in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped, so they leave no trace in the output.
                    if (aValue != null)
                    {
                        aValue.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.addEndTag(sTag);
        }

        /// <summary>
        /// C# Class method to Import class member data from an XML document.<br/>
        /// </summary>
        public static FIELDSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is disposed when parsing returns; the end-tag flag from the inner call
            // is not used here.
            using (var aScan = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FIELDSHORT_NAME_FRAGMENTS.FromXml_FIELDSHORT_NAME_FRAGMENTS(aScan, out var bScanEndTag);
            }
        }
        internal unsafe static FIELDSHORT_NAME_FRAGMENTS FromXml_FIELDSHORT_NAME_FRAGMENTS(XmlScanner s, out bool bScanEndTag)
        {
            FIELDSHORT_NAME_FRAGMENTS aValue = new FIELDSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // "<TAG>...</TAG>" or "<TAG>...</TAG ?"
            if (*(s.pwS0 + s.uiS0) == Solver.aGT)
            {
                s.uiS0++;
            }
            else
            {
                // When scanEndTag returns false, the child loop is skipped and an object with a
                // null list is returned.
                bScanEndTag = s.scanEndTag(); // found '<' '/' tag '>', else throw
            }

            if (bScanEndTag)
            {
                // Pushes the child tag name onto the scanner's tag stack; the matching pop after
                // the loop keeps the stack balanced for the caller.
                s.uiCurTagStkIndex++;
                s.tagStk[s.uiCurTagStkIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.showProgress();
                    // Makes sure enough characters are readable before the pointer comparisons
                    // below read past the cursor.
                    s.ensureCapacity(21); // "<SHORT-NAME-FRAGMENT>"
                    // BEGIN SCAN "<SHORT-NAME-FRAGMENT>"
                    // "<SHORT-NAME-FRAGMENT>"
                    if ((*(s.pwS0 + s.uiS0) == 60 && (*(long*)(s.pwS0 + (s.uiS0 + 1))) == 23081287397408851L && (*(long*)(s.pwS0 + (s.uiS0 + 5))) == 18296208496590932L && (*(long*)(s.pwS0 + (s.uiS0 + 9))) == 19703441647796301L && (*(long*)(s.pwS0 + (s.uiS0 + 13))) == 21673878153658450L && (*(uint*)(s.pwS0 + (s.uiS0 + 17))) == 5111877U && *(s.pwS0 + (s.uiS0 + 19)) == 84 && s.unread(20U/*22-2*/))) // SCAN "<SHORT-NAME-FRAGMENT>"
                    {
                        // Moves the cursor onto the end of the matched start tag, where the child
                        // parser begins reading.
                        s.uiS0 += 20U; // strlen("<SHORT-NAME-FRAGMENT>") - 2
                        if (aValue.m_SHORT_NAME_FRAGMENT == null)
                        {
                            aValue.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        // The child is added even when the child parser reports no end tag to
                        // scan; in that case no closing tag is matched below.
                        aValue.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT(s, out var found_SHORT_NAME_FRAGMENT));
                        if (found_SHORT_NAME_FRAGMENT) // found_SHORT_NAME_FRAGMENT?
                        {
                            s.ensureCapacity(22); // "</SHORT-NAME-FRAGMENT>"
                                                  // BEGIN SCAN "</SHORT-NAME-FRAGMENT>"
                                                  // "</SHORT-NAME-FRAGMENT>"
                            if (!(*(s.pwS0 + s.uiS0) == 60 && *(s.pwS0 + s.uiS0 + 1) == 47 && (*(long*)(s.pwS0 + (s.uiS0 + 2))) == 23081287397408851L && (*(long*)(s.pwS0 + (s.uiS0 + 6))) == 18296208496590932L && (*(long*)(s.pwS0 + (s.uiS0 + 10))) == 19703441647796301L && (*(long*)(s.pwS0 + (s.uiS0 + 14))) == 21673878153658450L && (*(uint*)(s.pwS0 + (s.uiS0 + 18))) == 5111877U && *(s.pwS0 + (s.uiS0 + 20)) == 84)
                            // END SCAN "</SHORT-NAME-FRAGMENT>"
                            )
                            {
                                s.expected("SHORT-NAME-FRAGMENT");
                            }
                            // Moves the cursor to the character after the matched closing name,
                            // which must be '>' for a well-formed end tag.
                            s.uiS0 += 21U; // strlen("</SHORT-NAME-FRAGMENT>") - 1
                            if (*(s.pwS0 + s.uiS0) == Solver.aGT)
                            {
                                s.uiS0++;
                            }
                            else
                            {
                                s.scanEndTagProblem(); // Missing '>' but found '</' and maybe tag 
                            }
                        }
                    }
                    else
                    {
                        // The first input that is not a child start tag ends the loop; it is left
                        // unconsumed for the caller to read.
                        break;
                    }
                }

                if (aValue.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once no more children can be added.
                    aValue.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.uiCurTagStkIndex--;

                s.showProgress();
            }
            else
            {
                s.showProgress();
            }
            return aValue;
        }

    }
}
