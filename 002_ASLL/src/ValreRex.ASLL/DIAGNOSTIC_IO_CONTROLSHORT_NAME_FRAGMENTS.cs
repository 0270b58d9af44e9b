/*
 * Holds a list of SHORT_NAME_FRAGMENT items and converts it to and from XML. ToXml1 writes the
 * container tag, each non-null item through its own ToXml, then the end tag. The scanner-based
 * FromXml reads past the container's tag, recognises each SHORT-NAME-FRAGMENT start tag and parses
 * the item with SHORT_NAME_FRAGMENT.FromXml. It checks the matching end tag and stops at the first
 * content that is not such a child. Scanner depth is raised around the child loop and restored
 * before returning.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using XmlScan = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Contains a list of <see cref="SHORT_NAME_FRAGMENT"/>.
    /// </summary>
    public partial class DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Created only when the first fragment is parsed, so a container without fragments parses
        /// to null rather than an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        /// <summary>
        /// Serialize from class <see cref="DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS"/> to a string containing valid XML.
        /// </summary>
        /// <param name="sbXml">Pre-initialized string builder for the result.</param>
        /// <param name="sTag">Name of the start and end tag.</param>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            VdzOperators.LogChange();
            ToXml1(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXml1(XmlStreamWriter sbXml, String sTag)
        {
            // Only the opening tag is estimated; a 20-character tag gives 5 + 20 = 25, and each
            // fragment's own ToXml writes the rest.
            Int32 nNeededLength = 5 + sTag.Length;
            sbXml.AppendExp((UInt32)nNeededLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            
            #region m_SHORT_NAME_FRAGMENT
            // Null lists and null entries are skipped; a null list yields just the opening and
            // closing tags.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT tSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (tSHORT_NAME_FRAGMENT != null)
                        tSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            #endregion

            sbXml.EndTag(sTag);
        }

        /// <summary>Deserialize from string containing valid XML to class <see cref="DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS"/>.</summary>
        /// <param name="sXml">String with contents of an XML tag showing the corresponding item.</param>
        public static DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            VdzOperators.LogChange();

            using (global::Native.XmlStreamScanner oScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(oScanner, out _);
            }
        }


        internal static unsafe DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS();
            // A plain '>' is consumed and means fragments may follow; otherwise ScanFwdTillEnd
            // decides, and a false result leaves the list null.
            bScanEndTag = true;

            if (s.pChar[s.index] == '>')
            {
                s.index++;
            }
            else
            {
                bScanEndTag = s.ScanFwdTillEnd();
            }

            if (bScanEndTag)
            {
                // depth++ with lastTag[depth] before the loop must stay paired with depth-- after
                // it.
                s.depth++;
                s.lastTag[s.depth] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipWhiteSpaces();
                    // Makes 21 characters readable, covering the start-tag test, which reads
                    // through index + 19 before HasNodes(20).
                    s.CheckLength(21);

                    if (s.pChar[s.index] == '<' && s.pChar[s.index + 1] == 'S' && *(long*)&s.pChar[s.index + 1] == 23081287397408851L && *(long*)&s.pChar[s.index + 5] == 18296208496590932L && *(long*)&s.pChar[s.index + 9] == 19703441647796301L && *(long*)&s.pChar[s.index + 13] == 21673878153658450L && *(uint*)&s.pChar[s.index + 17] == 5111877u && s.pChar[s.index + 19] == 'T' && s.HasNodes(20))
                    {

                        // Moves 20 characters past '<' and the element name, so
                        // SHORT_NAME_FRAGMENT.FromXml starts at the fragment's attributes.
                        s.index += 20;
                        if (result.m_SHORT_NAME_FRAGMENT == null)
                        {
                            result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        SHORT_NAME_FRAGMENT Item = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag2);
                        result.m_SHORT_NAME_FRAGMENT.Add(Item);

                        // An end tag is checked only when the fragment reports that it read
                        // content.
                        if (bScanEndTag2)
                        {

                            // Makes 22 characters readable, compares the end tag from the current
                            // index and reports a mismatch naming SHORT-NAME-FRAGMENT. It advances
                            // 21 characters, then consumes '>' or skips the rest of the tag.
                            s.CheckLength(22);
                            if (*(uint*)&s.pChar[s.index] != 3080252u || *(long*)&s.pChar[s.index + 2] != 23081287397408851L || *(long*)&s.pChar[s.index + 6] != 18296208496590932L || *(long*)&s.pChar[s.index + 10] != 19703441647796301L || *(long*)&s.pChar[s.index + 14] != 21673878153658450L || *(uint*)&s.pChar[s.index + 18] != 5111877u || s.pChar[s.index + 20] != 'T')
                            {
                                s.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");
                            }
                            s.index += 21;

                            if (s.pChar[s.index] == '>')
                            {
                                s.index++;
                            }
                            else
                            {
                                s.SkipTagToEnd();
                            }
                        }
                    }
                    else
                    {
                        // Any content other than a fragment start tag ends the loop and is left
                        // for the caller.
                        break;
                    }
                }

                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Releases spare capacity once all fragments are read.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.depth--;
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }

            return result;
        }
    }

}
