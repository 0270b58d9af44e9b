/*
 * Writes and reads the RELATIONS container element, whose content is a sequence of
 * FM_FEATURE_RELATION children. ToXmlBeg writes the start tag, each non-null child through its own
 * ToXml, and the end tag. FromXml opens a scanner on the input and calls FromXmlBeg. FromXmlBeg
 * loops over child start tags, matched by packed-integer comparison, parses each body with
 * FM_FEATURE_RELATION.FromXmlBeg and consumes the closing tag when the child reports one is
 * pending. The element's own closing tag is left to whoever called FromXmlBeg.
 */
using TXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURERELATIONS;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FM_FEATURERELATIONS
    {
        /// <summary>
        /// Null when no child was read. A list assigned through the property is written as it
        /// stands.
        /// </summary>
        protected System.Collections.Generic.List<FM_FEATURE_RELATION> m_FM_FEATURE_RELATION;

        public List<FM_FEATURE_RELATION> FM_FEATURE_RELATION { get => m_FM_FEATURE_RELATION; set => m_FM_FEATURE_RELATION = value; }

        #region ToXml
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert(sTag == "RELATIONS");
            ToXmlBeg(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// SetPuffer gets the tag length plus five. With "RELATIONS" (9 characters) that is 14, and
        /// '&lt;', name, '&gt;' and CRLF take 13.
        /// </summary>
        internal void ToXmlBeg(XmlStreamWriter sbXml, string sTag)
        {
            int m_Len = 5 + sTag.Length;

            sbXml.SetPuffer((uint)m_Len);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_FM_FEATURE_RELATION != null)
                foreach (FM_FEATURE_RELATION t in m_FM_FEATURE_RELATION)
                {
                    // Null entries are skipped and leave no trace in the output.
                    if (t != null)
                        t.ToXml(sbXml, "FM-FEATURE-RELATION", "FM-FEATURE-RELATION");
                }

            sbXml.AppendEndTag(sTag);

        }
        #endregion


        #region FromXml

        /// <summary>
        /// FromXml
        /// </summary>
        public static FM_FEATURERELATIONS  FromXml(string sXml)
        {
            // The scanner is bound to the RELATIONS root and disposed on return; the out flag from
            // FromXmlBeg is not inspected.
            using (TXmlScanner s = new TXmlScanner(sXml, "RELATIONS", false))
            {
                Debug.Assert(s != null);
                return FromXmlBeg(s, out bool bScanEndTag);
            }
        }


        /// <summary>
        /// Starts right after the element name. A '&gt;' is consumed; otherwise
        /// ScanEndTagPositionStart decides, and a false result returns an object with a null list.
        /// bScanEndTag passes that decision up, so the caller knows whether to check this element's
        /// closing tag.
        /// </summary>
        internal unsafe static FM_FEATURERELATIONS FromXmlBeg(TXmlScanner s, out bool bScanEndTag)
        {
            Debug.Assert(s != null);

            FM_FEATURERELATIONS oTFeature_FeatureRelations1O = new FM_FEATURERELATIONS();

            bScanEndTag = true;

            if (s.GET((uint)s.XmlScannerPointer) == (ushort)'>')
                s.SetXmlScannerPointer_AddValue(1);
            else
                bScanEndTag = s.ScanEndTagPositionStart();

            if (bScanEndTag)
            {
                // Must stay paired with the drop after the loop.
                s.PushTagIntoDefaultizedTagStack("FM-FEATURE-RELATION");

                while (true)
                {
                    s.ScanIsWhitespace();
                    // The start tag is '<' plus a 19-character name, 20 in all; 21 are requested
                    // before reading through the raw pointer.
                    s.SetPuffer((uint)21);

                    // "FM-FEATURE-RELATION" compared four UTF-16 characters at a time
                    ushort* pTag = (ushort*)s.XmlScannerBuffer + s.XmlScannerPointer;
                    // Four 64-bit reads cover characters 1 to 16, a 32-bit read covers 17 and 18,
                    // and one 16-bit read covers 19. The ORed differences are zero only on an
                    // exact match. The && chain means none of this, nor ScanCString(20), runs
                    // unless '<' and 'F' matched. Any mismatch ends the loop.
                    if (!(
                        (s.GET((uint)s.XmlScannerPointer) == (ushort)'<') &&
                        (s.GET((uint)(s.XmlScannerPointer + 1)) == (ushort)'F') &&
                        (0L == ((*(long*)(pTag + 1) - 19703441648320582L) |
                                (*(long*)(pTag + 5) - 23925733801918533L) |
                                (*(long*)(pTag + 9) - 23081141368324178L) |
                                (*(long*)(pTag + 13) - 23644177221550149L) |
                                (long)(*(uint*)(pTag + 17) - 5177417u) |
                                (long)(pTag[19] - 78))) &&
                        s.ScanCString(20u))) break;

                    // Advances over the 20 matched characters, so the child parser begins right
                    // after its name.
                    s.SetXmlScannerPointer_AddValue(20);

                    if (oTFeature_FeatureRelations1O.m_FM_FEATURE_RELATION == null)
                        oTFeature_FeatureRelations1O.m_FM_FEATURE_RELATION = new List<FM_FEATURE_RELATION>();
                    oTFeature_FeatureRelations1O.m_FM_FEATURE_RELATION.Add(ValreRex.ASLL.FM_FEATURE_RELATION.FromXmlBeg(s, out bool bLocScanEndTag));

                    if (bLocScanEndTag)
                    {
                        // The closing tag is 21 characters and 22 are requested. The reads go
                        // 32-bit for the first two characters, four 64-bit reads for the next 16,
                        // then 32-bit and 16-bit reads for the last three.
                        s.SetPuffer((uint)22);
                        // "</FM-FEATURE-RELATION"
                        pTag = (ushort*)s.XmlScannerBuffer + s.XmlScannerPointer;
                        if (((long)(*(uint*)pTag - 3080252u) |
                             (*(long*)(pTag + 2) - 19703441648320582L) |
                             (*(long*)(pTag + 6) - 23925733801918533L) |
                             (*(long*)(pTag + 10) - 23081141368324178L) |
                             (*(long*)(pTag + 14) - 23644177221550149L) |
                             (long)(*(uint*)(pTag + 18) - 5177417u) |
                             (long)(pTag[20] - 78)) != 0L)
                           s.MsgUnexpectedTag("FM-FEATURE-RELATION");
                        // The pointer moves 21 characters whether or not MsgUnexpectedTag was
                        // called.
                        s.SetXmlScannerPointer_AddValue(21);
                        // Consumes a '>' directly; anything else is handed to ScanEndTag.
                        if (s.GET((uint)s.XmlScannerPointer) == ((ushort)'>'))
                            s.SetXmlScannerPointer_AddValue(1);
                        else
                            s.ScanEndTag();
                    }
                }

                // The list no longer grows after the loop, so its extra capacity is trimmed.
                if (oTFeature_FeatureRelations1O.m_FM_FEATURE_RELATION != null)
                    oTFeature_FeatureRelations1O.m_FM_FEATURE_RELATION.TrimExcess();
                s.DropTagFromDefaultizedTagStack();

                // Leaves the pointer on the next tag for the caller, after whichever branch ran.
                s.ScanIsWhitespace();
            }
            else
                s.ScanIsWhitespace();

            return oTFeature_FeatureRelations1O;
        }
        #endregion
    }
}
