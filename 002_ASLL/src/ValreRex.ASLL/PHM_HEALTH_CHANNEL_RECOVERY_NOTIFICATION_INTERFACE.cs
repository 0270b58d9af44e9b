using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE : ARATPBluePrint
    {
        protected PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected BOOLEAN m_IS_SERVICE;
        protected PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES m_NAMESPACES;
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

        public PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get { return m_BLUEPRINT_POLICYS; }
            set { m_BLUEPRINT_POLICYS = value; }
        }

        public BOOLEAN IS_SERVICE
        {
            get { return m_IS_SERVICE; }
            set { m_IS_SERVICE = value; }
        }

        public PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES NAMESPACES
        {
            get { return m_NAMESPACES; }
            set { m_NAMESPACES = value; }
        }

        public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            get { return m_SERVICE_KIND; }
            set { m_SERVICE_KIND = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
#if TRACE
			using(new TraceScope("XML-Serialize::PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE"))
#endif
            {
                __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
            }
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
        {
            int iSize =
                5 + (sTag.Length) +
                5 + (this.m_S != null ? this.m_S.Length * 8 : 0) +
                5 + (this.m_T != null ? this.m_T.Length * 8 : 0) +
                8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) +
                50 +
                12 + 0;

            sbXml.__n25847212264bcb4a2fbc2383((UInt32)iSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "PHM-HEALTH-CHANNEL-RECOVERY-NOTIFICATION-INTERFACE")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PHM-HEALTH-CHANNEL-RECOVERY-NOTIFICATION-INTERFACE\"");
            }

            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (this.m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');

            #region Serialize element SHORT_NAME of type IDENTIFIER
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            #endregion
            #region Serialize element m_SHORT_NAME_FRAGMENTS of type PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            #endregion
            #region Serialize element LONG_NAME of type MULTILANGUAGE_LONG_NAME
            if (this.m_LONG_NAME != null)
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            #endregion
            #region Serialize element DESC of type MULTI_LANGUAGE_OVERVIEW_PARAGRAPH
            if (this.m_DESC != null)
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            #endregion
            #region Serialize element CATEGORY of type CATEGORY_STRING
            if (this.m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            #endregion
            #region Serialize element ADMIN_DATA of type ADMIN_DATA
            if (this.m_ADMIN_DATA != null)
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            #endregion
            #region Serialize element INTRODUCTION of type DOCUMENTATION_BLOCK
            if (this.m_INTRODUCTION != null)
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            #endregion
            #region Serialize element ANNOTATIONS of type ANNOTATIONS
            if (this.m_ANNOTATIONS != null)
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            #endregion
            #region Serialize element VARIATION_POINT of type VARIATION_POINT
            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            #endregion
            #region Serialize element BLUEPRINT_POLICYS of type PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS
            if (this.m_BLUEPRINT_POLICYS != null)
            {
                this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            #endregion
            #region Serialize element SHORT_NAME_PATTERN of type STRING
            if (this.m_SHORT_NAME_PATTERN != null)
            {
                this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            #endregion
            #region Serialize element m_IS_SERVICE of type BOOLEAN
            if (this.m_IS_SERVICE != null)
            {
                this.m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }
            #endregion
            #region Serialize element m_NAMESPACES of type PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES
            if (this.m_NAMESPACES != null)
            {
                this.m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }
            #endregion
            #region Serialize element SERVICE_KIND of type SERVICE_PROVIDER_ENUM
            if (this.m_SERVICE_KIND != null)
            {
                this.m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }
            #endregion
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE FromXml(String sXml)
        {
#if TRACE
            using(new TraceScope("XML-Serialize::PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE"))
#endif
            {
                using (XmlScanner s = new XmlScanner(sXml, "PHM-HEALTH-CHANNEL-RECOVERY-NOTIFICATION-INTERFACE", false))
                {
                    bool b_S;
                    return jlt(s, out b_S);
                }
            }
        }

        internal static unsafe PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE jlt(XmlScanner s, out bool bScanEndTag)
        {
            PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE obj = new PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE();

            bool bScanS = false;
            bool bScanT = false;
            bool bScanUUID = false;

            // parse attributes
            try
            {
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();

                    s.__n25847212264bcb4a2fbc2383(5);
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    if ((*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997779 /* S= */)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += (uint)(1 * 2);
                        if (bScanS)
                        {
                            throw new XmlScanException(Error.E_XML_SINGLE_ATTR_TAG_SCAN_TWICE, "S", s.__nc56c8504fd170a4b9af90909);
                        }

                        obj.m_S = s.__n895a7a184db74916e849a5ff();
                        bScanS = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if ((*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997780 /* T= */)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += (uint)(1 * 2);
                        if (bScanT)
                        {
                            throw new XmlScanException(Error.E_XML_SINGLE_ATTR_TAG_SCAN_TWICE, "T", s.__nc56c8504fd170a4b9af90909);
                        }

                        obj.m_T = s.__n895a7a184db74916e849a5ff();
                        bScanT = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "UUID";
                    if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 'U' &&
                        (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (long)19140611954507861 == 0
                        && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4))) == '='))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += (uint)5;
                        if (bScanUUID)
                        {
                            throw new XmlScanException(Error.E_XML_SINGLE_ATTR_TAG_SCAN_TWICE, "UUID", s.__nc56c8504fd170a4b9af90909);
                        }

                        obj.m_UUID = s.__n895a7a184db74916e849a5ff();
                        bScanUUID = true;
                        continue;
                    }

                    if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == '>' // shortcut: empty "<tag>" handled immediately, because no attributes
                        || (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == '/' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == '>')) // shortcut: empty "<tag/>" handled immediately, because no attributes
                    {
                        break; // exit loop
                    }

                    // unknown attribute = error
                    s.__n81a45d805e05f83160c284ff();
                }
            }
            finally  // in any case "s.tag" is undefined
            {
                s.__n24ab43d3dfc57203cd8291af = null;
            }

            bScanEndTag = true;
            if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
            {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            // parse child elements
            if (bScanEndTag == true)
            {
                #region Scan element SHORT_NAME of type IDENTIFIER
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                s.__n25847212264bcb4a2fbc2383(12);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'S'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)23081287397408851 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)18296208496590932 == 0)
                    && (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - (int)4522061 == 0)
                    && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)11;
                    bool bScan;
                    obj.m_SHORT_NAME = IDENTIFIER.aed(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)23081287397408851 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)18296208496590932 != 0)
                            || (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - (int)4522061 != 0))
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)12;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                else
                {
                    throw new XmlScanException(Error.E_XML_ELEM_MISSING, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'S'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)23081287397408851 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)18296208496590932 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - (long)19703441647796301 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - (long)21673878153658450 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17)) - (long)23362783849349189 == 0)
                    && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)21;
                    bool bScan;
                    obj.m_SHORT_NAME_FRAGMENTS = PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS.jlo(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)23081287397408851 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)18296208496590932 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - (long)19703441647796301 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - (long)21673878153658450 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18)) - (long)23362783849349189 != 0))
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)22;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'L'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)19985058359083084 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)21673852384706605 == 0)
                    && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9))) == 'E'
                    && s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)10;
                    bool bScan;
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)19985058359083084 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)21673852384706605 != 0)
                            || (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10))) != 'E')
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)11;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'D'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)18859179926421572 == 0)
                    && s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)5;
                    bool bScan;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)18859179926421572 != 0))
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)6;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'C'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)19422134174548035 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)25051625119744071 == 0)
                    && s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)9;
                    bool bScan;
                    obj.m_CATEGORY = CATEGORY_STRING.afb(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)19422134174548035 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)25051625119744071 != 0))
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)10;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'A'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)20548004016816193 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)18296165546917966 == 0)
                    && (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - (int)4259924 == 0)
                    && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)11;
                    bool bScan;
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)20548004016816193 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)18296165546917966 != 0)
                            || (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - (int)4259924 != 0))
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)12;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'I'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)23081308872638537 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)18859188516290639 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - (long)21955387490631764 == 0)
                    && s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)13;
                    bool bScan;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)23081308872638537 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)18859188516290639 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - (long)21955387490631764 != 0))
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)14;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'A'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)22236858172702785 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)20548034081390676 == 0)
                    && (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - (int)5111887 == 0)
                    && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 11))) == 'S'
                    && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)12;
                    bool bScan;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)22236858172702785 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)20548034081390676 != 0)
                            || (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - (int)5111887 != 0)
                            || (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12))) != 'S')
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)13;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'V'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)20548025491456086 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)22236836698259521 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - (long)22236866760474702 == 0)
                    && (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - (int)5111881 == 0)
                    && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 15))) == 'T'
                    && s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)16;
                    bool bScan;
                    obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)20548025491456086 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)22236836698259521 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - (long)22236866760474702 != 0)
                            || (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - (int)5111881 != 0)
                            || (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 16))) != 'T')
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)17;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICYS";
                s.__n25847212264bcb4a2fbc2383(19);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'B'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)19422138470236226 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)21955361721417808 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - (long)22236866760474708 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - (long)25051560694841420 == 0)
                    && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17))) == 'S'
                    && s.__nc8d19c0233e2ff22d8e08c18(18))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)18;
                    bool bScan;
                    obj.m_BLUEPRINT_POLICYS = PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS.jlq(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(20);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)19422138470236226 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)21955361721417808 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - (long)22236866760474708 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - (long)25051560694841420 != 0)
                            || (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18))) != 'S')
                        {
                            s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICYS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)19;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-PATTERN";
                s.__n25847212264bcb4a2fbc2383(20);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'S'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)23081287397408851 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)18296208496590932 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - (long)22518191414902861 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - (long)19422134175793217 == 0)
                    && (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17)) - (int)5111890 == 0)
                    && s.__nc8d19c0233e2ff22d8e08c18(19))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)19;
                    bool bScan;
                    obj.m_SHORT_NAME_PATTERN = STRING.aee(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(21);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)23081287397408851 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)18296208496590932 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - (long)22518191414902861 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - (long)19422134175793217 != 0)
                            || (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18)) - (int)5111890 != 0))
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-PATTERN");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)20;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IS-SERVICE";
                s.__n25847212264bcb4a2fbc2383(12);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'I'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)23362616345952329 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)20548042672439365 == 0)
                    && (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - (int)4522051 == 0)
                    && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)11;
                    bool bScan;
                    obj.m_IS_SERVICE = BOOLEAN.nvw(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)23362616345952329 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)20548042672439365 != 0)
                            || (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - (int)4522051 != 0))
                        {
                            s.__ne0e72642323c3b9944a1ee93("IS-SERVICE");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)12;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NAMESPACES";
                s.__n25847212264bcb4a2fbc2383(12);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'N'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)19422104109776974 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)18859102617731155 == 0)
                    && (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - (int)5439557 == 0)
                    && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)11;
                    bool bScan;
                    obj.m_NAMESPACES = PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.jls(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)19422104109776974 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)18859102617731155 != 0)
                            || (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - (int)5439557 != 0))
                        {
                            s.__ne0e72642323c3b9944a1ee93("NAMESPACES");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)12;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
                ++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-KIND";
                s.__n25847212264bcb4a2fbc2383(14);
                if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '<' && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))) == 'S'
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - (long)24207200188956755 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - (long)12666670309113929 == 0)
                    && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - (long)19140633428557899 == 0)
                    && s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)13;
                    bool bScan;
                    obj.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.oev(s, out bScan);
                    if (bScan)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if ((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - (int)3080252 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - (long)24207200188956755 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - (long)12666670309113929 != 0)
                            || (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - (long)19140633428557899 != 0))
                        {
                            s.__ne0e72642323c3b9944a1ee93("SERVICE-KIND");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += (uint)14;
                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }
                #endregion
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            return obj;
        }
    }
}
