/*
 * Writes and reads the RESTRICTIONS container element, a list of FM_FEATURE_RESTRICTION children.
 * ToXml asserts the tag and delegates to ToXmlBeg, which writes the start tag, each non-null child
 * and the end tag. FromXml wraps the input in a scanner for the RESTRICTIONS root and calls
 * FromXmlBeg. FromXmlBeg matches each child start tag with wide integer comparisons, hands the
 * body to FM_FEATURE_RESTRICTION.FromXmlBeg and checks the closing tag that call leaves behind.
 * The same entry and exit contract holds at every level: start just after the element name, and
 * stop in front of the element's own closing tag.
 */
using TXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURERESTRICTIONS;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FM_FEATURERESTRICTIONS
    {
        /// <summary>
        /// Created on the first parsed child, so an element with no children reads back as null.
        /// </summary>
        protected List<FM_FEATURE_RESTRICTION> m_FM_FEATURE_RESTRICTION;

        /// <summary>
        /// FM_FEATURE_RESTRICTION
        /// </summary>
        public List<FM_FEATURE_RESTRICTION> FM_FEATURE_RESTRICTION { get => m_FM_FEATURE_RESTRICTION; set => m_FM_FEATURE_RESTRICTION = value; }

        #region ToXml
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert(sTag == "RESTRICTIONS");
            ToXmlBeg(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// SetPuffer gets five plus the tag length: "RESTRICTIONS" has 12 characters, so 17, while
        /// the start tag and CRLF take 16.
        /// </summary>
        internal void ToXmlBeg(XmlStreamWriter sbXml, string sTag)
        {
            int m_Len = 5 + sTag.Length;

            sbXml.SetPuffer((uint)m_Len);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_FM_FEATURE_RESTRICTION != null)
                foreach (FM_FEATURE_RESTRICTION t in m_FM_FEATURE_RESTRICTION)
                {
                    // Skipping nulls means a list with null entries does not round-trip at the
                    // same length.
                    if (t != null)
                        t.ToXml(sbXml, "FM-FEATURE-RESTRICTION", "FM-FEATURE-RESTRICTION");
                }

            sbXml.AppendEndTag(sTag);

        }
        #endregion


        #region FromXml

        /// <summary>
        /// FromXml
        /// </summary>
        public static FM_FEATURERESTRICTIONS  FromXml(string sXml)
        {
            // Debug-only check that reads the declaring type's name directly by reflection. The
            // out flag from FromXmlBeg is dropped.
            Debug.Assert(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name == nameof(FM_FEATURERESTRICTIONS));
            using (TXmlScanner s = new TXmlScanner(sXml, "RESTRICTIONS", false))
            {
                Debug.Assert(s != null);
                return FromXmlBeg(s, out bool bScanEndTag);
            }
        }


        /// <summary>
        /// Called with the scanner just after the element name. A '&gt;' is taken directly;
        /// otherwise ScanEndTagPositionStart decides, and false means no body and a null list.
        /// Through bScanEndTag the caller learns whether it must still match this element's closing
        /// tag, which this method never consumes.
        /// </summary>
        internal unsafe static FM_FEATURERESTRICTIONS FromXmlBeg(TXmlScanner s, out bool bScanEndTag)
        {
            Debug.Assert(s != null);

            FM_FEATURERESTRICTIONS oTFeature_FeatureRestrictions1O = new FM_FEATURERESTRICTIONS();

            bScanEndTag = true;

            if (s.GET((uint)s.XmlScannerPointer) == (ushort)'>')
                s.SetXmlScannerPointer_AddValue(1);
            else
                bScanEndTag = s.ScanEndTagPositionStart();

            if (bScanEndTag)
            {
                // The matching drop after the loop must run whenever this push did.
                s.PushTagIntoDefaultizedTagStack("FM-FEATURE-RESTRICTION");

                while (true)
                {
                    s.ScanIsWhitespace();
                    // 24 characters are requested for a 23-character start tag: '<' plus a
                    // 22-character name.
                    s.SetPuffer(24);

                    // "FM-FEATURE-RESTRICTION" compared four UTF-16 characters at a time
                    ushort* pTag = (ushort*)s.XmlScannerBuffer + s.XmlScannerPointer;
                    // Five 64-bit reads cover characters 1 to 20 and a 32-bit read covers 21 and
                    // 22. The expression is zero only if every difference is zero. Because &&
                    // short-circuits, these reads and ScanCString(23) run only after '<' and 'F'
                    // matched. The parent's closing tag or any other tag ends the loop.
                    if (!(
                        (s.GET((uint)s.XmlScannerPointer) == (ushort)'<') &&
                        (s.GET((uint)(s.XmlScannerPointer + 1)) == (ushort)'F') &&
                        (0L == ((*(long*)(pTag + 1) - 19703441648320582L) |
                                (*(long*)(pTag + 5) - 23925733801918533L) |
                                (*(long*)(pTag + 9) - 23081141368324178L) |
                                (*(long*)(pTag + 13) - 23081308872966213L) |
                                (*(long*)(pTag + 17) - 20548034081521737L) |
                                (long)(*(uint*)(pTag + 21) - 5111887u))) &&
                        s.ScanCString(23u))) break;

                    // Moves past the 23 matched characters, to where the child parser expects to
                    // begin.
                    s.SetXmlScannerPointer_AddValue(23);

                    if (oTFeature_FeatureRestrictions1O.m_FM_FEATURE_RESTRICTION == null)
                        oTFeature_FeatureRestrictions1O.m_FM_FEATURE_RESTRICTION = new List<FM_FEATURE_RESTRICTION>();
                    oTFeature_FeatureRestrictions1O.m_FM_FEATURE_RESTRICTION.Add(ValreRex.ASLL.FM_FEATURE_RESTRICTION.FromXmlBeg(s, out bool bLocScanEndTag));

                    if (bLocScanEndTag)
                    {
                        // The closing tag is 24 characters and 25 are requested. It is read as a
                        // 32-bit word for the first two characters, five 64-bit words, then a
                        // 32-bit word for the last two.
                        s.SetPuffer(25);
                        // "</FM-FEATURE-RESTRICTION"
                        pTag = (ushort*)s.XmlScannerBuffer + s.XmlScannerPointer;
                        if (((long)(*(uint*)pTag - 3080252u) |
                             (*(long*)(pTag + 2) - 19703441648320582L) |
                             (*(long*)(pTag + 6) - 23925733801918533L) |
                             (*(long*)(pTag + 10) - 23081141368324178L) |
                             (*(long*)(pTag + 14) - 23081308872966213L) |
                             (*(long*)(pTag + 18) - 20548034081521737L) |
                             (long)(*(uint*)(pTag + 22) - 5111887u)) != 0L)
                           s.MsgUnexpectedTag("FM-FEATURE-RESTRICTION");
                        // Advances by 24 regardless of the MsgUnexpectedTag path.
                        s.SetXmlScannerPointer_AddValue(24);
                        // A '>' right after the name is consumed; anything else is left to
                        // ScanEndTag.
                        if (s.GET((uint)s.XmlScannerPointer) == ((ushort)'>'))
                            s.SetXmlScannerPointer_AddValue(1);
                        else
                            s.ScanEndTag();
                    }
                }

                // The final count is known here, so spare capacity is released.
                if (oTFeature_FeatureRestrictions1O.m_FM_FEATURE_RESTRICTION != null)
                    oTFeature_FeatureRestrictions1O.m_FM_FEATURE_RESTRICTION.TrimExcess();
                s.DropTagFromDefaultizedTagStack();

                // Leaves the pointer at the next tag, which the caller checks against this
                // element's closing tag.
                s.ScanIsWhitespace();
            }
            else
                s.ScanIsWhitespace();

            return oTFeature_FeatureRestrictions1O;
        }
        #endregion
    }
}
