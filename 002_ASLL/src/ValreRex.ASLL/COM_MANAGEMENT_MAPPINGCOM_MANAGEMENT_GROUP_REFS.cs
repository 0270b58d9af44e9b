/*
 * Holds a list of group-ref child elements and converts it to and from XML. ToXml writes the start
 * tag, then each non-null child through the child's own ToXml, then the end tag and a line break.
 * On the read side, TheMethod consumes the rest of the start tag and loops over consecutive
 * COM-MANAGEMENT-GROUP-REF children. It hands each child to the child class's reader and consumes
 * the child's end tag when there is one. During that loop the child tag name is pushed on the
 * scanner's asTag stack and popped afterwards, so the iTagPtr increment and decrement must stay
 * paired.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS;
using System;
using ValreRex.Xml.Helper;

using System.Collections.Generic;


namespace ValreRex.ASLL
{
    public partial class COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS
    {
        /// <summary>
        /// Stays null until the first child is read; a null list writes an element with no
        /// children.
        /// </summary>
        protected List<COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF> m_COM_MANAGEMENT_GROUP_REF;
        public List<COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF> COM_MANAGEMENT_GROUP_REF
        {
            get
            {
                return m_COM_MANAGEMENT_GROUP_REF;
            }
            set
            {
                m_COM_MANAGEMENT_GROUP_REF = value;
            }
        }

        /** Generates XML data from this element.
          * @param sbXml  Output is streamed here.
          * @param sTag   Specify the name for the tag.
          */
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            UsageGuard.Check();
            TheMethod(sbXml, sTag);
            // TheMethod itself stops at the end tag, so callers that use it directly get no
            // trailing line break.
            sbXml.Append('\r', '\n');
        }

        internal void TheMethod(XmlStreamWriter sbXml, string sTag)
        {
            int iStringLength;
            // Reserves the tag length plus five, e.g. 30 chars for the 25-char tag
            // COM-MANAGEMENT-GROUP-REFS; each child reserves room for its own output.
            iStringLength = 5 + sTag.Length;
            sbXml.Reserve((UInt32)iStringLength); // Approximate size of this element in chars.
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (null != m_COM_MANAGEMENT_GROUP_REF)
            {
                foreach (COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF d in m_COM_MANAGEMENT_GROUP_REF)
                {
                    if (d != null)
                    {
                        // The type argument equals the child's own type name, so the child's
                        // writer leaves out the xsi:type attribute.
                        d.ToXml(sbXml, "COM-MANAGEMENT-GROUP-REF", "COM-MANAGEMENT-MAPPINGCOM-MANAGEMENT-GROUP-REFSCOM-MANAGEMENT-GROUP-REF"); // Default element tag.
                    }
                }
            }


            sbXml.Append_EndTag(sTag);
        }




        /** Converts the specified XML string to an instance of this class.
          * @param sXml  An XML string
          * @returns An instance of this class.
          */
        public static COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS FromXml(string sXml)
        {
            UsageGuard.Check();
            bool bScanEndTag;
            // TheMethod starts at the character that should close the start tag, so the scanner
            // must already be positioned there; the end-tag flag it returns is not used here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COM-MANAGEMENT-GROUP-REFS", false))
            {
                return TheMethod(s, out bScanEndTag);
            }
        }

        internal unsafe static COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS TheMethod(XmlStreamReader s, out bool bScanEndTag)
        {
            COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS f = new COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS();

            bScanEndTag = true;

            // A '>' means the element has content; otherwise VerifyEndTagChar decides, and a false
            // result is handled as an empty element with a null list.
            if ('>' == s.sPtr[s.iPtr])
                s.iPtr++;
            else
                bScanEndTag = s.VerifyEndTagChar();
            if (bScanEndTag)
            {


                // The expected child name stays on the scanner's tag stack for the whole loop and
                // is removed by the decrement after it.
                s.iTagPtr = s.iTagPtr + 1;
                s.asTag[s.iTagPtr] = "COM-MANAGEMENT-GROUP-REF";
                while (true)
                {
                    s.Whitespace();
                    s.Reserve(26);
                    // A child matches only when '<', the 'C' quick test, the full 24-char name and
                    // MatchKeyword(25) all succeed; any other text, including this element's own
                    // end tag, ends the loop.
                    if ('<' == s.sPtr[s.iPtr] // Another sibling element?
                        && 'C' == s.sPtr[s.iPtr + 1]
                        && MatchesText(s, s.iPtr + 1, "COM-MANAGEMENT-GROUP-REF")
                        && s.MatchKeyword(25))
                    {
                        // Skips '<' plus the 24-char name (25 chars), leaving the child's reader
                        // at its attributes.
                        s.iPtr = (UInt32)(s.iPtr + 25);
                        if (null == f.m_COM_MANAGEMENT_GROUP_REF)
                            f.m_COM_MANAGEMENT_GROUP_REF = new List<COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF>();
                        bool b;
                        f.m_COM_MANAGEMENT_GROUP_REF.Add(COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF.TheMethod(s, out b));

                        // b is false for an empty child element, which has no separate end tag to
                        // consume.
                        if (b)
                        {
                            s.Reserve(27);
                            // The 26 chars are '</' plus the name; when they differ
                            // CheckOptionalTag is called before the pointer moves past them.
                            if (!MatchesText(s, s.iPtr, "</COM-MANAGEMENT-GROUP-REF"))
                                s.CheckOptionalTag("COM-MANAGEMENT-GROUP-REF");
                            s.iPtr += 26;
                            if ('>' == s.sPtr[s.iPtr])
                                s.iPtr++;
                            else
                                s.VerifyEndTagWithID();
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Shrinks the capacity to the count; when no child was found the list stays null.
                if (null != f.m_COM_MANAGEMENT_GROUP_REF)
                    f.m_COM_MANAGEMENT_GROUP_REF.TrimExcess();
                s.iTagPtr = s.iTagPtr - 1;
                // Read end tag.
                s.Whitespace();
            }
            else
            {
                // Found empty element. Read end tag.
                s.Whitespace();
            }

            return f;
        }

        /// <summary>
        /// Compares sText with the buffer from iOffset one char at a time through the raw pointer,
        /// with no bounds test; callers first call Reserve with a count that covers the compared
        /// text.
        /// </summary>
        private unsafe static bool MatchesText(XmlStreamReader s, uint iOffset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (sText[i] != s.sPtr[iOffset + i])
                    return false;
            }
            return true;
        }
    }
}
