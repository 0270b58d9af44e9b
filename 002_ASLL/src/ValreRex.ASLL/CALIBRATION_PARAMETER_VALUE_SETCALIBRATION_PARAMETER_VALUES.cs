/*
 * Writes and parses an XML element whose content is a sequence of CALIBRATION-PARAMETER-VALUE
 * children, stored in one list. ToXml and WriteXmlContent emit the start tag, each non-null child
 * through the child's own ToXml, then the end tag. FromXml wraps a string in a scanner and passes
 * it to ReadFromStream, which reads consecutive children until a different tag appears. Both
 * public entry points call XmlHelperInit.EnsureInitialized first.
 */
using XmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES
    {
        /// <summary>
        /// Stays null until a child is read or the list is set; writing treats null as no children.
        /// </summary>
        protected List<CALIBRATION_PARAMETER_VALUE>	m_CALIBRATION_PARAMETER_VALUE;

        public List<CALIBRATION_PARAMETER_VALUE> CALIBRATION_PARAMETER_VALUE
        {
            get { return (this.m_CALIBRATION_PARAMETER_VALUE); }
            set { this.m_CALIBRATION_PARAMETER_VALUE = value; }
        }
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlHelperInit.EnsureInitialized();
            this.WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag written next: '<', the tag, '>' and CR LF.
            int nSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint) nSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_CALIBRATION_PARAMETER_VALUE != null)
            {
                foreach (var o in this.m_CALIBRATION_PARAMETER_VALUE)
                {
                    if (o != null)
                        o.ToXml(sbXml, "CALIBRATION-PARAMETER-VALUE", "CALIBRATION-PARAMETER-VALUE");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES FromXml(string sXml)
        {
            XmlHelperInit.EnsureInitialized();
            using (XmlStream s = new XmlStream(sXml, "CALIBRATION-PARAMETER-VALUES", false))
            {
                return CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES.ReadFromStream(s, out bool bScanEndTag);
            }
        }
        
        internal static CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES ReadFromStream(XmlStream s, out bool bScanEndTag)
        {
            CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES o = new CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES();
            bScanEndTag = true;

            // A bare '>' ends a start tag without attributes; otherwise ReadAttributes' result
            // decides whether child content and an end tag follow.
            if (s.Current == '>')
                s.Position++;
            else
                bScanEndTag = s.ReadAttributes();

            if (bScanEndTag)
            {
                s.Depth++;
                s.TagStack[s.Depth] = "CALIBRATION-PARAMETER-VALUE";
                while (true)
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(29);
                    // The pattern is 28 characters, so 29 are buffered and IsNameEnd(28) rejects
                    // longer names sharing this prefix; any other tag ends the loop unconsumed.
                    if (!s.Matches("<CALIBRATION-PARAMETER-VALUE") || !s.IsNameEnd(28u))
                        break;
                    s.Position += 28;

                    if (o.m_CALIBRATION_PARAMETER_VALUE == null)
                        o.m_CALIBRATION_PARAMETER_VALUE = new List<CALIBRATION_PARAMETER_VALUE>();
                    o.m_CALIBRATION_PARAMETER_VALUE.Add(ValreRex.ASLL.CALIBRATION_PARAMETER_VALUE.ReadFromStream(s, out bool __bScanEndTag));
                    // When the child reports an end tag, its 29-character prefix is matched and
                    // passed, then the closing '>' is consumed.
                    if (__bScanEndTag)
                    {
                        s.EnsureCapacity(30);
                        if (!s.Matches("</CALIBRATION-PARAMETER-VALUE"))
                            s.ThrowExpectedEndTag("CALIBRATION-PARAMETER-VALUE");
                        s.Position += 29;

                        if (s.Current == '>')
                            s.Position++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                if (o.m_CALIBRATION_PARAMETER_VALUE != null)
                    o.m_CALIBRATION_PARAMETER_VALUE.TrimExcess();
                // The element's own end tag is left for the caller, signalled through bScanEndTag.
                s.Depth--;

                s.SkipWhitespace();
            } else
                s.SkipWhitespace();
            return o;
        }
    }
}
