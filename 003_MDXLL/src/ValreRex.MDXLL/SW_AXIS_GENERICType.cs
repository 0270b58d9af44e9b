using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_GENERICType;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
    public class SW_AXIS_GENERICType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;

        protected SW_AXIS_TYPE_REFType m_SW_AXIS_TYPE_REF;
        protected SW_NUMBER_OF_AXIS_POINTSType m_SW_NUMBER_OF_AXIS_POINTS;
        protected SW_GENERIC_AXIS_PARAMSType m_SW_GENERIC_AXIS_PARAMS;

        public string S
        {
            set { m_S = value; }
            get { return m_S; }
        }

        public string SI
        {
            set { m_SI = value; }
            get { return m_SI; }
        }

        public string T
        {
            set { m_T = value; }
            get { return m_T; }
        }

        public string VIEW
        {
            set { m_VIEW = value; }
            get { return m_VIEW; }
        }

        public SW_AXIS_TYPE_REFType SW_AXIS_TYPE_REF
        {
            set { m_SW_AXIS_TYPE_REF = value; }
            get { return m_SW_AXIS_TYPE_REF; }
        }

        public SW_NUMBER_OF_AXIS_POINTSType SW_NUMBER_OF_AXIS_POINTS
        {
            set { m_SW_NUMBER_OF_AXIS_POINTS = value; }
            get { return m_SW_NUMBER_OF_AXIS_POINTS; }
        }

        public SW_GENERIC_AXIS_PARAMSType SW_GENERIC_AXIS_PARAMS
        {
            set { m_SW_GENERIC_AXIS_PARAMS = value; }
            get { return m_SW_GENERIC_AXIS_PARAMS; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag )
        {
            Guard.Check();
            Write(sbXml, sTag);
            sbXml.AppendChars('\r', '\n');
        }

        internal void Write(XmlStreamWriter sbXml, string sTag)
        {
            int iDiagLength =
                 5 + sTag.Length  // <SW-AXIS-GENERIC
                 +
                 5 + (m_S != null ? m_S.Length * 8 : 0)  // S="..."
                 +
                 6 + (m_SI != null ? m_SI.Length * 8 : 0)  // SI="..."
                 +
                 5 + (m_T != null ? m_T.Length * 8 : 0)  // T="..."
                 +
                 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);  // VIEW="..."
            sbXml.EnsureCapacity((uint) iDiagLength);
            sbXml.AppendChars('<');

            sbXml.AppendChars(sTag);
            if (m_S != null)
            {
                sbXml.AppendChars(" S=\""); sbXml.AppendEscapedChars(m_S); sbXml.AppendChars('\"');
            }
            if (m_SI != null)
            {
                sbXml.AppendChars(" SI=\""); sbXml.AppendEscapedChars(m_SI); sbXml.AppendChars('\"');
            }
            if (m_T != null)
            {
                sbXml.AppendChars(" T=\""); sbXml.AppendEscapedChars(m_T); sbXml.AppendChars('\"');
            }
            if (m_VIEW != null)
            {
                sbXml.AppendChars(" VIEW=\""); sbXml.AppendEscapedChars(m_VIEW); sbXml.AppendChars('\"');
            }
            sbXml.AppendChars('>', '\r', '\n');

            if (m_SW_AXIS_TYPE_REF != null)
            {
                m_SW_AXIS_TYPE_REF.ToXml(sbXml, "SW-AXIS-TYPE-REF");
            }
            if (m_SW_NUMBER_OF_AXIS_POINTS != null)
            {
                m_SW_NUMBER_OF_AXIS_POINTS.ToXml(sbXml, "SW-NUMBER-OF-AXIS-POINTS");
            }
            if (m_SW_GENERIC_AXIS_PARAMS != null)
            {
                m_SW_GENERIC_AXIS_PARAMS.ToXml(sbXml, "SW-GENERIC-AXIS-PARAMS");
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SW_AXIS_GENERICType FromXml(string sXml )
        {
            SW_AXIS_GENERICType obj;
            XmlScanner xs;
            bool bScanEndTag;

            Guard.Check();

            using ( xs = new XmlScanner( sXml, "SW-AXIS-GENERICType", false ) )
			{
                obj = FromXmlX(xs, out bScanEndTag);
			}
            return obj;
        }

        internal static unsafe SW_AXIS_GENERICType FromXmlX(XmlScanner s, out bool bScanEndTag )
        {
            SW_AXIS_GENERICType obj = new SW_AXIS_GENERICType();
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;

            for (;;)
            {
                s.Check();
                s.EnsureCapacity(5);
                s.m_sRedundantElementScanned = "S";
                if( *(uint*)((char*)s.m_pbDoc + s.m_uiIndex) == 0x3D_0053u )  // S="..."
                {
                    s.m_uiIndex += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.RedundantXmlAttribute, "S", s.m_sFileEnd);
                    }
                    obj.m_S = s.ScanAttributeValue();
                    bS = true;
                    continue;
                }
                s.m_sRedundantElementScanned = "SI";
                if (*(uint*)((char*)s.m_pbDoc + s.m_uiIndex) == 0x49_0053u
                  && ((char*)s.m_pbDoc)[s.m_uiIndex + 2] == '=')  // SI="..."
                {
                    s.m_uiIndex += 3;  // SI="
                    if (bSI)
                    {
                        throw new XmlScanException(Error.RedundantXmlAttribute, "SI", s.m_sFileEnd);
                    }
                    obj.m_SI = s.ScanAttributeValue();
                    bSI = true;
                    continue;
                }
                s.m_sRedundantElementScanned = "T";
                if (*(uint*)((char*)s.m_pbDoc + s.m_uiIndex) == 0x3D_0054u)  // T="..."
                {
                    s.m_uiIndex += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.RedundantXmlAttribute, "T", s.m_sFileEnd);
                    }
                    obj.m_T = s.ScanAttributeValue();
                    bT = true;
                    continue;
                }
                s.m_sRedundantElementScanned = "VIEW";
                if (((char*)s.m_pbDoc)[s.m_uiIndex] == 'V'
                      && *(ulong*)((char*)s.m_pbDoc + s.m_uiIndex) == 0x0057_0045_0049_0056uL
                      && ((char*)s.m_pbDoc)[s.m_uiIndex + 4] == '=')  // VIEW="..."
                {
                    s.m_uiIndex += 5;  // VIEW="
                    if (bVIEW)
                    {
                        throw new XmlScanException(Error.RedundantXmlAttribute, "VIEW", s.m_sFileEnd);
                    }
                    obj.m_VIEW = s.ScanAttributeValue();
                    bVIEW = true;
                    continue;
                }
                if (((char*)s.m_pbDoc)[s.m_uiIndex] == '>'  // tag end or tag start?
                    || ((char*)s.m_pbDoc)[s.m_uiIndex] == '/' && ((char*)s.m_pbDoc)[s.m_uiIndex + 1] == '>')
                {
                    break;
                }
                s.ScanStartTagEndAndIgnoreAttribute();
            }
            s.m_sRedundantElementScanned = null;

            if (((char*)s.m_pbDoc)[s.m_uiIndex] == '>')
            {
                ++s.m_uiIndex;  // >
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = s.ScanSimpleTagEnd();
            }
            if (bScanEndTag)
            {
                for (;;)
                {
                    s.Check();
                    ++s.m_iScopeDepth;
                    s.m_asScopeNames[s.m_iScopeDepth] = "SW-AXIS-TYPE-REF";
                    s.EnsureCapacity(18);  //         <SW-AXIS-TYPE-REF
                    if (((char*)s.m_pbDoc)[s.m_uiIndex] == '<'
                    && ((char*)s.m_pbDoc)[s.m_uiIndex + 4] == 'A'
                    && ((*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 1) - 0x0041_002D_0057_0053uL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 5) - 0x002D_0053_0049_0058uL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 9) - 0x0045_0050_0059_0054uL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 13) - 0x0046_0045_0052_002DuL)) == 0uL
                        && s.SwitchNext(17u))
                    {
                        s.m_uiIndex += 17u;
                        bool bScanEndTag_th;
                        obj.m_SW_AXIS_TYPE_REF = SW_AXIS_TYPE_REFType.FromXmlX(s, out bScanEndTag_th);
                        if (bScanEndTag_th)
                        {
                            // Check whether the end tag is correct.
                            s.EnsureCapacity(19);  //         </SW-AXIS-TYPE-REF>
                            if (*(uint*)((char*)s.m_pbDoc + s.m_uiIndex) != 0x2F_003Cu
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 2) != 0x0041_002D_0057_0053uL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 6) != 0x002D_0053_0049_0058uL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 10) != 0x0045_0050_0059_0054uL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 14) != 0x0046_0045_0052_002DuL)
                            {
                                s.ThrowWrongEndTag("SW-AXIS-TYPE-REF");
                            }
                            s.m_uiIndex += 18u;  // </SW-AXIS-TYPE-REF
                            if (((char*)s.m_pbDoc)[s.m_uiIndex] == '>')
                            {
                                ++s.m_uiIndex;  // >
                            }
                            else
                            {
                                s.ScanEndTagEnd();
                            }
                        }
                    }
                    else
                    {
                        throw new XmlScanException(Error.MissingXmlElement, "SW-AXIS-TYPE-REF", s.m_sFileEnd);
                    }
                    --s.m_iScopeDepth;
                    break;
                }
                for (;;)
                {
                    s.Check();
                    ++s.m_iScopeDepth;
                    s.m_asScopeNames[s.m_iScopeDepth] = "SW-NUMBER-OF-AXIS-POINTS";
                    s.EnsureCapacity(26);  //         <SW-NUMBER-OF-AXIS-POINTS
                    if (((char*)s.m_pbDoc)[s.m_uiIndex] == '<'
                    && ((char*)s.m_pbDoc)[s.m_uiIndex + 4] == 'N'
                    && ((*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 1) - 0x004E_002D_0057_0053uL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 5) - 0x0045_0042_004D_0055uL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 9) - 0x0046_004F_002D_0052uL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 13) - 0x0049_0058_0041_002DuL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 17) - 0x004F_0050_002D_0053uL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 21) - 0x0053_0054_004E_0049uL)) == 0uL
                        && s.SwitchNext(25u))
                    {
                        s.m_uiIndex += 25u;
                        bool bScanEndTag_Dy;
                        obj.m_SW_NUMBER_OF_AXIS_POINTS = SW_NUMBER_OF_AXIS_POINTSType.FromXmlX(s, out bScanEndTag_Dy);
                        if (bScanEndTag_Dy)
                        {
                            // Check whether the end tag is correct.
                            s.EnsureCapacity(27);  //         </SW-NUMBER-OF-AXIS-POINTS>
                            if (*(uint*)((char*)s.m_pbDoc + s.m_uiIndex) != 0x2F_003Cu
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 2) != 0x004E_002D_0057_0053uL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 6) != 0x0045_0042_004D_0055uL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 10) != 0x0046_004F_002D_0052uL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 14) != 0x0049_0058_0041_002DuL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 18) != 0x004F_0050_002D_0053uL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 22) != 0x0053_0054_004E_0049uL)
                            {
                                s.ThrowWrongEndTag("SW-NUMBER-OF-AXIS-POINTS");
                            }
                            s.m_uiIndex += 26u;  // </SW-NUMBER-OF-AXIS-POINTS
                            if (((char*)s.m_pbDoc)[s.m_uiIndex] == '>')
                            {
                                ++s.m_uiIndex;  // >
                            }
                            else
                            {
                                s.ScanEndTagEnd();
                            }
                        }
                    }
                    --s.m_iScopeDepth;
                    break;
                }
                for (;;)
                {
                    s.Check();
                    ++s.m_iScopeDepth;
                    s.m_asScopeNames[s.m_iScopeDepth] = "SW-GENERIC-AXIS-PARAMS";
                    s.EnsureCapacity(24);  //         <SW-GENERIC-AXIS-PARAMS
                    if (((char*)s.m_pbDoc)[s.m_uiIndex] == '<'
                    && ((char*)s.m_pbDoc)[s.m_uiIndex + 4] == 'G'
                    && ((*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 1) - 0x0047_002D_0057_0053uL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 5) - 0x0052_0045_004E_0045uL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 9) - 0x0041_002D_0043_0049uL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 13) - 0x002D_0053_0049_0058uL) | (*(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 17) - 0x0041_0052_0041_0050uL) | (*(uint*)((char*)s.m_pbDoc + s.m_uiIndex + 21) - 0x53_004Du)) == 0uL
                        && s.SwitchNext(23u))
                    {
                        s.m_uiIndex += 23u;
                        bool bScanEndTag_ie;
                        obj.m_SW_GENERIC_AXIS_PARAMS = SW_GENERIC_AXIS_PARAMSType.FromXmlX(s, out bScanEndTag_ie);
                        if (bScanEndTag_ie)
                        {
                            // Check whether the end tag is correct.
                            s.EnsureCapacity(25);  //         </SW-GENERIC-AXIS-PARAMS>
                            if (*(uint*)((char*)s.m_pbDoc + s.m_uiIndex) != 0x2F_003Cu
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 2) != 0x0047_002D_0057_0053uL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 6) != 0x0052_0045_004E_0045uL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 10) != 0x0041_002D_0043_0049uL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 14) != 0x002D_0053_0049_0058uL
                                      || *(UInt64*)((char*)s.m_pbDoc + s.m_uiIndex + 18) != 0x0041_0052_0041_0050uL
                                      || *(uint*)((char*)s.m_pbDoc + s.m_uiIndex + 22) != 0x53_004Du)
                            {
                                s.ThrowWrongEndTag("SW-GENERIC-AXIS-PARAMS");
                            }
                            s.m_uiIndex += 24u;  // </SW-GENERIC-AXIS-PARAMS
                            if (((char*)s.m_pbDoc)[s.m_uiIndex] == '>')
                            {
                                ++s.m_uiIndex;  // >
                            }
                            else
                            {
                                s.ScanEndTagEnd();
                            }
                        }
                    }
                    --s.m_iScopeDepth;
                    break;
                }
                s.Check();
            }
            else
            {
                s.Check();
            }

            return obj;
        }

    }
}
