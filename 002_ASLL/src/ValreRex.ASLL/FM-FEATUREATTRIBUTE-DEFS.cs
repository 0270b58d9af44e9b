/*
 * Writes and reads the ATTRIBUTE-DEFS container element, which holds a list of FM_ATTRIBUTE_DEF
 * children. ToXml writes the start tag, passes each non-null child to its own ToXml and closes the
 * element. FromXml opens a scanner on a string and hands it to FromXmlBeg. FromXmlBeg walks the
 * child start tags, calls FM_ATTRIBUTE_DEF.FromXmlBeg for each one and checks each child's closing
 * tag. Both FromXmlBeg methods follow one contract: on entry the scanner points just past the
 * element name, and the out flag tells the caller whether it still has to check a closing tag.
 */
using TXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATUREATTRIBUTE_DEFS;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FM_FEATUREATTRIBUTE_DEFS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children gives a null
        /// list, not an empty one.
        /// </summary>
        protected System.Collections.Generic.List<FM_ATTRIBUTE_DEF> m_FM_ATTRIBUTE_DEF;

        public List<FM_ATTRIBUTE_DEF> FM_ATTRIBUTE_DEF { get => m_FM_ATTRIBUTE_DEF; set => m_FM_ATTRIBUTE_DEF = value; }

        #region ToXml
        /// <summary>
        /// The tag is only checked in debug builds. The CRLF after the end tag comes from here, not
        /// from ToXmlBeg.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert(sTag == "ATTRIBUTE-DEFS");
            ToXmlBeg(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Passes the tag length plus five to SetPuffer. For "ATTRIBUTE-DEFS" (14 characters) that
        /// is 19, against the 18 characters written for '&lt;', the name, '&gt;' and CRLF. A null
        /// list, or a list holding only nulls, gives an empty element.
        /// </summary>
        internal void ToXmlBeg(XmlStreamWriter sbXml, string sTag)
        {
            int m_Len = 5 + sTag.Length;

            sbXml.SetPuffer((uint)m_Len);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_FM_ATTRIBUTE_DEF != null)
                foreach (FM_ATTRIBUTE_DEF t in m_FM_ATTRIBUTE_DEF)
                {
                    // Null entries write nothing, so reading the output back gives a list without
                    // them.
                    if (t != null)
                        t.ToXml(sbXml, "FM-ATTRIBUTE-DEF", "FM-ATTRIBUTE-DEF");
                }

            sbXml.AppendEndTag(sTag);

        }
        #endregion


        #region FromXml

        /// <summary>
        /// FromXml
        /// </summary>
        public static FM_FEATUREATTRIBUTE_DEFS  FromXml(string sXml)
        {
            // Debug-only check that the declaring class matches. The scanner is opened for the
            // ATTRIBUTE-DEFS root and disposed after parsing, and the out flag is not used here.
            Debug.Assert(ReflectTools.GetClassName(System.Reflection.MethodInfo.GetCurrentMethod()) == nameof(FM_FEATUREATTRIBUTE_DEFS));
            using (TXmlScanner s = new TXmlScanner(sXml, "ATTRIBUTE-DEFS", false))
            {
                Debug.Assert(s != null);
                return FromXmlBeg(s, out bool bScanEndTag);
            }
        }


        /// <summary>
        /// Expects the scanner right after the element name. A '&gt;' is consumed directly.
        /// Anything else goes to ScanEndTagPositionStart, and a false result skips the body and
        /// leaves the list null. The method stops in front of the element's own closing tag, and
        /// bScanEndTag tells the caller whether that tag must still be checked.
        /// </summary>
        internal unsafe static FM_FEATUREATTRIBUTE_DEFS FromXmlBeg(TXmlScanner s, out bool bScanEndTag)
        {
            Debug.Assert(s != null);

            FM_FEATUREATTRIBUTE_DEFS oTFeature_FeatureAttributeDefs1O = new FM_FEATUREATTRIBUTE_DEFS();

            bScanEndTag = true;

            if (s.GET((uint)s.XmlScannerPointer) == (ushort)'>')
                s.SetXmlScannerPointer_AddValue(1);
            else
                bScanEndTag = s.ScanEndTagPositionStart();

            if (bScanEndTag)
            {
                // Paired with the drop after the loop; keep both on the same path.
                s.PushTagIntoDefaultizedTagStack("FM-ATTRIBUTE-DEF");

                while (true)
                {
                    s.ScanIsWhitespace();
                    // The child start tag is 17 characters: '<' plus a 16-character name. 18 are
                    // requested before the raw pointer reads them.
                    s.SetPuffer((uint)18);

                    // "FM-ATTRIBUTE-DEF" compared four UTF-16 characters at a time
                    ushort* pTag = (ushort*)s.XmlScannerBuffer + s.XmlScannerPointer;
                    // Each 64-bit read covers four characters, so reads at 1, 5, 9 and 13 span
                    // characters 1 to 16. The OR of the differences is zero only when every word
                    // equals its constant. The && chain stops at the first mismatch, such as the
                    // parent's closing tag, and that ends the loop.
                    if (!(
                        (s.GET((uint)s.XmlScannerPointer) == (ushort)'<') &&
                        (s.GET((uint)(s.XmlScannerPointer + 1)) == (ushort)'F') &&
                        (0L == ((*(long*)(pTag + 1) - 18296066764767302L) |
                                (*(long*)(pTag + 5) - 20548025492701268L) |
                                (*(long*)(pTag + 9) - 19422134175858754L) |
                                (*(long*)(pTag + 13) - 19703544726945837L))) &&
                        s.ScanCString(17u))) break;

                    // Moves past the 17 matched characters, so the child parser starts right after
                    // its name.
                    s.SetXmlScannerPointer_AddValue(17);

                    if (oTFeature_FeatureAttributeDefs1O.m_FM_ATTRIBUTE_DEF == null)
                        oTFeature_FeatureAttributeDefs1O.m_FM_ATTRIBUTE_DEF = new List<FM_ATTRIBUTE_DEF>();
                    oTFeature_FeatureAttributeDefs1O.m_FM_ATTRIBUTE_DEF.Add(ValreRex.ASLL.FM_ATTRIBUTE_DEF.FromXmlBeg(s, out bool bLocScanEndTag));

                    // The child left its closing tag here. A 32-bit read covers the first two
                    // characters and four 64-bit reads cover the other 16, 18 in all. After
                    // MsgUnexpectedTag the pointer still advances by 18.
                    if (bLocScanEndTag)
                    {
                        s.SetPuffer((uint)19);
                        // "</FM-ATTRIBUTE-DEF"
                        pTag = (ushort*)s.XmlScannerBuffer + s.XmlScannerPointer;
                        if (((long)(*(uint*)pTag - 3080252u) |
                             (*(long*)(pTag + 2) - 18296066764767302L) |
                             (*(long*)(pTag + 6) - 20548025492701268L) |
                             (*(long*)(pTag + 10) - 19422134175858754L) |
                             (*(long*)(pTag + 14) - 19703544726945837L)) != 0L)
                           s.MsgUnexpectedTag("FM-ATTRIBUTE-DEF");
                        s.SetXmlScannerPointer_AddValue(18);
                        // A '>' straight after the name is consumed; anything else is left to
                        // ScanEndTag.
                        if (s.GET((uint)s.XmlScannerPointer) == ((ushort)'>'))
                            s.SetXmlScannerPointer_AddValue(1);
                        else
                            s.ScanEndTag();
                    }
                }

                if (oTFeature_FeatureAttributeDefs1O.m_FM_ATTRIBUTE_DEF != null)
                    oTFeature_FeatureAttributeDefs1O.m_FM_ATTRIBUTE_DEF.TrimExcess();
                s.DropTagFromDefaultizedTagStack();

                // Skipping whitespace in both branches leaves the pointer on the closing tag or on
                // the next sibling.
                s.ScanIsWhitespace();
            }
            else
                s.ScanIsWhitespace();

            return oTFeature_FeatureAttributeDefs1O;
        }
        #endregion
    }
}
