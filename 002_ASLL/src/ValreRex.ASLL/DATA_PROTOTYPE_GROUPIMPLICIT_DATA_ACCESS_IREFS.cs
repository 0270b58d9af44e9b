/*
 * Holds a list of IMPLICIT-DATA-ACCESS-IREF child references and converts it to and from XML.
 * WriteXml writes an opening tag, every non-null child under its own element and instance-ref
 * names, then the end tag. The scanner-based FromXml reads consecutive IMPLICIT-DATA-ACCESS-IREF
 * elements until some other markup appears. It advances the shared scanner's Position, Depth and
 * TagStack in place, so it expects the scanner to sit just past the element name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_GROUPIMPLICIT_DATA_ACCESS_IREFS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DATA_PROTOTYPE_GROUPIMPLICIT_DATA_ACCESS_IREFS
    {
        protected System.Collections.Generic.List<VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF> m_IMPLICIT_DATA_ACCESS_IREF;

        /// <summary>
        /// List IMPLICIT-DATA-ACCESS-IREFS
        /// </summary>
        public System.Collections.Generic.List<VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF> IMPLICIT_DATA_ACCESS_IREF
        {
            get { return m_IMPLICIT_DATA_ACCESS_IREF; }
            set { m_IMPLICIT_DATA_ACCESS_IREF = value; }
        }

        public DATA_PROTOTYPE_GROUPIMPLICIT_DATA_ACCESS_IREFS()
        {
        }

        /// <summary>
        /// Serialize the object to an XML string
        /// </summary>
        /// <param name="sbXml">Target XmlStreamWriter</param>
        /// <param name="sTag">Xml start and end tag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            // Unlike WriteXml, this appends CR LF after the closing tag.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the tag name plus its angle brackets and CR LF.
            int zctJumpIndex = 5 + sTag.Length;
            // Make sure we have enough space.
            sbXml.EnsureCapacity((uint)zctJumpIndex);
            // Output an opening tag.
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list still yields an empty element. Null entries are skipped, so they do not
            // survive a round trip.
            if (m_IMPLICIT_DATA_ACCESS_IREF != null)
            {
                foreach (var zcIMPLICIT_DATA_ACCESS_IREF in m_IMPLICIT_DATA_ACCESS_IREF)
                {
                    if (zcIMPLICIT_DATA_ACCESS_IREF != null)
                        zcIMPLICIT_DATA_ACCESS_IREF.ToXml(sbXml, "IMPLICIT-DATA-ACCESS-IREF", "VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REF");
                }
            }

            // Output closing tag
            sbXml.AppendEndTag(sTag);
            // Done
        }

        /// <summary>
        /// Utility method
        /// </summary>
        /// <param name="sXml"> XML data</param>
        /// <returns>New object created from it, or null</returns>
        public static DATA_PROTOTYPE_GROUPIMPLICIT_DATA_ACCESS_IREFS FromXml(string sXml)
        {
            // The end-tag flag is discarded here.
            using (var zScan = new XmlScanner(sXml, "IMPLICIT-DATA-ACCESS-IREFS", false))
                return FromXml(zScan, out var bScanEndTag);
        }

        internal static unsafe DATA_PROTOTYPE_GROUPIMPLICIT_DATA_ACCESS_IREFS FromXml(XmlScanner zScan, out bool bScanEndTag)
        {
            var zResult = new DATA_PROTOTYPE_GROUPIMPLICIT_DATA_ACCESS_IREFS();
            bScanEndTag = true;
            // A '>' right away means there are no attributes. Otherwise ScanAttributes' result
            // decides whether a body follows.
            if (zScan.Buffer[zScan.Position] == '>')
                zScan.Position++;
            else
                bScanEndTag = zScan.ScanAttributes();

            if (bScanEndTag)
            {
                zScan.Depth++;
                // Records the expected child name at the new depth. The Depth-- after the loop
                // undoes this.
                zScan.TagStack[zScan.Depth] = "IMPLICIT-DATA-ACCESS-IREF";
                while (true)
                {
                    zScan.SkipWhitespace();
                    // 27 covers the 26 characters of "<IMPLICIT-DATA-ACCESS-IREF" plus the one
                    // checked by IsNameEnd.
                    zScan.EnsureCapacity(27);
                    // A different tag, or a longer name that shares this prefix, ends the loop.
                    if (!IsAt(zScan, "<IMPLICIT-DATA-ACCESS-IREF") || !zScan.IsNameEnd(26u))
                        break;
                    zScan.Position += 26u;

                    // The list is created lazily, so an element without children leaves it null.
                    if (zResult.m_IMPLICIT_DATA_ACCESS_IREF == null)
                        zResult.m_IMPLICIT_DATA_ACCESS_IREF = new System.Collections.Generic.List<VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF>();

                    bool bChildEndTag;
                    zResult.m_IMPLICIT_DATA_ACCESS_IREF.Add(VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF.FromXml(zScan, out bChildEndTag));
                    // When the child reports a body, its closing tag must follow. 27 characters
                    // are skipped, and then '>' or any trailing text up to the tag end.
                    if (bChildEndTag)
                    {
                        zScan.EnsureCapacity(28);
                        if (!IsAt(zScan, "</IMPLICIT-DATA-ACCESS-IREF"))
                            zScan.ThrowEndTagExpected("IMPLICIT-DATA-ACCESS-IREF");
                        zScan.Position += 27u;
                        if (zScan.Buffer[zScan.Position] == '>')
                            zScan.Position++;
                        else
                            zScan.SkipToTagEnd();
                    }
                }

                if (zResult.m_IMPLICIT_DATA_ACCESS_IREF != null)
                    zResult.m_IMPLICIT_DATA_ACCESS_IREF.TrimExcess();
                zScan.Depth--;
                zScan.SkipWhitespace();
            }
            else
            {
                zScan.SkipWhitespace();
            }
            return zResult;
        }

        /// <summary>
        /// Compares raw characters at the current position without bounds checks. The callers above
        /// run EnsureCapacity for at least the text's length first.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner zScan, string sText)
        {
            char* pText = zScan.Buffer + zScan.Position;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pText[i] != sText[i])
                    return false;
            }
            return true;
        }
    }
}
