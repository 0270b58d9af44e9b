using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SYSTEMSType_tag;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public partial class SW_SYSTEMSType
    {
        /// <summary>
        ///       Encode the class to XML.
        ///       </summary>
        /// <param name="sbXml">The string builder to append to.</param>
        /// <param name="sTag">The XML tag to use for the class.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Figure out the length of the XML we'll be adding.
            int cch = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 6 + (m_SI == null ? 0 : m_SI.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_VIEW == null ? 0 : m_VIEW.Length * 8);

            // Make sure there's enough space.
            sbXml.MakeRoom((uint)cch);

            // Start the tag.
            sbXml.Append('<');
            sbXml.Append(sTag);

            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.EncodeAppend(m_S);
                sbXml.Append('\"');
            }
            if (null != m_SI)
            {
                sbXml.Append(" SI=\"");
                sbXml.EncodeAppend(m_SI);
                sbXml.Append('\"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.EncodeAppend(m_T);
                sbXml.Append('\"');
            }
            if (null != m_VIEW)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.EncodeAppend(m_VIEW);
                sbXml.Append('\"');
            }
            sbXml.Append(">\r\n");

            if (null != m_SW_SYSTEM)
            {
                foreach (SW_SYSTEMType oSW_SYSTEM in m_SW_SYSTEM)
                {
                    if (null == oSW_SYSTEM) continue;
                    oSW_SYSTEM.ToXml(sbXml, "SW-SYSTEM");
                }
            }

            // Write the closing tag.
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }

        /// <summary>
        ///       Construct the object from XML.
        ///       </summary>
        /// <param name="sXml">An XML string to scan.</param>
        public static SW_SYSTEMSType FromXml(string sXml)
        {
            using (XmlScanner scan = new XmlScanner(sXml, "SW-SYSTEMSType", false))
            {
                bool bScanEndTag;
                return ScanFromXml(scan, out bScanEndTag);
            }
        }

        // Scans an XML document from the scan object.
        internal static unsafe SW_SYSTEMSType ScanFromXml(XmlScanner scan, out bool bScanEndTag)
        {
            SW_SYSTEMSType obj = new SW_SYSTEMSType();

            // Keep track of which properties are parsed.
            bool biS = false;
            bool biSI = false;
            bool biT = false;
            bool biVIEW = false;

            while (true)
            {
                // Consume all leading white space.
                scan.SkipWhiteSpace();

                // Scan for any attributes.
                scan.CheckBufferInput(5);
                scan.CurrentWord = "S";
                if (0x003D0053u == *(uint*)((char*)scan.Base + scan.Current))
                {
                    scan.Current += 2;
                    if (biS) throw new XmlScanException(Error.DuplicateValue, "S", scan.File);
                    obj.m_S = scan.ScanTextValue();
                    biS = true;
                    continue;
                }
                scan.CurrentWord = "SI";
                if (0x00490053u == *(uint*)((char*)scan.Base + scan.Current) && '=' == *((char*)scan.Base + scan.Current + 2))
                {
                    scan.Current += 3;
                    if (biSI) throw new XmlScanException(Error.DuplicateValue, "SI", scan.File);
                    obj.m_SI = scan.ScanTextValue();
                    biSI = true;
                    continue;
                }
                scan.CurrentWord = "T";
                if (0x003D0054u == *(uint*)((char*)scan.Base + scan.Current))
                {
                    scan.Current += 2;
                    if (biT) throw new XmlScanException(Error.DuplicateValue, "T", scan.File);
                    obj.m_T = scan.ScanTextValue();
                    biT = true;
                    continue;
                }
                scan.CurrentWord = "VIEW";
                if (0x0057004500490056UL == *(ulong*)((char*)scan.Base + scan.Current) && '=' == *((char*)scan.Base + scan.Current + 4))
                {
                    scan.Current += 5;
                    if (biVIEW) throw new XmlScanException(Error.DuplicateValue, "VIEW", scan.File);
                    obj.m_VIEW = scan.ScanTextValue();
                    biVIEW = true;
                    continue;
                }

                // Stop at the end of the start tag; anything else is an unknown attribute.
                if ('>' == *((char*)scan.Base + scan.Current) || ('/' == *((char*)scan.Base + scan.Current) && '>' == *((char*)scan.Base + scan.Current + 1)))
                    break;

                scan.SkipAttribute();
            }

            // Clear the current word so errors don't associate with the LAST attribute.
            scan.CurrentWord = null;

            // Parse the properties, when the parameter is false we don't have to scan an end tag.
            bScanEndTag = true;
            if ('>' == *((char*)scan.Base + scan.Current))
                ++scan.Current;
            else
                bScanEndTag = scan.ScanChildElement();
            if (bScanEndTag)
            {
                // While looking for an end tag, loop through any SW-SYSTEM objects.
                ++scan.NameStackIndex;
                scan.NameStack[scan.NameStackIndex] = "SW-SYSTEM";
                while (true)
                {
                    scan.SkipWhiteSpace();
                    scan.CheckBufferInput(11);
                    if ('<' != *((char*)scan.Base + scan.Current) || 'S' != *((char*)scan.Base + scan.Current + 1) || 0x0053002D00570053UL != *(ulong*)((char*)scan.Base + scan.Current + 1) || 0x0045005400530059UL != *(ulong*)((char*)scan.Base + scan.Current + 5) || 'M' != *((char*)scan.Base + scan.Current + 9) || !scan.IsVerified(10))
                        break;

                    scan.Current += 10;
                    if (null == obj.m_SW_SYSTEM) obj.m_SW_SYSTEM = new List<SW_SYSTEMType>();
                    bool bVerifySWSYSTEM;
                    obj.m_SW_SYSTEM.Add(SW_SYSTEMType.ScanFromXml(scan, out bVerifySWSYSTEM));
                    if (bVerifySWSYSTEM)
                    {
                        scan.CheckBufferInput(12);
                        if (0x002F003Cu != *(uint*)((char*)scan.Base + scan.Current) || 0x0053002D00570053UL != *(ulong*)((char*)scan.Base + scan.Current + 2) || 0x0045005400530059UL != *(ulong*)((char*)scan.Base + scan.Current + 6) || 'M' != *((char*)scan.Base + scan.Current + 10))
                            scan.ScanEndTag("SW-SYSTEM");
                        scan.Current += 11;
                        if ('>' == *((char*)scan.Base + scan.Current))
                            ++scan.Current;
                        else
                            scan.SkipToEndOfTag();
                    }
                }
                if (null != obj.m_SW_SYSTEM) obj.m_SW_SYSTEM.TrimExcess();
                --scan.NameStackIndex;
                scan.SkipWhiteSpace();
            }
            else
                scan.SkipWhiteSpace();
            return obj;
        }
    }
}
