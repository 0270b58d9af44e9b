/*
 * Holds a list of SHORT-NAME-FRAGMENT children and converts it to and from XML, in the same way as
 * the group-ref list. ToXml writes the start tag, every non-null child and the end tag. TheMethod
 * reads consecutive SHORT-NAME-FRAGMENT children after the start tag and lets the child's reader
 * parse each one. It then consumes the child's end tag when the child had content. The child name
 * stays on the scanner's asTag stack for the duration of the loop.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Xml.Helper;

using System.Collections.Generic;


namespace ValreRex.ASLL
{
    public partial class COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first fragment is read; a null list writes an element with no
        /// children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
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

        /** Generates XML data from this element.
          * @param sbXml  Output is streamed here.
          * @param sTag   Specify the name for the tag.
          */
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            UsageGuard.Check();
            TheMethod(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void TheMethod(XmlStreamWriter sbXml, string sTag)
        {
            int iStringLength;
            // Tag length plus five, e.g. 25 chars for the 20-char tag SHORT-NAME-FRAGMENTS.
            iStringLength = 5 + sTag.Length;
            sbXml.Reserve((UInt32)iStringLength); // Approximate size of this element in chars.
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (null != m_SHORT_NAME_FRAGMENT)
            {
                foreach (SHORT_NAME_FRAGMENT d in m_SHORT_NAME_FRAGMENT)
                {
                    if (d != null)
                    {
                        // Tag and type are both the default element name.
                        d.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); // Default element tag.
                    }
                }
            }


            sbXml.Append_EndTag(sTag);
        }




        /** Converts the specified XML string to an instance of this class.
          * @param sXml  An XML string
          * @returns An instance of this class.
          */
        public static COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            UsageGuard.Check();
            bool bScanEndTag;
            // TheMethod starts where the start tag should close, so the scanner must already be
            // positioned there; the end-tag flag is ignored.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return TheMethod(s, out bScanEndTag);
            }
        }

        internal unsafe static COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS TheMethod(XmlStreamReader s, out bool bScanEndTag)
        {
            COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS f = new COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // A '>' means children may follow; otherwise VerifyEndTagChar decides, and a false
            // result leaves the list null.
            if ('>' == s.sPtr[s.iPtr])
                s.iPtr++;
            else
                bScanEndTag = s.VerifyEndTagChar();
            if (bScanEndTag)
            {


                // Pushes the expected child name for the loop; the decrement after the loop
                // removes it.
                s.iTagPtr = s.iTagPtr + 1;
                s.asTag[s.iTagPtr] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.Whitespace();
                    s.Reserve(21);
                    // A match needs '<', the 'S' quick test, the 19-char name and
                    // MatchKeyword(20); anything else, including this element's end tag, ends the
                    // loop.
                    if ('<' == s.sPtr[s.iPtr] // Another sibling element?
                        && 'S' == s.sPtr[s.iPtr + 1]
                        && MatchesText(s, s.iPtr + 1, "SHORT-NAME-FRAGMENT")
                        && s.MatchKeyword(20))
                    {
                        // Skips '<' plus the 19-char name.
                        s.iPtr = (UInt32)(s.iPtr + 20);
                        if (null == f.m_SHORT_NAME_FRAGMENT)
                            f.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool b;
                        // The namespace is written out because, inside this class, the bare name
                        // SHORT_NAME_FRAGMENT in an expression would refer to the list property.
                        f.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.TheMethod(s, out b));

                        if (b)
                        {
                            s.Reserve(22);
                            // 21 chars: '</' plus the 19-char name; the pointer moves past them
                            // even after CheckOptionalTag is called.
                            if (!MatchesText(s, s.iPtr, "</SHORT-NAME-FRAGMENT"))
                                s.CheckOptionalTag("SHORT-NAME-FRAGMENT");
                            s.iPtr += 21;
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
                // Shrinks the capacity to the count; when no fragment was found the list stays
                // null.
                if (null != f.m_SHORT_NAME_FRAGMENT)
                    f.m_SHORT_NAME_FRAGMENT.TrimExcess();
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
        /// Compares sText with the buffer from iOffset char by char through the raw pointer;
        /// callers reserve enough chars first.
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
