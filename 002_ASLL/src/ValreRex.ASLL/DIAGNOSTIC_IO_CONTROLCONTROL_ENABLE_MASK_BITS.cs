/*
 * Holds a list of DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT items and converts it to and from XML. ToXml1
 * writes the container tag, then each non-null item through that item's own ToXml, then the end
 * tag. The scanner-based FromXml reads past the container's tag, recognises each child start tag
 * and delegates the child to DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT.FromXml. It then checks the
 * child's end tag and stops at the first content that is not such a child. The scanner's depth is
 * raised while children are read and lowered again before returning.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using XmlScan = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>Contains a list of <see cref="DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT"/></summary>
    public partial class DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS
    {
        /// <summary>
        /// Null until the first child is parsed, because the list is created lazily; an empty
        /// container therefore parses to a null list, not an empty one.
        /// </summary>
        protected List<DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT> m_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT;

        public List<DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT> DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT { get { return m_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT; } set { m_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT = value; } }


        /// <summary>
        /// Serialize from class <see cref="DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS"/> to a string containing valid XML.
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
            // The estimate covers only the opening tag; a 24-character tag gives 5 + 24 = 29. The
            // children are written by their own ToXml calls.
            Int32 nNeededLength = 5 + sTag.Length;
            sbXml.AppendExp((UInt32)nNeededLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The opening tag ends with CRLF, so the first child starts on a new line.
            sbXml.Append(">\r\n");
            
            #region m_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT
            // A null list and null entries are both skipped, so a null list produces only the
            // opening and closing tags.
            if (m_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT != null)
            {
                foreach (DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT tDIAGNOSTIC_CONTROL_ENABLE_MASK_BIT in m_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT)
                {
                    if (tDIAGNOSTIC_CONTROL_ENABLE_MASK_BIT != null)
                        tDIAGNOSTIC_CONTROL_ENABLE_MASK_BIT.ToXml(sbXml, "DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT", "DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT");
                }
            }
            #endregion

            sbXml.EndTag(sTag);
        }

        /// <summary>Deserialize from string containing valid XML to class <see cref="DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS"/>.</summary>
        /// <param name="sXml">String with contents of an XML tag showing the corresponding item.</param>
        public static DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS FromXml(String sXml)
        {
            VdzOperators.LogChange();

            using (global::Native.XmlStreamScanner oScanner = new global::Native.XmlStreamScanner(sXml, "CONTROL-ENABLE-MASK-BITS", false))
            {
                return FromXml(oScanner, out _);
            }
        }


        internal static unsafe DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS result = new DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS();
            // Consuming a plain '>' means children follow; otherwise ScanFwdTillEnd decides. When
            // it returns false, no child is read and the list stays null.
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
                // depth is raised and lastTag[depth] set before the child loop and depth is
                // lowered after it; any change to the loop's exits must keep this pairing
                // balanced.
                s.depth++;
                s.lastTag[s.depth] = "DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT";

                while (true)
                {
                    s.SkipWhiteSpaces();
                    // Makes 36 characters readable for the start-tag test, whose last comparison
                    // reads a uint at index + 33.
                    s.CheckLength(36);

                    // A child is recognised only when '<', the fixed character comparisons and
                    // HasNodes(35) all hold. The index then moves 35 characters, so the child's
                    // FromXml starts at its attributes.
                    if (s.pChar[s.index] == '<' && s.pChar[s.index + 1] == 'D' && *(long*)&s.pChar[s.index + 1] == 19985002524115012L && *(long*)&s.pChar[s.index + 5] == 23644254531158094L && *(long*)&s.pChar[s.index + 9] == 18859016717533257L && *(long*)&s.pChar[s.index + 13] == 23081308872638543L && *(long*)&s.pChar[s.index + 17] == 19421966671544399L && *(long*)&s.pChar[s.index + 21] == 21392381702111310L && *(long*)&s.pChar[s.index + 25] == 18296204201623621L && *(long*)&s.pChar[s.index + 29] == 18577541741346899L && *(uint*)&s.pChar[s.index + 33] == 5505097u && s.HasNodes(35))
                    {

                        s.index += 35;
                        if (result.m_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT == null)
                        {
                            result.m_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT = new List<DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT>();
                        }

                        // The child's own out flag reports whether it read content, and only then
                        // is a separate end tag expected here.
                        result.m_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT.Add(ValreRex.ASLL.DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT.FromXml(s, out bool bScanEndTag2));

                        if (bScanEndTag2)
                        {
                            // Makes 37 characters readable, then compares the end tag from the
                            // current index and reports a mismatch naming the expected child. It
                            // advances 36 characters and then consumes '>' or skips the rest of
                            // the tag.
                            s.CheckLength(37);
                            if (*(uint*)&s.pChar[s.index] != 3080252u || *(long*)&s.pChar[s.index + 2] != 19985002524115012L || *(long*)&s.pChar[s.index + 6] != 23644254531158094L || *(long*)&s.pChar[s.index + 10] != 18859016717533257L || *(long*)&s.pChar[s.index + 14] != 23081308872638543L || *(long*)&s.pChar[s.index + 18] != 19421966671544399L || *(long*)&s.pChar[s.index + 22] != 21392381702111310L || *(long*)&s.pChar[s.index + 26] != 18296204201623621L || *(long*)&s.pChar[s.index + 30] != 18577541741346899L || *(uint*)&s.pChar[s.index + 34] != 5505097u)
                            {
                                s.ReportEndTagMismatch("DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT");
                            }
                            s.index += 36;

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
                        // The loop ends at the first content that is not this child's start tag;
                        // that content is left for the caller after whitespace is skipped.
                        break;
                    }
                }

                if (result.m_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT != null)
                {
                    // Releases spare list capacity once parsing is complete.
                    result.m_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT.TrimExcess();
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
