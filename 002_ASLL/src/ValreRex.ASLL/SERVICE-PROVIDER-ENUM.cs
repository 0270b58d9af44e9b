/*
 * Holds one enumeration value with optional S and T attributes and converts it to and from an XML
 * element. ToXml writes the element through ToXmlExt and then ends the line with CR LF. FromXml
 * opens a scanner on a string and hands it to FromXmlExt. An enclosing parser can also call
 * FromXmlExt directly on a shared scanner positioned just after the tag name. The value is an
 * index into SERVICE_PROVIDER_ENUM_String.Strings: writing looks up the text by index, and reading
 * maps the text back to an index with FindString.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_PROVIDER_ENUM;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SERVICE_PROVIDER_ENUM : ARObjectBase
    {
        /// <summary>
        /// Index into SERVICE_PROVIDER_ENUM_String.Strings; it keeps its default of zero when
        /// parsing reads no element text.
        /// </summary>
        protected SERVICE_PROVIDER_ENUM__SIMPLE m_Value;
        public SERVICE_PROVIDER_ENUM__SIMPLE Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DevelopHelper.Entering();
            this.ToXmlExt(sbXml, sTag, sType);
            // The CR LF pair is appended here, so ToXmlExt alone writes the element without a line
            // break.
            sbXml.Append((char)13, (char)10);
        }

        internal void ToXmlExt(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity reserved before writing. The 21 equals the length of
            // "SERVICE-PROVIDER-ENUM", S and T get eight units per character to leave room for
            // escaping, and the rest are fixed margins. For example, tag "X" with S "ab" and no T
            // gives 5+1+5+16+5+0+21+12 = 65.
            int xmlSize = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 21 + 12;
            sbXml.Alloc((uint)xmlSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this type
            // name.
            if (sType != "SERVICE-PROVIDER-ENUM")
            {
                sbXml.Append(" xsi:type=\"SERVICE-PROVIDER-ENUM\"");
            }
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // Only values below 23 are looked up; a value of 23 or more writes no text between the
            // tags.
            if ((int)this.m_Value < 23)
            {
                sbXml.Append(SERVICE_PROVIDER_ENUM_String.Strings[(int)this.m_Value]);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is built for the tag name SERVICE-PROVIDER-ENUM and disposed when FromXmlExt
        /// returns; the end-tag flag is discarded.
        /// </summary>
        public static SERVICE_PROVIDER_ENUM FromXml(string sXml)
        {
            DevelopHelper.Entering();
            using (XmlScan xmlScan = new XmlScan(sXml, "SERVICE-PROVIDER-ENUM", false))
            {
                bool tmpBScanEndTag;
                return FromXmlExt(xmlScan, out tmpBScanEndTag);
            }
        }

        /// <summary>
        /// Loops over attributes until the start tag closes, then reads the element text. The out
        /// flag carries the result of the start-tag check back to an enclosing parser.
        /// </summary>
        internal static SERVICE_PROVIDER_ENUM FromXmlExt(XmlScan xmlScan, out bool bScanEndTag)
        {
            unsafe
            {
                SERVICE_PROVIDER_ENUM e = new SERVICE_PROVIDER_ENUM();
                // These flags make a second S or T throw AttributeReappeared instead of
                // overwriting the first value.
                bool _S = false;
                bool _T = false;
                while (true)
                {
                    xmlScan.SkipSpace();
                    xmlScan.Alloc(2);
                    xmlScan.HintNodeName = "S";
                    // Reads the next two characters as one uint, with 'S' in the low half and '='
                    // in the high half, so "S=" is matched in one compare and then both characters
                    // are skipped.
                    if (*(uint*)(xmlScan.__pScan + xmlScan.m_nPosition) == ('S' + ('=' << 16)))
                    {
                        xmlScan.m_nPosition += 2;
                        if (_S)
                        {
                            throw new XmlScanException(Error.AttributeReappeared, "S", xmlScan.pStr);
                        }
                        else
                        {
                            e.m_S = xmlScan.ScanString();
                            _S = true;
                        }
                    }
                    else
                    {
                        xmlScan.HintNodeName = "T";
                        if (*(uint*)(xmlScan.__pScan + xmlScan.m_nPosition) == ('T' + ('=' << 16)))
                        {
                            xmlScan.m_nPosition += 2;
                            if (_T)
                            {
                                throw new XmlScanException(Error.AttributeReappeared, "T", xmlScan.pStr);
                            }
                            else
                            {
                                e.m_T = xmlScan.ScanString();
                                _T = true;
                            }
                        }
                        else if (xmlScan.__pScan[xmlScan.m_nPosition] == 62 || (xmlScan.__pScan[xmlScan.m_nPosition] == 47 && xmlScan.__pScan[xmlScan.m_nPosition + 1] == 62))
                        {
                            // Reached on '>' (62) or "/>" (47, 62), which end the attribute list;
                            // any other attribute goes to ScanSWITCH and the loop goes on.
                            break;
                        }
                        else
                        {
                            xmlScan.ScanSWITCH();
                        }
                    }
                }
                xmlScan.HintNodeName = null;
                bScanEndTag = true;
                // A plain '>' is consumed and the flag stays true; otherwise ScanStartTagEnd
                // decides the flag.
                if (xmlScan.__pScan[xmlScan.m_nPosition] == 62)
                {
                    xmlScan.m_nPosition += 1;
                }
                else
                {
                    bScanEndTag = xmlScan.ScanStartTagEnd();
                }
                if (bScanEndTag)
                {
                    xmlScan.SkipSpace();
                    // The FindString result is cast straight to the enum, so the enum order and
                    // the Strings order must agree.
                    e.m_Value = (SERVICE_PROVIDER_ENUM__SIMPLE)xmlScan.FindString(SERVICE_PROVIDER_ENUM_String.Strings);
                    xmlScan.SkipSpace();
                }
                else
                {
                    // No text is read here, so Value stays at its default.
                    xmlScan.SkipSpace();
                }
                return e;
            }
        }
    }
}
