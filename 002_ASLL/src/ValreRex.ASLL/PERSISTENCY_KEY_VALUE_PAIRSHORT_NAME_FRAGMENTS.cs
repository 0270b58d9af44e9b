/*
 * Converts a list of SHORT-NAME-FRAGMENT child elements to XML text and builds it back from a
 * streaming scanner. Writing emits the start tag, then each non-null child through its own ToXml,
 * then the end tag. Reading begins just after the outer tag name. It finishes the start tag and
 * then matches child start tags one by one. Each match is handed to SHORT_NAME_FRAGMENT.FromXml,
 * which advances the same scanner position. The scanner's level map gets one entry pushed before
 * the child loop and popped after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Security.Permissions;

namespace ValreRex.ASLL
{
    public class PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is read or assigned; writing skips a null list and null entries
        /// alike.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; //0..*

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            _ToXml_(sbXml, sTag);
            // Only this public entry adds a trailing line break; nested callers use _ToXml_ so
            // their own layout decides spacing.
            sbXml.Append("\r\n");
        }

        internal void _ToXml_(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iTagLength = sTag.Length;

            // Makes room for '<', the tag and ">\r\n" before the appends below.
            sbXml.ResizeToFit((uint)(5+iTagLength));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT aSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (aSHORT_NAME_FRAGMENT != null) aSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is disposed when parsing returns, so the returned object must not depend
            // on it.
            using (XmlScanner aXmlScanner = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ))
            {
                bool bScanEndTag; return FromXml(aXmlScanner, out bScanEndTag);
            }
        }

        internal unsafe static PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS FromXml(XmlScanner aXmlScanner, out bool bScanEndTag)
        {
            PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS instance = new PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // A '>' here means the start tag is closed and children may follow; otherwise
            // ScanEndTag's result decides whether a body is read at all.
            if (XmlNodeScanner.Compare(aXmlScanner._pCurrent, aXmlScanner._iPosition, '>') == 0) { aXmlScanner._iPosition += 1; }
            else { bScanEndTag = aXmlScanner.ScanEndTag(); }

            string sTagXml_SHORT_NAME_FRAGMENT = "SHORT-NAME-FRAGMENT"; //Multiple

            if (bScanEndTag)
            {
                aXmlScanner._iLevelScan = (uint)(aXmlScanner._iLevelScan + 1);
                // Records the expected child tag for the new nesting level while the loop runs.
                aXmlScanner._pLevelScanMap[aXmlScanner._iLevelScan] = sTagXml_SHORT_NAME_FRAGMENT;

                while (true)
                {
                    aXmlScanner.ScanWhitespaces();

                    aXmlScanner.TestAvailable(21);
                    // Compares 20 characters, '<' plus the 19-character name; the first mismatch,
                    // such as the parent's closing tag, ends the loop.
                    if (XmlNodeScanner.Compare(aXmlScanner._pCurrent, aXmlScanner._iPosition, '<', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T') != 0) { break; }
                    else if (!aXmlScanner.TestAvailable(20)) { break; }
                    aXmlScanner._iPosition += 20;

                    if (instance.m_SHORT_NAME_FRAGMENT == null) { instance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                    var bScanEndTag_SHORT_NAME_FRAGMENT__bool = true; instance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(aXmlScanner, out bScanEndTag_SHORT_NAME_FRAGMENT__bool));

                    if (bScanEndTag_SHORT_NAME_FRAGMENT__bool)
                    {
                        aXmlScanner.TestAvailable(22);
                        // "</SHORT-NAME-FRAGMENT" is 21 characters, so anything else at this point
                        // raises an unexpected-tag error.
                        if ( XmlNodeScanner.Compare(aXmlScanner._pCurrent, aXmlScanner._iPosition, '<', '/', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T') != 0) { aXmlScanner.XmlScannerThrowUnexpectedTag("SHORT-NAME-FRAGMENT"); }
                        aXmlScanner._iPosition += 21;

                        if (XmlNodeScanner.Compare(aXmlScanner._pCurrent, aXmlScanner._iPosition, '>') == 0) { aXmlScanner._iPosition += 1; }
                        else { aXmlScanner.ScanEndTag(); }
                    }
                }

                // Drops unused list capacity once the child count is final.
                if (instance.m_SHORT_NAME_FRAGMENT != null) { instance.m_SHORT_NAME_FRAGMENT.TrimExcess(); }

                // Pops the level pushed before the loop, so the parent's expected tag is current
                // again.
                aXmlScanner._iLevelScan = (uint)(aXmlScanner._iLevelScan - 1);
                aXmlScanner.ScanWhitespaces();
            }
            else
            {
                aXmlScanner.ScanWhitespaces();
            }

            return instance;
        }


    }
}
