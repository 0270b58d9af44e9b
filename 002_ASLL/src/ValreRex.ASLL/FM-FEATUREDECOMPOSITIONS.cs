/*
 * Writes and reads the DECOMPOSITIONS container element and its FM_FEATURE_DECOMPOSITION children.
 * When writing, ToXmlBeg emits the start tag, lets each non-null child write itself and closes the
 * element, and ToXml adds a trailing CRLF. When reading, FromXml creates a scanner for the
 * DECOMPOSITIONS root and calls FromXmlBeg. FromXmlBeg repeatedly matches a child start tag
 * against packed constants, delegates the body to FM_FEATURE_DECOMPOSITION.FromXmlBeg and then
 * checks the closing tag the child left behind. The children are collected into a list that is
 * created lazily.
 */
using TXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATUREDECOMPOSITIONS;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FM_FEATUREDECOMPOSITIONS
    {
        /// <summary>
        /// Null until a child is read or the property is set; ToXmlBeg treats null the same as
        /// empty.
        /// </summary>
        protected List<FM_FEATURE_DECOMPOSITION> m_FM_FEATURE_DECOMPOSITION;

        /// <summary>
        /// FM_FEATURE_DECOMPOSITION
        /// </summary>
        public List<FM_FEATURE_DECOMPOSITION> FM_FEATURE_DECOMPOSITION { get => m_FM_FEATURE_DECOMPOSITION; set => m_FM_FEATURE_DECOMPOSITION = value; }

        #region ToXml
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert(sTag == "DECOMPOSITIONS");
            ToXmlBeg(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// The size for SetPuffer is five plus the tag length: "DECOMPOSITIONS" has 14 characters,
        /// so 19, while the start tag with CRLF uses 18.
        /// </summary>
        internal void ToXmlBeg(XmlStreamWriter sbXml, string sTag)
        {
            int m_Len = 5 + sTag.Length;

            sbXml.SetPuffer((uint)m_Len);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_FM_FEATURE_DECOMPOSITION != null)
                foreach (FM_FEATURE_DECOMPOSITION t in m_FM_FEATURE_DECOMPOSITION)
                {
                    // Skipped nulls mean the written element can hold fewer children than the list
                    // counts.
                    if (t != null)
                        t.ToXml(sbXml, "FM-FEATURE-DECOMPOSITION", "FM-FEATURE-DECOMPOSITION");
                }

            sbXml.AppendEndTag(sTag);

        }
        #endregion


        #region FromXml

        /// <summary>
        /// FromXml
        /// </summary>
        public static FM_FEATUREDECOMPOSITIONS  FromXml(string sXml)
        {
            // Debug-only reflection check on the class name. The scanner is disposed when
            // FromXmlBeg returns, and the out flag is ignored.
            Debug.Assert(ReflectTools.GetClassName(System.Reflection.MethodInfo.GetCurrentMethod()) == nameof(FM_FEATUREDECOMPOSITIONS));
            using (TXmlScanner s = new TXmlScanner(sXml, "DECOMPOSITIONS", false))
            {
                Debug.Assert(s != null);
                return FromXmlBeg(s, out bool bScanEndTag);
            }
        }


        /// <summary>
        /// Must be entered with the scanner right after the element name; a nested caller advances
        /// past the name before calling. If ScanEndTagPositionStart returns false, no body is read
        /// and the list stays null. On return the pointer sits after any whitespace, in front of
        /// this element's closing tag, which the caller verifies when bScanEndTag is true.
        /// </summary>
        internal unsafe static FM_FEATUREDECOMPOSITIONS FromXmlBeg(TXmlScanner s, out bool bScanEndTag)
        {
            Debug.Assert(s != null);

            FM_FEATUREDECOMPOSITIONS oTFeature_FeatureDecompositions1O = new FM_FEATUREDECOMPOSITIONS();

            bScanEndTag = true;

            if (s.GET((uint)s.XmlScannerPointer) == (ushort)'>')
                s.SetXmlScannerPointer_AddValue(1);
            else
                bScanEndTag = s.ScanEndTagPositionStart();

            if (bScanEndTag)
            {
                // Paired with the drop after the loop, so it must be matched on every path that
                // pushes.
                s.PushTagIntoDefaultizedTagStack("FM-FEATURE-DECOMPOSITION");

                while (true)
                {
                    s.ScanIsWhitespace();
                    // '<' plus the 24-character name is 25 characters; 26 are requested before the
                    // unchecked pointer reads.
                    s.SetPuffer(26);

                    // "FM-FEATURE-DECOMPOSITION" compared four UTF-16 characters at a time
                    ushort* pTag = (ushort*)s.XmlScannerBuffer + s.XmlScannerPointer;
                    // Six 64-bit reads, starting at character 1 and advancing four characters each
                    // time, cover characters 1 to 24. The expression is zero only if all of them
                    // match. The short-circuit && means ScanCString(25) runs only after the
                    // cheaper tests pass. The first thing that fails, for example the parent's end
                    // tag, breaks out of the loop.
                    if (!(
                        (s.GET((uint)s.XmlScannerPointer) == (ushort)'<') &&
                        (s.GET((uint)(s.XmlScannerPointer + 1)) == (ushort)'F') &&
                        (0L == ((*(long*)(pTag + 1) - 19703441648320582L) |
                                (*(long*)(pTag + 5) - 23925733801918533L) |
                                (*(long*)(pTag + 9) - 19140491694374994L) |
                                (*(long*)(pTag + 13) - 21673912513527877L) |
                                (*(long*)(pTag + 17) - 20548029787340880L) |
                                (*(long*)(pTag + 21) - 21955387490631764L))) &&
                        s.ScanCString(25u))) break;

                    // Skips the 25 matched characters, which puts the child parser where this
                    // method itself expects to start.
                    s.SetXmlScannerPointer_AddValue(25);

                    if (oTFeature_FeatureDecompositions1O.m_FM_FEATURE_DECOMPOSITION == null)
                        oTFeature_FeatureDecompositions1O.m_FM_FEATURE_DECOMPOSITION = new List<FM_FEATURE_DECOMPOSITION>();
                    // The list is created on the first child, so zero matches keep it null.
                    oTFeature_FeatureDecompositions1O.m_FM_FEATURE_DECOMPOSITION.Add(ValreRex.ASLL.FM_FEATURE_DECOMPOSITION.FromXmlBeg(s, out bool bLocScanEndTag));

                    if (bLocScanEndTag)
                    {
                        // The closing tag is 26 characters, and 27 are requested. One 32-bit read
                        // covers the first two characters and six 64-bit reads cover the remaining
                        // 24.
                        s.SetPuffer(27);
                        // "</FM-FEATURE-DECOMPOSITION"
                        pTag = (ushort*)s.XmlScannerBuffer + s.XmlScannerPointer;
                        if (((long)(*(uint*)pTag - 3080252u) |
                             (*(long*)(pTag + 2) - 19703441648320582L) |
                             (*(long*)(pTag + 6) - 23925733801918533L) |
                             (*(long*)(pTag + 10) - 19140491694374994L) |
                             (*(long*)(pTag + 14) - 21673912513527877L) |
                             (*(long*)(pTag + 18) - 20548029787340880L) |
                             (*(long*)(pTag + 22) - 21955387490631764L)) != 0L)
                           s.MsgUnexpectedTag("FM-FEATURE-DECOMPOSITION");
                        // Runs even after MsgUnexpectedTag, moving over the 26 compared
                        // characters.
                        s.SetXmlScannerPointer_AddValue(26);
                        // A '>' right after the name is consumed; anything else goes to
                        // ScanEndTag.
                        if (s.GET((uint)s.XmlScannerPointer) == ((ushort)'>'))
                            s.SetXmlScannerPointer_AddValue(1);
                        else
                            s.ScanEndTag();
                    }
                }

                // The count is final once the loop ends, so spare capacity is released.
                if (oTFeature_FeatureDecompositions1O.m_FM_FEATURE_DECOMPOSITION != null)
                    oTFeature_FeatureDecompositions1O.m_FM_FEATURE_DECOMPOSITION.TrimExcess();
                s.DropTagFromDefaultizedTagStack();

                s.ScanIsWhitespace();
            }
            else
                s.ScanIsWhitespace();

            return oTFeature_FeatureDecompositions1O;
        }
        #endregion
    }
}
